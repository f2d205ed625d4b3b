namespace Arbor
{
	/// <summary>
	/// A container whose parameters every global container shares: the first that wakes holds them.
	/// </summary>
	public class GlobalParameterContainerInternal : ParameterContainerInternal
	{
		static GlobalParameterContainerInternal s_First;

		void Awake()
		{
			if (s_First == null)
			{
				s_First = this;
			}
			else
			{
				parameters = s_First.parameters;
			}
		}
	}
}
