using UnityEngine;

namespace Arbor
{
	/// <summary>
	/// Sealed public type; all behaviour comes from ParameterContainerInternal.
	/// </summary>
	public sealed partial class ParameterContainer : ParameterContainerInternal
	{
	}
}
