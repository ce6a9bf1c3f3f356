// Stand-in for the Unity 4 engine (namespace UnityEngine), not the engine itself: only the members the
// game's scripts call, plus Engine, through which a host (the example, the tests) does the engine's part.
// There is no renderer, physics or sound: objects, messages, frames, input and stored values are real.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public enum RuntimePlatform {WindowsPlayer, Android, IPhonePlayer};
	public enum TouchPhase {Began, Stationary, Ended};
	public enum KeyCode {Escape};

	/// <summary>
	/// What a host calls: Frame runs one engine frame, Reset starts a new engine with an empty scene.
	/// </summary>
	public static class Engine {
		/// <summary>Builds a scene's objects when a script loads it by name.</summary>
		public static Action<string> onLoad;

		public static void Reset () {
			GameObject.all.Clear();
			Time.timeScale = 1;
			Input.touches = new Touch[0];
			Input.keys.Clear();
			GUI.click = null;
			GUI.drawn.Clear();
			Screen.width = 1280;
			Screen.height = 720;
			AudioListener.volume = 1;
			Application.platform = RuntimePlatform.WindowsPlayer;
			Application.loadedLevel = 0;
			Application.levelToLoad = Application.openedURL = null;
			Application.quit = false;
			UnityEngine.Advertisements.Advertisement.shown.Clear();
			HZInterstitialAd.shown.Clear();
			com.example.googleplayplugin.playads.shown.Clear();
			onLoad = null;
		}

		/// <summary>
		/// Start on each script not started yet, then Update, then OnGUI, on every enabled script of every
		/// active object; the frame's input is then used up, and a level asked for is loaded.
		/// </summary>
		public static void Frame (float seconds = 1 / 60f) {
			Time.frameLength = seconds;
			foreach (MonoBehaviour s in Scripts()) {
				if (!s.started && s.Live()) {
					s.started = true;
					s.Call("Start", null);
				}
			}
			foreach (MonoBehaviour s in Scripts()) if (s.Live()) s.Call("Update", null);
			GUI.drawn.Clear();
			foreach (MonoBehaviour s in Scripts()) if (s.Live()) s.Call("OnGUI", null);
			Input.touches = new Touch[0];
			Input.keys.Clear();
			GUI.click = null;
			string level = Application.levelToLoad;
			if (level != null) {
				Application.levelToLoad = null;
				GameObject.all.Clear();
				Application.loadedLevel = Array.IndexOf(Application.levels, level);
				if (onLoad != null) onLoad(level);
			}
		}

		static List<MonoBehaviour> Scripts () {
			return GameObject.all.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}
	}

	public class Object {
		public string name;

		/// <summary>Removes an object from the scene at once.</summary>
		public static void Destroy (Object obj) {
			GameObject g = obj as GameObject;
			if (g != null) {
				g.SetActive(false);
				GameObject.all.Remove(g);
			}
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf = true;
		public readonly Transform transform;

		public GameObject (string name) {
			this.name = name;
			all.Add(this);
			transform = AddComponent<Transform>();
		}

		/// <summary>An active object of that name, or null.</summary>
		public static GameObject Find (string name) {
			return all.Find(g => g.name == name && g.activeInHierarchy);
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		/// <summary>Adds the component; a script's Awake runs at once, its Start before its first Update.</summary>
		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			MonoBehaviour s = c as MonoBehaviour;
			if (s != null) s.Call("Awake", null);
			return c;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		/// <summary>
		/// Calls the named method, whatever its access, on each script of an active object; where none has
		/// it, prints an error line as the engine does.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			if (!activeInHierarchy) return;
			bool received = false;
			foreach (MonoBehaviour s in components.OfType<MonoBehaviour>().ToList()) {
				received |= s.Call(methodName, value);
			}
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Collider collider { get { return gameObject.collider; } }
		public string tag { get { return gameObject.tag; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		internal bool Live () {
			return enabled && gameObject.activeInHierarchy;
		}

		/// <summary>Calls this script's method of that name, if it has one; false where it has none.</summary>
		internal bool Call (string methodName, object value) {
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return false;
			object[] args = m.GetParameters().Length == 0 ? null : new object[] {value};
			m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
			return true;
		}
	}

	public class Transform : Component {
		public Vector3 position { get; set; }
		/// <summary>An object under an inactive parent is inactive too.</summary>
		public Transform parent;
	}

	public class AudioSource : Behaviour {
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	/// <summary>A box of size around the object's position, seen by Physics.Raycast.</summary>
	public class Collider : Component {
		public Vector3 size = new Vector3(1, 1, 1);
	}

	/// <summary>An orthographic camera: orthographicSize is half the height it sees, in world units.</summary>
	public class Camera : Behaviour {
		public float orthographicSize = 5;

		/// <summary>The camera of the active object tagged MainCamera.</summary>
		public static Camera main {
			get {
				GameObject g = GameObject.all.Find(o => o.tag == "MainCamera" && o.activeInHierarchy);
				return g == null ? null : g.GetComponent<Camera>();
			}
		}

		public Ray ScreenPointToRay (Vector3 position) {
			float unit = 2 * orthographicSize / Screen.height;
			Vector3 p = transform.position;
			return new Ray(new Vector3(p.x + (position.x - Screen.width / 2f) * unit, p.y + (position.y - Screen.height / 2f) * unit, p.z));
		}
	}

	/// <summary>Only where it starts: the test is 2D.</summary>
	public struct Ray {
		public Vector3 origin;
		public Ray (Vector3 origin) { this.origin = origin; }
	}

	public struct RaycastHit {
		public Transform transform;
	}

	public static class Physics {
		/// <summary>A plain 2D test: the first active collider whose box covers the ray's origin in x and y.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit();
			foreach (GameObject g in GameObject.all) {
				Collider c = g.collider;
				Vector3 p = g.transform.position;
				if (c != null && g.activeInHierarchy && Math.Abs(ray.origin.x - p.x) <= c.size.x / 2 && Math.Abs(ray.origin.y - p.y) <= c.size.y / 2) {
					hitInfo.transform = g.transform;
					return true;
				}
			}
			return false;
		}
	}

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2(v.x, v.y); }
		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains (Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
	}

	public static class Time {
		public static float timeScale = 1;
		internal static float frameLength;
		/// <summary>The frame's length times timeScale, so the clock stands still at scale 0.</summary>
		public static float deltaTime { get { return frameLength * timeScale; } }
	}

	public struct Touch {
		public Touch (TouchPhase phase, Vector2 position, int fingerId = 0) { this.phase = phase; this.position = position; this.fingerId = fingerId; }
		public TouchPhase phase { get; private set; }
		public int fingerId { get; private set; }
		public Vector2 position { get; private set; }
	}

	/// <summary>The host sets touches and keys for the next frame; the frame uses them up.</summary>
	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static readonly List<KeyCode> keys = new List<KeyCode>();
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch (int index) { return touches[index]; }
		public static bool GetKey (KeyCode key) { return keys.Contains(key); }
		public static bool GetKeyDown (string name) { return keys.Exists(k => k.ToString().ToLower() == name); }
	}

	public static class Screen {
		public static int width = 1280, height = 720;
	}

	/// <summary>LoadLevel takes a scene of the build's list; Frame loads it when the frame ends.</summary>
	public static class Application {
		public static readonly string[] levels = {"MainMenu", "level", "Stage1", "Stage2", "Stage3", "Stage4"};
		public static RuntimePlatform platform;
		public static int loadedLevel;
		public static string levelToLoad, openedURL;
		public static bool quit;

		public static string loadedLevelName { get { return levels[loadedLevel]; } }

		public static void LoadLevel (int index) {
			LoadLevel(levels[index]);
		}

		public static void LoadLevel (string name) {
			if (Array.IndexOf(levels, name) < 0) Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
			else levelToLoad = name;
		}

		public static void OpenURL (string url) { openedURL = url; }
		public static void Quit () { quit = true; }
	}

	/// <summary>Stored values, kept in memory for as long as the process runs.</summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static bool HasKey (string key) { return values.ContainsKey(key); }
		public static int GetInt (string key) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static void SetInt (string key, int value) { values[key] = value; }
		public static string GetString (string key) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static void SetString (string key, string value) { values[key] = value; }
		public static void DeleteAll () { values.Clear(); }
	}

	public static class Debug {
		public static void Log (object message, Object context = null) { Console.WriteLine(message); }
		public static void LogError (object message) { Console.Error.WriteLine(message); }
	}

	/// <summary>There is no art: nothing is found.</summary>
	public static class Resources {
		public static Object Load (string path) { return null; }
	}

	public class Texture : Object {
	}

	/// <summary>A blank placeholder picture; the host names it.</summary>
	public class Texture2D : Texture {
		public Texture2D (string name) { this.name = name; }
	}

	public class GUITexture : Behaviour {
		public Texture texture;
		public Rect pixelInset;

		/// <summary>True where the screen point lies in pixelInset, placed at the object's position as a fraction of the screen.</summary>
		public bool HitTest (Vector3 screenPosition) {
			Vector3 p = transform.position;
			return new Rect(pixelInset.x + p.x * Screen.width, pixelInset.y + p.y * Screen.height, pixelInset.width, pixelInset.height).Contains(screenPosition);
		}
	}

	public class GUIText : Behaviour {
		public string text = "";
	}

	public class GUIStyleState {
		public Texture2D background;
	}

	public class GUIStyle {
		public GUIStyleState normal = new GUIStyleState();
	}

	/// <summary>Immediate-mode drawing, recorded: drawn holds what this frame's OnGUI drew, click the host's click in GUI coordinates.</summary>
	public static class GUI {
		public static readonly List<KeyValuePair<Rect, object>> drawn = new List<KeyValuePair<Rect, object>>();
		public static Vector2? click;

		public static void DrawTexture (Rect position, Texture image) {
			drawn.Add(new KeyValuePair<Rect, object>(position, image));
		}

		public static void Box (Rect position, string text, GUIStyle style) {
			drawn.Add(new KeyValuePair<Rect, object>(position, style));
		}

		/// <summary>True when the host's click of this frame falls in the rectangle.</summary>
		public static bool Button (Rect position, string text, GUIStyle style) {
			return click.HasValue && position.Contains(click.Value);
		}
	}

	/// <summary>Calls the stand-in of the Java class it names (a class of that full name here) by method name.</summary>
	public class AndroidJavaObject {
		readonly object target;

		public AndroidJavaObject (string className, params object[] args) {
			target = Activator.CreateInstance(Type.GetType(className, true), args);
		}

		public void Call (string methodName, params object[] args) {
			Call<object>(methodName, args);
		}

		public T Call<T> (string methodName, params object[] args) {
			return (T)target.GetType().GetMethod(methodName).Invoke(target, args);
		}
	}
}
