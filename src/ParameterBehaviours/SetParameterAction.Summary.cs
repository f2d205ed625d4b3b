namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// Sets the value of the specified parameter to a ParameterContainer.
	/// </summary>
	public partial class SetParameterAction : SetParameterActionInternal
	{
	}
}
