// Stand-in for the engine: only the members that src/, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Base class of what the engine holds.
	/// </summary>
	public class Object
	{
		public string name { get; set; }

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return GameObject.s_Loaded.Where(g => g.activeSelf).SelectMany(g => g.GetComponents<T>()).ToArray();
		}
	}

	/// <summary>
	/// A loaded object that holds components.
	/// </summary>
	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> s_Loaded = new List<GameObject>();

		readonly List<Component> _Components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			s_Loaded.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			_Components.Add(component);
			Send(component, "Awake");
			return component;
		}

		public T[] GetComponents<T>()
		{
			return _Components.OfType<T>().ToArray();
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in _Components.ToArray())
			{
				Send(component, methodName);
			}
		}

		static void Send(Component component, string methodName)
		{
			for (Type type = component.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
				{
					method.Invoke(component, null);
					return;
				}
			}
		}
	}

	/// <summary>
	/// A part of a GameObject.
	/// </summary>
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	/// <summary>
	/// Base class of scripts.
	/// </summary>
	public class MonoBehaviour : Component
	{
	}
}
