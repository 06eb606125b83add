// A stand-in for the Unity engine, which is not on these machines: only the UnityEngine members that the
// scripts in src/Assets call, and new GameObject() with AddComponent, which a host needs to make a scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		List<Component> components = new List<Component>();

		public GameObject gameObject { get { return this; } }

		public Component AddComponent(Type componentType)
		{
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
	}

	public static class Debug
	{
		/// <summary>
		/// Prints to standard output, unlike Unity's Console window; the RandomNum test reads it
		/// there.
		/// </summary>
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		// min inclusive, max exclusive, as Unity's int overload
		public static int Range(int min, int max) { return random.Next(min, max); }
	}

	public enum TextAlignment { Left, Center, Right }
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Button : MonoBehaviour
	{
	}
}
