public partial class BTBehaviourLibraryWildAngryC0T12: Behave.Runtime.Tree
{
    /// <summary>
    /// Sets each field listed below to null: 14 groups of eight A-prefixed names and 7 groups of
    /// eight D-prefixed names. It touches only these fields and none of the idx, init, rst or ref
    /// state used by the Tick and Reset methods.
    /// </summary>
    public override void ResetForwards()
    {
        // Each group uses the same eight prefixes in the same order: AIF, AIFS, ATF, ATFS, ATFP,
        // ARF, ARFS, ARFP, followed by the same suffix.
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
        AIFTaunt = null;
        AIFSTaunt = null;
        ATFTaunt = null;
        ATFSTaunt = null;
        ATFPTaunt = null;
        ARFTaunt = null;
        ARFSTaunt = null;
        ARFPTaunt = null;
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
        AIFSendMessage = null;
        AIFSSendMessage = null;
        ATFSendMessage = null;
        ATFSSendMessage = null;
        ATFPSendMessage = null;
        ARFSendMessage = null;
        ARFSSendMessage = null;
        ARFPSendMessage = null;
        // The D-prefixed groups follow the same eight-prefix order, with D in place of A.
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
    /// Runs the top-level sequence of five children in order: Tick1, Tick3, Tick4, Tick5, Tick18.
    /// idx0 remembers which child is current between calls, and a child moves the sequence forward
    /// by at most one step per call. If every child succeeds at once, the calls go Running,
    /// Running, Running, Running, and then Success on the fifth call. Any child Failure makes the
    /// whole sequence fail.
    /// </summary>
    Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Marks this node's state as dirty so that a later Reset0 really clears it. Reset0 does
        // nothing while rst0 is false.
        rst0 = true;
        // idx0 picks the child to tick. It is 0 after Reset0 and goes up by one after each child
        // Success.
        switch(idx0)
        {
            case 0: switch(Tick1(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset0(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                // A Running child leaves idx0 as it is, so the same child is ticked again on the
                // next call.
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            case 1: switch(Tick3(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset0(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            case 2: switch(Tick4(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset0(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            case 3: switch(Tick5(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset0(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            case 4: switch(Tick18(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset0(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            // An idx0 outside 0..4 is treated as a finished sequence: state is reset and the
            // result is Success.
            default:
                Reset0(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
        }
        // After a child succeeds, the next child is not ticked in this same call. For example,
        // when Tick4 succeeds at idx0 2, idx0 becomes 3 and Running is returned; Tick5 runs on the
        // next call.
        idx0++;
        // Once idx0 reaches 5, the last child (Tick18) has succeeded. The sequence resets so the
        // next call starts again from Tick1.
        if(idx0 >= 5)
        {
            Reset0(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Rewinds the sequence to its first child and resets all five children. The rst0 guard makes
    /// repeated calls cheap: a second Reset0 with no Tick0 in between returns at once, without
    /// touching the children again.
    /// </summary>
    void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst0) {
            return;
        }
        idx0 = 0;
        Reset1(agent, sender, data);
        Reset3(agent, sender, data);
        Reset4(agent, sender, data);
        Reset5(agent, sender, data);
        Reset18(agent, sender, data);
        // Clearing rst0 last means an exception thrown by a child reset leaves the flag set, so
        // the reset is tried again next time.
        rst0 = false;
    }

    /// <summary>
    /// Wraps Tick2 in the decorator with id 22. The result from sender.TickAgent decides what
    /// happens. Success lets the child's result pass through. Failure skips the child and still
    /// reports Success to the parent. Running ticks the child but always reports Running. Because
    /// Failure turns into Success here, a declining decorator never makes Tick0 fail.
    /// </summary>
    Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst1 = true;
        // init1 is true on the first tick after Reset1 and false on later ticks, so TickAgent can
        // tell a fresh start from a continuing one.
        switch(sender.TickAgent(agent, 22, init1, sender, string.Empty, 0.0f, data))
        {
            case Behave.Runtime.BehaveResult.Success:
            // This is set before the child is ticked. Nested decorators set the same property, so
            // after the call it holds the id of the deepest decorator reached in this tick.
            sender.LastTickedDecorator = 22;
            switch(Tick2(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset1(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset1(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            }
            // Reached only when Tick2 returned Running. Later ticks then pass init1 as false.
            init1 = false;
            return Behave.Runtime.BehaveResult.Running;
            // The decorator failed, so the child is not ticked. The node is reset, and Success is
            // returned so the enclosing sequence can move on.
            case Behave.Runtime.BehaveResult.Failure:
            sender.LastTickedDecorator = 22;
            Reset1(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            // The decorator reports Running but the child is still ticked. If the child finishes,
            // only Reset2 runs, so ref2 starts over on the next tick while the decorator's own
            // state (init1 and its agent state) is kept.
            default:
            sender.LastTickedDecorator = 22;
            switch(Tick2(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                case Behave.Runtime.BehaveResult.Failure:
                    Reset2(agent, sender, data);
                break;
            }
            init1 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets the decorator and then its child. init1 returns to true, so the next TickAgent call
    /// is treated as a first tick.
    /// </summary>
    void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst1) {
            return;
        }
        init1 = true;
        // Passes the same id, string and float as Tick1 so the matching decorator state on the
        // agent is cleared.
        sender.ResetAgent(agent, 22, sender, string.Empty, 0.0f, data);
        Reset2(agent, sender, data);
        rst1 = false;
    }

    /// <summary>
    /// Ticks the subtree held in ref2 and passes its result up unchanged. It also copies ref2's
    /// ActiveContext into activeContext on each call, cast to
    /// BLBehaviourLibraryWildAngry.ContextType.
    /// </summary>
    Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst2 = true;
        switch(ref2.Tick(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
            // The context is read before Reset2, so the value recorded is the one the subtree
            // reported when it finished.
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref2.ActiveContext;
            Reset2(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref2.ActiveContext;
            Reset2(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        // While the subtree is still running, activeContext follows its current context on every
        // tick.
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref2.ActiveContext;
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Forwards the reset to ref2 only if Tick2 ran since the last reset.
    /// </summary>
    void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst2) {
            return;
        }
        ref2.Reset(agent, sender, data);
        rst2 = false;
    }

    /// <summary>
    /// Same pattern as Tick2 for the subtree in ref3, the second child of the top sequence. It
    /// passes the result through and copies ref3.ActiveContext into activeContext on every outcome.
    /// </summary>
    Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst3 = true;
        switch(ref3.Tick(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref3.ActiveContext;
            Reset3(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref3.ActiveContext;
            Reset3(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref3.ActiveContext;
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref3 only when Tick3 has run since the last reset.
    /// </summary>
    void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst3) {
            return;
        }
        ref3.Reset(agent, sender, data);
        rst3 = false;
    }

    /// <summary>
    /// Ticks the action with id 14, with "ChangeNameColor" passed as the string argument. Unlike
    /// the decorator nodes, it has no child and passes the action's result straight up.
    /// LastTickedAction is set on every outcome.
    /// </summary>
    Behave.Runtime.BehaveResult Tick4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst4 = true;
        // init4 is true on the first tick after a reset and false while the action keeps running.
        switch(sender.TickAgent(agent, 14, init4, sender, "ChangeNameColor", 0.0f, data))
        {
            case Behave.Runtime.BehaveResult.Success:
            sender.LastTickedAction = 14;
            // On completion, init4 goes back to true so a later run of this action starts as a
            // first tick.
            init4 = true;
            Reset4(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
            sender.LastTickedAction = 14;
            init4 = true;
            Reset4(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
            // Any result other than Success or Failure is handled as Running, and the next tick
            // continues the same run with init4 false.
            default:
            sender.LastTickedAction = 14;
            init4 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Clears the action's state on the agent with the same id and string used by Tick4, and
    /// restores init4.
    /// </summary>
    void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst4) {
            return;
        }
        init4 = true;
        sender.ResetAgent(agent, 14, sender, "ChangeNameColor", 0.0f, data);
        rst4 = false;
    }

    /// <summary>
    /// Decorator with id 17 around the two-step sequence in Tick6, with the same branch rules as
    /// Tick1. If the decorator fails, Tick6 is skipped and Success is returned, so Tick0 can move
    /// on to Tick18.
    /// </summary>
    Behave.Runtime.BehaveResult Tick5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst5 = true;
        switch(sender.TickAgent(agent, 17, init5, sender, string.Empty, 0.0f, data))
        {
            case Behave.Runtime.BehaveResult.Success:
            sender.LastTickedDecorator = 17;
            switch(Tick6(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset5(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset5(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init5 = false;
            return Behave.Runtime.BehaveResult.Running;
            // The decorator declined: its subtree is reset and the node reports Success to the top
            // sequence.
            case Behave.Runtime.BehaveResult.Failure:
            sender.LastTickedDecorator = 17;
            Reset5(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            // The decorator keeps running. If Tick6 completes, only Tick6 is reset, so the
            // sequence restarts from its first step on the next tick.
            default:
            sender.LastTickedDecorator = 17;
            switch(Tick6(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                case Behave.Runtime.BehaveResult.Failure:
                    Reset6(agent, sender, data);
                break;
            }
            init5 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Restores init5, clears decorator 17's agent state and then resets the whole Tick6 subtree.
    /// </summary>
    void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst5) {
            return;
        }
        init5 = true;
        sender.ResetAgent(agent, 17, sender, string.Empty, 0.0f, data);
        Reset6(agent, sender, data);
        rst5 = false;
    }

    /// <summary>
    /// Two-step sequence: first Tick7, then Tick17. It follows the same rules as Tick0, so one
    /// success moves idx6 forward by one and the result is Running until the second step succeeds.
    /// </summary>
    Behave.Runtime.BehaveResult Tick6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst6 = true;
        switch(idx6)
        {
            case 0: switch(Tick7(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset6(agent, sender, data);
                    // A failed step resets idx6 to 0 and fails the sequence. Tick5 then passes
                    // that Failure on when its decorator had succeeded.
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            case 1: switch(Tick17(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset6(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            default:
                Reset6(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
        }
        // Example: Tick7 succeeds and idx6 goes 0 to 1, so the result is Running. Later Tick17
        // succeeds and idx6 goes 1 to 2, which meets the limit, so Success is returned.
        idx6++;
        if(idx6 >= 2)
        {
            Reset6(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Rewinds to the first step and resets both steps. The rst6 guard skips the work when nothing
    /// ran since the last reset.
    /// </summary>
    void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst6) {
            return;
        }
        idx6 = 0;
        Reset7(agent, sender, data);
        Reset17(agent, sender, data);
        rst6 = false;
    }

    /// <summary>
    /// Decorator that passes the same id 22 as Tick1 but keeps its own init7 flag. It wraps the
    /// Tick8 sequence and uses the same branch rules: decorator Failure becomes Success, and
    /// decorator Running keeps ticking the child.
    /// </summary>
    Behave.Runtime.BehaveResult Tick7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst7 = true;
        switch(sender.TickAgent(agent, 22, init7, sender, string.Empty, 0.0f, data))
        {
            case Behave.Runtime.BehaveResult.Success:
            sender.LastTickedDecorator = 22;
            switch(Tick8(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset7(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset7(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init7 = false;
            return Behave.Runtime.BehaveResult.Running;
            // A failing decorator here counts as a finished first step of Tick6, so the sequence
            // continues with Tick17.
            case Behave.Runtime.BehaveResult.Failure:
            sender.LastTickedDecorator = 22;
            Reset7(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            // While the decorator runs, a finished Tick8 is reset so it starts over from its first
            // step next tick.
            default:
            sender.LastTickedDecorator = 22;
            switch(Tick8(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                case Behave.Runtime.BehaveResult.Failure:
                    Reset8(agent, sender, data);
                break;
            }
            init7 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Clears this decorator's state with id 22, the same as Reset1, and then resets the Tick8
    /// subtree.
    /// </summary>
    void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst7) {
            return;
        }
        init7 = true;
        sender.ResetAgent(agent, 22, sender, string.Empty, 0.0f, data);
        Reset8(agent, sender, data);
        rst7 = false;
    }

    /// <summary>
    /// Two-step sequence: Tick9, then Tick11. Each step needs its own call to succeed, so at least
    /// two calls are needed, and Failure at either step fails and rewinds the sequence.
    /// </summary>
    Behave.Runtime.BehaveResult Tick8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst8 = true;
        switch(idx8)
        {
            case 0: switch(Tick9(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset8(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            case 1: switch(Tick11(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset8(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            default:
                Reset8(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
        }
        idx8++;
        if(idx8 >= 2)
        {
            Reset8(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Rewinds to the first step and resets both decorated steps under it.
    /// </summary>
    void Reset8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst8) {
            return;
        }
        idx8 = 0;
        Reset9(agent, sender, data);
        Reset11(agent, sender, data);
        rst8 = false;
    }

    /// <summary>
    /// Decorator with id 18 around ref10. 10.0f is passed as the float argument to both TickAgent
    /// and ResetAgent. Failure of the decorator reports Success so Tick8 can go on to Tick11.
    /// </summary>
    Behave.Runtime.BehaveResult Tick9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst9 = true;
        switch(sender.TickAgent(agent, 18, init9, sender, string.Empty, 10.0f, data))
        {
            case Behave.Runtime.BehaveResult.Success:
            sender.LastTickedDecorator = 18;
            switch(Tick10(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset9(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset9(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init9 = false;
            return Behave.Runtime.BehaveResult.Running;
            // Here the decorator declines and the subtree is skipped, with Success reported
            // upward.
            case Behave.Runtime.BehaveResult.Failure:
            sender.LastTickedDecorator = 18;
            Reset9(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            // The decorator is still running. A completed ref10 is reset and run again next tick,
            // while the decorator state is kept.
            default:
            sender.LastTickedDecorator = 18;
            switch(Tick10(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                case Behave.Runtime.BehaveResult.Failure:
                    Reset10(agent, sender, data);
                break;
            }
            init9 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// The float argument must match the one in Tick9, since both calls use 10.0f for id 18.
    /// </summary>
    void Reset9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst9) {
            return;
        }
        init9 = true;
        sender.ResetAgent(agent, 18, sender, string.Empty, 10.0f, data);
        Reset10(agent, sender, data);
        rst9 = false;
    }

    /// <summary>
    /// Passes ref10's result up unchanged and records its ActiveContext in activeContext on each
    /// call.
    /// </summary>
    Behave.Runtime.BehaveResult Tick10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst10 = true;
        switch(ref10.Tick(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref10.ActiveContext;
            Reset10(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref10.ActiveContext;
            Reset10(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref10.ActiveContext;
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Clears ref10 only when Tick10 has run since the last reset.
    /// </summary>
    void Reset10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst10) {
            return;
        }
        ref10.Reset(agent, sender, data);
        rst10 = false;
    }

    /// <summary>
    /// Decorator with id 19 around the Tick12 sequence, using the same 10.0f argument as Tick9.
    /// Decorator Failure reports Success, which completes the second step of Tick8.
    /// </summary>
    Behave.Runtime.BehaveResult Tick11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst11 = true;
        switch(sender.TickAgent(agent, 19, init11, sender, string.Empty, 10.0f, data))
        {
            case Behave.Runtime.BehaveResult.Success:
            sender.LastTickedDecorator = 19;
            switch(Tick12(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset11(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset11(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init11 = false;
            return Behave.Runtime.BehaveResult.Running;
            // The decorator declined: the Tick12 subtree is reset and the node reports Success.
            case Behave.Runtime.BehaveResult.Failure:
            sender.LastTickedDecorator = 19;
            Reset11(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            // While the decorator runs, a finished Tick12 is rewound so it repeats from Tick13 on
            // the next tick.
            default:
            sender.LastTickedDecorator = 19;
            switch(Tick12(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                case Behave.Runtime.BehaveResult.Failure:
                    Reset12(agent, sender, data);
                break;
            }
            init11 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Restores init11, clears decorator 19's agent state and resets the Tick12 sequence under it.
    /// </summary>
    void Reset11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst11) {
            return;
        }
        init11 = true;
        sender.ResetAgent(agent, 19, sender, string.Empty, 10.0f, data);
        Reset12(agent, sender, data);
        rst11 = false;
    }

    /// <summary>
    /// Two-step sequence: Tick13, then Tick15. As in the other sequences, one step completes per
    /// call at most.
    /// </summary>
    Behave.Runtime.BehaveResult Tick12(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst12 = true;
        switch(idx12)
        {
            case 0: switch(Tick13(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset12(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            case 1: switch(Tick15(agent, sender, data)) {
                case Behave.Runtime.BehaveResult.Success:
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset12(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    return Behave.Runtime.BehaveResult.Running;
            }
            break;
            default:
                Reset12(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
        }
        // Example: Tick13 succeeds with idx12 at 0, so idx12 becomes 1 and Running is returned.
        // Tick15 then succeeds, idx12 becomes 2 and Success is returned.
        idx12++;
        if(idx12 >= 2)
        {
            Reset12(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
        }
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Rewinds to Tick13 and resets both steps, skipping the work if nothing has run since the last
    /// reset.
    /// </summary>
    void Reset12(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst12) {
            return;
        }
        idx12 = 0;
        Reset13(agent, sender, data);
        Reset15(agent, sender, data);
        rst12 = false;
    }

    /// <summary>
    /// Decorator with id 20 around ref14, passing 0.4f as its float argument. It uses the same
    /// branch rules as the other decorators, so a declining decorator lets the Tick12 sequence go
    /// on to Tick15.
    /// </summary>
    Behave.Runtime.BehaveResult Tick13(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst13 = true;
        switch(sender.TickAgent(agent, 20, init13, sender, string.Empty, 0.4f, data))
        {
            case Behave.Runtime.BehaveResult.Success:
            sender.LastTickedDecorator = 20;
            switch(Tick14(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset13(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset13(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init13 = false;
            return Behave.Runtime.BehaveResult.Running;
            // Skips ref14 and reports Success upward.
            case Behave.Runtime.BehaveResult.Failure:
            sender.LastTickedDecorator = 20;
            Reset13(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            // The decorator reports Running and ref14 is ticked anyway. A completed ref14 is reset
            // for the next tick.
            default:
            sender.LastTickedDecorator = 20;
            switch(Tick14(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                case Behave.Runtime.BehaveResult.Failure:
                    Reset14(agent, sender, data);
                break;
            }
            init13 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Clears decorator 20's agent state with the same 0.4f argument as Tick13, then resets ref14.
    /// </summary>
    void Reset13(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst13) {
            return;
        }
        init13 = true;
        sender.ResetAgent(agent, 20, sender, string.Empty, 0.4f, data);
        Reset14(agent, sender, data);
        rst13 = false;
    }

    /// <summary>
    /// Passes ref14's result up unchanged and copies its ActiveContext into activeContext on every
    /// outcome.
    /// </summary>
    Behave.Runtime.BehaveResult Tick14(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst14 = true;
        switch(ref14.Tick(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref14.ActiveContext;
            Reset14(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref14.ActiveContext;
            Reset14(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref14.ActiveContext;
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref14 only if Tick14 has run since the last reset.
    /// </summary>
    void Reset14(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst14) {
            return;
        }
        ref14.Reset(agent, sender, data);
        rst14 = false;
    }

    /// <summary>
    /// Decorator with id 21 around ref16, also with 0.4f. It is the second step of Tick12, so a
    /// decorator Failure turned into Success finishes that sequence.
    /// </summary>
    Behave.Runtime.BehaveResult Tick15(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst15 = true;
        switch(sender.TickAgent(agent, 21, init15, sender, string.Empty, 0.4f, data))
        {
            case Behave.Runtime.BehaveResult.Success:
            sender.LastTickedDecorator = 21;
            switch(Tick16(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset15(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset15(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
            }
            init15 = false;
            return Behave.Runtime.BehaveResult.Running;
            // Skips ref16, resets this node and reports Success.
            case Behave.Runtime.BehaveResult.Failure:
            sender.LastTickedDecorator = 21;
            Reset15(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            // While the decorator runs, a completed ref16 is reset so it can run again.
            default:
            sender.LastTickedDecorator = 21;
            switch(Tick16(agent, sender, data))
            {
                case Behave.Runtime.BehaveResult.Success:
                case Behave.Runtime.BehaveResult.Failure:
                    Reset16(agent, sender, data);
                break;
            }
            init15 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
    }

    /// <summary>
    /// Restores init15, clears decorator 21's state with the matching 0.4f argument and resets
    /// ref16.
    /// </summary>
    void Reset15(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst15) {
            return;
        }
        init15 = true;
        sender.ResetAgent(agent, 21, sender, string.Empty, 0.4f, data);
        Reset16(agent, sender, data);
        rst15 = false;
    }

    /// <summary>
    /// Passes ref16's result up and keeps activeContext in step with ref16.ActiveContext.
    /// </summary>
    Behave.Runtime.BehaveResult Tick16(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst16 = true;
        switch(ref16.Tick(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref16.ActiveContext;
            Reset16(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref16.ActiveContext;
            Reset16(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref16.ActiveContext;
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref16 only when Tick16 has run since the last reset.
    /// </summary>
    void Reset16(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst16) {
            return;
        }
        ref16.Reset(agent, sender, data);
        rst16 = false;
    }

    /// <summary>
    /// Second step of Tick6, reached only after the decorated Tick7 branch reports Success. It
    /// passes ref17's result through and records its ActiveContext.
    /// </summary>
    Behave.Runtime.BehaveResult Tick17(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst17 = true;
        switch(ref17.Tick(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref17.ActiveContext;
            Reset17(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref17.ActiveContext;
            Reset17(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref17.ActiveContext;
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref17 only when Tick17 has run since the last reset.
    /// </summary>
    void Reset17(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst17) {
            return;
        }
        ref17.Reset(agent, sender, data);
        rst17 = false;
    }

    /// <summary>
    /// Last child of the top sequence. Its Success is what lets Tick0 report Success, and
    /// activeContext is updated from ref18 on every tick.
    /// </summary>
    Behave.Runtime.BehaveResult Tick18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst18 = true;
        switch(ref18.Tick(agent, sender, data)) {
            case Behave.Runtime.BehaveResult.Success:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref18.ActiveContext;
            Reset18(agent, sender, data);
            return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
            activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref18.ActiveContext;
            Reset18(agent, sender, data);
            return Behave.Runtime.BehaveResult.Failure;
        }
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref18.ActiveContext;
        return Behave.Runtime.BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref18 only if Tick18 has run since the last reset.
    /// </summary>
    void Reset18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst18) {
            return;
        }
        ref18.Reset(agent, sender, data);
        rst18 = false;
    }
}
