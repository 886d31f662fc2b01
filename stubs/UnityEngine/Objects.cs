// A plain stand-in for the Unity engine: objects, components and the messages sent to scripts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public static T[] FindObjectsOfType<T>() where T : Component
		{
			return Engine.objects.SelectMany(o => o.components.OfType<T>()).ToArray();
		}
	}

	public class GameObject : Object
	{
		public string name;
		public Transform transform;
		internal readonly string scene = SceneManagement.SceneManager.filling;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour script) Engine.scripts.Add(script);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			if (!Engine.Broadcast(gameObject, methodName, value) && options == SendMessageOptions.RequireReceiver)
				Console.WriteLine("SendMessage " + methodName + " has no receiver!");
		}
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class Camera : Component { }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Animator : Component
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool value) && value; }
	}

	public class AudioSource : Component
	{
		/// <summary>
		/// This flag stays true once Play is called, unlike Unity, where it turns false when a
		/// non-looping clip ends.
		/// </summary>
		public bool isPlaying;

		public void Play() { isPlaying = true; }
	}

	public class RectTransform
	{
		public Vector2 sizeDelta;
	}
}
