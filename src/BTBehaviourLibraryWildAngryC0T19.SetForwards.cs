/*
 * Overrides the Behave.Runtime.Tree setters that store a caller's delegate in a field chosen by
 * ID: IDs 1 to 12 go to A-prefixed fields and 16 to 21 to D-prefixed fields. Each ID has a group
 * of slots for tick, for reset and for init, with one slot per delegate type: plain, S for the
 * Short types and P for the Property types. A non-null delegate clears the other slots of its
 * group, so it becomes the only delegate these setters leave there. Null clears only the named
 * slot. Any other ID is not stored and is only logged.
 */
using UnityEngine;
using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T19 : Behave.Runtime.Tree
{
	/// <summary>
	/// Stores a plain TickForward for the action or decorator with this ID. Because the overloads
	/// differ only in delegate type, a bare null literal matches all three SetTickForward overloads
	/// and does not compile, so a caller clearing a slot must cast null to the wanted delegate
	/// type.
	/// </summary>
	public override void SetTickForward( int id, Behave.Runtime.TickForward tick )
	{
		// Cases cover 1 to 12 and 16 to 21 only; 0, 13 to 15, negatives and anything above 21 fall
		// to the default branch, which stores nothing.
		switch( id )
		{
		case 1:
			// The plain slot is always overwritten, even with null, but the siblings are cleared
			// only for a non-null tick, so passing null removes this variant without touching an S
			// or P delegate already stored for ID 1.
			ATFStartAnimation = tick;
			// Example: if ATFSStartAnimation holds a delegate and a non-null TickForward arrives
			// for ID 1, both ATFSStartAnimation and ATFPStartAnimation become null and only the
			// plain delegate remains.
			if (tick != null) ATFSStartAnimation = null;
			if (tick != null) ATFPStartAnimation = null;
			break;
		case 2:
			ATFWalkRandomDir = tick;
			if (tick != null) ATFSWalkRandomDir = null;
			if (tick != null) ATFPWalkRandomDir = null;
			break;
		case 3:
			// Same pattern as ID 1; for ID 3, SetTickForward(3, (TickForward)null) nulls ATFWait
			// alone and leaves ATFSWait or ATFPWait as they were.
			ATFWait = tick;
			if (tick != null) ATFSWait = null;
			if (tick != null) ATFPWait = null;
			break;
		case 4:
			ATFStop = tick;
			if (tick != null) ATFSStop = null;
			if (tick != null) ATFPStop = null;
			break;
		case 5:
			ATFRandomRotate = tick;
			if (tick != null) ATFSRandomRotate = null;
			if (tick != null) ATFPRandomRotate = null;
			break;
		case 6:
			ATFSeekPlayer = tick;
			if (tick != null) ATFSSeekPlayer = null;
			if (tick != null) ATFPSeekPlayer = null;
			break;
		case 7:
			ATFAttack = tick;
			if (tick != null) ATFSAttack = null;
			if (tick != null) ATFPAttack = null;
			break;
		case 8:
			ATFEvadePlayer = tick;
			if (tick != null) ATFSEvadePlayer = null;
			if (tick != null) ATFPEvadePlayer = null;
			break;
		case 9:
			ATFDestroy = tick;
			if (tick != null) ATFSDestroy = null;
			if (tick != null) ATFPDestroy = null;
			break;
		case 10:
			ATFNotifyDeath = tick;
			if (tick != null) ATFSNotifyDeath = null;
			if (tick != null) ATFPNotifyDeath = null;
			break;
		case 11:
			ATFAdjustExperience = tick;
			if (tick != null) ATFSAdjustExperience = null;
			if (tick != null) ATFPAdjustExperience = null;
			break;
		case 12:
			ATFDieEffect = tick;
			if (tick != null) ATFSDieEffect = null;
			if (tick != null) ATFPDieEffect = null;
			break;
		// From here the IDs name decorators, whose slots use the DTF prefix instead of ATF but
		// follow the same clear-the-siblings rule.
		case 16:
			DTFDuration = tick;
			if (tick != null) DTFSDuration = null;
			if (tick != null) DTFPDuration = null;
			break;
		case 17:
			DTFWhileAlive = tick;
			if (tick != null) DTFSWhileAlive = null;
			if (tick != null) DTFPWhileAlive = null;
			break;
		case 18:
			DTFWhilePlayerNotInRange = tick;
			if (tick != null) DTFSWhilePlayerNotInRange = null;
			if (tick != null) DTFPWhilePlayerNotInRange = null;
			break;
		case 19:
			DTFWhilePlayerInRange = tick;
			if (tick != null) DTFSWhilePlayerInRange = null;
			if (tick != null) DTFPWhilePlayerInRange = null;
			break;
		case 20:
			DTFWhileHealth = tick;
			if (tick != null) DTFSWhileHealth = null;
			if (tick != null) DTFPWhileHealth = null;
			break;
		case 21:
			DTFWhileNotHealth = tick;
			if (tick != null) DTFSWhileNotHealth = null;
			if (tick != null) DTFPWhileNotHealth = null;
			break;
		default:
			// Nothing is stored for an unknown ID and no exception is thrown. The message names
			// the ID and includes what BLBehaviourLibraryWildAngry.IsAction and IsDecorator return
			// for it, which shows whether the library knows an ID that has no case here.
			global::Behave.Runtime.Resources.LogError( "Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction( id ) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator( id ) + "." );
			break;
		}
	}
	
	/// <summary>
	/// Mirrors the plain SetTickForward for reset delegates: each ID has ARF or DRF slots in plain,
	/// S and P forms, and a non-null ResetForward here empties the S and P reset slots. Tick slots
	/// are separate fields and stay unchanged.
	/// </summary>
	public override void SetResetForward( int id, Behave.Runtime.ResetForward reset )
	{
		switch( id )
		{
		case 1:
			// Reset and tick groups are independent, so an ID can hold a plain tick delegate and a
			// Property reset delegate at the same time.
			ARFStartAnimation = reset;
			if (reset != null) ARFSStartAnimation = null;
			if (reset != null) ARFPStartAnimation = null;
			break;
		case 2:
			ARFWalkRandomDir = reset;
			if (reset != null) ARFSWalkRandomDir = null;
			if (reset != null) ARFPWalkRandomDir = null;
			break;
		case 3:
			ARFWait = reset;
			if (reset != null) ARFSWait = null;
			if (reset != null) ARFPWait = null;
			break;
		case 4:
			ARFStop = reset;
			if (reset != null) ARFSStop = null;
			if (reset != null) ARFPStop = null;
			break;
		case 5:
			ARFRandomRotate = reset;
			if (reset != null) ARFSRandomRotate = null;
			if (reset != null) ARFPRandomRotate = null;
			break;
		case 6:
			ARFSeekPlayer = reset;
			if (reset != null) ARFSSeekPlayer = null;
			if (reset != null) ARFPSeekPlayer = null;
			break;
		case 7:
			ARFAttack = reset;
			if (reset != null) ARFSAttack = null;
			if (reset != null) ARFPAttack = null;
			break;
		case 8:
			ARFEvadePlayer = reset;
			if (reset != null) ARFSEvadePlayer = null;
			if (reset != null) ARFPEvadePlayer = null;
			break;
		case 9:
			ARFDestroy = reset;
			if (reset != null) ARFSDestroy = null;
			if (reset != null) ARFPDestroy = null;
			break;
		case 10:
			ARFNotifyDeath = reset;
			if (reset != null) ARFSNotifyDeath = null;
			if (reset != null) ARFPNotifyDeath = null;
			break;
		case 11:
			ARFAdjustExperience = reset;
			if (reset != null) ARFSAdjustExperience = null;
			if (reset != null) ARFPAdjustExperience = null;
			break;
		case 12:
			ARFDieEffect = reset;
			if (reset != null) ARFSDieEffect = null;
			if (reset != null) ARFPDieEffect = null;
			break;
		// Decorator reset slots use the DRF prefix; ID 16 clears DRFSDuration and DRFPDuration
		// when a non-null reset arrives.
		case 16:
			DRFDuration = reset;
			if (reset != null) DRFSDuration = null;
			if (reset != null) DRFPDuration = null;
			break;
		case 17:
			DRFWhileAlive = reset;
			if (reset != null) DRFSWhileAlive = null;
			if (reset != null) DRFPWhileAlive = null;
			break;
		case 18:
			DRFWhilePlayerNotInRange = reset;
			if (reset != null) DRFSWhilePlayerNotInRange = null;
			if (reset != null) DRFPWhilePlayerNotInRange = null;
			break;
		case 19:
			DRFWhilePlayerInRange = reset;
			if (reset != null) DRFSWhilePlayerInRange = null;
			if (reset != null) DRFPWhilePlayerInRange = null;
			break;
		case 20:
			DRFWhileHealth = reset;
			if (reset != null) DRFSWhileHealth = null;
			if (reset != null) DRFPWhileHealth = null;
			break;
		case 21:
			DRFWhileNotHealth = reset;
			if (reset != null) DRFSWhileNotHealth = null;
			if (reset != null) DRFPWhileNotHealth = null;
			break;
		default:
			// The text says reset instead of tick, so the log shows which of the setters got the
			// unknown ID.
			global::Behave.Runtime.Resources.LogError( "Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction( id ) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator( id ) + "." );
			break;
		}
	}
	
	/// <summary>
	/// Init has only two slots per ID, the plain one and the S one. This setter takes a
	/// TickForwardShort and writes it into the S slot, so a non-null value clears only the plain
	/// init slot; there is no Property init slot to clear.
	/// </summary>
	public override void SetInitForward( int id, Behave.Runtime.TickForwardShort init )
	{
		switch( id )
		{
		case 1:
			// Example: SetInitForward(1, f) with f non-null sets AIFSStartAnimation to f and
			// AIFStartAnimation to null; with f null, only AIFSStartAnimation is cleared.
			AIFSStartAnimation = init;
			if (init != null) AIFStartAnimation = null;
			break;
		case 2:
			AIFSWalkRandomDir = init;
			if (init != null) AIFWalkRandomDir = null;
			break;
		case 3:
			AIFSWait = init;
			if (init != null) AIFWait = null;
			break;
		case 4:
			AIFSStop = init;
			if (init != null) AIFStop = null;
			break;
		case 5:
			AIFSRandomRotate = init;
			if (init != null) AIFRandomRotate = null;
			break;
		case 6:
			AIFSSeekPlayer = init;
			if (init != null) AIFSeekPlayer = null;
			break;
		case 7:
			AIFSAttack = init;
			if (init != null) AIFAttack = null;
			break;
		case 8:
			AIFSEvadePlayer = init;
			if (init != null) AIFEvadePlayer = null;
			break;
		case 9:
			AIFSDestroy = init;
			if (init != null) AIFDestroy = null;
			break;
		case 10:
			AIFSNotifyDeath = init;
			if (init != null) AIFNotifyDeath = null;
			break;
		case 11:
			AIFSAdjustExperience = init;
			if (init != null) AIFAdjustExperience = null;
			break;
		case 12:
			AIFSDieEffect = init;
			if (init != null) AIFDieEffect = null;
			break;
		// Decorator init slots use the DIF prefix and follow the same two-slot rule as the action
		// cases above.
		case 16:
			DIFSDuration = init;
			if (init != null) DIFDuration = null;
			break;
		case 17:
			DIFSWhileAlive = init;
			if (init != null) DIFWhileAlive = null;
			break;
		case 18:
			DIFSWhilePlayerNotInRange = init;
			if (init != null) DIFWhilePlayerNotInRange = null;
			break;
		case 19:
			DIFSWhilePlayerInRange = init;
			if (init != null) DIFWhilePlayerInRange = null;
			break;
		case 20:
			DIFSWhileHealth = init;
			if (init != null) DIFWhileHealth = null;
			break;
		case 21:
			DIFSWhileNotHealth = init;
			if (init != null) DIFWhileNotHealth = null;
			break;
		default:
			// Same logging as the tick and reset setters, with init in the text; the S slot for an
			// unknown ID is never written.
			global::Behave.Runtime.Resources.LogError( "Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction( id ) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator( id ) + "." );
			break;
		}
	}

	/// <summary>
	/// Short overload of SetTickForward: the delegate goes into the ATFS or DTFS slot, and a
	/// non-null value clears the plain and Property tick slots for the same ID.
	/// </summary>
	public override void SetTickForward( int id, Behave.Runtime.TickForwardShort tick )
	{
		switch( id )
		{
		case 1:
			// Example: after SetTickForward(1, plainTick) the plain slot is set; a later non-null
			// TickForwardShort for ID 1 sets ATFSStartAnimation and nulls ATFStartAnimation, so
			// the later call of either overload wins.
			ATFSStartAnimation = tick;
			if (tick != null) ATFStartAnimation = null;
			if (tick != null) ATFPStartAnimation = null;
			break;
		case 2:
			ATFSWalkRandomDir = tick;
			if (tick != null) ATFWalkRandomDir = null;
			if (tick != null) ATFPWalkRandomDir = null;
			break;
		case 3:
			ATFSWait = tick;
			if (tick != null) ATFWait = null;
			if (tick != null) ATFPWait = null;
			break;
		case 4:
			ATFSStop = tick;
			if (tick != null) ATFStop = null;
			if (tick != null) ATFPStop = null;
			break;
		case 5:
			ATFSRandomRotate = tick;
			if (tick != null) ATFRandomRotate = null;
			if (tick != null) ATFPRandomRotate = null;
			break;
		case 6:
			// ID 6 follows the same pattern; ATFSSeekPlayer is the Short slot and ATFSeekPlayer
			// the plain one, so the two names differ only by the S after ATF.
			ATFSSeekPlayer = tick;
			if (tick != null) ATFSeekPlayer = null;
			if (tick != null) ATFPSeekPlayer = null;
			break;
		case 7:
			ATFSAttack = tick;
			if (tick != null) ATFAttack = null;
			if (tick != null) ATFPAttack = null;
			break;
		case 8:
			ATFSEvadePlayer = tick;
			if (tick != null) ATFEvadePlayer = null;
			if (tick != null) ATFPEvadePlayer = null;
			break;
		case 9:
			ATFSDestroy = tick;
			if (tick != null) ATFDestroy = null;
			if (tick != null) ATFPDestroy = null;
			break;
		case 10:
			ATFSNotifyDeath = tick;
			if (tick != null) ATFNotifyDeath = null;
			if (tick != null) ATFPNotifyDeath = null;
			break;
		case 11:
			ATFSAdjustExperience = tick;
			if (tick != null) ATFAdjustExperience = null;
			if (tick != null) ATFPAdjustExperience = null;
			break;
		case 12:
			ATFSDieEffect = tick;
			if (tick != null) ATFDieEffect = null;
			if (tick != null) ATFPDieEffect = null;
			break;
		case 16:
			// The Short decorator tick slot for ID 16 is DTFSDuration, and a non-null value nulls
			// DTFDuration and DTFPDuration.
			DTFSDuration = tick;
			if (tick != null) DTFDuration = null;
			if (tick != null) DTFPDuration = null;
			break;
		case 17:
			DTFSWhileAlive = tick;
			if (tick != null) DTFWhileAlive = null;
			if (tick != null) DTFPWhileAlive = null;
			break;
		case 18:
			DTFSWhilePlayerNotInRange = tick;
			if (tick != null) DTFWhilePlayerNotInRange = null;
			if (tick != null) DTFPWhilePlayerNotInRange = null;
			break;
		case 19:
			DTFSWhilePlayerInRange = tick;
			if (tick != null) DTFWhilePlayerInRange = null;
			if (tick != null) DTFPWhilePlayerInRange = null;
			break;
		case 20:
			DTFSWhileHealth = tick;
			if (tick != null) DTFWhileHealth = null;
			if (tick != null) DTFPWhileHealth = null;
			break;
		case 21:
			DTFSWhileNotHealth = tick;
			if (tick != null) DTFWhileNotHealth = null;
			if (tick != null) DTFPWhileNotHealth = null;
			break;
		default:
			// Same message as the plain tick overload, so the log does not say which delegate type
			// was passed for the unknown ID.
			global::Behave.Runtime.Resources.LogError( "Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction( id ) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator( id ) + "." );
			break;
		}
	}
	
	/// <summary>
	/// Short overload of SetResetForward: stores into the ARFS or DRFS slot, and a non-null value
	/// clears the plain and Property reset slots of that ID. Tick and init slots stay unchanged.
	/// </summary>
	public override void SetResetForward( int id, Behave.Runtime.ResetForwardShort reset )
	{
		switch( id )
		{
		case 1:
			// As with ticks, null here clears ARFSStartAnimation only; a plain or Property reset
			// delegate stored earlier for ID 1 remains.
			ARFSStartAnimation = reset;
			if (reset != null) ARFStartAnimation = null;
			if (reset != null) ARFPStartAnimation = null;
			break;
		case 2:
			ARFSWalkRandomDir = reset;
			if (reset != null) ARFWalkRandomDir = null;
			if (reset != null) ARFPWalkRandomDir = null;
			break;
		case 3:
			ARFSWait = reset;
			if (reset != null) ARFWait = null;
			if (reset != null) ARFPWait = null;
			break;
		case 4:
			ARFSStop = reset;
			if (reset != null) ARFStop = null;
			if (reset != null) ARFPStop = null;
			break;
		case 5:
			ARFSRandomRotate = reset;
			if (reset != null) ARFRandomRotate = null;
			if (reset != null) ARFPRandomRotate = null;
			break;
		case 6:
			ARFSSeekPlayer = reset;
			if (reset != null) ARFSeekPlayer = null;
			if (reset != null) ARFPSeekPlayer = null;
			break;
		case 7:
			ARFSAttack = reset;
			if (reset != null) ARFAttack = null;
			if (reset != null) ARFPAttack = null;
			break;
		case 8:
			ARFSEvadePlayer = reset;
			if (reset != null) ARFEvadePlayer = null;
			if (reset != null) ARFPEvadePlayer = null;
			break;
		case 9:
			ARFSDestroy = reset;
			if (reset != null) ARFDestroy = null;
			if (reset != null) ARFPDestroy = null;
			break;
		case 10:
			ARFSNotifyDeath = reset;
			if (reset != null) ARFNotifyDeath = null;
			if (reset != null) ARFPNotifyDeath = null;
			break;
		case 11:
			ARFSAdjustExperience = reset;
			if (reset != null) ARFAdjustExperience = null;
			if (reset != null) ARFPAdjustExperience = null;
			break;
		case 12:
			ARFSDieEffect = reset;
			if (reset != null) ARFDieEffect = null;
			if (reset != null) ARFPDieEffect = null;
			break;
		case 16:
			// The decorator case for ID 16 writes DRFSDuration and, for non-null input, empties
			// DRFDuration and DRFPDuration.
			DRFSDuration = reset;
			if (reset != null) DRFDuration = null;
			if (reset != null) DRFPDuration = null;
			break;
		case 17:
			DRFSWhileAlive = reset;
			if (reset != null) DRFWhileAlive = null;
			if (reset != null) DRFPWhileAlive = null;
			break;
		case 18:
			DRFSWhilePlayerNotInRange = reset;
			if (reset != null) DRFWhilePlayerNotInRange = null;
			if (reset != null) DRFPWhilePlayerNotInRange = null;
			break;
		case 19:
			DRFSWhilePlayerInRange = reset;
			if (reset != null) DRFWhilePlayerInRange = null;
			if (reset != null) DRFPWhilePlayerInRange = null;
			break;
		case 20:
			DRFSWhileHealth = reset;
			if (reset != null) DRFWhileHealth = null;
			if (reset != null) DRFPWhileHealth = null;
			break;
		case 21:
			DRFSWhileNotHealth = reset;
			if (reset != null) DRFWhileNotHealth = null;
			if (reset != null) DRFPWhileNotHealth = null;
			break;
		default:
			// Unknown IDs store nothing; the message matches the other reset overloads.
			global::Behave.Runtime.Resources.LogError( "Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction( id ) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator( id ) + "." );
			break;
		}
	}

	/// <summary>
	/// Property overload of SetTickForward: the delegate goes into the ATFP or DTFP slot, and a
	/// non-null value clears both the plain and Short tick slots, so an ID ends up with exactly one
	/// non-null tick variant after a non-null call to any of the three overloads.
	/// </summary>
	public override void SetTickForward( int id, Behave.Runtime.TickForwardProperty tick )
	{
		switch( id )
		{
		case 1:
			// Example: with ATFStartAnimation and ATFSStartAnimation both set, SetTickForward(1,
			// propTick) stores propTick in ATFPStartAnimation and nulls the other two, leaving one
			// delegate in the group.
			ATFPStartAnimation = tick;
			if (tick != null) ATFStartAnimation = null;
			if (tick != null) ATFSStartAnimation = null;
			break;
		case 2:
			ATFPWalkRandomDir = tick;
			if (tick != null) ATFWalkRandomDir = null;
			if (tick != null) ATFSWalkRandomDir = null;
			break;
		case 3:
			ATFPWait = tick;
			if (tick != null) ATFWait = null;
			if (tick != null) ATFSWait = null;
			break;
		case 4:
			ATFPStop = tick;
			if (tick != null) ATFStop = null;
			if (tick != null) ATFSStop = null;
			break;
		case 5:
			ATFPRandomRotate = tick;
			if (tick != null) ATFRandomRotate = null;
			if (tick != null) ATFSRandomRotate = null;
			break;
		case 6:
			ATFPSeekPlayer = tick;
			if (tick != null) ATFSeekPlayer = null;
			if (tick != null) ATFSSeekPlayer = null;
			break;
		case 7:
			ATFPAttack = tick;
			if (tick != null) ATFAttack = null;
			if (tick != null) ATFSAttack = null;
			break;
		case 8:
			ATFPEvadePlayer = tick;
			if (tick != null) ATFEvadePlayer = null;
			if (tick != null) ATFSEvadePlayer = null;
			break;
		case 9:
			ATFPDestroy = tick;
			if (tick != null) ATFDestroy = null;
			if (tick != null) ATFSDestroy = null;
			break;
		case 10:
			ATFPNotifyDeath = tick;
			if (tick != null) ATFNotifyDeath = null;
			if (tick != null) ATFSNotifyDeath = null;
			break;
		case 11:
			ATFPAdjustExperience = tick;
			if (tick != null) ATFAdjustExperience = null;
			if (tick != null) ATFSAdjustExperience = null;
			break;
		case 12:
			ATFPDieEffect = tick;
			if (tick != null) ATFDieEffect = null;
			if (tick != null) ATFSDieEffect = null;
			break;
		case 16:
			// Decorator Property tick slot for ID 16; a non-null value clears DTFDuration and
			// DTFSDuration.
			DTFPDuration = tick;
			if (tick != null) DTFDuration = null;
			if (tick != null) DTFSDuration = null;
			break;
		case 17:
			DTFPWhileAlive = tick;
			if (tick != null) DTFWhileAlive = null;
			if (tick != null) DTFSWhileAlive = null;
			break;
		case 18:
			DTFPWhilePlayerNotInRange = tick;
			if (tick != null) DTFWhilePlayerNotInRange = null;
			if (tick != null) DTFSWhilePlayerNotInRange = null;
			break;
		case 19:
			DTFPWhilePlayerInRange = tick;
			if (tick != null) DTFWhilePlayerInRange = null;
			if (tick != null) DTFSWhilePlayerInRange = null;
			break;
		case 20:
			DTFPWhileHealth = tick;
			if (tick != null) DTFWhileHealth = null;
			if (tick != null) DTFSWhileHealth = null;
			break;
		case 21:
			// ID 21 is the highest ID any setter accepts; 22 and above reach the default branch.
			DTFPWhileNotHealth = tick;
			if (tick != null) DTFWhileNotHealth = null;
			if (tick != null) DTFSWhileNotHealth = null;
			break;
		default:
			// Same text as the other tick overloads; the log does not record that a Property
			// delegate was passed.
			global::Behave.Runtime.Resources.LogError( "Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction( id ) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator( id ) + "." );
			break;
		}
	}
	
	/// <summary>
	/// Property overload of SetResetForward, the last of the three reset setters: it stores into
	/// the ARFP or DRFP slot and, for non-null input, clears the plain and Short reset slots of
	/// that ID.
	/// </summary>
	public override void SetResetForward( int id, Behave.Runtime.ResetForwardProperty reset )
	{
		switch( id )
		{
		case 1:
			// Example: SetResetForward(1, (ResetForwardProperty)null) nulls only
			// ARFPStartAnimation, while a non-null value also nulls ARFStartAnimation and
			// ARFSStartAnimation.
			ARFPStartAnimation = reset;
			if (reset != null) ARFStartAnimation = null;
			if (reset != null) ARFSStartAnimation = null;
			break;
		case 2:
			ARFPWalkRandomDir = reset;
			if (reset != null) ARFWalkRandomDir = null;
			if (reset != null) ARFSWalkRandomDir = null;
			break;
		case 3:
			ARFPWait = reset;
			if (reset != null) ARFWait = null;
			if (reset != null) ARFSWait = null;
			break;
		case 4:
			ARFPStop = reset;
			if (reset != null) ARFStop = null;
			if (reset != null) ARFSStop = null;
			break;
		case 5:
			ARFPRandomRotate = reset;
			if (reset != null) ARFRandomRotate = null;
			if (reset != null) ARFSRandomRotate = null;
			break;
		case 6:
			ARFPSeekPlayer = reset;
			if (reset != null) ARFSeekPlayer = null;
			if (reset != null) ARFSSeekPlayer = null;
			break;
		case 7:
			ARFPAttack = reset;
			if (reset != null) ARFAttack = null;
			if (reset != null) ARFSAttack = null;
			break;
		case 8:
			ARFPEvadePlayer = reset;
			if (reset != null) ARFEvadePlayer = null;
			if (reset != null) ARFSEvadePlayer = null;
			break;
		case 9:
			ARFPDestroy = reset;
			if (reset != null) ARFDestroy = null;
			if (reset != null) ARFSDestroy = null;
			break;
		case 10:
			ARFPNotifyDeath = reset;
			if (reset != null) ARFNotifyDeath = null;
			if (reset != null) ARFSNotifyDeath = null;
			break;
		case 11:
			ARFPAdjustExperience = reset;
			if (reset != null) ARFAdjustExperience = null;
			if (reset != null) ARFSAdjustExperience = null;
			break;
		case 12:
			ARFPDieEffect = reset;
			if (reset != null) ARFDieEffect = null;
			if (reset != null) ARFSDieEffect = null;
			break;
		case 16:
			// The decorator case for ID 16 stores DRFPDuration and empties DRFDuration and
			// DRFSDuration when the reset is non-null.
			DRFPDuration = reset;
			if (reset != null) DRFDuration = null;
			if (reset != null) DRFSDuration = null;
			break;
		case 17:
			DRFPWhileAlive = reset;
			if (reset != null) DRFWhileAlive = null;
			if (reset != null) DRFSWhileAlive = null;
			break;
		case 18:
			DRFPWhilePlayerNotInRange = reset;
			if (reset != null) DRFWhilePlayerNotInRange = null;
			if (reset != null) DRFSWhilePlayerNotInRange = null;
			break;
		case 19:
			DRFPWhilePlayerInRange = reset;
			if (reset != null) DRFWhilePlayerInRange = null;
			if (reset != null) DRFSWhilePlayerInRange = null;
			break;
		case 20:
			DRFPWhileHealth = reset;
			if (reset != null) DRFWhileHealth = null;
			if (reset != null) DRFSWhileHealth = null;
			break;
		case 21:
			DRFPWhileNotHealth = reset;
			if (reset != null) DRFWhileNotHealth = null;
			if (reset != null) DRFSWhileNotHealth = null;
			break;
		default:
			// Unknown IDs are logged with the same IsAction and IsDecorator details as every other
			// setter here, and no field changes.
			global::Behave.Runtime.Resources.LogError( "Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction( id ) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator( id ) + "." );
			break;
		}
	}
}
