/*
 * Ticks and resets one fixed behaviour tree, written as paired TickN and ResetN methods that call
 * each other from the root Tick0 downward. Sequences keep their current child in an idxN field.
 * Decorators ask sender.TickAgent, with a numeric id and an initN first-tick flag, whether to run
 * their child. The ref fields are other trees ticked as leaves, and each one's ActiveContext is
 * copied into the shared activeContext field. Every TickN sets rstN, and its ResetN does work only
 * while that flag is set, so a reset descends only into nodes ticked since their last reset.
 */
using static BLBehaviourLibraryWildAngry;

public partial class BTBehaviourLibraryWildAngryC0T19 : Behave.Runtime.Tree {
    /// <summary>
    /// Sets each A-prefixed and D-prefixed field listed here to null, eight per name, one for each
    /// prefix variant; it touches none of the idx, init, rst or ref state used by the tick methods.
    /// </summary>
    public override void ResetForwards() {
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
        // The D-prefixed group is cleared the same way as the A-prefixed group above; the order of
        // assignments has no effect since each is independent.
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
    }

    /// <summary>
    /// Root sequence: child 0 is Tick1 (decorator 17 over the nested sequence Tick2) and child 1 is
    /// Tick11 (ref11); idx0 records which child is being ticked between calls.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Marks this node as dirty so Reset0 will actually clear idx0 and its children instead of
        // returning early.
        rst0 = true;
        Behave.Runtime.BehaveResult tick;
        switch (idx0) {
        case 0:
            tick = Tick1(agent, sender, data);
            break;
        case 1:
            tick = Tick11(agent, sender, data);
            break;
        // Any index past the last child is treated as a finished sequence: state is reset and
        // Success reported.
        default:
            Reset0(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch (tick) {
        case Behave.Runtime.BehaveResult.Success:
            // A child's Success moves to the next child but does not tick it in this call; for
            // example idx0 goes 0 to 1 and Running is returned, then the next call ticks Tick11,
            // and when that succeeds idx0 becomes 2 and the whole sequence resets and succeeds.
            idx0++;
            if ((idx0 >= 2)) {
                Reset0(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            }
            break;
        case Behave.Runtime.BehaveResult.Running:
            return Behave.Runtime.BehaveResult.Running;
        // Any result other than Success or Running fails the whole sequence, after resetting it so
        // the next tick starts again at child 0.
        default:
            Reset0(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        // Reached only when a non-final child has just succeeded, so the sequence as a whole is
        // still in progress.
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Resets the root sequence and both children; because rst0 is cleared at the end, repeated
    /// calls after one tick do the work only once.
    /// </summary>
    private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst0 == false)) {
            return;
        }
        idx0 = 0;
        Reset1(agent, sender, data);
        Reset11(agent, sender, data);
        // Cleared last, after the children are reset, so a reset that is interrupted partway
        // leaves the flag set and can be repeated.
        rst0 = false;
    }

    /// <summary>
    /// Decorator 17 around the nested sequence Tick2; its result decides whether Tick2 runs, and
    /// the pairing of results is the same for decorators 18 to 21 below.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst1 = true;
        // init1 is true on the first tick after a reset and false afterwards, so the decorator can
        // tell a fresh start from a continued one; the 0F argument is passed again unchanged to
        // ResetAgent in Reset1.
        Behave.Runtime.BehaveResult treeUpdate = sender.TickAgent(agent, 17, init1, sender, string.Empty, 0F, data);
        // Records which decorator id was ticked most recently on the sender tree.
        sender.LastTickedDecorator = 17;
        switch (treeUpdate) {
        // On decorator Success the child's finishing result is passed up unchanged, with the
        // decorator reset first; a Running child keeps the decorator active.
        case Behave.Runtime.BehaveResult.Success:
            switch (Tick2(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset1(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset1(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                // Clearing init1 only while the child is still running means the next TickAgent
                // call sees a continued run, not a new one.
                init1 = false;
                return Behave.Runtime.BehaveResult.Running;
            }
        // A decorator Failure skips the child but reports Success, so the parent sequence moves on
        // to its next child instead of failing.
        case Behave.Runtime.BehaveResult.Failure:
            Reset1(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        // For any other decorator result the child is still ticked, but its finish is absorbed:
        // only the child is reset so it restarts on a later tick, and the decorator keeps
        // reporting Running.
        default:
            switch (Tick2(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset2(agent, sender, data);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset2(agent, sender, data);
                break;
            }
            init1 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Sets init1 back to true so the next Tick1 passes a first-tick flag, tells the sender to
    /// reset decorator 17 with the same arguments used when ticking it, then resets the child
    /// subtree.
    /// </summary>
    private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst1 == false)) {
            return;
        }
        init1 = true;
        sender.ResetAgent(agent, 17, sender, string.Empty, 0F, data);
        Reset2(agent, sender, data);
        rst1 = false;
    }

    /// <summary>
    /// Sequence of two decorated children: Tick3 (decorator 18 over ref4) then Tick5 (decorator 19
    /// over the inner sequence Tick6); it advances, fails and resets exactly as Tick0 does, using
    /// idx2.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst2 = true;
        Behave.Runtime.BehaveResult tick;
        switch (idx2) {
        case 0:
            tick = Tick3(agent, sender, data);
            break;
        case 1:
            tick = Tick5(agent, sender, data);
            break;
        default:
            Reset2(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        }
        switch (tick) {
        case Behave.Runtime.BehaveResult.Success:
            idx2++;
            if ((idx2 >= 2)) {
                Reset2(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            }
            break;
        case Behave.Runtime.BehaveResult.Running:
            return Behave.Runtime.BehaveResult.Running;
        default:
            Reset2(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Resets the sequence index and both decorated children; children already clean return at once
    /// through their own rst checks.
    /// </summary>
    private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst2 == false)) {
            return;
        }
        idx2 = 0;
        Reset3(agent, sender, data);
        Reset5(agent, sender, data);
        rst2 = false;
    }

    /// <summary>
    /// Decorator 18 around the leaf Tick4, passing 10F both here and on reset; outcomes map to
    /// results the same way as in Tick1.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst3 = true;
        Behave.Runtime.BehaveResult treeUpdate = sender.TickAgent(agent, 18, init3, sender, string.Empty, 10F, data);
        sender.LastTickedDecorator = 18;
        switch (treeUpdate) {
        case Behave.Runtime.BehaveResult.Success:
            switch (Tick4(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset3(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset3(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                init3 = false;
                return Behave.Runtime.BehaveResult.Running;
            }
        // Failure of decorator 18 is reported upward as Success, letting Tick2 advance to Tick5
        // without running ref4.
        case Behave.Runtime.BehaveResult.Failure:
            Reset3(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch (Tick4(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset4(agent, sender, data);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset4(agent, sender, data);
                break;
            }
            init3 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Reset order matters only in that the decorator is told to reset before its child; init3 is
    /// restored so the next tick again counts as a first tick.
    /// </summary>
    private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst3 == false)) {
            return;
        }
        init3 = true;
        sender.ResetAgent(agent, 18, sender, string.Empty, 10F, data);
        Reset4(agent, sender, data);
        rst3 = false;
    }

    /// <summary>
    /// Leaf wrapping ref4: ticks that tree, copies its ActiveContext into activeContext, and resets
    /// ref4 as soon as it finishes.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst4 = true;
        Behave.Runtime.BehaveResult treeUpdate = ref4.Tick(agent, sender, data);
        // activeContext is shared by every leaf in this class, so after a tick it holds the
        // context of whichever reference was ticked last.
        activeContext = ((BLBehaviourLibraryWildAngry.ContextType)(ref4.ActiveContext));
        switch (treeUpdate) {
        case Behave.Runtime.BehaveResult.Success:
            // Resetting before returning means a finished ref4 starts over if this leaf is ticked
            // again.
            Reset4(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset4(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Forwards the reset to ref4 only when this leaf was ticked since the last reset.
    /// </summary>
    private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst4 == false)) {
            return;
        }
        ref4.Reset(agent, sender, data);
        rst4 = false;
    }

    /// <summary>
    /// Decorator 19 around the inner sequence Tick6, with 10F passed here and again on reset.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst5 = true;
        Behave.Runtime.BehaveResult treeUpdate = sender.TickAgent(agent, 19, init5, sender, string.Empty, 10F, data);
        sender.LastTickedDecorator = 19;
        switch (treeUpdate) {
        case Behave.Runtime.BehaveResult.Success:
            switch (Tick6(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset5(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset5(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                init5 = false;
                return Behave.Runtime.BehaveResult.Running;
            }
        // A decorator Failure here counts as success of the second step of Tick2, which then
        // finishes the whole sequence.
        case Behave.Runtime.BehaveResult.Failure:
            Reset5(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch (Tick6(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset6(agent, sender, data);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset6(agent, sender, data);
                break;
            }
            init5 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Restores init5, resets decorator 19 through the sender, then resets the inner sequence
    /// beneath it.
    /// </summary>
    private void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst5 == false)) {
            return;
        }
        init5 = true;
        sender.ResetAgent(agent, 19, sender, string.Empty, 10F, data);
        Reset6(agent, sender, data);
        rst5 = false;
    }

    /// <summary>
    /// Inner sequence: Tick7 (decorator 20 over ref8) then Tick9 (decorator 21 over ref10), tracked
    /// by idx6 with the same rules as Tick0 and Tick2.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst6 = true;
        Behave.Runtime.BehaveResult tick;
        switch (idx6) {
        case 0:
            tick = Tick7(agent, sender, data);
            break;
        case 1:
            tick = Tick9(agent, sender, data);
            break;
        default:
            Reset6(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        }
        // One child Success advances idx6 by one and returns Running; only reaching idx6 of 2
        // reports Success.
        switch (tick) {
        case Behave.Runtime.BehaveResult.Success:
            idx6++;
            if ((idx6 >= 2)) {
                Reset6(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            }
            break;
        case Behave.Runtime.BehaveResult.Running:
            return Behave.Runtime.BehaveResult.Running;
        default:
            Reset6(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Clears idx6 so the inner sequence restarts at Tick7, then resets both decorated children.
    /// </summary>
    private void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst6 == false)) {
            return;
        }
        idx6 = 0;
        Reset7(agent, sender, data);
        Reset9(agent, sender, data);
        rst6 = false;
    }

    /// <summary>
    /// Decorator 20 around the leaf Tick8, passing 0.2F both here and in Reset7.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst7 = true;
        Behave.Runtime.BehaveResult treeUpdate = sender.TickAgent(agent, 20, init7, sender, string.Empty, 0.2F, data);
        sender.LastTickedDecorator = 20;
        switch (treeUpdate) {
        case Behave.Runtime.BehaveResult.Success:
            switch (Tick8(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset7(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset7(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                init7 = false;
                return Behave.Runtime.BehaveResult.Running;
            }
        // As with the other decorators, a Failure is reported as Success so the inner sequence
        // moves on to Tick9.
        case Behave.Runtime.BehaveResult.Failure:
            Reset7(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch (Tick8(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset8(agent, sender, data);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset8(agent, sender, data);
                break;
            }
            init7 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Restores init7 so the next tick of decorator 20 is a first tick, resets it through the
    /// sender, then resets ref8's leaf.
    /// </summary>
    private void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst7 == false)) {
            return;
        }
        init7 = true;
        sender.ResetAgent(agent, 20, sender, string.Empty, 0.2F, data);
        Reset8(agent, sender, data);
        rst7 = false;
    }

    /// <summary>
    /// Leaf wrapping ref8: ticks it, publishes its ActiveContext to activeContext, and resets it
    /// once it finishes.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst8 = true;
        Behave.Runtime.BehaveResult treeUpdate = ref8.Tick(agent, sender, data);
        activeContext = ((BLBehaviourLibraryWildAngry.ContextType)(ref8.ActiveContext));
        switch (treeUpdate) {
        case Behave.Runtime.BehaveResult.Success:
            Reset8(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset8(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Does nothing unless Tick8 ran since the last reset, so ref8.Reset is not called repeatedly.
    /// </summary>
    private void Reset8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst8 == false)) {
            return;
        }
        ref8.Reset(agent, sender, data);
        rst8 = false;
    }

    /// <summary>
    /// Decorator 21 around the leaf Tick10, passing 0.2F both here and in Reset9.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst9 = true;
        Behave.Runtime.BehaveResult treeUpdate = sender.TickAgent(agent, 21, init9, sender, string.Empty, 0.2F, data);
        sender.LastTickedDecorator = 21;
        switch (treeUpdate) {
        case Behave.Runtime.BehaveResult.Success:
            switch (Tick10(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset9(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset9(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                init9 = false;
                return Behave.Runtime.BehaveResult.Running;
            }
        // Failure of decorator 21 ends the inner sequence with Success, because this is its last
        // child.
        case Behave.Runtime.BehaveResult.Failure:
            Reset9(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        default:
            switch (Tick10(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
                Reset10(agent, sender, data);
                break;
            case Behave.Runtime.BehaveResult.Failure:
                Reset10(agent, sender, data);
                break;
            }
            init9 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Restores init9, resets decorator 21 through the sender, then resets ref10's leaf.
    /// </summary>
    private void Reset9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst9 == false)) {
            return;
        }
        init9 = true;
        sender.ResetAgent(agent, 21, sender, string.Empty, 0.2F, data);
        Reset10(agent, sender, data);
        rst9 = false;
    }

    /// <summary>
    /// Leaf wrapping ref10: ticks it and copies its ActiveContext into activeContext, overwriting
    /// any value left by ref4 or ref8.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst10 = true;
        Behave.Runtime.BehaveResult treeUpdate = ref10.Tick(agent, sender, data);
        activeContext = ((BLBehaviourLibraryWildAngry.ContextType)(ref10.ActiveContext));
        switch (treeUpdate) {
        case Behave.Runtime.BehaveResult.Success:
            Reset10(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset10(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Forwards the reset to ref10 only if this leaf was ticked since its last reset.
    /// </summary>
    private void Reset10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst10 == false)) {
            return;
        }
        ref10.Reset(agent, sender, data);
        rst10 = false;
    }

    /// <summary>
    /// Second child of the root sequence, ticked directly with no decorator, so it runs only after
    /// decorator 17's branch has reported Success.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        rst11 = true;
        Behave.Runtime.BehaveResult treeUpdate = ref11.Tick(agent, sender, data);
        // Because this leaf runs after the decorated branch, activeContext holds ref11's context
        // while the root sequence is on this step.
        activeContext = ((BLBehaviourLibraryWildAngry.ContextType)(ref11.ActiveContext));
        switch (treeUpdate) {
        case Behave.Runtime.BehaveResult.Success:
            Reset11(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset11(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Forwards the reset to ref11 only when Tick11 ran since the last reset.
    /// </summary>
    private void Reset11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        if ((rst11 == false)) {
            return;
        }
        ref11.Reset(agent, sender, data);
        rst11 = false;
    }
}
