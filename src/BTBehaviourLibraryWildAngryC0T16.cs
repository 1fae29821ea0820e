/*
 * Runs a behaviour tree with a single leaf, ID 1, and routes that leaf's init, tick and reset
 * calls to delegates bound from an agent. Tick passes through Tick0 and Tick1 to sender.TickAgent,
 * which calls the init and tick delegates registered for ID 1 or falls back to agent.Tick. Reset
 * follows the same path through Reset0, Reset1 and ResetAgent. Delegates are bound either by the
 * Set*Forward overloads or by ReflectForwards, which finds them on the agent by name. The rst0,
 * rst1 and init1 flags are shared across calls, so a leaf is reset at most once per run and its
 * init step runs again after each finished run.
 */
using System;
using System.Reflection;
using Behave.Runtime;

#pragma warning disable 1591

#pragma warning disable 219
#pragma warning disable 162

/// <summary>
/// Used both as the tree being ticked and as the sender whose TickAgent and ResetAgent Tick1 and
/// Reset1 call back into, when this instance ticks itself.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T16 : Tree {
    /// <summary>
    /// Set from Resources.Time at the start of every Tick, even when the tick returns Running.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Holds whichever of the action or decorator value was assigned most recently through the
    /// LastTickedAction or LastTickedDecorator setters.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// Copy of the init flag from the most recent TickAgent call, exposed through TickInit.
    /// </summary>
    private bool m_Init;
    /// <summary>
    /// Init delegates for ID 1, one with the full argument list and one taking only the sender.
    /// Assigning a non-null value to one clears the other, so at most one is set.
    /// </summary>
    private TickForward AIFStartAnimation;
    private TickForwardShort AIFSStartAnimation;
    /// <summary>
    /// Tick delegates for ID 1 in full, sender-only and parameterless property-getter forms. Each
    /// setter clears the other two when it is given a non-null value.
    /// </summary>
    private TickForward ATFStartAnimation;
    private TickForwardShort ATFSStartAnimation;
    private TickForwardProperty ATFPStartAnimation;
    /// <summary>
    /// Reset delegates for ID 1 mirroring the tick forms. The property form receives a BehaveResult
    /// value instead of returning one.
    /// </summary>
    private ResetForward ARFStartAnimation;
    private ResetForwardShort ARFSStartAnimation;
    private ResetForwardProperty ARFPStartAnimation;

    /// <summary>
    /// Clears the tracking state, marks the leaf for init, then calls Init(agent). Only afterwards,
    /// when reflectAgent is true, does it look for forward methods on the agent.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T16(IAgent agent, bool reflectAgent)
    {
        activeComponent=-1;
        activeID=-1;
        activeContext=BLBehaviourLibraryWildAngry.ContextType.Unknown;
        lastTickedAction=BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator=BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        init1=true;
        Core.Init();
        Init(agent);
        if (reflectAgent) ReflectForwards(agent);
    }
    
    /// <summary>
    /// Same as the two-argument constructor with reflection on, so the agent's matching public
    /// methods are bound immediately.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T16(IAgent agent) : this(agent,true)
    {
    }
    
    private int activeComponent=-1;
    private int activeID=-1;
    private BLBehaviourLibraryWildAngry.ContextType activeContext=BLBehaviourLibraryWildAngry.ContextType.Unknown;
    private BLBehaviourLibraryWildAngry.ActionType lastTickedAction=BLBehaviourLibraryWildAngry.ActionType.Unknown;
    private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator=BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
    
    /// <summary>
    /// Binds no agent and no forwards. Until forwards are set, TickAgent and ResetAgent go straight
    /// to the agent passed to each call.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T16()
    {
        Core.Init();
    }

    /// <summary>
    /// Taken from the sender on each Tick and set back to Unknown by Reset.
    /// </summary>
    public override int ActiveContext
    {
        get
        {
            return (int)activeContext;
        }
    }

    public override float Frequency
    {
        get
        {
            return 0;
        }
    }

    /// <summary>
    /// Holds the leaf ID only while TickAgent or ResetAgent is running. Every return path in both
    /// restores -1.
    /// </summary>
    public override int ActiveID
    {
        get
        {
            return activeID;
        }
    }

    public override int LastTicked
    {
        get
        {
            return lastTicked;
        }
    }

    /// <summary>
    /// The setter also overwrites lastTicked, so LastTicked reports whichever of action or
    /// decorator was set last. Tick1 sets this to 1 on the sender after each leaf tick.
    /// </summary>
    public override int LastTickedAction
    {
        get
        {
            return (int)lastTickedAction;
        }
        set
        {
            lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value;
            lastTicked = (int)lastTickedAction;
        }
    }

    /// <summary>
    /// Like LastTickedAction: assigning here also replaces lastTicked.
    /// </summary>
    public override int LastTickedDecorator
    {
        get
        {
            return (int)lastTickedDecorator;
        }
        set
        {
            lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value;
            lastTicked = (int)lastTickedDecorator;
        }
    }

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
            return "WILD.FeralPigHit";
        }
    }

    /// <summary>
    /// Returns the same constant as Name.
    /// </summary>
    public override string ToString()
    {
        return this.Name;
    }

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
            return this.m_Init;
        }
    }

    public override int DataSize
    {
        get
        {
            return 40;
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

    /// <summary>
    /// Copies the sender's context before ticking. The automatic Reset runs only when the result's
    /// underlying value is non-zero and this instance is itself the sender. When another tree is
    /// the sender, the reset calls made inside Tick0 and Tick1 still happen.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
        this.lastTickTime = Resources.Time;
        BehaveResult result = Tick0(agent, sender, data);
        if (result != 0 && sender == this)
        {
            Reset(agent, sender, data);
        }
        return result;
    }
    
    /// <summary>
    /// Clears the tracking fields before walking the reset chain. Reset0 does nothing if the root
    /// was never ticked or was already reset.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        Reset0(agent, sender, data);
    }
    
    /// <summary>
    /// IDs other than 1 go straight to agent.Tick. For ID 1 the init delegate runs first, but only
    /// on an init tick. A Failure from it ends the call, and any other result is discarded before
    /// the tick delegate runs.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        this.activeID=id;
        this.m_Init = init;
        BehaveResult result;
        switch (id)
        {
            case 1:
            {
                if (init)
                {
                    // The sender-only init delegate is consulted only when the full one is null;
                    // the setters keep at most one of them non-null.
                    if (this.AIFStartAnimation!=null)
                    {
                        if (this.AIFStartAnimation(sender, stringParameter, floatParameter, agent, data)==BehaveResult.Failure)
                        {
                            this.activeID=-1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if (this.AIFSStartAnimation!=null && this.AIFSStartAnimation(sender)==BehaveResult.Failure)
                    {
                        this.activeID=-1;
                        return BehaveResult.Failure;
                    }
                }
                // Only one of these three can be non-null at a time, because each setter clears
                // its siblings on a non-null assignment. Their order therefore never decides
                // between two bound delegates.
                if (this.ATFStartAnimation!=null)
                {
                    result=this.ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    this.activeID=-1;
                    return result;
                }
                if (this.ATFSStartAnimation!=null)
                {
                    result=this.ATFSStartAnimation(sender);
                    this.activeID=-1;
                    return result;
                }
                if (this.ATFPStartAnimation!=null)
                {
                    result=this.ATFPStartAnimation();
                    this.activeID=-1;
                    return result;
                }
                break;
            }
        }
        // Reached when ID 1 has no tick delegate bound, even if its init delegate ran. The agent
        // then handles the tick itself with the same init flag.
        result=agent.Tick(sender, init);
        this.activeID=-1;
        return result;
    }
    
    /// <summary>
    /// Uses the same dispatch as TickAgent without an init step. Without a reset delegate for ID 1,
    /// or for any other ID, agent.Reset is called instead.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        this.activeID=id;
        switch (id)
        {
            case 1:
            {
                if (this.ARFStartAnimation!=null)
                {
                    this.ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    this.activeID=-1;
                    return;
                }
                if (this.ARFSStartAnimation!=null)
                {
                    this.ARFSStartAnimation(sender);
                    this.activeID=-1;
                    return;
                }
                if (this.ARFPStartAnimation!=null)
                {
                    // The property form receives Success as the value. When bound by
                    // ReflectForwards, this writes Success through the agent's property setter.
                    this.ARFPStartAnimation(BehaveResult.Success);
                    this.activeID=-1;
                    return;
                }
                break;
            }
        }
        agent.Reset(sender);
        this.activeID=-1;
    }
    
    /// <summary>
    /// Only ID 1 can be registered; any other ID is logged and ignored. Passing null clears this
    /// slot but leaves the sender-only init delegate in place.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            case 1:
            {
                this.AIFStartAnimation=init;
                if (init!=null) this.AIFSStartAnimation=null;
                break;
            }
            default:
                Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
                break;
        }
    }
    
    /// <summary>
    /// A non-null delegate clears both other tick forms. Null clears only this one.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case 1:
            {
                this.ATFStartAnimation=tick;
                if (tick!=null) this.ATFSStartAnimation=null;
                if (tick!=null) this.ATFPStartAnimation=null;
                break;
            }
            default:
                Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
                break;
        }
    }
    
    /// <summary>
    /// Same clearing rule as SetTickForward, applied to the three reset forms.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case 1:
            {
                this.ARFStartAnimation=reset;
                if (reset!=null) this.ARFSStartAnimation=null;
                if (reset!=null) this.ARFPStartAnimation=null;
                break;
            }
            default:
                Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
                break;
        }
    }
    
    /// <summary>
    /// Mirror of the full-signature init setter: a non-null value here clears the full form.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case 1:
            {
                this.AIFSStartAnimation=init;
                if (init!=null) this.AIFStartAnimation=null;
                break;
            }
            default:
                Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
                break;
        }
    }
    
    /// <summary>
    /// Sender-only tick form. A non-null value clears the full and property forms.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case 1:
            {
                this.ATFSStartAnimation=tick;
                if (tick!=null) this.ATFStartAnimation=null;
                if (tick!=null) this.ATFPStartAnimation=null;
                break;
            }
            default:
                Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
                break;
        }
    }
    
    /// <summary>
    /// Sender-only reset form. A non-null value clears the full and property forms.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case 1:
            {
                this.ARFSStartAnimation=reset;
                if (reset!=null) this.ARFStartAnimation=null;
                if (reset!=null) this.ARFPStartAnimation=null;
                break;
            }
            default:
                Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
                break;
        }
    }
    
    /// <summary>
    /// Property-getter tick form. A non-null value clears the full and sender-only forms.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case 1:
            {
                this.ATFPStartAnimation=tick;
                if (tick!=null) this.ATFStartAnimation=null;
                if (tick!=null) this.ATFSStartAnimation=null;
                break;
            }
            default:
                Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
                break;
        }
    }
    
    /// <summary>
    /// Property-setter reset form. A non-null value clears the full and sender-only forms.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case 1:
            {
                this.ARFPStartAnimation=reset;
                if (reset!=null) this.ARFStartAnimation=null;
                if (reset!=null) this.ARFSStartAnimation=null;
                break;
            }
            default:
                Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
                break;
        }
    }
    
    /// <summary>
    /// For init, tick and reset it tries the five-parameter public method first, then a
    /// one-parameter (Tree) overload. For tick and reset it finally tries a public BehaveResult
    /// property. A null target binds nothing and leaves existing forwards untouched.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target!=null)
        {
            Type type = target.GetType();
            MethodInfo method_0;
            MethodInfo method_1;
            MethodInfo method_2;
            PropertyInfo propertyInfo;
            bool isProperty_0=false;
            bool isProperty_1=false;
            bool isProperty_2=false;
            bool isProperty_3=false;
            bool isProperty_4=false;
            method_0 = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, (Binder)null, new Type[] {typeof(Tree),typeof(string),typeof(float),typeof(IAgent),typeof(object)}, (ParameterModifier[])null);
            // A method with the right name and parameters but the wrong return type is rejected,
            // so a lookup further down the chain gets a chance.
            if (method_0!=null && method_0.ReturnType!=typeof(BehaveResult)) method_0=null;
            method_1 = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, (Binder)null, new Type[] {typeof(Tree),typeof(string),typeof(float),typeof(IAgent),typeof(object)}, (ParameterModifier[])null);
            if (method_1!=null && method_1.ReturnType!=typeof(BehaveResult)) method_1=null;
            method_2 = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, (Binder)null, new Type[] {typeof(Tree),typeof(string),typeof(float),typeof(IAgent),typeof(object)}, (ParameterModifier[])null);
            if (method_2!=null && method_2.ReturnType!=typeof(void)) method_2=null;
            // The isProperty_0..2 flags mark the sender-only form, so that the matching short
            // delegate type is created below.
            if (method_0==null)
            {
                method_0 = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, (Binder)null, new Type[] {typeof(Tree)}, (ParameterModifier[])null);
                if (method_0!=null && method_0.ReturnType!=typeof(BehaveResult)) method_0=null;
                isProperty_0 = method_0!=null;
            }
            if (method_1==null)
            {
                method_1 = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, (Binder)null, new Type[] {typeof(Tree)}, (ParameterModifier[])null);
                if (method_1!=null && method_1.ReturnType!=typeof(BehaveResult)) method_1=null;
                isProperty_1 = method_1!=null;
            }
            if (method_2==null)
            {
                method_2 = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, (Binder)null, new Type[] {typeof(Tree)}, (ParameterModifier[])null);
                if (method_2!=null && method_2.ReturnType!=typeof(void)) method_2=null;
                isProperty_2 = method_2!=null;
            }
            // The property is used only for slots no method filled: its getter becomes the tick
            // forward and its setter the reset forward. GetGetMethod and GetSetMethod return null
            // for a missing or non-public accessor, and the null checks below then skip that slot.
            propertyInfo = type.GetProperty("StartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, (Binder)null, typeof(BehaveResult), new Type[0], (ParameterModifier[])null);
            if (propertyInfo!=null)
            {
                if (method_1==null)
                {
                    method_1 = propertyInfo.GetGetMethod();
                    isProperty_3=true;
                }
                if (method_2==null)
                {
                    method_2 = propertyInfo.GetSetMethod();
                    isProperty_4=true;
                }
            }
            // Registering through the Set*Forward overloads applies their ID check and clears any
            // sibling delegate form already bound.
            if (method_0!=null)
            {
                if (isProperty_0) SetInitForward((int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort),target,method_0));
                else SetInitForward((int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, (TickForward)Delegate.CreateDelegate(typeof(TickForward),target,method_0));
            }
            if (method_1!=null)
            {
                // The flags are checked in the same order they were set. A property getter is used
                // only when no method was found, so isProperty_3 and isProperty_1 never both
                // apply.
                if (isProperty_3) SetTickForward((int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty),target,method_1));
                else if (isProperty_1) SetTickForward((int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort),target,method_1));
                else SetTickForward((int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, (TickForward)Delegate.CreateDelegate(typeof(TickForward),target,method_1)); 
            }
            if (method_2!=null)
            {
                if (isProperty_4) SetResetForward((int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty),target,method_2));
                else if (isProperty_2) SetResetForward((int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort),target,method_2));
                else SetResetForward((int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward),target,method_2));
            }
        }
    }
    
    /// <summary>
    /// Clears every slot. Afterwards TickAgent and ResetAgent always fall back to the agent.
    /// </summary>
    public override void ResetForwards()
    {
        this.AIFStartAnimation=null;
        this.AIFSStartAnimation=null;
        this.ATFStartAnimation=null;
        this.ATFSStartAnimation=null;
        this.ATFPStartAnimation=null;
        this.ARFStartAnimation=null;
        this.ARFSStartAnimation=null;
        this.ARFPStartAnimation=null;
    }

    /// <summary>
    /// True from the time Tick0 runs until Reset0 completes. This keeps Reset0 from resetting a
    /// subtree that was never ticked, or resetting it twice.
    /// </summary>
    bool rst0 = false;

    /// <summary>
    /// The root passes the leaf's result through. On Success or Failure it resets the subtree,
    /// while Running keeps the leaf's state for the next tick.
    /// </summary>
    BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        rst0 = true;
        switch (Tick1(agent, sender, data))
        {
            case BehaveResult.Success: //Success
                Reset0(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure: //Failure
                Reset0(agent, sender, data);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        }
    } 

    /// <summary>
    /// Tick1 has usually already reset the leaf on a terminal result, so Reset1 returns early here.
    /// ResetAgent therefore runs once per finished run.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0) return;
        Reset1(agent, sender, data);
        rst0 = false;
    }

    bool rst1 = false;

    /// <summary>
    /// The leaf is ticked through the sender rather than this instance, so the sender's bound
    /// delegates or agent handle it. The string and float arguments are constants here.
    /// </summary>
    BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        BehaveResult resultRC = sender.TickAgent(agent, 1, init1, sender, "P_Jump", 0f, data); ///StartAnimation
        sender.LastTickedAction = 1;
        // init1 is false only while the leaf keeps returning Running. Three ticks returning
        // Running, Running, Success pass init values true, false, false, and the reset after
        // Success sets it back to true.
        init1 = resultRC == BehaveResult.Running ? false : true;
        // Resetting here clears rst1. The Reset1 call that Tick0 makes next then returns
        // immediately.
        if (resultRC == BehaveResult.Success)
        {
            Reset1(agent, sender, data);
            return BehaveResult.Success;
        }
        if (resultRC == BehaveResult.Failure)
        {
            Reset1(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    } 

    /// <summary>
    /// Passed as the init flag on the next leaf tick.
    /// </summary>
    bool init1 = true;


    /// <summary>
    /// Sets init1 back to true so the next tick starts with the init delegate again. It then resets
    /// the leaf through the sender, with the same arguments used for ticking.
    /// </summary>
    void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1) return;
        init1 = true;
        sender.ResetAgent(agent, 1, sender, "P_Jump", 0f, data); ///StartAnimation
        rst1 = false;
    } 
}
