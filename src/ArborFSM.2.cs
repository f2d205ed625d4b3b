using UnityEngine;

namespace Arbor
{
	/// <summary>
	/// Sealed public entry type; all graph behaviour comes from ArborFSMInternal, and these methods
	/// only fix the search type to ArborFSM.
	/// </summary>
	public sealed class ArborFSM : ArborFSMInternal
	{
		/// <summary>
		/// Returns the first active loaded ArborFSM with a the name.
		/// </summary>
		/// <param name="name">The name of FSM to find.</param>
		/// <returns>An ArborFSM with a the name.</returns>
		public static ArborFSM FindFSM(string name)
		{
			// The generic argument limits matches to ArborFSM, so other graph types with the same
			// name are not returned.
			return FindGraph<ArborFSM>(name);
		}

		/// <summary>
		/// Returns all active loaded ArborFSMs with a the name.
		/// </summary>
		/// <param name="name">The name of FSM to find.</param>
		/// <returns>An array of ArborFSM with a the name.</returns>
		public static ArborFSM[] FindFSMs(string name)
		{
			// Same search as FindFSM but returns every match instead of the first.
			return FindGraphs<ArborFSM>(name);
		}

		/// <summary>
		/// Returns the first active loaded ArborFSM with a the name that has been attached to game object
		/// </summary>
		/// <param name="gameObject">The GameObject to search for the FSM.</param>
		/// <param name="name">The name of FSM to find.</param>
		/// <returns> An ArborFSM with a the name.</returns>
		public static ArborFSM FindFSM(GameObject gameObject, string name)
		{
			// Narrows the search to the given GameObject rather than all loaded objects.
			return FindGraph<ArborFSM>(gameObject, name);
		}

		/// <summary>
		/// Returns all active loaded ArborFSMs with a the name that has been attached to game object.
		/// </summary>
		/// <param name="gameObject">The GameObject to search for the FSM.</param>
		/// <param name="name">The name of FSM to find.</param>
		/// <returns>An array of ArborFSM with a the name.</returns>
		public static ArborFSM[] FindFSMs(GameObject gameObject, string name)
		{
			// Collects every matching ArborFSM on the given GameObject.
			return FindGraphs<ArborFSM>(gameObject, name);
		}
	}
}
