using Arbor.BehaviourTree;

namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// Sets the value of the specified parameter to a ParameterContainer when it executes.
	/// </summary>
	public class SetParameterActionInternal : ActionBehaviour
	{
		public ParameterContainerInternal container;

		public string parameterName;

		public object value;

		public override void OnExecute()
		{
			if (container != null)
			{
				container.SetParam(parameterName, value);
			}
		}
	}
}
