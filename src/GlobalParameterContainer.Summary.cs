namespace Arbor
{
	/// <summary>
	/// Sealed public entry type; all behaviour comes from GlobalParameterContainerInternal.
	/// </summary>
	public sealed partial class GlobalParameterContainer : GlobalParameterContainerInternal
	{
	}
}
