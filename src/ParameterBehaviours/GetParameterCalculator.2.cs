namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// A getter of the value of the parameter of ParameterContainer.
	/// </summary>
	public sealed class GetParameterCalculator : GetParameterCalculatorInternal
	{
	}
}
