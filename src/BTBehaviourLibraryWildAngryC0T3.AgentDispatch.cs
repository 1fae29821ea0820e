/*
 * Routes behaviour-tree node calls by numeric id to per-node delegate fields, inside a Tree
 * subclass from Behave.Runtime. TickAgent handles a tick for an id that has a case in two steps.
 * It first runs an optional initializer, and only when init is true. It then runs the first
 * assigned tick delegate. ResetAgent runs the first assigned reset delegate. Each node has up to
 * three delegate forms, tried in a fixed order: the form taking sender, both parameters, agent and
 * data; the form taking only sender; and the P form. When an id has no case, or none of its tick
 * or reset delegates is assigned, the call falls through to the agent's own Tick or Reset.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T3 : Tree
{

    /// <summary>
    /// Returns the result of one node tick. For ids 1 to 12 and 16 to 22 the result comes from a
    /// delegate of this class. Every other id goes straight to agent.Tick, including 13 to 15, zero
    /// and negatives. A Failure from an initializer ends the call before any tick delegate runs.
    /// Example: id 14 skips every case and returns agent.Tick(sender, init).
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // activeID holds id for the whole of every delegate call below, so anything reading it
        // during the call sees this node. Each return path sets it back to -1. An exception thrown
        // by a delegate leaves it at id.
        activeID = id;
        // m_Init keeps the init flag of the latest tick. Nothing in this method clears it, so it
        // still holds that value after the call returns.
        m_Init = init;
        // _result is assigned on every path that returns it, either from a tick delegate or from
        // agent.Tick.
        BehaveResult _result;
        switch( id )
        {
        // Id 1, labelled BasicActionStartAnimation, shows the pattern every case below repeats.
        // The initializer part runs only when init is true and calls at most one delegate. The
        // full-argument AIF form wins over the sender-only AIFS form, even when both are assigned.
        case 1: //BasicActionStartAnimation // BasicActionStartAnimation
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFStartAnimation != null)
            {
                // Only an exact Failure aborts here. Success or Running from the initializer lets
                // the tick part run in the same call, and that initializer result is not kept.
                if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSStartAnimation != null )
            {
                // The sender-only form is consulted only when the full-argument initializer is
                // null. stringParameter, floatParameter, agent and data are not passed to it.
                if (AIFSStartAnimation(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFStartAnimation != null )
        {
            // The tick delegate's result is handed back unchanged as the result of the whole call.
            _result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSStartAnimation != null )
        {
            // Reached only when the full-argument tick delegate is null. The tick order is chosen
            // apart from the initializer order, so one call may run the full initializer and then
            // the sender-only tick.
            _result = ATFSStartAnimation(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPStartAnimation != null )
        {
            // The P form is called with no arguments, so it gets no sender, agent or parameters
            // from this call.
            _result = ATFPStartAnimation();
            activeID = -1;
            return _result;
        }
        // Reached only when all three tick delegates are null. The break leads to agent.Tick after
        // the switch, even if an initializer already ran above, and the agent then sees the same
        // init value.
        break;
        // Id 2 trace: init is true, AIFWalkRandomDir is null, and AIFSWalkRandomDir returns
        // Success. Only ATFPWalkRandomDir is assigned and it returns Running. The call runs AIFS,
        // skips ATF and ATFS, and returns Running with activeID back at -1.
        case 2: //BasicActionWalkRandomDir // BasicActionWalkRandomDir
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFWalkRandomDir != null)
            {
                if (AIFWalkRandomDir(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSWalkRandomDir != null )
            {
                if (AIFSWalkRandomDir(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFWalkRandomDir != null )
        {
            // Example: ATFWalkRandomDir assigned and returning Success gives Success, even when
            // ATFSWalkRandomDir and ATFPWalkRandomDir are also set, because they are never
            // reached.
            _result = ATFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSWalkRandomDir != null )
        {
            _result = ATFSWalkRandomDir(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPWalkRandomDir != null )
        {
            _result = ATFPWalkRandomDir();
            activeID = -1;
            return _result;
        }
        break;
        // Id 3, BasicActionWait: when init is false, neither AIFWait nor AIFSWait is called, and
        // the call goes straight to the tick delegates.
        case 3: //BasicActionWait // BasicActionWait
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFWait != null)
            {
                if (AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSWait != null )
            {
                if (AIFSWait(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFWait != null )
        {
            // Example: with ATFWait assigned and returning Running, every call with id 3 returns
            // Running. ATFSWait and ATFPWait are never consulted while ATFWait stays assigned.
            _result = ATFWait(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSWait != null )
        {
            _result = ATFSWait(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPWait != null )
        {
            _result = ATFPWait();
            activeID = -1;
            return _result;
        }
        break;
        // Id 4, BasicActionStop, uses the same two-part layout. If AIFStop returns Failure,
        // neither ATFStop nor agent.Tick runs for that call.
        case 4: //BasicActionStop // BasicActionStop
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFStop != null)
            {
                if (AIFStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSStop != null )
            {
                if (AIFSStop(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFStop != null )
        {
            _result = ATFStop(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSStop != null )
        {
            _result = ATFSStop(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPStop != null )
        {
            // ATFPStop runs only when both ATFStop and ATFSStop are null.
            _result = ATFPStop();
            activeID = -1;
            return _result;
        }
        break;
        // Id 5, BasicActionRandomRotate: the delegate fields are read at call time. Assigning or
        // clearing one between ticks changes which form runs on the next tick.
        case 5: //BasicActionRandomRotate // BasicActionRandomRotate
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFRandomRotate != null)
            {
                if (AIFRandomRotate(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSRandomRotate != null )
            {
                if (AIFSRandomRotate(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFRandomRotate != null )
        {
            _result = ATFRandomRotate(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSRandomRotate != null )
        {
            _result = ATFSRandomRotate(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPRandomRotate != null )
        {
            _result = ATFPRandomRotate();
            activeID = -1;
            return _result;
        }
        break;
        // Id 6, BasicActionSeekPlayer: the full forms here are AIFSeekPlayer and ATFSeekPlayer.
        // The sender-only forms are the ones with the extra S, AIFSSeekPlayer and ATFSSeekPlayer,
        // so keep the two apart when editing.
        case 6: //BasicActionSeekPlayer // BasicActionSeekPlayer
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFSeekPlayer != null)
            {
                if (AIFSeekPlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSSeekPlayer != null )
            {
                if (AIFSSeekPlayer(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFSeekPlayer != null )
        {
            _result = ATFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSSeekPlayer != null )
        {
            _result = ATFSSeekPlayer(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPSeekPlayer != null )
        {
            _result = ATFPSeekPlayer();
            activeID = -1;
            return _result;
        }
        break;
        // Id 7, BasicActionAttack: agent and data are handed on to the full-argument forms without
        // being read or checked here. A null agent therefore reaches such a delegate as is.
        case 7: //BasicActionAttack // BasicActionAttack
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFAttack != null)
            {
                if (AIFAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSAttack != null )
            {
                if (AIFSAttack(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFAttack != null )
        {
            _result = ATFAttack(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSAttack != null )
        {
            _result = ATFSAttack(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPAttack != null )
        {
            _result = ATFPAttack();
            activeID = -1;
            return _result;
        }
        break;
        // Id 8, BasicActionEvadePlayer: a Failure from the sender-only initializer ends the call
        // the same way as one from the full form, with activeID reset first.
        case 8: //BasicActionEvadePlayer // BasicActionEvadePlayer
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFEvadePlayer != null)
            {
                if (AIFEvadePlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSEvadePlayer != null )
            {
                if (AIFSEvadePlayer(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFEvadePlayer != null )
        {
            _result = ATFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSEvadePlayer != null )
        {
            _result = ATFSEvadePlayer(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPEvadePlayer != null )
        {
            _result = ATFPEvadePlayer();
            activeID = -1;
            return _result;
        }
        break;
        // Id 9, BasicActionDestroy: whatever the tick delegate returns, Failure included, passes
        // straight back to the caller with no further handling here.
        case 9: //BasicActionDestroy // BasicActionDestroy
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFDestroy != null)
            {
                if (AIFDestroy(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSDestroy != null )
            {
                if (AIFSDestroy(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFDestroy != null )
        {
            _result = ATFDestroy(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSDestroy != null )
        {
            _result = ATFSDestroy(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPDestroy != null )
        {
            _result = ATFPDestroy();
            activeID = -1;
            return _result;
        }
        break;
        // Id 10, BasicActionNotifyDeath: if no tick delegate is assigned, agent.Tick supplies the
        // result, after whichever initializer ran.
        case 10: //BasicActionNotifyDeath // BasicActionNotifyDeath
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFNotifyDeath != null)
            {
                if (AIFNotifyDeath(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSNotifyDeath != null )
            {
                if (AIFSNotifyDeath(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFNotifyDeath != null )
        {
            _result = ATFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSNotifyDeath != null )
        {
            _result = ATFSNotifyDeath(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPNotifyDeath != null )
        {
            _result = ATFPNotifyDeath();
            activeID = -1;
            return _result;
        }
        break;
        // Id 11, BasicActionAdjustExperience: stringParameter and floatParameter reach only the
        // full-argument forms. The S and P forms never see them.
        case 11: //BasicActionAdjustExperience // BasicActionAdjustExperience
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFAdjustExperience != null)
            {
                if (AIFAdjustExperience(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSAdjustExperience != null )
            {
                if (AIFSAdjustExperience(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFAdjustExperience != null )
        {
            _result = ATFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSAdjustExperience != null )
        {
            _result = ATFSAdjustExperience(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPAdjustExperience != null )
        {
            _result = ATFPAdjustExperience();
            activeID = -1;
            return _result;
        }
        break;
        // Id 12, BasicActionDieEffect, is the last action case. Ids 13, 14 and 15 have no case and
        // go to agent.Tick.
        case 12: //BasicActionDieEffect // BasicActionDieEffect
        //--- AIF_INITIALIZER ---
        if( init )
        {
            if (AIFDieEffect != null)
            {
                if (AIFDieEffect(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( AIFSDieEffect != null )
            {
                if (AIFSDieEffect(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- ACTION ---
        if( ATFDieEffect != null )
        {
            _result = ATFDieEffect(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( ATFSDieEffect != null )
        {
            _result = ATFSDieEffect(sender);
            activeID = -1;
            return _result;
        }
        else if( ATFPDieEffect != null )
        {
            _result = ATFPDieEffect();
            activeID = -1;
            return _result;
        }
        break;
        // Id 16, DelayDuration, begins the decorator cases. They use the D-prefixed fields: DIF
        // and DIFS for the initializer, and DTF, DTFS and DTFP for the tick. The order and the
        // Failure rule are the same as in the action cases above.
        case 16: //DelayDuration // DelayDuration
        //--- DIF_INITIALIZER ---
        if( init )
        {
            if (DIFDuration != null)
            {
                if (DIFDuration(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( DIFSDuration != null )
            {
                if (DIFSDuration(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- DECORATOR ---
        if( DTFDuration != null )
        {
            // Whatever DTFDuration returns becomes this call's result. This method ticks no child
            // node itself.
            _result = DTFDuration(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( DTFSDuration != null )
        {
            _result = DTFSDuration(sender);
            activeID = -1;
            return _result;
        }
        else if( DTFPDuration != null )
        {
            _result = DTFPDuration();
            activeID = -1;
            return _result;
        }
        break;
        // Id 17, DelayWhileAlive: the decorator initializer is tried only when init is true, and
        // the tick part runs on every call that gets past it.
        case 17: //DelayWhileAlive // DelayWhileAlive
        //--- DIF_INITIALIZER ---
        if( init )
        {
            if (DIFWhileAlive != null)
            {
                if (DIFWhileAlive(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( DIFSWhileAlive != null )
            {
                if (DIFSWhileAlive(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- DECORATOR ---
        if( DTFWhileAlive != null )
        {
            // A Running result is returned like any other. The next call with id 17 runs the tick
            // part again, and runs the initializer too if init is true then.
            _result = DTFWhileAlive(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( DTFSWhileAlive != null )
        {
            _result = DTFSWhileAlive(sender);
            activeID = -1;
            return _result;
        }
        else if( DTFPWhileAlive != null )
        {
            _result = DTFPWhileAlive();
            activeID = -1;
            return _result;
        }
        break;
        // Id 18, DelayWhilePlayerNotInRange, and id 19 below use separate fields. Assigning a
        // delegate for one does not affect the other.
        case 18: //DelayWhilePlayerNotInRange // DelayWhilePlayerNotInRange
        //--- DIF_INITIALIZER ---
        if( init )
        {
            if (DIFWhilePlayerNotInRange != null)
            {
                if (DIFWhilePlayerNotInRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( DIFSWhilePlayerNotInRange != null )
            {
                if (DIFSWhilePlayerNotInRange(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- DECORATOR ---
        if( DTFWhilePlayerNotInRange != null )
        {
            _result = DTFWhilePlayerNotInRange(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( DTFSWhilePlayerNotInRange != null )
        {
            _result = DTFSWhilePlayerNotInRange(sender);
            activeID = -1;
            return _result;
        }
        else if( DTFPWhilePlayerNotInRange != null )
        {
            _result = DTFPWhilePlayerNotInRange();
            activeID = -1;
            return _result;
        }
        break;
        // Id 19, DelayWhilePlayerInRange: with init true and DIFWhilePlayerInRange returning
        // Failure, the call returns Failure at once. DTFWhilePlayerInRange is not called.
        case 19: //DelayWhilePlayerInRange // DelayWhilePlayerInRange
        //--- DIF_INITIALIZER ---
        if( init )
        {
            if (DIFWhilePlayerInRange != null)
            {
                if (DIFWhilePlayerInRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( DIFSWhilePlayerInRange != null )
            {
                if (DIFSWhilePlayerInRange(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- DECORATOR ---
        if( DTFWhilePlayerInRange != null )
        {
            _result = DTFWhilePlayerInRange(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( DTFSWhilePlayerInRange != null )
        {
            _result = DTFSWhilePlayerInRange(sender);
            activeID = -1;
            return _result;
        }
        else if( DTFPWhilePlayerInRange != null )
        {
            _result = DTFPWhilePlayerInRange();
            activeID = -1;
            return _result;
        }
        break;
        // Id 20, DelayWhileHealth, and id 21 below also use fully separate delegate fields.
        case 20: //DelayWhileHealth // DelayWhileHealth
        //--- DIF_INITIALIZER ---
        if( init )
        {
            if (DIFWhileHealth != null)
            {
                if (DIFWhileHealth(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( DIFSWhileHealth != null )
            {
                if (DIFSWhileHealth(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- DECORATOR ---
        if( DTFWhileHealth != null )
        {
            _result = DTFWhileHealth(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( DTFSWhileHealth != null )
        {
            _result = DTFSWhileHealth(sender);
            activeID = -1;
            return _result;
        }
        else if( DTFPWhileHealth != null )
        {
            _result = DTFPWhileHealth();
            activeID = -1;
            return _result;
        }
        break;
        // Id 21, DelayWhileNotHealth: if all three DTF forms are null, the break hands the call to
        // agent.Tick.
        case 21: //DelayWhileNotHealth // DelayWhileNotHealth
        //--- DIF_INITIALIZER ---
        if( init )
        {
            if (DIFWhileNotHealth != null)
            {
                if (DIFWhileNotHealth(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( DIFSWhileNotHealth != null )
            {
                if (DIFSWhileNotHealth(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- DECORATOR ---
        if( DTFWhileNotHealth != null )
        {
            _result = DTFWhileNotHealth(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( DTFSWhileNotHealth != null )
        {
            _result = DTFSWhileNotHealth(sender);
            activeID = -1;
            return _result;
        }
        else if( DTFPWhileNotHealth != null )
        {
            _result = DTFPWhileNotHealth();
            activeID = -1;
            return _result;
        }
        break;
        // Id 22, DelayWhileNotHit, is the highest id with a case. Ids 23 and above go straight to
        // agent.Tick.
        case 22: //DelayWhileNotHit // DelayWhileNotHit
        //--- DIF_INITIALIZER ---
        if( init )
        {
            if (DIFWhileNotHit != null)
            {
                if (DIFWhileNotHit(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
            else if( DIFSWhileNotHit != null )
            {
                if (DIFSWhileNotHit(sender) == BehaveResult.Failure )
                { activeID = -1; return BehaveResult.Failure; }
            }
        }
        //--- DECORATOR ---
        if( DTFWhileNotHit != null )
        {
            _result = DTFWhileNotHit(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return _result;
        }
        else if( DTFSWhileNotHit != null )
        {
            _result = DTFSWhileNotHit(sender);
            activeID = -1;
            return _result;
        }
        else if( DTFPWhileNotHit != null )
        {
            _result = DTFPWhileNotHit();
            activeID = -1;
            return _result;
        }
        // From here, every known id without an assigned tick delegate continues to the fallthrough
        // below the switch.
        break;
        }//switch
        // Fallthrough for ids without a case and for known ids with no tick delegate. init is
        // passed on unchanged, so the agent sees true even when this method already ran an
        // initializer. agent is dereferenced here, so it must not be null on this path.
        _result = agent.Tick(sender, init);
        // Cleared only after agent.Tick returns, so activeID still holds id while the agent ticks.
        activeID = -1;
        return _result;
    }

    /// <summary>
    /// Resets one node by id. For a known id it calls only the first assigned of the full form, the
    /// sender-only form and the P form. For any other id it calls agent.Reset(sender). Unlike
    /// TickAgent there is no initializer step and no result, and m_Init is left unchanged.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // activeID holds id while the reset delegate runs and returns to -1 on each normal exit,
        // as in TickAgent.
        activeID = id;
        switch( id )
        {
        // Id 1: exactly one of the three reset forms runs. Once one is called, agent.Reset is
        // skipped.
        case 1: //BasicActionStartAnimation
        if( ARFStartAnimation != null )
        {
            // Any value this delegate returns is not used, since the method returns nothing.
            ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSStartAnimation != null )
        {
            ARFSStartAnimation(sender);
            activeID = -1;
            return;
        }
        else if( ARFPStartAnimation != null )
        {
            // The P reset form always receives the constant BehaveResult.Success, not the result
            // of the node's last tick.
            ARFPStartAnimation(BehaveResult.Success);
            activeID = -1;
            return;
        }
        // Reached only when no reset form is assigned for this id, leading to agent.Reset after
        // the switch.
        break;
        // Id 2: reset delegates are fields separate from the tick ones. A node can tick through
        // ATFWalkRandomDir and still fall back to agent.Reset when no ARF form is assigned.
        case 2: //BasicActionWalkRandomDir
        if( ARFWalkRandomDir != null )
        {
            ARFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSWalkRandomDir != null )
        {
            ARFSWalkRandomDir(sender);
            activeID = -1;
            return;
        }
        else if( ARFPWalkRandomDir != null )
        {
            ARFPWalkRandomDir(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 3: //BasicActionWait
        if( ARFWait != null )
        {
            ARFWait(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSWait != null )
        {
            ARFSWait(sender);
            activeID = -1;
            return;
        }
        else if( ARFPWait != null )
        {
            ARFPWait(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 4: //BasicActionStop
        if( ARFStop != null )
        {
            ARFStop(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSStop != null )
        {
            ARFSStop(sender);
            activeID = -1;
            return;
        }
        else if( ARFPStop != null )
        {
            ARFPStop(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 5: //BasicActionRandomRotate
        if( ARFRandomRotate != null )
        {
            ARFRandomRotate(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSRandomRotate != null )
        {
            ARFSRandomRotate(sender);
            activeID = -1;
            return;
        }
        else if( ARFPRandomRotate != null )
        {
            ARFPRandomRotate(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        // Id 6: as in TickAgent, ARFSeekPlayer is the full form and ARFSSeekPlayer the sender-only
        // one.
        case 6: //BasicActionSeekPlayer
        if( ARFSeekPlayer != null )
        {
            ARFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSSeekPlayer != null )
        {
            ARFSSeekPlayer(sender);
            activeID = -1;
            return;
        }
        else if( ARFPSeekPlayer != null )
        {
            ARFPSeekPlayer(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 7: //BasicActionAttack
        if( ARFAttack != null )
        {
            ARFAttack(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSAttack != null )
        {
            ARFSAttack(sender);
            activeID = -1;
            return;
        }
        else if( ARFPAttack != null )
        {
            ARFPAttack(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 8: //BasicActionEvadePlayer
        if( ARFEvadePlayer != null )
        {
            ARFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSEvadePlayer != null )
        {
            ARFSEvadePlayer(sender);
            activeID = -1;
            return;
        }
        else if( ARFPEvadePlayer != null )
        {
            ARFPEvadePlayer(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        // Id 9: sender is the only argument the sender-only reset form gets. agent and data reach
        // only the full form.
        case 9: //BasicActionDestroy
        if( ARFDestroy != null )
        {
            ARFDestroy(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSDestroy != null )
        {
            ARFSDestroy(sender);
            activeID = -1;
            return;
        }
        else if( ARFPDestroy != null )
        {
            ARFPDestroy(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 10: //BasicActionNotifyDeath
        if( ARFNotifyDeath != null )
        {
            ARFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSNotifyDeath != null )
        {
            ARFSNotifyDeath(sender);
            activeID = -1;
            return;
        }
        else if( ARFPNotifyDeath != null )
        {
            ARFPNotifyDeath(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 11: //BasicActionAdjustExperience
        if( ARFAdjustExperience != null )
        {
            ARFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSAdjustExperience != null )
        {
            ARFSAdjustExperience(sender);
            activeID = -1;
            return;
        }
        else if( ARFPAdjustExperience != null )
        {
            ARFPAdjustExperience(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        // Id 12 is the last action reset case. Ids 13 to 15 fall to agent.Reset.
        case 12: //BasicActionDieEffect
        if( ARFDieEffect != null )
        {
            ARFDieEffect(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( ARFSDieEffect != null )
        {
            ARFSDieEffect(sender);
            activeID = -1;
            return;
        }
        else if( ARFPDieEffect != null )
        {
            ARFPDieEffect(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        // Id 16 starts the decorator resets, which try DRF, DRFS and DRFP in that order.
        case 16: //DelayDuration
        if( DRFDuration != null )
        {
            DRFDuration(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( DRFSDuration != null )
        {
            DRFSDuration(sender);
            activeID = -1;
            return;
        }
        else if( DRFPDuration != null )
        {
            // DRFPDuration is reached only when DRFDuration and DRFSDuration are both null.
            DRFPDuration(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 17: //DelayWhileAlive
        if( DRFWhileAlive != null )
        {
            DRFWhileAlive(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( DRFSWhileAlive != null )
        {
            DRFSWhileAlive(sender);
            activeID = -1;
            return;
        }
        else if( DRFPWhileAlive != null )
        {
            // Like every P reset form here, it is passed Success whatever result the node last
            // produced.
            DRFPWhileAlive(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 18: //DelayWhilePlayerNotInRange
        if( DRFWhilePlayerNotInRange != null )
        {
            DRFWhilePlayerNotInRange(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( DRFSWhilePlayerNotInRange != null )
        {
            DRFSWhilePlayerNotInRange(sender);
            activeID = -1;
            return;
        }
        else if( DRFPWhilePlayerNotInRange != null )
        {
            DRFPWhilePlayerNotInRange(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 19: //DelayWhilePlayerInRange
        if( DRFWhilePlayerInRange != null )
        {
            DRFWhilePlayerInRange(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( DRFSWhilePlayerInRange != null )
        {
            DRFSWhilePlayerInRange(sender);
            activeID = -1;
            return;
        }
        else if( DRFPWhilePlayerInRange != null )
        {
            DRFPWhilePlayerInRange(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 20: //DelayWhileHealth
        if( DRFWhileHealth != null )
        {
            DRFWhileHealth(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( DRFSWhileHealth != null )
        {
            DRFSWhileHealth(sender);
            activeID = -1;
            return;
        }
        else if( DRFPWhileHealth != null )
        {
            DRFPWhileHealth(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        case 21: //DelayWhileNotHealth
        if( DRFWhileNotHealth != null )
        {
            DRFWhileNotHealth(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( DRFSWhileNotHealth != null )
        {
            DRFSWhileNotHealth(sender);
            activeID = -1;
            return;
        }
        else if( DRFPWhileNotHealth != null )
        {
            DRFPWhileNotHealth(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        // Id 22 is the last reset case. Any higher id, zero or a negative resets through
        // agent.Reset.
        case 22: //DelayWhileNotHit
        if( DRFWhileNotHit != null )
        {
            DRFWhileNotHit(sender, stringParameter, floatParameter, agent, data);
            activeID = -1;
            return;
        }
        else if( DRFSWhileNotHit != null )
        {
            DRFSWhileNotHit(sender);
            activeID = -1;
            return;
        }
        else if( DRFPWhileNotHit != null )
        {
            DRFPWhileNotHit(BehaveResult.Success);
            activeID = -1;
            return;
        }
        break;
        }//switch
        // Fallthrough for ids without a case and for known ids with no reset form assigned. agent
        // is dereferenced here, so it must be non-null on this path.
        agent.Reset(sender);
        // Cleared only after agent.Reset returns, so activeID still holds id while the agent
        // resets.
        activeID = -1;
    }
}
