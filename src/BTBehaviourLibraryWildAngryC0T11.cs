/*
 * Runs one behaviour tree whose root, Tick17, asks the agent for a top priority, chooses one of
 * three branches from the answer and keeps ticking that branch until it ends. Each branch is a
 * chain of paired Tick and Reset methods, and these keep their progress between ticks in the idx,
 * init and rst fields. Every leaf and decorator passes its work to sender.TickAgent along with an
 * action or decorator ID. TickAgent and ResetAgent look that ID up in the forward delegate fields,
 * and when no forward is set they fall back to the agent's own Tick and Reset. The Set*Forward
 * overloads fill those fields, either when called directly or from ReflectForwards, which scans an
 * object's public members by name. Tick is the entry point, and it resets the whole tree once a
 * result other than Running reaches it while it is its own sender.
 */
using Behave.Runtime;

/// <summary>
/// Class <c>BTBehaviourLibraryWildAngryC0T11</c> is part of the compiled 
/// behaviour tree library.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T11 : Tree
{
    #region Initialisation

    private int activeComponent = -1;
    /// <summary>
    /// Holds the ID passed to TickAgent or ResetAgent while a forward or agent call is in progress,
    /// so code running inside that call can read ActiveID. Every return path in both methods sets
    /// it back to -1 before leaving, so it reads -1 between calls.
    /// </summary>
    private int activeID = -1;
    /// <summary>
    /// Copied from the sender's ActiveContext at the start of each Tick call and set back to
    /// Unknown by Reset. ActiveContext exposes it as an int.
    /// </summary>
    private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;

    /// <summary>
    /// Written through the LastTickedAction setter, which each leaf calls on its sender after its
    /// TickAgent call returns. The setter also copies the value into lastTicked, so lastTicked
    /// follows whichever of action or decorator was written last.
    /// </summary>
    private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;

    /// <summary>
    /// Sampled from Resources.Time on each Tick call only. Reset does not clear it, so it keeps the
    /// time of the most recent tick.
    /// </summary>
    private float lastTickTime;
    private int lastTicked;
    /// <summary>
    /// Mirrors the init flag of the most recent TickAgent call and is read back through TickInit.
    /// ResetAgent leaves it unchanged, so after a reset it still shows the last tick's flag.
    /// </summary>
    private bool m_Init;

    /// <summary>
    /// Each action ID has eight delegate slots. The AIF pair holds the init forward in its
    /// five-argument or sender-only form, the ATF trio holds the tick forward in five-argument,
    /// sender-only or no-argument form, and the ARF trio holds the reset forward in the same three
    /// forms. The Set*Forward overloads keep at most one non-null slot per group, because each
    /// non-null assignment clears the others.
    /// </summary>
    private TickForward AIFStartAnimation;
    private TickForwardShort AIFSStartAnimation;
    private TickForward ATFStartAnimation;
    private TickForwardShort ATFSStartAnimation;
    private TickForwardProperty ATFPStartAnimation;
    private ResetForward ARFStartAnimation;
    private ResetForwardShort ARFSStartAnimation;
    private ResetForwardProperty ARFPStartAnimation;
    private TickForward AIFWalkRandomDir;
    private TickForwardShort AIFSWalkRandomDir;
    private TickForward ATFWalkRandomDir;
    private TickForwardShort ATFSWalkRandomDir;
    private TickForwardProperty ATFPWalkRandomDir;
    private ResetForward ARFWalkRandomDir;
    private ResetForwardShort ARFSWalkRandomDir;
    private ResetForwardProperty ARFPWalkRandomDir;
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
    private TickForward AIFRandomRotate;
    private TickForwardShort AIFSRandomRotate;
    private TickForward ATFRandomRotate;
    private TickForwardShort ATFSRandomRotate;
    private TickForwardProperty ATFPRandomRotate;
    private ResetForward ARFRandomRotate;
    private ResetForwardShort ARFSRandomRotate;
    private ResetForwardProperty ARFPRandomRotate;
    /// <summary>
    /// Decorator ID 16 uses the same eight-slot layout as the actions, and TickAgent and ResetAgent
    /// treat it with identical code.
    /// </summary>
    private TickForward DIFDuration;
    private TickForwardShort DIFSDuration;
    private TickForward DTFDuration;
    private TickForwardShort DTFSDuration;
    private TickForwardProperty DTFPDuration;
    private ResetForward DRFDuration;
    private ResetForwardShort DRFSDuration;
    private ResetForwardProperty DRFPDuration;


    /// <summary>
    /// There is one flag per node that needs a first-tick signal, and each is true while that node
    /// should start fresh. Leaves and decorators pass it to TickAgent as init, and priority nodes
    /// use it to decide whether to pick a new child. Leaves set it to false while their result is
    /// Running, and each Reset method sets it back to true.
    /// </summary>
    private bool init1 = true;
    private bool init2 = true;
    private bool init3 = true;
    private bool init4 = true;
    private bool init6 = true;
    private bool init8 = true;
    private bool init9 = true;
    private bool init10 = true;
    private bool init11 = true;
    private bool init12 = true;
    private bool init13 = true;
    private bool init14 = true;
    private bool init15 = true;
    private bool init16 = true;
    private bool init17 = true;
    private bool init18 = true;

    /// <summary>
    /// Core.Init runs before Init(agent). When reflectAgent is true, the agent object itself is
    /// scanned, so public members on it with the expected names, such as TickWaitAction, become
    /// forwards without any explicit registration.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T11(IAgent agent, bool reflectAgent)
    {
        Core.Init();
        Init(agent);
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Passes true for reflection to the two-argument constructor, so this overload always scans
    /// the agent's public members for forwards.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T11(IAgent agent) : this(agent, true)
    {

    }

    /// <summary>
    /// Only runs Core.Init. Init is never called with an agent and nothing is reflected, so every
    /// forward stays null until one is registered, and TickAgent falls back to agent.Tick.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T11()
    {
        Core.Init();
    }

    #endregion
    #region Implementation

    /// <summary>
    /// Gets the active context type ID (if multiple are available in the component).
    /// </summary>
    public override int ActiveContext
    {
        get
        {
            return (int)activeContext;
        }
    }
    /// <summary>
    /// Gets the current agent tick frequency.
    /// </summary>
    public override float Frequency
    {
        get
        {
            // The tick rate reported to callers is a constant 3, the same whatever agent, context
            // or branch is active.
            return 3f;
        }
    }
    /// <summary>
    /// Gets the currently ticking action or decorator within the component (-1 if none).
    /// </summary>
    public override int ActiveID
    {
        get
        {
            return activeID;
        }
    }
    /// <summary>
    /// Gets the ID of the last ticked action or decorator.
    /// </summary>
    public override int LastTicked
    {
        get
        {
            return lastTicked;
        }
    }
    /// <summary>
    /// Gets the ID of the last ticked action.
    /// </summary>
    public override int LastTickedAction
    {
        get
        {
            return (int)lastTickedAction;
        }
        // Casting an int to an enum and back does not check that the value is a defined member.
        // The same number is also stored in lastTicked, so LastTicked on its own cannot tell
        // whether it came from an action or a decorator.
        set
        {
            lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value;
            lastTicked = (int)lastTickedAction;
        }
    }
    /// <summary>
    /// Gets the ID of the last ticked decorator.
    /// </summary>
    public override int LastTickedDecorator
    {
        get
        {
            return (int)lastTickedDecorator;
        }
        // Actions and decorators write to the same lastTicked. For example, Tick2 sets 16 here and
        // then calls Tick3, which sets 2 through LastTickedAction, so after Tick2 ticks its child
        // LastTicked reads 2. These writes go to the sender, so they land on this instance only
        // when this tree is its own sender.
        set
        {
            lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value;
            lastTicked = (int)lastTickedDecorator;
        }
    }
    /// <summary>
    /// Gets the time at which the agent was last ticked.
    /// </summary>
    public override float LastTickTime
    {
        get
        {
            return lastTickTime;
        }
    }

    public override string Name
    {
        get
        {
            return "WILD.TigerWander";
        }
    }

    public override string ToString()
    {
        return Name;
    }
    #endregion

    #region Internals

    public override int ActiveComponent
    {
        get
        {
            return activeComponent;
        }
    }

    public override bool TickInit
    {
        get
        {
            return m_Init;
        }
    }

    public override int DataSize
    {
        get
        {
            return 132;
        }
    }

    public override bool DebugAvailable
    {
        get
        {
            return false;
        }
    }

    public override object AssetData
    {
        get
        {
            return null;
        }
    }

    public override object ActiveAssetComponent
    {
        get
        {
            return null;
        }
    }

    public override object ActiveReferenceTree
    {
        get
        {
            return null;
        }
    }

    #endregion

    #region Ticking

    /// <summary>
    /// Records the context and time before the root runs, so any forward that reads this tree's
    /// ActiveContext or LastTickTime during the tick sees the current values. Tick17 resets its own
    /// branch on a normal Success or Failure. The Reset call here therefore mostly clears the
    /// last-ticked IDs and context, and it also covers the Failure exits where Tick17 returns
    /// without resetting itself.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
        lastTickTime = Resources.Time;
        BehaveResult result = Tick17(agent, sender, data);
        // The comparison is by reference. When another tree passes itself as sender, this method
        // returns the result and leaves all node state as it is.
        if (result != BehaveResult.Running && sender == this)
        {
            Reset(agent, sender, data);
        }
        return result;
    }

    /// <summary>
    /// Clears the last-ticked IDs and the context, then resets the root. Because the fields are
    /// written directly rather than through the setters, lastTicked keeps its old value. Reset17
    /// returns at its own guard if the root has not run since its last reset, so calling Reset
    /// twice costs only the field writes.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        Reset17(agent, sender, data);
    }

    /// <summary>
    /// Dispatches a node ID to its registered forwards. For IDs 1 to 5 and 16, the init forward
    /// runs first only when init is true, and a Failure from it ends the call with Failure. Success
    /// or Running from the init forward lets the call continue to the tick forward. The first
    /// non-null tick forward, checked in five-argument, sender-only, then no-argument order,
    /// supplies the result. If no tick forward is set, or the ID has no case, agent.Tick(sender,
    /// init) supplies it instead, and that call receives neither the string, the float nor data.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // Set before any forward runs so that code called from a forward can read ActiveID.
        activeID = id;
        m_Init = init;
        switch (id)
        {
            case 1:
                #region StartAnimation
                if (init)
                {
                    // The five-argument and sender-only init slots cannot both be non-null,
                    // because each registration overload clears the other, so this else-if never
                    // skips a forward that is registered.
                    if (AIFStartAnimation != null)
                    {
                        // Success and Running from the init forward are not returned here. Control
                        // falls through to the tick forward below, so a single TickAgent call can
                        // run both the init step and the tick step.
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
                // The five-argument tick forward receives the node's own parameters. For action 1,
                // the string is the animation name chosen by the calling leaf, such as Walk, Idle
                // or Hiss, and this is the only thing that tells those leaves apart.
                if (ATFStartAnimation != null)
                {
                    BehaveResult result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                if (ATFSStartAnimation != null)
                {
                    BehaveResult result = ATFSStartAnimation(sender);
                    activeID = -1;
                    return result;
                }
                // The no-argument form sees none of the parameters, so on this path the animation
                // name in stringParameter never reaches the forward.
                if (ATFPStartAnimation != null)
                {
                    BehaveResult result = ATFPStartAnimation();
                    activeID = -1;
                    return result;
                }
                // Reaching break means no tick forward is registered for this ID. The shared
                // agent.Tick call after the switch then decides the result, even if an init
                // forward has already run during this call.
                break;
                #endregion
            case 2:
                #region WalkRandomDir
                // Same dispatch as StartAnimation. The leaf Tick3 reaches this case with an empty
                // string and a float of 0.33, and only the five-argument forms receive those
                // values.
                if (init)
                {
                    if (AIFWalkRandomDir != null)
                    {
                        if (AIFWalkRandomDir(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if (AIFSWalkRandomDir != null)
                    {
                        if (AIFSWalkRandomDir(sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if (ATFWalkRandomDir != null)
                {
                    BehaveResult result = ATFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                if (ATFSWalkRandomDir != null)
                {
                    BehaveResult result = ATFSWalkRandomDir(sender);
                    activeID = -1;
                    return result;
                }
                if (ATFPWalkRandomDir != null)
                {
                    BehaveResult result = ATFPWalkRandomDir();
                    activeID = -1;
                    return result;
                }
                break;
                #endregion
            case 3:
                #region Wait
                // Reached from Tick14 with a float of 1. Only the five-argument forms receive that
                // value, so a sender-only or no-argument Wait forward cannot read it.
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
                    BehaveResult result = ATFWait(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                if (ATFSWait != null)
                {
                    BehaveResult result = ATFSWait(sender);
                    activeID = -1;
                    return result;
                }
                if (ATFPWait != null)
                {
                    BehaveResult result = ATFPWait();
                    activeID = -1;
                    return result;
                }
                break;
                #endregion
            case 4:
                #region Stop
                // Reached from both Tick4 and Tick15 with an empty string and 0, so those two
                // leaves share the same forwards and pass them identical parameters.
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
                    BehaveResult result = ATFStop(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                if (ATFSStop != null)
                {
                    BehaveResult result = ATFSStop(sender);
                    activeID = -1;
                    return result;
                }
                if (ATFPStop != null)
                {
                    BehaveResult result = ATFPStop();
                    activeID = -1;
                    return result;
                }
                break;
                #endregion
            case 5:
                #region RandomRotate
                // Reached only from Tick10, which is the child of the duration decorator ticked by
                // Tick9.
                if (init)
                {
                    if (AIFRandomRotate != null)
                    {
                        if (AIFRandomRotate(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if (AIFSRandomRotate != null)
                    {
                        if (AIFSRandomRotate(sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if (ATFRandomRotate != null)
                {
                    BehaveResult result = ATFRandomRotate(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                if (ATFSRandomRotate != null)
                {
                    BehaveResult result = ATFSRandomRotate(sender);
                    activeID = -1;
                    return result;
                }
                if (ATFPRandomRotate != null)
                {
                    BehaveResult result = ATFPRandomRotate();
                    activeID = -1;
                    return result;
                }
                break;
                #endregion
            case 16:
                #region Duration
                // Decorator 16 goes through the same dispatch as the actions. Its result controls
                // Tick2 and Tick9, which pass 1.5 and 1 respectively as floatParameter.
                if (init)
                {
                    if (DIFDuration != null)
                    {
                        if (DIFDuration(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if (DIFSDuration != null)
                    {
                        if (DIFSDuration(sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if (DTFDuration != null)
                {
                    BehaveResult result = DTFDuration(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                if (DTFSDuration != null)
                {
                    BehaveResult result = DTFSDuration(sender);
                    activeID = -1;
                    return result;
                }
                if (DTFPDuration != null)
                {
                    BehaveResult result = DTFPDuration();
                    activeID = -1;
                    return result;
                }
                break;
                #endregion
        }
        // Fallback for IDs that have no tick forward and for IDs outside the switch. The agent
        // receives only the sender and the init flag.
        BehaveResult tickAgentResult = agent.Tick(sender, init);
        activeID = -1;
        return tickAgentResult;
    }

    /// <summary>
    /// Mirrors TickAgent for teardown. The first non-null reset forward in five-argument,
    /// sender-only, then no-argument order runs, and otherwise agent.Reset(sender) runs. There is
    /// no init step here, and m_Init is left as the last TickAgent call set it.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        activeID = id;
        switch (id)
        {
            case 1:
                #region StartAnimation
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
                    // The no-argument-form reset slot holds a property setter, and it is always
                    // passed Success, whatever result the node actually ended with. Every action
                    // and the decorator below are handled the same way.
                    ARFPStartAnimation(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
                #endregion
            case 2:
                #region WalkRandomDir
                if (ARFWalkRandomDir != null)
                {
                    ARFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }
                if (ARFSWalkRandomDir != null)
                {
                    ARFSWalkRandomDir(sender);
                    activeID = -1;
                    return;
                }
                if (ARFPWalkRandomDir != null)
                {
                    ARFPWalkRandomDir(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
                #endregion
            case 3:
                #region Wait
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
                #endregion
            case 4:
                #region Stop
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
                #endregion
            case 5:
                #region RandomRotate
                if (ARFRandomRotate != null)
                {
                    ARFRandomRotate(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }
                if (ARFSRandomRotate != null)
                {
                    ARFSRandomRotate(sender);
                    activeID = -1;
                    return;
                }
                if (ARFPRandomRotate != null)
                {
                    ARFPRandomRotate(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
                #endregion
            case 16:
                #region Duration
                if (DRFDuration != null)
                {
                    DRFDuration(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }
                if (DRFSDuration != null)
                {
                    DRFSDuration(sender);
                    activeID = -1;
                    return;
                }
                if (DRFPDuration != null)
                {
                    DRFPDuration(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
                #endregion
        }
        // On this fallback path only the sender reaches the agent. The string, the float and data
        // are dropped.
        agent.Reset(sender);
        activeID = -1;
    }

    #endregion
    #region Runtime Actions Registration
    // The three varieties [normal, paramless static, paramless dynamic] outline the 
    // capacity of the action.
    // This is due to the fact that one may need different information when using
    // editor -> script, script -> editor or debug purposes.
    // Note that if the target action/decorator already has another routine registered,
    // it will get discarded.

    #region Forward Registration

    /// <summary>
    /// Assigns a new initialisation forward to the action or decorator with the given ID.
    /// </summary>
    /// <param name="id">The target action or decorator ID.</param>
    /// <param name="init">The initialisation forward to use.</param>
    public override void SetInitForward(int id, TickForward init)
    {
        // A non-null delegate clears the sender-only init slot for the same ID, so TickAgent never
        // finds both forms set. Passing null clears only the five-argument slot and leaves any
        // sender-only forward in place. Any other ID, for example 0 or 6, is logged through
        // Resources.LogError along with the IsAction and IsDecorator answers, and no slot changes.
        switch (id)
        {
            case 1:
                AIFStartAnimation = init;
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
            case 16:
                DIFDuration = init;
                if (init != null) DIFSDuration = null;
                break;
            default:
                {
                    Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                    break;
                }
        }
    }
    /// <summary>
    /// Assigns a new execution forward to the action or decorator with the given ID.
    /// </summary>
    /// <param name="id">The target action or decorator ID.</param>
    /// <param name="tick">The execution forward to use.</param>
    public override void SetTickForward(int id, TickForward tick)
    {
        // A non-null tick forward clears both the sender-only and the no-argument tick slots for
        // its ID. TickAgent checks the five-argument form first, so without this clearing an older
        // five-argument forward would keep winning over a newer registration of another form.
        switch (id)
        {
            case 1:
                ATFStartAnimation = tick;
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
            case 16:
                DTFDuration = tick;
                if (tick != null) DTFSDuration = null;
                if (tick != null) DTFPDuration = null;
                break;
            default:
                {
                    Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                    break;
                }
        }
    }
    /// <summary>
    /// Assigns a new reset forward to the action or decorator with the given ID.
    /// </summary>
    /// <param name="id">The target action or decorator ID.</param>
    /// <param name="reset">The reset forward to use.</param>
    public override void SetResetForward(int id, ResetForward reset)
    {
        // Follows the same rule as the tick overload: a non-null reset forward clears the
        // sender-only and no-argument reset slots, while null clears only this slot.
        switch (id)
        {
            case 1:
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
            case 16:
                DRFDuration = reset;
                if (reset != null) DRFSDuration = null;
                if (reset != null) DRFPDuration = null;
                break;
            default:
                {
                    Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                    break;
                }
        }
    }
    /// <summary>
    /// Assigns a new initialisation forward to the action or decorator with the given ID.
    /// </summary>
    /// <param name="id">The target action or decorator ID.</param>
    /// <param name="init">The initialisation forward to use.</param>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        // Counterpart of the five-argument init overload. TickAgent calls a forward stored here
        // with only the sender, and a non-null value clears the five-argument init slot for the
        // same ID.
        switch (id)
        {
            case 1:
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
            case 16:
                DIFSDuration = init;
                if (init != null) DIFDuration = null;
                break;
            default:
                {
                    Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                    break;
                }
        }
    }
    /// <summary>
    /// Assigns a new execution forward to the action or decorator with the given ID.
    /// </summary>
    /// <param name="id">The target action or decorator ID.</param>
    /// <param name="tick">The execution forward to use.</param>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        // Stores a sender-only tick forward and, when it is non-null, clears the other two tick
        // forms. Any ID outside 1 to 5 and 16 is logged and changes nothing.
        switch (id)
        {
            case 1:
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
            case 16:
                DTFSDuration = tick;
                if (tick != null) DTFDuration = null;
                if (tick != null) DTFPDuration = null;
                break;
            default:
                {
                    Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                    break;
                }
        }
    }
    /// <summary>
    /// Assigns a new reset forward to the action or decorator with the given ID.
    /// </summary>
    /// <param name="id">The target action or decorator ID.</param>
    /// <param name="reset">The reset forward to use.</param>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        // Stores a sender-only reset forward. ResetAgent reaches it only when no five-argument
        // reset forward is set, and a non-null value here guarantees that none is.
        switch (id)
        {
            case 1:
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
            case 16:
                DRFSDuration = reset;
                if (reset != null) DRFDuration = null;
                if (reset != null) DRFPDuration = null;
                break;
            default:
                {
                    Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                    break;
                }
        }
    }
    /// <summary>
    /// Assigns a new execution forward to the action or decorator with the given ID.
    /// </summary>
    /// <param name="id">The target action or decorator ID.</param>
    /// <param name="tick">The execution forward to use.</param>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        // Stores a no-argument tick forward, which ReflectForwards builds from a property getter.
        // A non-null value clears the five-argument and sender-only tick slots, so the property is
        // then the only tick forward for that ID.
        switch (id)
        {
            case 1:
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
            case 16:
                DTFPDuration = tick;
                if (tick != null) DTFDuration = null;
                if (tick != null) DTFSDuration = null;
                break;
            default:
                {
                    Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                    break;
                }
        }
    }
    /// <summary>
    /// Assigns a new reset forward to the action or decorator with the given ID.
    /// </summary>
    /// <param name="id">The target action or decorator ID.</param>
    /// <param name="reset">The reset forward to use.</param>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        // Stores a reset forward that takes a BehaveResult, which ReflectForwards builds from a
        // property setter. ResetAgent always passes Success to it.
        switch (id)
        {
            case 1:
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
            case 16:
                DRFPDuration = reset;
                if (reset != null) DRFDuration = null;
                if (reset != null) DRFSDuration = null;
                break;
            default:
                {
                    Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                    break;
                }
        }
    }

    /// <summary>
    /// Scans the given target instance for runtime actions and automatically registers them to the behaviour.
    /// The target must contain methods and/or properties which match the signatures required by the target 
    /// action forward.
    /// </summary>
    /// <param name="target"></param>
    public override void ReflectForwards(object target)
    {
        // Handles the six IDs in turn. For each, it looks for public instance methods named Init,
        // Tick and Reset followed by the node name: first with the five-parameter signature, then
        // with a single Tree parameter, and finally, for tick and reset only, a BehaveResult
        // property with the bare name. Each match is wrapped on target with
        // Delegate.CreateDelegate and registered through the matching Set overload. A null target
        // does nothing, and a slot with no match gets no Set call, so any forward already
        // registered there stays.
        if (target != null)
        {
            // The runtime type of the object is searched, so public instance members inherited
            // from its base classes are found as well.
            System.Type type = target.GetType();
            System.Reflection.MethodInfo mInit, mTick, mReset;
            System.Reflection.PropertyInfo pTick;
            // These flags record which signature matched, so the registration step can build the
            // right delegate type. They are cleared again before each following node is looked up.
            bool initIsSS = false;
            bool tickIsSS = false;
            bool resetIsSS = false;
            bool tickIsP = false;
            bool resetIsP = false;
            // An exact parameter-type array matches only a method taking Tree, string, float,
            // IAgent and object in that order. A method with that shape but a different return
            // type is discarded by the check below, because CreateDelegate would throw when
            // binding it to a BehaveResult-returning delegate.
            mInit = type.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
            {
                mInit = null;
            }

            mTick = type.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
            {
                mTick = null;
            }

            mReset = type.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            // Reset forwards must return void, matching the way ResetAgent calls them and ignores
            // any result.
            if (mReset != null && mReset.ReturnType != typeof(void))
            {
                mReset = null;
            }

            // Failsafe: if not present, check without params.
            if (mInit == null)
            {
                // The sender-only signature is tried only when no five-argument method was found,
                // so a class that defines both gets the five-argument form.
                mInit = type.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
                {
                    mInit = null;
                }
                initIsSS = (mInit != null);
            }

            if (mTick == null)
            {
                mTick = type.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
                {
                    mTick = null;
                }
                tickIsSS = (mTick != null);
            }

            if (mReset == null)
            {
                mReset = type.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mReset != null && mReset.ReturnType != typeof(void))
                {
                    mReset = null;
                }
                resetIsSS = (mReset != null);
            }

            // PropertyTest
            pTick = type.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);

            // The property is looked up by the bare name with type BehaveResult and no index
            // parameters. Its getter fills in only for a missing tick method and its setter only
            // for a missing reset method, and it is never used for init.
            if (pTick != null)
            {
                if (mTick == null)
                {
                    // GetGetMethod returns only a public getter. A property whose get accessor is
                    // not public leaves mTick null with tickIsP set, and the null check below then
                    // skips the tick registration.
                    mTick = pTick.GetGetMethod();
                    tickIsP = true;
                }

                if (mReset == null)
                {
                    // A read-only property yields null here, so no reset forward is registered
                    // while the getter can still become the tick forward.
                    mReset = pTick.GetSetMethod();
                    resetIsP = true;
                }
            }

            if (mInit != null)
            {
                if (initIsSS)
                {
                    // The delegate is bound to target, so target's method runs on every later
                    // TickAgent call for ID 1. The tree keeps a reference to target until that
                    // slot is replaced or ResetForwards runs.
                    SetInitForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mInit));
                }
                else
                {
                    SetInitForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mInit));
                }
            }
            // The precedence here follows the lookup order: the property form is used only when
            // neither method form exists, and the sender-only form only when no five-argument
            // method exists.
            if (mTick != null)
            {
                if (tickIsP)
                {
                    SetTickForward(1, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, mTick));
                }
                else
                {
                    if (tickIsSS)
                    {
                        SetTickForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mTick));
                    }
                    else
                    {
                        SetTickForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mTick));
                    }
                }
            }
            if (mReset != null)
            {
                if (resetIsP)
                {
                    SetResetForward(1, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, mReset));
                }
                else
                {
                    if (resetIsSS)
                    {
                        SetResetForward(1, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, mReset));
                    }
                    else
                    {
                        SetResetForward(1, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mReset));
                    }
                }
            }

            // The flags must be cleared here, because the lookups below set them only on their
            // fallback paths. If they carried over, a sender-only match for StartAnimation would
            // cause a five-argument WalkRandomDir method to be wrapped as the wrong delegate type,
            // and CreateDelegate would throw.
            initIsSS = false;
            tickIsSS = false;
            resetIsSS = false;
            tickIsP = false;
            resetIsP = false;
            // Same three-step lookup for the WalkRandomDir names, with the results registered
            // under ID 2.
            mInit = type.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
            {
                mInit = null;
            }

            mTick = type.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
            {
                mTick = null;
            }

            mReset = type.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mReset != null && mReset.ReturnType != typeof(void))
            {
                mReset = null;
            }

            // Failsafe: if not present, check without params.
            if (mInit == null)
            {
                mInit = type.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
                {
                    mInit = null;
                }
                initIsSS = (mInit != null);
            }

            if (mTick == null)
            {
                mTick = type.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
                {
                    mTick = null;
                }
                tickIsSS = (mTick != null);
            }

            if (mReset == null)
            {
                mReset = type.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mReset != null && mReset.ReturnType != typeof(void))
                {
                    mReset = null;
                }
                resetIsSS = (mReset != null);
            }

            // PropertyTest
            pTick = type.GetProperty("WalkRandomDirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);

            if (pTick != null)
            {
                if (mTick == null)
                {
                    mTick = pTick.GetGetMethod();
                    tickIsP = true;
                }

                if (mReset == null)
                {
                    mReset = pTick.GetSetMethod();
                    resetIsP = true;
                }
            }

            if (mInit != null)
            {
                if (initIsSS)
                {
                    SetInitForward(2, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mInit));
                }
                else
                {
                    SetInitForward(2, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mInit));
                }
            }
            if (mTick != null)
            {
                if (tickIsP)
                {
                    SetTickForward(2, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, mTick));
                }
                else
                {
                    if (tickIsSS)
                    {
                        SetTickForward(2, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mTick));
                    }
                    else
                    {
                        SetTickForward(2, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mTick));
                    }
                }
            }
            if (mReset != null)
            {
                if (resetIsP)
                {
                    SetResetForward(2, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, mReset));
                }
                else
                {
                    if (resetIsSS)
                    {
                        SetResetForward(2, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, mReset));
                    }
                    else
                    {
                        SetResetForward(2, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mReset));
                    }
                }
            }

            // Clears the match flags before the Wait lookup, for the same reason as before
            // WalkRandomDir.
            initIsSS = false;
            tickIsSS = false;
            resetIsSS = false;
            tickIsP = false;
            resetIsP = false;
            // Wait names, registered under ID 3. The one-second float that Tick14 passes reaches
            // only a five-argument method found here.
            mInit = type.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
            {
                mInit = null;
            }

            mTick = type.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
            {
                mTick = null;
            }

            mReset = type.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mReset != null && mReset.ReturnType != typeof(void))
            {
                mReset = null;
            }

            // Failsafe: if not present, check without params.
            if (mInit == null)
            {
                mInit = type.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
                {
                    mInit = null;
                }
                initIsSS = (mInit != null);
            }

            if (mTick == null)
            {
                mTick = type.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
                {
                    mTick = null;
                }
                tickIsSS = (mTick != null);
            }

            if (mReset == null)
            {
                mReset = type.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mReset != null && mReset.ReturnType != typeof(void))
                {
                    mReset = null;
                }
                resetIsSS = (mReset != null);
            }

            // PropertyTest
            pTick = type.GetProperty("WaitAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);

            if (pTick != null)
            {
                if (mTick == null)
                {
                    mTick = pTick.GetGetMethod();
                    tickIsP = true;
                }

                if (mReset == null)
                {
                    mReset = pTick.GetSetMethod();
                    resetIsP = true;
                }
            }

            if (mInit != null)
            {
                if (initIsSS)
                {
                    SetInitForward(3, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mInit));
                }
                else
                {
                    SetInitForward(3, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mInit));
                }
            }
            if (mTick != null)
            {
                if (tickIsP)
                {
                    SetTickForward(3, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, mTick));
                }
                else
                {
                    if (tickIsSS)
                    {
                        SetTickForward(3, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mTick));
                    }
                    else
                    {
                        SetTickForward(3, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mTick));
                    }
                }
            }
            if (mReset != null)
            {
                if (resetIsP)
                {
                    SetResetForward(3, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, mReset));
                }
                else
                {
                    if (resetIsSS)
                    {
                        SetResetForward(3, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, mReset));
                    }
                    else
                    {
                        SetResetForward(3, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mReset));
                    }
                }
            }

            // Clears the match flags again before the Stop lookup.
            initIsSS = false;
            tickIsSS = false;
            resetIsSS = false;
            tickIsP = false;
            resetIsP = false;
            // Stop names, registered under ID 4, so the forwards found here serve both Tick4 and
            // Tick15.
            mInit = type.GetMethod("InitStopAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
            {
                mInit = null;
            }

            mTick = type.GetMethod("TickStopAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
            {
                mTick = null;
            }

            mReset = type.GetMethod("ResetStopAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mReset != null && mReset.ReturnType != typeof(void))
            {
                mReset = null;
            }

            // Failsafe: if not present, check without params.
            if (mInit == null)
            {
                mInit = type.GetMethod("InitStopAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
                {
                    mInit = null;
                }
                initIsSS = (mInit != null);
            }

            if (mTick == null)
            {
                mTick = type.GetMethod("TickStopAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
                {
                    mTick = null;
                }
                tickIsSS = (mTick != null);
            }

            if (mReset == null)
            {
                mReset = type.GetMethod("ResetStopAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mReset != null && mReset.ReturnType != typeof(void))
                {
                    mReset = null;
                }
                resetIsSS = (mReset != null);
            }

            // PropertyTest
            pTick = type.GetProperty("StopAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);

            if (pTick != null)
            {
                if (mTick == null)
                {
                    mTick = pTick.GetGetMethod();
                    tickIsP = true;
                }

                if (mReset == null)
                {
                    mReset = pTick.GetSetMethod();
                    resetIsP = true;
                }
            }

            if (mInit != null)
            {
                if (initIsSS)
                {
                    SetInitForward(4, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mInit));
                }
                else
                {
                    SetInitForward(4, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mInit));
                }
            }
            if (mTick != null)
            {
                if (tickIsP)
                {
                    SetTickForward(4, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, mTick));
                }
                else
                {
                    if (tickIsSS)
                    {
                        SetTickForward(4, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mTick));
                    }
                    else
                    {
                        SetTickForward(4, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mTick));
                    }
                }
            }
            if (mReset != null)
            {
                if (resetIsP)
                {
                    SetResetForward(4, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, mReset));
                }
                else
                {
                    if (resetIsSS)
                    {
                        SetResetForward(4, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, mReset));
                    }
                    else
                    {
                        SetResetForward(4, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mReset));
                    }
                }
            }

            // Clears the match flags before the RandomRotate lookup.
            initIsSS = false;
            tickIsSS = false;
            resetIsSS = false;
            tickIsP = false;
            resetIsP = false;
            // RandomRotate names, registered under ID 5.
            mInit = type.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
            {
                mInit = null;
            }

            mTick = type.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
            {
                mTick = null;
            }

            mReset = type.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mReset != null && mReset.ReturnType != typeof(void))
            {
                mReset = null;
            }

            // Failsafe: if not present, check without params.
            if (mInit == null)
            {
                mInit = type.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
                {
                    mInit = null;
                }
                initIsSS = (mInit != null);
            }

            if (mTick == null)
            {
                mTick = type.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
                {
                    mTick = null;
                }
                tickIsSS = (mTick != null);
            }

            if (mReset == null)
            {
                mReset = type.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mReset != null && mReset.ReturnType != typeof(void))
                {
                    mReset = null;
                }
                resetIsSS = (mReset != null);
            }

            // PropertyTest
            pTick = type.GetProperty("RandomRotateAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);

            if (pTick != null)
            {
                if (mTick == null)
                {
                    mTick = pTick.GetGetMethod();
                    tickIsP = true;
                }

                if (mReset == null)
                {
                    mReset = pTick.GetSetMethod();
                    resetIsP = true;
                }
            }

            if (mInit != null)
            {
                if (initIsSS)
                {
                    SetInitForward(5, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mInit));
                }
                else
                {
                    SetInitForward(5, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mInit));
                }
            }
            if (mTick != null)
            {
                if (tickIsP)
                {
                    SetTickForward(5, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, mTick));
                }
                else
                {
                    if (tickIsSS)
                    {
                        SetTickForward(5, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mTick));
                    }
                    else
                    {
                        SetTickForward(5, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mTick));
                    }
                }
            }
            if (mReset != null)
            {
                if (resetIsP)
                {
                    SetResetForward(5, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, mReset));
                }
                else
                {
                    if (resetIsSS)
                    {
                        SetResetForward(5, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, mReset));
                    }
                    else
                    {
                        SetResetForward(5, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mReset));
                    }
                }
            }

            // Clears the match flags before the last lookup.
            initIsSS = false;
            tickIsSS = false;
            resetIsSS = false;
            tickIsP = false;
            resetIsP = false;
            // The decorator's members end in Decorator rather than Action, for example
            // TickDurationDecorator or a DurationDecorator property, and are registered under ID
            // 16.
            mInit = type.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
            {
                mInit = null;
            }

            mTick = type.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
            {
                mTick = null;
            }

            mReset = type.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
            if (mReset != null && mReset.ReturnType != typeof(void))
            {
                mReset = null;
            }

            // Failsafe: if not present, check without params.
            if (mInit == null)
            {
                mInit = type.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mInit != null && mInit.ReturnType != typeof(BehaveResult))
                {
                    mInit = null;
                }
                initIsSS = (mInit != null);
            }

            if (mTick == null)
            {
                mTick = type.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mTick != null && mTick.ReturnType != typeof(BehaveResult))
                {
                    mTick = null;
                }
                tickIsSS = (mTick != null);
            }

            if (mReset == null)
            {
                mReset = type.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{ typeof(Tree)}, null);
                if (mReset != null && mReset.ReturnType != typeof(void))
                {
                    mReset = null;
                }
                resetIsSS = (mReset != null);
            }

            // PropertyTest
            pTick = type.GetProperty("DurationDecorator", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[]{}, null);

            if (pTick != null)
            {
                if (mTick == null)
                {
                    mTick = pTick.GetGetMethod();
                    tickIsP = true;
                }

                if (mReset == null)
                {
                    mReset = pTick.GetSetMethod();
                    resetIsP = true;
                }
            }

            if (mInit != null)
            {
                if (initIsSS)
                {
                    SetInitForward(16, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mInit));
                }
                else
                {
                    SetInitForward(16, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mInit));
                }
            }
            if (mTick != null)
            {
                if (tickIsP)
                {
                    SetTickForward(16, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, mTick));
                }
                else
                {
                    if (tickIsSS)
                    {
                        SetTickForward(16, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mTick));
                    }
                    else
                    {
                        SetTickForward(16, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mTick));
                    }
                }
            }
            if (mReset != null)
            {
                if (resetIsP)
                {
                    SetResetForward(16, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, mReset));
                }
                else
                {
                    if (resetIsSS)
                    {
                        SetResetForward(16, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, mReset));
                    }
                    else
                    {
                        SetResetForward(16, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mReset));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Resets all forward routines to the generated nulls.
    /// </summary>
    public override void ResetForwards()
    {
        // Clears every slot for every ID. Afterwards TickAgent and ResetAgent go straight to
        // agent.Tick and agent.Reset until forwards are registered again. Node state such as the
        // idx, init and rst fields is not touched.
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
        DIFDuration = null;
        DIFSDuration = null;
        DTFDuration = null;
        DTFSDuration = null;
        DTFPDuration = null;
        DRFDuration = null;
        DRFSDuration = null;
        DRFPDuration = null;
    }

    #endregion
    #endregion
    #region Tree Components
