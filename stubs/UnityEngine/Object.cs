// Stand-in for the Unity engine, not Unity itself: the scene's objects and components, with only
// the members that the game's scripts call, plus SendMessage and Find for the host.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// A GameObject leaves the scene and a component leaves its object, at the frame's end.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Engine.Later(obj.Remove);
		}

		internal virtual void Remove()
		{
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public Renderer renderer { get { return (Renderer) GetComponent(typeof(Renderer)); } }

		public AudioSource audio { get { return (AudioSource) GetComponent(typeof(AudioSource)); } }

		public Camera camera { get { return (Camera) GetComponent(typeof(Camera)); } }

		public Component GetComponent(string type)
		{
			return gameObject.GetComponent(type);
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		internal override void Remove()
		{
			gameObject.components.Remove(this);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		/// <summary>
		/// Calls the script's own method of that name, private ones too, as Unity does.
		/// Returns false when the script has none.
		/// </summary>
		internal bool Call(string method)
		{
			for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
				if (found == null)
					continue;
				try
				{
					found.Invoke(this, null);
				}
				catch (TargetInvocationException e)
				{
					// Like Unity's console: the error is told and the game goes on.
					Console.Error.WriteLine(gameObject.name + " " + type.Name + "." + method + ": " + e.InnerException);
				}
				return true;
			}
			return false;
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";

		public Transform transform;

		internal List<Component> components = new List<Component>();

		bool _Active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public bool activeSelf { get { return _Active; } }

		public void SetActive(bool value)
		{
			_Active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T) AddComponent(typeof(T));
		}

		Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(required.type) == null)
					AddComponent(required.type);
			}
			Component component = (Component) Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(string type)
		{
			return components.Find(component => component.GetType().Name == type);
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.Objects.FindAll(found => found._Active && found.tag == tag).ToArray();
		}

		public static GameObject Find(string name)
		{
			return Engine.Objects.Find(found => found._Active && found.name == name);
		}

		/// <summary>
		/// Calls that method on each of the object's scripts, and says so when none has it.
		/// </summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (Component component in components.ToArray())
			{
				MonoBehaviour script = component as MonoBehaviour;
				if (script != null && script.Call(methodName))
					received = true;
			}
			if (!received)
				Console.WriteLine("SendMessage " + methodName + " has no receiver on " + name);
		}

		internal override void Remove()
		{
			Engine.Objects.Remove(this);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Vector3 localScale = new Vector3(1, 1, 1);
	}
}
