using UnityEngine;

namespace Arbor
{
	/// <summary>
	/// Sealed public type over ArborFSMInternal; the static finders below hide the base versions
	/// with "new" so callers get ArborFSM rather than a base type.
	/// </summary>
	public sealed class ArborFSM : ArborFSMInternal
	{
		#region Static Properties (Backward Compatibility)

		/// <summary>
		/// Search the graph by name.
		/// </summary>
		/// <param name="name">Name to search for.</param>
		public static new ArborFSM FindFSM(string name)
		{
			// Passing ArborFSM as the type argument limits the search to graphs of this type.
			return FindGraph<ArborFSM>(name);
		}

		/// <summary>
		/// Search for all graph matching the name.
		/// </summary>
		/// <param name="name">Name to search for.</param>
		public static new ArborFSM[] FindFSMs(string name)
		{
			// Returns every graph of this type whose name matches.
			return FindGraphs<ArborFSM>(name);
		}

		/// <summary>
		/// Search the graph by GameObject and name.
		/// </summary>
		/// <param name="gameObject">GameObject holding the graph.</param>
		/// <param name="name">Name to search for.</param>
		public static new ArborFSM FindFSM(GameObject gameObject, string name)
		{
			// Limits the search to graphs held by the given GameObject.
			return FindGraph<ArborFSM>(gameObject, name);
		}

		/// <summary>
		/// Search for all graph matching the name.
		/// </summary>
		/// <param name="gameObject">GameObject holding the graph.</param>
		/// <param name="name">Name to search for.</param>
		public static new ArborFSM[] FindFSMs(GameObject gameObject, string name)
		{
			return FindGraphs<ArborFSM>(gameObject, name);
		}

		#endregion // Static Properties (Backward Compatibility)

	}
}
