/*
 * Checks each animal's whole behaviour by running a TestAgent set up for one situation (far, near,
 * weak, dead or hit) and comparing the opening actions or decorators it logged. Run ticks the tree
 * six times unless told otherwise, and only the start of each log is compared. The chase and evade
 * cases build a single subtree and tick it directly, to pin down order within a tick and which
 * actions get reset.
 */
using static BLBehaviourLibraryWildAngry;

namespace WildAngry.Tests;

/// <summary>Each animal's behaviour tree, with its subtrees, ticked as the host ticks it.</summary>
public class BehaviourTests
{
	/// <summary>
	/// Compares only the first expected.Length entries; a shorter log fails because Take then
	/// yields fewer items.
	/// </summary>
	static void AssertStarts(string[] expected, List<string> actual) => Assert.Equal(expected, actual.Take(expected.Length));

	[Fact]
	public void TigerWandersChasesEvadesDiesAndJumpsWhenHit()
	{
		const TreeType tiger = TreeType.WILD_TigerBehaviour;
		AssertStarts(["Stop", "Idle", "Wait"], new TestAgent { Distance = 50 }.Run(tiger).Actions);
		AssertStarts(["Stop", "Trot", "SeekPlayer", "Stop", "Attack"], new TestAgent { Distance = 2 }.Run(tiger).Actions);
		AssertStarts(["Run", "EvadePlayer"], new TestAgent { Distance = 2, Health = 0.2f }.Run(tiger).Actions);
		AssertStarts(["Stop", "Death", "DieEffect", "NotifyDeath", "AdjustExperience"], new TestAgent { Health = 0 }.Run(tiger).Actions);
		AssertStarts(["Run_Jump"], new TestAgent { Hit = true }.Run(tiger).Actions);
	}

	[Fact]
	public void PantherChecksItsCloseWanderBeforeChasing()
	{
		const TreeType panther = TreeType.WILD_PantherBehaviour;
		AssertStarts(["Stop", "Idle", "Wait"], new TestAgent { Distance = 50 }.Run(panther).Actions);
		var near = new TestAgent { Distance = 2 }.Run(panther);
		// At distance 2 the far check (2 > 20) fails, then the close-wander check (2 > 10) fails,
		// and only then does the in-range check (2 <= 10) pass.
		Assert.Equal(["WhilePlayerNotInRange 20", "WhilePlayerNotInRange 10", "WhilePlayerInRange 10"], near.Decorators.Where(d => d.StartsWith("WhilePlayer")).Take(3));
		AssertStarts(["Trot", "SeekPlayer"], near.Actions);
		AssertStarts(["Run", "EvadePlayer"], new TestAgent { Distance = 2, Health = 0.2f }.Run(panther).Actions);
		AssertStarts(["Stop", "Death", "DieEffect", "NotifyDeath", "AdjustExperience"], new TestAgent { Health = 0 }.Run(panther).Actions);
		AssertStarts(["Run_Jump"], new TestAgent { Hit = true }.Run(panther).Actions);
	}

	[Fact]
	public void FeralPigStaysCalmUntilHitThenTurnsAngry()
	{
		const TreeType pig = TreeType.WILD_FeralPigBehaviour;
		// Far, near and dead alike give the idle start, and WhileAlive 0 is never ticked, so the
		// angry branch stays closed until the pig is hit.
		foreach (var calm in new[] { new TestAgent { Distance = 50 }, new TestAgent { Distance = 2 }, new TestAgent { Health = 0 } })
		{
			AssertStarts(["Stop", "Idle", "Wait"], calm.Run(pig).Actions);
			Assert.DoesNotContain("WhileAlive 0", calm.Decorators);
		}
		var hit = new TestAgent { Hit = true }.Run(pig);
		AssertStarts(["P_Jump", "SendMessage"], hit.Actions);
		Assert.Equal(["WhileNotHit 0", "WhileAlive 0", "WhileNotHit 0", "WhileAlive 0"], hit.Decorators.Take(4));
	}

	[Fact]
	public void BearWandersChasesAndDies()
	{
		const TreeType bear = TreeType.WILD_BearBehaviour;
		AssertStarts(["Stop", "B_Idle", "Wait"], new TestAgent { Distance = 50 }.Run(bear).Actions);
		AssertStarts(["Stop", "B_Walk", "SeekPlayer", "Stop", "B_Attack_1"], new TestAgent { Distance = 2 }.Run(bear).Actions);
		AssertStarts(["Stop", "B_Death", "DieEffect", "NotifyDeath", "AdjustExperience"], new TestAgent { Health = 0 }.Run(bear).Actions);
	}

	[Theory]
	[InlineData(TreeType.WILD_PantherChase)]
	[InlineData(TreeType.WILD_TigerChase)]
	[InlineData(TreeType.WILD_FeralPigChase)]
	[InlineData(TreeType.WILD_BearChase)]
	public void ChaseStartsTheAttackInTheTickThatReachesThePlayer(TreeType chase)
	{
		var agent = new TestAgent { Distance = 2 };
		Behave.Runtime.Tree tree = InstantiateTree(chase, agent);
		// The loop stops after the tick that first logs SeekPlayer, so a Stop right behind it must
		// come from that same tick.
		for (int i = 0; i < 3 && !agent.Actions.Contains("SeekPlayer"); i++)
			tree.Tick(agent, tree, null);
		Assert.Equal(["SeekPlayer", "Stop"], agent.Actions.SkipWhile(a => a != "SeekPlayer").Take(2));
	}

	[Fact]
	public void EvadeThatFailsToRunNeverResetsTheEvadeItDidNotStart()
	{
		// One tick with the Run animation failing: the evade sequence stops at Run, and
		// EvadePlayer, never started, must not be reset.
		var agent = new TestAgent { FailingAnimation = "Run" }.Run(TreeType.WILD_PantherEvade, 1);
		Assert.Equal(["Run"], agent.Actions);
		Assert.DoesNotContain(ActionType.EvadePlayer, agent.Resets);
	}
}
