using UnityEngine;
using Arbor.BehaviourTree;

namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// Left unsealed, so it can be subclassed; behaviour comes from GetParameterCalculatorInternal.
	/// </summary>
	public partial class GetParameterCalculator : GetParameterCalculatorInternal
	{
	}
}
