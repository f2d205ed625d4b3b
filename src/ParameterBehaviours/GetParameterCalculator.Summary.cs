namespace Arbor.ParameterBehaviours
{
	/// <summary>
	/// A getter of the value of the parameter of ParameterContainer.
	/// </summary>
	public partial class GetParameterCalculator : GetParameterCalculatorInternal
	{
	}
}
