// Stand-in for the Unity engine's object model (not the engine): only the members the game's scripts call,
// plus what the host example needs to build a scene (name, AddComponent, GetComponents) and to run
// Invoke.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		// The Invokes asked for and not yet called, each with the game time it is due.
		static readonly List<(MonoBehaviour target, string methodName, float due)> invokes = new List<(MonoBehaviour, string, float)>();

		public void Invoke(string methodName, float time)
		{
			invokes.Add((this, methodName, Time.time + time));
		}

		public void CancelInvoke()
		{
			invokes.RemoveAll(invoke => invoke.target == this);
		}

		/// <summary>
		/// Host side: calls each Invoke whose time has come, private methods included, in the order
		/// they were asked for.
		/// </summary>
		public static void RunDueInvokes()
		{
			foreach (var invoke in invokes.FindAll(invoke => invoke.due <= Time.time)) {
				invokes.Remove(invoke);
				invoke.target.GetType().GetMethod(invoke.methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(invoke.target, null);
			}
		}

		public static void print(object message)
		{
			Application.log.Add("print " + message);
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public Component AddComponent(System.Type componentType)
		{
			var component = (Component)System.Activator.CreateInstance(componentType);
			components.Add(component);
			return component;
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}
	}

	public class Texture : Object
	{
	}

	public class GUIStyle
	{
		public string name;
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;
		public GUIStyle button;
	}

	public class AudioSource : Behaviour
	{
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}
}
