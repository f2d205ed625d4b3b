using System.Collections.Generic;

namespace Arbor
{
	/// <summary>
	/// The state machine: on Start it enters its start state and begins that state's behaviours.
	/// </summary>
	public class ArborFSMInternal : Graph
	{
		public List<StateBehaviour> startStateBehaviours = new List<StateBehaviour>();

		void Start()
		{
			foreach (StateBehaviour behaviour in startStateBehaviours)
			{
				behaviour.OnStateBegin();
			}
		}
	}
}
