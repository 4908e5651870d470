// A plain stand-in of Lango's game server, not the server itself: it answers the requests that the
// scripts make, from a data folder (--data) and from what it was sent. The game reaches it through the
// standard http_proxy setting: Kestrel takes the proxy's absolute-form request and routes it by its path.
//   lists/xx.json          the word list that getList.php?lang=xx answers
//   audiopacks/xx/xx-N.mp3 the voice pack files
//   reports.txt            each word report that postError.php received
//   scores.txt             each player's best score per language pair (postScore.php), ranked by getRank.php
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.Logging.ClearProviders();
WebApplication app = builder.Build();
string datos = Path.GetFullPath(app.Configuration["data"] ?? ".");
string puntajes = Path.Combine(datos, "scores.txt");
object candado = new object();

Dictionary<string, int> Puntajes() =>
	File.Exists(puntajes)
		? File.ReadAllLines(puntajes).Select(l => l.Split(' ')).ToDictionary(p => p[0] + " " + p[1], p => int.Parse(p[2]))
		: new Dictionary<string, int>();

app.MapGet("/lango/getList.php", (string lang) =>
{
	string archivo = Path.Combine(datos, "lists", Path.GetFileName(lang) + ".json");
	return File.Exists(archivo) ? Results.Text(File.ReadAllText(archivo), "application/json") : Results.NotFound();
});

app.MapGet("/lango/audiopacks/{lang}/{file}", (string lang, string file) =>
{
	string archivo = Path.Combine(datos, "audiopacks", Path.GetFileName(lang), Path.GetFileName(file));
	return File.Exists(archivo) ? Results.File(archivo, "audio/mpeg") : Results.NotFound();
});

app.MapGet("/lango/postError.php", (HttpRequest r) =>
{
	string reporte = string.Join(" ", r.Query.Select(q => q.Key + "=" + q.Value));
	lock (candado) File.AppendAllText(Path.Combine(datos, "reports.txt"), reporte + "\n");
	Console.WriteLine("report " + reporte);
	return "ok";
});

app.MapGet("/lango/postScore.php", (string idioma, int score, string id) =>
{
	lock (candado)
	{
		Dictionary<string, int> p = Puntajes();
		string clave = idioma + " " + id;
		if (!p.ContainsKey(clave) || p[clave] < score) p[clave] = score;
		File.WriteAllLines(puntajes, p.Select(e => e.Key + " " + e.Value));
	}
	Console.WriteLine("score " + idioma + " " + score + " " + id);
	return "ok";
});

app.MapGet("/lango/getRank.php", (string idioma, string id) =>
{
	Dictionary<string, int> p;
	lock (candado) p = Puntajes();
	int propio = p.TryGetValue(idioma + " " + id, out int s) ? s : 0;
	return (1 + p.Count(e => e.Key.StartsWith(idioma + " ") && e.Value > propio)).ToString();
});

app.Run();
