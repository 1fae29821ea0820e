using Behave.Runtime;
using static BLBehaviourLibraryWildAngry;

namespace WildAngry.Tests;

/// <summary>
/// The game's agent as the tests play it: decorators and the animation bind through the trees'
/// own ReflectForwards, every other action falls back to Tick, every reset to Reset.
/// </summary>
public class TestAgent : IAgent
{
	public float Distance = 50, Health = 1;
	public bool Hit;
	public string FailingAnimation;
	/// <summary>The answer to every priority choice; by default the first output.</summary>
	public int? Priority;
	/// <summary>Each decorator ticked, with its float parameter, e.g. "WhilePlayerNotInRange 20".</summary>
	public readonly List<string> Decorators = new();
	/// <summary>Each animation name and each other action ticked, in order.</summary>
	public readonly List<string> Actions = new();
	public readonly List<ActionType> Resets = new();

	BehaveResult While(DecoratorType decorator, float f, bool condition)
	{
		Decorators.Add(decorator + " " + f);
		return condition ? BehaveResult.Running : BehaveResult.Failure;
	}

	public BehaveResult TickWhileAliveDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhileAlive, f, Health > 0);
	public BehaveResult TickWhilePlayerNotInRangeDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhilePlayerNotInRange, f, Distance > f);
	public BehaveResult TickWhilePlayerInRangeDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhilePlayerInRange, f, Distance <= f);
	public BehaveResult TickWhileHealthDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhileHealth, f, Health >= f);
	public BehaveResult TickWhileNotHealthDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhileNotHealth, f, Health < f);
	public BehaveResult TickWhileNotHitDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhileNotHit, f, !Hit);
	public BehaveResult TickDurationDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.Duration, f, false);

	public BehaveResult TickStartAnimationAction(Tree sender, string s, float f, IAgent agent, object data)
	{
		Actions.Add(s);
		return s == FailingAnimation ? BehaveResult.Failure : BehaveResult.Success;
	}

	public BehaveResult Tick(Tree sender, bool init)
	{
		Actions.Add(((ActionType)sender.ActiveID).ToString());
		return BehaveResult.Success;
	}

	public void Reset(Tree sender) => Resets.Add((ActionType)sender.ActiveID);

	public int SelectTopPriority(Tree sender, params int[] IDs) => Priority ?? IDs[0];

	/// <summary>Builds the tree for this agent and ticks it as the host does.</summary>
	public TestAgent Run(TreeType type, int ticks = 6)
	{
		Tree tree = InstantiateTree(type, this);
		for (int i = 0; i < ticks; i++)
			tree.Tick(this, tree, null);
		return this;
	}
}
