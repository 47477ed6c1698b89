// A plain stand-in for the Unity engine, which can't run here: only the members that the game's
// scripts call, and what a host needs to put objects on stage and move the clock. It renders and
// plays nothing; it keeps what the scripts set so that it can be read back.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;

		public static void Destroy (Object obj) {
			GameObject.onStage.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object {
		public static List<GameObject> onStage = new List<GameObject>();
		public List<Component> components = new List<Component>();
		public string tag;
		public Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			onStage.Add(this);
		}

		public static GameObject Find (string name) {
			return onStage.Find(o => o.name == name);
		}

		public Component AddComponent (System.Type type) {
			Component component = (Component)System.Activator.CreateInstance(type);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T> () where T : Component {
			return (T)components.Find(c => c is T);
		}

		public Renderer renderer => GetComponent<Renderer>();

		// Calls the method of that name on each component that has one, as a coroutine if it is one.
		public void SendMessage (string methodName, object value = null) {
			foreach (Component c in components.ToArray())
				if (c.GetType().GetMethod(methodName)?.Invoke(c, value == null ? null : new[] { value }) is IEnumerator routine)
					((MonoBehaviour)c).StartCoroutine(routine);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
		public Collider collider => gameObject.GetComponent<Collider>();
		public string tag => gameObject.tag;
	}

	public class MonoBehaviour : Component {
		// Coroutines waiting on the clock, each with the time it is due and the script that runs it.
		public static List<(float due, MonoBehaviour script, IEnumerator routine)> waiting = new();

		public void StartCoroutine (string methodName) {
			StartCoroutine((IEnumerator)GetType().GetMethod(methodName).Invoke(this, null));
		}

		// Runs the coroutine to its next WaitForSeconds; anything else it yields is already done.
		public void StartCoroutine (IEnumerator routine) {
			while (routine.MoveNext())
				if (routine.Current is WaitForSeconds wait) {
					waiting.Add((Time.time + wait.seconds, this, routine));
					return;
				}
		}
	}

	public record WaitForSeconds (float seconds);

	public static class Time {
		public static float time, deltaTime;

		// One frame of the given length: each script on stage gets its Update, then the coroutines
		// that are due resume.
		public static void Advance (float seconds) {
			deltaTime = seconds;
			time += seconds;
			foreach (GameObject o in GameObject.onStage.ToArray())
				o.SendMessage("Update");
			foreach (var w in MonoBehaviour.waiting.ToArray())
				if (w.due <= time) {
					MonoBehaviour.waiting.Remove(w);
					w.script.StartCoroutine(w.routine);
				}
		}
	}

	public class Transform : Component {
		public Vector3 position;
	}

	public record struct Vector3 (float x, float y, float z) {
		public static float Distance (Vector3 a, Vector3 b) {
			return (float)System.Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
	}

	public record struct Color (float r, float g, float b, float a) {
		public static Color gray = new Color(0.5f, 0.5f, 0.5f, 1);
		public static Color white = new Color(1, 1, 1, 1);
	}

	public static class Mathf {
		public static float Clamp01 (float value) { return System.Math.Clamp(value, 0, 1); }
	}

	public class Material {
		public Color color = Color.white;
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Collider : Component {}

	public class AudioClip : Object {}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool isPlaying;

		public void Play () { isPlaying = true; }

		// Plays from a new object of its own at that position, which outlives the caller.
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) {
			GameObject one = new GameObject("One shot audio");
			one.transform.position = position;
			AudioSource source = one.AddComponent<AudioSource>();
			source.clip = clip;
			source.Play();
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt (string key, int value) { ints[key] = value; }
		public static void DeleteAll () { ints.Clear(); }
	}

	public class AsyncOperation {}

	public static class Application {
		public static string loadedLevelName;

		public static void LoadLevel (string name) { loadedLevelName = name; }

		// Loads at once; the operation it hands back is already done.
		public static AsyncOperation LoadLevelAsync (string name) {
			LoadLevel(name);
			return new AsyncOperation();
		}
	}

	public enum QualityLevel { Fastest, Simple, Beautiful, Fantastic }

	public static class QualitySettings {
		public static QualityLevel currentLevel;
	}

	public record struct Resolution (int width, int height, int refreshRate);

	public static class Screen {
		public static Resolution currentResolution;
		public static bool fullScreen;

		public static void SetResolution (int width, int height, bool fullscreen, int preferredRefreshRate = 0) {
			currentResolution = new Resolution(width, height, preferredRefreshRate);
			fullScreen = fullscreen;
		}
	}
}