#pragma warning disable 1591
    // Ticks the composite branch <c>(IPFIF) Behaviours/Wild/Angry/MergeLists/MoveInPack.ipf (1)</c>.

    private int idx0 = 0;
    /// <summary>
    /// Set when Tick0 runs and cleared by Reset0, so resetting a sequence that has not run since
    /// its last reset costs one check and does not descend into its children.
    /// </summary>
    private bool rst0 = false;

    /// <summary>
    /// Runs a sequence of three children: the Walk animation (Tick1), the 1.5 duration decorator
    /// over WalkRandomDir (Tick2), and Stop (Tick4). idx0 selects the child to tick. A child's
    /// Success only advances idx0 and returns Running, so the next child starts on the next tick,
    /// and any Failure resets and fails the sequence. For example, if every child succeeds at once,
    /// the first two ticks return Running and the third returns Success with idx0 back at 0.
    /// </summary>
    private BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        // Marked before any child is ticked, so that a Reset0 called from this tick or a later one
        // actually resets the children.
        rst0 = true;
        switch (idx0)
        {
            case 0:
            {
                BehaveResult result = Tick1(agent, sender, data);
                switch (result)
                {
                    case (BehaveResult.Success):
                    {
                        idx0++;
                        // With three children, idx0 reaching 3 means the last child succeeded. The
                        // same check appears in every case but can pass only in case 2.
                        if (idx0 >= 3)
                        {
                            Reset0(agent, sender, data);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    }
                    case (BehaveResult.Failure):
                    {
                        // Reset0 calls Reset1, Reset2 and Reset4, but only the children ticked
                        // since their last reset do any work, because each one is guarded by its
                        // own rst flag.
                        Reset0(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        return BehaveResult.Running;
                    }
                }
            }
            case 1:
            {
                BehaveResult result = Tick2(agent, sender, data);
                switch (result)
                {
                    case (BehaveResult.Success):
                    {
                        idx0++;
                        if (idx0 >= 3)
                        {
                            Reset0(agent, sender, data);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    }
                    case (BehaveResult.Failure):
                    {
                        Reset0(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        return BehaveResult.Running;
                    }
                }
            }
            case 2:
            {
                BehaveResult result = Tick4(agent, sender, data);
                switch (result)
                {
                    case (BehaveResult.Success):
                    {
                        idx0++;
                        if (idx0 >= 3)
                        {
                            Reset0(agent, sender, data);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    }
                    case (BehaveResult.Failure):
                    {
                        Reset0(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        return BehaveResult.Running;
                    }
                }
            }
            // Between ticks idx0 stays within 0 to 2, because Reset0 sets it back to 0 as soon as
            // it reaches 3. If it is ever out of range, this branch resets and reports Success.
            default:
                Reset0(agent, sender, data);
                return BehaveResult.Success;
        }
    }

    /// <summary>
    /// Sets idx0 back to the first child and resets all three children in order, whichever child
    /// was active at the time.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0)
        {
            return;
        }
        idx0 = 0;
        Reset1(agent, sender, data);
        Reset2(agent, sender, data);
        Reset4(agent, sender, data);
        rst0 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Walk.asset (0)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Walk.asset</c>
            // Associated action class name: <c>StartAnimationAction</c>
            // -------------------------
            // <b>Details:</b>
            // Do an animation walk starting.
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: The name.
            // -------------------------

    private bool rst1 = false;

    /// <summary>
    /// Leaf for action 1 with the string Walk. It asks the sender rather than this tree to
    /// dispatch, so the forwards of whichever tree started the tick handle it.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        BehaveResult result = sender.TickAgent(agent, 1, init1, sender, "Walk", 0f, data);
        // Written after the call returns, so while the forward runs, LastTickedAction still holds
        // the ID of the previously ticked node.
        sender.LastTickedAction = 1;
        // For example, the results Running, Running, Success pass init as true, false, false. The
        // Success then leaves init1 true, so the next activation starts with the init step again.
        init1 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            // The reset runs every time the action completes, not only when the tree is aborted,
            // so ResetAgent for ID 1 is called at the end of every activation.
            Reset1(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset1(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Guarded by rst1, so ResetAgent for this leaf runs at most once per activation. Tick1's own
    /// reset on completion clears rst1, and a later Reset0 then returns here at once.
    /// </summary>
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1)
        {
            return;
        }
        init1 = true;
        sender.ResetAgent(agent, 1, sender, "Walk", 0f, data);
        rst1 = false;
    }

            //  Ticks the decorator node <c>DVL Behaviours/Wild/Angry/Main/Duration/DurationDecorator.asset (0)</c>.
            //  Decorator builtin Path: <c>DVL Behaviours/Wild/Angry/Main/Duration/DurationDecorator.asset</c>
            //  Associated action class name: <c>DurationDecorator</c>
            //  -------------------------
            //  <b>Details:</b>
            //  The result of the child node will be returned after the given duration in seconds has passed.
            //A duration of zero will return the result after the first execution.
            //  -------------------------
            //  Input Parameters:
            //  <i>FloatValue</i>: The duration to return the result from now on.
            //  -------------------------

    private bool rst2 = false;

    /// <summary>
    /// Wraps WalkRandomDir (Tick3) in decorator 16 with a duration of 1.5. Success from the
    /// decorator ticks the child once and returns the child's result. Failure resets both and
    /// reports Success. Running ticks the child, lets it restart whenever it finishes, and keeps
    /// the decorator running. For example, the decorator results Running, Running, Failure tick
    /// WalkRandomDir twice, then return Success on the third tick without ticking it.
    /// </summary>
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
        // The 1.5 float is all that distinguishes this decorator from Tick9's, which sends 1 to
        // the same ID 16.
        BehaveResult result = sender.TickAgent(agent, 16, init2, sender, string.Empty, 1.5f, data);
        sender.LastTickedDecorator = 16;
        switch (result)
        {
            case (BehaveResult.Success):
            {
                BehaveResult result2 = Tick3(agent, sender, data);
                switch (result2)
                {
                    case (BehaveResult.Success):
                    {
                        Reset2(agent, sender, data);
                        return BehaveResult.Success;
                    }
                    case (BehaveResult.Failure):
                    {
                        Reset2(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        // Keeping init2 false stops the decorator from being initialised again
                        // while its child is still running.
                        init2 = false;
                        return BehaveResult.Running;
                    }
                }
            }
            case (BehaveResult.Failure):
            {
                // A decorator Failure ends this node as Success, so the parent sequence moves on
                // to Stop rather than failing.
                Reset2(agent, sender, data);
                return BehaveResult.Success;
            }
            default:
            {
                // While the decorator is running, a child that finishes is reset and starts again
                // with init true on the next tick, so WalkRandomDir can run several times within
                // one decorator activation.
                BehaveResult result2 = Tick3(agent, sender, data);
                switch (result2)
                {
                    case (BehaveResult.Success):
                    case (BehaveResult.Failure):
                    {
                        Reset3(agent, sender, data);
                        break;
                    }
                }
                init2 = false;
                return BehaveResult.Running;
            }
        }
    }

    /// <summary>
    /// Resets the decorator through ResetAgent with the same string and float it was ticked with,
    /// then resets the child. The child's guard turns its part into a no-op if the child has
    /// already reset itself.
    /// </summary>
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2)
        {
            return;
        }
        init2 = true;
        sender.ResetAgent(agent, 16, sender, string.Empty, 1.5f, data);
        Reset3(agent, sender, data);
        rst2 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/WalkRandomDir/WalkRandomDir.asset (1)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/WalkRandomDir/WalkRandomDir.asset</c>
            // Associated action class name: <c>WalkRandomDirAction</c>
            // -------------------------
            // <b>Details:</b>
            // Randomly changes rotation a bit and moves forward
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: ''
            // -------------------------

    private bool rst3 = false;

    /// <summary>
    /// Leaf for action 2 with an empty string and 0.33. Like the other leaves, it returns the
    /// action's own result and keeps init3 false only while that result is Running.
    /// </summary>
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;
        BehaveResult result = sender.TickAgent(agent, 2, init3, sender, string.Empty, 0.33f, data);
        sender.LastTickedAction = 2;
        init3 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Restores the first-tick flag and calls ResetAgent for ID 2 with the same float it ticked
    /// with, only if Tick3 ran since its last reset.
    /// </summary>
    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3)
        {
            return;
        }
        init3 = true;
        sender.ResetAgent(agent, 2, sender, string.Empty, 0.33f, data);
        rst3 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Stop.asset (2)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Stop.asset</c>
            // Associated action class name: <c>StopAction</c>
            // -------------------------
            // <b>Details:</b>
            // Make agent idle in standing position.
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: ''
            // -------------------------

    private bool rst4 = false;

    /// <summary>
    /// Leaf for Stop, ID 4, and the last child of Tick0, so its Success is what completes that
    /// sequence.
    /// </summary>
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        rst4 = true;
        BehaveResult result = sender.TickAgent(agent, 4, init4, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 4;
        init4 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset4(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset4(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!rst4)
        {
            return;
        }
        init4 = true;
        sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
        rst4 = false;
    }

    /// <summary>
    /// Holds the position in the sequence Tick15, Tick18, Tick14, which runs Stop, then an
    /// animation chosen by priority, then Wait.
    /// </summary>
    private int idx5 = 0;
    private bool rst5 = false;

    /// <summary>
    /// Follows the same sequence rules as Tick0 and runs when the root's first priority output is
    /// chosen. A child that returns Running, such as the priority node Tick18, keeps idx5 where it
    /// is, so the same child is ticked again on the next call.
    /// </summary>
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        rst5 = true;
        switch (idx5)
        {
            case 0:
            {
                BehaveResult result = Tick15(agent, sender, data);
                switch (result)
                {
                    case (BehaveResult.Success):
                    {
                        idx5++;
                        if (idx5 >= 3)
                        {
                            Reset5(agent, sender, data);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    }
                    case (BehaveResult.Failure):
                    {
                        Reset5(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        return BehaveResult.Running;
                    }
                }
            }
            case 1:
            {
                BehaveResult result = Tick18(agent, sender, data);
                switch (result)
                {
                    case (BehaveResult.Success):
                    {
                        idx5++;
                        if (idx5 >= 3)
                        {
                            Reset5(agent, sender, data);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    }
                    case (BehaveResult.Failure):
                    {
                        Reset5(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        return BehaveResult.Running;
                    }
                }
            }
            case 2:
            {
                BehaveResult result = Tick14(agent, sender, data);
                switch (result)
                {
                    case (BehaveResult.Success):
                    {
                        idx5++;
                        if (idx5 >= 3)
                        {
                            Reset5(agent, sender, data);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    }
                    case (BehaveResult.Failure):
                    {
                        Reset5(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        return BehaveResult.Running;
                    }
                }
            }
            default:
                Reset5(agent, sender, data);
                return BehaveResult.Success;
        }
    }

    /// <summary>
    /// Resets Stop, the priority node and Wait in that order. Reset18 in turn resets whichever
    /// animation leaves it ticked.
    /// </summary>
    private void Reset5(IAgent agent, Tree sender, object data)
    {
        if (!rst5)
        {
            return;
        }
        idx5 = 0;
        Reset15(agent, sender, data);
        Reset18(agent, sender, data);
        Reset14(agent, sender, data);
        rst5 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Clean.asset (3)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Clean.asset</c>
            // Associated action class name: <c>StartAnimationAction</c>
            // -------------------------
            // <b>Details:</b>
            // Do an animation walk starting.
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: The name.
            // -------------------------

    private bool rst6 = false;

    /// <summary>
    /// Leaf for action 1 with the string Clean, chosen by Tick18's second output. ID 1 is shared
    /// with Tick1, Tick8, Tick11, Tick12, Tick13 and Tick16, and only the string tells the forwards
    /// which animation is meant.
    /// </summary>
    private BehaveResult Tick6(IAgent agent, Tree sender, object data)
    {
        rst6 = true;
        BehaveResult result = sender.TickAgent(agent, 1, init6, sender, "Clean", 0f, data);
        sender.LastTickedAction = 1;
        init6 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset6(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset6(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset6(IAgent agent, Tree sender, object data)
    {
        if (!rst6)
        {
            return;
        }
        init6 = true;
        sender.ResetAgent(agent, 1, sender, "Clean", 0f, data);
        rst6 = false;
    }

    /// <summary>
    /// Holds the position in the two-child sequence: the Idle animation, then the one-second
    /// decorator over RandomRotate.
    /// </summary>
    private int idx7 = 0;
    private bool rst7 = false;

    /// <summary>
    /// Has two children, so idx7 reaching 2 ends the sequence with Success. Otherwise it follows
    /// the same rules as Tick0 and runs when the root's second priority output is chosen.
    /// </summary>
    private BehaveResult Tick7(IAgent agent, Tree sender, object data)
    {
        rst7 = true;
        switch (idx7)
        {
            case 0:
            {
                BehaveResult result = Tick8(agent, sender, data);
                switch (result)
                {
                    case (BehaveResult.Success):
                    {
                        idx7++;
                        if (idx7 >= 2)
                        {
                            Reset7(agent, sender, data);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    }
                    case (BehaveResult.Failure):
                    {
                        Reset7(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        return BehaveResult.Running;
                    }
                }
            }
            case 1:
            {
                BehaveResult result = Tick9(agent, sender, data);
                switch (result)
                {
                    case (BehaveResult.Success):
                    {
                        idx7++;
                        if (idx7 >= 2)
                        {
                            Reset7(agent, sender, data);
                            return BehaveResult.Success;
                        }
                        return BehaveResult.Running;
                    }
                    case (BehaveResult.Failure):
                    {
                        Reset7(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        return BehaveResult.Running;
                    }
                }
            }
            default:
                Reset7(agent, sender, data);
                return BehaveResult.Success;
        }
    }

    private void Reset7(IAgent agent, Tree sender, object data)
    {
        if (!rst7)
        {
            return;
        }
        idx7 = 0;
        Reset8(agent, sender, data);
        Reset9(agent, sender, data);
        rst7 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Idle.asset (4)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Idle.asset</c>
            // Associated action class name: <c>StartAnimationAction</c>
            // -------------------------
            // <b>Details:</b>
            // Do an animation walk starting.
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: The name.
            // -------------------------

    private bool rst8 = false;

    /// <summary>
    /// Leaf for action 1 with the string Idle and the first child of Tick7. It returns Running
    /// until the action completes, which holds Tick7 on this child.
    /// </summary>
    private BehaveResult Tick8(IAgent agent, Tree sender, object data)
    {
        rst8 = true;
        BehaveResult result = sender.TickAgent(agent, 1, init8, sender, "Idle", 0f, data);
        sender.LastTickedAction = 1;
        init8 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset8(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset8(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset8(IAgent agent, Tree sender, object data)
    {
        if (!rst8)
        {
            return;
        }
        init8 = true;
        sender.ResetAgent(agent, 1, sender, "Idle", 0f, data);
        rst8 = false;
    }

            //  Ticks the decorator node <c>DVL Behaviours/Wild/Angry/Main/Duration/DurationDecorator.asset (5)</c>.
            //  Decorator builtin Path: <c>DVL Behaviours/Wild/Angry/Main/Duration/DurationDecorator.asset</c>
            //  Associated action class name: <c>DurationDecorator</c>
            //  -------------------------
            //  <b>Details:</b>
            //  The result of the child node will be returned after the given duration in seconds has passed.
            //A duration of zero will return the result after the first execution.
            //  -------------------------
            //  Input Parameters:
            //  <i>FloatValue</i>: The duration to return the result from now on.
            //  -------------------------

    private bool rst9 = false;

    /// <summary>
    /// Uses the same decorator logic as Tick2, with a duration of 1 and RandomRotate (Tick10) as
    /// the child. Only the float and the child differ.
    /// </summary>
    private BehaveResult Tick9(IAgent agent, Tree sender, object data)
    {
        rst9 = true;
        BehaveResult result = sender.TickAgent(agent, 16, init9, sender, string.Empty, 1f, data);
        sender.LastTickedDecorator = 16;
        switch (result)
        {
            case (BehaveResult.Success):
            {
                BehaveResult result2 = Tick10(agent, sender, data);
                switch (result2)
                {
                    case (BehaveResult.Success):
                    {
                        Reset9(agent, sender, data);
                        return BehaveResult.Success;
                    }
                    case (BehaveResult.Failure):
                    {
                        Reset9(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    default:
                    {
                        init9 = false;
                        return BehaveResult.Running;
                    }
                }
            }
            case (BehaveResult.Failure):
            {
                Reset9(agent, sender, data);
                // As in Tick2, a decorator Failure is reported upward as Success, which lets Tick7
                // complete.
                return BehaveResult.Success;
            }
            default:
            {
                BehaveResult result2 = Tick10(agent, sender, data);
                switch (result2)
                {
                    case (BehaveResult.Success):
                    case (BehaveResult.Failure):
                    {
                        Reset10(agent, sender, data);
                        break;
                    }
                }
                init9 = false;
                return BehaveResult.Running;
            }
        }
    }

    private void Reset9(IAgent agent, Tree sender, object data)
    {
        if (!rst9)
        {
            return;
        }
        init9 = true;
        sender.ResetAgent(agent, 16, sender, string.Empty, 1f, data);
        Reset10(agent, sender, data);
        rst9 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/RandomRotate/RandomRotate.asset (6)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/RandomRotate/RandomRotate.asset</c>
            // Associated action class name: <c>RandomRotateAction</c>
            // -------------------------
            // <b>Details:</b>
            // Randomly changes rotation a bit
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: ''
            // -------------------------

    private bool rst10 = false;

    /// <summary>
    /// Leaf for RandomRotate, ID 5, with an empty string and 0. While decorator 16 is running,
    /// Tick9 restarts it each time it finishes.
    /// </summary>
    private BehaveResult Tick10(IAgent agent, Tree sender, object data)
    {
        rst10 = true;
        BehaveResult result = sender.TickAgent(agent, 5, init10, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 5;
        init10 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset10(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset10(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset10(IAgent agent, Tree sender, object data)
    {
        if (!rst10)
        {
            return;
        }
        init10 = true;
        sender.ResetAgent(agent, 5, sender, string.Empty, 0f, data);
        rst10 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Idle.asset (7)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Idle.asset</c>
            // Associated action class name: <c>StartAnimationAction</c>
            // -------------------------
            // <b>Details:</b>
            // Do an animation walk starting.
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: The name.
            // -------------------------

    private bool rst11 = false;

    /// <summary>
    /// Leaf for Idle, chosen by Tick18's first output. It has its own init11 and rst11, so its
    /// state is kept apart from Tick8's even though both send identical arguments to ID 1.
    /// </summary>
    private BehaveResult Tick11(IAgent agent, Tree sender, object data)
    {
        rst11 = true;
        BehaveResult result = sender.TickAgent(agent, 1, init11, sender, "Idle", 0f, data);
        sender.LastTickedAction = 1;
        init11 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset11(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset11(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset11(IAgent agent, Tree sender, object data)
    {
        if (!rst11)
        {
            return;
        }
        init11 = true;
        sender.ResetAgent(agent, 1, sender, "Idle", 0f, data);
        rst11 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Eat.asset (8)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Eat.asset</c>
            // Associated action class name: <c>StartAnimationAction</c>
            // -------------------------
            // <b>Details:</b>
            // Do an animation walk starting.
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: The name.
            // -------------------------

    private bool rst12 = false;

    /// <summary>
    /// Leaf for action 1 with the string Eat, chosen by Tick18's third output.
    /// </summary>
    private BehaveResult Tick12(IAgent agent, Tree sender, object data)
    {
        rst12 = true;
        BehaveResult result = sender.TickAgent(agent, 1, init12, sender, "Eat", 0f, data);
        sender.LastTickedAction = 1;
        init12 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset12(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset12(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset12(IAgent agent, Tree sender, object data)
    {
        if (!rst12)
        {
            return;
        }
        init12 = true;
        sender.ResetAgent(agent, 1, sender, "Eat", 0f, data);
        rst12 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Hiss.asset (9)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Hiss.asset</c>
            // Associated action class name: <c>StartAnimationAction</c>
            // -------------------------
            // <b>Details:</b>
            // Do an animation walk starting.
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: The name.
            // -------------------------

    private bool rst13 = false;

    /// <summary>
    /// Leaf for action 1 with the string Hiss, chosen by Tick18's fourth output.
    /// </summary>
    private BehaveResult Tick13(IAgent agent, Tree sender, object data)
    {
        rst13 = true;
        BehaveResult result = sender.TickAgent(agent, 1, init13, sender, "Hiss", 0f, data);
        sender.LastTickedAction = 1;
        init13 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset13(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset13(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset13(IAgent agent, Tree sender, object data)
    {
        if (!rst13)
        {
            return;
        }
        init13 = true;
        sender.ResetAgent(agent, 1, sender, "Hiss", 0f, data);
        rst13 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Wait.asset (10)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Wait.asset</c>
            // Associated action class name: <c>WaitAction</c>
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: ''
            // -------------------------

    private bool rst14 = false;

    /// <summary>
    /// Leaf for Wait, ID 3, with a float of 1 and the last child of Tick5, so its Success completes
    /// that branch.
    /// </summary>
    private BehaveResult Tick14(IAgent agent, Tree sender, object data)
    {
        rst14 = true;
        BehaveResult result = sender.TickAgent(agent, 3, init14, sender, string.Empty, 1f, data);
        sender.LastTickedAction = 3;
        init14 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset14(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset14(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset14(IAgent agent, Tree sender, object data)
    {
        if (!rst14)
        {
            return;
        }
        init14 = true;
        sender.ResetAgent(agent, 3, sender, string.Empty, 1f, data);
        rst14 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Stop.asset (11)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Stop.asset</c>
            // Associated action class name: <c>StopAction</c>
            // -------------------------
            // <b>Details:</b>
            // Make agent idle in standing position.
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: ''
            // -------------------------

    private bool rst15 = false;

    /// <summary>
    /// Leaf for Stop and the first child of Tick5. It sends exactly the same arguments as Tick4 but
    /// keeps its own init15 and rst15.
    /// </summary>
    private BehaveResult Tick15(IAgent agent, Tree sender, object data)
    {
        rst15 = true;
        BehaveResult result = sender.TickAgent(agent, 4, init15, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 4;
        init15 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset15(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset15(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset15(IAgent agent, Tree sender, object data)
    {
        if (!rst15)
        {
            return;
        }
        init15 = true;
        sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
        rst15 = false;
    }

            // Ticks the action node <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Stealth_Idle.asset (12)</c>.
            // Action builtin path: <c>(A) Behaviours/Wild/Angry/Main/Animation/StartAnimation/Stealth_Idle.asset</c>
            // Associated action class name: <c>StartAnimationAction</c>
            // -------------------------
            // <b>Details:</b>
            // Do an animation walk starting.
            // -------------------------
            // Allowed parameters:
            // <i>Value</i>: The name.
            // -------------------------

    private bool rst16 = false;

    /// <summary>
    /// Leaf for action 1 with the string Stealth_Idle, chosen by Tick18's fifth output.
    /// </summary>
    private BehaveResult Tick16(IAgent agent, Tree sender, object data)
    {
        rst16 = true;
        BehaveResult result = sender.TickAgent(agent, 1, init16, sender, "Stealth_Idle", 0f, data);
        sender.LastTickedAction = 1;
        init16 = (result != BehaveResult.Running);
        if (result == BehaveResult.Success)
        {
            Reset16(agent, sender, data);
            return BehaveResult.Success;
        }
        if (result == BehaveResult.Failure)
        {
            Reset16(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset16(IAgent agent, Tree sender, object data)
    {
        if (!rst16)
        {
            return;
        }
        init16 = true;
        sender.ResetAgent(agent, 1, sender, "Stealth_Idle", 0f, data);
        rst16 = false;
    }

    /// <summary>
    /// Holds the branch chosen by Tick17, which is 5, 7 or 0 for Tick5, Tick7 or Tick0. It keeps
    /// that value between ticks while the branch is running.
    /// </summary>
    private int idx17 = 0;
    private bool rst17 = false;

    // Ticks the priority branch <c>(P) Behaviours/Wild/Angry/MergeLists/MoveInPack.ipf (13)</c>.
    // Priority pattern: <c>(P) Behaviours/Wild/Angry/MergeLists/MoveInPack.ipf</c>
    // -------------------------
    // <b>Details:</b>
    // Selects the highest-scoring child to run. <i><b>Defaults to 0 (always highest)!</b> You have to overwrite the priority routine to create variations and scoring systems!</i>
    // -------------------------
    
    private BehaveResult Tick17(IAgent agent, Tree sender, object data)
    {
        rst17 = true;
        // A branch is chosen only while init17 is true, so a running branch keeps running even if
        // the agent would now rank another one higher. A new choice is made only after Reset17.
        if (init17)
        {
            // The int returned by the agent is cast to PriorityType, and the ints 0, 1 and 2 are
            // passed to SelectTopPriority as they are. An Unknown or unmatched answer fails the
            // root without ticking any branch and without calling Reset17. For example,
            // PriorityOutput2 sets idx17 to 7, so Tick7 runs on this tick and on every following
            // tick until it stops returning Running.
            switch ((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, 0, 1, 2))
            {
                case (BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1):
                {   
                    idx17 = 5; 
                    break;
                }
                case (BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2):
                {   
                    idx17 = 7; 
                    break;
                }
                case (BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3):
                {   
                    idx17 = 0; 
                    break;
                }
                case (BLBehaviourLibraryWildAngry.PriorityType.Unknown):
                {
                    return BehaveResult.Failure;
                }
                default:
                {
                    return BehaveResult.Failure;
                }
            }
        }
        // result starts as Failure, so any idx17 value that has no tick call below produces
        // Failure.
        BehaveResult result = BehaveResult.Failure;
        switch (idx17)
        {
            case 5:
            {
                result = Tick5(agent, sender, data); 
                break;
            }
            case 6:
            {
                break;
            }
            case 7:
            {
                result = Tick7(agent, sender, data); 
                break;
            }
            case 0:
            {
                result = Tick0(agent, sender, data); 
                break;
            }
        }

        // Success and Failure reset the root so that the next tick chooses again. Running clears
        // init17, which locks the current branch.
        switch (result)
        {
            case (BehaveResult.Success):
            {
                Reset17(agent, sender, data);
                return BehaveResult.Success;
            }
            case (BehaveResult.Failure):
            {
                Reset17(agent, sender, data);
                return BehaveResult.Failure;
            }
            case (BehaveResult.Running):
            {
                init17 = false;
                return BehaveResult.Running;
            }
            default:
            {
                return BehaveResult.Failure;
            }
        }
    }

    /// <summary>
    /// idx17 goes back to 0, but because init17 is true again, the next Tick17 overwrites it. All
    /// three branches are reset, and any branch not ticked since its last reset returns at its own
    /// guard.
    /// </summary>
    private void Reset17(IAgent agent, Tree sender, object data)
    {
        if (!rst17)
        {
            return;
        }
        init17 = true;
        idx17 = 0;
        Reset5(agent, sender, data);
        Reset7(agent, sender, data);
        Reset0(agent, sender, data);
        rst17 = false;
    }

    /// <summary>
    /// Holds the leaf chosen by Tick18, which is 11, 6, 12, 13 or 16 for the Idle, Clean, Eat, Hiss
    /// or Stealth_Idle animation leaf.
    /// </summary>
    private int idx18 = 0;
    private bool rst18 = false;

    // Ticks the priority branch <c>(IGBS) Behaviours/Wild/Angry/Main.ipf (18)</c>.
    // Priority pattern: <c>(IGBS) Behaviours/Wild/Angry/Main.ipf</c>
    // -------------------------
    // <b>Details:</b>
    // Selects the highest-scoring child to run. <i><b>Defaults to 0 (always highest)!</b> You have to overwrite the priority routine to create variations and scoring systems!</i>
    // -------------------------
    
    private BehaveResult Tick18(IAgent agent, Tree sender, object data)
    {
        // Uses the same priority logic as Tick17, with five outputs and the ints 0 to 4. It is the
        // middle child of Tick5 and resets itself when it finishes, so the agent is asked again
        // each time that sequence reaches it.
        rst18 = true;
        if (init18)
        {
            // Each PriorityOutput member maps to one animation leaf. Unknown or any other value
            // fails Tick18, which fails Tick5 and then the root.
            switch ((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, 0, 1, 2, 3, 4))
            {
                case (BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1):
                {   
                    idx18 = 11; 
                    break;
                }
                case (BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2):
                {   
                    idx18 = 6; 
                    break;
                }
                case (BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3):
                {   
                    idx18 = 12; 
                    break;
                }
                case (BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput4):
                {   
                    idx18 = 13; 
                    break;
                }
                case (BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput5):
                {   
                    idx18 = 16; 
                    break;
                }
                case (BLBehaviourLibraryWildAngry.PriorityType.Unknown):
                {
                    return BehaveResult.Failure;
                }
                default:
                {
                    return BehaveResult.Failure;
                }
            }
        }
        BehaveResult result = BehaveResult.Failure;
        switch (idx18)
        {
            case 11:
            {
                result = Tick11(agent, sender, data); 
                break;
            }
            case 6:
            {
                result = Tick6(agent, sender, data); 
                break;
            }
            case 12:
            {
                result = Tick12(agent, sender, data); 
                break;
            }
            case 13:
            {
                result = Tick13(agent, sender, data); 
                break;
            }
            case 14:
            {
                break;
            }
            case 15:
            {
                break;
            }
            case 16:
            {
                result = Tick16(agent, sender, data); 
                break;
            }
        }

        switch (result)
        {
            case (BehaveResult.Success):
            {
                Reset18(agent, sender, data);
                return BehaveResult.Success;
            }
            case (BehaveResult.Failure):
            {
                Reset18(agent, sender, data);
                return BehaveResult.Failure;
            }
            case (BehaveResult.Running):
            {
                // Clearing init18 keeps the same animation leaf selected while its action is still
                // running.
                init18 = false;
                return BehaveResult.Running;
            }
            default:
            {
                return BehaveResult.Failure;
            }
        }
    }

    /// <summary>
    /// Resets all five animation leaves, but only those ticked since their last reset call
    /// ResetAgent. init18 becomes true so the next tick chooses again.
    /// </summary>
    private void Reset18(IAgent agent, Tree sender, object data)
    {
        if (!rst18)
        {
            return;
        }
        init18 = true;
        idx18 = 0;
        Reset11(agent, sender, data);
        Reset6(agent, sender, data);
        Reset12(agent, sender, data);
        Reset13(agent, sender, data);
        Reset16(agent, sender, data);
        rst18 = false;
    }

#pragma warning restore 1591
    #endregion
}
