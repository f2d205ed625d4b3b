using UnityEngine;

namespace Arbor.BehaviourTree
{
	/// <summary>
	/// Sealed public type; all behaviour comes from BehaviourTreeInternal.
	/// </summary>
	public sealed class BehaviourTree : BehaviourTreeInternal
	{
	}
}
