/*
 * Checks the runtime rules every generated tree shares, mostly by driving StartAnimation directly
 * through TickAgent and ResetAgent as a parent would. Recorder logs what falls back to the agent,
 * and its subclasses offer the full form, the short form or the property form of a handler, or a
 * look-alike with the wrong return type, to show which one ReflectForwards binds. Other tests
 * cover hand-set forwards and their error lines, the once-per-run init, resuming and resetting a
 * running tree, the id ranges, the state a tree reports after a tick, and how a priority answer
 * picks a branch.
 */
using Behave.Runtime;
using static BLBehaviourLibraryWildAngry;

namespace WildAngry.Tests;

/// <summary>
/// The rules every tree shares: how it binds the agent's handlers, runs and resets an action,
/// classifies ids, reports its state and follows a priority choice.
/// </summary>
public class RuntimeTests
{
	/// <summary>
	/// Unknown is left out because InstantiateTree builds no tree for it.
	/// </summary>
	internal static readonly TreeType[] AllTrees = Enum.GetValues<TreeType>().Where(t => t != TreeType.Unknown).ToArray();
	const int StartAnimation = (int)ActionType.StartAnimation;

	/// <summary>An agent that logs what reaches it, by sender and id where the tree falls back to it.</summary>
	public class Recorder : IAgent
	{
		public readonly List<string> Log = new();
		/// <summary>
		/// InitAnswer answers only the init handlers; Answer answers tick handlers and the Tick
		/// fallback.
		/// </summary>
		public BehaveResult InitAnswer = BehaveResult.Success, Answer = BehaveResult.Success;

		public BehaveResult Record(string entry, BehaveResult answer)
		{
			Log.Add(entry);
			return answer;
		}

		public BehaveResult Tick(Tree sender, bool init) => Record($"{sender.Name} tick {sender.ActiveID}" + (init ? " init" : ""), Answer);
		public void Reset(Tree sender) => Log.Add($"{sender.Name} reset {sender.ActiveID}");
		public int SelectTopPriority(Tree sender, params int[] IDs) => IDs[0];
	}

	/// <summary>
	/// Offers both a full and a short tick handler; the expected "full tick" shows that the full
	/// form wins.
	/// </summary>
	public class FullForm : Recorder
	{
		public BehaveResult InitStartAnimationAction(Tree sender, string s, float f, IAgent agent, object data) => Record("full init", InitAnswer);
		public BehaveResult TickStartAnimationAction(Tree sender, string s, float f, IAgent agent, object data) => Record("full tick", Answer);
		public void ResetStartAnimationAction(Tree sender, string s, float f, IAgent agent, object data) => Log.Add("full reset");
		public BehaveResult TickStartAnimationAction(Tree sender) => Record("short tick", Answer);
	}

	public class ShortForm : Recorder
	{
		public BehaveResult InitStartAnimationAction(Tree sender) => Record("short init", InitAnswer);
		public BehaveResult TickStartAnimationAction(Tree sender) => Record("short tick", Answer);
		public void ResetStartAnimationAction(Tree sender) => Log.Add("short reset");
	}

	/// <summary>
	/// The getter serves as the tick handler and the setter as the reset handler; there is no init,
	/// so only two entries are logged.
	/// </summary>
	public class PropertyForm : Recorder
	{
		public BehaveResult StartAnimationAction { get => Record("property tick", Answer); set => Log.Add("property reset"); }
	}

	/// <summary>
	/// Names match but return types don't, so neither is bound and both calls fall back to the
	/// agent with id 1.
	/// </summary>
	public class WrongReturnType : Recorder
	{
		public void TickStartAnimationAction(Tree sender, string s, float f, IAgent agent, object data) => Log.Add("wrong tick");
		public BehaveResult ResetStartAnimationAction(Tree sender) => Record("wrong reset", Answer);
	}

	/// <summary>Ticks and resets StartAnimation as a parent tree does, and returns what reached the agent.</summary>
	static string Step(Tree tree, Recorder agent)
	{
		// Clears the log so the result covers one tick-with-init and one reset only.
		agent.Log.Clear();
		tree.TickAgent(agent, StartAnimation, true, tree, "", 0, null);
		tree.ResetAgent(agent, StartAnimation, tree, "", 0, null);
		return tree.Name + ": " + string.Join(", ", agent.Log);
	}

	static string Built(TreeType type, Recorder agent) => Step(InstantiateTree(type, agent), agent);

	[Fact]
	public void BuildingATreeBindsTheFullFormThenTheShortFormThenTheProperty()
	{
		foreach (TreeType type in AllTrees)
		{
			string name = type.ToString().Replace("WILD_", "WILD.");
			Assert.Equal(name + ": full init, full tick, full reset", Built(type, new FullForm()));
			Assert.Equal(name + ": short init, short tick, short reset", Built(type, new ShortForm()));
			Assert.Equal(name + ": property tick, property reset", Built(type, new PropertyForm()));
			Assert.Equal($"{name}: {name} tick 1 init, {name} reset 1", Built(type, new WrongReturnType()));
		}
	}

