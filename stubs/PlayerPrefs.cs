// Stand-in for the Unity engine: saved progress, kept in memory for the run. Not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

		/// <summary>The saved value, or 0 for a key never set.</summary>
		public static int GetInt(string key) => saved.TryGetValue(key, out var value) ? value : 0;

		public static void SetInt(string key, int value) => saved[key] = value;

		public static void DeleteAll() => saved.Clear();
	}
}
