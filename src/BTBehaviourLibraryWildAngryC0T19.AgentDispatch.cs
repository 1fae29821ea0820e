/*
 * Routes tick and reset calls for IDs 1-12 and 16-21 to delegate fields kept for each ID, and
 * falls back to the agent's own Tick or Reset when no delegate is stored for that ID. TickAgent
 * and ResetAgent share one pattern. Each writes the ID into activeID, walks a fixed priority list
 * of delegates for that ID, calls the first non-null one and sets activeID back to -1 before
 * returning. SetInitForward stores the delegates that TickAgent calls when init is true, and a
 * stored delegate affects only calls made after it is stored. TickAgent also copies the init flag
 * into m_Init and leaves it there after returning.
 */
using Behave.Runtime;

// Customized Tree TickAgent
// ID Range: 1 - 21
public partial class BTBehaviourLibraryWildAngryC0T19 : Behave.Runtime.Tree
{
    /// <summary>
    /// Returns one of three results. If the init step returns Running, that Running is returned.
    /// Otherwise the result comes from the first non-null tick delegate for the ID. If no tick
    /// delegate is stored, the result comes from agent.Tick. The init step runs only when init is
    /// true, and it can end the call early only by returning Running.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
    {
        // activeID holds id for the whole dispatch. Each normal return below sets it back to -1,
        // so between calls it reads -1. This holds unless a delegate or the agent throws, because
        // no finally block restores it.
        activeID = id;
        // m_Init keeps the init flag of the most recent TickAgent call, because nothing here
        // clears it on return. ResetAgent does not write it either.
        m_Init = init;
        // IDs 13, 14 and 15 have no case, and neither does any value outside 1-21. They skip every
        // delegate and go straight to agent.Tick with the same sender and init.
        switch(id) 
        {
            case 1:
                // The init step is skipped whenever init is false, even if init delegates are
                // stored. When init is true and neither init delegate for ID 1 is set, control
                // goes directly to the tick delegates.
                if(init)
                {
                    // The five-argument init delegate has priority. The sender-only one is
                    // consulted only when this one is null, so at most one init delegate runs per
                    // call.
                    if(AIFStartAnimation != null)
                    {
                        // Only Running stops the call here. A Success or Failure from the init
                        // delegate is discarded, and the tick delegates below still run in this
                        // same call. For example, if this returns Success and ATFStartAnimation is
                        // set, the caller receives ATFStartAnimation's result, not Success.
                        if(AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            // activeID is cleared before the early return, because this path
                            // leaves without reaching the shared reset at the end of the method.
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSStartAnimation != null)
                    {
                        // The sender-only init variant receives only sender. stringParameter,
                        // floatParameter, agent and data are not passed to it.
                        if(AIFSStartAnimation(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // Three tick variants are tried in a fixed order: five arguments, then sender
                // only, then no arguments. The first non-null one is called and its result is
                // returned unchanged, so any lower-priority variant stored for ID 1 is ignored.
                if(ATFStartAnimation != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSStartAnimation != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSStartAnimation(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPStartAnimation != null)
                {
                    // The parameterless variant gets none of the call's arguments, so its result
                    // cannot depend on sender, agent or the parameters passed in.
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPStartAnimation();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                // This break is reached only when all three tick delegates for ID 1 are null. The
                // call then ends in agent.Tick, even if an init delegate already ran and returned
                // Success or Failure.
                break;
            // Worked case for ID 2: init is false, ATFWalkRandomDir is null and ATFSWalkRandomDir
            // is set. The init block is skipped, ATFSWalkRandomDir(sender) runs, and its result is
            // returned with activeID reset to -1.
            case 2:
                if(init)
                {
                    if(AIFWalkRandomDir != null)
                    {
                        // When this returns Running, AIFSWalkRandomDir is not called even if it is
                        // set, and neither are the tick delegates or agent.Tick.
                        if(AIFWalkRandomDir(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSWalkRandomDir != null)
                    {
                        // This line is reached only when AIFWalkRandomDir is null. This is because
                        // SetInitForward clears the sender-only init variant whenever it stores a
                        // non-null five-argument one.
                        if(AIFSWalkRandomDir(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                if(ATFWalkRandomDir != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSWalkRandomDir != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSWalkRandomDir(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPWalkRandomDir != null)
                {
                    // The last fallback before agent.Tick for ID 2. It is used only when both
                    // argument-taking tick variants are null.
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPWalkRandomDir();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                // With no tick delegate for ID 2, the agent handles the tick itself, and its
                // result becomes the return value.
                break;
            // Worked case for ID 3: init is true, AIFWait returns Failure, ATFWait is null and
            // ATFPWait is set. The Failure is discarded and ATFPWait() runs. Its result is what
            // the caller receives.
            case 3:
                if(init)
                {
                    if(AIFWait != null)
                    {
                        // The full argument set is forwarded unchanged: the sender tree, both
                        // parameters, the agent and the data object.
                        if(AIFWait(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSWait != null)
                    {
                        if(AIFSWait(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // Even when init is true, these tick delegates run in the same call as the init
                // delegate, unless that init delegate returned Running.
                if(ATFWait != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFWait(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSWait != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSWait(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPWait != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPWait();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                // The fall-through for ID 3 is reached only when ATFWait, ATFSWait and ATFPWait
                // are all null.
                break;
            // ID 4 follows the same two-step order: the init delegates only when init is true,
            // then the tick delegates, then agent.Tick.
            case 4:
                if(init)
                {
                    if(AIFStop != null)
                    {
                        // A Running result here returns Running without running ATFStop or the
                        // other tick variants. This holds even when one of them is set.
                        if(AIFStop(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSStop != null)
                    {
                        if(AIFSStop(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // A stored ATFStop masks both ATFSStop and ATFPStop for as long as it stays
                // non-null.
                if(ATFStop != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFStop(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSStop != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSStop(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPStop != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPStop();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // Worked case for ID 5: init is true, no init delegate is set, and only
            // ATFPRandomRotate is set. Both init checks fail, so nothing runs in the init step,
            // and the parameterless delegate's result is returned.
            case 5:
                if(init)
                {
                    if(AIFRandomRotate != null)
                    {
                        if(AIFRandomRotate(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSRandomRotate != null)
                    {
                        // An init delegate returning Running makes TickAgent return Running
                        // without running any tick handler. When init is false on a later call,
                        // the tick delegates run with no init step.
                        if(AIFSRandomRotate(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // Only one tick delegate runs per call, so ID 5 never combines the results of
                // several variants.
                if(ATFRandomRotate != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFRandomRotate(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSRandomRotate != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSRandomRotate(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPRandomRotate != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPRandomRotate();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 6 dispatch. The init and tick steps use separate fields, so an init delegate can
            // be stored without any tick delegate; in that case the tick falls through to
            // agent.Tick.
            case 6:
                if(init)
                {
                    if(AIFSeekPlayer != null)
                    {
                        if(AIFSeekPlayer(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSSeekPlayer != null)
                    {
                        if(AIFSSeekPlayer(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // The result of the chosen tick delegate is passed back as is, whether Running,
                // Success or Failure. The method does not inspect or translate it.
                if(ATFSeekPlayer != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSSeekPlayer != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSSeekPlayer(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPSeekPlayer != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPSeekPlayer();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // Worked case for ID 7: init is true, AIFSAttack returns Running and AIFAttack is
            // null. The sender-only init delegate runs, Running is returned at once, and ATFAttack
            // is not called in this call.
            case 7:
                if(init)
                {
                    if(AIFAttack != null)
                    {
                        if(AIFAttack(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSAttack != null)
                    {
                        if(AIFSAttack(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // Reached either when init is false, or when the init step did not return Running.
                if(ATFAttack != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFAttack(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSAttack != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSAttack(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPAttack != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPAttack();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                // With no ATF, ATFS or ATFP delegate for ID 7, the agent's own Tick decides the
                // result.
                break;
            // ID 8 dispatch, which uses the same priority order as the other action IDs.
            case 8:
                if(init)
                {
                    if(AIFEvadePlayer != null)
                    {
                        if(AIFEvadePlayer(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSEvadePlayer != null)
                    {
                        if(AIFSEvadePlayer(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // If both ATFEvadePlayer and ATFSEvadePlayer are set, only ATFEvadePlayer runs,
                // and the sender-only variant has no effect.
                if(ATFEvadePlayer != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSEvadePlayer != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSEvadePlayer(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPEvadePlayer != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPEvadePlayer();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 9 dispatch. The init delegate and the tick delegate can both run in one call,
            // init first, when the init delegate does not return Running.
            case 9:
                if(init)
                {
                    if(AIFDestroy != null)
                    {
                        if(AIFDestroy(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSDestroy != null)
                    {
                        if(AIFSDestroy(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // The tick variants are checked fresh on every call, so a delegate stored or
                // cleared between calls changes which one runs on the next tick.
                if(ATFDestroy != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFDestroy(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSDestroy != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSDestroy(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPDestroy != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPDestroy();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 10 dispatch. As with the other IDs, activeID is 10 while any of its delegates
            // runs.
            case 10:
                if(init)
                {
                    if(AIFNotifyDeath != null)
                    {
                        if(AIFNotifyDeath(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSNotifyDeath != null)
                    {
                        if(AIFSNotifyDeath(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // The first non-null of the three tick variants for ID 10 supplies the result.
                if(ATFNotifyDeath != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSNotifyDeath != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSNotifyDeath(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPNotifyDeath != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPNotifyDeath();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 11 dispatch. Its init delegates are checked only when init is true.
            case 11:
                if(init)
                {
                    if(AIFAdjustExperience != null)
                    {
                        if(AIFAdjustExperience(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSAdjustExperience != null)
                    {
                        if(AIFSAdjustExperience(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // Tick order for ID 11: five-argument variant, then sender-only, then
                // parameterless.
                if(ATFAdjustExperience != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSAdjustExperience != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSAdjustExperience(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPAdjustExperience != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPAdjustExperience();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 12 is the last action case. IDs 13 to 15 have no case, so ticks for them reach
            // agent.Tick directly.
            case 12:
                if(init)
                {
                    if(AIFDieEffect != null)
                    {
                        if(AIFDieEffect(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(AIFSDieEffect != null)
                    {
                        if(AIFSDieEffect(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // A tick delegate for ID 12 replaces agent.Tick for this ID rather than adding to
                // it, because each branch returns before the fallback.
                if(ATFDieEffect != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFDieEffect(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(ATFSDieEffect != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFSDieEffect(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(ATFPDieEffect != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = ATFPDieEffect();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // Decorator IDs start here at 16. Their init, tick and reset delegates are separate
            // fields from the action fields, but they follow the same priority rules.
            case 16:
                if(init)
                {
                    if(DIFDuration != null)
                    {
                        // Worked case for ID 16: init is true, DIFDuration returns Running and
                        // DTFDuration is set. Running is returned and DTFDuration does not run in
                        // this call. On the next call with init false, DTFDuration runs.
                        if(DIFDuration(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(DIFSDuration != null)
                    {
                        if(DIFSDuration(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // The decorator's tick result is returned unchanged, exactly as for action IDs.
                if(DTFDuration != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFDuration(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(DTFSDuration != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFSDuration(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(DTFPDuration != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFPDuration();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 17 dispatch. With no D-prefixed delegates set for 17, the call reduces to
            // agent.Tick(sender, init).
            case 17:
                if(init)
                {
                    if(DIFWhileAlive != null)
                    {
                        if(DIFWhileAlive(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(DIFSWhileAlive != null)
                    {
                        if(DIFSWhileAlive(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // Only the first non-null of DTFWhileAlive, DTFSWhileAlive and DTFPWhileAlive
                // runs.
                if(DTFWhileAlive != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFWhileAlive(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(DTFSWhileAlive != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFSWhileAlive(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(DTFPWhileAlive != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFPWhileAlive();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 18 dispatch, which keeps the same init-then-tick order.
            case 18:
                if(init)
                {
                    if(DIFWhilePlayerNotInRange != null)
                    {
                        if(DIFWhilePlayerNotInRange(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(DIFSWhilePlayerNotInRange != null)
                    {
                        if(DIFSWhilePlayerNotInRange(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // Reached when init is false, or when the init step for ID 18 did not return
                // Running.
                if(DTFWhilePlayerNotInRange != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFWhilePlayerNotInRange(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(DTFSWhilePlayerNotInRange != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFSWhilePlayerNotInRange(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(DTFPWhilePlayerNotInRange != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFPWhilePlayerNotInRange();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 19 dispatch. Its delegate fields are independent of ID 18's fields, so storing a
            // delegate for one ID does not affect the other.
            case 19:
                if(init)
                {
                    if(DIFWhilePlayerInRange != null)
                    {
                        if(DIFWhilePlayerInRange(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(DIFSWhilePlayerInRange != null)
                    {
                        if(DIFSWhilePlayerInRange(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // The tick result for ID 19 comes from the highest-priority stored variant.
                if(DTFWhilePlayerInRange != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFWhilePlayerInRange(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(DTFSWhilePlayerInRange != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFSWhilePlayerInRange(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(DTFPWhilePlayerInRange != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFPWhilePlayerInRange();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 20 dispatch.
            case 20:
                if(init)
                {
                    if(DIFWhileHealth != null)
                    {
                        if(DIFWhileHealth(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(DIFSWhileHealth != null)
                    {
                        if(DIFSWhileHealth(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // If no DTF, DTFS or DTFP delegate for ID 20 is set, the break below hands the
                // tick to the agent.
                if(DTFWhileHealth != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFWhileHealth(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(DTFSWhileHealth != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFSWhileHealth(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(DTFPWhileHealth != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFPWhileHealth();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
            // ID 21 is the last handled ID, matching the stated range of 1 - 21.
            case 21:
                if(init)
                {
                    if(DIFWhileNotHealth != null)
                    {
                        if(DIFWhileNotHealth(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }else if(DIFSWhileNotHealth != null)
                    {
                        if(DIFSWhileNotHealth(sender) == Behave.Runtime.BehaveResult.Running)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Running;
                        }
                    }
                }
                
                // Tick order for ID 21: five-argument variant, then sender-only, then
                // parameterless.
                if(DTFWhileNotHealth != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFWhileNotHealth(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return _behavetreeresult;
                } else if(DTFSWhileNotHealth != null) 
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFSWhileNotHealth(sender);
                    activeID = -1;
                    return _behavetreeresult;
                }else if(DTFPWhileNotHealth != null)
                {
                    Behave.Runtime.BehaveResult _behavetreeresult = DTFPWhileNotHealth();
                    activeID = -1;
                    return _behavetreeresult;
                }
                
                break;
        }

        // Runs only when no tick delegate exists for the ID, or when the ID has no case. An init
        // delegate that returned Success or Failure does not prevent this call, and init is passed
        // on unchanged.
        Behave.Runtime.BehaveResult res = agent.Tick(sender, init);
        // This sets activeID back to -1 on the fallback path as well, so every normal exit leaves
        // it at -1.
        activeID = -1;
        return res;
    }

    /// <summary>
    /// Picks one reset handler for the ID by the same first-non-null rule as TickAgent. It falls
    /// back to agent.Reset only when no reset delegate is stored. There is no init step here, and
    /// m_Init is not touched.
    /// </summary>
    public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
    {
        // activeID holds id while the reset delegate or agent.Reset runs. Each return path
        // restores -1.
        activeID = id;
        // IDs 13-15 and any ID outside 1-21 fall through to agent.Reset(sender).
        switch (id)
        {
            case 1:
                // Reset priority for ID 1: five-argument variant, then sender-only, then
                // parameterless. Exactly one runs, and the method returns right after it.
                if(ARFStartAnimation != null) 
                {
                    ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSStartAnimation != null) 
                {
                    ARFSStartAnimation(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPStartAnimation != null) 
                {
                    // The parameterless-style reset variant always receives the constant
                    // BehaveResult.Failure here, not the result of any earlier tick.
                    ARFPStartAnimation(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				// Reached only when all three reset delegates for ID 1 are null.
				break;
            case 2:
                // Worked case for ID 2: ARFWalkRandomDir is null and ARFSWalkRandomDir is set.
                // ARFSWalkRandomDir(sender) runs, activeID goes back to -1, and agent.Reset is
                // skipped.
                if(ARFWalkRandomDir != null) 
                {
                    ARFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSWalkRandomDir != null) 
                {
                    ARFSWalkRandomDir(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPWalkRandomDir != null) 
                {
                    ARFPWalkRandomDir(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 3:
                // ID 3 reset.
                if(ARFWait != null) 
                {
                    ARFWait(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSWait != null) 
                {
                    ARFSWait(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPWait != null) 
                {
                    ARFPWait(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 4:
                // ID 4 reset: the same three-way priority applies.
                if(ARFStop != null) 
                {
                    ARFStop(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSStop != null) 
                {
                    ARFSStop(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPStop != null) 
                {
                    ARFPStop(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 5:
                // ID 5 reset.
                if(ARFRandomRotate != null) 
                {
                    ARFRandomRotate(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSRandomRotate != null) 
                {
                    ARFSRandomRotate(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPRandomRotate != null) 
                {
                    ARFPRandomRotate(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 6:
                // ID 6 reset: a stored ARFSeekPlayer masks both lower-priority variants.
                if(ARFSeekPlayer != null) 
                {
                    ARFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSSeekPlayer != null) 
                {
                    ARFSSeekPlayer(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPSeekPlayer != null) 
                {
                    ARFPSeekPlayer(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 7:
                // ID 7 reset.
                if(ARFAttack != null) 
                {
                    ARFAttack(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSAttack != null) 
                {
                    ARFSAttack(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPAttack != null) 
                {
                    ARFPAttack(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 8:
                // ID 8 reset.
                if(ARFEvadePlayer != null) 
                {
                    ARFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSEvadePlayer != null) 
                {
                    ARFSEvadePlayer(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPEvadePlayer != null) 
                {
                    ARFPEvadePlayer(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 9:
                // ID 9 reset.
                if(ARFDestroy != null) 
                {
                    ARFDestroy(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSDestroy != null) 
                {
                    ARFSDestroy(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPDestroy != null) 
                {
                    ARFPDestroy(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 10:
                // ID 10 reset.
                if(ARFNotifyDeath != null) 
                {
                    ARFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSNotifyDeath != null) 
                {
                    ARFSNotifyDeath(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPNotifyDeath != null) 
                {
                    ARFPNotifyDeath(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 11:
                // ID 11 reset.
                if(ARFAdjustExperience != null) 
                {
                    ARFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSAdjustExperience != null) 
                {
                    ARFSAdjustExperience(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPAdjustExperience != null) 
                {
                    ARFPAdjustExperience(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 12:
                // ID 12 reset, the last action ID. IDs 13 to 15 have no reset case.
                if(ARFDieEffect != null) 
                {
                    ARFDieEffect(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(ARFSDieEffect != null) 
                {
                    ARFSDieEffect(sender);
                    activeID = -1;
                    return;
                }
                else if(ARFPDieEffect != null) 
                {
                    ARFPDieEffect(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 16:
                // Decorator resets for IDs 16 to 21 use D-prefixed fields but follow the same
                // first-non-null rule as the action IDs.
                if(DRFDuration != null) 
                {
                    DRFDuration(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(DRFSDuration != null) 
                {
                    DRFSDuration(sender);
                    activeID = -1;
                    return;
                }
                else if(DRFPDuration != null) 
                {
                    DRFPDuration(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 17:
                // ID 17 reset.
                if(DRFWhileAlive != null) 
                {
                    DRFWhileAlive(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(DRFSWhileAlive != null) 
                {
                    DRFSWhileAlive(sender);
                    activeID = -1;
                    return;
                }
                else if(DRFPWhileAlive != null) 
                {
                    DRFPWhileAlive(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 18:
                // ID 18 reset.
                if(DRFWhilePlayerNotInRange != null) 
                {
                    DRFWhilePlayerNotInRange(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(DRFSWhilePlayerNotInRange != null) 
                {
                    DRFSWhilePlayerNotInRange(sender);
                    activeID = -1;
                    return;
                }
                else if(DRFPWhilePlayerNotInRange != null) 
                {
                    DRFPWhilePlayerNotInRange(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 19:
                // ID 19 reset.
                if(DRFWhilePlayerInRange != null) 
                {
                    DRFWhilePlayerInRange(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(DRFSWhilePlayerInRange != null) 
                {
                    DRFSWhilePlayerInRange(sender);
                    activeID = -1;
                    return;
                }
                else if(DRFPWhilePlayerInRange != null) 
                {
                    DRFPWhilePlayerInRange(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 20:
                // ID 20 reset.
                if(DRFWhileHealth != null) 
                {
                    DRFWhileHealth(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(DRFSWhileHealth != null) 
                {
                    DRFSWhileHealth(sender);
                    activeID = -1;
                    return;
                }
                else if(DRFPWhileHealth != null) 
                {
                    DRFPWhileHealth(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
            case 21:
                // ID 21 reset, the last handled ID.
                if(DRFWhileNotHealth != null) 
                {
                    DRFWhileNotHealth(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if(DRFSWhileNotHealth != null) 
                {
                    DRFSWhileNotHealth(sender);
                    activeID = -1;
                    return;
                }
                else if(DRFPWhileNotHealth != null) 
                {
                    DRFPWhileNotHealth(Behave.Runtime.BehaveResult.Failure);
                    activeID = -1;
                    return;
                }
				break;
        }

        // Runs only when no reset delegate handled the ID. A stored reset delegate therefore
        // replaces the agent's own Reset for that ID rather than running alongside it.
        agent.Reset(sender);
        activeID = -1;
    }

    /// <summary>
    /// Stores only the five-argument init delegate that TickAgent consults when init is true. Tick
    /// and reset delegates are not written here, and an unknown ID only logs.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForward init)
    {
        switch(id)
        {
            case 1:
                // Overwrites any earlier init delegate for ID 1, so only the latest registration
                // is kept.
                AIFStartAnimation = init;
                // A non-null registration clears the sender-only init variant, so afterwards only
                // this delegate can run in the init step. Passing null clears this field but
                // leaves the sender-only field as it is. If that field was cleared by an earlier
                // non-null call, ID 1 then has no init delegate at all.
                if(init != null) AIFSStartAnimation = null;
                break;
            case 2:
                // Worked case for ID 2: registering a delegate sets AIFWalkRandomDir and nulls
                // AIFSWalkRandomDir. A later call with null leaves both fields null.
                AIFWalkRandomDir = init;
                if(init != null) AIFSWalkRandomDir = null;
                break;
            case 3:
                AIFWait = init;
                if(init != null) AIFSWait = null;
                break;
            case 4:
                AIFStop = init;
                if(init != null) AIFSStop = null;
                break;
            case 5:
                AIFRandomRotate = init;
                if(init != null) AIFSRandomRotate = null;
                break;
            case 6:
                AIFSeekPlayer = init;
                if(init != null) AIFSSeekPlayer = null;
                break;
            case 7:
                AIFAttack = init;
                if(init != null) AIFSAttack = null;
                break;
            case 8:
                AIFEvadePlayer = init;
                if(init != null) AIFSEvadePlayer = null;
                break;
            case 9:
                AIFDestroy = init;
                if(init != null) AIFSDestroy = null;
                break;
            case 10:
                AIFNotifyDeath = init;
                if(init != null) AIFSNotifyDeath = null;
                break;
            case 11:
                AIFAdjustExperience = init;
                if(init != null) AIFSAdjustExperience = null;
                break;
            case 12:
                AIFDieEffect = init;
                if(init != null) AIFSDieEffect = null;
                break;
            // Decorator IDs begin at 16. IDs 13 to 15 have no case and end in the default branch
            // below.
            case 16:
                DIFDuration = init;
                if(init != null) DIFSDuration = null;
                break;
            case 17:
                DIFWhileAlive = init;
                if(init != null) DIFSWhileAlive = null;
                break;
            case 18:
                DIFWhilePlayerNotInRange = init;
                if(init != null) DIFSWhilePlayerNotInRange = null;
                break;
            case 19:
                DIFWhilePlayerInRange = init;
                if(init != null) DIFSWhilePlayerInRange = null;
                break;
            case 20:
                DIFWhileHealth = init;
                if(init != null) DIFSWhileHealth = null;
                break;
            case 21:
                DIFWhileNotHealth = init;
                if(init != null) DIFSWhileNotHealth = null;
                break;
            default:
                // Covers IDs 13-15 and any other unhandled value. Nothing is stored and no
                // exception is thrown, so the tree keeps running with its current delegates. The
                // log message includes the results of BLBehaviourLibraryWildAngry.IsAction and
                // IsDecorator for the rejected ID.
                Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break; 
        }
    }
 }
