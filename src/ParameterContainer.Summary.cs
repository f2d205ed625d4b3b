namespace Arbor
{
	/// <summary>
	/// Sealed public entry type; all behaviour comes from ParameterContainerInternal.
	/// </summary>
	public sealed partial class ParameterContainer : ParameterContainerInternal
	{
	}
}
