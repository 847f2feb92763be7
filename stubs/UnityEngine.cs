// A stand-in for the Unity engine: only what the scripts and Program.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}
	public class AudioClip : Object {}
	public class Material : Object {}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform;
	}
	public class Transform : Component {
		public Transform parent;
	}
	public class MonoBehaviour : Component {}
	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip) { Debug.Log ("plays " + clip.name); }
	}
	public class Renderer : Component {
		public Material material { set { Debug.Log ("wears " + value.name); } }
	}

	public class GameObject : Object {
		public Transform transform;
		List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { name = name };
		}
		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this, transform = transform };
			components.Add (component);
			return component;
		}
		public T GetComponent<T> () where T : Component {
			return (T) components.Find (c => c is T);
		}
		// Calls that private method on each component, as Unity calls Start.
		public void SendMessage (string methodName) {
			// Unity's SendMessage also reaches public methods and by default reports an error when
			// no receiver exists; this stub finds only non-public instance methods and silently
			// skips components lacking one.
			foreach (Component component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, null);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();
		public static int GetInt (string key) { return ints.GetValueOrDefault (key); }
		public static void SetInt (string key, int value) { ints[key] = value; }
	}
	public static class Random {
		static System.Random random = new System.Random ();
		public static int Range (int min, int max) { return random.Next (min, max); }
	}
	public static class Debug {
		public static void Log (object message) { System.Console.WriteLine (message); }
	}
}
