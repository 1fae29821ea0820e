/*
 * Drives one behaviour tree by hand: sequences, decorators and references to other trees, all
 * linked through numbered TickN and ResetN method pairs. Each TickN runs one node for one tick and
 * returns Success, Failure or Running. Each node sets its rstN flag when ticked, and its ResetN
 * clears that node's state and cascades to its children only while the flag is set. Decorators
 * pass a numeric id, an init flag and a float to sender.TickAgent, and activeContext records which
 * context the most recent tick ran in. No method here calls Tick4, so the shown hierarchy starts
 * there: Tick4 → Tick6 → Tick13 → Tick12 → Tick2, with Tick14 and Tick5 as later siblings.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T3 : Tree
{
	/// <summary>
	/// Sets every forwarding field of the tree to null. The fields come in groups of eight, one per
	/// prefix variant of the same name.
	/// </summary>
	public override void ResetForwards()
	{
		// The first 96 assignments cover twelve A-prefixed names in eight variants each.
		AIFStartAnimation = null;
		AIFSStartAnimation = null;
		ATFStartAnimation = null;
		ATFSStartAnimation = null;
		ATFPStartAnimation = null;
		ARFStartAnimation = null;
		ARFSStartAnimation = null;
		ARFPStartAnimation = null;
		AIFWalkRandomDir = null;
		AIFSWalkRandomDir = null;
		ATFWalkRandomDir = null;
		ATFSWalkRandomDir = null;
		ATFPWalkRandomDir = null;
		ARFWalkRandomDir = null;
		ARFSWalkRandomDir = null;
		ARFPWalkRandomDir = null;
		AIFWait = null;
		AIFSWait = null;
		ATFWait = null;
		ATFSWait = null;
		ATFPWait = null;
		ARFWait = null;
		ARFSWait = null;
		ARFPWait = null;
		AIFStop = null;
		AIFSStop = null;
		ATFStop = null;
		ATFSStop = null;
		ATFPStop = null;
		ARFStop = null;
		ARFSStop = null;
		ARFPStop = null;
		AIFRandomRotate = null;
		AIFSRandomRotate = null;
		ATFRandomRotate = null;
		ATFSRandomRotate = null;
		ATFPRandomRotate = null;
		ARFRandomRotate = null;
		ARFSRandomRotate = null;
		ARFPRandomRotate = null;
		AIFSeekPlayer = null;
		AIFSSeekPlayer = null;
		ATFSeekPlayer = null;
		ATFSSeekPlayer = null;
		ATFPSeekPlayer = null;
		ARFSeekPlayer = null;
		ARFSSeekPlayer = null;
		ARFPSeekPlayer = null;
		AIFAttack = null;
		AIFSAttack = null;
		ATFAttack = null;
		ATFSAttack = null;
		ATFPAttack = null;
		ARFAttack = null;
		ARFSAttack = null;
		ARFPAttack = null;
		AIFEvadePlayer = null;
		AIFSEvadePlayer = null;
		ATFEvadePlayer = null;
		ATFSEvadePlayer = null;
		ATFPEvadePlayer = null;
		ARFEvadePlayer = null;
		ARFSEvadePlayer = null;
		ARFPEvadePlayer = null;
		AIFDestroy = null;
		AIFSDestroy = null;
		ATFDestroy = null;
		ATFSDestroy = null;
		ATFPDestroy = null;
		ARFDestroy = null;
		ARFSDestroy = null;
		ARFPDestroy = null;
		AIFNotifyDeath = null;
		AIFSNotifyDeath = null;
		ATFNotifyDeath = null;
		ATFSNotifyDeath = null;
		ATFPNotifyDeath = null;
		ARFNotifyDeath = null;
		ARFSNotifyDeath = null;
		ARFPNotifyDeath = null;
		AIFAdjustExperience = null;
		AIFSAdjustExperience = null;
		ATFAdjustExperience = null;
		ATFSAdjustExperience = null;
		ATFPAdjustExperience = null;
		ARFAdjustExperience = null;
		ARFSAdjustExperience = null;
		ARFPAdjustExperience = null;
		AIFDieEffect = null;
		AIFSDieEffect = null;
		ATFDieEffect = null;
		ATFSDieEffect = null;
		ATFPDieEffect = null;
		ARFDieEffect = null;
		ARFSDieEffect = null;
		ARFPDieEffect = null;
		// The last 56 assignments cover seven D-prefixed names in the same eight variants.
		DIFDuration = null;
		DIFSDuration = null;
		DTFDuration = null;
		DTFSDuration = null;
		DTFPDuration = null;
		DRFDuration = null;
		DRFSDuration = null;
		DRFPDuration = null;
		DIFWhileAlive = null;
		DIFSWhileAlive = null;
		DTFWhileAlive = null;
		DTFSWhileAlive = null;
		DTFPWhileAlive = null;
		DRFWhileAlive = null;
		DRFSWhileAlive = null;
		DRFPWhileAlive = null;
		DIFWhilePlayerNotInRange = null;
		DIFSWhilePlayerNotInRange = null;
		DTFWhilePlayerNotInRange = null;
		DTFSWhilePlayerNotInRange = null;
		DTFPWhilePlayerNotInRange = null;
		DRFWhilePlayerNotInRange = null;
		DRFSWhilePlayerNotInRange = null;
		DRFPWhilePlayerNotInRange = null;
		DIFWhilePlayerInRange = null;
		DIFSWhilePlayerInRange = null;
		DTFWhilePlayerInRange = null;
		DTFSWhilePlayerInRange = null;
		DTFPWhilePlayerInRange = null;
		DRFWhilePlayerInRange = null;
		DRFSWhilePlayerInRange = null;
		DRFPWhilePlayerInRange = null;
		DIFWhileHealth = null;
		DIFSWhileHealth = null;
		DTFWhileHealth = null;
		DTFSWhileHealth = null;
		DTFPWhileHealth = null;
		DRFWhileHealth = null;
		DRFSWhileHealth = null;
		DRFPWhileHealth = null;
		DIFWhileNotHealth = null;
		DIFSWhileNotHealth = null;
		DTFWhileNotHealth = null;
		DTFSWhileNotHealth = null;
		DTFPWhileNotHealth = null;
		DRFWhileNotHealth = null;
		DRFSWhileNotHealth = null;
		DRFPWhileNotHealth = null;
		DIFWhileNotHit = null;
		DIFSWhileNotHit = null;
		DTFWhileNotHit = null;
		DTFSWhileNotHit = null;
		DTFPWhileNotHit = null;
		DRFWhileNotHit = null;
		DRFSWhileNotHit = null;
		DRFPWhileNotHit = null;
	}
	/// <summary>
	/// Wraps the tree held in ref0; Tick1, Tick3, Tick5, Tick14 and Tick16 work the same way for
	/// their own ref fields. A finished result resets the wrapped tree before it is returned, so
	/// the next tick starts that tree over.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// Marks the node as dirty, so that a later Reset0 from a parent actually resets ref0.
		rst0 = true;
		BehaveResult behaveResult = ref0.Tick(agent, sender, data);
		// Runs after the child's tick, so it overrides any context that a parent sequence set
		// earlier in the same tick.
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref0.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset0(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset0(agent, sender, data);
			return BehaveResult.Failure;
		// On Running nothing is reset, so ref0 resumes where it stopped on the next tick.
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref0 only when ref0 has been ticked since the last reset. This lets parents call it
	/// freely, any number of times, without resetting the child twice.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		if (rst0)
		{
			ref0.Reset(agent, sender, data);
			rst0 = false;
		}
	}

	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		BehaveResult behaveResult = ref1.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref1.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset1(IAgent agent, Tree sender, object data)
	{
		if (rst1)
		{
			ref1.Reset(agent, sender, data);
			rst1 = false;
		}
	}

	/// <summary>
	/// Sequence of Tick7, Tick15 and Tick9. Each tick runs only the child at idx2, so a successful
	/// child hands over to the next one on the following tick, not the same one.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		// Set before the child runs; a reference child such as Tick0 or Tick16 replaces it with
		// its own context during this tick.
		activeContext = BLBehaviourLibraryWildAngry.ContextType.WhileNotHitSeq;
		BehaveResult behaveResult;
		switch (idx2)
		{
		case 0:
			behaveResult = Tick7(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick15(agent, sender, data);
			break;
		case 2:
			behaveResult = Tick9(agent, sender, data);
			break;
		// If idx2 is already past the last child, the sequence resets and reports Success without
		// ticking anything.
		default:
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			// For example, Tick7 succeeds: idx2 goes from 0 to 1 and the result is Running. When
			// Tick9 succeeds, idx2 becomes 3, which ends the sequence with Success.
			idx2++;
			if (idx2 >= 3)
			{
				Reset2(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		// Any child failure fails the whole sequence and rewinds it to the first child.
		case BehaveResult.Failure:
			Reset2(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Rewinds the index and resets all three children. Each child's own guard skips it if it was
	/// never ticked.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		if (rst2)
		{
			idx2 = 0;
			Reset7(agent, sender, data);
			Reset15(agent, sender, data);
			Reset9(agent, sender, data);
			rst2 = false;
		}
	}

	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		BehaveResult behaveResult = ref3.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref3.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (rst3)
		{
			ref3.Reset(agent, sender, data);
			rst3 = false;
		}
	}

	/// <summary>
	/// Sequence of Tick6, then Tick5, with the same one-child-per-tick stepping as Tick2. Unlike
	/// Tick2 and Tick13, it leaves activeContext untouched.
	/// </summary>
	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		BehaveResult behaveResult;
		switch (idx4)
		{
		case 0:
			behaveResult = Tick6(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick5(agent, sender, data);
			break;
		default:
			Reset4(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			idx4++;
			if (idx4 >= 2)
			{
				Reset4(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset4(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset4(IAgent agent, Tree sender, object data)
	{
		if (rst4)
		{
			// Children are reset in the order they are ticked, Tick6 before Tick5.
			idx4 = 0;
			Reset6(agent, sender, data);
			Reset5(agent, sender, data);
			rst4 = false;
		}
	}

	private BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		rst5 = true;
		BehaveResult behaveResult = ref5.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref5.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset5(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset5(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset5(IAgent agent, Tree sender, object data)
	{
		if (rst5)
		{
			ref5.Reset(agent, sender, data);
			rst5 = false;
		}
	}

	/// <summary>
	/// Decorator with id 17 and value 0f around Tick13; every decorator method below follows this
	/// pattern. Decorator Success ticks the child, and a finished child finishes the decorator.
	/// Decorator Failure ends the node with Success without ticking the child. Any other result
	/// still ticks the child, but a finished child is only reset, not reported, so it restarts
	/// while the decorator keeps running.
	/// </summary>
	private BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		rst6 = true;
		// init6 is true on the first tick after a reset and false after any tick that returns
		// Running. This tells TickAgent whether the decorator is starting fresh.
		BehaveResult behaveResult = sender.TickAgent(agent, 17, init6, sender, string.Empty, 0f, data);
		// Records on the tree which decorator id was ticked last.
		sender.LastTickedDecorator = 17;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick13(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset6(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset6(agent, sender, data);
				return BehaveResult.Failure;
			}
			// The child is still running, so the node stays running and later ticks are no longer
			// initial.
			init6 = false;
			return BehaveResult.Running;
		// A failing decorator is mapped to Success, so the parent sequence moves on instead of
		// failing.
		case BehaveResult.Failure:
			Reset6(agent, sender, data);
			return BehaveResult.Success;
		}
		// Decorator still running: the child is ticked, and if it completes, only the child is
		// reset. The decorator node itself stays active.
		switch (Tick13(agent, sender, data))
		{
		case BehaveResult.Success:
		case BehaveResult.Failure:
			Reset13(agent, sender, data);
			break;
		}
		init6 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init6 to true and passes the same id and value to ResetAgent that were used for
	/// ticking, then resets Tick13.
	/// </summary>
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		if (rst6)
		{
			init6 = true;
			sender.ResetAgent(agent, 17, sender, string.Empty, 0f, data);
			Reset13(agent, sender, data);
			rst6 = false;
		}
	}

	/// <summary>
	/// Decorator with id 18 and value 20f around the ref0 wrapper. Tick15 uses the same id 18 with
	/// 10f and its own init15 flag.
	/// </summary>
	private BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		rst7 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 18, init7, sender, string.Empty, 20f, data);
		sender.LastTickedDecorator = 18;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick0(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset7(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset7(agent, sender, data);
				return BehaveResult.Failure;
			}
			init7 = false;
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset7(agent, sender, data);
			return BehaveResult.Success;
		}
		// While decorator 18 runs, Tick0 is restarted each time it succeeds or fails, so the ref0
		// tree can repeat within one activation.
		switch (Tick0(agent, sender, data))
		{
		case BehaveResult.Success:
		case BehaveResult.Failure:
			Reset0(agent, sender, data);
			break;
		}
		init7 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// The float given to ResetAgent matches the one used in Tick7's TickAgent call.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		if (rst7)
		{
			init7 = true;
			sender.ResetAgent(agent, 18, sender, string.Empty, 20f, data);
			Reset0(agent, sender, data);
			rst7 = false;
		}
	}

	/// <summary>
	/// Sequence of Tick10, then Tick11, one child per tick. It sets no activeContext of its own, so
	/// the context comes from ref1 or ref3.
	/// </summary>
	private BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		rst8 = true;
		BehaveResult behaveResult;
		switch (idx8)
		{
		case 0:
			behaveResult = Tick10(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick11(agent, sender, data);
			break;
		default:
			Reset8(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			idx8++;
			if (idx8 >= 2)
			{
				Reset8(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset8(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset8(IAgent agent, Tree sender, object data)
	{
		if (rst8)
		{
			// Rewinding to 0 means the next Tick8 begins again with Tick10.
			idx8 = 0;
			Reset10(agent, sender, data);
			Reset11(agent, sender, data);
			rst8 = false;
		}
	}

	/// <summary>
	/// Decorator with id 19 and value 10f around the Tick8 sequence. It is the third step of Tick2.
	/// </summary>
	private BehaveResult Tick9(IAgent agent, Tree sender, object data)
	{
		rst9 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 19, init9, sender, string.Empty, 10f, data);
		sender.LastTickedDecorator = 19;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick8(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset9(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset9(agent, sender, data);
				return BehaveResult.Failure;
			}
			init9 = false;
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset9(agent, sender, data);
			return BehaveResult.Success;
		}
		// Tick8 finishing while the decorator is still running resets Tick8, so both of its
		// children run again in order.
		switch (Tick8(agent, sender, data))
		{
		case BehaveResult.Success:
		case BehaveResult.Failure:
			Reset8(agent, sender, data);
			break;
		}
		init9 = false;
		return BehaveResult.Running;
	}

	private void Reset9(IAgent agent, Tree sender, object data)
	{
		if (rst9)
		{
			init9 = true;
			sender.ResetAgent(agent, 19, sender, string.Empty, 10f, data);
			Reset8(agent, sender, data);
			rst9 = false;
		}
	}

	/// <summary>
	/// Decorator with id 20 and value 0.8f around the ref1 wrapper. It is the first step of Tick8.
	/// </summary>
	private BehaveResult Tick10(IAgent agent, Tree sender, object data)
	{
		rst10 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 20, init10, sender, string.Empty, 0.8f, data);
		sender.LastTickedDecorator = 20;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick1(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset10(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset10(agent, sender, data);
				return BehaveResult.Failure;
			}
			init10 = false;
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset10(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (Tick1(agent, sender, data))
		{
		case BehaveResult.Success:
		case BehaveResult.Failure:
			Reset1(agent, sender, data);
			break;
		}
		init10 = false;
		return BehaveResult.Running;
	}

	private void Reset10(IAgent agent, Tree sender, object data)
	{
		if (rst10)
		{
			init10 = true;
			sender.ResetAgent(agent, 20, sender, string.Empty, 0.8f, data);
			Reset1(agent, sender, data);
			rst10 = false;
		}
	}

	/// <summary>
	/// Decorator with id 21 and value 0.8f around the ref3 wrapper. It is the second step of Tick8.
	/// </summary>
	private BehaveResult Tick11(IAgent agent, Tree sender, object data)
	{
		rst11 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 21, init11, sender, string.Empty, 0.8f, data);
		sender.LastTickedDecorator = 21;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick3(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset11(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset11(agent, sender, data);
				return BehaveResult.Failure;
			}
			init11 = false;
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset11(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (Tick3(agent, sender, data))
		{
		case BehaveResult.Success:
		case BehaveResult.Failure:
			Reset3(agent, sender, data);
			break;
		}
		init11 = false;
		return BehaveResult.Running;
	}

	private void Reset11(IAgent agent, Tree sender, object data)
	{
		if (rst11)
		{
			init11 = true;
			sender.ResetAgent(agent, 21, sender, string.Empty, 0.8f, data);
			Reset3(agent, sender, data);
			rst11 = false;
		}
	}

	/// <summary>
	/// Decorator with id 22 and value 0f around the Tick2 sequence. For example, if id 22 fails on
	/// a tick, Reset12 rewinds Tick2 and Success is returned. Tick13 then advances to Tick14 on its
	/// next tick.
	/// </summary>
	private BehaveResult Tick12(IAgent agent, Tree sender, object data)
	{
		rst12 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 22, init12, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 22;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick2(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset12(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset12(agent, sender, data);
				return BehaveResult.Failure;
			}
			init12 = false;
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset12(agent, sender, data);
			return BehaveResult.Success;
		}
		// Tick2 completing while id 22 is still running resets Tick2, so its three steps start
		// over from Tick7.
		switch (Tick2(agent, sender, data))
		{
		case BehaveResult.Success:
		case BehaveResult.Failure:
			Reset2(agent, sender, data);
			break;
		}
		init12 = false;
		return BehaveResult.Running;
	}

	private void Reset12(IAgent agent, Tree sender, object data)
	{
		if (rst12)
		{
			init12 = true;
			sender.ResetAgent(agent, 22, sender, string.Empty, 0f, data);
			Reset2(agent, sender, data);
			rst12 = false;
		}
	}

	/// <summary>
	/// Sequence of Tick12, then Tick14, the child under decorator 17 in Tick6. It sets the
	/// WhileAlive context before stepping.
	/// </summary>
	private BehaveResult Tick13(IAgent agent, Tree sender, object data)
	{
		rst13 = true;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.WhileAlive;
		BehaveResult behaveResult;
		switch (idx13)
		{
		case 0:
			behaveResult = Tick12(agent, sender, data);
			break;
		case 1:
			behaveResult = Tick14(agent, sender, data);
			break;
		default:
			Reset13(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (behaveResult)
		{
		case BehaveResult.Success:
			idx13++;
			if (idx13 >= 2)
			{
				Reset13(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset13(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resetting Tick12 here cascades to Tick2 and to every node below it.
	/// </summary>
	private void Reset13(IAgent agent, Tree sender, object data)
	{
		if (rst13)
		{
			idx13 = 0;
			Reset12(agent, sender, data);
			Reset14(agent, sender, data);
			rst13 = false;
		}
	}

	/// <summary>
	/// Wraps the tree in ref14. It runs only after Tick12 has succeeded in the Tick13 sequence.
	/// </summary>
	private BehaveResult Tick14(IAgent agent, Tree sender, object data)
	{
		rst14 = true;
		BehaveResult behaveResult = ref14.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref14.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset14(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset14(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset14(IAgent agent, Tree sender, object data)
	{
		if (rst14)
		{
			ref14.Reset(agent, sender, data);
			rst14 = false;
		}
	}

	/// <summary>
	/// Decorator id 18 again, this time with 10f and its own init15 flag, around the ref16 wrapper.
	/// It is the second step of Tick2.
	/// </summary>
	private BehaveResult Tick15(IAgent agent, Tree sender, object data)
	{
		rst15 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 18, init15, sender, string.Empty, 10f, data);
		// Both Tick7 and Tick15 record 18 here, so LastTickedDecorator alone does not tell them
		// apart.
		sender.LastTickedDecorator = 18;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			switch (Tick16(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset15(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset15(agent, sender, data);
				return BehaveResult.Failure;
			}
			init15 = false;
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset15(agent, sender, data);
			return BehaveResult.Success;
		}
		switch (Tick16(agent, sender, data))
		{
		case BehaveResult.Success:
		case BehaveResult.Failure:
			Reset16(agent, sender, data);
			break;
		}
		init15 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init15 to true and passes 10f, the same value used for ticking, then resets Tick16.
	/// </summary>
	private void Reset15(IAgent agent, Tree sender, object data)
	{
		if (rst15)
		{
			init15 = true;
			sender.ResetAgent(agent, 18, sender, string.Empty, 10f, data);
			Reset16(agent, sender, data);
			rst15 = false;
		}
	}

	/// <summary>
	/// Wraps the tree in ref16, which Tick15 repeats while its decorator keeps running.
	/// </summary>
	private BehaveResult Tick16(IAgent agent, Tree sender, object data)
	{
		rst16 = true;
		BehaveResult behaveResult = ref16.Tick(agent, sender, data);
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref16.ActiveContext;
		switch (behaveResult)
		{
		case BehaveResult.Success:
			Reset16(agent, sender, data);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset16(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets ref16 only if it was ticked since the last reset, then clears the flag.
	/// </summary>
	private void Reset16(IAgent agent, Tree sender, object data)
	{
		if (rst16)
		{
			ref16.Reset(agent, sender, data);
			rst16 = false;
		}
	}
}
