/*
 * Runs a fixed behaviour tree as nested sequences of agent actions. Each action's init, tick and
 * reset calls go to delegates found by reflection or set through the Set*Forward methods, or back
 * to the agent when no delegate is set. Tick enters Tick0, whose Tick/Reset method pairs form the
 * tree. The root first runs Stop, StartAnimation with "Trot" and SeekPlayer, then runs Stop, a
 * two-way priority choice between StartAnimation with "Attack" or "Jump_Attack", then Attack and
 * Wait. Each leaf calls sender.TickAgent with its action id, which dispatches through the delegate
 * fields. Per-node idx, init and rst fields carry progress between frames, so a Running leaf
 * resumes on the next Tick and a reset only touches nodes ticked since the previous reset.
 */
using System;
using System.Reflection;
using Behave.Runtime;

public class BTBehaviourLibraryWildAngryC0T7 : Tree
{
    /// <summary>
    /// Resources.Time sampled at the start of every Tick call, before the tree is walked; exposed
    /// through LastTickTime.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Last value written through either LastTickedAction or LastTickedDecorator, stored as a plain
    /// int, so LastTicked reports whichever of the two setters ran most recently.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// The init flag passed to the most recent TickAgent call; it is kept after the call returns
    /// and is exposed through TickInit.
    /// </summary>
    private bool m_Init;
    /// <summary>
    /// Handler slots for the StartAnimation action, registered under id 1. The same eight-field
    /// pattern repeats for Wait (id 3), Stop (id 4), SeekPlayer (id 6) and Attack (id 7). It holds
    /// two init slots (five-argument and Tree-only), three tick slots (five-argument, Tree-only and
    /// a no-argument property getter) and three reset slots (five-argument, Tree-only and a
    /// property setter). The Set*Forward methods keep at most one slot of each group non-null.
    /// </summary>
    private TickForward AIFStartAnimation;
    private TickForwardShort AIFSStartAnimation;
    private TickForward ATFStartAnimation;
    private TickForwardShort ATFSStartAnimation;
    private TickForwardProperty ATFPStartAnimation;
    private ResetForward ARFStartAnimation;
    private ResetForwardShort ARFSStartAnimation;
    private ResetForwardProperty ARFPStartAnimation;
    private TickForward AIFWait;
    private TickForwardShort AIFSWait;
    private TickForward ATFWait;
    private TickForwardShort ATFSWait;
    private TickForwardProperty ATFPWait;
    private ResetForward ARFWait;
    private ResetForwardShort ARFSWait;
    private ResetForwardProperty ARFPWait;
    private TickForward AIFStop;
    private TickForwardShort AIFSStop;
    private TickForward ATFStop;
    private TickForwardShort ATFSStop;
    private TickForwardProperty ATFPStop;
    private ResetForward ARFStop;
    private ResetForwardShort ARFSStop;
    private ResetForwardProperty ARFPStop;
    private TickForward AIFSeekPlayer;
    private TickForwardShort AIFSSeekPlayer;
    private TickForward ATFSeekPlayer;
    private TickForwardShort ATFSSeekPlayer;
    private TickForwardProperty ATFPSeekPlayer;
    private ResetForward ARFSeekPlayer;
    private ResetForwardShort ARFSSeekPlayer;
    private ResetForwardProperty ARFPSeekPlayer;
    private TickForward AIFAttack;
    private TickForwardShort AIFSAttack;
    private TickForward ATFAttack;
    private TickForwardShort ATFSAttack;
    private TickForwardProperty ATFPAttack;
    private ResetForward ARFAttack;
    private ResetForwardShort ARFSAttack;
    private ResetForwardProperty ARFPAttack;
    /// <summary>
    /// Index of the root sequence's current child: 0 runs Tick1, 1 runs Tick4. Reset0 puts it back
    /// to 0.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Each rstN flag is set when node N is ticked and cleared when ResetN runs, so ResetN does its
    /// work once per activation. A second call returns at once, for example a parent reset right
    /// after a child already reset itself on success.
    /// </summary>
    private bool rst0;
    /// <summary>
    /// Index into the first inner sequence: 0 is Stop (Tick10), 1 is StartAnimation with "Trot"
    /// (Tick2), 2 is SeekPlayer (Tick3).
    /// </summary>
    private int idx1;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    /// <summary>
    /// Index into the second inner sequence: 0 is Stop (Tick5), 1 is the priority choice (Tick11),
    /// 2 is Attack (Tick6), 3 is Wait (Tick7).
    /// </summary>
    private int idx4;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    private bool rst8;
    private bool rst9;
    private bool rst10;
    /// <summary>
    /// Holds the child chosen by Tick11: 8 for Tick8, 9 for Tick9. Reset11 sets it to 0, which
    /// matches neither case.
    /// </summary>
    private int idx11;
    private bool rst11;

    #region From Constructor
    
    /// <summary>
    /// Builds the tree for a given agent and resets the tracking state. It runs Core.Init, hands
    /// the agent to the base Tree and, when reflectAgent is true, binds the agent's own public
    /// Init/Tick/Reset methods and properties through ReflectForwards. Passing false leaves every
    /// forward slot null, so each action falls back to agent.Tick and agent.Reset until handlers
    /// are set explicitly.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T7(IAgent agent, bool reflectAgent)
    {
        activeComponent = -1;
        activeID = -1;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        // Every leaf starts with its init flag set, so the first TickAgent call for each leaf asks
        // for initialisation.
        init2 = true;
        init3 = true;
        init5 = true;
        init6 = true;
        init7 = true;
        init8 = true;
        init9 = true;
        init10 = true;
        init11 = true;
        // Core.Init runs before base.Init(agent), and reflection runs last, after the agent has
        // been handed to the base class.
        Core.Init();
        base.Init(agent);
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Shorthand for the main constructor that always reflects forwards from the agent.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T7(IAgent agent)
        : this(agent, true)
    {
    }
    
    #endregion

    private int activeComponent = -1;
    /// <summary>
    /// activeID is -1 whenever no TickAgent or ResetAgent call is in progress. Those methods store
    /// the id for the length of the call and restore -1 on every return path.
    /// </summary>
    private int activeID = -1;
    private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
    private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
    /// <summary>
    /// Each initN is the init argument that the next TickAgent call for leaf N passes. It stays
    /// true until that leaf returns Running and becomes true again when the leaf finishes or is
    /// reset. Sequence nodes 0, 1 and 4 have no such flag, and init11 belongs to the priority
    /// choice rather than to an action.
    /// </summary>
    private bool init2 = true;
    private bool init3 = true;
    private bool init5 = true;
    private bool init6 = true;
    private bool init7 = true;
    private bool init8 = true;
    private bool init9 = true;
    private bool init10 = true;
    private bool init11 = true;

    /// <summary>
    /// Parameterless constructor that runs only Core.Init, without base.Init or reflection, so no
    /// agent is registered and all forwards stay null.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T7()
    {
        Core.Init();
    }

    /// <summary>
    /// Returns as an int the context read from the sender at the start of the last Tick; it is
    /// Unknown before the first Tick and after Reset.
    /// </summary>
    public override int ActiveContext
    {
        get { return (int)activeContext; }
    }

    public override float Frequency
    {
        get { return 0.0f; }
    }
    /// <summary>
    /// Returns -1 except while TickAgent or ResetAgent is running, so a handler can read the id it
    /// was dispatched for.
    /// </summary>
    public override int ActiveID
    {
        get { return activeID; }
    }

    public override int LastTicked
    {
        get { return lastTicked; }
    }

    /// <summary>
    /// Writing this property also overwrites lastTicked, so LastTicked reflects this value until
    /// LastTickedDecorator is written. Each leaf writes it on the sender tree after every TickAgent
    /// call.
    /// </summary>
    public override int LastTickedAction
    {
        get { return (int)lastTickedAction; }
        set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; }
    }

