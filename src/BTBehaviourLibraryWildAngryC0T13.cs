/*
 * Runs one fixed behaviour tree for a single agent. The root is a sequence: first action 1 with
 * "Trot", then action 6. After that come action 4, then action 1 with either "Bite" or "Jump_Bite"
 * chosen by agent priority, then action 7, then action 3. Tick walks the private TickN and ResetN
 * node methods, which keep their progress in the idxN, rstN and initN fields between calls, and
 * each leaf hands its action ID and parameters to sender.TickAgent. TickAgent and ResetAgent route
 * those IDs to delegates stored by the Set* methods or ReflectForwards, and fall back to
 * agent.Tick and agent.Reset when no delegate is stored. A node that returns Running resumes at
 * the same place on the next Tick until it succeeds or fails.
 */
using System;
using System.Reflection;
using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T13 : Tree
{
    /// <summary>
    /// Set from Resources.Time at the start of each Tick and read back through LastTickTime; Reset
    /// does not clear it.
    /// </summary>
    float lastTickTime = 0;
    /// <summary>
    /// Written by both the LastTickedAction and LastTickedDecorator setters, so it holds whichever
    /// of the two IDs was stored last rather than one kind only.
    /// </summary>
    int lastTicked = 0;
    int activeComponent = -1;
    /// <summary>
    /// Holds the action ID only while TickAgent or ResetAgent is inside a forward or agent call,
    /// and is put back to -1 on each return path of both methods, so ActiveID read during a forward
    /// names the action that invoked it.
    /// </summary>
    int activeID = -1;
    /// <summary>
    /// The init flag of the most recent TickAgent call, exposed as TickInit; unlike activeID it is
    /// not cleared when TickAgent returns.
    /// </summary>
    bool m_Init = false;
    /// <summary>
    /// Copied from sender.ActiveContext at the start of each Tick and set back to Unknown by Reset.
    /// </summary>
    BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
    BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
    /// <summary>
    /// Delegate slots, eight per action ID. AIF and AIFS hold the init forward in its five-argument
    /// and sender-only forms. ATF, ATFS and ATFP hold the tick forward in five-argument,
    /// sender-only and no-argument forms, and ARF, ARFS and ARFP hold the reset forward in the same
    /// three shapes. The Set* methods keep at most one non-null slot of each kind per action.
    /// TickAgent and ResetAgent try the slots in the five-argument, sender-only, property order.
    /// </summary>
    TickForward AIFStartAnimation = null;
    TickForwardShort AIFSStartAnimation = null;
    TickForward ATFStartAnimation = null;
    TickForwardShort ATFSStartAnimation = null;
    TickForwardProperty ATFPStartAnimation = null;
    ResetForward ARFStartAnimation = null;
    ResetForwardShort ARFSStartAnimation = null;
    ResetForwardProperty ARFPStartAnimation = null;
    TickForward AIFWait = null;
    TickForwardShort AIFSWait = null;
    TickForward ATFWait = null;
    TickForwardShort ATFSWait = null;
    TickForwardProperty ATFPWait = null;
    ResetForward ARFWait = null;
    ResetForwardShort ARFSWait = null;
    ResetForwardProperty ARFPWait = null;
    TickForward AIFStop = null;
    TickForwardShort AIFSStop = null;
    TickForward ATFStop = null;
    TickForwardShort ATFSStop = null;
    TickForwardProperty ATFPStop = null;
    ResetForward ARFStop = null;
    ResetForwardShort ARFSStop = null;
    ResetForwardProperty ARFPStop = null;
    TickForward AIFSeekPlayer = null;
    TickForwardShort AIFSSeekPlayer = null;
    TickForward ATFSeekPlayer = null;
    TickForwardShort ATFSSeekPlayer = null;
    TickForwardProperty ATFPSeekPlayer = null;
    ResetForward ARFSeekPlayer = null;
    ResetForwardShort ARFSSeekPlayer = null;
    ResetForwardProperty ARFPSeekPlayer = null;
    TickForward AIFAttack = null;
    TickForwardShort AIFSAttack = null;
    TickForward ATFAttack = null;
    TickForwardShort ATFSAttack = null;
    TickForwardProperty ATFPAttack = null;
    ResetForward ARFAttack = null;
    ResetForwardShort ARFSAttack = null;
    ResetForwardProperty ARFPAttack = null;
    /// <summary>
    /// Index of the next child of the root sequence: 0 runs Tick1 and 1 runs Tick4; any other value
    /// makes Tick0 reset and report Success.
    /// </summary>
    int idx0;
    /// <summary>
    /// Each rstN flag is set when node N is ticked and cleared by ResetN. A reset therefore only
    /// descends into nodes entered since their last reset, and only actions that actually ran get a
    /// ResetAgent call.
    /// </summary>
    bool rst0;
    /// <summary>
    /// Index into the Tick2, Tick3 sequence; cleared to 0 by Reset1.
    /// </summary>
    int idx1;
    bool rst1;
    bool rst2;
    /// <summary>
    /// Each initN flag starts true, so the first TickAgent for leaf N passes init=true and the
    /// action's init forward runs. It stays false while the leaf is Running and turns true again
    /// when the leaf finishes or is reset.
    /// </summary>
    bool init2 = true;
    bool rst3;
    bool init3 = true;
    /// <summary>
    /// Position in the four-step sequence Tick5, Tick9, Tick7, Tick8; values 0 to 3 select a child,
    /// and 4 or more means the sequence is done.
    /// </summary>
    int idx4;
    bool rst4;
    bool rst5;
    bool init5 = true;
    bool rst6;
    bool init6 = true;
    bool rst7;
    bool init7 = true;
    bool rst8;
    bool init8 = true;
    /// <summary>
    /// Holds the node number of the branch Tick9 chose, 6 or 10, not a position. Reset9 sets it to
    /// 0, which matches neither case, and init9 is true again at that point, so a new choice is
    /// made before it is read.
    /// </summary>
    int idx9;
    bool rst9;
    /// <summary>
    /// True until Tick9 has made a choice whose branch returned Running; while it is true, Tick9
    /// asks the agent for a priority before ticking a branch.
    /// </summary>
    bool init9 = true;
    bool rst10;
    bool init10 = true;

    /// <summary>
    /// Chains to the parameterless constructor first, so Core.Init runs before Init(agent). When
    /// reflectAgent is true, it then binds the agent's own public members as forwards. Passing
    /// false leaves all forty slots null, so every action goes to agent.Tick and agent.Reset until
    /// forwards are set by hand.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T13(IAgent agent, bool reflectAgent) : this() { Init(agent); if (reflectAgent) ReflectForwards(agent); }
    /// <summary>
    /// Same as the two-argument constructor with reflectAgent true, so reflection binding is the
    /// default.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T13(IAgent agent) : this(agent, true) { }
    /// <summary>
    /// Every constructor chains here, so Core.Init runs exactly once per instance and before Init
    /// or ReflectForwards.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T13()                  { Core.Init(); }
    public override int ActiveContext
    {
        // Exposes the enum as an int, the form the base Tree contract uses; callers compare it
        // against BLBehaviourLibraryWildAngry.ContextType values.
        get { return (int)activeContext; }
    }

    public override float Frequency
    {
        get { return 0; }
    }

    public override int ActiveID
    {
        // Reads -1 except during a TickAgent or ResetAgent call, because both methods restore -1
        // before returning.
        get { return activeID; }
    }

    public override int LastTicked
    {
        get { return lastTicked; }
    }

    public override int LastTickedAction
    {
        get { return (int)lastTickedAction; }
        // Writes both the typed field and lastTicked. The leaf nodes call this on sender after
        // each TickAgent, so when this tree is its own sender it ends up holding the last leaf
        // action ID: 1, 3, 4, 6 or 7.
        set {  lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; }
    }

    public override int LastTickedDecorator
    {
        get { return (int)lastTickedDecorator; }
        // No node in this tree writes LastTickedDecorator, but a write from outside still
        // overwrites lastTicked, which LastTicked then reports.
        set {  lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
    }

    public override float LastTickTime
    {
        get { return lastTickTime; }
    }

    public override string Name
    {
        // ToString returns this same constant, so log output shows this name rather than the class
        // name.
        get { return "WILD.FeralPigChase"; }
    }

    public override string ToString()
    {
        return this.Name;
    }

    public override int ActiveComponent
    {
        get { return activeComponent; }
    }

    public override bool TickInit
    {
        // Reports the init flag passed to the latest TickAgent call, whether or not that call is
        // still in progress.
        get { return m_Init; }
    }

    public override int DataSize
    {
        get { return 104; }
    }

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
    /// One tick of the whole tree. The context and tick time are refreshed before the root sequence
    /// runs, so forwards reached during this tick see the new values. The result is the root's
    /// result: Running while any step is still in progress, Success after all steps finish, and
    /// Failure as soon as one step fails.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
        lastTickTime = Resources.Time;
        BehaveResult result = Tick0(agent, sender, data);

        // Tick0 has already reset its own nodes on Success or Failure, so here Reset0 returns
        // early because rst0 is false, and the call mainly clears lastTickedAction,
        // lastTickedDecorator and activeContext. When another tree is the sender, this tree does
        // not reset itself here.
        if (result != BehaveResult.Running && sender == this) this.Reset(agent, sender, data);

        return result;
    }

    /// <summary>
    /// Clears the three tracking fields first and then resets the node state. If nothing has ticked
    /// since the last reset, rst0 is false and Reset0 does nothing, so only the tracking fields
    /// change.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        Reset0(agent, sender, data);
    }

    /// <summary>
    /// Runs one action for a leaf. id selects the action, and init is true on the leaf's first tick
    /// since it started or was reset. With init set, the init forward runs first, and a Failure
    /// from it ends the call with Failure before any tick forward runs. After that, the first
    /// non-null of the five-argument, sender-only and no-argument tick forwards gives the result.
    /// If none is set, or if id is not 1, 3, 4, 6 or 7, the switch falls out and agent.Tick
    /// decides.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // Set before any forward runs, so a forward can read ActiveID and TickInit during its own
        // call.
        activeID = id;
        m_Init = init;
        BehaveResult result;

        switch (id)
        {
            case 1:
                // The init step runs only on a leaf's first tick; on later ticks of the same run
                // the leaf passes init=false and only the tick forward or agent.Tick runs.
                if (init)
                {
                    // An init result other than Failure is discarded; Running and Success both
                    // continue to the tick step within the same call.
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

                // If only an init forward is stored for action 1, none of these branches match, so
                // control breaks out and agent.Tick runs after the init forward.
                if (ATFStartAnimation != null)
                {
                    result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                else if (ATFSStartAnimation != null)
                {
                    // The sender-only form gets just the tree; stringParameter such as "Trot" and
                    // floatParameter are not passed to it.
                    result = ATFSStartAnimation(sender);
                    activeID = -1;
                    return result;
                }
                else if (ATFPStartAnimation != null)
                {
                    // The no-argument form is filled from a property getter by ReflectForwards, so
                    // it receives none of this call's parameters.
                    result = ATFPStartAnimation();
                    activeID = -1;
                    return result;
                }
                break;

            // Action 3 follows the same init-then-tick order as action 1. The leaf Tick8 reaches
            // it with an empty string and 0.1 as parameters.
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
                    result = ATFWait(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                else if (ATFSWait != null)
                {
                    result = ATFSWait(sender);
                    activeID = -1;
                    return result;
                }
                else if (ATFPWait != null)
                {
                    result = ATFPWait();
                    activeID = -1;
                    return result;
                }
                break;

            // Action 4 is reached from the leaf Tick5 with an empty string and 0.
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
                    result = ATFStop(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                else if (ATFSStop != null)
                {
                    result = ATFSStop(sender);
                    activeID = -1;
                    return result;
                }
                else if (ATFPStop != null)
                {
                    result = ATFPStop();
                    activeID = -1;
                    return result;
                }
                break;

            // Action 6 is reached from the leaf Tick3 with an empty string and 3 as
            // floatParameter; only the five-argument forms receive those values.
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
                    result = ATFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                else if (ATFSSeekPlayer != null)
                {
                    result = ATFSSeekPlayer(sender);
                    activeID = -1;
                    return result;
                }
                else if (ATFPSeekPlayer != null)
                {
                    result = ATFPSeekPlayer();
                    activeID = -1;
                    return result;
                }
                break;

            // Action 7 is reached from the leaf Tick7 with an empty string and 0.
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
                    result = ATFAttack(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                else if (ATFSAttack != null)
                {
                    result = ATFSAttack(sender);
                    activeID = -1;
                    return result;
                }
                else if (ATFPAttack != null)
                {
                    result = ATFPAttack();
                    activeID = -1;
                    return result;
                }
                break;
        }

        // Fallback for actions with no tick forward and for IDs without a case. sender and init
        // are passed through unchanged, and stringParameter, floatParameter and data are not.
        result = agent.Tick(sender, init);
        // Restored here as on every other return path, so ActiveID does not keep a stale ID
        // between calls.
        activeID = -1;
        return result;
    }

    /// <summary>
    /// Counterpart of TickAgent for resets. The first non-null of the five-argument, sender-only
    /// and property reset forwards for id runs, or else agent.Reset(sender) runs. There is no init
    /// step, and no result is returned.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // Set for the duration of the reset call so a reset forward can read ActiveID.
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
                else if (ARFSStartAnimation != null)
                {
                    ARFSStartAnimation(sender);
                    activeID = -1;
                    return;
                }
                else if (ARFPStartAnimation != null)
                {
                    // A property-backed action is reset by writing BehaveResult.Success through
                    // the property setter that ReflectForwards bound.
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
                else if (ARFSWait != null)
                {
                    ARFSWait(sender);
                    activeID = -1;
                    return;
                }
                else if (ARFPWait != null)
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
                else if (ARFSStop != null)
                {
                    ARFSStop(sender);
                    activeID = -1;
                    return;
                }
                else if (ARFPStop != null)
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
                else if (ARFSSeekPlayer != null)
                {
                    ARFSSeekPlayer(sender);
                    activeID = -1;
                    return;
                }
                else if (ARFPSeekPlayer != null)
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
                else if (ARFSAttack != null)
                {
                    ARFSAttack(sender);
                    activeID = -1;
                    return;
                }
                else if (ARFPAttack != null)
                {
                    ARFPAttack(BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;
        }

        // Reached when no reset forward is stored for id or id has no case; only sender is passed
        // to the agent.
        agent.Reset(sender);
        activeID = -1;
    }

    /// <summary>
    /// Stores the five-argument init forward for one action. A non-null value clears the
    /// sender-only slot for that ID, so TickAgent never holds both. Passing null clears only this
    /// slot and leaves any sender-only forward in place. For example, SetInitForward(3, null) after
    /// a sender-only forward for 3 was stored keeps that sender-only forward.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            case 1:
                AIFStartAnimation = init;
                if (init != null) AIFSStartAnimation = null;
                break;

            case 3:
                AIFWait = init;
                if (init != null) AIFSWait = null;
                break;

            case 4:
                AIFStop = init;
                if (init != null) AIFSStop = null;
                break;

            case 6:
                AIFSeekPlayer = init;
                if (init != null) AIFSSeekPlayer = null;
                break;

            case 7:
                AIFAttack = init;
                if (init != null) AIFSAttack = null;
                break;

            // IDs other than 1, 3, 4, 6 and 7 are logged together with how
            // BLBehaviourLibraryWildAngry classifies them and are otherwise ignored, so no slot
            // changes.
            default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Stores the five-argument tick forward for one action. A non-null value clears both the
    /// sender-only and the no-argument slots for that ID, so only one tick form stays active.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            // After this, TickAgent uses the new delegate for action 1 on its next call. Nodes
            // already Running keep their progress, because node state is separate from the forward
            // slots.
            case 1:
                ATFStartAnimation = tick;
                if (tick != null) ATFSStartAnimation = null;
                if (tick != null) ATFPStartAnimation = null;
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

            default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Stores the five-argument reset forward; a non-null value clears the sender-only and property
    /// reset slots for the same ID, matching the order ResetAgent checks them in.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case 1:
                ARFStartAnimation = reset;
                if (reset != null) ARFSStartAnimation = null;
                if (reset != null) ARFPStartAnimation = null;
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

            default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Sender-only overload of the init setter. A non-null value clears the five-argument init
    /// slot, and a null value leaves it as it is. Init has only these two forms and no property
    /// form.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case 1:
                AIFSStartAnimation = init;
                if (init != null) AIFStartAnimation = null;
                break;

            case 3:
                AIFSWait = init;
                if (init != null) AIFWait = null;
                break;

            case 4:
                AIFSStop = init;
                if (init != null) AIFStop = null;
                break;

            case 6:
                AIFSSeekPlayer = init;
                if (init != null) AIFSeekPlayer = null;
                break;

            case 7:
                AIFSAttack = init;
                if (init != null) AIFAttack = null;
                break;

            default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Sender-only tick setter; a non-null value clears the five-argument and no-argument tick
    /// slots for the ID.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case 1:
                ATFSStartAnimation = tick;
                if (tick != null) ATFStartAnimation = null;
                if (tick != null) ATFPStartAnimation = null;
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

            default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Sender-only reset setter; a non-null value clears the five-argument and property reset slots
    /// for the ID.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case 1:
                ARFSStartAnimation = reset;
                if (reset != null) ARFStartAnimation = null;
                if (reset != null) ARFPStartAnimation = null;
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

            default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// No-argument tick setter, which ReflectForwards uses for property getters; a non-null value
    /// clears the five-argument and sender-only tick slots for the ID.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case 1:
                ATFPStartAnimation = tick;
                if (tick != null) ATFStartAnimation = null;
                if (tick != null) ATFSStartAnimation = null;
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

            default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Property reset setter, whose delegate ResetAgent invokes with BehaveResult.Success. A
    /// non-null value clears the five-argument and sender-only reset slots for the ID.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case 1:
                ARFPStartAnimation = reset;
                if (reset != null) ARFStartAnimation = null;
                if (reset != null) ARFSStartAnimation = null;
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

            default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Binds public instance members of target's runtime type as forwards for IDs 1, 3, 4, 6 and 7.
    /// Each action first tries five-parameter Init, Tick and Reset methods, then the Tree-only
    /// overload for any not found. Last comes a BehaveResult property whose getter replaces a
    /// missing tick method and whose setter replaces a missing reset method. Each member found goes
    /// through the matching Set* method, which clears the other forms for that ID. Actions with
    /// nothing found keep their existing forwards.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target binds nothing and leaves every existing forward unchanged.
        if (target == null) return;

        // Lookups use the runtime type, so members declared on a subclass of the agent's declared
        // type are found too.
        System.Type targetType = target.GetType();

        MethodInfo InitStartAnimationActionFT = null;
        // The Short flags record that the Tree-only overload was chosen, and the prop flags record
        // that a property accessor was chosen; together they pick the delegate type at
        // registration.
        bool InitStartAnimationActionFTShort = false;

        MethodInfo TickStartAnimationActionFT = null;
        bool TickStartAnimationActionFTShort = false;

        MethodInfo ResetStartAnimationActionFR = null;
        bool ResetStartAnimationActionFRShort = false;

        bool propGetStartAnimationActionFRSProperty = false;
        bool propSetStartAnimationActionFRSProperty = false;

        // GetMethod with an explicit parameter list returns null unless a public instance method
        // has exactly the parameter types Tree, string, float, IAgent, object.
        InitStartAnimationActionFT     = targetType.GetMethod("InitStartAnimationAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        // A method of the right name and parameters but the wrong return type is treated as
        // absent, so the Tree-only overload gets a chance below.
        if (InitStartAnimationActionFT != null && InitStartAnimationActionFT.ReturnType != typeof(BehaveResult))
        {
            InitStartAnimationActionFT = null;
        }

        TickStartAnimationActionFT     = targetType.GetMethod("TickStartAnimationAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (TickStartAnimationActionFT != null && TickStartAnimationActionFT.ReturnType != typeof(BehaveResult))
        {
            TickStartAnimationActionFT = null;
        }

        ResetStartAnimationActionFR     = targetType.GetMethod("ResetStartAnimationAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        // Reset methods must return void; any other return type drops the match.
        if (ResetStartAnimationActionFR != null && ResetStartAnimationActionFR.ReturnType != typeof(void))
        {
            ResetStartAnimationActionFR = null;
        }

        // The Tree-only overload is tried only if the five-argument lookup found nothing usable.
        // The Short flag turns true only when this second lookup succeeds with a BehaveResult
        // return.
        if (InitStartAnimationActionFT     == null)
        {
            InitStartAnimationActionFT     = targetType.GetMethod("InitStartAnimationAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (InitStartAnimationActionFT != null && InitStartAnimationActionFT.ReturnType != typeof(BehaveResult))
            {
                InitStartAnimationActionFT = null;
            }

            InitStartAnimationActionFTShort = InitStartAnimationActionFT != null;
        }

        if (TickStartAnimationActionFT     == null)
        {
            TickStartAnimationActionFT     = targetType.GetMethod("TickStartAnimationAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (TickStartAnimationActionFT != null && TickStartAnimationActionFT.ReturnType != typeof(BehaveResult))
            {
                TickStartAnimationActionFT = null;
            }

            TickStartAnimationActionFTShort = TickStartAnimationActionFT != null;
        }

        // Same fallback for reset; a Tree-only ResetStartAnimationAction with a non-void return
        // leaves ResetStartAnimationActionFR null, so the property setter below may still fill it.
        if (ResetStartAnimationActionFR     == null)
        {
            ResetStartAnimationActionFR     = targetType.GetMethod("ResetStartAnimationAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (ResetStartAnimationActionFR != null && ResetStartAnimationActionFR.ReturnType != typeof(void))
            {
                ResetStartAnimationActionFR = null;
            }

            ResetStartAnimationActionFRShort = ResetStartAnimationActionFR != null;
        }

        // Only a property of type BehaveResult with no index parameters matches. It is consulted
        // for the tick and reset slots but never for init.
        PropertyInfo StartAnimationActionPropertyFT = targetType.GetProperty("StartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);

        if (StartAnimationActionPropertyFT != null)
        {
            // A method named TickStartAnimationAction in either form takes precedence over the
            // property getter; the getter is used only when both lookups came up empty.
            if (TickStartAnimationActionFT == null)
            {
                TickStartAnimationActionFT = StartAnimationActionPropertyFT.GetGetMethod();
                propGetStartAnimationActionFRSProperty = true;
            }

            if (ResetStartAnimationActionFR == null)
            {
                // GetSetMethod returns null for a property without a public setter. The prop flag
                // is still set, but the null check below then skips reset registration for this
                // action.
                ResetStartAnimationActionFR = StartAnimationActionPropertyFT.GetSetMethod();
                propSetStartAnimationActionFRSProperty = true;
            }
        }

        // Init, tick and reset each go to their own group of slots, so registering them in this
        // order does not let one overwrite another.
        if (InitStartAnimationActionFT != null)
        {
            if (InitStartAnimationActionFTShort) SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, InitStartAnimationActionFT));
            else                                 SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, InitStartAnimationActionFT));
        }

        if (TickStartAnimationActionFT != null)
        {
            // The delegate type follows how the MethodInfo was found: no-argument for a property
            // getter, sender-only for the Tree-only overload, and five-argument otherwise.
            // Delegate.CreateDelegate throws if the bound method does not fit the chosen delegate
            // type.
            if (propGetStartAnimationActionFRSProperty) SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, TickStartAnimationActionFT));
            else if (TickStartAnimationActionFTShort)   SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, TickStartAnimationActionFT));
            else                                        SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, TickStartAnimationActionFT));
        }

        if (ResetStartAnimationActionFR != null)
        {
            // A property setter is bound as the property reset form, which ResetAgent later calls
            // with BehaveResult.Success.
            if (propSetStartAnimationActionFRSProperty) SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, ResetStartAnimationActionFR));
            else if (ResetStartAnimationActionFRShort)  SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, ResetStartAnimationActionFR));
            else                                        SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, ResetStartAnimationActionFR));
        }

        // Same three-stage lookup for the Wait members. Results are registered under ID 3, the ID
        // the leaf Tick8 passes to TickAgent.
        MethodInfo InitWaitActionFT = null;
        bool InitWaitActionFTShort = false;

        MethodInfo TickWaitActionFT = null;
        bool TickWaitActionFTShort = false;

        MethodInfo ResetWaitActionFR = null;
        bool ResetWaitActionFRShort = false;

        bool propGetWaitActionFRSProperty = false;
        bool propSetWaitActionFRSProperty = false;

        // Five-parameter InitWaitAction must return BehaveResult to count; otherwise the Tree-only
        // overload is tried.
        InitWaitActionFT     = targetType.GetMethod("InitWaitAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (InitWaitActionFT != null && InitWaitActionFT.ReturnType != typeof(BehaveResult))
        {
            InitWaitActionFT = null;
        }

        TickWaitActionFT     = targetType.GetMethod("TickWaitAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (TickWaitActionFT != null && TickWaitActionFT.ReturnType != typeof(BehaveResult))
        {
            TickWaitActionFT = null;
        }

        ResetWaitActionFR     = targetType.GetMethod("ResetWaitAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (ResetWaitActionFR != null && ResetWaitActionFR.ReturnType != typeof(void))
        {
            ResetWaitActionFR = null;
        }

        // Tree-only fallbacks for the Wait members, each tried only when its five-argument lookup
        // failed.
        if (InitWaitActionFT     == null)
        {
            InitWaitActionFT     = targetType.GetMethod("InitWaitAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (InitWaitActionFT != null && InitWaitActionFT.ReturnType != typeof(BehaveResult))
            {
                InitWaitActionFT = null;
            }

            InitWaitActionFTShort = InitWaitActionFT != null;
        }

        if (TickWaitActionFT     == null)
        {
            TickWaitActionFT     = targetType.GetMethod("TickWaitAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (TickWaitActionFT != null && TickWaitActionFT.ReturnType != typeof(BehaveResult))
            {
                TickWaitActionFT = null;
            }

            TickWaitActionFTShort = TickWaitActionFT != null;
        }

        if (ResetWaitActionFR     == null)
        {
            ResetWaitActionFR     = targetType.GetMethod("ResetWaitAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (ResetWaitActionFR != null && ResetWaitActionFR.ReturnType != typeof(void))
            {
                ResetWaitActionFR = null;
            }

            ResetWaitActionFRShort = ResetWaitActionFR != null;
        }

        // WaitAction property: its getter stands in for a missing TickWaitAction and its setter
        // for a missing ResetWaitAction.
        PropertyInfo WaitActionPropertyFT = targetType.GetProperty("WaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);

        if (WaitActionPropertyFT != null)
        {
            if (TickWaitActionFT == null)
            {
                TickWaitActionFT = WaitActionPropertyFT.GetGetMethod();
                propGetWaitActionFRSProperty = true;
            }

            if (ResetWaitActionFR == null)
            {
                ResetWaitActionFR = WaitActionPropertyFT.GetSetMethod();
                propSetWaitActionFRSProperty = true;
            }
        }

        // Binds to ID 3. A target with both InitWaitAction forms registers only the five-argument
        // one, because the Tree-only lookup never runs when the first lookup succeeds.
        if (InitWaitActionFT != null)
        {
            if (InitWaitActionFTShort) SetInitForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, InitWaitActionFT));
            else                                 SetInitForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, InitWaitActionFT));
        }

        if (TickWaitActionFT != null)
        {
            if (propGetWaitActionFRSProperty) SetTickForward(3, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, TickWaitActionFT));
            else if (TickWaitActionFTShort)   SetTickForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, TickWaitActionFT));
            else                                        SetTickForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, TickWaitActionFT));
        }

        if (ResetWaitActionFR != null)
        {
            if (propSetWaitActionFRSProperty) SetResetForward(3, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, ResetWaitActionFR));
            else if (ResetWaitActionFRShort)  SetResetForward(3, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, ResetWaitActionFR));
            else                                        SetResetForward(3, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, ResetWaitActionFR));
        }

        // Same lookup for the Stop members, registered under ID 4, which the leaf Tick5 uses.
        MethodInfo InitStopActionFT = null;
        bool InitStopActionFTShort = false;

        MethodInfo TickStopActionFT = null;
        bool TickStopActionFTShort = false;

        MethodInfo ResetStopActionFR = null;
        bool ResetStopActionFRShort = false;

        bool propGetStopActionFRSProperty = false;
        bool propSetStopActionFRSProperty = false;

        InitStopActionFT     = targetType.GetMethod("InitStopAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (InitStopActionFT != null && InitStopActionFT.ReturnType != typeof(BehaveResult))
        {
            InitStopActionFT = null;
        }

        TickStopActionFT     = targetType.GetMethod("TickStopAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (TickStopActionFT != null && TickStopActionFT.ReturnType != typeof(BehaveResult))
        {
            TickStopActionFT = null;
        }

        ResetStopActionFR     = targetType.GetMethod("ResetStopAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (ResetStopActionFR != null && ResetStopActionFR.ReturnType != typeof(void))
        {
            ResetStopActionFR = null;
        }

        // Tree-only fallbacks for the Stop members; each Short flag ends up true only if its
        // fallback lookup found a usable method.
        if (InitStopActionFT     == null)
        {
            InitStopActionFT     = targetType.GetMethod("InitStopAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (InitStopActionFT != null && InitStopActionFT.ReturnType != typeof(BehaveResult))
            {
                InitStopActionFT = null;
            }

            InitStopActionFTShort = InitStopActionFT != null;
        }

        if (TickStopActionFT     == null)
        {
            TickStopActionFT     = targetType.GetMethod("TickStopAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (TickStopActionFT != null && TickStopActionFT.ReturnType != typeof(BehaveResult))
            {
                TickStopActionFT = null;
            }

            TickStopActionFTShort = TickStopActionFT != null;
        }

        if (ResetStopActionFR     == null)
        {
            ResetStopActionFR     = targetType.GetMethod("ResetStopAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (ResetStopActionFR != null && ResetStopActionFR.ReturnType != typeof(void))
            {
                ResetStopActionFR = null;
            }

            ResetStopActionFRShort = ResetStopActionFR != null;
        }

        // StopAction property lookup; a read-only property supplies a tick forward but no reset
        // forward, since its setter is null.
        PropertyInfo StopActionPropertyFT = targetType.GetProperty("StopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);

        if (StopActionPropertyFT != null)
        {
            if (TickStopActionFT == null)
            {
                TickStopActionFT = StopActionPropertyFT.GetGetMethod();
                propGetStopActionFRSProperty = true;
            }

            if (ResetStopActionFR == null)
            {
                ResetStopActionFR = StopActionPropertyFT.GetSetMethod();
                propSetStopActionFRSProperty = true;
            }
        }

        // Registration for ID 4 follows the same precedence as for ID 1: property accessor, then
        // Tree-only, then five-argument.
        if (InitStopActionFT != null)
        {
            if (InitStopActionFTShort) SetInitForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, InitStopActionFT));
            else                                 SetInitForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, InitStopActionFT));
        }

        if (TickStopActionFT != null)
        {
            if (propGetStopActionFRSProperty) SetTickForward(4, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, TickStopActionFT));
            else if (TickStopActionFTShort)   SetTickForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, TickStopActionFT));
            else                                        SetTickForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, TickStopActionFT));
        }

        if (ResetStopActionFR != null)
        {
            if (propSetStopActionFRSProperty) SetResetForward(4, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, ResetStopActionFR));
            else if (ResetStopActionFRShort)  SetResetForward(4, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, ResetStopActionFR));
            else                                        SetResetForward(4, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, ResetStopActionFR));
        }

        // Same lookup for the SeekPlayer members, registered under ID 6, which the leaf Tick3 uses
        // with 3 as its float parameter.
        MethodInfo InitSeekPlayerActionFT = null;
        bool InitSeekPlayerActionFTShort = false;

        MethodInfo TickSeekPlayerActionFT = null;
        bool TickSeekPlayerActionFTShort = false;

        MethodInfo ResetSeekPlayerActionFR = null;
        bool ResetSeekPlayerActionFRShort = false;

        bool propGetSeekPlayerActionFRSProperty = false;
        bool propSetSeekPlayerActionFRSProperty = false;

        InitSeekPlayerActionFT     = targetType.GetMethod("InitSeekPlayerAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (InitSeekPlayerActionFT != null && InitSeekPlayerActionFT.ReturnType != typeof(BehaveResult))
        {
            InitSeekPlayerActionFT = null;
        }

        TickSeekPlayerActionFT     = targetType.GetMethod("TickSeekPlayerAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (TickSeekPlayerActionFT != null && TickSeekPlayerActionFT.ReturnType != typeof(BehaveResult))
        {
            TickSeekPlayerActionFT = null;
        }

        ResetSeekPlayerActionFR     = targetType.GetMethod("ResetSeekPlayerAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (ResetSeekPlayerActionFR != null && ResetSeekPlayerActionFR.ReturnType != typeof(void))
        {
            ResetSeekPlayerActionFR = null;
        }

        // Tree-only SeekPlayer overloads are bound as sender-only delegates, which never receive
        // the float 3 that Tick3 passes.
        if (InitSeekPlayerActionFT     == null)
        {
            InitSeekPlayerActionFT     = targetType.GetMethod("InitSeekPlayerAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (InitSeekPlayerActionFT != null && InitSeekPlayerActionFT.ReturnType != typeof(BehaveResult))
            {
                InitSeekPlayerActionFT = null;
            }

            InitSeekPlayerActionFTShort = InitSeekPlayerActionFT != null;
        }

        if (TickSeekPlayerActionFT     == null)
        {
            TickSeekPlayerActionFT     = targetType.GetMethod("TickSeekPlayerAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (TickSeekPlayerActionFT != null && TickSeekPlayerActionFT.ReturnType != typeof(BehaveResult))
            {
                TickSeekPlayerActionFT = null;
            }

            TickSeekPlayerActionFTShort = TickSeekPlayerActionFT != null;
        }

        if (ResetSeekPlayerActionFR     == null)
        {
            ResetSeekPlayerActionFR     = targetType.GetMethod("ResetSeekPlayerAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (ResetSeekPlayerActionFR != null && ResetSeekPlayerActionFR.ReturnType != typeof(void))
            {
                ResetSeekPlayerActionFR = null;
            }

            ResetSeekPlayerActionFRShort = ResetSeekPlayerActionFR != null;
        }

        // SeekPlayerAction property; its getter yields a no-argument tick forward that likewise
        // sees none of the leaf's parameters.
        PropertyInfo SeekPlayerActionPropertyFT = targetType.GetProperty("SeekPlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);

        if (SeekPlayerActionPropertyFT != null)
        {
            if (TickSeekPlayerActionFT == null)
            {
                TickSeekPlayerActionFT = SeekPlayerActionPropertyFT.GetGetMethod();
                propGetSeekPlayerActionFRSProperty = true;
            }

            if (ResetSeekPlayerActionFR == null)
            {
                ResetSeekPlayerActionFR = SeekPlayerActionPropertyFT.GetSetMethod();
                propSetSeekPlayerActionFRSProperty = true;
            }
        }

        // Registers the ID 6 forwards. Each non-null Set* call here clears any other form stored
        // earlier for ID 6.
        if (InitSeekPlayerActionFT != null)
        {
            if (InitSeekPlayerActionFTShort) SetInitForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, InitSeekPlayerActionFT));
            else                                 SetInitForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, InitSeekPlayerActionFT));
        }

        if (TickSeekPlayerActionFT != null)
        {
            if (propGetSeekPlayerActionFRSProperty) SetTickForward(6, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, TickSeekPlayerActionFT));
            else if (TickSeekPlayerActionFTShort)   SetTickForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, TickSeekPlayerActionFT));
            else                                        SetTickForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, TickSeekPlayerActionFT));
        }

        if (ResetSeekPlayerActionFR != null)
        {
            if (propSetSeekPlayerActionFRSProperty) SetResetForward(6, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, ResetSeekPlayerActionFR));
            else if (ResetSeekPlayerActionFRShort)  SetResetForward(6, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, ResetSeekPlayerActionFR));
            else                                        SetResetForward(6, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, ResetSeekPlayerActionFR));
        }

        // Same lookup for the Attack members, registered under ID 7, which the leaf Tick7 uses.
        MethodInfo InitAttackActionFT = null;
        bool InitAttackActionFTShort = false;

        MethodInfo TickAttackActionFT = null;
        bool TickAttackActionFTShort = false;

        MethodInfo ResetAttackActionFR = null;
        bool ResetAttackActionFRShort = false;

        bool propGetAttackActionFRSProperty = false;
        bool propSetAttackActionFRSProperty = false;

        InitAttackActionFT     = targetType.GetMethod("InitAttackAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (InitAttackActionFT != null && InitAttackActionFT.ReturnType != typeof(BehaveResult))
        {
            InitAttackActionFT = null;
        }

        TickAttackActionFT     = targetType.GetMethod("TickAttackAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (TickAttackActionFT != null && TickAttackActionFT.ReturnType != typeof(BehaveResult))
        {
            TickAttackActionFT = null;
        }

        ResetAttackActionFR     = targetType.GetMethod("ResetAttackAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);

        if (ResetAttackActionFR != null && ResetAttackActionFR.ReturnType != typeof(void))
        {
            ResetAttackActionFR = null;
        }

        // Tree-only fallbacks for the Attack members, tried only when the five-argument lookups
        // failed.
        if (InitAttackActionFT     == null)
        {
            InitAttackActionFT     = targetType.GetMethod("InitAttackAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (InitAttackActionFT != null && InitAttackActionFT.ReturnType != typeof(BehaveResult))
            {
                InitAttackActionFT = null;
            }

            InitAttackActionFTShort = InitAttackActionFT != null;
        }

        if (TickAttackActionFT     == null)
        {
            TickAttackActionFT     = targetType.GetMethod("TickAttackAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (TickAttackActionFT != null && TickAttackActionFT.ReturnType != typeof(BehaveResult))
            {
                TickAttackActionFT = null;
            }

            TickAttackActionFTShort = TickAttackActionFT != null;
        }

        if (ResetAttackActionFR     == null)
        {
            ResetAttackActionFR     = targetType.GetMethod("ResetAttackAction",  BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Behave.Runtime.Tree)}, null);

            if (ResetAttackActionFR != null && ResetAttackActionFR.ReturnType != typeof(void))
            {
                ResetAttackActionFR = null;
            }

            ResetAttackActionFRShort = ResetAttackActionFR != null;
        }

        // AttackAction property lookup, which fills only the tick and reset slots still empty
        // after the method lookups.
        PropertyInfo AttackActionPropertyFT = targetType.GetProperty("AttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);

        if (AttackActionPropertyFT != null)
        {
            if (TickAttackActionFT == null)
            {
                TickAttackActionFT = AttackActionPropertyFT.GetGetMethod();
                propGetAttackActionFRSProperty = true;
            }

            if (ResetAttackActionFR == null)
            {
                ResetAttackActionFR = AttackActionPropertyFT.GetSetMethod();
                propSetAttackActionFRSProperty = true;
            }
        }

        // Last registration block; after it, every action has either a forward found on target or
        // whatever was stored before this call.
        if (InitAttackActionFT != null)
        {
            if (InitAttackActionFTShort) SetInitForward(7, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, InitAttackActionFT));
            else                                 SetInitForward(7, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, InitAttackActionFT));
        }

        if (TickAttackActionFT != null)
        {
            if (propGetAttackActionFRSProperty) SetTickForward(7, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, TickAttackActionFT));
            else if (TickAttackActionFTShort)   SetTickForward(7, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, TickAttackActionFT));
            else                                        SetTickForward(7, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, TickAttackActionFT));
        }

        if (ResetAttackActionFR != null)
        {
            if (propSetAttackActionFRSProperty) SetResetForward(7, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, ResetAttackActionFR));
            else if (ResetAttackActionFRShort)  SetResetForward(7, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, ResetAttackActionFR));
            else                                        SetResetForward(7, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, ResetAttackActionFR));
        }
    }

    /// <summary>
    /// Clears all forty forward slots, after which TickAgent and ResetAgent hand every action to
    /// agent.Tick and agent.Reset. Node progress in the idxN, rstN and initN fields is left
    /// unchanged.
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
    /// Root sequence of Tick1 then Tick4. Success from a child advances idx0. Failure resets the
    /// whole tree and returns Failure, and Running returns Running with idx0 unchanged so the same
    /// child resumes on the next tick. For example, when Tick1 succeeds idx0 becomes 1, and since
    /// idx0 - 1 == 0 Tick0 calls itself, so Tick4 gets its first tick in the same call.
    /// </summary>
    private BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        // Marked before the child runs, so Reset0 still acts if the child returns Running and the
        // tree is later reset from outside.
        rst0 = true;

        BehaveResult result;
        switch (idx0)
        {
            case 0: result = Tick1(agent, sender, data); break;
            case 1: result = Tick4(agent, sender, data); break;
            // idx0 past the last child: reset and report Success without ticking anything.
            default: Reset0(agent, sender, data); return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:
                idx0++;
                // Two children, so idx0 reaching 2 means both succeeded and the whole sequence
                // succeeds.
                if (idx0 >= 2)
                {
                    Reset0(agent, sender, data);
                    return BehaveResult.Success;
                }
                else if (idx0 - 1 == 0)
                {
                    return Tick0(agent, sender, data);
                }
                
                return BehaveResult.Running;
            
            case BehaveResult.Failure:
                Reset0(agent, sender, data);
                return BehaveResult.Failure;

            // Running, and any other result, passes straight up with no state change.
            default: return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Returns early when the sequence was not entered since its last reset. Otherwise it rewinds
    /// idx0 and resets both subtrees, whose own rst flags turn the call into a no-op for a subtree
    /// that never ran.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0) return;

        idx0 = 0;
        Reset1(agent, sender, data);
        Reset4(agent, sender, data);
        // Cleared last, after the children are reset, so a repeated Reset0 does nothing until
        // Tick0 sets it again.
        rst0 = false;
    }

    /// <summary>
    /// Sequence of Tick2 then Tick3 with no self-call after a step, so Tick3 starts one tick later.
    /// Trace: tick 1, Tick2 succeeds, idx1 becomes 1 and Running is returned; tick 2, Tick3
    /// succeeds, idx1 becomes 2, Reset1 runs and Success goes up to Tick0.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;

        BehaveResult result;
        switch (idx1)
        {
            case 0: result = Tick2(agent, sender, data); break;
            case 1: result = Tick3(agent, sender, data); break;
            default: Reset1(agent, sender, data); return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:
                idx1++;
                if (idx1 >= 2)
                {
                    Reset1(agent, sender, data);
                    return BehaveResult.Success;
                }
                
                return BehaveResult.Running;
            
            // A failure of either step resets this subtree, including the ResetAgent call of
            // whichever leaf was entered, and fails Tick0 in turn.
            case BehaveResult.Failure:
                Reset1(agent, sender, data);
                return BehaveResult.Failure;

            default: return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Rewinds idx1 and resets Tick2 before Tick3, each only if entered since its last reset.
    /// </summary>
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1) return;

        idx1 = 0;
        Reset2(agent, sender, data);
        Reset3(agent, sender, data);
        rst1 = false;
    }

    /// <summary>
    /// Leaf for action 1 with "Trot" and 0. Every leaf follows this pattern: call sender.TickAgent,
    /// record the ID in sender.LastTickedAction, keep the init flag false while Running, and reset
    /// itself on Success or Failure.
    /// </summary>
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;

        BehaveResult result;
        // Dispatches through sender rather than this, so when another tree is the sender, that
        // tree's TickAgent and forwards handle the action.
        result = sender.TickAgent(agent, 1, init2, sender, "Trot", 0f, data);
        sender.LastTickedAction = 1;

        // True again on Success or Failure; Reset2 also sets it true, so the next run of this leaf
        // starts with init=true either way.
        init2 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success)
        {
            // Reset2 calls ResetAgent for action 1, so the action's reset forward runs after each
            // completion as well as on an outside reset.
            Reset2(agent, sender, data);
            return BehaveResult.Success;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset2(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Passes the same "Trot" and 0 that the tick used, so a five-argument reset forward sees the
    /// same parameters as the tick.
    /// </summary>
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2) return;

        init2 = true;
        sender.ResetAgent(agent, 1, sender, "Trot", 0f, data);
        rst2 = false;
    }

    /// <summary>
    /// Leaf for action 6 with an empty string and 3 as floatParameter; second step of Tick1.
    /// </summary>
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;

        BehaveResult result;
        result = sender.TickAgent(agent, 6, init3, sender, string.Empty, 3f, data);
        sender.LastTickedAction = 6;

        // While action 6 keeps returning Running, later ticks pass init=false, so its init forward
        // runs only at the start of each run.
        init3 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Success;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action 6 with the same empty string and 3; reached from Tick3 on completion or from
    /// Reset1.
    /// </summary>
    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3) return;

        init3 = true;
        sender.ResetAgent(agent, 6, sender, string.Empty, 3f, data);
        rst3 = false;
    }

    /// <summary>
    /// Sequence Tick5, Tick9, Tick7, Tick8, with a self-call after some steps. Trace: Tick5
    /// succeeds, idx4 becomes 1 and idx4 - 1 == 0, so Tick9 runs at once. Tick9 succeeds, idx4
    /// becomes 2, no branch matches and Running is returned, so Tick7 waits a tick. Tick7 succeeds,
    /// idx4 becomes 3 and idx4 - 1 == 2, so Tick8 runs at once. Tick8 succeeds, idx4 becomes 4, and
    /// the sequence resets and returns Success.
    /// </summary>
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        rst4 = true;

        BehaveResult result;
        switch (idx4)
        {
            case 0: result = Tick5(agent, sender, data); break;
            case 1: result = Tick9(agent, sender, data); break;
            case 2: result = Tick7(agent, sender, data); break;
            case 3: result = Tick8(agent, sender, data); break;
            // The child order is Tick5, Tick9, Tick7, Tick8, so node numbers do not follow
            // positions; index 1 is the selector Tick9.
            default: Reset4(agent, sender, data); return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:
                idx4++;
                if (idx4 >= 4)
                {
                    Reset4(agent, sender, data);
                    return BehaveResult.Success;
                }
                else if (idx4 - 1 == 0)
                {
                    return Tick4(agent, sender, data);
                }
                else if (idx4 - 1 == 2)
                {
                    return Tick4(agent, sender, data);
                }
                else if (idx4 - 1 == 3)
                {
                    return Tick4(agent, sender, data);
                }
                
                return BehaveResult.Running;
            
            case BehaveResult.Failure:
                Reset4(agent, sender, data);
                return BehaveResult.Failure;

            default: return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Resets the four children in sequence order. Only those with their rst flag set do anything,
    /// so a sequence that failed at Tick5 resets only action 4.
    /// </summary>
    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!rst4) return;

        idx4 = 0;
        Reset5(agent, sender, data);
        Reset9(agent, sender, data);
        Reset7(agent, sender, data);
        Reset8(agent, sender, data);
        rst4 = false;
    }

    /// <summary>
    /// Leaf for action 4 with an empty string and 0; first step of Tick4.
    /// </summary>
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        rst5 = true;

        BehaveResult result;
        result = sender.TickAgent(agent, 4, init5, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 4;

        init5 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success)
        {
            Reset5(agent, sender, data);
            return BehaveResult.Success;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset5(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action 4 with the same parameters; runs when Tick5 completes or when Reset4 reaches
    /// it.
    /// </summary>
    private void Reset5(IAgent agent, Tree sender, object data)
    {
        if (!rst5) return;

        init5 = true;
        sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
        rst5 = false;
    }

    /// <summary>
    /// Branch of Tick9 for PriorityOutput1: action 1 with "Bite" and 0. It is reached only through
    /// Tick9, never from a sequence index.
    /// </summary>
    private BehaveResult Tick6(IAgent agent, Tree sender, object data)
    {
        rst6 = true;

        BehaveResult result;
        // Shares action ID 1 with the "Trot" and "Jump_Bite" leaves; only stringParameter tells
        // them apart, so forwards must read it to see the difference.
        result = sender.TickAgent(agent, 1, init6, sender, "Bite", 0f, data);
        sender.LastTickedAction = 1;

        init6 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success)
        {
            Reset6(agent, sender, data);
            return BehaveResult.Success;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset6(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Called by Reset9 whether or not this branch was chosen; rst6 turns it into a no-op when the
    /// other branch ran.
    /// </summary>
    private void Reset6(IAgent agent, Tree sender, object data)
    {
        if (!rst6) return;

        init6 = true;
        sender.ResetAgent(agent, 1, sender, "Bite", 0f, data);
        rst6 = false;
    }

    /// <summary>
    /// Leaf for action 7 with an empty string and 0; third step of Tick4, first ticked one tick
    /// after Tick9 succeeds.
    /// </summary>
    private BehaveResult Tick7(IAgent agent, Tree sender, object data)
    {
        rst7 = true;

        BehaveResult result;
        result = sender.TickAgent(agent, 7, init7, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 7;

        init7 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success)
        {
            Reset7(agent, sender, data);
            return BehaveResult.Success;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset7(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action 7 with the same empty string and 0.
    /// </summary>
    private void Reset7(IAgent agent, Tree sender, object data)
    {
        if (!rst7) return;

        init7 = true;
        sender.ResetAgent(agent, 7, sender, string.Empty, 0f, data);
        rst7 = false;
    }

    /// <summary>
    /// Leaf for action 3 with an empty string and 0.1; last step of Tick4, entered in the same call
    /// in which Tick7 succeeds.
    /// </summary>
    private BehaveResult Tick8(IAgent agent, Tree sender, object data)
    {
        rst8 = true;

        BehaveResult result;
        result = sender.TickAgent(agent, 3, init8, sender, string.Empty, 0.1f, data);
        sender.LastTickedAction = 3;

        init8 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success)
        {
            Reset8(agent, sender, data);
            return BehaveResult.Success;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset8(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action 3 with the same parameters; it runs on completion and also when Reset4 is
    /// reached after a failure.
    /// </summary>
    private void Reset8(IAgent agent, Tree sender, object data)
    {
        if (!rst8) return;

        init8 = true;
        sender.ResetAgent(agent, 3, sender, string.Empty, 0.1f, data);
        rst8 = false;
    }

    /// <summary>
    /// Priority selector between Tick6 and Tick10. The choice is made only while init9 is true,
    /// that is, on the first tick after a reset. While the chosen branch is Running, later ticks
    /// skip SelectTopPriority and continue that branch. The branch's Success or Failure resets the
    /// selector and passes up unchanged.
    /// </summary>
    private BehaveResult Tick9(IAgent agent, Tree sender, object data)
    {
        // Set before the priority query, so the early Failure returns below still leave rst9 true
        // and Reset9 will act when Tick4 resets.
        rst9 = true;

        if (init9)
        {
            // The agent receives sender and the option indices 0 and 1, and its answer is cast to
            // PriorityType. For example, PriorityOutput2 stores 10 in idx9, and the switch below
            // runs Tick10 with "Jump_Bite".
            switch ((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, new int[]{0,1}))
            {
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1:
                    idx9 = 6;
                    break;

                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2:
                    idx9 = 10;
                    break;

                // Unknown, or any value other than the two outputs, fails at once without ticking
                // a branch; Tick4 then resets, which reaches Reset9.
                case BLBehaviourLibraryWildAngry.PriorityType.Unknown:
                    return BehaveResult.Failure;

                default: return BehaveResult.Failure;
            }
        }

        // Starts as Failure, so an idx9 matching neither case yields Failure.
        BehaveResult result = BehaveResult.Failure;

        switch (idx9)
        {
            case 6: result = Tick6(agent, sender, data); break;
            case 10: result = Tick10(agent, sender, data); break;
        }

        switch (result)
        {
            case BehaveResult.Success:
                Reset9(agent, sender, data);
                return BehaveResult.Success;
            
            case BehaveResult.Failure:
                Reset9(agent, sender, data);
                return BehaveResult.Failure;

            case BehaveResult.Running:
                // init9 is cleared only on Running, which keeps the choice fixed until the branch
                // finishes.
                init9 = false;
                return BehaveResult.Running;

            // Any result other than Success, Failure or Running is reported as Failure, without
            // resetting the selector.
            default: return BehaveResult.Failure;
        }
    }

    /// <summary>
    /// Rewinds the choice and resets both branches; only the branch that ran has its rst flag set,
    /// so only that branch's ResetAgent call happens.
    /// </summary>
    private void Reset9(IAgent agent, Tree sender, object data)
    {
        if (!rst9) return;

        init9 = true;
        idx9 = 0;
        Reset6(agent, sender, data);
        Reset10(agent, sender, data);
        rst9 = false;
    }

    /// <summary>
    /// Branch of Tick9 for PriorityOutput2: action 1 with "Jump_Bite" and 0.
    /// </summary>
    private BehaveResult Tick10(IAgent agent, Tree sender, object data)
    {
        rst10 = true;

        BehaveResult result;
        result = sender.TickAgent(agent, 1, init10, sender, "Jump_Bite", 0f, data);
        sender.LastTickedAction = 1;

        init10 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success)
        {
            Reset10(agent, sender, data);
            return BehaveResult.Success;
        }
        else if (result == BehaveResult.Failure)
        {
            Reset10(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action 1 with "Jump_Bite", matching the parameters Tick10 ticked with; reached on
    /// completion or through Reset9.
    /// </summary>
    private void Reset10(IAgent agent, Tree sender, object data)
    {
        if (!rst10) return;

        init10 = true;
        sender.ResetAgent(agent, 1, sender, "Jump_Bite", 0f, data);
        rst10 = false;
    }
}
