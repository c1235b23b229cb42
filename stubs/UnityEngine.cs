// Stands in for the Unity engine, with only what the scripts call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		bool destroyed;
		/// <summary>
		/// Destroys at once here, while Unity waits until after the current update loop.
		/// </summary>
		public static void Destroy (Object obj) { obj.destroyed = true; }
		public static implicit operator bool (Object obj) => obj != null && !obj.destroyed;
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component> ();
		public T AddComponent<T> () where T : Component, new () { var c = new T { gameObject = this }; components.Add (c); return c; }
		public void SendMessage (string methodName) {
			foreach (var c in components)
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public T GetComponent<T> () where T : Component => gameObject.components.Find (c => c is T) as T;
	}

	public class MonoBehaviour : Component {}

	public class ParticleSystem : Component {
		public float duration = 1;
		float time;
		void Update () { time += Time.deltaTime; }
		public bool IsAlive () => time < duration;
	}

	public class Renderer : Component {
		public Material material = new Material ();
	}

	public class Material {
		public Vector2 mainTextureOffset;
		/// <summary>
		/// Texture names other than "_MainTex" are ignored in this stub, unlike Unity.
		/// </summary>
		public void SetTextureOffset (string name, Vector2 offset) { if (name == "_MainTex") mainTextureOffset = offset; }
	}

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public static class Time {
		public static float deltaTime;
	}
}
