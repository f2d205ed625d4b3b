namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// Public entry type; all behaviour comes from SetParameterBehaviourInternal.
	/// </summary>
	public partial class SetParameterBehaviour : SetParameterBehaviourInternal
	{
	}
}
