namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// Sets the value of the specified parameter to a ParameterContainer when its state begins.
	/// </summary>
	public class SetParameterBehaviourInternal : StateBehaviour
	{
		public ParameterContainerInternal container;

		public string parameterName;

		public object value;

		public override void OnStateBegin()
		{
			if (container != null)
			{
				container.SetParam(parameterName, value);
			}
		}
	}
}
