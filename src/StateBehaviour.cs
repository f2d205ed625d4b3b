using UnityEngine;

namespace Arbor
{
	/// <summary>
	/// Base class of the behaviours that a state of an ArborFSM holds.
	/// </summary>
	public class StateBehaviour : MonoBehaviour
	{
		/// <summary>
		/// Called when the state begins.
		/// </summary>
		public virtual void OnStateBegin()
		{
		}
	}
}
