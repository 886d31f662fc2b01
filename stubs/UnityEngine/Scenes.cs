// A plain stand-in for the Unity engine: scenes, filled by the host under their names.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		public static readonly List<string> loadedScenes = new List<string>();
		internal static string filling;
		static readonly Dictionary<string, Action> fills = new Dictionary<string, Action>();
		// A change asked for during the frame; no mode means an unload.
		static readonly List<(string name, LoadSceneMode? mode)> asked = new List<(string, LoadSceneMode?)>();

		public static void Register(string sceneName, Action fill) { fills[sceneName] = fill; }

		public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

		public static void LoadScene(string sceneName, LoadSceneMode mode) { asked.Add((sceneName, mode)); }

		/// <summary>
		/// Returns nothing here, unlike Unity, whose UnloadSceneAsync returns an AsyncOperation.
		/// </summary>
		public static void UnloadSceneAsync(string sceneName) { asked.Add((sceneName, null)); }

		internal static bool Apply()
		{
			var changes = asked.ToList();
			asked.Clear();
			foreach (var (name, mode) in changes)
			{
				if (mode != LoadSceneMode.Additive)
				{
					Engine.Destroy(o => mode == LoadSceneMode.Single || o.scene == name);
					loadedScenes.RemoveAll(s => mode == LoadSceneMode.Single || s == name);
				}
				if (mode == null) continue;
				filling = name;
				fills[name]();
				filling = null;
				loadedScenes.Add(name);
			}
			return changes.Any(c => c.mode != null);
		}
	}
}
