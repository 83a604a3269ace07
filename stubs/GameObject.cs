// Stand-in for the Unity engine: objects, components and behaviours, with the messages, coroutines
// and delayed calls that the scripts in src/ use. It is not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>A GameObject leaves the scene at the end of the current frame.</summary>
		public static void Destroy(Object obj) => Engine.Destroy(obj);
	}

	/// <summary>An object in the scene, made active, carrying components.</summary>
	public class GameObject : Object
	{
		internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
			Engine.Objects.Add(this);
		}

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value) => activeSelf = value;

		/// <summary>Attaches a new component of that type and calls its Awake.</summary>
		public Component AddComponent(Type componentType)
		{
			var behaviour = (MonoBehaviour)Activator.CreateInstance(componentType);
			behaviour.gameObject = this;
			components.Add(behaviour);
			Engine.Call(behaviour, "Awake");
			return behaviour;
		}

		public T AddComponent<T>() where T : MonoBehaviour => (T)AddComponent(typeof(T));

		/// <summary>Calls the named method, public or not, on every behaviour of this object; silent when none has it.</summary>
		public void BroadcastMessage(string methodName, SendMessageOptions options)
		{
			foreach (var behaviour in components.ToArray())
				Engine.Call(behaviour, methodName);
		}
	}

	public enum SendMessageOptions
	{
		DontRequireReceiver = 1
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		/// <summary>Runs the named IEnumerator method at once up to its first yield; the frame loop resumes it.</summary>
		public void StartCoroutine(string methodName)
		{
			Engine.Call(this, methodName, out var body);
			Engine.Resume(this, (IEnumerator)body);
		}

		/// <summary>Calls the named method once the given simulated seconds have passed.</summary>
		public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
	}

	/// <summary>Yielded from a coroutine: it resumes on the first frame at least this many seconds later.</summary>
	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
