using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace Lango.Tests
{
	static class Rutas
	{
		// tests/Lango.Tests/bin/<Config>/net10.0/ → the same build of the example program and the server stand-in
		static readonly string salida = AppContext.BaseDirectory.TrimEnd('/');
		/// <summary>
		/// BaseDirectory ends with a separator; without the trim, GetDirectoryName would give
		/// net10.0 itself rather than &lt;Config&gt;.
		/// </summary>
		static readonly string config = Path.GetFileName(Path.GetDirectoryName(salida));
		/// <summary>
		/// Five levels up from net10.0: &lt;Config&gt;, bin, Lango.Tests, tests, then the
		/// repository root.
		/// </summary>
		static readonly string raiz = Path.GetFullPath(Path.Combine(salida, "../../../../.."));
		public static readonly string Juego = Path.Combine(raiz, "example/bin", config, "net10.0/Lango.Example.dll");
		public static readonly string Servidor = Path.Combine(raiz, "stubs/LangoServer/bin", config, "net10.0/LangoServer.dll");

		public static string Carpeta()
		{
			string c = Path.Combine(Path.GetTempPath(), "lango-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(c);
			return c;
		}

		public static int PuertoLibre()
		{
			// Port 0 lets the system pick a free port. It is released at once and bound later by
			// the server.
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return puerto;
		}

		public static Process Lanzar(string dll, string argumentos, Dictionary<string, string> entorno)
		{
			ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + argumentos)
			{
				RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
				StandardOutputEncoding = Encoding.UTF8,
			};
			// Drops inherited proxy settings so only the http_proxy given in entorno routes
			// requests; no_proxy could otherwise send them straight out.
			foreach (string v in new[] { "no_proxy", "NO_PROXY", "all_proxy", "ALL_PROXY", "https_proxy", "HTTPS_PROXY" }) info.Environment.Remove(v);
			foreach (KeyValuePair<string, string> e in entorno) info.Environment[e.Key] = e.Value;
			return Process.Start(info);
		}
	}

	// The game server's stand-in on this machine, with its own data folder: word lists whose every word
	// is the language's letter and two letters of its index, and a voice pack for Japanese.
	sealed class Servidor : IDisposable
	{
		public readonly string Datos = Rutas.Carpeta();
		public readonly int Puerto = Rutas.PuertoLibre();
		readonly Process proceso;

		public static readonly string[] Idiomas = { "en", "es", "it", "fr", "de", "no", "ja", "nl", "pt", "eo" };

		// The first letter tells the language (en z, es y, … ja t), the next two the index.
		public static string Palabra(string idioma, int i)
		{
			// e.g. Palabra("es", 27) → "ybb"; for index 299 the second letter is 'l'.
			return "zyxwvutsrq"[Array.IndexOf(Idiomas, idioma)] + "" + (char)('a' + i / 26) + (char)('a' + i % 26);
		}

		// With cadaCuantas above 1, only every so many English words can be spelled with the tiles.
		public Servidor(string packs = "ja", int cadaCuantas = 1)
		{
			Directory.CreateDirectory(Path.Combine(Datos, "lists"));
			// A digit has no tile, so the game skips English words ending in "1"; with cadaCuantas
			// 3 only indices 0, 3, 6 … get dealt.
			foreach (string idioma in Idiomas)
				File.WriteAllText(Path.Combine(Datos, "lists", idioma + ".json"), JsonSerializer.Serialize(Enumerable.Range(0, 300)
					.Select(i => Palabra(idioma, i) + (idioma == "en" && i % cadaCuantas != 0 ? "1" : ""))));
			foreach (string pack in packs.Split(',', StringSplitOptions.RemoveEmptyEntries))
			{
				Directory.CreateDirectory(Path.Combine(Datos, "audiopacks", pack));
				for (int i = 0; i < 300; i++) File.WriteAllText(Path.Combine(Datos, "audiopacks", pack, pack + "-" + i + ".mp3"), pack + i);
			}
			proceso = Rutas.Lanzar(Rutas.Servidor, "--data \"" + Datos + "\" --urls http://127.0.0.1:" + Puerto, new Dictionary<string, string>());
			// Drains the server's output so a full pipe never blocks it.
			proceso.StandardOutput.ReadToEndAsync();
			// Polls the port every 100 ms; after 30 s the last connection error is thrown.
			for (DateTime fin = DateTime.Now.AddSeconds(30); ; Thread.Sleep(100))
			{
				try { using (TcpClient c = new TcpClient("127.0.0.1", Puerto)) return; }
				catch (SocketException) { if (DateTime.Now > fin) throw; }
			}
		}

		public string Archivo(string nombre)
		{
			string ruta = Path.Combine(Datos, nombre);
			return File.Exists(ruta) ? File.ReadAllText(ruta) : "";
		}

		/// <summary>
		/// Kill(true) ends the whole process tree.
		/// </summary>
		public void Dispose() { proceso.Kill(true); proceso.WaitForExit(); }
	}

	// A fresh game: the example program in a child process, with its own data folder, driven by typed commands.
	// Without a server, its requests go to a closed port on this machine (9, where no server of a test listens) and fail at once.
	sealed class Juego : IDisposable
	{
		public readonly string Datos;
		readonly Process proceso;
		readonly BlockingCollection<string> lineas = new BlockingCollection<string>();

		public Juego(Servidor servidor = null, string datos = null, string prefs = null)
		{
			Datos = datos ?? Rutas.Carpeta();
			if (prefs != null) File.WriteAllText(Path.Combine(Datos, "PlayerPrefs.json"), prefs);
			string proxy = "http://127.0.0.1:" + (servidor == null ? 9 : servidor.Puerto);
			proceso = Rutas.Lanzar(Rutas.Juego, "", new Dictionary<string, string> { { "LANGO_DATA", Datos }, { "http_proxy", proxy }, { "HTTP_PROXY", proxy } });
			// A reader thread queues output lines so Hacer can wait on them with a time limit.
			new Thread(() =>
			{
				string l;
				while ((l = proceso.StandardOutput.ReadLine()) != null) lineas.Add(l);
				lineas.CompleteAdding();
			}) { IsBackground = true }.Start();
		}

		// Types the commands and gives what the game printed for them.
		public string Hacer(params string[] comandos)
		{
			foreach (string c in comandos) proceso.StandardInput.WriteLine(c);
			// The game echoes each command as "> command". The echo of this extra "wait 0" marks
			// the end of the output for the given commands.
			proceso.StandardInput.WriteLine("wait 0");
			StringBuilder salida = new StringBuilder();
			string l;
			while (lineas.TryTake(out l, TimeSpan.FromSeconds(60)) && l != "> wait 0") salida.AppendLine(l);
			if (l != "> wait 0") throw new Exception("the game stopped answering:\n" + salida + proceso.StandardError.ReadToEnd());
			return salida.ToString();
		}

		// Ends the game, as a player quits it, and gives what it kept.
		public Dictionary<string, string> Terminar()
		{
			// Closing input ends the game, which then writes PlayerPrefs.json.
			proceso.StandardInput.Close();
			proceso.WaitForExit();
			return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path.Combine(Datos, "PlayerPrefs.json")));
		}

		public void Dispose() { if (!proceso.HasExited) proceso.Kill(true); }

		public static string Texto(string salida, string objeto)
		{
			// The last matching line wins, giving the object's newest text.
			string l = salida.Split('\n').LastOrDefault(x => x.StartsWith("text " + objeto + ": "));
			return l == null ? null : l.Substring(("text " + objeto + ": ").Length).TrimEnd('\r');
		}

		// From the first screen to a round of Spanish known and English practised, the first word on show.
		public string Ronda()
		{
			Hacer("click banderaUK", "press Continue", "click SpainP1", "click UkP2", "press Continue", "wait 20", "press Start");
			return Hacer("wait 170", "show");
		}

		// Spells the word on show (after its new-word preview) in the practised language; gives what the game printed.
		public string JugarPalabra(string practicado = "en")
		{
			string vista = Hacer("show");
			string mostrada = Texto(vista, "palabraTraducir");
			// With no word line, or one holding no "_", the new-word preview is still on, so wait
			// 100 more.
			if (!vista.Contains("word: ") || !vista.Split('\n').First(x => x.StartsWith("word: ")).Contains("_")) Hacer("wait 100");
			// Words of every language share their index letters, so swapping the first letter
			// gives the answer: shown "ybb" → "zbb".
			string respuesta = Servidor.Palabra(practicado, 0).Substring(0, 1) + mostrada.Substring(1);
			return Hacer(respuesta.Select(c => "click " + char.ToUpper(c)).ToArray());
		}
	}
}
