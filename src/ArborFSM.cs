using UnityEngine;

namespace Arbor
{
	/// <summary>
	/// Sealed public type over ArborFSMInternal; the static finders below hide the base versions
	/// with "new" so callers get ArborFSM rather than a base type.
	/// All graph behaviour comes from ArborFSMInternal, and these methods
	/// only fix the search type to ArborFSM.
	/// </summary>
	public sealed class ArborFSM : ArborFSMInternal
	{
		#region Static Properties (Backward Compatibility)

		/// <summary>
		/// Search the graph by name.
		/// Returns the first active loaded ArborFSM with a the name.
		/// </summary>
		/// <param name="name">Name to search for.</param>
		/// <returns>An ArborFSM with a the name.</returns>
		public static new ArborFSM FindFSM(string name)
		{
			// Passing ArborFSM as the type argument limits the search to graphs of this type.
			// The generic argument limits matches to ArborFSM, so other graph types with the same
			// name are not returned.
			return FindGraph<ArborFSM>(name);
		}

		/// <summary>
		/// Search for all graph matching the name.
		/// Returns all active loaded ArborFSMs with a the name.
		/// </summary>
		/// <param name="name">Name to search for.</param>
		/// <returns>An array of ArborFSM with a the name.</returns>
		public static new ArborFSM[] FindFSMs(string name)
		{
			// Returns every graph of this type whose name matches.
			// Same search as FindFSM but returns every match instead of the first.
			return FindGraphs<ArborFSM>(name);
		}

		/// <summary>
		/// Search the graph by GameObject and name.
		/// Returns the first active loaded ArborFSM with a the name that has been attached to game object
		/// </summary>
		/// <param name="gameObject">GameObject holding the graph.</param>
		/// <param name="name">Name to search for.</param>
		/// <returns> An ArborFSM with a the name.</returns>
		public static new ArborFSM FindFSM(GameObject gameObject, string name)
		{
			// Limits the search to graphs held by the given GameObject.
			// Narrows the search to the given GameObject rather than all loaded objects.
			return FindGraph<ArborFSM>(gameObject, name);
		}

		/// <summary>
		/// Search for all graph matching the name.
		/// Returns all active loaded ArborFSMs with a the name that has been attached to game object.
		/// </summary>
		/// <param name="gameObject">GameObject holding the graph.</param>
		/// <param name="name">Name to search for.</param>
		/// <returns>An array of ArborFSM with a the name.</returns>
		public static new ArborFSM[] FindFSMs(GameObject gameObject, string name)
		{
			// Collects every matching ArborFSM on the given GameObject.
			return FindGraphs<ArborFSM>(gameObject, name);
		}

		#endregion // Static Properties (Backward Compatibility)

	}
}
