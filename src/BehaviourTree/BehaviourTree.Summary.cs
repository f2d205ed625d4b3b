using UnityEngine;

namespace Arbor.BehaviourTree
{
	/// <summary>
	/// Sealed public entry type; all behaviour comes from BehaviourTreeInternal.
	/// </summary>
	public sealed partial class BehaviourTree : BehaviourTreeInternal
	{
	}
}
