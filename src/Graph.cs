using System;
using UnityEngine;

namespace Arbor
{
	/// <summary>
	/// Base class of the graphs: the name that the user gives one, and the finders of the graphs of type T
	/// with that name on active GameObjects or on one GameObject (the first or null, or all).
	/// </summary>
	public abstract class Graph : MonoBehaviour
	{
		public string graphName;

		public static T FindGraph<T>(string name) where T : Graph
		{
			return Array.Find(FindObjectsOfType<T>(), graph => graph.graphName == name);
		}

		public static T[] FindGraphs<T>(string name) where T : Graph
		{
			return Array.FindAll(FindObjectsOfType<T>(), graph => graph.graphName == name);
		}

		public static T FindGraph<T>(GameObject gameObject, string name) where T : Graph
		{
			return Array.Find(gameObject.GetComponents<T>(), graph => graph.graphName == name);
		}

		public static T[] FindGraphs<T>(GameObject gameObject, string name) where T : Graph
		{
			return Array.FindAll(gameObject.GetComponents<T>(), graph => graph.graphName == name);
		}
	}
}
