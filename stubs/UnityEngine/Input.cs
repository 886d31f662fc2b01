// A plain stand-in for the Unity engine: input, cursor, time, saved values, log and quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public enum CursorLockMode { None, Locked, Confined }

	public static class Cursor
	{
		public static CursorLockMode lockState;
		public static bool visible = true;
	}

	/// <summary>
	/// An axis holds its value until the host changes it; a key or button pressed by the host is
	/// down during the next frame only.
	/// </summary>
	public static class Input
	{
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<object> down = new HashSet<object>();

		public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out float value) ? value : 0; }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return down.Contains(button); }

		public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
		public static void Press(KeyCode key) { down.Add(key); }
		public static void PressMouseButton(int button) { down.Add(button); }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	/// <summary>
	/// The values live in memory; Save writes them all to the file that Open, called by the host,
	/// read them from.
	/// </summary>
	public static class PlayerPrefs
	{
		static string file;
		static readonly Dictionary<string, float> values = new Dictionary<string, float>();

		public static void Open(string path)
		{
			file = path;
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string[] pair in File.ReadAllLines(path).Select(l => l.Split('=')))
				values[pair[0]] = float.Parse(pair[1], CultureInfo.InvariantCulture);
		}

		public static float GetFloat(string key) { return values.TryGetValue(key, out float value) ? value : 0; }
		public static void SetFloat(string key, float value) { values[key] = value; }

		public static void Save()
		{
			File.WriteAllLines(file, values.Select(v => v.Key + "=" + v.Value.ToString("R", CultureInfo.InvariantCulture)));
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Application
	{
		public static bool quitRequested;

		public static void Quit() { quitRequested = true; }
	}
}
