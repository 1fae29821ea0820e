/*
 * Runs a fixed seven-step sequence of behaviour nodes for one agent and sends each step to code
 * supplied by the agent or by registered delegates. Tick enters Tick0, which ticks one child per
 * call in the order of node ids 4, 1, 12, 10, 11, 3 and 9. Tick0 moves forward on Success, stops
 * the whole sequence on Failure and reports Running until all seven children have succeeded. Each
 * child calls TickAgent or ResetAgent on the sender tree with its node id, and those methods run
 * the delegate stored for that id or fall back to the agent's own Tick or Reset. Delegates are
 * stored through the SetInitForward, SetTickForward and SetResetForward overloads, either directly
 * or by ReflectForwards, which looks up the target's public instance methods and properties by
 * name.
 */
using System;
using System.Reflection;
using Behave.Runtime;

/// <summary>
/// Derives from Tree and overrides its tick, reset, registration and reporting members.
/// Node-specific behaviour is keyed by the integer ids 1, 3, 4, 9, 10, 11 and 12, which are the
/// only ids the switch statements below accept. Shared state across calls is the sequence index,
/// the per-step first-tick and needs-reset flags, and the activeID, context and last-ticked fields
/// exposed through the overridden properties.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T14 : Tree {
    /// <summary>
    /// Time taken from Resources.Time at the start of every Tick call and returned by LastTickTime.
    /// Reset does not clear it, so after a reset it still holds the time of the last tick.
    /// </summary>
    float lastTickTime;
    /// <summary>
    /// Mirrors whichever of lastTickedAction or lastTickedDecorator was assigned last through its
    /// property setter. Reset clears those two fields but leaves this value as it was.
    /// </summary>
    int lastTicked;
    /// <summary>
    /// Copy of the init flag from the most recent TickAgent call, exposed through TickInit. It is
    /// set before any forward runs, so a forward that reads TickInit during its own call sees the
    /// flag for that call. Nothing resets it afterwards; it keeps the last value until the next
    /// TickAgent call.
    /// </summary>
    bool m_Init;

    /// <summary>
    /// Delegate slots for node id 1, the step Tick2 runs with the string "Death". This group and
    /// the six groups below share one layout: two init slots (full and Tree-only signature), three
    /// tick slots (full, Tree-only and property) and three reset slots of the same three shapes.
    /// They are written only by the Set*Forward overloads and cleared by ResetForwards.
    /// </summary>
    TickForward AIFStartAnimation;
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
    /// <summary>
    /// Slots for node id 3, the step Tick6 runs with a float parameter of 4.
    /// </summary>
    TickForward AIFWait;
    TickForwardShort AIFSWait;
    TickForward ATFWait;
    TickForwardShort ATFSWait;
    TickForwardProperty ATFPWait;
    ResetForward ARFWait;
    ResetForwardShort ARFSWait;
    ResetForwardProperty ARFPWait;
    /// <summary>
    /// Slots for node id 4, the first step of the sequence, ticked by Tick1.
    /// </summary>
    TickForward AIFStop;
    TickForwardShort AIFSStop;
    TickForward ATFStop;
    TickForwardShort ATFSStop;
    TickForwardProperty ATFPStop;
    ResetForward ARFStop;
    ResetForwardShort ARFSStop;
    ResetForwardProperty ARFPStop;
    /// <summary>
    /// Slots for node id 9, the last step of the sequence, ticked by Tick7.
    /// </summary>
    TickForward AIFDestroy;
    TickForwardShort AIFSDestroy;
    TickForward ATFDestroy;
    TickForwardShort ATFSDestroy;
    TickForwardProperty ATFPDestroy;
    ResetForward ARFDestroy;
    ResetForwardShort ARFSDestroy;
    ResetForwardProperty ARFPDestroy;
    /// <summary>
    /// Slots for node id 10, ticked by Tick4.
    /// </summary>
    TickForward AIFNotifyDeath;
    TickForwardShort AIFSNotifyDeath;
    TickForward ATFNotifyDeath;
    TickForwardShort ATFSNotifyDeath;
    TickForwardProperty ATFPNotifyDeath;
    ResetForward ARFNotifyDeath;
    ResetForwardShort ARFSNotifyDeath;
    ResetForwardProperty ARFPNotifyDeath;
    /// <summary>
    /// Slots for node id 11, ticked by Tick5.
    /// </summary>
    TickForward AIFAdjustExperience;
    TickForwardShort AIFSAdjustExperience;
    TickForward ATFAdjustExperience;
    TickForwardShort ATFSAdjustExperience;
    TickForwardProperty ATFPAdjustExperience;
    ResetForward ARFAdjustExperience;
    ResetForwardShort ARFSAdjustExperience;
    ResetForwardProperty ARFPAdjustExperience;
    /// <summary>
    /// Slots for node id 12, ticked by Tick3.
    /// </summary>
    TickForward AIFDieEffect;
    TickForwardShort AIFSDieEffect;
    TickForward ATFDieEffect;
    TickForwardShort ATFSDieEffect;
    TickForwardProperty ATFPDieEffect;
    ResetForward ARFDieEffect;
    ResetForwardShort ARFSDieEffect;
    ResetForwardProperty ARFPDieEffect;

    /// <summary>
    /// Builds a tree bound to an agent. Core.Init runs first, then the base Init with the agent.
    /// Only after both does the optional reflection scan bind the agent's matching public members
    /// as forwards, so any forwards found there are in place before the first Tick.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T14 (IAgent agent, bool reflectAgent) {
        Core.Init ();
        Init (agent);

        // If set to true, meethods defined by the programmer under the name 
        // XXXXXXXAction(...) where XXXXXXX is the name of the behaviour node defined
        // in the visual editor will be callable directly.
        if (reflectAgent)
            ReflectForwards (agent);
    }

    /// <summary>
    /// Overload that passes true, so the agent's public members are always reflected into forwards.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T14 (IAgent agent) : this (agent, true) {}

    /// <summary>
    /// Value returned by ActiveComponent; it starts at -1.
    /// </summary>
    int activeComponent = -1;
    /// <summary>
    /// Node id whose forward or agent fallback TickAgent or ResetAgent is running right now, or -1
    /// between calls. Every normal return path in those two methods sets it back to -1 once the
    /// call has finished.
    /// </summary>
    int activeID = -1;
    /// <summary>
    /// Context copied from the sender at each Tick and set back to Unknown by Reset. ActiveContext
    /// exposes it as an int.
    /// </summary>
    BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;

    /// <summary>
    /// Last action and decorator written through the LastTickedAction and LastTickedDecorator
    /// setters. The child ticks below write an action id on the sender after each TickAgent call,
    /// so when the sender is this tree they land here.
    /// </summary>
    BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
    /// <summary>
    /// One first-tick flag per sequence step, numbered like Tick1 to Tick7. True means the next
    /// TickAgent call for that step passes init as true, so its init forward runs. False means the
    /// step returned Running last time and the next call continues it.
    /// </summary>
    bool init1 = true;
    bool init2 = true;
    bool init3 = true;
    bool init4 = true;
    bool init5 = true;
    bool init6 = true;
    bool init7 = true;

    /// <summary>
    /// Creates a tree with no agent bound and no forwards registered. Until forwards are set,
    /// TickAgent and ResetAgent fall through to the agent's own Tick and Reset for every id.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T14 () {
        Core.Init ();
    }

    ///
    /// Member properties
    ///
    public override int ActiveContext {
        get {
            // Casts the stored enum back to the int the base class exposes.
            return (int) activeContext;
        }
    }
    public override float Frequency {
        get {
            return 0f;
        }
    }
    /// <summary>
    /// Reports the node id being run by TickAgent or ResetAgent, or -1 outside those calls.
    /// </summary>
    public override int ActiveID {
        get {
            return activeID;
        }
    }
    /// <summary>
    /// Reports the value kept by the LastTickedAction and LastTickedDecorator setters.
    /// </summary>
    public override int LastTicked {
        get {
            return lastTicked;
        }
    }
    public override int LastTickedAction {
        get {
            return (int) lastTickedAction;
        }
        set {
            // Storing the action also updates lastTicked, so LastTicked reports whichever of the
            // two setters ran last. For example, after LastTickedDecorator = 5 and then
            // LastTickedAction = 4, LastTicked is 4, and a later LastTickedDecorator = 2 changes
            // it to 2.
            lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType) value;
			lastTicked = (int) lastTickedAction;
        }
    }
    public override int LastTickedDecorator {
        get {
            return (int) lastTickedDecorator;
        }
        set {
            lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType) value;
			// Same rule as the action setter: the decorator value also replaces lastTicked.
			lastTicked = (int) lastTickedDecorator;
        }
    }
    /// <summary>
    /// Returns the time stamped at the start of the latest Tick. It is zero before the first tick.
    /// </summary>
    public override float LastTickTime {
        get {
            return lastTickTime;
        }
    }
    /// <summary>
    /// Fixed name string. ToString returns the same value, so the tree prints under this name.
    /// </summary>
    public override string Name {
        get {
            return "WILD.FeralPigDeath";
        }
    }
    public override string ToString () {
        return Name;
    }

    public override int ActiveComponent {
        get {
            return activeComponent;
        }
    }

    /// <summary>
    /// Reads the init flag stored by the last TickAgent call. It keeps that value after the call
    /// returns.
    /// </summary>
    public override bool TickInit {
        get {
            return m_Init;
        }
    }

    ///
    /// Tree Tick & Reset
    ///
    
    public override int DataSize {
        get {
            return 104;
        }
    }

    /// <summary>
    /// Debug and asset data are not provided: DebugAvailable is false, and AssetData,
    /// ActiveAssetComponent and ActiveReferenceTree all return null.
    /// </summary>
    public override bool DebugAvailable {
        get {
            return false;
        }
    }

    public override object AssetData {
        get {
            return null;
        }
    }

    public override object ActiveAssetComponent {
        get {
            return null;
        }
    }

    public override object ActiveReferenceTree {
        get {
            return null;
        }
    }

    /// Tick
    public override BehaveResult Tick (IAgent agent, Tree sender, object data) {
        // The context comes from the sender, which is another tree when this one is ticked on its
        // behalf. When the sender is this tree, the line reads back its own activeContext and
        // leaves it unchanged.
        activeContext = (BLBehaviourLibraryWildAngry.ContextType) sender.ActiveContext;
		// Stamped before the sequence runs, so a forward reading LastTickTime during this tick
		// sees the current time.
		lastTickTime = Resources.Time;
		
        // Tick0 advances the sequence by at most one step per call and returns Running, Success or
        // Failure for the sequence as a whole.
        BehaveResult result = Tick0(agent, sender, data);
        // Only a tree that is its own sender resets itself here. When another tree is the sender,
        // Tick0 still rewinds the steps on Success and Failure, but the last-ticked fields and the
        // context stay set for that sender to read.
        if (result != BehaveResult.Running && sender == this) {
            // Reset0 has already run inside Tick0 on Success or Failure, so the rewind it would
            // repeat is skipped by rst0. In practice this call clears the action, decorator and
            // context fields.
            Reset(agent, sender, data);
        }
        return result;
    }
    
    /// Reset
    public override void Reset (IAgent agent, Tree sender, object data) {
        // Clears the reporting fields but not lastTicked, lastTickTime or activeID, then rewinds
        // the sequence. If no step has been ticked since the last rewind, Reset0 returns at once
        // and child resets are not sent again.
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        Reset0(agent, sender, data);
    }
    
    /// Agent Tick & Reset
    public override BehaveResult TickAgent (IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data) {
        // Set before any forward runs, so ActiveID reports the node being executed while its
        // forward is on the stack.
        activeID = id;
        m_Init = init;
        // Each recognised id runs in two phases. On init, an init forward (full signature first,
        // Tree-only second) can end the node by returning Failure. Then the first tick forward
        // found among the full, Tree-only and property forms decides the result. Ids with no tick
        // forward, and ids outside this switch, drop to the agent fallback after it.
        switch (id) {
            case 1:
                // Init forwards run only on the node's first tick. A Success or Running result
                // from them is ignored, and the tick forward still runs in the same call.
                if (init) {
                    if (AIFStartAnimation != null) {
                        // Failure from the init forward ends the node at once, and no tick forward
                        // or agent tick is called.
                        if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
                            // activeID is cleared on this early return, as on every other exit
                            // from the method.
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    } else if (AIFSStartAnimation != null) {
                        if (AIFSStartAnimation(sender) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                // Whichever tick forward is found returns its result directly, so agent.Tick is
                // not called for this id.
                if (ATFStartAnimation != null) {               
                    BehaveResult result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                } else if (ATFSStartAnimation != null) {
                    BehaveResult result = ATFSStartAnimation(sender);
                    activeID = -1;
                    return result;
                } else if (ATFPStartAnimation != null) {
                    // The property form is the getter of a BehaveResult property and takes no
                    // arguments, so the string, float and data parameters are not passed on.
                    BehaveResult result = ATFPStartAnimation(  );
                    activeID = -1;
                    return result;
                } 
                // Reached when no tick forward is stored for id 1, including after an init forward
                // returned something other than Failure. Control continues to agent.Tick with the
                // same init flag.
                break;
            // Id 3 arrives with floatParameter 4 from Tick6, which reaches the full-signature init
            // and tick forwards unchanged. The Tree-only and property forms never see it.
            case 3:
                if (init) {
                    if (AIFWait != null) {
                        if (AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    } else if (AIFSWait != null) {
                        if (AIFSWait(sender) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if (ATFWait != null) {               
                    BehaveResult result = ATFWait(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                } else if (ATFSWait != null) {
                    BehaveResult result = ATFSWait(sender);
                    activeID = -1;
                    return result;
                } else if (ATFPWait != null) {
                    BehaveResult result = ATFPWait(  );
                    activeID = -1;
                    return result;
                } 
                break;
            // Id 4 arrives from Tick1 with an empty string and 0, and follows the same two phases
            // as id 1.
            case 4:
                if (init) {
                    if (AIFStop != null) {
                        if (AIFStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    } else if (AIFSStop != null) {
                        if (AIFSStop(sender) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if (ATFStop != null) {               
                    BehaveResult result = ATFStop(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                } else if (ATFSStop != null) {
                    BehaveResult result = ATFSStop(sender);
                    activeID = -1;
                    return result;
                } else if (ATFPStop != null) {
                    BehaveResult result = ATFPStop(  );
                    activeID = -1;
                    return result;
                } 
                break;
            // Id 9 is the final step of the sequence. A Success here lets Tick0 report Success for
            // the whole sequence.
            case 9:
                if (init) {
                    if (AIFDestroy != null) {
                        if (AIFDestroy(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    } else if (AIFSDestroy != null) {
                        if (AIFSDestroy(sender) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if (ATFDestroy != null) {               
                    BehaveResult result = ATFDestroy(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                } else if (ATFSDestroy != null) {
                    BehaveResult result = ATFSDestroy(sender);
                    activeID = -1;
                    return result;
                } else if (ATFPDestroy != null) {
                    BehaveResult result = ATFPDestroy(  );
                    activeID = -1;
                    return result;
                } 
                break;
            case 10:
                if (init) {
                    if (AIFNotifyDeath != null) {
                        if (AIFNotifyDeath(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    } else if (AIFSNotifyDeath != null) {
                        if (AIFSNotifyDeath(sender) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if (ATFNotifyDeath != null) {               
                    BehaveResult result = ATFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                } else if (ATFSNotifyDeath != null) {
                    BehaveResult result = ATFSNotifyDeath(sender);
                    activeID = -1;
                    return result;
                } else if (ATFPNotifyDeath != null) {
                    BehaveResult result = ATFPNotifyDeath(  );
                    activeID = -1;
                    return result;
                } 
                break;
            case 11:
                if (init) {
                    if (AIFAdjustExperience != null) {
                        if (AIFAdjustExperience(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    } else if (AIFSAdjustExperience != null) {
                        if (AIFSAdjustExperience(sender) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if (ATFAdjustExperience != null) {               
                    BehaveResult result = ATFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                } else if (ATFSAdjustExperience != null) {
                    BehaveResult result = ATFSAdjustExperience(sender);
                    activeID = -1;
                    return result;
                } else if (ATFPAdjustExperience != null) {
                    BehaveResult result = ATFPAdjustExperience(  );
                    activeID = -1;
                    return result;
                } 
                break;
            case 12:
                if (init) {
                    if (AIFDieEffect != null) {
                        if (AIFDieEffect(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    } else if (AIFSDieEffect != null) {
                        if (AIFSDieEffect(sender) == BehaveResult.Failure) {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if (ATFDieEffect != null) {               
                    BehaveResult result = ATFDieEffect(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                } else if (ATFSDieEffect != null) {
                    BehaveResult result = ATFSDieEffect(sender);
                    activeID = -1;
                    return result;
                } else if (ATFPDieEffect != null) {
                    BehaveResult result = ATFPDieEffect(  );
                    activeID = -1;
                    return result;
                } 
                break;
        }
        // Fallback for ids without a tick forward. The agent's own Tick receives the sender and
        // the init flag but not the string, float or data parameters.
        BehaveResult res = agent.Tick(sender,init);
        activeID = -1;
        return res;
    }
    
    /// Agent Reset
    public override void ResetAgent (IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) {
        // Sets activeID for the length of the reset call, as TickAgent does. m_Init is not changed
        // here.
        activeID = id;
        // One reset target runs per call: the first non-null of the full, Tree-only and property
        // forms, or agent.Reset when the id has none or is not in this switch.
        switch (id) {
            case 1:
                if (ARFStartAnimation != null) {               
                    ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if (ARFSStartAnimation != null) {
                    ARFSStartAnimation(sender);
                    activeID = -1;
                    return;
                } else if (ARFPStartAnimation != null) {
                    // The property form is the setter of the reflected BehaveResult property, and
                    // reset writes Success to it.
                    ARFPStartAnimation( BehaveResult.Success );
                    activeID = -1;
                    return;
                } 
                break;
            case 3:
                if (ARFWait != null) {               
                    ARFWait(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if (ARFSWait != null) {
                    ARFSWait(sender);
                    activeID = -1;
                    return;
                } else if (ARFPWait != null) {
                    ARFPWait( BehaveResult.Success );
                    activeID = -1;
                    return;
                } 
                break;
            case 4:
                if (ARFStop != null) {               
                    ARFStop(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if (ARFSStop != null) {
                    ARFSStop(sender);
                    activeID = -1;
                    return;
                } else if (ARFPStop != null) {
                    ARFPStop( BehaveResult.Success );
                    activeID = -1;
                    return;
                } 
                break;
            case 9:
                if (ARFDestroy != null) {               
                    ARFDestroy(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if (ARFSDestroy != null) {
                    ARFSDestroy(sender);
                    activeID = -1;
                    return;
                } else if (ARFPDestroy != null) {
                    ARFPDestroy( BehaveResult.Success );
                    activeID = -1;
                    return;
                } 
                break;
            case 10:
                if (ARFNotifyDeath != null) {               
                    ARFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if (ARFSNotifyDeath != null) {
                    ARFSNotifyDeath(sender);
                    activeID = -1;
                    return;
                } else if (ARFPNotifyDeath != null) {
                    ARFPNotifyDeath( BehaveResult.Success );
                    activeID = -1;
                    return;
                } 
                break;
            case 11:
                if (ARFAdjustExperience != null) {               
                    ARFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if (ARFSAdjustExperience != null) {
                    ARFSAdjustExperience(sender);
                    activeID = -1;
                    return;
                } else if (ARFPAdjustExperience != null) {
                    ARFPAdjustExperience( BehaveResult.Success );
                    activeID = -1;
                    return;
                } 
                break;
            case 12:
                if (ARFDieEffect != null) {               
                    ARFDieEffect(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if (ARFSDieEffect != null) {
                    ARFSDieEffect(sender);
                    activeID = -1;
                    return;
                } else if (ARFPDieEffect != null) {
                    ARFPDieEffect( BehaveResult.Success );
                    activeID = -1;
                    return;
                } 
                break;
        }
        // Fallback reset gets only the sender, not the string, float or data parameters.
        agent.Reset(sender);
        activeID = -1;
    }

    ///
    /// Register Methods
    ///

    // Register an init forward for a given behaviour id
    public override void SetInitForward(int id, TickForward init) {
        // Stores a full-signature init forward for a node id. A non-null forward clears the
        // Tree-only init slot, so at most one init forward per id is ever set and TickAgent's
        // order of preference does not come into play. Passing null clears only this slot. For
        // example, SetInitForward(3, shortFn) followed by SetInitForward(3, (TickForward)null)
        // leaves shortFn running on the first tick of id 3.
        switch (id) {
            case 1:
                AIFStartAnimation = init;
                if (init != null) {
                    AIFSStartAnimation = null;
                }
                break;
            case 3:
                AIFWait = init;
                if (init != null) {
                    AIFSWait = null;
                }
                break;
            case 4:
                AIFStop = init;
                if (init != null) {
                    AIFSStop = null;
                }
                break;
            case 9:
                AIFDestroy = init;
                if (init != null) {
                    AIFSDestroy = null;
                }
                break;
            case 10:
                AIFNotifyDeath = init;
                if (init != null) {
                    AIFSNotifyDeath = null;
                }
                break;
            case 11:
                AIFAdjustExperience = init;
                if (init != null) {
                    AIFSAdjustExperience = null;
                }
                break;
            case 12:
                AIFDieEffect = init;
                if (init != null) {
                    AIFSDieEffect = null;
                }
                break;
            // An unknown id stores nothing and only logs an error. The message includes what
            // BLBehaviourLibraryWildAngry.IsAction and IsDecorator return for that id.
            default:
                Resources.LogError ("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
                break;
        }
    }

    // Register an tick forward for a given behaviour id
    public override void SetTickForward(int id, TickForward tick) {
        // Stores a full-signature tick forward. A non-null value clears the Tree-only and property
        // tick slots for the same id. Because every non-null registration clears the other two
        // shapes and a null one clears only its own slot, no id can ever hold more than one tick
        // forward at a time.
        switch (id) {
            case 1:
                ATFStartAnimation = tick;
                // The two if statements test the same condition; together they clear both of the
                // other tick slots.
                if (tick != null) {
                    ATFSStartAnimation = null;
                } if (tick != null) {
                    ATFPStartAnimation = null;
                }
                break;
            case 3:
                ATFWait = tick;
                if (tick != null) {
                    ATFSWait = null;
                } if (tick != null) {
                    ATFPWait = null;
                }
                break;
            case 4:
                ATFStop = tick;
                if (tick != null) {
                    ATFSStop = null;
                } if (tick != null) {
                    ATFPStop = null;
                }
                break;
            case 9:
                ATFDestroy = tick;
                if (tick != null) {
                    ATFSDestroy = null;
                } if (tick != null) {
                    ATFPDestroy = null;
                }
                break;
            case 10:
                ATFNotifyDeath = tick;
                if (tick != null) {
                    ATFSNotifyDeath = null;
                } if (tick != null) {
                    ATFPNotifyDeath = null;
                }
                break;
            case 11:
                ATFAdjustExperience = tick;
                if (tick != null) {
                    ATFSAdjustExperience = null;
                } if (tick != null) {
                    ATFPAdjustExperience = null;
                }
                break;
            case 12:
                ATFDieEffect = tick;
                if (tick != null) {
                    ATFSDieEffect = null;
                } if (tick != null) {
                    ATFPDieEffect = null;
                }
                break;
            default:
                Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
                break;
        }
    }

    // Register an reset forward for a given behaviour id
    public override void SetResetForward(int id, ResetForward reset) {
        // Stores a full-signature reset forward. When it is non-null, the Tree-only and property
        // reset slots for that id are cleared, so ResetAgent's chain finds at most one reset
        // forward per id.
        switch (id) {
            case 1:
                ARFStartAnimation = reset;
                if (reset != null) {
                    ARFSStartAnimation = null;
                } if (reset != null) {
                    ARFPStartAnimation = null;
                }
                break;
            case 3:
                ARFWait = reset;
                if (reset != null) {
                    ARFSWait = null;
                } if (reset != null) {
                    ARFPWait = null;
                }
                break;
            case 4:
                ARFStop = reset;
                if (reset != null) {
                    ARFSStop = null;
                } if (reset != null) {
                    ARFPStop = null;
                }
                break;
            case 9:
                ARFDestroy = reset;
                if (reset != null) {
                    ARFSDestroy = null;
                } if (reset != null) {
                    ARFPDestroy = null;
                }
                break;
            case 10:
                ARFNotifyDeath = reset;
                if (reset != null) {
                    ARFSNotifyDeath = null;
                } if (reset != null) {
                    ARFPNotifyDeath = null;
                }
                break;
            case 11:
                ARFAdjustExperience = reset;
                if (reset != null) {
                    ARFSAdjustExperience = null;
                } if (reset != null) {
                    ARFPAdjustExperience = null;
                }
                break;
            case 12:
                ARFDieEffect = reset;
                if (reset != null) {
                    ARFSDieEffect = null;
                } if (reset != null) {
                    ARFPDieEffect = null;
                }
                break;
            default:
                Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
                break;
        }
    }

    // Register an init forward for a given behaviour id
  public override void SetInitForward(int id, TickForwardShort init) {
        // Tree-only counterpart of the init registration. A non-null value clears the full init
        // slot. Init forwards have no property form, so there are only two slots to keep
        // exclusive.
        switch (id) {
            case 1:
                AIFSStartAnimation = init;
                if (init != null) {
                    AIFStartAnimation = null;
                }
                break;
            case 3:
                AIFSWait = init;
                if (init != null) {
                    AIFWait = null;
                }
                break;
            case 4:
                AIFSStop = init;
                if (init != null) {
                    AIFStop = null;
                }
                break;
            case 9:
                AIFSDestroy = init;
                if (init != null) {
                    AIFDestroy = null;
                }
                break;
            case 10:
                AIFSNotifyDeath = init;
                if (init != null) {
                    AIFNotifyDeath = null;
                }
                break;
            case 11:
                AIFSAdjustExperience = init;
                if (init != null) {
                    AIFAdjustExperience = null;
                }
                break;
            case 12:
                AIFSDieEffect = init;
                if (init != null) {
                    AIFDieEffect = null;
                }
                break;
            default:
                Resources.LogError ("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
                break;
        }
    }

    // Register an tick forward for a given behaviour id
  public override void SetTickForward(int id, TickForwardShort tick) {
        // Tree-only tick forward. A non-null value clears the full and property tick slots for
        // that id, keeping the one-forward-per-id rule.
        switch (id) {
            case 1:
                ATFSStartAnimation = tick;
                if (tick != null) {
                    ATFStartAnimation = null;
                } if (tick != null) {
                    ATFPStartAnimation = null;
                }
                break;
            case 3:
                ATFSWait = tick;
                if (tick != null) {
                    ATFWait = null;
                } if (tick != null) {
                    ATFPWait = null;
                }
                break;
            case 4:
                ATFSStop = tick;
                if (tick != null) {
                    ATFStop = null;
                } if (tick != null) {
                    ATFPStop = null;
                }
                break;
            case 9:
                ATFSDestroy = tick;
                if (tick != null) {
                    ATFDestroy = null;
                } if (tick != null) {
                    ATFPDestroy = null;
                }
                break;
            case 10:
                ATFSNotifyDeath = tick;
                if (tick != null) {
                    ATFNotifyDeath = null;
                } if (tick != null) {
                    ATFPNotifyDeath = null;
                }
                break;
            case 11:
                ATFSAdjustExperience = tick;
                if (tick != null) {
                    ATFAdjustExperience = null;
                } if (tick != null) {
                    ATFPAdjustExperience = null;
                }
                break;
            case 12:
                ATFSDieEffect = tick;
                if (tick != null) {
                    ATFDieEffect = null;
                } if (tick != null) {
                    ATFPDieEffect = null;
                }
                break;
            default:
                Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
                break;
        }
    }

    // Register an reset forward for a given behaviour id
  public override void SetResetForward(int id, ResetForwardShort reset) {
        // Tree-only reset forward. A non-null value clears the full and property reset slots, so
        // ResetAgent calls this one for the id.
        switch (id) {
            case 1:
                ARFSStartAnimation = reset;
                if (reset != null) {
                    ARFStartAnimation = null;
                } if (reset != null) {
                    ARFPStartAnimation = null;
                }
                break;
            case 3:
                ARFSWait = reset;
                if (reset != null) {
                    ARFWait = null;
                } if (reset != null) {
                    ARFPWait = null;
                }
                break;
            case 4:
                ARFSStop = reset;
                if (reset != null) {
                    ARFStop = null;
                } if (reset != null) {
                    ARFPStop = null;
                }
                break;
            case 9:
                ARFSDestroy = reset;
                if (reset != null) {
                    ARFDestroy = null;
                } if (reset != null) {
                    ARFPDestroy = null;
                }
                break;
            case 10:
                ARFSNotifyDeath = reset;
                if (reset != null) {
                    ARFNotifyDeath = null;
                } if (reset != null) {
                    ARFPNotifyDeath = null;
                }
                break;
            case 11:
                ARFSAdjustExperience = reset;
                if (reset != null) {
                    ARFAdjustExperience = null;
                } if (reset != null) {
                    ARFPAdjustExperience = null;
                }
                break;
            case 12:
                ARFSDieEffect = reset;
                if (reset != null) {
                    ARFDieEffect = null;
                } if (reset != null) {
                    ARFPDieEffect = null;
                }
                break;
            default:
                Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
                break;
        }
    }

    // Register an tick forward for a given behaviour id
  public override void SetTickForward(int id, TickForwardProperty tick) {
        // Property tick forward, a getter that TickAgent calls with no arguments. A non-null value
        // clears the full and Tree-only tick slots.
        switch (id) {
            case 1:
                ATFPStartAnimation = tick;
                if (tick != null) {
                    ATFStartAnimation = null;
                } if (tick != null) {
                    ATFSStartAnimation = null;
                }
                break;
            case 3:
                ATFPWait = tick;
                if (tick != null) {
                    ATFWait = null;
                } if (tick != null) {
                    ATFSWait = null;
                }
                break;
            case 4:
                ATFPStop = tick;
                if (tick != null) {
                    ATFStop = null;
                } if (tick != null) {
                    ATFSStop = null;
                }
                break;
            case 9:
                ATFPDestroy = tick;
                if (tick != null) {
                    ATFDestroy = null;
                } if (tick != null) {
                    ATFSDestroy = null;
                }
                break;
            case 10:
                ATFPNotifyDeath = tick;
                if (tick != null) {
                    ATFNotifyDeath = null;
                } if (tick != null) {
                    ATFSNotifyDeath = null;
                }
                break;
            case 11:
                ATFPAdjustExperience = tick;
                if (tick != null) {
                    ATFAdjustExperience = null;
                } if (tick != null) {
                    ATFSAdjustExperience = null;
                }
                break;
            case 12:
                ATFPDieEffect = tick;
                if (tick != null) {
                    ATFDieEffect = null;
                } if (tick != null) {
                    ATFSDieEffect = null;
                }
                break;
            default:
                Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
                break;
        }
    }

    // Register an reset forward for a given behaviour id
  public override void SetResetForward(int id, ResetForwardProperty reset) {
        // Property reset forward, a setter that ResetAgent calls with Success. A non-null value
        // clears the full and Tree-only reset slots.
        switch (id) {
            case 1:
                ARFPStartAnimation = reset;
                if (reset != null) {
                    ARFStartAnimation = null;
                } if (reset != null) {
                    ARFSStartAnimation = null;
                }
                break;
            case 3:
                ARFPWait = reset;
                if (reset != null) {
                    ARFWait = null;
                } if (reset != null) {
                    ARFSWait = null;
                }
                break;
            case 4:
                ARFPStop = reset;
                if (reset != null) {
                    ARFStop = null;
                } if (reset != null) {
                    ARFSStop = null;
                }
                break;
            case 9:
                ARFPDestroy = reset;
                if (reset != null) {
                    ARFDestroy = null;
                } if (reset != null) {
                    ARFSDestroy = null;
                }
                break;
            case 10:
                ARFPNotifyDeath = reset;
                if (reset != null) {
                    ARFNotifyDeath = null;
                } if (reset != null) {
                    ARFSNotifyDeath = null;
                }
                break;
            case 11:
                ARFPAdjustExperience = reset;
                if (reset != null) {
                    ARFAdjustExperience = null;
                } if (reset != null) {
                    ARFSAdjustExperience = null;
                }
                break;
            case 12:
                ARFPDieEffect = reset;
                if (reset != null) {
                    ARFDieEffect = null;
                } if (reset != null) {
                    ARFSDieEffect = null;
                }
                break;
            default:
                Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
                break;
        }
    }

    // Inspect an object for available methods to reflect into the tree
    public override void ReflectForwards(object target) {
        // A null target registers nothing and leaves existing forwards alone. Otherwise the same
        // lookup runs for node ids 1, 3, 4, 9, 10, 11 and 12 in that order, searching for Init,
        // Tick and Reset methods named after the node with an Action suffix. A slot is registered
        // only when a match is found, so an earlier registration for a kind of forward the target
        // lacks is left as it was.
        if (target != null) {
            // Lookups use the runtime type of the target, so public instance members declared on a
            // derived class or inherited from a base class are found.
            Type t = target.GetType ();
            MethodInfo init_method, tick_method, reset_method;

            // These flags record the delegate shape each found member must be bound as. They are
            // cleared after every node, so a Tree-only or property match for one node does not
            // change how the next node's members are bound.
            bool init_short = false;
            bool tick_short = false;
            bool reset_short = false;
            bool tick_property = false;
            bool reset_property = false;

            // The first choice is the full signature (Tree, string, float, IAgent, object).
            // GetMethod matches these parameter types exactly but does not check the return type,
            // which is why a separate check follows.
            init_method = t.GetMethod ("InitStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            // A method with the right parameters but a return type other than BehaveResult is
            // discarded, so the Tree-only overload gets a chance instead.
            if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                 init_method = null;
            }
            tick_method = t.GetMethod ("TickStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                 tick_method = null;
            }
            // Reset methods must return void, while init and tick methods must return
            // BehaveResult.
            reset_method =  t.GetMethod ("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                 reset_method = null;
            }
            // The Tree-only overload is tried only when the full-signature init method is missing
            // or returns the wrong type. init_short is set inside this branch, so it stays false
            // when the full form was found.
            if (init_method == null) {
                init_method = t.GetMethod ("InitStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                     init_method = null;
                }
            init_short = init_method != null;
            }
            // Tick uses the same fallback. For example, a public BehaveResult
            // TickStartAnimationAction(Tree) with no five-argument overload is found here and
            // bound as TickForwardShort for id 1.
            if (tick_method == null) {
                tick_method = t.GetMethod ("TickStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                     tick_method = null;
                }
                tick_short = tick_method != null;
            }
            if (reset_method == null) {
                reset_method =  t.GetMethod ("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                     reset_method = null;
                }
                reset_short = reset_method != null;
            }
            // A public BehaveResult property named after the node, with the Action suffix, fills
            // in only what is still missing: its getter becomes the tick forward and its setter
            // the reset forward. When both methods were already found, the property is ignored.
            PropertyInfo property = t.GetProperty ("StartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] {}, null);
            if (property != null) {
                if (tick_method == null) {
                    // GetGetMethod returns null for a property without a public getter. In that
                    // case tick_method stays null and no tick forward is registered for this node.
                    tick_method = property.GetGetMethod ();
                    tick_property = true;
                }
                if (reset_method == null) {
                    // A read-only property yields null here. The node then gets no reset forward
                    // from this scan, and ResetAgent falls back to agent.Reset unless one was
                    // registered earlier.
                    reset_method = property.GetSetMethod ();
                    reset_property = true;
                }
            }
            // Delegates are bound to the target instance and registered through the overload that
            // matches the shape found. That overload in turn clears any other shape in the same
            // slot.
            if (init_method != null) {
                if (init_short) {
                    SetInitForward (1, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, init_method));
                } else {
                    SetInitForward (1, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, init_method));
                }
            }
            // The property flag is tested first because it is set only when no tick method of
            // either signature was found.
            if (tick_method != null) {
                if (tick_property) {
                    SetTickForward (1, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tick_method));
                } else if (tick_short) {
                    SetTickForward (1, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tick_method));
                } else {
                    SetTickForward (1, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tick_method));
                }
            }
            if (reset_method != null) {
                if (reset_property) {
                    SetResetForward (1, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, reset_method));
                } else if (reset_short) {
                    SetResetForward (1, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, reset_method));
                } else {
                    SetResetForward (1, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, reset_method));
                }
            }
            // Rewind the shape flags before node id 3, so the lookup below starts from the full
            // signature again.
            init_short = false;
            tick_short = false;
            reset_short = false;
            tick_property = false;
            reset_property = false;

            // Same lookup for node id 3. Its results go to the id 3 slots, which Tick6 uses.
            init_method = t.GetMethod ("InitWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                 init_method = null;
            }
            tick_method = t.GetMethod ("TickWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                 tick_method = null;
            }
            reset_method =  t.GetMethod ("ResetWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                 reset_method = null;
            }
            if (init_method == null) {
                init_method = t.GetMethod ("InitWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                     init_method = null;
                }
            init_short = init_method != null;
            }
            if (tick_method == null) {
                tick_method = t.GetMethod ("TickWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                     tick_method = null;
                }
                tick_short = tick_method != null;
            }
            if (reset_method == null) {
                reset_method =  t.GetMethod ("ResetWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                     reset_method = null;
                }
                reset_short = reset_method != null;
            }
            property = t.GetProperty ("WaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] {}, null);
            if (property != null) {
                if (tick_method == null) {
                    tick_method = property.GetGetMethod ();
                    tick_property = true;
                }
                if (reset_method == null) {
                    reset_method = property.GetSetMethod ();
                    reset_property = true;
                }
            }
            if (init_method != null) {
                if (init_short) {
                    SetInitForward (3, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, init_method));
                } else {
                    SetInitForward (3, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, init_method));
                }
            }
            if (tick_method != null) {
                if (tick_property) {
                    SetTickForward (3, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tick_method));
                } else if (tick_short) {
                    SetTickForward (3, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tick_method));
                } else {
                    SetTickForward (3, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tick_method));
                }
            }
            if (reset_method != null) {
                if (reset_property) {
                    SetResetForward (3, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, reset_method));
                } else if (reset_short) {
                    SetResetForward (3, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, reset_method));
                } else {
                    SetResetForward (3, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, reset_method));
                }
            }
            init_short = false;
            tick_short = false;
            reset_short = false;
            tick_property = false;
            reset_property = false;

            // Same lookup for node id 4, the first step of the sequence.
            init_method = t.GetMethod ("InitStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                 init_method = null;
            }
            tick_method = t.GetMethod ("TickStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                 tick_method = null;
            }
            reset_method =  t.GetMethod ("ResetStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                 reset_method = null;
            }
            if (init_method == null) {
                init_method = t.GetMethod ("InitStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                     init_method = null;
                }
            init_short = init_method != null;
            }
            if (tick_method == null) {
                tick_method = t.GetMethod ("TickStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                     tick_method = null;
                }
                tick_short = tick_method != null;
            }
            if (reset_method == null) {
                reset_method =  t.GetMethod ("ResetStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                     reset_method = null;
                }
                reset_short = reset_method != null;
            }
            property = t.GetProperty ("StopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] {}, null);
            if (property != null) {
                if (tick_method == null) {
                    tick_method = property.GetGetMethod ();
                    tick_property = true;
                }
                if (reset_method == null) {
                    reset_method = property.GetSetMethod ();
                    reset_property = true;
                }
            }
            if (init_method != null) {
                if (init_short) {
                    SetInitForward (4, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, init_method));
                } else {
                    SetInitForward (4, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, init_method));
                }
            }
            if (tick_method != null) {
                if (tick_property) {
                    SetTickForward (4, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tick_method));
                } else if (tick_short) {
                    SetTickForward (4, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tick_method));
                } else {
                    SetTickForward (4, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tick_method));
                }
            }
            if (reset_method != null) {
                if (reset_property) {
                    SetResetForward (4, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, reset_method));
                } else if (reset_short) {
                    SetResetForward (4, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, reset_method));
                } else {
                    SetResetForward (4, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, reset_method));
                }
            }
            init_short = false;
            tick_short = false;
            reset_short = false;
            tick_property = false;
            reset_property = false;

            // Same lookup for node id 9, the last step of the sequence.
            init_method = t.GetMethod ("InitDestroyAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                 init_method = null;
            }
            tick_method = t.GetMethod ("TickDestroyAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                 tick_method = null;
            }
            reset_method =  t.GetMethod ("ResetDestroyAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                 reset_method = null;
            }
            if (init_method == null) {
                init_method = t.GetMethod ("InitDestroyAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                     init_method = null;
                }
            init_short = init_method != null;
            }
            if (tick_method == null) {
                tick_method = t.GetMethod ("TickDestroyAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                     tick_method = null;
                }
                tick_short = tick_method != null;
            }
            if (reset_method == null) {
                reset_method =  t.GetMethod ("ResetDestroyAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                     reset_method = null;
                }
                reset_short = reset_method != null;
            }
            property = t.GetProperty ("DestroyAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] {}, null);
            if (property != null) {
                if (tick_method == null) {
                    tick_method = property.GetGetMethod ();
                    tick_property = true;
                }
                if (reset_method == null) {
                    reset_method = property.GetSetMethod ();
                    reset_property = true;
                }
            }
            if (init_method != null) {
                if (init_short) {
                    SetInitForward (9, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, init_method));
                } else {
                    SetInitForward (9, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, init_method));
                }
            }
            if (tick_method != null) {
                if (tick_property) {
                    SetTickForward (9, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tick_method));
                } else if (tick_short) {
                    SetTickForward (9, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tick_method));
                } else {
                    SetTickForward (9, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tick_method));
                }
            }
            if (reset_method != null) {
                if (reset_property) {
                    SetResetForward (9, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, reset_method));
                } else if (reset_short) {
                    SetResetForward (9, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, reset_method));
                } else {
                    SetResetForward (9, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, reset_method));
                }
            }
            init_short = false;
            tick_short = false;
            reset_short = false;
            tick_property = false;
            reset_property = false;

            // Same lookup for node id 10.
            init_method = t.GetMethod ("InitNotifyDeathAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                 init_method = null;
            }
            tick_method = t.GetMethod ("TickNotifyDeathAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                 tick_method = null;
            }
            reset_method =  t.GetMethod ("ResetNotifyDeathAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                 reset_method = null;
            }
            if (init_method == null) {
                init_method = t.GetMethod ("InitNotifyDeathAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                     init_method = null;
                }
            init_short = init_method != null;
            }
            if (tick_method == null) {
                tick_method = t.GetMethod ("TickNotifyDeathAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                     tick_method = null;
                }
                tick_short = tick_method != null;
            }
            if (reset_method == null) {
                reset_method =  t.GetMethod ("ResetNotifyDeathAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                     reset_method = null;
                }
                reset_short = reset_method != null;
            }
            property = t.GetProperty ("NotifyDeathAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] {}, null);
            if (property != null) {
                if (tick_method == null) {
                    tick_method = property.GetGetMethod ();
                    tick_property = true;
                }
                if (reset_method == null) {
                    reset_method = property.GetSetMethod ();
                    reset_property = true;
                }
            }
            if (init_method != null) {
                if (init_short) {
                    SetInitForward (10, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, init_method));
                } else {
                    SetInitForward (10, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, init_method));
                }
            }
            if (tick_method != null) {
                if (tick_property) {
                    SetTickForward (10, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tick_method));
                } else if (tick_short) {
                    SetTickForward (10, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tick_method));
                } else {
                    SetTickForward (10, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tick_method));
                }
            }
            if (reset_method != null) {
                if (reset_property) {
                    SetResetForward (10, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, reset_method));
                } else if (reset_short) {
                    SetResetForward (10, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, reset_method));
                } else {
                    SetResetForward (10, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, reset_method));
                }
            }
            init_short = false;
            tick_short = false;
            reset_short = false;
            tick_property = false;
            reset_property = false;

            // Same lookup for node id 11.
            init_method = t.GetMethod ("InitAdjustExperienceAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                 init_method = null;
            }
            tick_method = t.GetMethod ("TickAdjustExperienceAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                 tick_method = null;
            }
            reset_method =  t.GetMethod ("ResetAdjustExperienceAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                 reset_method = null;
            }
            if (init_method == null) {
                init_method = t.GetMethod ("InitAdjustExperienceAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                     init_method = null;
                }
            init_short = init_method != null;
            }
            if (tick_method == null) {
                tick_method = t.GetMethod ("TickAdjustExperienceAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                     tick_method = null;
                }
                tick_short = tick_method != null;
            }
            if (reset_method == null) {
                reset_method =  t.GetMethod ("ResetAdjustExperienceAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                     reset_method = null;
                }
                reset_short = reset_method != null;
            }
            property = t.GetProperty ("AdjustExperienceAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] {}, null);
            if (property != null) {
                if (tick_method == null) {
                    tick_method = property.GetGetMethod ();
                    tick_property = true;
                }
                if (reset_method == null) {
                    reset_method = property.GetSetMethod ();
                    reset_property = true;
                }
            }
            if (init_method != null) {
                if (init_short) {
                    SetInitForward (11, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, init_method));
                } else {
                    SetInitForward (11, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, init_method));
                }
            }
            if (tick_method != null) {
                if (tick_property) {
                    SetTickForward (11, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tick_method));
                } else if (tick_short) {
                    SetTickForward (11, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tick_method));
                } else {
                    SetTickForward (11, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tick_method));
                }
            }
            if (reset_method != null) {
                if (reset_property) {
                    SetResetForward (11, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, reset_method));
                } else if (reset_short) {
                    SetResetForward (11, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, reset_method));
                } else {
                    SetResetForward (11, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, reset_method));
                }
            }
            init_short = false;
            tick_short = false;
            reset_short = false;
            tick_property = false;
            reset_property = false;

            // Same lookup for node id 12, the last node scanned. No flag rewind follows because
            // the method ends after this block.
            init_method = t.GetMethod ("InitDieEffectAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                 init_method = null;
            }
            tick_method = t.GetMethod ("TickDieEffectAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                 tick_method = null;
            }
            reset_method =  t.GetMethod ("ResetDieEffectAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                 reset_method = null;
            }
            if (init_method == null) {
                init_method = t.GetMethod ("InitDieEffectAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (init_method == null || init_method.ReturnType != typeof(BehaveResult)) {
                     init_method = null;
                }
            init_short = init_method != null;
            }
            if (tick_method == null) {
                tick_method = t.GetMethod ("TickDieEffectAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (tick_method == null || tick_method.ReturnType != typeof(BehaveResult)) {
                     tick_method = null;
                }
                tick_short = tick_method != null;
            }
            if (reset_method == null) {
                reset_method =  t.GetMethod ("ResetDieEffectAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] {typeof(Tree)}, null);
                if (reset_method == null || reset_method.ReturnType != typeof(void)) {
                     reset_method = null;
                }
                reset_short = reset_method != null;
            }
            property = t.GetProperty ("DieEffectAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] {}, null);
            if (property != null) {
                if (tick_method == null) {
                    tick_method = property.GetGetMethod ();
                    tick_property = true;
                }
                if (reset_method == null) {
                    reset_method = property.GetSetMethod ();
                    reset_property = true;
                }
            }
            if (init_method != null) {
                if (init_short) {
                    SetInitForward (12, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, init_method));
                } else {
                    SetInitForward (12, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, init_method));
                }
            }
            if (tick_method != null) {
                if (tick_property) {
                    SetTickForward (12, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tick_method));
                } else if (tick_short) {
                    SetTickForward (12, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tick_method));
                } else {
                    SetTickForward (12, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tick_method));
                }
            }
            if (reset_method != null) {
                if (reset_property) {
                    SetResetForward (12, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, reset_method));
                } else if (reset_short) {
                    SetResetForward (12, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, reset_method));
                } else {
                    SetResetForward (12, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, reset_method));
                }
            }
        }
    }

    // Clear all registered forwards
    public override void ResetForwards() {
        // Clears all 56 delegate slots, eight for each of the seven node ids. Afterwards every
        // TickAgent and ResetAgent call falls through to the agent's own Tick and Reset until
        // forwards are registered again.
        AIFStartAnimation = null;
        AIFSStartAnimation = null;
        ATFStartAnimation = null;
        ATFSStartAnimation = null;
        ATFPStartAnimation = null;
        ARFStartAnimation = null;
        ARFSStartAnimation = null;
        ARFPStartAnimation = null;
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
    }

    ///
    /// Child node ticks
    ///
    int idx0  = 0;
    /// <summary>
    /// idx0 is the position of the step to tick next, 0 to 6. rst0 records that the sequence has
    /// been ticked since its last rewind, so Reset0 can skip the work when nothing has run.
    /// </summary>
    bool rst0 = false;
    /// <summary>
    /// Sequence node that ticks one child per call. A child Success moves idx0 forward but still
    /// returns Running, so the next child starts on the next call. When no child ever returns
    /// Running, a full pass takes seven calls and the seventh returns Success. A child Failure
    /// rewinds the sequence and returns Failure at once.
    /// </summary>
    BehaveResult Tick0(IAgent agent, Tree sender, object data) {
        // Set before the child runs, so a Reset issued during or after this tick rewinds the
        // sequence.
        rst0 = true;
        BehaveResult r;
        // The index picks the child to tick, in the order Tick1 to Tick7, which send node ids 4,
        // 1, 12, 10, 11, 3 and 9.
        switch (idx0) {
            case 0: r = Tick1(agent, sender, data); break;
            case 1: r = Tick2(agent, sender, data); break;
            case 2: r = Tick3(agent, sender, data); break;
            case 3: r = Tick4(agent, sender, data); break;
            case 4: r = Tick5(agent, sender, data); break;
            case 5: r = Tick6(agent, sender, data); break;
            case 6: r = Tick7(agent, sender, data); break;
            // An index outside 0 to 6 is treated as a finished sequence: it rewinds and reports
            // Success without ticking any child.
            default: Reset0(agent, sender, data); return BehaveResult.Success;
        }
        switch (r) {
            case BehaveResult.Success:
                // Example: idx0 is 6 and Tick7 succeeds, so idx0 becomes 7, the sequence rewinds
                // to 0 and Success is returned. From idx0 2, the same Success gives idx0 3 and
                // Running.
                idx0++;
                if (idx0 >= 7) {
                    Reset0(agent, sender, data);
                    return BehaveResult.Success;
                }
                break;
            case BehaveResult.Failure:
                // Failure from any step rewinds every step, so the next tick starts again at node
                // 4 with init set.
                Reset0(agent, sender, data);
                return BehaveResult.Failure;
        }
        // Reached for a child that is still Running, or for one that succeeded but is not the
        // last.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Rewinds to the first step and resets every child. Each child's own rst flag keeps ResetAgent
    /// from reaching a child that already reset itself after finishing or was never ticked in this
    /// run.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data) {
        if (!rst0) {
            return;
        }
        // Set back to zero before the children reset, so a ResetAgent forward that ticks this tree
        // again starts from the first step.
        idx0 = 0;
        Reset1(agent, sender, data);
        Reset2(agent, sender, data);
        Reset3(agent, sender, data);
        Reset4(agent, sender, data);
        Reset5(agent, sender, data);
        Reset6(agent, sender, data);
        Reset7(agent, sender, data);
        
        // Cleared last, so further Reset0 calls do nothing until Tick0 runs again.
        rst0 = false;
    }
    /// <summary>
    /// True between a tick of this step and its reset, so ResetAgent for node 4 is sent at most
    /// once per run of the step.
    /// </summary>
    bool rst1 = false;
    /// <summary>
    /// Leaf step that hands node id 4 to the sender, which is this tree when it is ticked directly.
    /// </summary>
    BehaveResult Tick1(IAgent agent, Tree sender, object data) {
        rst1 = true;
        // TickAgent is called on the sender rather than on this tree. When this tree runs for
        // another sender, that sender's forwards for id 4 handle the node.
        BehaveResult result = sender.TickAgent(agent, 4, init1, sender, string.Empty, 0f, data);
        // Records the node id on the sender after the call. When the sender is this tree, the
        // setter also updates lastTicked.
        sender.LastTickedAction = 4;
        // init1 turns false only while the node keeps returning Running, so the next call
        // continues the node. Any finished result makes the next run start with init again.
        init1 = !(result == BehaveResult.Running);        
        if (result == BehaveResult.Success) {
            // Finishing resets the node straight away, so a later Reset0 finds rst1 false and does
            // not send a second ResetAgent.
            Reset1(agent, sender, data);
            return BehaveResult.Success;
        } else if (result == BehaveResult.Failure) {
            Reset1(agent, sender, data);
            return BehaveResult.Failure;
        } else {
            return BehaveResult.Running;
        }
    }
    void Reset1(IAgent agent, Tree sender, object data) {
        if (!rst1) {
            return;
        }
        // Re-arms the init flag and asks the sender to reset node 4 with the same string and float
        // the tick used.
        init1 = true;
        sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
        rst1 = false;
    }
    bool rst2 = false;
    /// <summary>
    /// Second step: node id 1 with the string parameter "Death", which full-signature forwards
    /// receive as stringParameter. The reset below passes the same string.
    /// </summary>
    BehaveResult Tick2(IAgent agent, Tree sender, object data) {
        rst2 = true;
        BehaveResult result = sender.TickAgent(agent, 1, init2, sender, "Death", 0f, data);
        sender.LastTickedAction = 1;
        init2 = !(result == BehaveResult.Running);        
        if (result == BehaveResult.Success) {
            Reset2(agent, sender, data);
            return BehaveResult.Success;
        } else if (result == BehaveResult.Failure) {
            Reset2(agent, sender, data);
            return BehaveResult.Failure;
        } else {
            return BehaveResult.Running;
        }
    }
    void Reset2(IAgent agent, Tree sender, object data) {
        if (!rst2) {
            return;
        }
        // Re-arms init and resets node 1 with the same "Death" string and 0 float as its tick.
        init2 = true;
        sender.ResetAgent(agent, 1, sender, "Death", 0f, data);
        rst2 = false;
    }
    bool rst3 = false;
    /// <summary>
    /// Third step: node id 12 with an empty string and 0. It follows the Tick1 pattern of
    /// reset-on-finish and init re-arm.
    /// </summary>
    BehaveResult Tick3(IAgent agent, Tree sender, object data) {
        rst3 = true;
        BehaveResult result = sender.TickAgent(agent, 12, init3, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 12;
        init3 = !(result == BehaveResult.Running);        
        if (result == BehaveResult.Success) {
            Reset3(agent, sender, data);
            return BehaveResult.Success;
        } else if (result == BehaveResult.Failure) {
            Reset3(agent, sender, data);
            return BehaveResult.Failure;
        } else {
            return BehaveResult.Running;
        }
    }
    void Reset3(IAgent agent, Tree sender, object data) {
        if (!rst3) {
            return;
        }
        // Re-arms init and resets node 12 with the tick's parameters.
        init3 = true;
        sender.ResetAgent(agent, 12, sender, string.Empty, 0f, data);
        rst3 = false;
    }
    bool rst4 = false;
    /// <summary>
    /// Fourth step: node id 10, with the same parameters and result handling as Tick3.
    /// </summary>
    BehaveResult Tick4(IAgent agent, Tree sender, object data) {
        rst4 = true;
        BehaveResult result = sender.TickAgent(agent, 10, init4, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 10;
        init4 = !(result == BehaveResult.Running);        
        if (result == BehaveResult.Success) {
            Reset4(agent, sender, data);
            return BehaveResult.Success;
        } else if (result == BehaveResult.Failure) {
            Reset4(agent, sender, data);
            return BehaveResult.Failure;
        } else {
            return BehaveResult.Running;
        }
    }
    void Reset4(IAgent agent, Tree sender, object data) {
        if (!rst4) {
            return;
        }
        // Re-arms init and resets node 10 with the tick's parameters.
        init4 = true;
        sender.ResetAgent(agent, 10, sender, string.Empty, 0f, data);
        rst4 = false;
    }
    bool rst5 = false;
    /// <summary>
    /// Fifth step: node id 11 with an empty string and 0.
    /// </summary>
    BehaveResult Tick5(IAgent agent, Tree sender, object data) {
        rst5 = true;
        BehaveResult result = sender.TickAgent(agent, 11, init5, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 11;
        init5 = !(result == BehaveResult.Running);        
        if (result == BehaveResult.Success) {
            Reset5(agent, sender, data);
            return BehaveResult.Success;
        } else if (result == BehaveResult.Failure) {
            Reset5(agent, sender, data);
            return BehaveResult.Failure;
        } else {
            return BehaveResult.Running;
        }
    }
    void Reset5(IAgent agent, Tree sender, object data) {
        if (!rst5) {
            return;
        }
        // Re-arms init and resets node 11 with the tick's parameters.
        init5 = true;
        sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
        rst5 = false;
    }
    bool rst6 = false;
    /// <summary>
    /// Sixth step: node id 3 with floatParameter 4, the only step with a non-zero float. The same 4
    /// is passed again on reset.
    /// </summary>
    BehaveResult Tick6(IAgent agent, Tree sender, object data) {
        rst6 = true;
        BehaveResult result = sender.TickAgent(agent, 3, init6, sender, string.Empty, 4f, data);
        sender.LastTickedAction = 3;
        init6 = !(result == BehaveResult.Running);        
        if (result == BehaveResult.Success) {
            Reset6(agent, sender, data);
            return BehaveResult.Success;
        } else if (result == BehaveResult.Failure) {
            Reset6(agent, sender, data);
            return BehaveResult.Failure;
        } else {
            return BehaveResult.Running;
        }
    }
    void Reset6(IAgent agent, Tree sender, object data) {
        if (!rst6) {
            return;
        }
        // Re-arms init and resets node 3, passing the same 4 as the tick did.
        init6 = true;
        sender.ResetAgent(agent, 3, sender, string.Empty, 4f, data);
        rst6 = false;
    }
    bool rst7 = false;
    /// <summary>
    /// Final step, node id 9. Its Success lets Tick0 complete the sequence and rewind to the first
    /// step.
    /// </summary>
    BehaveResult Tick7(IAgent agent, Tree sender, object data) {
        rst7 = true;
        BehaveResult result = sender.TickAgent(agent, 9, init7, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 9;
        init7 = !(result == BehaveResult.Running);        
        if (result == BehaveResult.Success) {
            Reset7(agent, sender, data);
            return BehaveResult.Success;
        } else if (result == BehaveResult.Failure) {
            Reset7(agent, sender, data);
            return BehaveResult.Failure;
        } else {
            return BehaveResult.Running;
        }
    }
    void Reset7(IAgent agent, Tree sender, object data) {
        if (!rst7) {
            return;
        }
        // Re-arms init and resets node 9 with the tick's parameters.
        init7 = true;
        sender.ResetAgent(agent, 9, sender, string.Empty, 0f, data);
        rst7 = false;
    }
}
