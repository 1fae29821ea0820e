/*
 * Registers the callbacks that the tree calls for each numbered node, storing each one in a per-ID
 * field that the tree reads when it runs that node. Each of the seven setters takes one delegate
 * type and switches on the ID. A non-null delegate goes into the slot for that ID and form, and
 * the other forms' slots for the same ID are nulled, so the latest non-null registration for an ID
 * replaces any earlier one of another form. IDs 1–12 use fields starting with A and IDs 16–22 use
 * fields starting with D. Any other ID only logs an error.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T3 : Behave.Runtime.Tree
{

    /// <summary>
    /// Stores a full-form init callback for an ID in its AIF or DIF slot. A non-null value also
    /// clears that ID's short-form init slot (AIFS or DIFS), so the two init forms for one ID are
    /// never both set by these setters. Passing null clears only this slot and leaves a short-form
    /// init already stored for the ID in place. Callers passing a literal null must cast it to
    /// TickForward, because the TickForwardShort overload makes a bare null ambiguous to the C#
    /// compiler.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForward init)
    {
        // Each case maps one ID to its fixed pair of fields. Adding a new node ID means adding a
        // matching case here and in all six other setters. Otherwise registering that ID falls
        // through to the logged error and its callback is never stored.
        switch (id)
        {
            // Example: SetInitForward(1, shortCallback) followed by SetInitForward(1,
            // fullCallback) leaves AIFStartAnimation set and AIFSStartAnimation null, so only the
            // full form remains stored.
            case 1:
                AIFStartAnimation = init;
                // The null check matters. Clearing this slot with SetInitForward(1,
                // (TickForward)null) must not wipe a short-form callback that was registered
                // separately for ID 1.
                if (init != null) AIFSStartAnimation = null;

                break;

            case 2:
                AIFWalkRandomDir = init;
                if (init != null) AIFSWalkRandomDir = null;

                break;

            case 3:
                AIFWait = init;
                if (init != null) AIFSWait = null;

                break;

            case 4:
                AIFStop = init;
                if (init != null) AIFSStop = null;

                break;

            case 5:
                AIFRandomRotate = init;
                if (init != null) AIFSRandomRotate = null;

                break;

            case 6:
                AIFSeekPlayer = init;
                if (init != null) AIFSSeekPlayer = null;

                break;

            case 7:
                AIFAttack = init;
                if (init != null) AIFSAttack = null;

                break;

            case 8:
                AIFEvadePlayer = init;
                if (init != null) AIFSEvadePlayer = null;

                break;

            case 9:
                AIFDestroy = init;
                if (init != null) AIFSDestroy = null;

                break;

            case 10:
                AIFNotifyDeath = init;
                if (init != null) AIFSNotifyDeath = null;

                break;

            case 11:
                AIFAdjustExperience = init;
                if (init != null) AIFSAdjustExperience = null;

                break;

            case 12:
                AIFDieEffect = init;
                if (init != null) AIFSDieEffect = null;

                break;

            // IDs 13 to 15 have no case in any of these setters, so the D-prefixed slots start at
            // ID 16. Registering 13, 14 or 15 reaches the default branch.
            case 16:
                DIFDuration = init;
                if (init != null) DIFSDuration = null;

                break;

            case 17:
                DIFWhileAlive = init;
                if (init != null) DIFSWhileAlive = null;

                break;

            case 18:
                DIFWhilePlayerNotInRange = init;
                if (init != null) DIFSWhilePlayerNotInRange = null;

                break;

            case 19:
                DIFWhilePlayerInRange = init;
                if (init != null) DIFSWhilePlayerInRange = null;

                break;

            case 20:
                DIFWhileHealth = init;
                if (init != null) DIFSWhileHealth = null;

                break;

            case 21:
                DIFWhileNotHealth = init;
                if (init != null) DIFSWhileNotHealth = null;

                break;

            case 22:
                DIFWhileNotHit = init;
                if (init != null) DIFSWhileNotHit = null;

                break;

            // Unknown IDs are not stored and do not throw. The method writes an error through
            // Resources.LogError and returns, so a mistyped ID shows up only in the log. The
            // message includes what BLBehaviourLibraryWildAngry.IsAction and IsDecorator report
            // for the ID, so the log shows how that library classifies the number that failed to
            // register.
            default:
                Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }
    /// <summary>
    /// Stores a full-form tick callback for an ID. Tick callbacks have three forms per ID (plain, S
    /// and P fields), and a non-null value here nulls both the S and P slots. Example: if
    /// SetTickForward(3, propertyCallback) stored ATFPWait, then SetTickForward(3, fullCallback)
    /// sets ATFWait and clears ATFPWait and ATFSWait, leaving exactly one tick form for ID 3.
    /// </summary>
    public override void SetTickForward(int id, Behave.Runtime.TickForward tick)
    {
        switch (id)
        {
            case 1:
                ATFStartAnimation = tick;
                // Both sibling clears use the same null test. A null argument resets only
                // ATFStartAnimation, and a short or property tick registered earlier for ID 1
                // stays active.
                if (tick != null) ATFSStartAnimation = null;
                if (tick != null) ATFPStartAnimation = null;

                break;

            case 2:
                ATFWalkRandomDir = tick;
                if (tick != null) ATFSWalkRandomDir = null;
                if (tick != null) ATFPWalkRandomDir = null;

                break;

            case 3:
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

            // The D-prefixed tick slots follow the same three-way pattern as IDs 1–12, so the
            // replacement rule is identical for every ID this method accepts.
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

            case 22:
                DTFWhileNotHit = tick;
                if (tick != null) DTFSWhileNotHit = null;
                if (tick != null) DTFPWhileNotHit = null;

                break;

            // An ID with no case, such as 0, 13 or 23, changes no field. Any tick callback
            // previously stored for a valid ID is unaffected by the failed call.
            default:
                Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }
    /// <summary>
    /// Stores a full-form reset callback for an ID in its ARF or DRF slot. A non-null value also
    /// clears that ID's S-form and P-form reset slots, so it replaces whichever reset form was
    /// stored before. Of those three reset slots, only the plain and S forms have a setter in this
    /// class. The P-form reset slots are only ever nulled here.
    /// </summary>
    public override void SetResetForward(int id, Behave.Runtime.ResetForward reset)
    {
        switch (id)
        {
            case 1:
                ARFStartAnimation = reset;
                if (reset != null) ARFSStartAnimation = null;
                // Example: with ARFSStartAnimation already set, SetResetForward(1,
                // (ResetForward)resetCallback) stores ARFStartAnimation and nulls
                // ARFSStartAnimation and ARFPStartAnimation. Calling it with a null ResetForward
                // instead would null only ARFStartAnimation.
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

            // From ID 16 onward the reset callbacks go to the DRF fields. Each case still clears
            // its own ID's S and P reset siblings and no other ID's fields.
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

            case 22:
                DRFWhileNotHit = reset;
                if (reset != null) DRFSWhileNotHit = null;
                if (reset != null) DRFPWhileNotHit = null;

                break;

            // As in the other setters, an unmatched ID only logs and returns. The message names
            // the reset setter, so it tells apart which kind of registration failed for the same
            // ID.
            default:
                Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }
    /// <summary>
    /// Short-form counterpart of the init setter above, writing the AIFS or DIFS slot. A non-null
    /// value clears that ID's full-form init slot, so between the two init overloads the most
    /// recent non-null call wins. A null argument must be cast to TickForwardShort to pick this
    /// overload.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init)
    {
        switch (id)
        {
            case 1:
                AIFSStartAnimation = init;
                // This mirrors the clear in the full-form init setter. Together the two overloads
                // keep at most one of AIFStartAnimation and AIFSStartAnimation non-null after any
                // non-null registration.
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

            // The decorator-prefixed init pairs (DIFS and DIF) follow the same rule. A short-form
            // init for ID 16 replaces a full-form one, and passing null leaves the full form
            // untouched.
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

            case 22:
                DIFSWhileNotHit = init;
                if (init != null) DIFWhileNotHit = null;

                break;

            // The message text matches the full-form init setter's exactly, so the log does not
            // show which init overload was called with the unknown ID.
            default:
                Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }
    /// <summary>
    /// Short-form tick setter writing the ATFS or DTFS slot. A non-null value nulls both the
    /// full-form and property-form tick slots for the ID, completing the rule that the three tick
    /// overloads replace one another. Example: SetTickForward(5, shortTick) after SetTickForward(5,
    /// fullTick) leaves only ATFSRandomRotate set.
    /// </summary>
    public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick)
    {
        switch (id)
        {
            case 1:
                ATFSStartAnimation = tick;
                // The property-form slot is cleared as well as the full-form one. Otherwise a tick
                // stored through the TickForwardProperty overload would still be set alongside
                // this short form.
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

            // For ID 16 onward the same three D-prefixed tick slots are involved. Replacing
            // DTFDuration or DTFPDuration here follows the same rule as the action IDs above.
            case 16:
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

            case 22:
                DTFSWhileNotHit = tick;
                if (tick != null) DTFWhileNotHit = null;
                if (tick != null) DTFPWhileNotHit = null;

                break;

            // Logs with the same wording as the full-form tick setter and stores nothing, leaving
            // every tick slot as it was.
            default:
                Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }
    /// <summary>
    /// Short-form reset setter writing the ARFS or DRFS slot. A non-null value nulls that ID's
    /// full-form and P-form reset slots. Passing a null ResetForwardShort clears only the short
    /// slot, so a full-form reset already stored for the ID remains active.
    /// </summary>
    public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset)
    {
        switch (id)
        {
            case 1:
                ARFSStartAnimation = reset;
                if (reset != null) ARFStartAnimation = null;
                // The P-form reset clear here matches the one in the full-form reset setter.
                // Whichever reset setter runs last with a non-null value leaves its own slot as
                // the only non-null reset for the ID.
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

            // Decorator reset slots from ID 16 onward are handled exactly like the action slots.
            // Each case touches only the three reset fields of its own ID.
            case 16:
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

            case 22:
                DRFSWhileNotHit = reset;
                if (reset != null) DRFWhileNotHit = null;
                if (reset != null) DRFPWhileNotHit = null;

                break;

            // An unknown ID is logged with the same text as the full-form reset setter and changes
            // nothing.
            default:
                Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }
    /// <summary>
    /// Property-form tick setter writing the ATFP or DTFP slot. It is the third of the three tick
    /// overloads, and a non-null value nulls the full-form and short-form tick slots for the same
    /// ID. There is no property-form init overload, so init callbacks have only two forms. With
    /// three overloads accepting a delegate, a literal null argument must be cast to
    /// TickForwardProperty to select this one.
    /// </summary>
    public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick)
    {
        switch (id)
        {
            case 1:
                ATFPStartAnimation = tick;
                // Example: SetTickForward(2, shortTick) then SetTickForward(2, propertyTick)
                // leaves ATFPWalkRandomDir set and ATFSWalkRandomDir and ATFWalkRandomDir null. A
                // later SetTickForward(2, (TickForwardProperty)null) would leave no tick form
                // stored for ID 2.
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

            // The property-form tick slots for ID 16 onward use the DTFP fields. Registering one
            // clears DTFDuration and DTFSDuration for the same ID only.
            case 16:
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
                DTFPWhileNotHealth = tick;
                if (tick != null) DTFWhileNotHealth = null;
                if (tick != null) DTFSWhileNotHealth = null;

                break;

            case 22:
                DTFPWhileNotHit = tick;
                if (tick != null) DTFWhileNotHit = null;
                if (tick != null) DTFSWhileNotHit = null;

                break;

            // Same logged message as the other two tick setters. Failed registrations from
            // different tick overloads look identical in the log, and nothing is stored.
            default:
                Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }
}
