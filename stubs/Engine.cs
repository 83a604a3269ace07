// Stand-in for the Unity engine: the scene and the frame loop that the scripts in src/ run on.
// It is not Unity's code; it is written from what the scripts, the example host and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The scene and its frame loop. Unity runs the loop by itself; here the example host and the
	/// tests run it one frame at a time, each frame a fixed step of simulated time.
	/// </summary>
	public static class Engine
	{
		public const double FrameTime = 1.0 / 60;

		/// <summary>The objects in the scene, in the order they were made.</summary>
		public static readonly List<GameObject> Objects = new List<GameObject>();

		/// <summary>What the last frame's OnGUI calls drew on the stand-in display, in order.</summary>
		public static List<(Rect position, Texture image)> Drawn = new List<(Rect, Texture)>();

		internal static double now;
		static int frameCount;
		static List<(Rect, Texture)> drawing = new List<(Rect, Texture)>();
		static readonly List<(MonoBehaviour owner, IEnumerator body, double resumeAt)> coroutines = new List<(MonoBehaviour, IEnumerator, double)>();
		static readonly List<(MonoBehaviour owner, string method, double at)> invokes = new List<(MonoBehaviour, string, double)>();
		static readonly List<Object> destroyed = new List<Object>();

		/// <summary>Starts afresh, as a new install of the app: an empty scene, nothing saved, time at 0.</summary>
		public static void Reset()
		{
			Objects.Clear();
			Drawn = new List<(Rect, Texture)>();
			coroutines.Clear();
			invokes.Clear();
			destroyed.Clear();
			now = frameCount = 0;
			PlayerPrefs.DeleteAll();
			Screen.sleepTimeout = SleepTimeout.SystemSetting;
		}

		/// <summary>
		/// Runs one frame: Start once before a behaviour's first Update, then Update and OnGUI, on
		/// every behaviour of an active object; then the Invoke calls that are due and the coroutines
		/// that may resume; then what was destroyed leaves the scene. A click lands between frames.
		/// </summary>
		public static void RunFrame()
		{
			now = ++frameCount * FrameTime;
			foreach (var behaviour in Live())
			{
				if (!behaviour.started)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (var behaviour in Live())
				Call(behaviour, "Update");
			drawing = new List<(Rect, Texture)>();
			foreach (var behaviour in Live())
				Call(behaviour, "OnGUI");
			Drawn = drawing;

			foreach (var invoke in invokes.ToArray())
			{
				if (now < invoke.at)
					continue;
				invokes.Remove(invoke);
				if (Objects.Contains(invoke.owner.gameObject))
					Call(invoke.owner, invoke.method);
			}
			foreach (var routine in coroutines.ToArray())
			{
				// A coroutine stops with its object, as in Unity.
				bool running = routine.owner.gameObject.activeSelf && Objects.Contains(routine.owner.gameObject);
				if (running && now < routine.resumeAt)
					continue;
				coroutines.Remove(routine);
				if (running)
					Resume(routine.owner, routine.body);
			}

			foreach (var obj in destroyed)
				Objects.Remove(obj as GameObject);
			destroyed.Clear();
		}

		static List<MonoBehaviour> Live()
		{
			var live = new List<MonoBehaviour>();
			foreach (var obj in Objects.ToArray())
			{
				if (obj.activeSelf)
					live.AddRange(obj.components);
			}
			return live;
		}

		internal static bool Call(MonoBehaviour behaviour, string method, out object result)
		{
			var info = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			result = info?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
			return info != null;
		}

		/// <summary>Calls a method by its name, whatever its access, as Unity's messages do; false when there is none.</summary>
		public static bool Call(MonoBehaviour behaviour, string method) => Call(behaviour, method, out _);

		/// <summary>Runs a coroutine up to its next yield; it then waits for the next frame, or the time a WaitForSeconds names.</summary>
		internal static void Resume(MonoBehaviour owner, IEnumerator body)
		{
			if (body.MoveNext())
				coroutines.Add((owner, body, now + ((body.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		internal static void Invoke(MonoBehaviour owner, string method, float time) => invokes.Add((owner, method, now + time));

		internal static void Destroy(Object obj) => destroyed.Add(obj);

		internal static void Draw(Rect position, Texture image) => drawing.Add((position, image));
	}

	/// <summary>The simulated clock.</summary>
	public static class Time
	{
		/// <summary>Simulated seconds since the app started; each frame adds Engine.FrameTime.</summary>
		public static float time => (float)Engine.now;
	}
}
