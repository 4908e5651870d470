// The host's part of Lango, as Unity does it with the game's scene: it creates the objects, puts each
// script on the object where the scripts look it up, fills the inspector fields with blank placeholders,
// starts them, then runs frames and reads typed commands from standard input until it ends:
//   click NAME   OnMouseDown on that object (a letter tile by its letter: click A)
//   press TEXT   a GUI button, by its text (or its style's name where it has none)
//   type TEXT    what a GUI text field holds next frame
//   wait N       N frames (60 a second)
//   show [NAME]  what a player sees: GUI labels and buttons, texts on screen, the word's tiles; or one object
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Keys are the language part of a flag script's name (bEspanolC gives Espanol). Values are the
	/// scene names that come before P1 or P2.
	/// </summary>
	static readonly Dictionary<string, string> banderas = new Dictionary<string, string> {
		{ "Aleman", "Germany" }, { "Esperanto", "Esperanto" }, { "Frances", "France" }, { "Holandes", "Holanda" },
		{ "Italiano", "Italy" }, { "Japones", "Japan" }, { "Noruego", "Noruega" }, { "Portugues", "Portugal" },
		{ "Ingles", "Uk" }, { "Espanol", "Spain" } };

	/// <summary>
	/// The keys match banderas, but Holandes and Noruego map to different names, so the two tables
	/// cannot be merged.
	/// </summary>
	static readonly Dictionary<string, string> packs = new Dictionary<string, string> {
		{ "Aleman", "Germany" }, { "Esperanto", "Esperanto" }, { "Frances", "France" }, { "Holandes", "Netherlands" },
		{ "Italiano", "Italy" }, { "Japones", "Japan" }, { "Noruego", "Norway" }, { "Portugues", "Portugal" } };

	/// <summary>
	/// Finds the scene object for a script type. For bEspanolC, dropping b and C gives Espanol,
	/// then Spain, then SpainP1; a P ending gives P2 instead. A name missing from a table throws
	/// KeyNotFoundException.
	/// </summary>
	static string Objeto(System.Type t)
	{
		string n = t.Name;
		if (n.StartsWith("pack")) return packs[n.Substring(4)];
		if (n[0] == 'b' && char.IsUpper(n[1]) && (n.EndsWith("C") || n.EndsWith("P")))
			return banderas[n.Substring(1, n.Length - 2)] + (n.EndsWith("C") ? "P1" : "P2");
		if (n == "flagRankIzq") return "current_FlagA";
		if (n == "flagRankDer") return "current_FlagB";
		return n;
	}

	static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

	static object Placeholder(FieldInfo f, string objeto)
	{
		// The style is named after its field so that press can find a button that has no text.
		if (f.FieldType == typeof(GUIStyle)) return new GUIStyle { name = f.Name };
		if (f.FieldType == typeof(GameObject) && f.Name.StartsWith("letraToSpawn"))
		{
			string nombre = f.Name.Substring("letraToSpawn".Length);
			// Cached by the suffix after letraToSpawn, so fields with the same suffix share one
			// prefab.
			if (!prefabs.ContainsKey(nombre))
			{
				prefabs[nombre] = Engine.Prefab(nombre);
				if (!nombre.EndsWith("tapada")) prefabs[nombre].GetComponent<letra>();
			}
			return prefabs[nombre];
		}
		// Any other asset gets a new empty instance named like SpainP1.bandera. Components and
		// other GameObjects stay null.
		if (typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType) && !typeof(Component).IsAssignableFrom(f.FieldType) && f.FieldType != typeof(GameObject))
		{
			UnityEngine.Object o = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
			o.name = objeto + "." + f.Name;
			return o;
		}
		return null;
	}

	static void Main()
	{
		foreach (System.Type t in typeof(score).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && t != typeof(letra)))
		{
			Component c = GameObject.Find(Objeto(t)).GetComponent(t);
			foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.GetValue(c) == null) f.SetValue(c, Placeholder(f, c.gameObject.name));
		}
		foreach (string oculto in new[] { "loadingVoices", "paginaInfo", "paginaMarket", "paginaRanking" })
			GameObject.Find(oculto).transform.position = new Vector3(100, 0, 0);
		GameObject.Find("soundFondo1").audio.Play();
		Engine.Frame();

		string linea;
		while ((linea = Console.ReadLine()) != null)
		{
			// The limit of 2 keeps spaces in the argument: "press Play again" gives "Play again".
			string[] partes = linea.Trim().Split(' ', 2);
			string arg = partes.Length > 1 ? partes[1] : "";
			Console.WriteLine("> " + linea.Trim());
			switch (partes[0])
			{
				case "click":
					if (!Engine.Click(arg)) Console.WriteLine("no object " + arg);
					Engine.Frame();
					break;
				case "press": Engine.Press(arg); Engine.Frame(); Engine.Frame(); break;
				case "type": Engine.Type(arg); break;
				// A non-number prints the usage line. Zero or a negative count runs no frame.
				case "wait": if (!int.TryParse(arg, out int n)) goto default; for (int i = 0; i < n; i++) Engine.Frame(); break;
				case "show":
					if (arg == "") { Mostrar(); break; }
					GameObject o = Engine.Objects.FirstOrDefault(x => x.name == arg);
					if (o == null) Console.WriteLine("no object " + arg); else MostrarObjeto(o);
					break;
				case "": break;
				default: Console.WriteLine("commands: click NAME, press TEXT, type TEXT, wait N, show [NAME]"); break;
			}
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// A(Clone) and Atapada(Clone) both give A.
	/// </summary>
	static string Letra(GameObject o) { return o.name.Replace("(Clone)", "").Replace("tapada", ""); }

	static void Mostrar()
	{
		foreach (string d in Engine.Drawn) Console.WriteLine(d);
		foreach (GameObject o in Engine.Objects.Where(Engine.Visible))
			foreach (TextMesh t in o.GetComponents<TextMesh>().Where(t => t.text != ""))
				Console.WriteLine("text " + o.name + ": " + t.text);
		// With no hidden tiles, neither the word line nor the tiles line is printed.
		if (score.wordArrayTapadas.length == 0) return;
		// A hidden tile shows its letter only after its destapar animation time passes 0; until
		// then it prints _.
		Console.WriteLine("word: " + string.Join(" ", score.wordArrayTapadas.Cast<GameObject>().Select(t => t.animation["destapar"].time > 0 ? Letra(t) : "_")));
		// Sorted by x so the tiles print left to right, as on screen.
		Console.WriteLine("tiles: " + string.Join(" ", GameObject.Find("score").GetComponent<score>().wordArray.Cast<GameObject>().OrderBy(t => t.transform.position.x).Select(Letra)));
	}

	static void MostrarObjeto(GameObject o)
	{
		string linea = o.name + " at " + o.transform.position + " scale " + o.transform.localScale;
		foreach (SpriteRenderer s in o.GetComponents<SpriteRenderer>())
			linea += " sprite " + (s.sprite == null ? "-" : s.sprite.name) + " color " + s.color + " order " + s.sortingOrder;
		foreach (TextMesh t in o.GetComponents<TextMesh>()) linea += " text " + t.text;
		Console.WriteLine(linea);
	}
}
