/*
 * Builds one small scene in code and runs it: a local container holds health and speed, a global
 * one holds score, the enemy's FSM writes health from its start state, and a behaviour tree's
 * action writes score. Values are printed before and after each GameObject is sent Start.
 */
using System;
using Arbor;
using Arbor.BehaviourTree;
using Arbor.ParameterBehaviours;
using UnityEngine;

// Does the engine's part for one scene: creates the GameObjects and components, then sends Start.
GameObject scene = new GameObject("Scene");
ParameterContainer container = scene.AddComponent<ParameterContainer>();
container.parameters.Add(new Parameter { name = "health", value = 100 });
container.parameters.Add(new Parameter { name = "speed", value = 1.5f });
GlobalParameterContainer global = scene.AddComponent<GlobalParameterContainer>();
global.parameters.Add(new Parameter { name = "score", value = 0 });

GameObject enemy = new GameObject("Enemy");
ArborFSM fsm = enemy.AddComponent<ArborFSM>();
fsm.graphName = "Enemy";
SetParameterBehaviour setHealth = enemy.AddComponent<SetParameterBehaviour>();
setHealth.container = container;
setHealth.parameterName = "health";
setHealth.value = 50;
// Only behaviours in this list run when the enemy gets Start, so health stays at 100 until then.
fsm.startStateBehaviours.Add(setHealth);

SetParameterAction setScore = scene.AddComponent<SetParameterAction>();
setScore.container = global;
setScore.parameterName = "score";
setScore.value = 10;
scene.AddComponent<BehaviourTree>().actions.Add(setScore);
GetParameterCalculator calculator = scene.AddComponent<GetParameterCalculator>();
calculator.container = container;
calculator.parameterName = "health";

void Print(string when) => Console.WriteLine($"{when}: health={container.GetParam("health").value} speed={container.GetParam("speed").value} score={global.GetParam("score").value}");

Print("before Start");
// Each GameObject needs its own Start, since the tree sits on scene and the FSM on enemy; dropping
// one leaves score at 0 or health at 100.
scene.SendMessage("Start");
enemy.SendMessage("Start");
Print("after Start");
// The calculator reads health from the same container, so after Start it reports the 50 the FSM
// wrote.
Console.WriteLine("calculator: " + calculator.Calculate());
Console.WriteLine("ArborFSM.FindFSM(\"Enemy\") is on " + ArborFSM.FindFSM("Enemy").gameObject.name);