    /// <summary>
    /// Mirror of LastTickedAction for decorators; no node in this tree writes it, and a write from
    /// outside also overwrites lastTicked.
    /// </summary>
    public override int LastTickedDecorator
    {
        get { return (int)lastTickedDecorator; }
        set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
    }

    public override float LastTickTime
    {
        get { return lastTickTime; }
    }

    /// <summary>
    /// Fixed tree name, also returned by ToString.
    /// </summary>
    public override string Name
    {
        get { return "WILD.TigerChase"; }
    }

    public override string ToString()
    {
        return Name;
    }

    public override int ActiveComponent
    {
        get { return activeComponent; }
    }

    /// <summary>
    /// Reports the init flag of the most recent TickAgent call; the flag stays set after that call
    /// returns.
    /// </summary>
    public override bool TickInit
    {
        get { return m_Init; }
    }

    /// <summary>
    /// Gets the size of the tree data.
    /// </summary>
    /// <value>
    /// The size of the data.
    /// </value>
    public override int DataSize
    {
        get { return 106; }
    }

    /// <summary>
    /// The tree exposes no debug support, and the three object properties below all return null.
    /// </summary>
    public override bool DebugAvailable
    {
        get { return false; }
    }

    public override object AssetData
    {
        get { return null; }
    }

    public override object ActiveAssetComponent
    {
        get { return null; }
    }

    public override object ActiveReferenceTree
    {
        get { return null; }
    }

