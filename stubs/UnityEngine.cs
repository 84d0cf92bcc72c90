// A stand-in for the Unity engine, which is not here: only what the game's scripts
// and a host (example/, the tests) call. It draws nothing and loads no scene.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed;

		/// <summary>
		/// Destroy only sets a flag here; Unity removes the object at the end of the frame.
		/// </summary>
		public static void Destroy (Object obj)
		{
			obj.destroyed = true;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print (object message)
		{
			System.Console.WriteLine (message);
		}
	}

	public class Transform
	{
		public float x, y, z;

		public void Translate (float x, float y, float z)
		{
			this.x += x;
			this.y += y;
			this.z += z;
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new Transform ();
		List<Component> components = new List<Component> ();

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		// Calls the method, public or not, on each component that has it.
		public void SendMessage (string methodName)
		{
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke (component, null);
			}
		}
	}

	public class Application
	{
		// The level last asked for, which the host loads.
		public static string loadedLevelName;

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}
}
