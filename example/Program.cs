// The start: plays the game engine's part. It builds a tree with InstantiateTree, hands it an
// agent whose handlers the tree binds itself, and ticks it as a game would each frame.
using System;
using System.Globalization;
using System.Linq;
using Behave.Runtime;
using static BLBehaviourLibraryWildAngry;

// Runs one behaviour tree from the command line in the engine's place. The arguments set the
// agent's distance, health and hit flag, InstantiateTree builds the named tree for that agent, and
// the loop ticks it and prints each tick's result. The tree binds Agent's Tick…Action and
// Tick…Decorator methods, and any id left without a handler falls back to Agent.Tick and
// Agent.Reset. TickNumber is advanced only by the loop and serves as the simulated clock for Wait
// and Duration and as the key for priority choices.
var agent = new Agent
{
	Distance = args.Length > 2 ? float.Parse(args[2], CultureInfo.InvariantCulture) : 50f,
	Health = (args.Length > 3 ? float.Parse(args[3], CultureInfo.InvariantCulture) : 100f) / 100f,
	Hit = args.Length > 4 && bool.Parse(args[4]),
};
// Short-circuiting skips args[0] when no argument is given; an unknown name leaves tree null and
// prints the usage text instead.
Tree tree = args.Length > 0 && Enum.GetNames<TreeType>().Contains(args[0]) ? InstantiateTree(Enum.Parse<TreeType>(args[0]), agent) : null;
if (tree == null)
{
	// The slice drops the last TreeType name from the listed choices.
	Console.WriteLine("Usage: TREE [TICKS] [DISTANCE] [HEALTH] [HIT], TREE one of: " + string.Join(", ", Enum.GetNames<TreeType>()[..^1]));
	return 2;
}
int ticks = args.Length > 1 ? int.Parse(args[1]) : 20;
// TickNumber lives on the agent so every handler sees the current tick during tree.Tick; the tree
// passes itself as sender because it is the root of the run.
for (agent.TickNumber = 0; agent.TickNumber < ticks; agent.TickNumber++)
	Console.WriteLine($"tick {agent.TickNumber}: {tree.Tick(agent, tree, null)}");
return 0;

/// <summary>The game's agent: one handler for each action and decorator the trees use.</summary>
class Agent : IAgent
{
	/// <summary>
	/// Each tick counts as 0.1 simulated seconds whatever the real frame time, so a 1-second Wait
	/// lasts about ten ticks.
	/// </summary>
	const float SecondsPerTick = 0.1f;
	public int TickNumber;
	public float Distance, Health;
	public bool Hit;
	/// <summary>
	/// Start times of the running Wait and of the running Duration, kept apart so one cannot
	/// overwrite the other.
	/// </summary>
	float waitStart, durationStart;

	BehaveResult Print(Tree sender, string node, string stringParameter, float floatParameter, BehaveResult result)
	{
		Console.WriteLine($"  {sender.Name} {node} \"{stringParameter}\" {floatParameter.ToString(CultureInfo.InvariantCulture)} -> {result}");
		return result;
	}

	BehaveResult Action(Tree sender, ActionType action, string s, float f) => Print(sender, action.ToString(), s, f, BehaveResult.Success);

	/// <summary>
	/// Decorators built on this answer Running while their condition holds and Failure once it
	/// doesn't; none of them answers Success.
	/// </summary>
	BehaveResult While(Tree sender, DecoratorType decorator, string s, float f, bool condition) =>
		Print(sender, decorator.ToString(), s, f, condition ? BehaveResult.Running : BehaveResult.Failure);

	/// <summary>True until seconds have passed on the simulated clock since the action's init.</summary>
	bool Counting(Tree sender, ref float start, float seconds)
	{
		// TickInit marks the first tick of a fresh run of the node, which restarts the count.
		// Example: with seconds 1 and init at tick 2, start is 0.2; at tick 7 elapsed is 0.5,
		// still counting, and at tick 13 it is 1.1, done.
		if (sender.TickInit) start = TickNumber * SecondsPerTick;
		return TickNumber * SecondsPerTick - start < seconds;
	}

	public BehaveResult TickStartAnimationAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.StartAnimation, s, f);
	public BehaveResult TickWalkRandomDirAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.WalkRandomDir, s, f);
	public BehaveResult TickWaitAction(Tree sender, string s, float f, IAgent agent, object data) =>
		Print(sender, "Wait", s, f, Counting(sender, ref waitStart, f) ? BehaveResult.Running : BehaveResult.Success);
	public BehaveResult TickStopAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.Stop, s, f);
	public BehaveResult TickRandomRotateAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.RandomRotate, s, f);
	public BehaveResult TickSeekPlayerAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.SeekPlayer, s, f);
	public BehaveResult TickAttackAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.Attack, s, f);
	public BehaveResult TickEvadePlayerAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.EvadePlayer, s, f);
	public BehaveResult TickDestroyAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.Destroy, s, f);
	public BehaveResult TickNotifyDeathAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.NotifyDeath, s, f);
	public BehaveResult TickAdjustExperienceAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.AdjustExperience, s, f);
	public BehaveResult TickDieEffectAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.DieEffect, s, f);
	public BehaveResult TickTauntAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.Taunt, s, f);
	public BehaveResult TickSendMessageAction(Tree sender, string s, float f, IAgent agent, object data) => Action(sender, ActionType.SendMessage, s, f);

	/// <summary>
	/// Duration runs for f seconds and then fails, where Wait succeeds.
	/// </summary>
	public BehaveResult TickDurationDecorator(Tree sender, string s, float f, IAgent agent, object data) =>
		While(sender, DecoratorType.Duration, s, f, Counting(sender, ref durationStart, f));
	public BehaveResult TickWhileAliveDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(sender, DecoratorType.WhileAlive, s, f, Health > 0);
	/// <summary>
	/// The two range checks are exact complements for one f: a distance equal to f counts as in
	/// range.
	/// </summary>
	public BehaveResult TickWhilePlayerNotInRangeDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(sender, DecoratorType.WhilePlayerNotInRange, s, f, Distance > f);
	public BehaveResult TickWhilePlayerInRangeDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(sender, DecoratorType.WhilePlayerInRange, s, f, Distance <= f);
	public BehaveResult TickWhileHealthDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(sender, DecoratorType.WhileHealth, s, f, Health >= f);
	public BehaveResult TickWhileNotHealthDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(sender, DecoratorType.WhileNotHealth, s, f, Health < f);
	public BehaveResult TickWhileNotHitDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(sender, DecoratorType.WhileNotHit, s, f, !Hit);

	/// <summary>
	/// Fallback for ids with no bound handler; answering Success lets the tree move past an
	/// unhandled action.
	/// </summary>
	public BehaveResult Tick(Tree sender, bool init)
	{
		Console.WriteLine($"  {sender.Name} id {sender.ActiveID} has no handler -> Success");
		return BehaveResult.Success;
	}

	public void Reset(Tree sender) => Console.WriteLine($"  {sender.Name} reset id {sender.ActiveID}");

	/// <summary>
	/// Rotates through the offered ids by tick: with three ids, tick 0 picks the first, tick 4 the
	/// second and tick 5 the third.
	/// </summary>
	public int SelectTopPriority(Tree sender, params int[] IDs) => IDs[TickNumber % IDs.Length];
}
