using Behave.Runtime;
using static BLBehaviourLibraryWildAngry;

namespace WildAngry.Tests;

/// <summary>
/// The game's agent as the tests play it: decorators and the animation bind through the trees'
/// own ReflectForwards, every other action falls back to Tick. Log holds, in order, each
/// decorator with its float parameter, each animation name and each other action's name.
/// </summary>
public class TestAgent : IAgent
{
	public float Distance = 50, Health = 1;
	public bool Hit;
	public readonly List<string> Log = new();

	BehaveResult While(DecoratorType decorator, float f, bool condition)
	{
		Log.Add(decorator + " " + f);
		return condition ? BehaveResult.Running : BehaveResult.Failure;
	}

	public BehaveResult TickWhileAliveDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhileAlive, f, Health > 0);
	public BehaveResult TickWhilePlayerNotInRangeDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhilePlayerNotInRange, f, Distance > f);
	public BehaveResult TickWhilePlayerInRangeDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhilePlayerInRange, f, Distance <= f);
	public BehaveResult TickWhileHealthDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhileHealth, f, Health >= f);
	public BehaveResult TickWhileNotHealthDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhileNotHealth, f, Health < f);
	public BehaveResult TickWhileNotHitDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.WhileNotHit, f, !Hit);
	public BehaveResult TickDurationDecorator(Tree sender, string s, float f, IAgent agent, object data) => While(DecoratorType.Duration, f, false);

	public virtual BehaveResult TickStartAnimationAction(Tree sender, string s, float f, IAgent agent, object data)
	{
		Log.Add(s);
		return BehaveResult.Success;
	}

	public virtual BehaveResult Tick(Tree sender, bool init)
	{
		Log.Add(((ActionType)sender.ActiveID).ToString());
		return BehaveResult.Success;
	}

	public virtual void Reset(Tree sender) => Log.Add("reset " + (ActionType)sender.ActiveID);

	public virtual int SelectTopPriority(Tree sender, params int[] IDs) => IDs[0];
}