	[Fact]
	public void ForwardsSetByHandReplaceTheOtherFormsAndResetForwardsUnbindsAll()
	{
		TextWriter error = Console.Error;
		try
		{
			foreach (TreeType type in AllTrees)
			{
				var agent = new ShortForm();
				Tree tree = InstantiateTree(type, agent);
				// Forwards set by hand replace the short-form handlers that reflection bound when
				// the tree was built.
				tree.SetInitForward(StartAnimation, (TickForward)((s, p, f, a, d) => agent.Record("hand init", BehaveResult.Success)));
				tree.SetTickForward(StartAnimation, (TickForward)((s, p, f, a, d) => agent.Record("hand tick", BehaveResult.Success)));
				tree.SetResetForward(StartAnimation, (ResetForward)((s, p, f, a, d) => agent.Log.Add("hand reset")));
				Assert.Equal(tree.Name + ": hand init, hand tick, hand reset", Step(tree, agent));

				// Setting again replaces the previous hand forwards, including with a different
				// delegate form.
				tree.SetInitForward(StartAnimation, (TickForwardShort)(s => agent.Record("hand short init", BehaveResult.Success)));
				tree.SetTickForward(StartAnimation, (TickForwardProperty)(() => agent.Record("hand property tick", BehaveResult.Success)));
				tree.SetResetForward(StartAnimation, (ResetForwardProperty)(v => agent.Log.Add("hand property reset")));
				Assert.Equal(tree.Name + ": hand short init, hand property tick, hand property reset", Step(tree, agent));

				var log = new StringWriter();
				Console.SetError(log);
				// Id 99 is neither an action nor a decorator, so each of the eight calls writes
				// one error line to the redirected Console.Error.
				tree.SetInitForward(99, (TickForward)((s, p, f, a, d) => BehaveResult.Failure));
				tree.SetInitForward(99, (TickForwardShort)(s => BehaveResult.Failure));
				tree.SetTickForward(99, (TickForward)((s, p, f, a, d) => BehaveResult.Failure));
				tree.SetTickForward(99, (TickForwardShort)(s => BehaveResult.Failure));
				tree.SetTickForward(99, (TickForwardProperty)(() => BehaveResult.Failure));
				tree.SetResetForward(99, (ResetForward)((s, p, f, a, d) => { }));
				tree.SetResetForward(99, (ResetForwardShort)(s => { }));
				tree.SetResetForward(99, (ResetForwardProperty)(v => { }));
				Console.SetError(error);
				string Line(string kind) => $"Unable to register {kind} forward for ID 99 - IsAction: False, IsDecorator: False.";
				Assert.Equal([Line("init"), Line("init"), Line("tick"), Line("tick"), Line("tick"), Line("reset"), Line("reset"), Line("reset")],
					log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
				// Ticking an id the tree does not know still answers Success.
				Assert.Equal(BehaveResult.Success, tree.TickAgent(agent, 99, true, tree, "", 0, null));

				// ResetForwards unbinds the reflected handlers as well, so StartAnimation falls
				// back to the agent again.
				tree.ResetForwards();
				Assert.Equal($"{tree.Name}: {tree.Name} tick 1 init, {tree.Name} reset 1", Step(tree, agent));
			}
		}
		finally
		{
			// Restores the error writer even when an assertion throws midway.
			Console.SetError(error);
		}
	}

	[Fact]
	public void InitHandlerRunsOncePerRunAndItsFailureFailsTheAction()
	{
		// Tick answers Running twice, then Success: the init runs once for the first run and the
		// reset follows the Success. The fourth tick starts a new run with a new init, which
		// matches the logged order.
		var agent = new FullForm { Answer = BehaveResult.Running };
		Tree tree = InstantiateTree(TreeType.WILD_TigerHit, agent);
		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		agent.Answer = BehaveResult.Success;
		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(["full init", "full tick", "full tick", "full tick", "full reset", "full init", "full tick", "full reset"], agent.Log);

		// C0T12 (FeralPigBehaviour) and C0T19 (BearBehaviour) test an init's answer against Running, not Failure.
		foreach (TreeType type in AllTrees.Except([TreeType.WILD_FeralPigBehaviour, TreeType.WILD_BearBehaviour]))
		{
			// A failing init makes TickAgent return Failure without calling the tick or reset
			// handler.
			agent = new FullForm { InitAnswer = BehaveResult.Failure };
			tree = InstantiateTree(type, agent);
			Assert.Equal(BehaveResult.Failure, tree.TickAgent(agent, StartAnimation, true, tree, "", 0, null));
			Assert.Equal(tree.Name + ": full init", tree.Name + ": " + string.Join(", ", agent.Log));
		}
	}

	[Fact]
	public void RunningTreeResumesWithoutInitUntilResetAndSubtreesDispatchThroughTheParent()
	{
		// Recorder has no handlers, so every node falls back to its Tick and keeps the tree
		// Running.
		var agent = new Recorder { Answer = BehaveResult.Running };
		Tree tree = InstantiateTree(TreeType.WILD_PantherBehaviour, agent);
		// WhileAlive, WhileNotHit and WhilePlayerNotInRange in the panther's tree, then Stop in its wander subtree.
		string[] Ticks(string init) => [.. new[] { 17, 22, 18, 4 }.Select(id => $"WILD.PantherBehaviour tick {id}{init}")];

		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		// The first tick carries init on each node; the second resumes the same nodes without it.
		Assert.Equal([.. Ticks(" init"), .. Ticks("")], agent.Log);

		agent.Log.Clear();
		tree.Reset(agent, tree, null);
		// The second Reset logs nothing more, so resetting an idle tree is a no-op.
		tree.Reset(agent, tree, null);
		Assert.Equal([.. new[] { 17, 22, 18, 4 }.Select(id => $"WILD.PantherBehaviour reset {id}")], agent.Log);

		agent.Log.Clear();
		tree.Tick(agent, tree, null);
		// After the reset, the next tick starts over with init.
		Assert.Equal(Ticks(" init"), agent.Log);
	}

	[Fact]
	public void IdsSplitIntoActionsAndDecorators()
	{
		// Ids 1 to 15 are actions and 16 to 23 decorators; 0 and 24 are neither.
		Assert.All(Enumerable.Range(1, 15), id => Assert.True(IsAction(id) && !IsDecorator(id)));
		Assert.All(Enumerable.Range(16, 8), id => Assert.True(IsDecorator(id) && !IsAction(id)));
		Assert.All(new[] { 0, 24 }, id => Assert.False(IsAction(id) || IsDecorator(id)));
	}

	[Fact]
	public void TreeReportsWhatItTickedWhenAndInWhichContext()
	{
		var agent = new TestAgent();
		Tree tree = InstantiateTree(TreeType.WILD_PantherBehaviour, agent);
		float before = Resources.Time;
		tree.Tick(agent, tree, null);
		Assert.Equal(["Stop"], agent.Actions); // the agent named the action from ActiveID during the call
		// Once the tick returns, ActiveID is back to -1, while LastTicked, LastTickedAction and
		// LastTickedDecorator keep what ran.
		Assert.Equal(-1, tree.ActiveID);
		Assert.Equal((int)ActionType.Stop, tree.LastTickedAction);
		Assert.Equal((int)DecoratorType.WhilePlayerNotInRange, tree.LastTickedDecorator);
		Assert.Equal((int)ActionType.Stop, tree.LastTicked);
		// LastTickTime is read from Resources.Time during the tick, so it lies between the two
		// readings.
		Assert.InRange(tree.LastTickTime, before, Resources.Time);
		Assert.Equal(ContextType.WhileNotHitSeq, (ContextType)tree.ActiveContext);

		float first = tree.LastTickTime;
		agent.Hit = true;
		// By the second tick after Hit is set, the tree has switched to the hit sequence and its
		// Run_Jump animation.
		tree.Tick(agent, tree, null);
		tree.Tick(agent, tree, null);
		Assert.True(tree.LastTickTime >= first);
		Assert.Equal("Run_Jump", agent.Actions.Last());
		Assert.Equal(ContextType.HitSeq, (ContextType)tree.ActiveContext);
	}

	[Theory]
	[InlineData(TreeType.WILD_PantherWander, "Walk")]
	[InlineData(TreeType.WILD_TigerWander, "Walk")]
	[InlineData(TreeType.WILD_FeralPigWander, "Walk")]
	[InlineData(TreeType.WILD_PantherWanderClose, "Run")]
	[InlineData(TreeType.WILD_BearWander, "B_Walk")]
	public void PriorityAnswerPicksTheBranchAndAnAnswerOutsideTheOutputsFails(TreeType wander, string thirdOutputStart)
	{
		// One tick each: an answer of 0 takes the branch starting with Stop, and 2 the third
		// branch.
		Assert.Equal("Stop", new TestAgent { Priority = 0 }.Run(wander, 1).Actions.Single());
		Assert.Equal(thirdOutputStart, new TestAgent { Priority = 2 }.Run(wander, 1).Actions.Single());

		// An answer that matches none of the outputs fails the choice before any action runs.
		var agent = new TestAgent { Priority = 7 };
		Tree tree = InstantiateTree(wander, agent);
		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		Assert.Empty(agent.Actions);
	}
}
