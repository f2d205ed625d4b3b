using Arbor;
using Arbor.BehaviourTree;
using Arbor.ParameterBehaviours;
using UnityEngine;
using Xunit;

namespace Program.Tests
{
	/// <summary>
	/// The jobs; one class, as the engine stand-in keeps one list of GameObjects.
	/// </summary>
	public class ComponentTests
	{
		static ParameterContainer Container()
		{
			ParameterContainer container = new GameObject("Parameters").AddComponent<ParameterContainer>();
			container.parameters.Add(new Parameter { name = "a", value = 1 });
			container.parameters.Add(new Parameter { name = "b", value = 2 });
			return container;
		}

		static SetParameterBehaviour Setter(ParameterContainerInternal container, string name)
		{
			SetParameterBehaviour setter = new GameObject("Setter").AddComponent<SetParameterBehaviour>();
			setter.container = container;
			setter.parameterName = name;
			setter.value = name;
			return setter;
		}

		static ArborFSM FSM(GameObject gameObject, string name)
		{
			ArborFSM fsm = gameObject.AddComponent<ArborFSM>();
			fsm.graphName = name;
			return fsm;
		}

		[Fact]
		public void FindFSMByNameFindsOnlyActiveFSMs()
		{
			ArborFSM fsm = FSM(new GameObject("Enemy"), "Find");
			new GameObject("Tree").AddComponent<BehaviourTree>().graphName = "Find";
			FSM(new GameObject("Hidden"), "Find").gameObject.SetActive(false);

			Assert.Same(fsm, ArborFSM.FindFSM("Find"));
			Assert.Equal(new[] { fsm }, ArborFSM.FindFSMs("Find"));
			Assert.Null(ArborFSM.FindFSM("Unknown"));
		}

		[Fact]
		public void FindFSMOnGameObjectFindsItsFSMs()
		{
			GameObject gameObject = new GameObject("Enemy");
			ArborFSM fsm = FSM(gameObject, "Own");
			FSM(new GameObject("Other"), "Own");

			Assert.Same(fsm, ArborFSM.FindFSM(gameObject, "Own"));
			Assert.Equal(new[] { fsm }, ArborFSM.FindFSMs(gameObject, "Own"));
		}

		[Fact]
		public void FSMBeginsEachBehaviourOfItsStartStateAndMissingParametersChangeNothing()
		{
			ParameterContainer container = Container();
			GameObject gameObject = new GameObject("FSM");
			gameObject.AddComponent<ArborFSM>().startStateBehaviours.AddRange(new[] { Setter(container, "a"), Setter(null, "a"), Setter(container, "missing"), Setter(container, "b") });

			gameObject.SendMessage("Start");

			Assert.Equal(new object[] { "a", "b" }, container.parameters.ConvertAll(p => p.value));
		}

		[Fact]
		public void TreeExecutesEachAction()
		{
			ParameterContainer container = Container();
			GameObject gameObject = new GameObject("Tree");
			BehaviourTree tree = gameObject.AddComponent<BehaviourTree>();
			foreach (string name in new[] { "a", "b" })
			{
				SetParameterAction action = gameObject.AddComponent<SetParameterAction>();
				action.container = container;
				action.parameterName = name;
				action.value = name;
				tree.actions.Add(action);
			}

			gameObject.SendMessage("Start");

			Assert.Equal(new object[] { "a", "b" }, container.parameters.ConvertAll(p => p.value));
		}

		[Fact]
		public void CalculatorGivesValueOrNullForUnknownName()
		{
			GetParameterCalculator calculator = new GameObject("Calculator").AddComponent<GetParameterCalculator>();
			calculator.container = Container();
			calculator.parameterName = "b";
			Assert.Equal(2, calculator.Calculate());
			calculator.parameterName = "unknown";
			Assert.Null(calculator.Calculate());
		}

		[Fact]
		public void GlobalContainersShareTheirParameters()
		{
			GlobalParameterContainer first = new GameObject("Global").AddComponent<GlobalParameterContainer>();
			GlobalParameterContainer second = new GameObject("Global").AddComponent<GlobalParameterContainer>();
			first.parameters.Add(new Parameter { name = "score", value = 1 });
			first.SetParam("score", 5);
			Assert.Equal(5, second.GetParam("score").value);
		}
	}
}
