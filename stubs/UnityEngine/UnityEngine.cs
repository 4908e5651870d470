// A plain stand-in of the Unity 4 engine, not the engine: only the members that Lango's scripts call,
// each doing the plain thing, and the engine's player loop (Engine) that the example program drives.
// The scene's art is not here: GameObject.Find gives a plain object for a name that no script carries
// (sounds, particles, texts, backgrounds), and an object gives each component that is asked of it.
// Sounds played and Debug.Log lines are written to standard output as they happen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// The object is removed from the scene at once, while Unity waits until the end of the
		/// frame. A component passed here is ignored, while Unity would remove it from its object.
		/// </summary>
		public static void Destroy(Object objeto)
		{
			if (objeto is GameObject go) Engine.objetos.Remove(go);
		}

		/// <summary>
		/// Only position, scale and MonoBehaviour components are copied, each as a shallow field
		/// copy, and the copy is added to the scene. Unity clones every component and all child
		/// objects.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			GameObject go = (GameObject)original;
			GameObject copia = new GameObject(go.name + "(Clone)");
			copia.transform.position = go.transform.position;
			copia.transform.localScale = go.transform.localScale;
			foreach (Component c in go.componentes)
				if (c is MonoBehaviour) copia.Agregar(c.Copiar());
			return copia;
		}

		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> componentes = new List<Component>();

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool enEscena)
		{
			this.name = name;
			Agregar(new Transform());
			if (enEscena) Engine.objetos.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Engine.objetos.FirstOrDefault(o => o.name == name) ?? new GameObject(name);
		}

		internal Component Agregar(Component c)
		{
			c.gameObject = this;
			componentes.Add(c);
			return c;
		}

		public Component GetComponent(Type tipo)
		{
			return componentes.FirstOrDefault(tipo.IsInstanceOfType) ?? Agregar((Component)Activator.CreateInstance(tipo));
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public T[] GetComponents<T>() where T : Component { return componentes.OfType<T>().ToArray(); }

		public Transform transform { get { return (Transform)componentes[0]; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
		public Renderer renderer { get { return GetComponent<SpriteRenderer>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject;

		internal virtual Component Copiar() { return (Component)MemberwiseClone(); }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public ParticleSystem particleSystem { get { return gameObject.particleSystem; } }
		public Renderer renderer { get { return gameObject.renderer; } }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool iniciado;

		internal override Component Copiar()
		{
			MonoBehaviour copia = (MonoBehaviour)MemberwiseClone();
			copia.iniciado = false;
			return copia;
		}

		public static void print(object mensaje) { Debug.Log(mensaje); }

		public void StartCoroutine(IEnumerator rutina) { Engine.Iniciar(this, rutina); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		/// <summary>
		/// This is the same field as position, because no object here has a parent. In Unity,
		/// localPosition is relative to the parent.
		/// </summary>
		public Vector3 localPosition { get { return position; } set { position = value; } }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public override string ToString() { return "(" + r + ", " + g + ", " + b + ", " + a + ")"; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		internal bool enPantalla { get { return x < Screen.width && y < Screen.height && x + width > 0 && y + height > 0; } }
	}

	public class Sprite : Object { }
	public class Texture2D : Object { }
	public class AudioClip : Object { }

	public class Renderer : Component { public int sortingOrder; }

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class TextMesh : Component { public string text = ""; }

	public class AudioSource : Component
	{
		public float volume = 1;
		public AudioClip clip;

		public void Play()
		{
			if (volume > 0) Console.WriteLine("sound " + gameObject.name + (clip != null ? " " + clip.name : ""));
		}

		public void Stop() { }
		public void Pause() { }
	}

	public class AnimationState
	{
		public float speed = 1;
		public float time;
		public float length = 1;
	}

	// An animation plays at once to its end: forward to its length, backward to 0.
	public class Animation : Component
	{
		readonly Dictionary<string, AnimationState> estados = new Dictionary<string, AnimationState>();

		public AnimationState this[string nombre]
		{
			get
			{
				if (!estados.ContainsKey(nombre)) estados[nombre] = new AnimationState();
				return estados[nombre];
			}
		}

		public void Play() { foreach (AnimationState e in estados.Values) e.time = e.speed < 0 ? 0 : e.length; }
		public void Play(string nombre) { AnimationState e = this[nombre]; e.time = e.speed < 0 ? 0 : e.length; }
		public void Stop() { }
	}

	/// <summary>
	/// Play, Stop, Clear and Emit do nothing here, while in Unity they drive the particle emission.
	/// </summary>
	public class ParticleSystem : Component
	{
		public void Play() { }
		public void Stop() { }
		public void Clear() { }
		public void Emit(int cantidad) { }
	}

	public static class Debug
	{
		public static void Log(object mensaje) { Console.WriteLine(mensaje); }
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 800×480 screen, while Unity reports the real window size. GUI sizes derived from
		/// Screen are therefore always the same here.
		/// </summary>
		public static int width = 800;
		public static int height = 480;
	}

	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>
		/// A fixed sixtieth of a second scaled by timeScale, while Unity measures the real time of
		/// the last frame.
		/// </summary>
		public static float deltaTime { get { return timeScale / 60f; } }
	}

	public static class Random
	{
		static readonly System.Random azar = new System.Random();
		public static int Range(int min, int max) { return max <= min ? min : azar.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)azar.NextDouble() * (max - min); }
	}

	public static class Application
	{
		// The setting LANGO_DATA points it elsewhere; by default a folder under the user's home.
		public static string persistentDataPath = Environment.GetEnvironmentVariable("LANGO_DATA") ??
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "obmerel", "Lango");
	}

	// Kept in a file under Application.persistentDataPath, so that they last from one run to the next.
	public static class PlayerPrefs
	{
		static Dictionary<string, string> valores;

		static string archivo { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

		static Dictionary<string, string> Valores()
		{
			if (valores == null)
				valores = File.Exists(archivo)
					? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(archivo))
					: new Dictionary<string, string>();
			return valores;
		}

		public static int GetInt(string clave) { return Valores().TryGetValue(clave, out string v) ? int.Parse(v) : 0; }
		public static string GetString(string clave) { return Valores().TryGetValue(clave, out string v) ? v : ""; }
		public static void SetInt(string clave, int valor) { Valores()[clave] = valor.ToString(); }
		public static void SetString(string clave, string valor) { Valores()[clave] = valor; }

		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(archivo, JsonSerializer.Serialize(Valores()));
		}
	}

	// Real HTTP through HttpClient (which honours http_proxy), and file:// reads. A request is done
	// at the next frame's start, so that a run repeats exactly.
	public class WWW
	{
		static readonly HttpClient cliente = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };
		internal static readonly List<WWW> pendientes = new List<WWW>();

		readonly string url;
		readonly Task<byte[]> tarea;
		public bool isDone;
		public string error;
		public byte[] bytes;

		public WWW(string url)
		{
			this.url = url;
			tarea = url.StartsWith("file://") ? Task.Run(() => File.ReadAllBytes(url.Substring(7))) : Descargar(url);
			pendientes.Add(this);
		}

		static async Task<byte[]> Descargar(string url)
		{
			using (HttpResponseMessage r = await cliente.GetAsync(url))
			{
				if (!r.IsSuccessStatusCode) throw new Exception((int)r.StatusCode + " " + r.ReasonPhrase);
				return await r.Content.ReadAsByteArrayAsync();
			}
		}

		internal void Terminar()
		{
			try { bytes = tarea.GetAwaiter().GetResult(); }
			catch (Exception e) { error = e.Message; bytes = new byte[0]; }
			isDone = true;
		}

		public string text { get { return Encoding.UTF8.GetString(bytes); } }

		/// <summary>
		/// Gives a clip that holds only the file name and no sound data, unlike Unity, which
		/// decodes the downloaded audio.
		/// </summary>
		public AudioClip audioClip { get { return new AudioClip { name = Path.GetFileName(url) }; } }

		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
	}

	public class GUIStyleState { public Texture2D background; }

	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object { }

	// Draws nothing: it records what a player would see, and answers the presses that the host queued.
	public static class GUI
	{
		public static GUISkin skin;

		public static void Label(Rect r, string texto, GUIStyle estilo) { if (r.enPantalla) Engine.dibujado.Add("label: " + texto); }
		public static void Label(Rect r, Texture2D imagen) { if (r.enPantalla) Engine.dibujado.Add("image: " + imagen); }
		/// <summary>
		/// Draws and records nothing, unlike Label, while Unity draws a box.
		/// </summary>
		public static void Box(Rect r, string texto) { }

		public static bool Button(Rect r, string texto, GUIStyle estilo)
		{
			// A button with empty text is matched by its style's name instead. A button off screen
			// is never listed and never reports a press, and a matched press is used up so that
			// only one button per frame answers it.
			string clave = string.IsNullOrEmpty(texto) ? estilo.name : texto;
			if (!r.enPantalla) return false;
			Engine.dibujado.Add("button: " + clave);
			if (Engine.pulsado != clave) return false;
			Engine.pulsado = null;
			return true;
		}

		public static string TextField(Rect r, string texto, int maximo, GUIStyle estilo)
		{
			if (Engine.escrito != null) texto = Engine.escrito.Length > maximo ? Engine.escrito.Substring(0, maximo) : Engine.escrito;
			if (r.enPantalla) Engine.dibujado.Add("field: " + texto);
			return texto;
		}
	}

	// The engine's player loop: Start before a component's first Update, then Update, coroutines and
	// OnGUI each frame; OnMouseDown on a click. An exception in one message is logged and the frame goes on.
	public static class Engine
	{
		internal static readonly List<GameObject> objetos = new List<GameObject>();
		internal static readonly List<string> dibujado = new List<string>();
		internal static string pulsado;
		internal static string escrito;
		static readonly List<Rutina> rutinas = new List<Rutina>();
		static int cuadro;

		class Rutina
		{
			public MonoBehaviour dueno;
			public IEnumerator pasos;
			public int cuadro;
		}

		public static IReadOnlyList<GameObject> Objects { get { return objetos; } }
		public static IReadOnlyList<string> Drawn { get { return dibujado; } }

		public static GameObject Prefab(string name) { return new GameObject(name, false); }

		internal static void Iniciar(MonoBehaviour dueno, IEnumerator pasos)
		{
			Rutina r = new Rutina { dueno = dueno, pasos = pasos, cuadro = cuadro };
			if (Avanzar(r)) rutinas.Add(r);
		}

		static bool Avanzar(Rutina r)
		{
			try { return r.pasos.MoveNext(); }
			catch (Exception e) { Console.WriteLine("exception: " + e); return false; }
		}

		static void Mensaje(MonoBehaviour m, string nombre)
		{
			MethodInfo metodo = m.GetType().GetMethod(nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (metodo == null) return;
			try
			{
				object resultado = metodo.Invoke(m, null);
				if (resultado is IEnumerator pasos) Iniciar(m, pasos);
			}
			catch (TargetInvocationException e) { Console.WriteLine("exception: " + e.InnerException); }
		}

		static IEnumerable<MonoBehaviour> Vivos()
		{
			return objetos.ToList().SelectMany(o => o.componentes.OfType<MonoBehaviour>().ToList()).Where(m => objetos.Contains(m.gameObject));
		}

		public static void Frame()
		{
			foreach (WWW w in WWW.pendientes) w.Terminar();
			WWW.pendientes.Clear();
			foreach (MonoBehaviour m in Vivos().Where(m => !m.iniciado).ToList())
			{
				m.iniciado = true;
				Mensaje(m, "Start");
			}
			foreach (MonoBehaviour m in Vivos()) Mensaje(m, "Update");
			foreach (Rutina r in rutinas.ToList())
			{
				if (r.cuadro == cuadro || (r.pasos.Current is WWW w && !w.isDone)) continue;
				r.cuadro = cuadro;
				if (!Avanzar(r)) rutinas.Remove(r);
			}
			dibujado.Clear();
			foreach (MonoBehaviour m in Vivos()) Mensaje(m, "OnGUI");
			if (pulsado != null) Console.WriteLine("no button " + pulsado);
			pulsado = null;
			escrito = null;
			cuadro++;
		}

		public static void Press(string texto) { pulsado = texto; }
		public static void Type(string texto) { escrito = texto; }

		public static bool Visible(GameObject o)
		{
			Vector3 p = o.transform.position;
			return Math.Abs(p.x) < 50 && Math.Abs(p.y) < 50 && p.z > -50;
		}

		// A click reaches a visible object of that name (or a clone of it), else any object of that name.
		public static bool Click(string name)
		{
			List<GameObject> con = objetos.Where(o => o.name == name || o.name == name + "(Clone)").ToList();
			GameObject go = con.FirstOrDefault(Visible) ?? con.FirstOrDefault();
			if (go == null) return false;
			foreach (MonoBehaviour m in go.componentes.OfType<MonoBehaviour>().ToList()) Mensaje(m, "OnMouseDown");
			return true;
		}
	}
}

namespace UnityScript.Lang
{
	// UnityScript's growable Array: push, a settable length, and an indexer that grows when it sets past the end.
	public class Array : IEnumerable
	{
		readonly List<object> elementos = new List<object>();

		public int length
		{
			get { return elementos.Count; }
			set
			{
				if (value < elementos.Count) elementos.RemoveRange(value, elementos.Count - value);
				while (elementos.Count < value) elementos.Add(null);
			}
		}

		public object this[int i]
		{
			get { return elementos[i]; }
			set
			{
				if (i >= length) length = i + 1;
				elementos[i] = value;
			}
		}

		public void push(object valor) { elementos.Add(valor); }
		public void Remove(object valor) { elementos.Remove(valor); }

		public IEnumerator GetEnumerator() { return elementos.GetEnumerator(); }

		public static explicit operator Array(System.Array origen)
		{
			Array a = new Array();
			foreach (object o in origen) a.push(o);
			return a;
		}
	}
}
