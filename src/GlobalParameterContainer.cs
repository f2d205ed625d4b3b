using UnityEngine;

namespace Arbor
{
	/// <summary>
	/// Sealed public type; all behaviour comes from GlobalParameterContainerInternal.
	/// </summary>
	public sealed partial class GlobalParameterContainer : GlobalParameterContainerInternal
	{
	}
}
