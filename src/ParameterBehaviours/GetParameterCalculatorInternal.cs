using UnityEngine;

namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// Gets the value of the specified parameter of a ParameterContainer.
	/// </summary>
	public class GetParameterCalculatorInternal : MonoBehaviour
	{
		public ParameterContainerInternal container;

		public string parameterName;

		/// <summary>
		/// The parameter's value; null where the container or the parameter is missing.
		/// </summary>
		public object Calculate()
		{
			return container != null ? container.GetParam(parameterName)?.value : null;
		}
	}
}
