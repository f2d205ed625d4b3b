namespace Arbor
{
	/// <summary>
	/// A parameter of a ParameterContainer: its name and value.
	/// </summary>
	public class Parameter
	{
		public string name;

		public object value;
	}
}
