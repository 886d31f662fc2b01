// A plain stand-in for the Unity engine: the frame loop, driven by the host that plays the engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		/// <summary>
		/// One frame: each new script's Start, in the order they were added, then every Update, the
		/// collisions that begin, and last the scene changes asked for. True when a scene was filled.
		/// </summary>
		public static bool RunFrame()
		{
			foreach (MonoBehaviour script in scripts.Where(s => !s.started).ToList())
			{
				script.started = true;
				Message(script, "Start", null);
			}
			foreach (MonoBehaviour script in scripts.ToList()) Message(script, "Update", null);
			Physics.Collide();
			Input.down.Clear();
			return SceneManagement.SceneManager.Apply();
		}

		/// <summary>
		/// Calls the script's method of that name, private ones too, with the value when it takes one.
		/// An exception is printed and the caller goes on. False when the script has no such method.
		/// </summary>
		public static bool Message(MonoBehaviour script, string methodName, object value)
		{
			MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) return false;
			try
			{
				method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
			return true;
		}

		internal static bool Broadcast(GameObject target, string methodName, object value)
		{
			bool received = false;
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToList())
				received |= Message(script, methodName, value);
			return received;
		}

		internal static void Destroy(Predicate<GameObject> which)
		{
			objects.RemoveAll(which);
			scripts.RemoveAll(s => which(s.gameObject));
		}
	}
}
