using UnityEngine;

namespace Arbor
{
	/// <summary>
	/// Sealed public type; all behaviour comes from ParameterContainerInternal.
	/// </summary>
	public sealed class ParameterContainer : ParameterContainerInternal
	{
	}
}
