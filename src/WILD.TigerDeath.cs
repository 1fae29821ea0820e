/*
 * Runs a fixed seven-step death sequence as a behaviour tree. Tick drives Tick0, which moves idx0
 * through Tick1 to Tick7; each of these calls sender.TickAgent with one action id, in the order 4,
 * 1, 12, 10, 11, 3, 9. TickAgent and ResetAgent send each id to delegates kept in per-action
 * fields, and fall back to agent.Tick or agent.Reset when none is set. The Set*Forward overloads
 * fill those fields, either directly or through ReflectForwards, which looks up methods and
 * properties on an object by name. The rstN, initN and idx0 fields keep a step Running across
 * calls; any Failure resets and fails the whole sequence.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Represents an instance of BTBehaviourLibraryWildAngryC0T8
/// </summary>
public class BTBehaviourLibraryWildAngryC0T8 : Behave.Runtime.Tree
{
    private int activeComponent = -1;
    /// <summary>
    /// Holds the id of the action whose handler is running inside TickAgent or ResetAgent, and -1
    /// otherwise. Both methods set it on entry and put it back to -1 on every return path, so code
    /// called from inside a handler can read ActiveID to see which node invoked it.
    /// </summary>
    private int activeID = -1;
    /// <summary>
    /// Copied from sender.ActiveContext at the start of each Tick and set back to Unknown by Reset.
    /// When this tree is its own sender, the copy reads this same field, so the value does not
    /// change.
    /// </summary>
    private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
    /// <summary>
    /// Written through the LastTickedAction setter by Tick1 to Tick7 after each step is ticked.
    /// Reset clears the field directly, without going through the setter, so lastTicked keeps its
    /// old value.
    /// </summary>
    private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    /// <summary>
    /// Nothing in this sequence ticks a decorator, so in this tree only an outside caller of the
    /// LastTickedDecorator setter changes it; Reset puts it back to Unknown.
    /// </summary>
    private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
    /// <summary>
    /// Set from Resources.Time at the start of every Tick call. Reset does not clear it, so it
    /// keeps the time of the latest tick even after the sequence finishes.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Shared by both setters: whichever of LastTickedAction or LastTickedDecorator was assigned
    /// last decides this value, so it can hold either an action id or a decorator id.
    /// </summary>
    private int lastTicked;

    /// <summary>
    /// The init flag from the most recent TickAgent call, exposed through TickInit. TickAgent never
    /// clears it on return, so it keeps the last value passed in.
    /// </summary>
    bool m_Init = false;

    /// <summary>
    /// Delegates for StartAnimation, id 1, the second step. The AIF pair is consulted only on a
    /// step's first tick, the ATF trio on every tick, and the ARF trio on reset. The setters keep
    /// at most one field non-null in each group, and all eight stay null until a Set*Forward
    /// overload or ReflectForwards fills them.
    /// </summary>
    Behave.Runtime.TickForward AIFStartAnimation;
    Behave.Runtime.TickForwardShort AIFSStartAnimation;
    Behave.Runtime.TickForward ATFStartAnimation;
    Behave.Runtime.TickForwardShort ATFSStartAnimation;
    Behave.Runtime.TickForwardProperty ATFPStartAnimation;
    Behave.Runtime.ResetForward ARFStartAnimation;
    Behave.Runtime.ResetForwardShort ARFSStartAnimation;
    Behave.Runtime.ResetForwardProperty ARFPStartAnimation;

    /// <summary>
    /// Delegates for Wait, id 3, the sixth step. Tick6 and Reset6 pass floatParameter 1.0 to it,
    /// where every other step gets 0.0, but only the full-signature delegates in this group receive
    /// that value.
    /// </summary>
    Behave.Runtime.TickForward AIFWait;
    Behave.Runtime.TickForwardShort AIFSWait;
    Behave.Runtime.TickForward ATFWait;
    Behave.Runtime.TickForwardShort ATFSWait;
    Behave.Runtime.TickForwardProperty ATFPWait;
    Behave.Runtime.ResetForward ARFWait;
    Behave.Runtime.ResetForwardShort ARFSWait;
    Behave.Runtime.ResetForwardProperty ARFPWait;

    /// <summary>
    /// Delegates for Stop, id 4, the first step of the sequence. A Failure from either of its init
    /// delegates or from its tick delegate fails the whole sequence before any later step runs.
    /// </summary>
    Behave.Runtime.TickForward AIFStop;
    Behave.Runtime.TickForwardShort AIFSStop;
    Behave.Runtime.TickForward ATFStop;
    Behave.Runtime.TickForwardShort ATFSStop;
    Behave.Runtime.TickForwardProperty ATFPStop;
    Behave.Runtime.ResetForward ARFStop;
    Behave.Runtime.ResetForwardShort ARFSStop;
    Behave.Runtime.ResetForwardProperty ARFPStop;

    /// <summary>
    /// Delegates for Destroy, id 9, the seventh and last step. Its Success is what brings idx0 to 7
    /// and completes the sequence.
    /// </summary>
    Behave.Runtime.TickForward AIFDestroy;
    Behave.Runtime.TickForwardShort AIFSDestroy;
    Behave.Runtime.TickForward ATFDestroy;
    Behave.Runtime.TickForwardShort ATFSDestroy;
    Behave.Runtime.TickForwardProperty ATFPDestroy;
    Behave.Runtime.ResetForward ARFDestroy;
    Behave.Runtime.ResetForwardShort ARFSDestroy;
    Behave.Runtime.ResetForwardProperty ARFPDestroy;

    /// <summary>
    /// Delegates for NotifyDeath, id 10, the fourth step, ticked after DieEffect succeeds.
    /// </summary>
    Behave.Runtime.TickForward AIFNotifyDeath;
    Behave.Runtime.TickForwardShort AIFSNotifyDeath;
    Behave.Runtime.TickForward ATFNotifyDeath;
    Behave.Runtime.TickForwardShort ATFSNotifyDeath;
    Behave.Runtime.TickForwardProperty ATFPNotifyDeath;
    Behave.Runtime.ResetForward ARFNotifyDeath;
    Behave.Runtime.ResetForwardShort ARFSNotifyDeath;
    Behave.Runtime.ResetForwardProperty ARFPNotifyDeath;

    /// <summary>
    /// Delegates for AdjustExperience, id 11, the fifth step, ticked after NotifyDeath succeeds.
    /// </summary>
    Behave.Runtime.TickForward AIFAdjustExperience;
    Behave.Runtime.TickForwardShort AIFSAdjustExperience;
    Behave.Runtime.TickForward ATFAdjustExperience;
    Behave.Runtime.TickForwardShort ATFSAdjustExperience;
    Behave.Runtime.TickForwardProperty ATFPAdjustExperience;
    Behave.Runtime.ResetForward ARFAdjustExperience;
    Behave.Runtime.ResetForwardShort ARFSAdjustExperience;
    Behave.Runtime.ResetForwardProperty ARFPAdjustExperience;

    /// <summary>
    /// Delegates for DieEffect, id 12, the third step. Because of the fast-track recursion in
    /// Tick0, it is first ticked in the same call in which StartAnimation succeeds.
    /// </summary>
    Behave.Runtime.TickForward AIFDieEffect;
    Behave.Runtime.TickForwardShort AIFSDieEffect;
    Behave.Runtime.TickForward ATFDieEffect;
    Behave.Runtime.TickForwardShort ATFSDieEffect;
    Behave.Runtime.TickForwardProperty ATFPDieEffect;
    Behave.Runtime.ResetForward ARFDieEffect;
    Behave.Runtime.ResetForwardShort ARFSDieEffect;
    Behave.Runtime.ResetForwardProperty ARFPDieEffect;

    /// <summary>
    /// Binds the tree to an agent. The runtime core is set up first, then the base Init runs, and
    /// when reflectAgent is true the forwards are looked up on the agent object itself. Its public
    /// Init/Tick/Reset...Action methods or ...Action properties then become the handlers. With
    /// false, every forward stays null, so each step falls through to agent.Tick and agent.Reset
    /// until forwards are registered another way.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T8(Behave.Runtime.IAgent agent, bool reflectAgent)
    {
        Behave.Runtime.Core.Init();
        Init(agent);
        if(reflectAgent)
        {
            // Reflection runs after Init(agent), and it is aimed at the agent object, not at this
            // tree.
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Same as the two-argument constructor with reflectAgent set to true, so the agent's matching
    /// members are always bound.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T8(Behave.Runtime.IAgent agent) : this(agent, true)
    {
    }

    /// <summary>
    /// Index of the sequence child that Tick0 ticks next, from 0 to 6. It keeps its value while a
    /// child reports Running, so the next call resumes at that child. A Success moves it on by one,
    /// and Reset0 sets it back to 0, including after it reaches 7 at completion.
    /// </summary>
    int idx0;
    /// <summary>
    /// True once Tick0 has run since the last Reset0. Reset0 does nothing while it is false, so
    /// when a finished run is reset twice, first by Tick0 and then through Tick and Reset, the
    /// children see only one reset.
    /// </summary>
    bool rst0;
    /// <summary>
    /// rst1 to rst7 belong to Tick1 to Tick7. Each is set when its step is ticked and cleared by
    /// the matching Reset method, so ResetAgent goes to a step's handler only if that step ran
    /// since its last reset.
    /// </summary>
    bool rst1;
    bool rst2;
    bool rst3;
    bool rst4;
    bool rst5;
    bool rst6;
    bool rst7;
    /// <summary>
    /// init1 to init7 are true when the next TickAgent call for their step is its first, which
    /// makes the init forward run. A Running result sets the flag to false; a finished result or a
    /// reset sets it back to true.
    /// </summary>
    bool init1 = true;
    bool init2 = true;
    bool init3 = true;
    bool init4 = true;
    bool init5 = true;
    bool init6 = true;
    bool init7 = true;

    /// <summary>
    /// Creates a tree with no agent. It skips both Init and ReflectForwards, so every forward is
    /// null until a Set*Forward overload or ReflectForwards is called.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T8()
    {
        Behave.Runtime.Core.Init();
    }

    /// <summary>
    /// Reports the context copied at the start of the latest Tick, as an int; it reads Unknown
    /// after Reset.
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
    /// Reads -1 except while a handler is running inside TickAgent or ResetAgent.
    /// </summary>
    public override int ActiveID
    {
        get { return activeID; }
    }

    /// <summary>
    /// The id from whichever of the LastTickedAction or LastTickedDecorator setters ran most
    /// recently.
    /// </summary>
    public override int LastTicked
    {
        get { return lastTicked; }
    }

    public override int LastTickedAction
    {
        get { return (int)lastTickedAction; }
        // Tick1 to Tick7 assign this on the sender right after each TickAgent call, so it names
        // the step that ran last. The assignment happens even when that step failed.
        set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; }
    }

    public override int LastTickedDecorator
    {
        get { return (int)lastTickedDecorator; }
        // Also overwrites lastTicked, so a decorator assignment hides the last action id from
        // LastTicked until the next action is ticked.
        set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
    }

    public override float LastTickTime
    {
        get { return lastTickTime; }
    }

    /// <summary>
    /// Returns the name of the tree asset
    /// </summary>
    public override string Name
    {
        get { return "WILD.TigerDeath"; }
    }

    public override string ToString()
    {
        // Returns the fixed asset name from Name, which is the same for every instance.
        return Name;
    }

    /// <summary>
    /// Returns the currently active component
    /// </summary>
    public override int ActiveComponent
    {
        get { return activeComponent; }
    }

    /// <summary>
    /// Reports forward init state
    /// </summary>
    public override bool TickInit
    {
        // True during and after a TickAgent call that ran with init set. It only changes when the
        // next TickAgent call arrives.
        get { return m_Init; }
    }

    /// <summary>
    /// Reports the size of the data of this tree
    /// </summary>
    public override int DataSize
    {
        get { return 104; }
    }

    /// <summary>
    /// Returns the Debug flag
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
    /// Ticks the tree and resets it once it is no longer running
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // The context is taken from the tree that drives this one, before any child is ticked, so
        // handlers reading ActiveContext during this tick see the sender's context.
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
        lastTickTime = Behave.Runtime.Resources.Time;
        // Tick0 ticks at most one step per call, apart from the fast-track recursion after
        // StartAnimation, and reports Running until the whole sequence succeeds or any step fails.
        Behave.Runtime.BehaveResult result = Tick0(agent, sender, data);
        // A finished result (anything but Running) triggers a reset here only when this tree ticks
        // itself. Tick0 has already called Reset0 before it returns Success or Failure, so this
        // extra Reset mainly clears the context and last-ticked fields; its Reset0 call returns at
        // once because rst0 is already false.
        if (result != BehaveResult.Running && sender == this)
        {
           
            Reset(agent, sender, data);

        }
        return result;
    }

    /// <summary>
    /// Resets components
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // Clears only this tree's bookkeeping and the sequence. lastTickTime, lastTicked, m_Init
        // and every registered forward are left as they are.
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;

        // Reset0 sends ResetAgent only to steps whose rst flag is set and rewinds idx0, so the
        // next Tick starts again at the Stop step. An interrupted run therefore resets just the
        // step that was Running.
        Reset0(agent, sender, data);
    }

    /// <summary>
    /// Ticks an agent node, override on an asset and return the full list of Behaviours that can be called.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // activeID is set before any handler runs, so a handler can read ActiveID. Every return
        // below sets it back to -1.
        activeID = id;
        // Stored for TickInit and left unchanged on return, unlike activeID.
        m_Init = init;

        #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
        // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
        if(id == 1) 
        { 
            // Begin the animation to play the death for the tiger. 
            if (init) 
            { 
                // The init forward runs only on a step's first tick. A Failure from it ends the
                // step at once, and the tick forward is skipped. Any other result, Running
                // included, falls through to the tick forward in this same call, so a first tick
                // runs both.
                if(AIFStartAnimation != null) 
                { 
                    // When the full-signature init delegate is present, the short one is not
                    // consulted. Because the setters keep at most one of the two non-null, only
                    // one of them can be set.
                    if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) 
                    { 
                        activeID = -1; 
                        return BehaveResult.Failure; 
                    } 
                } 
                else if (AIFSStartAnimation != null && AIFSStartAnimation(sender) == BehaveResult.Failure) 
                { 
                    activeID = -1; 
                    return BehaveResult.Failure; 
                } 
            } 

            // The tick forward's result becomes the step's result. Each setter clears the other
            // two tick variants when it stores a non-null delegate, so at most one of these three
            // branches can match.
            if (ATFStartAnimation != null)
            { 
                var ATFStartAnimation_result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return ATFStartAnimation_result;
            } 

            // The short tick form receives only the sender, so the string, float and data
            // arguments are not passed to it.
            if (ATFSStartAnimation != null)
            { 
                var ATFSStartAnimation_result = ATFSStartAnimation(sender);
                activeID = -1;
                return ATFSStartAnimation_result;
            } 


            // The property form takes no arguments at all. If none of the three tick delegates is
            // set, control leaves this block and, since no later id test matches, reaches the
            // agent.Tick fallback, possibly after an init forward has already run in this call.
            if (ATFPStartAnimation != null)
            {
                var ATFPStartAnimation_result = ATFPStartAnimation();
                activeID = -1;
                return ATFPStartAnimation_result;
            } 
        }

        #endregion
        #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
        // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
        if(id == 3) 
        { 
            // Wait until the death sequence is complete 
            if (init) 
            { 
                // Same flow as for id 1, here for the Wait step: init runs on the first tick, and
                // a Failure stops the step early. Otherwise the single tick delegate is called, or
                // control falls back to the agent.
                if(AIFWait != null) 
                { 
                    if (AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) 
                    { 
                        activeID = -1; 
                        return BehaveResult.Failure; 
                    } 
                } 
                else if (AIFSWait != null && AIFSWait(sender) == BehaveResult.Failure) 
                { 
                    activeID = -1; 
                    return BehaveResult.Failure; 
                } 
            } 

            // Only this full-signature delegate receives the 1.0 that Tick6 passes as
            // floatParameter; the short and property forms below ignore it.
            if (ATFWait != null)
            { 
                var ATFWait_result = ATFWait(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return ATFWait_result;
            } 

            if (ATFSWait != null)
            { 
                var ATFSWait_result = ATFSWait(sender);
                activeID = -1;
                return ATFSWait_result;
            } 


            // A property-based Wait handler's getter is read on every tick, and its value is
            // returned as the step's result.
            if (ATFPWait != null)
            {
                var ATFPWait_result = ATFPWait();
                activeID = -1;
                return ATFPWait_result;
            } 
        }

        #endregion
        #region Method: InitStopAction.TickStopAction.ResetStopAction
        // 4 (InitStopAction, TickStopAction, ResetStopAction) 
        if(id == 4) 
        { 
            // Stop the current action 
            if (init) 
            { 
                // Init check for the Stop step. It is the first step, so a Failure here makes
                // Tick0 reset and fail before StartAnimation is tried.
                if(AIFStop != null) 
                { 
                    if (AIFStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) 
                    { 
                        activeID = -1; 
                        return BehaveResult.Failure; 
                    } 
                } 
                else if (AIFSStop != null && AIFSStop(sender) == BehaveResult.Failure) 
                { 
                    activeID = -1; 
                    return BehaveResult.Failure; 
                } 
            } 

            // The Stop step's tick result goes straight back to Tick1, where Success lets the
            // sequence move on to StartAnimation.
            if (ATFStop != null)
            { 
                var ATFStop_result = ATFStop(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return ATFStop_result;
            } 

            if (ATFSStop != null)
            { 
                var ATFSStop_result = ATFSStop(sender);
                activeID = -1;
                return ATFSStop_result;
            } 


            if (ATFPStop != null)
            {
                var ATFPStop_result = ATFPStop();
                activeID = -1;
                return ATFPStop_result;
            } 
        }

        #endregion
        #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
        // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
        if(id == 9) 
        { 
            if (init) 
            { 
                // Init check for the Destroy step, the last one. Its Success lets Tick0 increment
                // idx0 to 7 and finish the sequence.
                if(AIFDestroy != null) 
                { 
                    if (AIFDestroy(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) 
                    { 
                        activeID = -1; 
                        return BehaveResult.Failure; 
                    } 
                } 
                else if (AIFSDestroy != null && AIFSDestroy(sender) == BehaveResult.Failure) 
                { 
                    activeID = -1; 
                    return BehaveResult.Failure; 
                } 
            } 

            // The tick result for Destroy. Running here holds the sequence at idx0 6 until a later
            // tick returns Success or Failure.
            if (ATFDestroy != null)
            { 
                var ATFDestroy_result = ATFDestroy(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return ATFDestroy_result;
            } 

            if (ATFSDestroy != null)
            { 
                var ATFSDestroy_result = ATFSDestroy(sender);
                activeID = -1;
                return ATFSDestroy_result;
            } 


            if (ATFPDestroy != null)
            {
                var ATFPDestroy_result = ATFPDestroy();
                activeID = -1;
                return ATFPDestroy_result;
            } 
        }

        #endregion
        #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
        // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
        if(id == 10) 
        { 
            if (init) 
            { 
                // Init check for the NotifyDeath step, ticked fourth, after DieEffect succeeds.
                if(AIFNotifyDeath != null) 
                { 
                    if (AIFNotifyDeath(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) 
                    { 
                        activeID = -1; 
                        return BehaveResult.Failure; 
                    } 
                } 
                else if (AIFSNotifyDeath != null && AIFSNotifyDeath(sender) == BehaveResult.Failure) 
                { 
                    activeID = -1; 
                    return BehaveResult.Failure; 
                } 
            } 

            // The tick result for NotifyDeath. Success moves the sequence on to AdjustExperience
            // on the next tick, because only the StartAnimation step has the fast track.
            if (ATFNotifyDeath != null)
            { 
                var ATFNotifyDeath_result = ATFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return ATFNotifyDeath_result;
            } 

            if (ATFSNotifyDeath != null)
            { 
                var ATFSNotifyDeath_result = ATFSNotifyDeath(sender);
                activeID = -1;
                return ATFSNotifyDeath_result;
            } 


            if (ATFPNotifyDeath != null)
            {
                var ATFPNotifyDeath_result = ATFPNotifyDeath();
                activeID = -1;
                return ATFPNotifyDeath_result;
            } 
        }

        #endregion
        #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
        // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
        if(id == 11) 
        { 
            if (init) 
            { 
                // Init check for the AdjustExperience step, ticked fifth.
                if(AIFAdjustExperience != null) 
                { 
                    if (AIFAdjustExperience(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) 
                    { 
                        activeID = -1; 
                        return BehaveResult.Failure; 
                    } 
                } 
                else if (AIFSAdjustExperience != null && AIFSAdjustExperience(sender) == BehaveResult.Failure) 
                { 
                    activeID = -1; 
                    return BehaveResult.Failure; 
                } 
            } 

            // The tick result for AdjustExperience. Failure resets the sequence, so Wait and
            // Destroy are not reached in that run.
            if (ATFAdjustExperience != null)
            { 
                var ATFAdjustExperience_result = ATFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return ATFAdjustExperience_result;
            } 

            if (ATFSAdjustExperience != null)
            { 
                var ATFSAdjustExperience_result = ATFSAdjustExperience(sender);
                activeID = -1;
                return ATFSAdjustExperience_result;
            } 


            if (ATFPAdjustExperience != null)
            {
                var ATFPAdjustExperience_result = ATFPAdjustExperience();
                activeID = -1;
                return ATFPAdjustExperience_result;
            } 
        }

        #endregion
        #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
        // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
        if(id == 12) 
        { 
            if (init) 
            { 
                // Init check for the DieEffect step. After StartAnimation succeeds, Tick0 recurses
                // into it, so its first tick falls in the same outer call as that success.
                if(AIFDieEffect != null) 
                { 
                    if (AIFDieEffect(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) 
                    { 
                        activeID = -1; 
                        return BehaveResult.Failure; 
                    } 
                } 
                else if (AIFSDieEffect != null && AIFSDieEffect(sender) == BehaveResult.Failure) 
                { 
                    activeID = -1; 
                    return BehaveResult.Failure; 
                } 
            } 

            // The tick result for DieEffect, returned to Tick3.
            if (ATFDieEffect != null)
            { 
                var ATFDieEffect_result = ATFDieEffect(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return ATFDieEffect_result;
            } 

            if (ATFSDieEffect != null)
            { 
                var ATFSDieEffect_result = ATFSDieEffect(sender);
                activeID = -1;
                return ATFSDieEffect_result;
            } 


            if (ATFPDieEffect != null)
            {
                var ATFPDieEffect_result = ATFPDieEffect();
                activeID = -1;
                return ATFPDieEffect_result;
            } 
        }

        #endregion
        // -1 (Unknown) 
        // If no tick was called then pass execution to the agent - user can override TickAgent and call sender.TickAgent instead of the agent to avoid this.
        BehaveResult result = agent.Tick(sender, init); 
        // Reached for ids without a matching block, meaning anything other than 1, 3, 4, 9, 10, 11
        // or 12, and for a known id with no tick delegate. In the second case the agent is ticked
        // after the init forward may already have run.
        activeID = -1;
        return result;
    }

    /// <summary>
    /// Resets an agent node, override on an asset and return the full list of Behaviours that can be called.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // Gives the reset handler the same view of ActiveID that a tick handler has.
        activeID = id;
        #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
        // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
        if(id == 1)
        {
            // Only the first non-null reset delegate runs. At most one can be set, because each
            // SetResetForward overload clears the other two when it stores a non-null value.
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

            // A property-based handler is reset by assigning Success through the property's
            // setter.
            if (ARFPStartAnimation != null)
            {
                ARFPStartAnimation(Behave.Runtime.BehaveResult.Success);
                activeID = -1;
                return;
            } 
        }      

        #endregion
        #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
        // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
        if(id == 3)
        {
            // Reset routing for Wait. The full-signature delegate receives the 1.0 float that
            // Reset6 passes.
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
                ARFPWait(Behave.Runtime.BehaveResult.Success);
                activeID = -1;
                return;
            } 
        }      

        #endregion
        #region Method: InitStopAction.TickStopAction.ResetStopAction
        // 4 (InitStopAction, TickStopAction, ResetStopAction) 
        if(id == 4)
        {
            // Reset routing for Stop. Tick1 calls it as soon as Stop finishes, and Reset0 calls it
            // if the sequence is reset while Stop is Running.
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
                ARFPStop(Behave.Runtime.BehaveResult.Success);
                activeID = -1;
                return;
            } 
        }      

        #endregion
        #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
        // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
        if(id == 9)
        {
            // Reset routing for Destroy, the last step. It runs when Destroy finishes, just before
            // the sequence completes.
            if (ARFDestroy != null)
            { 
                ARFDestroy(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return;
            } 

            if (ARFSDestroy != null)
            { 
                ARFSDestroy(sender);
                activeID = -1;
                return;
            } 

            if (ARFPDestroy != null)
            {
                ARFPDestroy(Behave.Runtime.BehaveResult.Success);
                activeID = -1;
                return;
            } 
        }      

        #endregion
        #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
        // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
        if(id == 10)
        {
            // Reset routing for NotifyDeath, the fourth step.
            if (ARFNotifyDeath != null)
            { 
                ARFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return;
            } 

            if (ARFSNotifyDeath != null)
            { 
                ARFSNotifyDeath(sender);
                activeID = -1;
                return;
            } 

            if (ARFPNotifyDeath != null)
            {
                ARFPNotifyDeath(Behave.Runtime.BehaveResult.Success);
                activeID = -1;
                return;
            } 
        }      

        #endregion
        #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
        // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
        if(id == 11)
        {
            // Reset routing for AdjustExperience, the fifth step.
            if (ARFAdjustExperience != null)
            { 
                ARFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return;
            } 

            if (ARFSAdjustExperience != null)
            { 
                ARFSAdjustExperience(sender);
                activeID = -1;
                return;
            } 

            if (ARFPAdjustExperience != null)
            {
                ARFPAdjustExperience(Behave.Runtime.BehaveResult.Success);
                activeID = -1;
                return;
            } 
        }      

        #endregion
        #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
        // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
        if(id == 12)
        {
            // Reset routing for DieEffect, the third step.
            if (ARFDieEffect != null)
            { 
                ARFDieEffect(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return;
            } 

            if (ARFSDieEffect != null)
            { 
                ARFSDieEffect(sender);
                activeID = -1;
                return;
            } 

            if (ARFPDieEffect != null)
            {
                ARFPDieEffect(Behave.Runtime.BehaveResult.Success);
                activeID = -1;
                return;
            } 
        }      

        #endregion

        // If no reset was called then pass it to the agent - user can override ResetAgent and call sender.ResetAgent instead of the agent to avoid this.
        agent.Reset(sender); 
        // Reached when no reset delegate exists for the id, including every id not listed above.
        // activeID is cleared after the agent returns.
        activeID = -1;
    }

    /// <summary>
    /// Sets the TickForward for the specified node
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        // For each known id the delegate is stored and, when non-null, the short init delegate for
        // that id is cleared, so TickAgent never sees both. Passing null removes only the
        // full-signature delegate and leaves any short one in place.
        switch(id)
        {
            #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
            // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
            case 1: 
                AIFStartAnimation = init; 
                if(init != null) 
                { 
                    AIFSStartAnimation = null; 
                } 

            break;

            #endregion
            #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
            // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
            case 3: 
                AIFWait = init; 
                if(init != null) 
                { 
                    AIFSWait = null; 
                } 

            break;

            #endregion
            #region Method: InitStopAction.TickStopAction.ResetStopAction
            // 4 (InitStopAction, TickStopAction, ResetStopAction) 
            case 4: 
                AIFStop = init; 
                if(init != null) 
                { 
                    AIFSStop = null; 
                } 

            break;

            #endregion
            #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
            // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
            case 9: 
                AIFDestroy = init; 
                if(init != null) 
                { 
                    AIFSDestroy = null; 
                } 

            break;

            #endregion
            #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
            // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
            case 10: 
                AIFNotifyDeath = init; 
                if(init != null) 
                { 
                    AIFSNotifyDeath = null; 
                } 

            break;

            #endregion
            #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
            // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
            case 11: 
                AIFAdjustExperience = init; 
                if(init != null) 
                { 
                    AIFSAdjustExperience = null; 
                } 

            break;

            #endregion
            #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
            // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
            case 12: 
                AIFDieEffect = init; 
                if(init != null) 
                { 
                    AIFSDieEffect = null; 
                } 

            break;

            #endregion
            // Ids other than 1, 3, 4, 9, 10, 11 and 12, such as 2 or 5 to 8, store nothing. The
            // log line includes what the library's IsAction and IsDecorator report for that id.
            default: Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Sets the TickForward for the specified node
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        // A non-null delegate clears the short and property tick delegates for the same id, so the
        // latest registration wins. For example, a TickForward stored after a TickForwardShort for
        // id 3 replaces it. Null clears only the full-signature field.
        switch(id)
        {
            #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
            // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
            case 1: 
                ATFStartAnimation = tick; 
                if(tick != null) 
                { 
                    ATFSStartAnimation = null; 
                    ATFPStartAnimation = null; 
                } 
                
            break;

            #endregion
            #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
            // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
            case 3: 
                ATFWait = tick; 
                if(tick != null) 
                { 
                    ATFSWait = null; 
                    ATFPWait = null; 
                } 
                
            break;

            #endregion
            #region Method: InitStopAction.TickStopAction.ResetStopAction
            // 4 (InitStopAction, TickStopAction, ResetStopAction) 
            case 4: 
                ATFStop = tick; 
                if(tick != null) 
                { 
                    ATFSStop = null; 
                    ATFPStop = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
            // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
            case 9: 
                ATFDestroy = tick; 
                if(tick != null) 
                { 
                    ATFSDestroy = null; 
                    ATFPDestroy = null; 
                } 
                
            break;

            #endregion
            #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
            // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
            case 10: 
                ATFNotifyDeath = tick; 
                if(tick != null) 
                { 
                    ATFSNotifyDeath = null; 
                    ATFPNotifyDeath = null; 
                } 
                
            break;

            #endregion
            #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
            // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
            case 11: 
                ATFAdjustExperience = tick; 
                if(tick != null) 
                { 
                    ATFSAdjustExperience = null; 
                    ATFPAdjustExperience = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
            // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
            case 12: 
                ATFDieEffect = tick; 
                if(tick != null) 
                { 
                    ATFSDieEffect = null; 
                    ATFPDieEffect = null; 
                } 
                
            break;

            #endregion
            // Unknown ids are logged and ignored, so the matching step keeps whatever tick
            // delegate it had before.
            default: Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Sets the ResetForward for the specified node
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        // Works like the tick setter: a non-null reset delegate clears the short and property
        // reset delegates for the id, keeping a single reset handler per step.
        switch(id)
        {
            #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
            // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
            case 1: 
                ARFStartAnimation = reset; 
                if(reset != null) 
                { 
                    ARFSStartAnimation = null; 
                    ARFPStartAnimation = null; 
                } 
                
            break;

            #endregion
            #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
            // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
            case 3: 
                ARFWait = reset; 
                if(reset != null) 
                { 
                    ARFSWait = null; 
                    ARFPWait = null; 
                } 
                
            break;

            #endregion
            #region Method: InitStopAction.TickStopAction.ResetStopAction
            // 4 (InitStopAction, TickStopAction, ResetStopAction) 
            case 4: 
                ARFStop = reset; 
                if(reset != null) 
                { 
                    ARFSStop = null; 
                    ARFPStop = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
            // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
            case 9: 
                ARFDestroy = reset; 
                if(reset != null) 
                { 
                    ARFSDestroy = null; 
                    ARFPDestroy = null; 
                } 
                
            break;

            #endregion
            #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
            // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
            case 10: 
                ARFNotifyDeath = reset; 
                if(reset != null) 
                { 
                    ARFSNotifyDeath = null; 
                    ARFPNotifyDeath = null; 
                } 
                
            break;

            #endregion
            #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
            // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
            case 11: 
                ARFAdjustExperience = reset; 
                if(reset != null) 
                { 
                    ARFSAdjustExperience = null; 
                    ARFPAdjustExperience = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
            // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
            case 12: 
                ARFDieEffect = reset; 
                if(reset != null) 
                { 
                    ARFSDieEffect = null; 
                    ARFPDieEffect = null; 
                } 
                
            break;

            #endregion
            // Unknown ids are logged; no reset delegate is stored.
            default: Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Sets the TickForward for the specified node
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        // The counterpart of the full-signature init setter: a non-null short delegate clears the
        // full one. Since TickAgent prefers the full one, this clearing is what lets a short init
        // handler run at all.
        switch(id)
        {
            #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
            // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
            case 1: 
                AIFSStartAnimation = init; 
                if(init != null) 
                { 
                    AIFStartAnimation = null; 
                } 

            break;

            #endregion
            #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
            // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
            case 3: 
                AIFSWait = init; 
                if(init != null) 
                { 
                    AIFWait = null; 
                } 

            break;

            #endregion
            #region Method: InitStopAction.TickStopAction.ResetStopAction
            // 4 (InitStopAction, TickStopAction, ResetStopAction) 
            case 4: 
                AIFSStop = init; 
                if(init != null) 
                { 
                    AIFStop = null; 
                } 

            break;

            #endregion
            #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
            // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
            case 9: 
                AIFSDestroy = init; 
                if(init != null) 
                { 
                    AIFDestroy = null; 
                } 

            break;

            #endregion
            #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
            // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
            case 10: 
                AIFSNotifyDeath = init; 
                if(init != null) 
                { 
                    AIFNotifyDeath = null; 
                } 

            break;

            #endregion
            #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
            // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
            case 11: 
                AIFSAdjustExperience = init; 
                if(init != null) 
                { 
                    AIFAdjustExperience = null; 
                } 

            break;

            #endregion
            #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
            // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
            case 12: 
                AIFSDieEffect = init; 
                if(init != null) 
                { 
                    AIFDieEffect = null; 
                } 

            break;

            #endregion
            // Unknown ids are logged and ignored.
            default: Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Sets the TickForward for the specified node
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        // A non-null short tick delegate clears the full and property forms for the id. Null
        // clears only the short field.
        switch(id)
        {
            #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
            // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
            case 1: 
                ATFSStartAnimation = tick; 
                if(tick != null) 
                { 
                    ATFStartAnimation = null; 
                    ATFPStartAnimation = null; 
                } 
                
            break;

            #endregion
            #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
            // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
            case 3: 
                ATFSWait = tick; 
                if(tick != null) 
                { 
                    ATFWait = null; 
                    ATFPWait = null; 
                } 
                
            break;

            #endregion
            #region Method: InitStopAction.TickStopAction.ResetStopAction
            // 4 (InitStopAction, TickStopAction, ResetStopAction) 
            case 4: 
                ATFSStop = tick; 
                if(tick != null) 
                { 
                    ATFStop = null; 
                    ATFPStop = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
            // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
            case 9: 
                ATFSDestroy = tick; 
                if(tick != null) 
                { 
                    ATFDestroy = null; 
                    ATFPDestroy = null; 
                } 
                
            break;

            #endregion
            #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
            // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
            case 10: 
                ATFSNotifyDeath = tick; 
                if(tick != null) 
                { 
                    ATFNotifyDeath = null; 
                    ATFPNotifyDeath = null; 
                } 
                
            break;

            #endregion
            #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
            // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
            case 11: 
                ATFSAdjustExperience = tick; 
                if(tick != null) 
                { 
                    ATFAdjustExperience = null; 
                    ATFPAdjustExperience = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
            // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
            case 12: 
                ATFSDieEffect = tick; 
                if(tick != null) 
                { 
                    ATFDieEffect = null; 
                    ATFPDieEffect = null; 
                } 
                
            break;

            #endregion
            // Unknown ids are logged and ignored.
            default: Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Sets the ResetForward for the specified node
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        // A non-null short reset delegate clears the full and property reset forms for the id.
        switch(id)
        {
            #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
            // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
            case 1: 
                ARFSStartAnimation = reset; 
                if(reset != null) 
                { 
                    ARFStartAnimation = null; 
                    ARFPStartAnimation = null; 
                } 
                
            break;

            #endregion
            #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
            // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
            case 3: 
                ARFSWait = reset; 
                if(reset != null) 
                { 
                    ARFWait = null; 
                    ARFPWait = null; 
                } 
                
            break;

            #endregion
            #region Method: InitStopAction.TickStopAction.ResetStopAction
            // 4 (InitStopAction, TickStopAction, ResetStopAction) 
            case 4: 
                ARFSStop = reset; 
                if(reset != null) 
                { 
                    ARFStop = null; 
                    ARFPStop = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
            // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
            case 9: 
                ARFSDestroy = reset; 
                if(reset != null) 
                { 
                    ARFDestroy = null; 
                    ARFPDestroy = null; 
                } 
                
            break;

            #endregion
            #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
            // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
            case 10: 
                ARFSNotifyDeath = reset; 
                if(reset != null) 
                { 
                    ARFNotifyDeath = null; 
                    ARFPNotifyDeath = null; 
                } 
                
            break;

            #endregion
            #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
            // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
            case 11: 
                ARFSAdjustExperience = reset; 
                if(reset != null) 
                { 
                    ARFAdjustExperience = null; 
                    ARFPAdjustExperience = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
            // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
            case 12: 
                ARFSDieEffect = reset; 
                if(reset != null) 
                { 
                    ARFDieEffect = null; 
                    ARFPDieEffect = null; 
                } 
                
            break;

            #endregion
            // Unknown ids are logged and ignored.
            default: Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Sets the TickForward for the specified node
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        // A non-null property getter delegate becomes the only tick handler for the id. TickAgent
        // calls it with no arguments and returns its value.
        switch(id)
        {
            #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
            // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
            case 1: 
                ATFPStartAnimation = tick; 
                if(tick != null) 
                { 
                    ATFStartAnimation = null; 
                    ATFSStartAnimation = null; 
                } 
                
            break;

            #endregion
            #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
            // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
            case 3: 
                ATFPWait = tick; 
                if(tick != null) 
                { 
                    ATFWait = null; 
                    ATFSWait = null; 
                } 
                
            break;

            #endregion
            #region Method: InitStopAction.TickStopAction.ResetStopAction
            // 4 (InitStopAction, TickStopAction, ResetStopAction) 
            case 4: 
                ATFPStop = tick; 
                if(tick != null) 
                { 
                    ATFStop = null; 
                    ATFSStop = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
            // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
            case 9: 
                ATFPDestroy = tick; 
                if(tick != null) 
                { 
                    ATFDestroy = null; 
                    ATFSDestroy = null; 
                } 
                
            break;

            #endregion
            #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
            // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
            case 10: 
                ATFPNotifyDeath = tick; 
                if(tick != null) 
                { 
                    ATFNotifyDeath = null; 
                    ATFSNotifyDeath = null; 
                } 
                
            break;

            #endregion
            #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
            // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
            case 11: 
                ATFPAdjustExperience = tick; 
                if(tick != null) 
                { 
                    ATFAdjustExperience = null; 
                    ATFSAdjustExperience = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
            // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
            case 12: 
                ATFPDieEffect = tick; 
                if(tick != null) 
                { 
                    ATFDieEffect = null; 
                    ATFSDieEffect = null; 
                } 
                
            break;

            #endregion
            // Unknown ids are logged and ignored.
            default: Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Sets the ResetForward for the specified node
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        // A non-null property setter delegate becomes the only reset handler for the id.
        // ResetAgent calls it with Success.
        switch(id)
        {
            #region Method: InitStartAnimationAction.TickStartAnimationAction.ResetStartAnimationAction
            // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
            case 1: 
                ARFPStartAnimation = reset; 
                if(reset != null) 
                { 
                    ARFStartAnimation = null; 
                    ARFSStartAnimation = null; 
                } 
                
            break;

            #endregion
            #region Method: InitWaitAction.TickWaitAction.ResetWaitAction
            // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
            case 3: 
                ARFPWait = reset; 
                if(reset != null) 
                { 
                    ARFWait = null; 
                    ARFSWait = null; 
                } 
                
            break;

            #endregion
            #region Method: InitStopAction.TickStopAction.ResetStopAction
            // 4 (InitStopAction, TickStopAction, ResetStopAction) 
            case 4: 
                ARFPStop = reset; 
                if(reset != null) 
                { 
                    ARFStop = null; 
                    ARFSStop = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDestroyAction.TickDestroyAction.ResetDestroyAction
            // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
            case 9: 
                ARFPDestroy = reset; 
                if(reset != null) 
                { 
                    ARFDestroy = null; 
                    ARFSDestroy = null; 
                } 
                
            break;

            #endregion
            #region Method: InitNotifyDeathAction.TickNotifyDeathAction.ResetNotifyDeathAction
            // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
            case 10: 
                ARFPNotifyDeath = reset; 
                if(reset != null) 
                { 
                    ARFNotifyDeath = null; 
                    ARFSNotifyDeath = null; 
                } 
                
            break;

            #endregion
            #region Method: InitAdjustExperienceAction.TickAdjustExperienceAction.ResetAdjustExperienceAction
            // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
            case 11: 
                ARFPAdjustExperience = reset; 
                if(reset != null) 
                { 
                    ARFAdjustExperience = null; 
                    ARFSAdjustExperience = null; 
                } 
                
            break;

            #endregion
            #region Method: InitDieEffectAction.TickDieEffectAction.ResetDieEffectAction
            // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
            case 12: 
                ARFPDieEffect = reset; 
                if(reset != null) 
                { 
                    ARFDieEffect = null; 
                    ARFSDieEffect = null; 
                } 
                
            break;

            #endregion
            // Unknown ids are logged and ignored.
            default: Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Reflects event forwards for a specified object. 
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target is ignored, and every existing forward is left in place.
        if(target != null)
        {
            // Lookups use the runtime type of the target, so public instance members declared on
            // that type or inherited by it are found.
            System.Type targetType = target.GetType();
            // These locals are reused by every per-action block below: reflectedMethod holds the
            // init handler, reflectedMethodSecondary the tick handler and
            // reflectedMethodSecondary2 the reset handler. Each block assigns all three afresh at
            // its start.
            System.Reflection.MethodInfo reflectedMethod = null;
            System.Reflection.MethodInfo reflectedMethodSecondary = null;
            System.Reflection.MethodInfo reflectedMethodSecondary2 = null;
            System.Reflection.PropertyInfo reflectedPropertyInfo = null;
            // isShort, isShort2 and isShort3 mark that the init, tick or reset handler was found
            // with the one-parameter (Tree) signature. isProp2 marks a tick handler taken from a
            // property getter, and isProp a reset handler taken from its setter. They are set only
            // on fallback paths, so each block clears them before the next one starts.
            bool isShort = false;
            bool isShort2 = false;
            bool isShort3 = false;
            bool isProp = false;
            bool isProp2 = false;

            #region Method: InitStartAnimationAction-TickStartAnimationAction-ResetStartAnimationAction
            // 1 (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction) 
            {
                // Cache reflection setup
                // Setup reflection for: AIFStartAnimation
                reflectedMethod = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                // A method with the five-parameter signature but a return type other than
                // BehaveResult is discarded, which lets the one-parameter lookup below try the
                // same name.
                if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethod = null; 
                }

                // Setup reflection for: ATFStartAnimation
                reflectedMethodSecondary = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                // The tick handler needs the same five parameters and a BehaveResult return, like
                // the init handler.
                if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethodSecondary = null; 
                }

                // Setup reflection for: ARFStartAnimation
                reflectedMethodSecondary2 = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                // Reset handlers must return void. A five-parameter ResetStartAnimationAction that
                // returns a value is dropped here.
                if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                {
                    reflectedMethodSecondary2 = null; 
                }

                // Setup reflection for: AIFSStartAnimation
                if(reflectedMethod == null)
                {
                    // The one-parameter form is tried only when the long form was not found, so a
                    // type that declares both overloads is bound to the long one.
                    reflectedMethod = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethod = null; 
                    }

                    // Records which delegate type to build later. It stays false when neither form
                    // exists, and then no init forward is registered.
                    isShort = reflectedMethod != null;
                }

                // Setup reflection for: ATFSStartAnimation
                if(reflectedMethodSecondary == null)
                {
                    // The one-parameter tick overload is tried only when no five-parameter
                    // TickStartAnimationAction matched.
                    reflectedMethodSecondary = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethodSecondary = null; 
                    }

                    // isShort2 being true means the tick handler will be wrapped as a
                    // TickForwardShort.
                    isShort2 = reflectedMethodSecondary != null;
                }

                // Setup reflection for: ARFSStartAnimation
                if(reflectedMethodSecondary2 == null)
                {
                    // The one-parameter reset overload must also return void to be kept.
                    reflectedMethodSecondary2 = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                    {
                        reflectedMethodSecondary2 = null; 
                    }

                    // isShort3 being true means the reset handler will be wrapped as a
                    // ResetForwardShort.
                    isShort3 = reflectedMethodSecondary2 != null;
                }

                // Setup reflection for: AIFPStartAnimation
                reflectedPropertyInfo = targetType.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
                // The property is named without the Init/Tick/Reset prefix, and it must be of type
                // BehaveResult with no index parameters. It only fills gaps: its getter serves as
                // the tick handler when no Tick method was found, and its setter as the reset
                // handler when no Reset method was found. There is no property form for init.
                if(reflectedPropertyInfo != null)
                {
                    // Setup reflection for: ATFPStartAnimation
                    if(reflectedMethodSecondary == null)
                    {
                        // Example: an agent with a public StartAnimationAction property and no
                        // TickStartAnimationAction method is ticked by reading that property.
                        reflectedMethodSecondary = reflectedPropertyInfo.GetGetMethod();
                        // GetGetMethod returns null for a property without a public getter; the
                        // null check below then skips binding, so this flag has no effect on its
                        // own.
                        isProp2 = true;
                    }
                    // Setup reflection for: ARFPStartAnimation
                    if(reflectedMethodSecondary2 == null)
                    {
                        reflectedMethodSecondary2 = reflectedPropertyInfo.GetSetMethod();
                        // A property without a public setter leaves reflectedMethodSecondary2
                        // null, so no reset forward is bound and resets for id 1 fall back to
                        // agent.Reset.
                        isProp = true;
                    }
                }

                // Setup forwards 
                if(reflectedMethod != null)
                {
                    // Registration goes through the public setters, so their clearing of sibling
                    // delegates applies. When a handler was not found no setter is called, so
                    // forwards registered earlier for this id survive.
                    if (isShort)
                    {
                        SetInitForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethod));
                    }
                    else
                    {
                        SetInitForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethod));
                    }
                } 
                if(reflectedMethodSecondary != null)
                { 
                    // The property check comes first, because a getter is only picked up when no
                    // Tick method of either shape exists.
                    if(isProp2)
                    {
                        SetTickForward(1, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reflectedMethodSecondary));
                    }
                    else
                    {
                        if (isShort2)
                        {
                            SetTickForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethodSecondary));
                        }
                        else
                        {
                            SetTickForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethodSecondary));
                        }
                    }
                } 
                if(reflectedMethodSecondary2 != null)
                { 
                    // isProp means the setter was picked up only because no
                    // ResetStartAnimationAction method of either shape exists.
                    if(isProp)
                    {
                        SetResetForward(1, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reflectedMethodSecondary2));
                    }
                    else
                    {
                        if (isShort3)
                        {
                            SetResetForward(1, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reflectedMethodSecondary2));
                        }
                        else
                        {
                            SetResetForward(1, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reflectedMethodSecondary2));
                        }
                    }
                }

                // Reset reflection vars
                isShort = false;
                // Without this clearing, a true isShort left from this block would make the next
                // block bind a five-parameter Init method as a TickForwardShort, because isShort
                // is assigned only when the long lookup fails.
                isShort2 = false;
                isShort3 = false;
                isProp = false;
                isProp2 = false;
            }
            #endregion
            #region Method: InitWaitAction-TickWaitAction-ResetWaitAction
            // 3 (InitWaitAction, TickWaitAction, ResetWaitAction) 
            {
                // Cache reflection setup
                // Setup reflection for: AIFWait
                reflectedMethod = targetType.GetMethod("InitWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                // Same lookup order as for StartAnimation, here for InitWaitAction, TickWaitAction
                // and ResetWaitAction and then the WaitAction property, all registered under id 3.
                if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethod = null; 
                }

                // Setup reflection for: ATFWait
                reflectedMethodSecondary = targetType.GetMethod("TickWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethodSecondary = null; 
                }

                // Setup reflection for: ARFWait
                reflectedMethodSecondary2 = targetType.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                {
                    reflectedMethodSecondary2 = null; 
                }

                // Setup reflection for: AIFSWait
                if(reflectedMethod == null)
                {
                    // Falls back to InitWaitAction(Tree) only when the five-parameter overload is
                    // missing or does not return BehaveResult.
                    reflectedMethod = targetType.GetMethod("InitWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethod = null; 
                    }

                    isShort = reflectedMethod != null;
                }

                // Setup reflection for: ATFSWait
                if(reflectedMethodSecondary == null)
                {
                    reflectedMethodSecondary = targetType.GetMethod("TickWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethodSecondary = null; 
                    }

                    isShort2 = reflectedMethodSecondary != null;
                }

                // Setup reflection for: ARFSWait
                if(reflectedMethodSecondary2 == null)
                {
                    reflectedMethodSecondary2 = targetType.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                    {
                        reflectedMethodSecondary2 = null; 
                    }

                    isShort3 = reflectedMethodSecondary2 != null;
                }

                // Setup reflection for: AIFPWait
                reflectedPropertyInfo = targetType.GetProperty("WaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
                // Example: an agent with a WaitAction property and a TickWaitAction method uses
                // the method for ticking; the property's setter is bound for reset only if no
                // ResetWaitAction method exists.
                if(reflectedPropertyInfo != null)
                {
                    // Setup reflection for: ATFPWait
                    if(reflectedMethodSecondary == null)
                    {
                        reflectedMethodSecondary = reflectedPropertyInfo.GetGetMethod();
                        isProp2 = true;
                    }
                    // Setup reflection for: ARFPWait
                    if(reflectedMethodSecondary2 == null)
                    {
                        reflectedMethodSecondary2 = reflectedPropertyInfo.GetSetMethod();
                        isProp = true;
                    }
                }

                // Setup forwards 
                if(reflectedMethod != null)
                {
                    // Id 3 is the Wait step, so this binds the handler that TickAgent calls on
                    // Wait's first tick.
                    if (isShort)
                    {
                        SetInitForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethod));
                    }
                    else
                    {
                        SetInitForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethod));
                    }
                } 
                if(reflectedMethodSecondary != null)
                { 
                    if(isProp2)
                    {
                        SetTickForward(3, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reflectedMethodSecondary));
                    }
                    else
                    {
                        if (isShort2)
                        {
                            SetTickForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethodSecondary));
                        }
                        else
                        {
                            SetTickForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethodSecondary));
                        }
                    }
                } 
                if(reflectedMethodSecondary2 != null)
                { 
                    if(isProp)
                    {
                        SetResetForward(3, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reflectedMethodSecondary2));
                    }
                    else
                    {
                        if (isShort3)
                        {
                            SetResetForward(3, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reflectedMethodSecondary2));
                        }
                        else
                        {
                            SetResetForward(3, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reflectedMethodSecondary2));
                        }
                    }
                }

                // Reset reflection vars
                isShort = false;
                // The flags are cleared before the Stop block so values found for Wait cannot
                // change the delegate types chosen for Stop.
                isShort2 = false;
                isShort3 = false;
                isProp = false;
                isProp2 = false;
            }
            #endregion
            #region Method: InitStopAction-TickStopAction-ResetStopAction
            // 4 (InitStopAction, TickStopAction, ResetStopAction) 
            {
                // Cache reflection setup
                // Setup reflection for: AIFStop
                reflectedMethod = targetType.GetMethod("InitStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                // The Stop step's members (InitStopAction, TickStopAction, ResetStopAction and the
                // StopAction property) are resolved the same way and registered under id 4.
                if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethod = null; 
                }

                // Setup reflection for: ATFStop
                reflectedMethodSecondary = targetType.GetMethod("TickStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethodSecondary = null; 
                }

                // Setup reflection for: ARFStop
                reflectedMethodSecondary2 = targetType.GetMethod("ResetStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                {
                    reflectedMethodSecondary2 = null; 
                }

                // Setup reflection for: AIFSStop
                if(reflectedMethod == null)
                {
                    reflectedMethod = targetType.GetMethod("InitStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethod = null; 
                    }

                    isShort = reflectedMethod != null;
                }

                // Setup reflection for: ATFSStop
                if(reflectedMethodSecondary == null)
                {
                    reflectedMethodSecondary = targetType.GetMethod("TickStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethodSecondary = null; 
                    }

                    isShort2 = reflectedMethodSecondary != null;
                }

                // Setup reflection for: ARFSStop
                if(reflectedMethodSecondary2 == null)
                {
                    reflectedMethodSecondary2 = targetType.GetMethod("ResetStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                    {
                        reflectedMethodSecondary2 = null; 
                    }

                    isShort3 = reflectedMethodSecondary2 != null;
                }

                // Setup reflection for: AIFPStop
                reflectedPropertyInfo = targetType.GetProperty("StopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
                // The StopAction property fills only the tick or reset roles that no method
                // filled.
                if(reflectedPropertyInfo != null)
                {
                    // Setup reflection for: ATFPStop
                    if(reflectedMethodSecondary == null)
                    {
                        reflectedMethodSecondary = reflectedPropertyInfo.GetGetMethod();
                        isProp2 = true;
                    }
                    // Setup reflection for: ARFPStop
                    if(reflectedMethodSecondary2 == null)
                    {
                        reflectedMethodSecondary2 = reflectedPropertyInfo.GetSetMethod();
                        isProp = true;
                    }
                }

                // Setup forwards 
                if(reflectedMethod != null)
                {
                    // Binds Stop's init handler, which runs on the first tick of the sequence's
                    // first step.
                    if (isShort)
                    {
                        SetInitForward(4, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethod));
                    }
                    else
                    {
                        SetInitForward(4, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethod));
                    }
                } 
                if(reflectedMethodSecondary != null)
                { 
                    if(isProp2)
                    {
                        SetTickForward(4, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reflectedMethodSecondary));
                    }
                    else
                    {
                        if (isShort2)
                        {
                            SetTickForward(4, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethodSecondary));
                        }
                        else
                        {
                            SetTickForward(4, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethodSecondary));
                        }
                    }
                } 
                if(reflectedMethodSecondary2 != null)
                { 
                    if(isProp)
                    {
                        SetResetForward(4, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reflectedMethodSecondary2));
                    }
                    else
                    {
                        if (isShort3)
                        {
                            SetResetForward(4, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reflectedMethodSecondary2));
                        }
                        else
                        {
                            SetResetForward(4, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reflectedMethodSecondary2));
                        }
                    }
                }

                // Reset reflection vars
                isShort = false;
                // The flags are cleared before the Destroy block so Stop's fallback results do not
                // carry over.
                isShort2 = false;
                isShort3 = false;
                isProp = false;
                isProp2 = false;
            }
            #endregion
            #region Method: InitDestroyAction-TickDestroyAction-ResetDestroyAction
            // 9 (InitDestroyAction, TickDestroyAction, ResetDestroyAction) 
            {
                // Cache reflection setup
                // Setup reflection for: AIFDestroy
                reflectedMethod = targetType.GetMethod("InitDestroyAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                // The Destroy step's members are resolved the same way and registered under id 9.
                if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethod = null; 
                }

                // Setup reflection for: ATFDestroy
                reflectedMethodSecondary = targetType.GetMethod("TickDestroyAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethodSecondary = null; 
                }

                // Setup reflection for: ARFDestroy
                reflectedMethodSecondary2 = targetType.GetMethod("ResetDestroyAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                {
                    reflectedMethodSecondary2 = null; 
                }

                // Setup reflection for: AIFSDestroy
                if(reflectedMethod == null)
                {
                    reflectedMethod = targetType.GetMethod("InitDestroyAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethod = null; 
                    }

                    isShort = reflectedMethod != null;
                }

                // Setup reflection for: ATFSDestroy
                if(reflectedMethodSecondary == null)
                {
                    reflectedMethodSecondary = targetType.GetMethod("TickDestroyAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethodSecondary = null; 
                    }

                    isShort2 = reflectedMethodSecondary != null;
                }

                // Setup reflection for: ARFSDestroy
                if(reflectedMethodSecondary2 == null)
                {
                    reflectedMethodSecondary2 = targetType.GetMethod("ResetDestroyAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                    {
                        reflectedMethodSecondary2 = null; 
                    }

                    isShort3 = reflectedMethodSecondary2 != null;
                }

                // Setup reflection for: AIFPDestroy
                reflectedPropertyInfo = targetType.GetProperty("DestroyAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
                // The DestroyAction property supplies a getter for ticking and a setter for reset
                // only where no Destroy method was found.
                if(reflectedPropertyInfo != null)
                {
                    // Setup reflection for: ATFPDestroy
                    if(reflectedMethodSecondary == null)
                    {
                        reflectedMethodSecondary = reflectedPropertyInfo.GetGetMethod();
                        isProp2 = true;
                    }
                    // Setup reflection for: ARFPDestroy
                    if(reflectedMethodSecondary2 == null)
                    {
                        reflectedMethodSecondary2 = reflectedPropertyInfo.GetSetMethod();
                        isProp = true;
                    }
                }

                // Setup forwards 
                if(reflectedMethod != null)
                {
                    // Binds Destroy's init handler, which runs on the first tick of the last step.
                    if (isShort)
                    {
                        SetInitForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethod));
                    }
                    else
                    {
                        SetInitForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethod));
                    }
                } 
                if(reflectedMethodSecondary != null)
                { 
                    if(isProp2)
                    {
                        SetTickForward(9, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reflectedMethodSecondary));
                    }
                    else
                    {
                        if (isShort2)
                        {
                            SetTickForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethodSecondary));
                        }
                        else
                        {
                            SetTickForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethodSecondary));
                        }
                    }
                } 
                if(reflectedMethodSecondary2 != null)
                { 
                    if(isProp)
                    {
                        SetResetForward(9, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reflectedMethodSecondary2));
                    }
                    else
                    {
                        if (isShort3)
                        {
                            SetResetForward(9, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reflectedMethodSecondary2));
                        }
                        else
                        {
                            SetResetForward(9, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reflectedMethodSecondary2));
                        }
                    }
                }

                // Reset reflection vars
                isShort = false;
                // The flags are cleared before the NotifyDeath block.
                isShort2 = false;
                isShort3 = false;
                isProp = false;
                isProp2 = false;
            }
            #endregion
            #region Method: InitNotifyDeathAction-TickNotifyDeathAction-ResetNotifyDeathAction
            // 10 (InitNotifyDeathAction, TickNotifyDeathAction, ResetNotifyDeathAction) 
            {
                // Cache reflection setup
                // Setup reflection for: AIFNotifyDeath
                reflectedMethod = targetType.GetMethod("InitNotifyDeathAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                // The NotifyDeath step's members are resolved the same way and registered under id
                // 10.
                if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethod = null; 
                }

                // Setup reflection for: ATFNotifyDeath
                reflectedMethodSecondary = targetType.GetMethod("TickNotifyDeathAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethodSecondary = null; 
                }

                // Setup reflection for: ARFNotifyDeath
                reflectedMethodSecondary2 = targetType.GetMethod("ResetNotifyDeathAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                {
                    reflectedMethodSecondary2 = null; 
                }

                // Setup reflection for: AIFSNotifyDeath
                if(reflectedMethod == null)
                {
                    reflectedMethod = targetType.GetMethod("InitNotifyDeathAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethod = null; 
                    }

                    isShort = reflectedMethod != null;
                }

                // Setup reflection for: ATFSNotifyDeath
                if(reflectedMethodSecondary == null)
                {
                    reflectedMethodSecondary = targetType.GetMethod("TickNotifyDeathAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethodSecondary = null; 
                    }

                    isShort2 = reflectedMethodSecondary != null;
                }

                // Setup reflection for: ARFSNotifyDeath
                if(reflectedMethodSecondary2 == null)
                {
                    reflectedMethodSecondary2 = targetType.GetMethod("ResetNotifyDeathAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                    {
                        reflectedMethodSecondary2 = null; 
                    }

                    isShort3 = reflectedMethodSecondary2 != null;
                }

                // Setup reflection for: AIFPNotifyDeath
                reflectedPropertyInfo = targetType.GetProperty("NotifyDeathAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
                // The NotifyDeathAction property is consulted last and only fills unfilled roles.
                if(reflectedPropertyInfo != null)
                {
                    // Setup reflection for: ATFPNotifyDeath
                    if(reflectedMethodSecondary == null)
                    {
                        reflectedMethodSecondary = reflectedPropertyInfo.GetGetMethod();
                        isProp2 = true;
                    }
                    // Setup reflection for: ARFPNotifyDeath
                    if(reflectedMethodSecondary2 == null)
                    {
                        reflectedMethodSecondary2 = reflectedPropertyInfo.GetSetMethod();
                        isProp = true;
                    }
                }

                // Setup forwards 
                if(reflectedMethod != null)
                {
                    if (isShort)
                    {
                        SetInitForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethod));
                    }
                    else
                    {
                        SetInitForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethod));
                    }
                } 
                if(reflectedMethodSecondary != null)
                { 
                    if(isProp2)
                    {
                        SetTickForward(10, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reflectedMethodSecondary));
                    }
                    else
                    {
                        if (isShort2)
                        {
                            SetTickForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethodSecondary));
                        }
                        else
                        {
                            SetTickForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethodSecondary));
                        }
                    }
                } 
                if(reflectedMethodSecondary2 != null)
                { 
                    if(isProp)
                    {
                        SetResetForward(10, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reflectedMethodSecondary2));
                    }
                    else
                    {
                        if (isShort3)
                        {
                            SetResetForward(10, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reflectedMethodSecondary2));
                        }
                        else
                        {
                            SetResetForward(10, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reflectedMethodSecondary2));
                        }
                    }
                }

                // Reset reflection vars
                isShort = false;
                // The flags are cleared before the AdjustExperience block.
                isShort2 = false;
                isShort3 = false;
                isProp = false;
                isProp2 = false;
            }
            #endregion
            #region Method: InitAdjustExperienceAction-TickAdjustExperienceAction-ResetAdjustExperienceAction
            // 11 (InitAdjustExperienceAction, TickAdjustExperienceAction, ResetAdjustExperienceAction) 
            {
                // Cache reflection setup
                // Setup reflection for: AIFAdjustExperience
                reflectedMethod = targetType.GetMethod("InitAdjustExperienceAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                // The AdjustExperience step's members are resolved the same way and registered
                // under id 11.
                if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethod = null; 
                }

                // Setup reflection for: ATFAdjustExperience
                reflectedMethodSecondary = targetType.GetMethod("TickAdjustExperienceAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethodSecondary = null; 
                }

                // Setup reflection for: ARFAdjustExperience
                reflectedMethodSecondary2 = targetType.GetMethod("ResetAdjustExperienceAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                {
                    reflectedMethodSecondary2 = null; 
                }

                // Setup reflection for: AIFSAdjustExperience
                if(reflectedMethod == null)
                {
                    reflectedMethod = targetType.GetMethod("InitAdjustExperienceAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethod = null; 
                    }

                    isShort = reflectedMethod != null;
                }

                // Setup reflection for: ATFSAdjustExperience
                if(reflectedMethodSecondary == null)
                {
                    reflectedMethodSecondary = targetType.GetMethod("TickAdjustExperienceAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethodSecondary = null; 
                    }

                    isShort2 = reflectedMethodSecondary != null;
                }

                // Setup reflection for: ARFSAdjustExperience
                if(reflectedMethodSecondary2 == null)
                {
                    reflectedMethodSecondary2 = targetType.GetMethod("ResetAdjustExperienceAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                    {
                        reflectedMethodSecondary2 = null; 
                    }

                    isShort3 = reflectedMethodSecondary2 != null;
                }

                // Setup reflection for: AIFPAdjustExperience
                reflectedPropertyInfo = targetType.GetProperty("AdjustExperienceAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
                // The AdjustExperienceAction property is consulted last and only fills unfilled
                // roles.
                if(reflectedPropertyInfo != null)
                {
                    // Setup reflection for: ATFPAdjustExperience
                    if(reflectedMethodSecondary == null)
                    {
                        reflectedMethodSecondary = reflectedPropertyInfo.GetGetMethod();
                        isProp2 = true;
                    }
                    // Setup reflection for: ARFPAdjustExperience
                    if(reflectedMethodSecondary2 == null)
                    {
                        reflectedMethodSecondary2 = reflectedPropertyInfo.GetSetMethod();
                        isProp = true;
                    }
                }

                // Setup forwards 
                if(reflectedMethod != null)
                {
                    if (isShort)
                    {
                        SetInitForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethod));
                    }
                    else
                    {
                        SetInitForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethod));
                    }
                } 
                if(reflectedMethodSecondary != null)
                { 
                    if(isProp2)
                    {
                        SetTickForward(11, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reflectedMethodSecondary));
                    }
                    else
                    {
                        if (isShort2)
                        {
                            SetTickForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethodSecondary));
                        }
                        else
                        {
                            SetTickForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethodSecondary));
                        }
                    }
                } 
                if(reflectedMethodSecondary2 != null)
                { 
                    if(isProp)
                    {
                        SetResetForward(11, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reflectedMethodSecondary2));
                    }
                    else
                    {
                        if (isShort3)
                        {
                            SetResetForward(11, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reflectedMethodSecondary2));
                        }
                        else
                        {
                            SetResetForward(11, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reflectedMethodSecondary2));
                        }
                    }
                }

                // Reset reflection vars
                isShort = false;
                // The flags are cleared before the DieEffect block.
                isShort2 = false;
                isShort3 = false;
                isProp = false;
                isProp2 = false;
            }
            #endregion
            #region Method: InitDieEffectAction-TickDieEffectAction-ResetDieEffectAction
            // 12 (InitDieEffectAction, TickDieEffectAction, ResetDieEffectAction) 
            {
                // Cache reflection setup
                // Setup reflection for: AIFDieEffect
                reflectedMethod = targetType.GetMethod("InitDieEffectAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                // The DieEffect step's members are resolved the same way and registered under id
                // 12. This is the last block, so its flags are not used afterwards.
                if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethod = null; 
                }

                // Setup reflection for: ATFDieEffect
                reflectedMethodSecondary = targetType.GetMethod("TickDieEffectAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    reflectedMethodSecondary = null; 
                }

                // Setup reflection for: ARFDieEffect
                reflectedMethodSecondary2 = targetType.GetMethod("ResetDieEffectAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
                if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                {
                    reflectedMethodSecondary2 = null; 
                }

                // Setup reflection for: AIFSDieEffect
                if(reflectedMethod == null)
                {
                    reflectedMethod = targetType.GetMethod("InitDieEffectAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethod == null || reflectedMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethod = null; 
                    }

                    isShort = reflectedMethod != null;
                }

                // Setup reflection for: ATFSDieEffect
                if(reflectedMethodSecondary == null)
                {
                    reflectedMethodSecondary = targetType.GetMethod("TickDieEffectAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary == null || reflectedMethodSecondary.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    {
                        reflectedMethodSecondary = null; 
                    }

                    isShort2 = reflectedMethodSecondary != null;
                }

                // Setup reflection for: ARFSDieEffect
                if(reflectedMethodSecondary2 == null)
                {
                    reflectedMethodSecondary2 = targetType.GetMethod("ResetDieEffectAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                    if (reflectedMethodSecondary2 == null || reflectedMethodSecondary2.ReturnType != typeof(void))
                    {
                        reflectedMethodSecondary2 = null; 
                    }

                    isShort3 = reflectedMethodSecondary2 != null;
                }

                // Setup reflection for: AIFPDieEffect
                reflectedPropertyInfo = targetType.GetProperty("DieEffectAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
                // The DieEffectAction property is consulted last and only fills unfilled roles.
                if(reflectedPropertyInfo != null)
                {
                    // Setup reflection for: ATFPDieEffect
                    if(reflectedMethodSecondary == null)
                    {
                        reflectedMethodSecondary = reflectedPropertyInfo.GetGetMethod();
                        isProp2 = true;
                    }
                    // Setup reflection for: ARFPDieEffect
                    if(reflectedMethodSecondary2 == null)
                    {
                        reflectedMethodSecondary2 = reflectedPropertyInfo.GetSetMethod();
                        isProp = true;
                    }
                }

                // Setup forwards 
                if(reflectedMethod != null)
                {
                    if (isShort)
                    {
                        SetInitForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethod));
                    }
                    else
                    {
                        SetInitForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethod));
                    }
                } 
                if(reflectedMethodSecondary != null)
                { 
                    if(isProp2)
                    {
                        SetTickForward(12, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reflectedMethodSecondary));
                    }
                    else
                    {
                        if (isShort2)
                        {
                            SetTickForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reflectedMethodSecondary));
                        }
                        else
                        {
                            SetTickForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reflectedMethodSecondary));
                        }
                    }
                } 
                if(reflectedMethodSecondary2 != null)
                { 
                    if(isProp)
                    {
                        SetResetForward(12, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reflectedMethodSecondary2));
                    }
                    else
                    {
                        if (isShort3)
                        {
                            SetResetForward(12, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reflectedMethodSecondary2));
                        }
                        else
                        {
                            SetResetForward(12, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reflectedMethodSecondary2));
                        }
                    }
                }
            }
            #endregion
        }
    }

    /// <summary>
    /// Resets all forwards
    /// </summary>
    public override void ResetForwards()
    {
        // Clears every delegate for all seven actions. Afterwards TickAgent and ResetAgent hand
        // every step to agent.Tick and agent.Reset until ReflectForwards or the setters bind
        // handlers again. The sequence position and step flags are not touched.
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

    // -------------------------------
    // Tick / Reset Methods
    // -------------------------------

    /// <summary>
    /// Context: TigerDeath Composite - Sequence
    /// </summary>
    Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Marks the sequence as active so Reset0 does its work. It is set on every call, including
        // the fast-track recursive one.
        rst0 = true;

        // Child Nodes
        Behave.Runtime.BehaveResult result = 0;

        // idx0 picks the single child to tick in this call. The child is one of Tick1 to Tick7,
        // each wrapping one action id.
        switch (idx0)
        {
            #region Context: TigerDeath Sequence
            case 0: result = Tick1(agent, sender, data); break; // Method: Stop - IDAction(ActionStatus) Priority: 0 
            case 1: result = Tick2(agent, sender, data); break; // Method: StartAnimation - IDAction(Animation) Priority: 1 
            case 2: result = Tick3(agent, sender, data); break; // Method: DieEffect - IDAction(ActionStatus) Priority: 2 
            case 3: result = Tick4(agent, sender, data); break; // Method: NotifyDeath - IDAction(ActionStatus) Priority: 3 
            case 4: result = Tick5(agent, sender, data); break; // Method: AdjustExperience - IDAction(ActionStatus) Priority: 4 
            case 5: result = Tick6(agent, sender, data); break; // Method: Wait - IDAction(HoldStatus) Priority: 5 
            case 6: result = Tick7(agent, sender, data); break; // Method: Destroy - IDAction(ActionStatus) Priority: 6 
            #endregion
            // Any idx0 outside 0 to 6 resets the sequence and reports Success without ticking a
            // child.
            default: Reset0(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
        }

        // Success advances the sequence, Failure aborts all of it, and any other value leaves idx0
        // in place so the same child is ticked again on the next call.
        switch (result)
        {
            case BehaveResult.Success:
                // Example: when Destroy succeeds with idx0 at 6, idx0 becomes 7 and the sequence
                // is complete.
                idx0++;
                // Composite Node Finished
                if(idx0 >= 7) 
                {
                    // On this path all seven steps have succeeded, and each reset itself inside
                    // its Tick method. Reset0 therefore skips every child and only rewinds idx0
                    // and clears rst0.
                    Reset0(agent, sender, data);
                    return BehaveResult.Success;
                }
                // Sequence node, fast track init methods
                if((idx0 - 1) == 1)
                {
                    // Example: StartAnimation (child 1) succeeds, idx0 goes from 1 to 2, and (2 -
                    // 1) == 1 holds, so Tick0 calls itself and ticks DieEffect in the same call
                    // instead of returning Running. After any other child succeeds, the next child
                    // waits for the following tick.
                    return Tick0(agent, sender, data);
                }
                // Returning Running after a success keeps the caller ticking this tree. The next
                // child then starts on the next call with its init flag true.
                return BehaveResult.Running;

            case BehaveResult.Failure:
                // The failed step already reset itself in its Tick method. Reset0 rewinds idx0 so
                // the next run starts again from Stop.
                Reset0(agent, sender, data); 
                return BehaveResult.Failure;

            // Running, or any value other than Success and Failure, is passed up as Running, and
            // idx0 is left unchanged.
            default: return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Context Reset: TigerDeath Composite
    /// </summary>
    void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // This guard makes repeated resets harmless: Tick0 and Tick may both call Reset0 for one
        // finished run, and only the first call reaches the children.
        if (!rst0)
        {
            return;
        }

        // idx0 goes back to 0, so the next Tick begins at the Stop step.
        idx0 = 0;
        // The steps are reset in sequence order: Stop, StartAnimation, DieEffect, NotifyDeath,
        // AdjustExperience, Wait, Destroy. Each skips itself unless it was ticked since its last
        // reset, so an interrupted run sends ResetAgent only to the step that was Running.
        Reset1(agent, sender, data);
        Reset2(agent, sender, data);
        Reset3(agent, sender, data);
        Reset4(agent, sender, data);
        Reset5(agent, sender, data);
        Reset6(agent, sender, data);
        Reset7(agent, sender, data);

        rst0 = false;
    }

    Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Marks the step active, so a later Reset1 sends a reset to its handler.
        rst1 = true;

        // Goes through sender.TickAgent rather than this tree's own, so a tree that drives this
        // one receives the call with its own forwards; when this tree ticks itself the two are the
        // same. Id 4 routes to the Stop handlers with an empty string and 0.0.
        Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 4, init1, sender, string.Empty, 0.0f, data); 
        // Recorded after the call, so LastTickedAction on the sender names this step even when its
        // handler failed.
        sender.LastTickedAction = 4;
        // Example: the first call passes init1 as true and the handler returns Running, so init1
        // becomes false and the next call skips the init forward. A later Success sets it true
        // again, before Reset1 sets it true as well.
        init1 = (result != (BehaveResult.Running)); 

        // Handle status
        if(result == BehaveResult.Success)
        {
            // A finished step resets itself at once, so its reset handler runs as soon as it
            // succeeds, not at the end of the sequence.
            Reset1(agent, sender, data);
            return BehaveResult.Success;
        }
        if(result == BehaveResult.Failure)
        {
            // A failed step is also reset here, before Tick0 resets the sequence, and rst1 is
            // already false by then.
            Reset1(agent, sender, data);
            return BehaveResult.Failure;
        }
        // Running leaves rst1 set, so Reset0 can still reset this step if the sequence is
        // interrupted.
        return BehaveResult.Running;
    }

    void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Skipped if the step was not ticked since its last reset, so untouched steps never
        // receive ResetAgent.
        if (!rst1)
        {
            return;
        }
        // Restores the first-tick flag, so a step that was interrupted while Running runs its init
        // forward again next time.
        init1 = true;
        // Uses the same id and parameters as Tick1, so Stop's reset handler gets the same
        // arguments as its tick handler.
        sender.ResetAgent(agent, 4, sender, string.Empty, 0.0f, data); 

        // Cleared last, so a second Reset1 before the next tick does nothing.
        rst1 = false;
    }

    Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Marks StartAnimation active for Reset2.
        rst2 = true;

        // Passes "Death" as stringParameter to id 1. Only the full-signature Init/Tick/Reset
        // handlers for StartAnimation receive it; the short and property forms do not.
        Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 1, init2, sender, "Death", 0.0f, data); 
        sender.LastTickedAction = 1;
        // Running keeps init2 false, so a multi-tick animation handler is initialised only once
        // per run.
        init2 = (result != (BehaveResult.Running)); 

        // Handle status
        if(result == BehaveResult.Success)
        {
            // This Success is the case in Tick0's fast track: once Tick2 returns, Tick0 ticks
            // DieEffect before returning.
            Reset2(agent, sender, data);
            return BehaveResult.Success;
        }
        if(result == BehaveResult.Failure)
        {
            Reset2(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst2)
        {
            return;
        }
        init2 = true;
        // Resets StartAnimation with the same "Death" string, so a five-parameter reset handler
        // sees the value it was ticked with.
        sender.ResetAgent(agent, 1, sender, "Death", 0.0f, data); 

        rst2 = false;
    }

    Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst3 = true;

        // Id 12 routes to the DieEffect handlers, with an empty string and 0.0.
        Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 12, init3, sender, string.Empty, 0.0f, data); 
        sender.LastTickedAction = 12;
        init3 = (result != (BehaveResult.Running)); 

        // Handle status
        if(result == BehaveResult.Success)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Success;
        }
        if(result == BehaveResult.Failure)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst3)
        {
            return;
        }
        init3 = true;
        // Resets DieEffect with the same id and parameters it was ticked with.
        sender.ResetAgent(agent, 12, sender, string.Empty, 0.0f, data); 

        rst3 = false;
    }

    Behave.Runtime.BehaveResult Tick4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst4 = true;

        // Id 10 routes to the NotifyDeath handlers, with an empty string and 0.0.
        Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 10, init4, sender, string.Empty, 0.0f, data); 
        sender.LastTickedAction = 10;
        init4 = (result != (BehaveResult.Running)); 

        // Handle status
        if(result == BehaveResult.Success)
        {
            Reset4(agent, sender, data);
            return BehaveResult.Success;
        }
        if(result == BehaveResult.Failure)
        {
            Reset4(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst4)
        {
            return;
        }
        init4 = true;
        // Resets NotifyDeath with the same id and parameters it was ticked with.
        sender.ResetAgent(agent, 10, sender, string.Empty, 0.0f, data); 

        rst4 = false;
    }

    Behave.Runtime.BehaveResult Tick5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst5 = true;

        // Id 11 routes to the AdjustExperience handlers, with an empty string and 0.0.
        Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 11, init5, sender, string.Empty, 0.0f, data); 
        sender.LastTickedAction = 11;
        init5 = (result != (BehaveResult.Running)); 

        // Handle status
        if(result == BehaveResult.Success)
        {
            Reset5(agent, sender, data);
            return BehaveResult.Success;
        }
        if(result == BehaveResult.Failure)
        {
            Reset5(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst5)
        {
            return;
        }
        init5 = true;
        // Resets AdjustExperience with the same id and parameters it was ticked with.
        sender.ResetAgent(agent, 11, sender, string.Empty, 0.0f, data); 

        rst5 = false;
    }

    Behave.Runtime.BehaveResult Tick6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst6 = true;

        // Id 3 routes to the Wait handlers. This is the only step that passes 1.0 as
        // floatParameter; every other step passes 0.0.
        Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 3, init6, sender, string.Empty, 1.0f, data); 
        sender.LastTickedAction = 3;
        // While the Wait handler returns Running, init6 stays false and idx0 stays at 5, so the
        // same handler is ticked on each call until it finishes.
        init6 = (result != (BehaveResult.Running)); 

        // Handle status
        if(result == BehaveResult.Success)
        {
            Reset6(agent, sender, data);
            return BehaveResult.Success;
        }
        if(result == BehaveResult.Failure)
        {
            Reset6(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst6)
        {
            return;
        }
        init6 = true;
        // Resets Wait with the same 1.0 float it was ticked with.
        sender.ResetAgent(agent, 3, sender, string.Empty, 1.0f, data); 

        rst6 = false;
    }

    Behave.Runtime.BehaveResult Tick7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst7 = true;

        // Id 9 routes to the Destroy handlers. Their Success lets Tick0 reach idx0 7 and end the
        // sequence.
        Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 9, init7, sender, string.Empty, 0.0f, data); 
        sender.LastTickedAction = 9;
        init7 = (result != (BehaveResult.Running)); 

        // Handle status
        if(result == BehaveResult.Success)
        {
            Reset7(agent, sender, data);
            return BehaveResult.Success;
        }
        if(result == BehaveResult.Failure)
        {
            Reset7(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (!rst7)
        {
            return;
        }
        init7 = true;
        // Resets Destroy with the same id and parameters it was ticked with.
        sender.ResetAgent(agent, 9, sender, string.Empty, 0.0f, data); 

        rst7 = false;
    }

}
