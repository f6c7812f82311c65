// Stand-in for the Unity engine, with the members that timer.cs and the example call. A loaded level is
// a list of objects; the example does the engine's part.
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		/// <summary>
		/// Removes the object at once, where Unity's Destroy waits until the end of the current
		/// frame.
		/// </summary>
		public static void Destroy(GameObject obj) { GameObject.level.Remove(obj); }
	}
	public class GameObject : Object {
		internal static List<GameObject> level = new();
		List<Component> components = new();
		public string name, tag;
		public bool activeSelf = true;
		public GameObject(string name) { this.name = name; level.Add(this); }
		public static GameObject FindWithTag(string tag) => level.Find(o => o.tag == tag);
		public T AddComponent<T>() where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
		public void SetActive(bool value) { activeSelf = value; }
		public void SendMessage(string method) {
			foreach (var c in components)
				c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}
	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public string name => gameObject.name;
	}
	public class MonoBehaviour : Component { }
	public class TextMesh : Component { public string text; }
	public class Collider : Component { public RectangleF rect; }
	public class Camera : Component {
		public Ray ScreenPointToRay(PointF point) => new Ray { origin = point };
	}
	public struct Ray { public PointF origin; }
	public struct RaycastHit { public Collider collider; }
	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit) {
			hit.collider = GameObject.level.Find(o => o.activeSelf && o.GetComponent<Collider>()?.rect.Contains(ray.origin) == true)
				?.GetComponent<Collider>();
			return hit.collider != null;
		}
	}
	public static class Input {
		public static PointF mousePosition;
		public static bool pressed;
		public static bool GetMouseButtonDown(int button) => button == 0 && pressed;
	}
	public static class Time {
		public static float timeScale = 1, unscaledDeltaTime;
		public static float deltaTime => unscaledDeltaTime * timeScale;
	}
	public static class AudioListener { public static float volume = 1; }
	public static class Application {
		public static string loadedLevelName;
		/// <summary>
		/// Clears the level and sets the name at once, where Unity finishes the load in the next
		/// frame.
		/// </summary>
		public static void LoadLevel(string name) { GameObject.level.Clear(); loadedLevelName = name; }
	}
}
