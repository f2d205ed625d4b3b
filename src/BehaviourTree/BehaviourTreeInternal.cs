using System.Collections.Generic;

namespace Arbor.BehaviourTree
{
	/// <summary>
	/// The behaviour tree: on Start it executes its actions.
	/// </summary>
	public class BehaviourTreeInternal : Graph
	{
		public List<ActionBehaviour> actions = new List<ActionBehaviour>();

		void Start()
		{
			foreach (ActionBehaviour action in actions)
			{
				action.OnExecute();
			}
		}
	}
}
