/*
 * Unit tests that build GameObjects and components directly and check five behaviours: FSM lookup
 * by graph name, an FSM running its start-state behaviours on Start, a behaviour tree running its
 * actions, a calculator reading a parameter, and global containers sharing one set of parameters.
 * The helpers make a container with a=1 and b=2, and a setter that writes its own parameter name
 * as the value.
 */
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
			// Writing the name as the value lets a test see which setter touched which parameter.
			setter.value = name;
			return setter;
		}

		[Fact]
		public void FindFSMFindsActiveFSMsByNameOnAllOrOneGameObject()
		{
			ArborFSM[] fsms = { new GameObject("Enemy").AddComponent<ArborFSM>(), new GameObject("Boss").AddComponent<ArborFSM>(), new GameObject("Hidden").AddComponent<ArborFSM>() };
			foreach (ArborFSM fsm in fsms)
			{
				fsm.graphName = "Find";
			}
			// The third FSM is deactivated and a tree shares the graph name, so lookups must skip
			// both, leaving only Enemy and Boss.
			fsms[2].gameObject.SetActive(false);
			new GameObject("Tree").AddComponent<BehaviourTree>().graphName = "Find";

			Assert.Same(fsms[0], ArborFSM.FindFSM("Find"));
			Assert.Equal(fsms[0..2], ArborFSM.FindFSMs("Find"));
			Assert.Null(ArborFSM.FindFSM("Unknown"));
			// Given a GameObject, the search is limited to that object, so Boss is found even
			// though Enemy comes first overall.
			Assert.Same(fsms[1], ArborFSM.FindFSM(fsms[1].gameObject, "Find"));
			Assert.Equal(new[] { fsms[0] }, ArborFSM.FindFSMs(fsms[0].gameObject, "Find"));
		}

		[Fact]
		public void FSMBeginsEachBehaviourOfItsStartStateAndMissingParametersChangeNothing()
		{
			ParameterContainer container = Container();
			GameObject gameObject = new GameObject("FSM");
			// The null-container and missing-name setters sit between the good ones, and the
			// expected a then b shows they neither throw nor overwrite anything.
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
			// An unknown name yields null rather than an exception.
			Assert.Null(calculator.Calculate());
		}

		[Fact]
		public void GlobalContainersShareTheirParameters()
		{
			GlobalParameterContainer first = new GameObject("Global").AddComponent<GlobalParameterContainer>();
			GlobalParameterContainer second = new GameObject("Global").AddComponent<GlobalParameterContainer>();
			first.parameters.Add(new Parameter { name = "score", value = 1 });
			// Only first is given the score parameter, yet second reads the 5 written through
			// first.
			first.SetParam("score", 5);
			Assert.Equal(5, second.GetParam("score").value);
		}
	}
}
