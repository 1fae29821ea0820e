/*
 * Routes delegates supplied by the Behave runtime into per-node fields of this tree, keyed by an
 * integer node id. Each id from 1 to 14 and from 16 to 22 has three slots for each kind of
 * forward: one plain, one "S" and one "P". Every switch arm stores the incoming value in the slot
 * that matches the parameter type. A non-null value also clears the node's two sibling slots, so
 * after a non-null registration exactly one slot of that kind is filled for that node, and the
 * most recent non-null call wins. Ids outside the listed cases are not stored and are reported
 * through the runtime's error log.
 */
using UnityEngine;
using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T12 : Behave.Runtime.Tree
{
	/// <summary>
	/// Stores a ResetForwardShort for the node with the given id into its ARFS or DRFS field. For
	/// example, SetResetForward(7, r) with r non-null sets ARFSAttack to r and nulls ARFAttack and
	/// ARFPAttack. Passing null for id 7 clears only ARFSAttack and leaves the other two as they
	/// were.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		// Ids 1 to 14 map to fields with the A prefix, and ids 16 to 22 map to fields with the D
		// prefix. Arm order in a switch has no effect, so case 13 sitting between 5 and 6 changes
		// nothing.
		switch(id)
		{
			case 1:
				ARFSStartAnimation = reset;
				// Both null checks test the same argument, so they act as one guard. Clearing the
				// siblings only on non-null input keeps a null call from wiping a registration
				// made through the other overload.
				if(reset != null) { ARFStartAnimation = null; }
				if(reset != null) { ARFPStartAnimation = null; }
				break;
			case 2:
				ARFSWalkRandomDir = reset;
				if(reset != null) { ARFWalkRandomDir = null; }
				if(reset != null) { ARFPWalkRandomDir = null; }
				break;
			case 3:
				ARFSWait = reset;
				if(reset != null) { ARFWait = null; }
				if(reset != null) { ARFPWait = null; }
				break;
			case 4:
				ARFSStop = reset;
				if(reset != null) { ARFStop = null; }
				if(reset != null) { ARFPStop = null; }
				break;
			case 5:
				ARFSRandomRotate = reset;
				if(reset != null) { ARFRandomRotate = null; }
				if(reset != null) { ARFPRandomRotate = null; }
				break;
			case 13:
				ARFSTaunt = reset;
				if(reset != null) { ARFTaunt = null; }
				if(reset != null) { ARFPTaunt = null; }
				break;
			case 6:
				ARFSSeekPlayer = reset;
				if(reset != null) { ARFSeekPlayer = null; }
				if(reset != null) { ARFPSeekPlayer = null; }
				break;
			case 7:
				ARFSAttack = reset;
				if(reset != null) { ARFAttack = null; }
				if(reset != null) { ARFPAttack = null; }
				break;
			case 8:
				ARFSEvadePlayer = reset;
				if(reset != null) { ARFEvadePlayer = null; }
				if(reset != null) { ARFPEvadePlayer = null; }
				break;
			case 9:
				ARFSDestroy = reset;
				if(reset != null) { ARFDestroy = null; }
				if(reset != null) { ARFPDestroy = null; }
				break;
			case 10:
				ARFSNotifyDeath = reset;
				if(reset != null) { ARFNotifyDeath = null; }
				if(reset != null) { ARFPNotifyDeath = null; }
				break;
			case 11:
				ARFSAdjustExperience = reset;
				if(reset != null) { ARFAdjustExperience = null; }
				if(reset != null) { ARFPAdjustExperience = null; }
				break;
			case 12:
				ARFSDieEffect = reset;
				if(reset != null) { ARFDieEffect = null; }
				if(reset != null) { ARFPDieEffect = null; }
				break;
			case 14:
				ARFSSendMessage = reset;
				if(reset != null) { ARFSendMessage = null; }
				if(reset != null) { ARFPSendMessage = null; }
				break;
			// Id 15 has no arm in any of the three switches, so it always reaches the default
			// branch and is logged rather than stored.
			case 16:
				DRFSDuration = reset;
				if(reset != null) { DRFDuration = null; }
				if(reset != null) { DRFPDuration = null; }
				break;
			case 17:
				DRFSWhileAlive = reset;
				if(reset != null) { DRFWhileAlive = null; }
				if(reset != null) { DRFPWhileAlive = null; }
				break;
			case 18:
				DRFSWhilePlayerNotInRange = reset;
				if(reset != null) { DRFWhilePlayerNotInRange = null; }
				if(reset != null) { DRFPWhilePlayerNotInRange = null; }
				break;
			case 19:
				DRFSWhilePlayerInRange = reset;
				if(reset != null) { DRFWhilePlayerInRange = null; }
				if(reset != null) { DRFPWhilePlayerInRange = null; }
				break;
			case 20:
				DRFSWhileHealth = reset;
				if(reset != null) { DRFWhileHealth = null; }
				if(reset != null) { DRFPWhileHealth = null; }
				break;
			case 21:
				DRFSWhileNotHealth = reset;
				if(reset != null) { DRFWhileNotHealth = null; }
				if(reset != null) { DRFPWhileNotHealth = null; }
				break;
			case 22:
				DRFSWhileNotHit = reset;
				if(reset != null) { DRFWhileNotHit = null; }
				if(reset != null) { DRFPWhileNotHit = null; }
				break;
			default:
				// Nothing is assigned for an unmatched id. The message adds the results of
				// BLBehaviourLibraryWildAngry.IsAction and IsDecorator for that id, so the log
				// shows how the library classifies it.
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}

	/// <summary>
	/// Stores a TickForwardProperty into the ATFP or DTFP field for the id, following the same rule
	/// as the reset overloads. A non-null tick nulls the matching plain and "S" tick fields, while
	/// a null tick clears only the "P" field. Tick and reset fields are separate, so registering a
	/// tick never touches any ARF or DRF field.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch(id)
		{
			case 1:
				ATFPStartAnimation = tick;
				if(tick != null) { ATFStartAnimation = null; }
				if(tick != null) { ATFSStartAnimation = null; }
				break;
			case 2:
				ATFPWalkRandomDir = tick;
				if(tick != null) { ATFWalkRandomDir = null; }
				if(tick != null) { ATFSWalkRandomDir = null; }
				break;
			case 3:
				ATFPWait = tick;
				if(tick != null) { ATFWait = null; }
				if(tick != null) { ATFSWait = null; }
				break;
			case 4:
				ATFPStop = tick;
				if(tick != null) { ATFStop = null; }
				if(tick != null) { ATFSStop = null; }
				break;
			case 5:
				ATFPRandomRotate = tick;
				if(tick != null) { ATFRandomRotate = null; }
				if(tick != null) { ATFSRandomRotate = null; }
				break;
			case 13:
				ATFPTaunt = tick;
				if(tick != null) { ATFTaunt = null; }
				if(tick != null) { ATFSTaunt = null; }
				break;
			case 6:
				ATFPSeekPlayer = tick;
				if(tick != null) { ATFSeekPlayer = null; }
				if(tick != null) { ATFSSeekPlayer = null; }
				break;
			case 7:
				ATFPAttack = tick;
				if(tick != null) { ATFAttack = null; }
				if(tick != null) { ATFSAttack = null; }
				break;
			case 8:
				ATFPEvadePlayer = tick;
				if(tick != null) { ATFEvadePlayer = null; }
				if(tick != null) { ATFSEvadePlayer = null; }
				break;
			case 9:
				ATFPDestroy = tick;
				if(tick != null) { ATFDestroy = null; }
				if(tick != null) { ATFSDestroy = null; }
				break;
			case 10:
				ATFPNotifyDeath = tick;
				if(tick != null) { ATFNotifyDeath = null; }
				if(tick != null) { ATFSNotifyDeath = null; }
				break;
			case 11:
				ATFPAdjustExperience = tick;
				if(tick != null) { ATFAdjustExperience = null; }
				if(tick != null) { ATFSAdjustExperience = null; }
				break;
			case 12:
				ATFPDieEffect = tick;
				if(tick != null) { ATFDieEffect = null; }
				if(tick != null) { ATFSDieEffect = null; }
				break;
			case 14:
				ATFPSendMessage = tick;
				if(tick != null) { ATFSendMessage = null; }
				if(tick != null) { ATFSSendMessage = null; }
				break;
			// Decorator ids 16 to 22 write only the DTF fields. The A and D field groups never
			// overlap, so an action id cannot disturb a decorator's slots.
			case 16:
				DTFPDuration = tick;
				if(tick != null) { DTFDuration = null; }
				if(tick != null) { DTFSDuration = null; }
				break;
			case 17:
				DTFPWhileAlive = tick;
				if(tick != null) { DTFWhileAlive = null; }
				if(tick != null) { DTFSWhileAlive = null; }
				break;
			case 18:
				DTFPWhilePlayerNotInRange = tick;
				if(tick != null) { DTFWhilePlayerNotInRange = null; }
				if(tick != null) { DTFSWhilePlayerNotInRange = null; }
				break;
			case 19:
				DTFPWhilePlayerInRange = tick;
				if(tick != null) { DTFWhilePlayerInRange = null; }
				if(tick != null) { DTFSWhilePlayerInRange = null; }
				break;
			case 20:
				DTFPWhileHealth = tick;
				if(tick != null) { DTFWhileHealth = null; }
				if(tick != null) { DTFSWhileHealth = null; }
				break;
			case 21:
				DTFPWhileNotHealth = tick;
				if(tick != null) { DTFWhileNotHealth = null; }
				if(tick != null) { DTFSWhileNotHealth = null; }
				break;
			case 22:
				DTFPWhileNotHit = tick;
				if(tick != null) { DTFWhileNotHit = null; }
				if(tick != null) { DTFSWhileNotHit = null; }
				break;
			// Handles an unknown id the same way as the reset overloads: the id is logged and no
			// tick field changes.
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}

	/// <summary>
	/// Counterpart of the Short overload for ResetForwardProperty: the value goes into the ARFP or
	/// DRFP field, and a non-null value nulls the plain and "S" reset fields. Calling this with a
	/// non-null argument after SetResetForward(id, short) replaces the earlier short registration.
	/// Calling the short overload afterwards replaces this one in turn.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id)
		{
			case 1:
				ARFPStartAnimation = reset;
				if(reset != null) { ARFStartAnimation = null; }
				if(reset != null) { ARFSStartAnimation = null; }
				break;
			case 2:
				ARFPWalkRandomDir = reset;
				if(reset != null) { ARFWalkRandomDir = null; }
				if(reset != null) { ARFSWalkRandomDir = null; }
				break;
			case 3:
				ARFPWait = reset;
				if(reset != null) { ARFWait = null; }
				if(reset != null) { ARFSWait = null; }
				break;
			case 4:
				ARFPStop = reset;
				if(reset != null) { ARFStop = null; }
				if(reset != null) { ARFSStop = null; }
				break;
			case 5:
				ARFPRandomRotate = reset;
				if(reset != null) { ARFRandomRotate = null; }
				if(reset != null) { ARFSRandomRotate = null; }
				break;
			case 13:
				ARFPTaunt = reset;
				if(reset != null) { ARFTaunt = null; }
				if(reset != null) { ARFSTaunt = null; }
				break;
			case 6:
				ARFPSeekPlayer = reset;
				if(reset != null) { ARFSeekPlayer = null; }
				if(reset != null) { ARFSSeekPlayer = null; }
				break;
			case 7:
				ARFPAttack = reset;
				if(reset != null) { ARFAttack = null; }
				if(reset != null) { ARFSAttack = null; }
				break;
			case 8:
				ARFPEvadePlayer = reset;
				if(reset != null) { ARFEvadePlayer = null; }
				if(reset != null) { ARFSEvadePlayer = null; }
				break;
			case 9:
				ARFPDestroy = reset;
				if(reset != null) { ARFDestroy = null; }
				if(reset != null) { ARFSDestroy = null; }
				break;
			case 10:
				ARFPNotifyDeath = reset;
				if(reset != null) { ARFNotifyDeath = null; }
				if(reset != null) { ARFSNotifyDeath = null; }
				break;
			case 11:
				ARFPAdjustExperience = reset;
				if(reset != null) { ARFAdjustExperience = null; }
				if(reset != null) { ARFSAdjustExperience = null; }
				break;
			case 12:
				ARFPDieEffect = reset;
				if(reset != null) { ARFDieEffect = null; }
				if(reset != null) { ARFSDieEffect = null; }
				break;
			case 14:
				ARFPSendMessage = reset;
				if(reset != null) { ARFSendMessage = null; }
				if(reset != null) { ARFSSendMessage = null; }
				break;
			// For id 16, a non-null reset leaves DRFPDuration set and DRFDuration and DRFSDuration
			// null. The tick fields for the same id are left as they were.
			case 16:
				DRFPDuration = reset;
				if(reset != null) { DRFDuration = null; }
				if(reset != null) { DRFSDuration = null; }
				break;
			case 17:
				DRFPWhileAlive = reset;
				if(reset != null) { DRFWhileAlive = null; }
				if(reset != null) { DRFSWhileAlive = null; }
				break;
			case 18:
				DRFPWhilePlayerNotInRange = reset;
				if(reset != null) { DRFWhilePlayerNotInRange = null; }
				if(reset != null) { DRFSWhilePlayerNotInRange = null; }
				break;
			case 19:
				DRFPWhilePlayerInRange = reset;
				if(reset != null) { DRFWhilePlayerInRange = null; }
				if(reset != null) { DRFSWhilePlayerInRange = null; }
				break;
			case 20:
				DRFPWhileHealth = reset;
				if(reset != null) { DRFWhileHealth = null; }
				if(reset != null) { DRFSWhileHealth = null; }
				break;
			case 21:
				DRFPWhileNotHealth = reset;
				if(reset != null) { DRFWhileNotHealth = null; }
				if(reset != null) { DRFSWhileNotHealth = null; }
				break;
			case 22:
				DRFPWhileNotHit = reset;
				if(reset != null) { DRFWhileNotHit = null; }
				if(reset != null) { DRFSWhileNotHit = null; }
				break;
			// Uses the same message text as the short overload, so the log does not tell which
			// reset overload received the unknown id.
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}
}
