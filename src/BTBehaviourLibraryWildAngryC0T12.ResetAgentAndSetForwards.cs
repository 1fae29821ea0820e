/*
 * Stores per-ID callback delegates for a behaviour tree and routes agent resets to them. Each ID
 * handled here (1 to 14 and 16 to 22) has a family of fields. These are a full-signature delegate,
 * a sender-only one, and, for tick and reset, a third one that takes a BehaveResult. The
 * Set...Forward methods write one variant and, when the value is non-null, null out its siblings,
 * so a later registration of a different form replaces an earlier one. ResetAgent reads the reset
 * family for an ID, calls the first non-null variant in the order full, sender-only,
 * result-taking, and falls back to agent.Reset when none is set.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T12 : Tree {
	/// <summary>
	/// Runs the reset handler registered for id, or the agent's own reset when there is none. At
	/// most one handler runs per call, because each case returns right after the first non-null
	/// delegate it finds; agent.Reset is skipped whenever any variant is set. Example: with ARFWait
	/// null and ARFSWait set, ResetAgent(agent, 3, tree, "x", 2f, d) calls ARFSWait(tree) only, and
	/// the agent, string, float and data arguments are not passed on.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) {
		// activeID equals id for the whole time a handler is running and is set back to -1 once it
		// returns. If a handler throws, the assignment of -1 that follows it is skipped, so
		// activeID keeps this id.
		activeID=id;
		// Cases are matched by value, so their listing order has no effect; 13 sits between 5 and
		// 6 but behaves like the rest. An ID with no case here, such as 0, 15 or 23, goes straight
		// to agent.Reset below.
		switch(id) {
			case 1:
				// Priority within each case is the full-signature handler, then the sender-only
				// one, then the one taking a BehaveResult, which always receives Success here. The
				// sender-only and result variants are reached only when ARFStartAnimation is null.
				if (ARFStartAnimation!=null) { ARFStartAnimation(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSStartAnimation!=null) { ARFSStartAnimation(sender); activeID=-1; return; }
				if (ARFPStartAnimation!=null) { ARFPStartAnimation(BehaveResult.Success); activeID=-1; return; }
				// The break is reached only when all three reset variants for this ID are null,
				// which leads to the default agent reset.
				break;
			
			case 2:
				if (ARFWalkRandomDir!=null) { ARFWalkRandomDir(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSWalkRandomDir!=null) { ARFSWalkRandomDir(sender); activeID=-1; return; }
				if (ARFPWalkRandomDir!=null) { ARFPWalkRandomDir(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 3:
				if (ARFWait!=null) { ARFWait(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSWait!=null) { ARFSWait(sender); activeID=-1; return; }
				if (ARFPWait!=null) { ARFPWait(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 4:
				if (ARFStop!=null) { ARFStop(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSStop!=null) { ARFSStop(sender); activeID=-1; return; }
				if (ARFPStop!=null) { ARFPStop(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 5:
				if (ARFRandomRotate!=null) { ARFRandomRotate(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSRandomRotate!=null) { ARFSRandomRotate(sender); activeID=-1; return; }
				if (ARFPRandomRotate!=null) { ARFPRandomRotate(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 13:
				if (ARFTaunt!=null) { ARFTaunt(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSTaunt!=null) { ARFSTaunt(sender); activeID=-1; return; }
				if (ARFPTaunt!=null) { ARFPTaunt(BehaveResult.Success); activeID=-1; return; }
				break;
			
			// ID 6 uses the same three-step lookup over the SeekPlayer reset fields.
			case 6:
				if (ARFSeekPlayer!=null) { ARFSeekPlayer(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSSeekPlayer!=null) { ARFSSeekPlayer(sender); activeID=-1; return; }
				if (ARFPSeekPlayer!=null) { ARFPSeekPlayer(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 7:
				if (ARFAttack!=null) { ARFAttack(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSAttack!=null) { ARFSAttack(sender); activeID=-1; return; }
				if (ARFPAttack!=null) { ARFPAttack(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 8:
				if (ARFEvadePlayer!=null) { ARFEvadePlayer(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSEvadePlayer!=null) { ARFSEvadePlayer(sender); activeID=-1; return; }
				if (ARFPEvadePlayer!=null) { ARFPEvadePlayer(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 9:
				if (ARFDestroy!=null) { ARFDestroy(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSDestroy!=null) { ARFSDestroy(sender); activeID=-1; return; }
				if (ARFPDestroy!=null) { ARFPDestroy(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 10:
				if (ARFNotifyDeath!=null) { ARFNotifyDeath(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSNotifyDeath!=null) { ARFSNotifyDeath(sender); activeID=-1; return; }
				if (ARFPNotifyDeath!=null) { ARFPNotifyDeath(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 11:
				if (ARFAdjustExperience!=null) { ARFAdjustExperience(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSAdjustExperience!=null) { ARFSAdjustExperience(sender); activeID=-1; return; }
				if (ARFPAdjustExperience!=null) { ARFPAdjustExperience(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 12:
				if (ARFDieEffect!=null) { ARFDieEffect(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSDieEffect!=null) { ARFSDieEffect(sender); activeID=-1; return; }
				if (ARFPDieEffect!=null) { ARFPDieEffect(BehaveResult.Success); activeID=-1; return; }
				break;
			
			// ID 14 is the highest ID handled through the ARF-prefixed fields; the next case is
			// 16.
			case 14:
				if (ARFSendMessage!=null) { ARFSendMessage(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (ARFSSendMessage!=null) { ARFSSendMessage(sender); activeID=-1; return; }
				if (ARFPSendMessage!=null) { ARFPSendMessage(BehaveResult.Success); activeID=-1; return; }
				break;
			
			// IDs 16 to 22 use the same three-step lookup, but over the DRF-prefixed fields
			// instead of the ARF ones.
			case 16:
				if (DRFDuration!=null) { DRFDuration(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (DRFSDuration!=null) { DRFSDuration(sender); activeID=-1; return; }
				if (DRFPDuration!=null) { DRFPDuration(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 17:
				if (DRFWhileAlive!=null) { DRFWhileAlive(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (DRFSWhileAlive!=null) { DRFSWhileAlive(sender); activeID=-1; return; }
				if (DRFPWhileAlive!=null) { DRFPWhileAlive(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 18:
				if (DRFWhilePlayerNotInRange!=null) { DRFWhilePlayerNotInRange(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (DRFSWhilePlayerNotInRange!=null) { DRFSWhilePlayerNotInRange(sender); activeID=-1; return; }
				if (DRFPWhilePlayerNotInRange!=null) { DRFPWhilePlayerNotInRange(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 19:
				if (DRFWhilePlayerInRange!=null) { DRFWhilePlayerInRange(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (DRFSWhilePlayerInRange!=null) { DRFSWhilePlayerInRange(sender); activeID=-1; return; }
				if (DRFPWhilePlayerInRange!=null) { DRFPWhilePlayerInRange(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 20:
				if (DRFWhileHealth!=null) { DRFWhileHealth(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (DRFSWhileHealth!=null) { DRFSWhileHealth(sender); activeID=-1; return; }
				if (DRFPWhileHealth!=null) { DRFPWhileHealth(BehaveResult.Success); activeID=-1; return; }
				break;
			
			case 21:
				if (DRFWhileNotHealth!=null) { DRFWhileNotHealth(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (DRFSWhileNotHealth!=null) { DRFSWhileNotHealth(sender); activeID=-1; return; }
				if (DRFPWhileNotHealth!=null) { DRFPWhileNotHealth(BehaveResult.Success); activeID=-1; return; }
				break;
			
			// ID 22 is the last case; any larger ID falls through to agent.Reset.
			case 22:
				if (DRFWhileNotHit!=null) { DRFWhileNotHit(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; }
				if (DRFSWhileNotHit!=null) { DRFSWhileNotHit(sender); activeID=-1; return; }
				if (DRFPWhileNotHit!=null) { DRFPWhileNotHit(BehaveResult.Success); activeID=-1; return; }
				break;
			
		}
		// Fallback for when no reset handler exists for id, including IDs with no case: the agent
		// resets itself, given the sender tree.
		agent.Reset(sender);
		// Restores -1, the same value each early return above leaves in activeID.
		activeID=-1;
	}
	
	/// <summary>
	/// Stores the full-signature init handler for id. A non-null value clears the sender-only init
	/// field for the same ID. Passing null clears only this field and leaves any sender-only
	/// handler in place. Init fields have no BehaveResult-taking variant, so only two fields per ID
	/// are involved.
	/// </summary>
	public override void SetInitForward(int id, TickForward init) {
		switch (id) {
			// Example: SetInitForward(1, (TickForwardShort)s) then SetInitForward(1,
			// (TickForward)f) leaves AIFStartAnimation = f and AIFSStartAnimation = null;
			// reversing the two calls leaves only s set.
			case 1: AIFStartAnimation=init; if (init!=null) { AIFSStartAnimation=null; } break;
			case 2: AIFWalkRandomDir=init; if (init!=null) { AIFSWalkRandomDir=null; } break;
			case 3: AIFWait=init; if (init!=null) { AIFSWait=null; } break;
			case 4: AIFStop=init; if (init!=null) { AIFSStop=null; } break;
			case 5: AIFRandomRotate=init; if (init!=null) { AIFSRandomRotate=null; } break;
			case 13: AIFTaunt=init; if (init!=null) { AIFSTaunt=null; } break;
			case 6: AIFSeekPlayer=init; if (init!=null) { AIFSSeekPlayer=null; } break;
			case 7: AIFAttack=init; if (init!=null) { AIFSAttack=null; } break;
			case 8: AIFEvadePlayer=init; if (init!=null) { AIFSEvadePlayer=null; } break;
			case 9: AIFDestroy=init; if (init!=null) { AIFSDestroy=null; } break;
			case 10: AIFNotifyDeath=init; if (init!=null) { AIFSNotifyDeath=null; } break;
			case 11: AIFAdjustExperience=init; if (init!=null) { AIFSAdjustExperience=null; } break;
			case 12: AIFDieEffect=init; if (init!=null) { AIFSDieEffect=null; } break;
			case 14: AIFSendMessage=init; if (init!=null) { AIFSSendMessage=null; } break;
			case 16: DIFDuration=init; if (init!=null) { DIFSDuration=null; } break;
			case 17: DIFWhileAlive=init; if (init!=null) { DIFSWhileAlive=null; } break;
			case 18: DIFWhilePlayerNotInRange=init; if (init!=null) { DIFSWhilePlayerNotInRange=null; } break;
			case 19: DIFWhilePlayerInRange=init; if (init!=null) { DIFSWhilePlayerInRange=null; } break;
			case 20: DIFWhileHealth=init; if (init!=null) { DIFSWhileHealth=null; } break;
			case 21: DIFWhileNotHealth=init; if (init!=null) { DIFSWhileNotHealth=null; } break;
			case 22: DIFWhileNotHit=init; if (init!=null) { DIFSWhileNotHit=null; } break;
			// Unknown IDs, 15 among them, store nothing. They only log an error that includes the
			// results of BLBehaviourLibraryWildAngry.IsAction and IsDecorator for that ID.
			default: Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+"."); break;
		}
	}
	/// <summary>
	/// Stores the full-signature tick handler for id. When it is non-null, the method also clears
	/// both the sender-only and the BehaveResult-taking tick fields for that ID. The two null
	/// checks always agree, since tick is not changed between them.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick) {
		switch (id) {
			// Example: after SetTickForward(1, t) with t non-null, ATFStartAnimation is t, and
			// ATFSStartAnimation and ATFPStartAnimation are both null. A following
			// SetTickForward(1, (TickForward)null) nulls ATFStartAnimation as well, leaving no
			// tick field of ID 1 set.
			case 1: ATFStartAnimation=tick; if (tick!=null) { ATFSStartAnimation=null; } if (tick!=null) { ATFPStartAnimation=null; } break;
			case 2: ATFWalkRandomDir=tick; if (tick!=null) { ATFSWalkRandomDir=null; } if (tick!=null) { ATFPWalkRandomDir=null; } break;
			case 3: ATFWait=tick; if (tick!=null) { ATFSWait=null; } if (tick!=null) { ATFPWait=null; } break;
			case 4: ATFStop=tick; if (tick!=null) { ATFSStop=null; } if (tick!=null) { ATFPStop=null; } break;
			case 5: ATFRandomRotate=tick; if (tick!=null) { ATFSRandomRotate=null; } if (tick!=null) { ATFPRandomRotate=null; } break;
			case 13: ATFTaunt=tick; if (tick!=null) { ATFSTaunt=null; } if (tick!=null) { ATFPTaunt=null; } break;
			case 6: ATFSeekPlayer=tick; if (tick!=null) { ATFSSeekPlayer=null; } if (tick!=null) { ATFPSeekPlayer=null; } break;
			case 7: ATFAttack=tick; if (tick!=null) { ATFSAttack=null; } if (tick!=null) { ATFPAttack=null; } break;
			case 8: ATFEvadePlayer=tick; if (tick!=null) { ATFSEvadePlayer=null; } if (tick!=null) { ATFPEvadePlayer=null; } break;
			case 9: ATFDestroy=tick; if (tick!=null) { ATFSDestroy=null; } if (tick!=null) { ATFPDestroy=null; } break;
			case 10: ATFNotifyDeath=tick; if (tick!=null) { ATFSNotifyDeath=null; } if (tick!=null) { ATFPNotifyDeath=null; } break;
			case 11: ATFAdjustExperience=tick; if (tick!=null) { ATFSAdjustExperience=null; } if (tick!=null) { ATFPAdjustExperience=null; } break;
			case 12: ATFDieEffect=tick; if (tick!=null) { ATFSDieEffect=null; } if (tick!=null) { ATFPDieEffect=null; } break;
			case 14: ATFSendMessage=tick; if (tick!=null) { ATFSSendMessage=null; } if (tick!=null) { ATFPSendMessage=null; } break;
			case 16: DTFDuration=tick; if (tick!=null) { DTFSDuration=null; } if (tick!=null) { DTFPDuration=null; } break;
			case 17: DTFWhileAlive=tick; if (tick!=null) { DTFSWhileAlive=null; } if (tick!=null) { DTFPWhileAlive=null; } break;
			case 18: DTFWhilePlayerNotInRange=tick; if (tick!=null) { DTFSWhilePlayerNotInRange=null; } if (tick!=null) { DTFPWhilePlayerNotInRange=null; } break;
			case 19: DTFWhilePlayerInRange=tick; if (tick!=null) { DTFSWhilePlayerInRange=null; } if (tick!=null) { DTFPWhilePlayerInRange=null; } break;
			case 20: DTFWhileHealth=tick; if (tick!=null) { DTFSWhileHealth=null; } if (tick!=null) { DTFPWhileHealth=null; } break;
			case 21: DTFWhileNotHealth=tick; if (tick!=null) { DTFSWhileNotHealth=null; } if (tick!=null) { DTFPWhileNotHealth=null; } break;
			case 22: DTFWhileNotHit=tick; if (tick!=null) { DTFSWhileNotHit=null; } if (tick!=null) { DTFPWhileNotHit=null; } break;
			// An ID with no case leaves every tick field untouched; the call only writes the error
			// to the log.
			default: Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+"."); break;
		}
	}
	/// <summary>
	/// Stores the full-signature reset handler that ResetAgent checks first. A non-null value
	/// clears the sender-only and BehaveResult-taking reset fields, so ResetAgent then calls this
	/// handler with all five arguments. A null value clears only the full field, and ResetAgent
	/// then uses whichever other variant remains, or agent.Reset.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset) {
		switch (id) {
			// Example: SetResetForward(1, r) followed by ResetAgent(agent, 1, ...) calls r and
			// skips agent.Reset. After SetResetForward(1, null), with the other two fields already
			// cleared by the first call, the same ResetAgent call ends in agent.Reset(sender).
			case 1: ARFStartAnimation=reset; if (reset!=null) { ARFSStartAnimation=null; } if (reset!=null) { ARFPStartAnimation=null; } break;
			case 2: ARFWalkRandomDir=reset; if (reset!=null) { ARFSWalkRandomDir=null; } if (reset!=null) { ARFPWalkRandomDir=null; } break;
			case 3: ARFWait=reset; if (reset!=null) { ARFSWait=null; } if (reset!=null) { ARFPWait=null; } break;
			case 4: ARFStop=reset; if (reset!=null) { ARFSStop=null; } if (reset!=null) { ARFPStop=null; } break;
			case 5: ARFRandomRotate=reset; if (reset!=null) { ARFSRandomRotate=null; } if (reset!=null) { ARFPRandomRotate=null; } break;
			case 13: ARFTaunt=reset; if (reset!=null) { ARFSTaunt=null; } if (reset!=null) { ARFPTaunt=null; } break;
			case 6: ARFSeekPlayer=reset; if (reset!=null) { ARFSSeekPlayer=null; } if (reset!=null) { ARFPSeekPlayer=null; } break;
			case 7: ARFAttack=reset; if (reset!=null) { ARFSAttack=null; } if (reset!=null) { ARFPAttack=null; } break;
			case 8: ARFEvadePlayer=reset; if (reset!=null) { ARFSEvadePlayer=null; } if (reset!=null) { ARFPEvadePlayer=null; } break;
			case 9: ARFDestroy=reset; if (reset!=null) { ARFSDestroy=null; } if (reset!=null) { ARFPDestroy=null; } break;
			case 10: ARFNotifyDeath=reset; if (reset!=null) { ARFSNotifyDeath=null; } if (reset!=null) { ARFPNotifyDeath=null; } break;
			case 11: ARFAdjustExperience=reset; if (reset!=null) { ARFSAdjustExperience=null; } if (reset!=null) { ARFPAdjustExperience=null; } break;
			case 12: ARFDieEffect=reset; if (reset!=null) { ARFSDieEffect=null; } if (reset!=null) { ARFPDieEffect=null; } break;
			case 14: ARFSendMessage=reset; if (reset!=null) { ARFSSendMessage=null; } if (reset!=null) { ARFPSendMessage=null; } break;
			// From here the D-prefixed reset fields for IDs 16 to 22 are written, with the same
			// clearing rule as the ARF ones above.
			case 16: DRFDuration=reset; if (reset!=null) { DRFSDuration=null; } if (reset!=null) { DRFPDuration=null; } break;
			case 17: DRFWhileAlive=reset; if (reset!=null) { DRFSWhileAlive=null; } if (reset!=null) { DRFPWhileAlive=null; } break;
			case 18: DRFWhilePlayerNotInRange=reset; if (reset!=null) { DRFSWhilePlayerNotInRange=null; } if (reset!=null) { DRFPWhilePlayerNotInRange=null; } break;
			case 19: DRFWhilePlayerInRange=reset; if (reset!=null) { DRFSWhilePlayerInRange=null; } if (reset!=null) { DRFPWhilePlayerInRange=null; } break;
			case 20: DRFWhileHealth=reset; if (reset!=null) { DRFSWhileHealth=null; } if (reset!=null) { DRFPWhileHealth=null; } break;
			case 21: DRFWhileNotHealth=reset; if (reset!=null) { DRFSWhileNotHealth=null; } if (reset!=null) { DRFPWhileNotHealth=null; } break;
			case 22: DRFWhileNotHit=reset; if (reset!=null) { DRFSWhileNotHit=null; } if (reset!=null) { DRFPWhileNotHit=null; } break;
			// Unregistered IDs leave all reset fields as they were, so ResetAgent on such an ID
			// still falls through to agent.Reset.
			default: Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+"."); break;
		}
	}
	
	/// <summary>
	/// Overload for the sender-only init form. It stores the handler in the AIFS or DIFS field for
	/// id and, when the handler is non-null, clears the full-signature init field. It mirrors the
	/// TickForward overload above, so across both overloads the latest non-null init registration
	/// for an ID is the only one left set.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init) {
		switch (id) {
			// Example: SetInitForward(1, (TickForward)f) then SetInitForward(1, s), with s a
			// TickForwardShort, leaves AIFSStartAnimation = s and AIFStartAnimation = null.
			case 1: AIFSStartAnimation=init; if (init!=null) { AIFStartAnimation=null; } break;
			case 2: AIFSWalkRandomDir=init; if (init!=null) { AIFWalkRandomDir=null; } break;
			case 3: AIFSWait=init; if (init!=null) { AIFWait=null; } break;
			case 4: AIFSStop=init; if (init!=null) { AIFStop=null; } break;
			case 5: AIFSRandomRotate=init; if (init!=null) { AIFRandomRotate=null; } break;
			case 13: AIFSTaunt=init; if (init!=null) { AIFTaunt=null; } break;
			case 6: AIFSSeekPlayer=init; if (init!=null) { AIFSeekPlayer=null; } break;
			case 7: AIFSAttack=init; if (init!=null) { AIFAttack=null; } break;
			case 8: AIFSEvadePlayer=init; if (init!=null) { AIFEvadePlayer=null; } break;
			case 9: AIFSDestroy=init; if (init!=null) { AIFDestroy=null; } break;
			case 10: AIFSNotifyDeath=init; if (init!=null) { AIFNotifyDeath=null; } break;
			case 11: AIFSAdjustExperience=init; if (init!=null) { AIFAdjustExperience=null; } break;
			case 12: AIFSDieEffect=init; if (init!=null) { AIFDieEffect=null; } break;
			case 14: AIFSSendMessage=init; if (init!=null) { AIFSendMessage=null; } break;
			case 16: DIFSDuration=init; if (init!=null) { DIFDuration=null; } break;
			case 17: DIFSWhileAlive=init; if (init!=null) { DIFWhileAlive=null; } break;
			case 18: DIFSWhilePlayerNotInRange=init; if (init!=null) { DIFWhilePlayerNotInRange=null; } break;
			case 19: DIFSWhilePlayerInRange=init; if (init!=null) { DIFWhilePlayerInRange=null; } break;
			case 20: DIFSWhileHealth=init; if (init!=null) { DIFWhileHealth=null; } break;
			case 21: DIFSWhileNotHealth=init; if (init!=null) { DIFWhileNotHealth=null; } break;
			case 22: DIFSWhileNotHit=init; if (init!=null) { DIFWhileNotHit=null; } break;
			// Same logging fallback as the TickForward overload; no init field changes for an
			// unknown ID.
			default: Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+"."); break;
		}
	}
	/// <summary>
	/// Sender-only tick overload. It stores the short handler and, when it is non-null, clears both
	/// the full-signature and the BehaveResult-taking tick fields. After a non-null call, only the
	/// short field of that ID is set. Across the two SetTickForward overloads, the latest non-null
	/// call for an ID wins and leaves the other forms null.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick) {
		switch (id) {
			// Example: SetTickForward(1, (TickForward)a) then SetTickForward(1, b), with b a
			// TickForwardShort, leaves ATFSStartAnimation = b, and both ATFStartAnimation and
			// ATFPStartAnimation null.
			case 1: ATFSStartAnimation=tick; if (tick!=null) { ATFStartAnimation=null; } if (tick!=null) { ATFPStartAnimation=null; } break;
			case 2: ATFSWalkRandomDir=tick; if (tick!=null) { ATFWalkRandomDir=null; } if (tick!=null) { ATFPWalkRandomDir=null; } break;
			case 3: ATFSWait=tick; if (tick!=null) { ATFWait=null; } if (tick!=null) { ATFPWait=null; } break;
			case 4: ATFSStop=tick; if (tick!=null) { ATFStop=null; } if (tick!=null) { ATFPStop=null; } break;
			case 5: ATFSRandomRotate=tick; if (tick!=null) { ATFRandomRotate=null; } if (tick!=null) { ATFPRandomRotate=null; } break;
			case 13: ATFSTaunt=tick; if (tick!=null) { ATFTaunt=null; } if (tick!=null) { ATFPTaunt=null; } break;
			case 6: ATFSSeekPlayer=tick; if (tick!=null) { ATFSeekPlayer=null; } if (tick!=null) { ATFPSeekPlayer=null; } break;
			case 7: ATFSAttack=tick; if (tick!=null) { ATFAttack=null; } if (tick!=null) { ATFPAttack=null; } break;
			case 8: ATFSEvadePlayer=tick; if (tick!=null) { ATFEvadePlayer=null; } if (tick!=null) { ATFPEvadePlayer=null; } break;
			case 9: ATFSDestroy=tick; if (tick!=null) { ATFDestroy=null; } if (tick!=null) { ATFPDestroy=null; } break;
			case 10: ATFSNotifyDeath=tick; if (tick!=null) { ATFNotifyDeath=null; } if (tick!=null) { ATFPNotifyDeath=null; } break;
			case 11: ATFSAdjustExperience=tick; if (tick!=null) { ATFAdjustExperience=null; } if (tick!=null) { ATFPAdjustExperience=null; } break;
			case 12: ATFSDieEffect=tick; if (tick!=null) { ATFDieEffect=null; } if (tick!=null) { ATFPDieEffect=null; } break;
			case 14: ATFSSendMessage=tick; if (tick!=null) { ATFSendMessage=null; } if (tick!=null) { ATFPSendMessage=null; } break;
			// The D-prefixed tick fields for IDs 16 to 22 follow the same rule: store the short
			// handler and, if it is non-null, clear the full and result-taking fields.
			case 16: DTFSDuration=tick; if (tick!=null) { DTFDuration=null; } if (tick!=null) { DTFPDuration=null; } break;
			case 17: DTFSWhileAlive=tick; if (tick!=null) { DTFWhileAlive=null; } if (tick!=null) { DTFPWhileAlive=null; } break;
			case 18: DTFSWhilePlayerNotInRange=tick; if (tick!=null) { DTFWhilePlayerNotInRange=null; } if (tick!=null) { DTFPWhilePlayerNotInRange=null; } break;
			case 19: DTFSWhilePlayerInRange=tick; if (tick!=null) { DTFWhilePlayerInRange=null; } if (tick!=null) { DTFPWhilePlayerInRange=null; } break;
			case 20: DTFSWhileHealth=tick; if (tick!=null) { DTFWhileHealth=null; } if (tick!=null) { DTFPWhileHealth=null; } break;
			case 21: DTFSWhileNotHealth=tick; if (tick!=null) { DTFWhileNotHealth=null; } if (tick!=null) { DTFPWhileNotHealth=null; } break;
			case 22: DTFSWhileNotHit=tick; if (tick!=null) { DTFWhileNotHit=null; } if (tick!=null) { DTFPWhileNotHit=null; } break;
			// As in the other registration methods, an ID with no case leaves every tick field
			// untouched, and the call only writes the error to the log.
			default: Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+"."); break;
		}
	}
}
