namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// Sealed public entry type; all behaviour comes from SetParameterBehaviourInternal.
	/// </summary>
	public sealed class SetParameterBehaviour : SetParameterBehaviourInternal
	{
	}
}
