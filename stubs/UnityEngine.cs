// Stand-in for the parts of the Unity engine that src/ uses. No engine runs here: objects are kept
// in one list, and SendMessage calls a component's method by name, as the engine's messages do.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		/// <summary>
		/// Only a null reference converts to false here; in Unity, an object that has been
		/// destroyed also converts to false.
		/// </summary>
		public static implicit operator bool(Object o) { return o != null; }

		/// <summary>
		/// This stub does nothing here, while Unity keeps the object when a new scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object o) { }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class MonoBehaviour : Component { }

	public class Transform {
		public Vector3 position;
	}

	public class GameObject : Object {
		static List<GameObject> objects = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name;
		public Transform transform = new Transform();

		public GameObject(string name) {
			this.name = name;
			objects.Add(this);
		}

		public static GameObject Find(string name) {
			return objects.Find(o => o.name == name);
		}

		public T AddComponent<T>() where T : Component {
			T component = Activator.CreateInstance<T>();
			component.gameObject = this;
			components.Add(component);
			Call(component, "Awake", null);
			Call(component, "OnEnable", null);
			return component;
		}

		/// <summary>
		/// A message that no component takes is silently ignored here, while Unity's default,
		/// SendMessageOptions.RequireReceiver, logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in components.ToArray()) {
				Call(component, methodName, value);
			}
		}

		static void Call(Component component, string methodName, object value) {
			MethodInfo method = component.GetType().GetMethod(methodName,
				BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method != null) {
				method.Invoke(component, method.GetParameters().Length > 0 ? new[] { value } : null);
			}
		}
	}

	/// <summary>
	/// Immediate-mode drawing. Its screen is standard output: End writes each line drawn since Begin.
	/// </summary>
	public static class GL {
		public const int LINES = 1;
		static Color color;
		static List<Vector3> vertices = new List<Vector3>();

		public static void Begin(int mode) {
			vertices.Clear();
		}

		public static void Color(Color c) {
			color = c;
		}

		public static void Vertex(Vector3 v) {
			vertices.Add(v);
		}

		public static void End() {
			for (int i = 1; i < vertices.Count; i += 2) {
				Console.WriteLine("line {0} to {1} in {2}", vertices[i - 1], vertices[i], color);
			}
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public override string ToString() {
			return string.Format("({0}, {1}, {2})", x, y, z);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public override string ToString() {
			return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}
}
