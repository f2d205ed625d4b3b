using UnityEngine;
using Arbor.BehaviourTree;

namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// Left unsealed, so it can be subclassed; behaviour comes from SetParameterActionInternal.
	/// </summary>
	public partial class SetParameterAction : SetParameterActionInternal
	{
	}
}
