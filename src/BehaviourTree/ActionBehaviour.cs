using UnityEngine;

namespace Arbor.BehaviourTree
{
	/// <summary>
	/// Base class of the behaviours that an action node of a BehaviourTree holds.
	/// </summary>
	public class ActionBehaviour : MonoBehaviour
	{
		/// <summary>
		/// Called when the action executes.
		/// </summary>
		public virtual void OnExecute()
		{
		}
	}
}