    /// <summary>
    /// Entry point for one frame. It copies the sender's context, stamps the time and walks the
    /// tree from Tick0. A finished tree (Success or Failure) is reset here only when it is its own
    /// sender; with another tree as sender, the result is returned without a reset from this
    /// method.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // The sender's int context is cast to this library's ContextType. When the tree ticks
        // itself, this reads back the value stored by the previous Tick, or Unknown after a reset.
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
        lastTickTime = Resources.Time;
        // Tick0 works on this tree's own progress fields even when another tree is the sender;
        // only the action dispatch inside the leaves goes to the sender.
        var treeResult = Tick0(agent, sender, data);
        // A Running result leaves idx, init and rst state in place, so the next Tick resumes the
        // same leaf.
        if (treeResult != BehaveResult.Running)
        {
            if (ReferenceEquals(sender, this))
            {
                // For either non-Running result Tick0 has already called Reset0 and cleared rst0,
                // so the Reset0 inside this call returns at once. The recorded action, decorator
                // and context are still cleared.
                this.Reset(agent, sender, data);
            }
        }
        return treeResult;
    }

    /// <summary>
    /// Clears the recorded action, decorator and context, then resets the tree from the root.
    /// Reset0 only descends if the root was ticked since its last reset, and each child reset is
    /// guarded the same way, so calling Reset on an idle tree makes no ResetAgent calls.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        Reset0(agent, sender, data);
    }

    /// <summary>
    /// Runs one step of a single action by id. For ids 1, 3, 4, 6 and 7 it first runs the init
    /// handler when init is true, then the first non-null tick handler. Any other id, or a known id
    /// with no tick handler, goes to agent.Tick(sender, init).
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        activeID = id;
        // Saved before dispatch, so TickInit already reports the new flag while a handler runs.
        m_Init = init;
        BehaveResult tickResult;
        switch (id)
        {
            case 1:
                // Init runs only on the first tick of an activation, and the five-argument handler
                // takes precedence over the Tree-only one. Only a Failure from init matters: it
                // ends the step with Failure and the tick handler is skipped. Success or Running
                // falls through to the tick.
                if (init)
                {
                    if (AIFStartAnimation != null)
                    {
                        if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if (AIFSStartAnimation != null)
                    {
                        if (AIFSStartAnimation(sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }

                // Tick handlers are tried in the order five-argument, Tree-only, property getter.
                // The setters keep at most one of them non-null, so the first one found decides
                // the result.
                if (ATFStartAnimation != null)
                {
                    tickResult = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFSStartAnimation != null)
                {
                    tickResult = ATFSStartAnimation(sender);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFPStartAnimation != null)
                {
                    // The property getter receives none of the arguments, so sender,
                    // stringParameter, floatParameter and data are not seen by it.
                    tickResult = ATFPStartAnimation();
                    activeID = -1;
                    return tickResult;
                }
                // No tick handler for id 1, so control falls through to agent.Tick below. An init
                // handler, if any, has already run.
                break;
            case 3:
                if (init)
                {
                    if (AIFWait != null)
                    {
                        if (AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if (AIFSWait != null)
                    {
                        if (AIFSWait(sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }

                if (ATFWait != null)
                {
                    tickResult = ATFWait(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFSWait != null)
                {
                    tickResult = ATFSWait(sender);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFPWait != null)
                {
                    tickResult = ATFPWait();
                    activeID = -1;
                    return tickResult;
                }
                break;
            case 4:
                if (init)
                {
                    if (AIFStop != null)
                    {
                        if (AIFStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if (AIFSStop != null)
                    {
                        if (AIFSStop(sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }

                if (ATFStop != null)
                {
                    tickResult = ATFStop(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFSStop != null)
                {
                    tickResult = ATFSStop(sender);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFPStop != null)
                {
                    tickResult = ATFPStop();
                    activeID = -1;
                    return tickResult;
                }
                break;
            case 6:
                if (init)
                {
                    if (AIFSeekPlayer != null)
                    {
                        if (AIFSeekPlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if (AIFSSeekPlayer != null)
                    {
                        if (AIFSSeekPlayer(sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }

                if (ATFSeekPlayer != null)
                {
                    tickResult = ATFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFSSeekPlayer != null)
                {
                    tickResult = ATFSSeekPlayer(sender);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFPSeekPlayer != null)
                {
                    tickResult = ATFPSeekPlayer();
                    activeID = -1;
                    return tickResult;
                }
                break;
            case 7:
                if (init)
                {
                    if (AIFAttack != null)
                    {
                        if (AIFAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if (AIFSAttack != null)
                    {
                        if (AIFSAttack(sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }

                if (ATFAttack != null)
                {
                    tickResult = ATFAttack(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFSAttack != null)
                {
                    tickResult = ATFSAttack(sender);
                    activeID = -1;
                    return tickResult;
                }

                if (ATFPAttack != null)
                {
                    tickResult = ATFPAttack();
                    activeID = -1;
                    return tickResult;
                }
                break;
        }
        // Fallback for unhandled ids and for ids whose tick slots are all null. agent.Tick
        // receives only the sender and the init flag; the string, float and data arguments are not
        // passed on.
        tickResult = agent.Tick(sender, init);
        activeID = -1;
        return tickResult;
    }

    /// <summary>
    /// Reset counterpart of TickAgent. It calls the first non-null reset handler for the id
    /// (five-argument, Tree-only, then property setter), or else agent.Reset(sender). There is no
    /// init step, and the handler's outcome is not reported.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        activeID = id;
        switch (id)
        {
            case 1:
                if (ARFStartAnimation != null)
                {
                    ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }

                if (ARFSStartAnimation != null)
                {
                    ARFSStartAnimation(sender);
                    activeID = -1;
                    return;
                }

                if (ARFPStartAnimation != null)
                {
                    // A property-backed action is reset by assigning BehaveResult.Success to the
                    // property through its setter.
                    ARFPStartAnimation(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
            case 3:
                if (ARFWait != null)
                {
                    ARFWait(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }

                if (ARFSWait != null)
                {
                    ARFSWait(sender);
                    activeID = -1;
                    return;
                }

                if (ARFPWait != null)
                {
                    ARFPWait(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
            case 4:
                if (ARFStop != null)
                {
                    ARFStop(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }

                if (ARFSStop != null)
                {
                    ARFSStop(sender);
                    activeID = -1;
                    return;
                }

                if (ARFPStop != null)
                {
                    ARFPStop(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
            case 6:
                if (ARFSeekPlayer != null)
                {
                    ARFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }

                if (ARFSSeekPlayer != null)
                {
                    ARFSSeekPlayer(sender);
                    activeID = -1;
                    return;
                }

                if (ARFPSeekPlayer != null)
                {
                    ARFPSeekPlayer(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
            case 7:
                if (ARFAttack != null)
                {
                    ARFAttack(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }

                if (ARFSAttack != null)
                {
                    ARFSAttack(sender);
                    activeID = -1;
                    return;
                }

                if (ARFPAttack != null)
                {
                    ARFPAttack(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
        }
        // Reached for unknown ids and for known ids that have no reset handler.
        agent.Reset(sender);
        activeID = -1;
    }

    /// <summary>
    /// Registers or clears the five-argument init handler for an action id. A non-null handler also
    /// clears the Tree-only init slot, so at most one init handler exists per action. Passing null
    /// clears only this slot and leaves a Tree-only handler in place.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            case 1:
                AIFStartAnimation = init;
                if (init != null)
                {
                    AIFSStartAnimation = null;
                }
                break;
            case 3:
                AIFWait = init;
                if (init != null)
                {
                    AIFSWait = null;
                }
                break;
            case 4:
                AIFStop = init;
                if (init != null)
                {
                    AIFSStop = null;
                }
                break;
            case 6:
                AIFSeekPlayer = init;
                if (init != null)
                {
                    AIFSSeekPlayer = null;
                }
                break;
            case 7:
                AIFAttack = init;
                if (init != null)
                {
                    AIFSAttack = null;
                }
                break;
            // Unknown ids are not stored anywhere. The logged message includes the results of
            // IsAction and IsDecorator for the id.
            default:
                Resources.LogError("Unable to register init forward for ID " + id + 
                                  " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + 
                                  ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Registers or clears the five-argument tick handler. A non-null value clears both the
    /// Tree-only and the property tick slots for the same id, while null clears only this slot.
    /// Example: SetTickForward(3, a getter delegate) followed by SetTickForward(3, a five-argument
    /// delegate) leaves ATFWait set and ATFPWait null.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case 1:
                ATFStartAnimation = tick;
                if (tick != null)
                {
                    ATFSStartAnimation = null;
                }
                if (tick != null)
                {
                    ATFPStartAnimation = null;
                }
                break;
            case 3:
                ATFWait = tick;
                if (tick != null)
                {
                    ATFSWait = null;
                }
                if (tick != null)
                {
                    ATFPWait = null;
                }
                break;
            case 4:
                ATFStop = tick;
                if (tick != null)
                {
                    ATFSStop = null;
                }
                if (tick != null)
                {
                    ATFPStop = null;
                }
                break;
            case 6:
                ATFSeekPlayer = tick;
                if (tick != null)
                {
                    ATFSSeekPlayer = null;
                }
                if (tick != null)
                {
                    ATFPSeekPlayer = null;
                }
                break;
            case 7:
                ATFAttack = tick;
                if (tick != null)
                {
                    ATFSAttack = null;
                }
                if (tick != null)
                {
                    ATFPAttack = null;
                }
                break;
            default:
                Resources.LogError("Unable to register tick forward for ID " + id + 
                                  " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + 
                                  ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Reset counterpart of the above. A non-null five-argument reset handler clears the Tree-only
    /// and property-setter reset slots for that id.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case 1:
                ARFStartAnimation = reset;
                if (reset != null)
                {
                    ARFSStartAnimation = null;
                }
                if (reset != null)
                {
                    ARFPStartAnimation = null;
                }
                break;
            case 3:
                ARFWait = reset;
                if (reset != null)
                {
                    ARFSWait = null;
                }
                if (reset != null)
                {
                    ARFPWait = null;
                }
                break;
            case 4:
                ARFStop = reset;
                if (reset != null)
                {
                    ARFSStop = null;
                }
                if (reset != null)
                {
                    ARFPStop = null;
                }
                break;
            case 6:
                ARFSeekPlayer = reset;
                if (reset != null)
                {
                    ARFSSeekPlayer = null;
                }
                if (reset != null)
                {
                    ARFPSeekPlayer = null;
                }
                break;
            case 7:
                ARFAttack = reset;
                if (reset != null)
                {
                    ARFSAttack = null;
                }
                if (reset != null)
                {
                    ARFPAttack = null;
                }
                break;
            default:
                Resources.LogError("Unable to register reset forward for ID " + id + 
                                  " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + 
                                  ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Tree-only init handler; a non-null value clears the five-argument init slot, so the two stay
    /// mutually exclusive.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case 1:
                AIFSStartAnimation = init;
                if (init != null)
                {
                    AIFStartAnimation = null;
                }
                break;
            case 3:
                AIFSWait = init;
                if (init != null)
                {
                    AIFWait = null;
                }
                break;
            case 4:
                AIFSStop = init;
                if (init != null)
                {
                    AIFStop = null;
                }
                break;
            case 6:
                AIFSSeekPlayer = init;
                if (init != null)
                {
                    AIFSeekPlayer = null;
                }
                break;
            case 7:
                AIFSAttack = init;
                if (init != null)
                {
                    AIFAttack = null;
                }
                break;
            default:
                Resources.LogError("Unable to register init forward for ID " + id + 
                                  " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + 
                                  ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Tree-only tick handler; a non-null value clears the five-argument and property tick slots
    /// for the id.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case 1:
                ATFSStartAnimation = tick;
                if (tick != null)
                {
                    ATFStartAnimation = null;
                }
                if (tick != null)
                {
                    ATFPStartAnimation = null;
                }
                break;
            case 3:
                ATFSWait = tick;
                if (tick != null)
                {
                    ATFWait = null;
                }
                if (tick != null)
                {
                    ATFPWait = null;
                }
                break;
            case 4:
                ATFSStop = tick;
                if (tick != null)
                {
                    ATFStop = null;
                }
                if (tick != null)
                {
                    ATFPStop = null;
                }
                break;
            case 6:
                ATFSSeekPlayer = tick;
                if (tick != null)
                {
                    ATFSeekPlayer = null;
                }
                if (tick != null)
                {
                    ATFPSeekPlayer = null;
                }
                break;
            case 7:
                ATFSAttack = tick;
                if (tick != null)
                {
                    ATFAttack = null;
                }
                if (tick != null)
                {
                    ATFPAttack = null;
                }
                break;
            default:
                Resources.LogError("Unable to register tick forward for ID " + id + 
                                  " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + 
                                  ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Tree-only reset handler; a non-null value clears the five-argument and property reset slots
    /// for the id.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case 1:
                ARFSStartAnimation = reset;
                if (reset != null)
                {
                    ARFStartAnimation = null;
                }
                if (reset != null)
                {
                    ARFPStartAnimation = null;
                }
                break;
            case 3:
                ARFSWait = reset;
                if (reset != null)
                {
                    ARFWait = null;
                }
                if (reset != null)
                {
                    ARFPWait = null;
                }
                break;
            case 4:
                ARFSStop = reset;
                if (reset != null)
                {
                    ARFStop = null;
                }
                if (reset != null)
                {
                    ARFPStop = null;
                }
                break;
            case 6:
                ARFSSeekPlayer = reset;
                if (reset != null)
                {
                    ARFSeekPlayer = null;
                }
                if (reset != null)
                {
                    ARFPSeekPlayer = null;
                }
                break;
            case 7:
                ARFSAttack = reset;
                if (reset != null)
                {
                    ARFAttack = null;
                }
                if (reset != null)
                {
                    ARFPAttack = null;
                }
                break;
            default:
                Resources.LogError("Unable to register reset forward for ID " + id + 
                                  " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + 
                                  ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Property-getter tick handler; a non-null value clears the five-argument and Tree-only tick
    /// slots. There is no property form for init, so init still comes only from the two init slots.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case 1:
                ATFPStartAnimation = tick;
                if (tick != null)
                {
                    ATFStartAnimation = null;
                }
                if (tick != null)
                {
                    ATFSStartAnimation = null;
                }
                break;
            case 3:
                ATFPWait = tick;
                if (tick != null)
                {
                    ATFWait = null;
                }
                if (tick != null)
                {
                    ATFSWait = null;
                }
                break;
            case 4:
                ATFPStop = tick;
                if (tick != null)
                {
                    ATFStop = null;
                }
                if (tick != null)
                {
                    ATFSStop = null;
                }
                break;
            case 6:
                ATFPSeekPlayer = tick;
                if (tick != null)
                {
                    ATFSeekPlayer = null;
                }
                if (tick != null)
                {
                    ATFSSeekPlayer = null;
                }
                break;
            case 7:
                ATFPAttack = tick;
                if (tick != null)
                {
                    ATFAttack = null;
                }
                if (tick != null)
                {
                    ATFSAttack = null;
                }
                break;
            default:
                Resources.LogError("Unable to register tick forward for ID " + id + 
                                  " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + 
                                  ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Property-setter reset handler, which ResetAgent invokes with BehaveResult.Success. A
    /// non-null value clears the other two reset slots.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case 1:
                ARFPStartAnimation = reset;
                if (reset != null)
                {
                    ARFStartAnimation = null;
                }
                if (reset != null)
                {
                    ARFSStartAnimation = null;
                }
                break;
            case 3:
                ARFPWait = reset;
                if (reset != null)
                {
                    ARFWait = null;
                }
                if (reset != null)
                {
                    ARFSWait = null;
                }
                break;
            case 4:
                ARFPStop = reset;
                if (reset != null)
                {
                    ARFStop = null;
                }
                if (reset != null)
                {
                    ARFSStop = null;
                }
                break;
            case 6:
                ARFPSeekPlayer = reset;
                if (reset != null)
                {
                    ARFSeekPlayer = null;
                }
                if (reset != null)
                {
                    ARFSSeekPlayer = null;
                }
                break;
            case 7:
                ARFPAttack = reset;
                if (reset != null)
                {
                    ARFAttack = null;
                }
                if (reset != null)
                {
                    ARFSAttack = null;
                }
                break;
            default:
                Resources.LogError("Unable to register reset forward for ID " + id + 
                                  " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + 
                                  ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Binds handlers found on the target's runtime type for five actions in order: StartAnimation,
    /// Wait, Stop, SeekPlayer and Attack, under ids 1, 3, 4, 6 and 7. For an action X it looks for
    /// public instance methods InitXAction, TickXAction and ResetXAction, preferring the
    /// five-parameter signature over the Tree-only one. A public BehaveResult property named
    /// XAction serves as fallback for tick and reset. Only members that are found get registered;
    /// other slots keep whatever they held.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target registers nothing and leaves all slots unchanged.
        if (!ReferenceEquals(target, null))
        {
            Type type = target.GetType();
            MethodInfo method, method2, method3;
            PropertyInfo propertyInfo;
            // Per-action flags that record which form was found: isShort* for the Tree-only
            // overload, isProperty* for property accessors. They are cleared before each following
            // action.
            bool isShort = false, isShort2 = false, isShort3 = false;
            bool isProperty2 = false, isProperty3 = false;
            // GetMethod with a Type array matches only a method with exactly these parameter
            // types. The return-type check then rejects an InitStartAnimationAction that does not
            // return BehaveResult.
            method = type.GetMethod("InitStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method == null || method.ReturnType != typeof(BehaveResult))
            {
                method = null;
            }
            // Tick handlers follow the same rules as init: the five-argument signature and a
            // BehaveResult return type.
            method2 = type.GetMethod("TickStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method2 == null || method2.ReturnType != typeof(BehaveResult))
            {
                method2 = null;
            }
            method3 = type.GetMethod("ResetStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            // Reset handlers must return void. A reset method that returns anything else is
            // ignored here, and the Tree-only overload or the property setter may take its place.
            if (method3 == null || method3.ReturnType != typeof(void))
            {
                method3 = null;
            }
            // Falls back to the Tree-only overload only when no five-argument init method was
            // accepted.
            if (ReferenceEquals(method, null))
            {
                method = type.GetMethod("InitStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method == null || method.ReturnType != typeof(BehaveResult))
                {
                    method = null;
                }
                // isShort is set only here, so it is true exactly when the five-argument form was
                // missing and the Tree-only form was found.
                isShort = !ReferenceEquals(method, null);
            }
            if (ReferenceEquals(method2, null))
            {
                method2 = type.GetMethod("TickStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method2 == null || method2.ReturnType != typeof(BehaveResult))
                {
                    method2 = null;
                }
                isShort2 = !ReferenceEquals(method2, null);
            }
            if (ReferenceEquals(method3, null))
            {
                method3 = type.GetMethod("ResetStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method3 == null || method3.ReturnType != typeof(void))
                {
                    method3 = null;
                }
                isShort3 = !ReferenceEquals(method3, null);
            }
            // Looks up a public instance property StartAnimationAction of type BehaveResult with
            // no index parameters. It fills only the tick and reset roles still empty; init never
            // comes from a property.
            propertyInfo = type.GetProperty("StartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
            if (!ReferenceEquals(propertyInfo, null))
            {
                if (ReferenceEquals(method2, null))
                {
                    // GetGetMethod returns the public getter or null; if the property has no
                    // public getter, method2 stays null and the registration step below skips
                    // tick.
                    method2 = propertyInfo.GetGetMethod();
                    isProperty2 = true;
                }
                if (ReferenceEquals(method3, null))
                {
                    // Likewise, a property without a public setter leaves method3 null, so no
                    // reset handler is registered from it.
                    method3 = propertyInfo.GetSetMethod();
                    isProperty3 = true;
                }
            }
            // The delegate type follows the form found: a Tree-only method becomes a
            // TickForwardShort and a five-argument one a TickForward, each bound to target as its
            // instance.
            if (!ReferenceEquals(method, null))
            {
                if (isShort)
                {
                    SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method));
                }
                else
                {
                    SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method));
                }
            }
            if (!ReferenceEquals(method2, null))
            {
                // The property flag is checked first, because a getter found by property lookup
                // has neither the five-argument nor the Tree-only signature.
                if (isProperty2)
                {
                    SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, method2));
                }
                else
                {
                    if (isShort2)
                    {
                        SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method2));
                    }
                    else
                    {
                        SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method2));
                    }
                }
            }
            // Reset registration mirrors tick: property setter first, then Tree-only, then the
            // five-argument form.
            if (!ReferenceEquals(method3, null))
            {
                if (isProperty3)
                {
                    SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method3));
                }
                else
                {
                    if (isShort3)
                    {
                        SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, method3));
                    }
                    else
                    {
                        SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, method3));
                    }
                }
            }
            // The flags are cleared before the Wait block, so a Tree-only or property match for
            // StartAnimation does not change how Wait's members are wrapped.
            isShort = false;
            isShort2 = false;
            isShort3 = false;
            isProperty2 = false;
            isProperty3 = false;
            // Same lookup sequence for the Wait action, registered under id 3.
            method = type.GetMethod("InitWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method == null || method.ReturnType != typeof(BehaveResult))
            {
                method = null;
            }
            method2 = type.GetMethod("TickWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method2 == null || method2.ReturnType != typeof(BehaveResult))
            {
                method2 = null;
            }
            method3 = type.GetMethod("ResetWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method3 == null || method3.ReturnType != typeof(void))
            {
                method3 = null;
            }
            if (ReferenceEquals(method, null))
            {
                method = type.GetMethod("InitWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method == null || method.ReturnType != typeof(BehaveResult))
                {
                    method = null;
                }
                isShort = !ReferenceEquals(method, null);
            }
            if (ReferenceEquals(method2, null))
            {
                method2 = type.GetMethod("TickWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method2 == null || method2.ReturnType != typeof(BehaveResult))
                {
                    method2 = null;
                }
                isShort2 = !ReferenceEquals(method2, null);
            }
            if (ReferenceEquals(method3, null))
            {
                method3 = type.GetMethod("ResetWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method3 == null || method3.ReturnType != typeof(void))
                {
                    method3 = null;
                }
                isShort3 = !ReferenceEquals(method3, null);
            }
            propertyInfo = type.GetProperty("WaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
            if (!ReferenceEquals(propertyInfo, null))
            {
                if (ReferenceEquals(method2, null))
                {
                    method2 = propertyInfo.GetGetMethod();
                    isProperty2 = true;
                }
                if (ReferenceEquals(method3, null))
                {
                    method3 = propertyInfo.GetSetMethod();
                    isProperty3 = true;
                }
            }
            if (!ReferenceEquals(method, null))
            {
                if (isShort)
                {
                    SetInitForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method));
                }
                else
                {
                    SetInitForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method));
                }
            }
            if (!ReferenceEquals(method2, null))
            {
                if (isProperty2)
                {
                    SetTickForward(3, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, method2));
                }
                else
                {
                    if (isShort2)
                    {
                        SetTickForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method2));
                    }
                    else
                    {
                        SetTickForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method2));
                    }
                }
            }
            if (!ReferenceEquals(method3, null))
            {
                if (isProperty3)
                {
                    SetResetForward(3, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method3));
                }
                else
                {
                    if (isShort3)
                    {
                        SetResetForward(3, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, method3));
                    }
                    else
                    {
                        SetResetForward(3, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, method3));
                    }
                }
            }
            isShort = false;
            isShort2 = false;
            isShort3 = false;
            isProperty2 = false;
            isProperty3 = false;
            // Same lookup sequence for the Stop action, registered under id 4.
            method = type.GetMethod("InitStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method == null || method.ReturnType != typeof(BehaveResult))
            {
                method = null;
            }
            method2 = type.GetMethod("TickStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method2 == null || method2.ReturnType != typeof(BehaveResult))
            {
                method2 = null;
            }
            method3 = type.GetMethod("ResetStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method3 == null || method3.ReturnType != typeof(void))
            {
                method3 = null;
            }
            if (ReferenceEquals(method, null))
            {
                method = type.GetMethod("InitStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method == null || method.ReturnType != typeof(BehaveResult))
                {
                    method = null;
                }
                isShort = !ReferenceEquals(method, null);
            }
            if (ReferenceEquals(method2, null))
            {
                method2 = type.GetMethod("TickStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method2 == null || method2.ReturnType != typeof(BehaveResult))
                {
                    method2 = null;
                }
                isShort2 = !ReferenceEquals(method2, null);
            }
            if (ReferenceEquals(method3, null))
            {
                method3 = type.GetMethod("ResetStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method3 == null || method3.ReturnType != typeof(void))
                {
                    method3 = null;
                }
                isShort3 = !ReferenceEquals(method3, null);
            }
            propertyInfo = type.GetProperty("StopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
            if (!ReferenceEquals(propertyInfo, null))
            {
                if (ReferenceEquals(method2, null))
                {
                    method2 = propertyInfo.GetGetMethod();
                    isProperty2 = true;
                }
                if (ReferenceEquals(method3, null))
                {
                    method3 = propertyInfo.GetSetMethod();
                    isProperty3 = true;
                }
            }
            if (!ReferenceEquals(method, null))
            {
                if (isShort)
                {
                    SetInitForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method));
                }
                else
                {
                    SetInitForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method));
                }
            }
            if (!ReferenceEquals(method2, null))
            {
                if (isProperty2)
                {
                    SetTickForward(4, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, method2));
                }
                else
                {
                    if (isShort2)
                    {
                        SetTickForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method2));
                    }
                    else
                    {
                        SetTickForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method2));
                    }
                }
            }
            if (!ReferenceEquals(method3, null))
            {
                if (isProperty3)
                {
                    SetResetForward(4, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method3));
                }
                else
                {
                    if (isShort3)
                    {
                        SetResetForward(4, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, method3));
                    }
                    else
                    {
                        SetResetForward(4, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, method3));
                    }
                }
            }
            isShort = false;
            isShort2 = false;
            isShort3 = false;
            isProperty2 = false;
            isProperty3 = false;
            // Same lookup sequence for the SeekPlayer action, registered under id 6.
            method = type.GetMethod("InitSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method == null || method.ReturnType != typeof(BehaveResult))
            {
                method = null;
            }
            method2 = type.GetMethod("TickSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method2 == null || method2.ReturnType != typeof(BehaveResult))
            {
                method2 = null;
            }
            method3 = type.GetMethod("ResetSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method3 == null || method3.ReturnType != typeof(void))
            {
                method3 = null;
            }
            if (ReferenceEquals(method, null))
            {
                method = type.GetMethod("InitSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method == null || method.ReturnType != typeof(BehaveResult))
                {
                    method = null;
                }
                isShort = !ReferenceEquals(method, null);
            }
            if (ReferenceEquals(method2, null))
            {
                method2 = type.GetMethod("TickSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method2 == null || method2.ReturnType != typeof(BehaveResult))
                {
                    method2 = null;
                }
                isShort2 = !ReferenceEquals(method2, null);
            }
            if (ReferenceEquals(method3, null))
            {
                method3 = type.GetMethod("ResetSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method3 == null || method3.ReturnType != typeof(void))
                {
                    method3 = null;
                }
                isShort3 = !ReferenceEquals(method3, null);
            }
            propertyInfo = type.GetProperty("SeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
            if (!ReferenceEquals(propertyInfo, null))
            {
                if (ReferenceEquals(method2, null))
                {
                    method2 = propertyInfo.GetGetMethod();
                    isProperty2 = true;
                }
                if (ReferenceEquals(method3, null))
                {
                    method3 = propertyInfo.GetSetMethod();
                    isProperty3 = true;
                }
            }
            if (!ReferenceEquals(method, null))
            {
                if (isShort)
                {
                    SetInitForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method));
                }
                else
                {
                    SetInitForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method));
                }
            }
            if (!ReferenceEquals(method2, null))
            {
                if (isProperty2)
                {
                    SetTickForward(6, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, method2));
                }
                else
                {
                    if (isShort2)
                    {
                        SetTickForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method2));
                    }
                    else
                    {
                        SetTickForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method2));
                    }
                }
            }
            if (!ReferenceEquals(method3, null))
            {
                if (isProperty3)
                {
                    SetResetForward(6, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method3));
                }
                else
                {
                    if (isShort3)
                    {
                        SetResetForward(6, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, method3));
                    }
                    else
                    {
                        SetResetForward(6, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, method3));
                    }
                }
            }
            isShort = false;
            isShort2 = false;
            isShort3 = false;
            isProperty2 = false;
            isProperty3 = false;
            // Same lookup sequence for the Attack action, registered under id 7; no flag reset
            // follows because this is the last block.
            method = type.GetMethod("InitAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method == null || method.ReturnType != typeof(BehaveResult))
            {
                method = null;
            }
            method2 = type.GetMethod("TickAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method2 == null || method2.ReturnType != typeof(BehaveResult))
            {
                method2 = null;
            }
            method3 = type.GetMethod("ResetAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if (method3 == null || method3.ReturnType != typeof(void))
            {
                method3 = null;
            }
            if (ReferenceEquals(method, null))
            {
                method = type.GetMethod("InitAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method == null || method.ReturnType != typeof(BehaveResult))
                {
                    method = null;
                }
                isShort = !ReferenceEquals(method, null);
            }
            if (ReferenceEquals(method2, null))
            {
                method2 = type.GetMethod("TickAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method2 == null || method2.ReturnType != typeof(BehaveResult))
                {
                    method2 = null;
                }
                isShort2 = !ReferenceEquals(method2, null);
            }
            if (ReferenceEquals(method3, null))
            {
                method3 = type.GetMethod("ResetAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
                if (method3 == null || method3.ReturnType != typeof(void))
                {
                    method3 = null;
                }
                isShort3 = !ReferenceEquals(method3, null);
            }
            propertyInfo = type.GetProperty("AttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
            if (!ReferenceEquals(propertyInfo, null))
            {
                if (ReferenceEquals(method2, null))
                {
                    method2 = propertyInfo.GetGetMethod();
                    isProperty2 = true;
                }
                if (ReferenceEquals(method3, null))
                {
                    method3 = propertyInfo.GetSetMethod();
                    isProperty3 = true;
                }
            }
            if (!ReferenceEquals(method, null))
            {
                if (isShort)
                {
                    SetInitForward(7, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method));
                }
                else
                {
                    SetInitForward(7, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method));
                }
            }
            if (!ReferenceEquals(method2, null))
            {
                if (isProperty2)
                {
                    SetTickForward(7, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, method2));
                }
                else
                {
                    if (isShort2)
                    {
                        SetTickForward(7, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, method2));
                    }
                    else
                    {
                        SetTickForward(7, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, method2));
                    }
                }
            }
            if (!ReferenceEquals(method3, null))
            {
                if (isProperty3)
                {
                    SetResetForward(7, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, method3));
                }
                else
                {
                    if (isShort3)
                    {
                        SetResetForward(7, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, method3));
                    }
                    else
                    {
                        SetResetForward(7, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, method3));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Clears all forty delegate slots, so every action id falls back to agent.Tick and
    /// agent.Reset. The tree's progress fields (idx, init, rst) are not touched.
    /// </summary>
    public override void ResetForwards()
    {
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
    }

    /// <summary>
    /// Root sequence: Tick1 (Stop, "Trot", SeekPlayer), then Tick4 (Stop, attack choice, Attack,
    /// Wait). A Running child keeps idx0, so the same child is resumed next frame. A Failure resets
    /// the whole subtree and ends the tree with Failure.
    /// </summary>
    private BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        // Marks the root as active so that Reset0 will do its work.
        rst0 = true;
        BehaveResult tickResult;
        // Children are picked by idx0, which persists across frames, so a Running child is ticked
        // again on the next Tick without re-running earlier ones.
        switch (idx0)
        {
            case 0:
                tickResult = Tick1(agent, sender, data);
                break;
            case 1:
                tickResult = Tick4(agent, sender, data);
                break;
            // An idx0 past the last child finishes the sequence with Success and resets it.
            default:
                Reset0(agent, sender, data);
                return BehaveResult.Success;
        }
        switch (tickResult)
        {
            case BehaveResult.Success:
                idx0++;
                // Example: Tick4 succeeds while idx0 == 1, idx0 becomes 2, and the sequence resets
                // and reports Success in the same frame.
                if (idx0 >= 2)
                {
                    Reset0(agent, sender, data);
                    return BehaveResult.Success;
                }
                // After the first child succeeds, the second is started in the same tick rather
                // than on the next one: idx0 goes from 0 to 1, so idx0 - 1 == 0.
                if (idx0 - 1 == 0)
                {
                    return Tick0(agent, sender, data);
                }
                return BehaveResult.Running;
            // A Failure from either child fails the root. Reset0 resets both children, each
            // guarded by its own rst flag, before returning.
            case BehaveResult.Failure:
                Reset0(agent, sender, data);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets the root by rewinding idx0 and resetting both inner sequences, but only if the root
    /// was ticked since its last reset.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, object data)
    {
        // Nothing happens unless Tick0 has run since the last reset.
        if (!rst0) { return; }
        idx0 = 0;
        Reset1(agent, sender, data);
        Reset4(agent, sender, data);
        // Cleared last, after the children, so a repeated call in the same frame does nothing.
        rst0 = false;
    }

    /// <summary>
    /// First inner sequence: Stop (Tick10), StartAnimation with "Trot" (Tick2), then SeekPlayer
    /// (Tick3). Unlike the root and Tick4, a succeeding child here never chains into the next one
    /// within the same frame, so the three steps take at least three frames.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        BehaveResult tickResult;
        switch (idx1)
        {
            case 0:
                tickResult = Tick10(agent, sender, data);
                break;
            case 1:
                tickResult = Tick2(agent, sender, data);
                break;
            case 2:
                tickResult = Tick3(agent, sender, data);
                break;
            default:
                Reset1(agent, sender, data);
                return BehaveResult.Success;
        }
        switch (tickResult)
        {
            case BehaveResult.Success:
                idx1++;
                if (idx1 >= 3)
                {
                    Reset1(agent, sender, data);
                    return BehaveResult.Success;
                }
                // Example: Stop succeeds on frame 1 and idx1 goes from 0 to 1. The sequence
                // returns Running, and the "Trot" animation starts on frame 2.
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset1(agent, sender, data);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds idx1 and resets all three leaves; leaves not ticked since their own last reset are
    /// skipped by their rst guards.
    /// </summary>
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1) { return; }
        idx1 = 0;
        Reset10(agent, sender, data);
        Reset2(agent, sender, data);
        Reset3(agent, sender, data);
        rst1 = false;
    }

    /// <summary>
    /// Leaf for StartAnimation with "Trot" and 0.0f. Dispatch goes through sender.TickAgent, so the
    /// sender tree's forwards decide what runs, which are this tree's own only when it is its own
    /// sender.
    /// </summary>
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
        BehaveResult tickResult = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init2, sender, "Trot", 0.0f, data);
        // Records the action on the sender after every tick, whatever the result.
        sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
        // A Running result clears init2, so the next frame continues the action without re-running
        // its init handler. Success or Failure sets it back to true for the next activation.
        init2 = tickResult != BehaveResult.Running;
        if (tickResult == BehaveResult.Success)
        {
            // Success resets the leaf at once, which calls ResetAgent for it; the parent's later
            // Reset2 call then returns early because rst2 is already false.
            Reset2(agent, sender, data);
            return BehaveResult.Success;
        }
        if (tickResult == BehaveResult.Failure)
        {
            Reset2(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2) { return; }
        init2 = true;
        // The reset passes the same id and parameters as the tick, so a five-argument reset
        // handler also sees "Trot" and 0.0f.
        sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Trot", 0.0f, data);
        rst2 = false;
    }

    /// <summary>
    /// SeekPlayer leaf with an empty string and float parameter 3.0f. The float reaches only
    /// five-argument handlers; the Tree-only and property forms and the agent.Tick fallback never
    /// see it.
    /// </summary>
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;
        BehaveResult tickResult = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.SeekPlayer, init3, sender, string.Empty, 3.0f, data);
        sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.SeekPlayer;
        init3 = tickResult != BehaveResult.Running;
        if (tickResult == BehaveResult.Success)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Success;
        }
        if (tickResult == BehaveResult.Failure)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3) { return; }
        init3 = true;
        sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.SeekPlayer, sender, string.Empty, 3.0f, data);
        rst3 = false;
    }

    /// <summary>
    /// Second inner sequence: Stop (Tick5), priority choice (Tick11), Attack (Tick6), Wait (Tick7).
    /// Some successes chain straight into the next child within the same frame.
    /// </summary>
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        rst4 = true;
        BehaveResult tickResult;
        switch (idx4)
        {
            case 0:
                tickResult = Tick5(agent, sender, data);
                break;
            case 1:
                tickResult = Tick11(agent, sender, data);
                break;
            case 2:
                tickResult = Tick6(agent, sender, data);
                break;
            case 3:
                tickResult = Tick7(agent, sender, data);
                break;
            default:
                Reset4(agent, sender, data);
                return BehaveResult.Success;
        }
        switch (tickResult)
        {
            case BehaveResult.Success:
                idx4++;
                if (idx4 >= 4)
                {
                    Reset4(agent, sender, data);
                    return BehaveResult.Success;
                }
                // After Stop succeeds (idx4 goes from 0 to 1), the priority choice runs in the
                // same frame.
                if (idx4 - 1 == 0)
                {
                    return Tick4(agent, sender, data);
                }
                // After Attack succeeds (idx4 goes from 2 to 3), Wait starts in the same frame.
                if (idx4 - 1 == 2)
                {
                    return Tick4(agent, sender, data);
                }
                if (idx4 - 1 == 3)
                {
                    return Tick4(agent, sender, data);
                }
                // Reached when the priority choice succeeds: idx4 is 2, and Attack runs on the
                // next frame.
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset4(agent, sender, data);
                return BehaveResult.Failure;
            // A Running child, including one reached through a chained call, returns Running and
            // leaves idx4 pointing at that child.
            default:
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds idx4 and resets the four children, including the priority choice, so that a new
    /// selection is made next time.
    /// </summary>
    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!rst4) { return; }
        idx4 = 0;
        Reset5(agent, sender, data);
        Reset11(agent, sender, data);
        Reset6(agent, sender, data);
        Reset7(agent, sender, data);
        rst4 = false;
    }

    /// <summary>
    /// Stop leaf of the second sequence. It keeps its own init5 and rst5, separate from Tick10,
    /// which ticks the same action in the first sequence.
    /// </summary>
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        rst5 = true;
        BehaveResult tickResult = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, init5, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Stop;
        init5 = tickResult != BehaveResult.Running;
        if (tickResult == BehaveResult.Success)
        {
            Reset5(agent, sender, data);
            return BehaveResult.Success;
        }
        if (tickResult == BehaveResult.Failure)
        {
            Reset5(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset5(IAgent agent, Tree sender, object data)
    {
        if (!rst5) { return; }
        init5 = true;
        sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, sender, string.Empty, 0.0f, data);
        rst5 = false;
    }

    /// <summary>
    /// Attack leaf with an empty string and 0.0f; it runs only after the animation chosen by Tick11
    /// has finished with Success.
    /// </summary>
    private BehaveResult Tick6(IAgent agent, Tree sender, object data)
    {
        rst6 = true;
        BehaveResult tickResult = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Attack, init6, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Attack;
        init6 = tickResult != BehaveResult.Running;
        if (tickResult == BehaveResult.Success)
        {
            Reset6(agent, sender, data);
            return BehaveResult.Success;
        }
        if (tickResult == BehaveResult.Failure)
        {
            Reset6(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset6(IAgent agent, Tree sender, object data)
    {
        if (!rst6) { return; }
        init6 = true;
        sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Attack, sender, string.Empty, 0.0f, data);
        rst6 = false;
    }

    /// <summary>
    /// Wait leaf with float parameter 0.1f and the last step of the tree. Its Success finishes the
    /// second sequence and, through Tick0, the whole tree.
    /// </summary>
    private BehaveResult Tick7(IAgent agent, Tree sender, object data)
    {
        rst7 = true;
        BehaveResult tickResult = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Wait, init7, sender, string.Empty, 0.1f, data);
        sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Wait;
        init7 = tickResult != BehaveResult.Running;
        if (tickResult == BehaveResult.Success)
        {
            Reset7(agent, sender, data);
            return BehaveResult.Success;
        }
        if (tickResult == BehaveResult.Failure)
        {
            Reset7(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset7(IAgent agent, Tree sender, object data)
    {
        if (!rst7) { return; }
        init7 = true;
        sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Wait, sender, string.Empty, 0.1f, data);
        rst7 = false;
    }

    /// <summary>
    /// StartAnimation with "Attack"; reached only through Tick11 when the priority selection
    /// returned PriorityOutput1.
    /// </summary>
    private BehaveResult Tick8(IAgent agent, Tree sender, object data)
    {
        rst8 = true;
        BehaveResult tickResult = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init8, sender, "Attack", 0.0f, data);
        sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
        init8 = tickResult != BehaveResult.Running;
        if (tickResult == BehaveResult.Success)
        {
            Reset8(agent, sender, data);
            return BehaveResult.Success;
        }
        if (tickResult == BehaveResult.Failure)
        {
            Reset8(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset8(IAgent agent, Tree sender, object data)
    {
        if (!rst8) { return; }
        init8 = true;
        sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Attack", 0.0f, data);
        rst8 = false;
    }

    /// <summary>
    /// StartAnimation with "Jump_Attack"; reached only through Tick11 when the selection returned
    /// PriorityOutput2. It uses the same action id as Tick2 and Tick8 and differs only in the
    /// string it passes.
    /// </summary>
    private BehaveResult Tick9(IAgent agent, Tree sender, object data)
    {
        rst9 = true;
        BehaveResult tickResult = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init9, sender, "Jump_Attack", 0.0f, data);
        sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
        init9 = tickResult != BehaveResult.Running;
        if (tickResult == BehaveResult.Success)
        {
            Reset9(agent, sender, data);
            return BehaveResult.Success;
        }
        if (tickResult == BehaveResult.Failure)
        {
            Reset9(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset9(IAgent agent, Tree sender, object data)
    {
        if (!rst9) { return; }
        init9 = true;
        sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Jump_Attack", 0.0f, data);
        rst9 = false;
    }

    /// <summary>
    /// Stop leaf that opens the first sequence, with its own init10 and rst10.
    /// </summary>
    private BehaveResult Tick10(IAgent agent, Tree sender, object data)
    {
        rst10 = true;
        BehaveResult tickResult = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, init10, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Stop;
        init10 = tickResult != BehaveResult.Running;
        if (tickResult == BehaveResult.Success)
        {
            Reset10(agent, sender, data);
            return BehaveResult.Success;
        }
        if (tickResult == BehaveResult.Failure)
        {
            Reset10(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset10(IAgent agent, Tree sender, object data)
    {
        if (!rst10) { return; }
        init10 = true;
        sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, sender, string.Empty, 0.0f, data);
        rst10 = false;
    }

    /// <summary>
    /// Priority choice between Tick8 and Tick9. On a fresh activation it asks the agent to pick the
    /// top of two priority outputs, stores the choice in idx11 and ticks that child. While the
    /// child runs, the choice stays fixed until Reset11.
    /// </summary>
    private BehaveResult Tick11(IAgent agent, Tree sender, object data)
    {
        rst11 = true;
        // init11 is true on a fresh activation and after every Reset11; it is cleared only when
        // the chosen child returns Running.
        if (init11)
        {
            // SelectTopPriority receives the two outputs as ints, and its answer is cast back to
            // PriorityType; this switch fixes which child each output maps to.
            switch ((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, new int[] {
						(int)BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1,
						(int)BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2}))
            {
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1:
                    idx11 = 8;
                    break;
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2:
                    idx11 = 9;
                    break;
                // No usable selection fails the choice at once, without ticking either child and
                // without Reset11. rst11 stays set, so the Reset4 that follows this Failure still
                // runs Reset11.
                case BLBehaviourLibraryWildAngry.PriorityType.Unknown:
                    return BehaveResult.Failure;
                default:
                    return BehaveResult.Failure;
            }
        }
        // Failure is the starting value, so an idx11 that matches neither case yields Failure.
        BehaveResult tickResult = BehaveResult.Failure;
        switch (idx11)
        {
            case 8:
                tickResult = Tick8(agent, sender, data);
                break;
            case 9:
                tickResult = Tick9(agent, sender, data);
                break;
        }
        switch (tickResult)
        {
            // Either finished outcome resets the choice, so the next activation selects again.
            case BehaveResult.Success:
                Reset11(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset11(agent, sender, data);
                return BehaveResult.Failure;
            // Example: the first frame selects PriorityOutput2, so idx11 = 9, Tick9 returns
            // Running and init11 becomes false. On the next frame the selection is skipped and
            // Tick9 is ticked again until it finishes.
            case BehaveResult.Running:
                init11 = false;
                return BehaveResult.Running;
            default:
                return BehaveResult.Failure;
        }
    }

    /// <summary>
    /// Restores init11 and idx11 and resets both candidate leaves. Only the leaf actually ticked
    /// has its rst flag set, so only that one calls ResetAgent.
    /// </summary>
    private void Reset11(IAgent agent, Tree sender, object data)
    {
        if (!rst11) { return; }
        init11 = true;
        idx11 = 0;
        Reset8(agent, sender, data);
        Reset9(agent, sender, data);
        rst11 = false;
    }

}
