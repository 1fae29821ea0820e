/*
 * Runs a two-step behaviour sequence for an agent: action ID 1 is ticked first with the string
 * parameter "Run", then action ID 8, and the tree succeeds only when both succeed. Tick hands
 * control to Tick0, which steps through Tick1 and Tick2, and each of those calls TickAgent on the
 * sender tree. TickAgent and ResetAgent pass each call to a delegate registered for that ID, or to
 * the agent's own Tick and Reset when no delegate is set. Delegates are stored through the
 * SetInitForward, SetTickForward and SetResetForward overloads, either directly or by
 * ReflectForwards, which finds matching public members on a target object. Per-child "rst" flags
 * make every reset step run at most once after each tick.
 */
using System;
using System.Reflection;
using Behave.Runtime;

/// <summary>
/// Root tree for the sequence; also works as a subtree, because every action call goes through the
/// sender tree passed in rather than through this instance.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T9 : Tree
{
    
    private int activeComponent = -1;
    /// <summary>
    /// Holds the action ID while a TickAgent or ResetAgent call is running; every exit path of
    /// those methods sets it back to -1.
    /// </summary>
    private int activeID = -1;
    /// <summary>
    /// Copied from the sender on each Tick and set back to Unknown by Reset.
    /// </summary>
    private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
    
    /// <summary>
    /// The property setters for these two fields also write lastTicked, so LastTicked reports
    /// whichever of the two was set most recently.
    /// </summary>
    private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
    
    /// <summary>
    /// Stamped with Resources.Time at the start of every Tick.
    /// </summary>
    private float lastTickTime;
    private int lastTicked;
    /// <summary>
    /// When true, the next TickAgent call for action 1 (init1) or action 8 (init2) counts as a
    /// first tick and runs that action's init delegate. The flag is false while the action returns
    /// Running and becomes true again once it finishes or is reset.
    /// </summary>
    private bool init1 = true;
    private bool init2 = true;

    /// <summary>
    /// Init flag from the most recent TickAgent call, exposed through TickInit.
    /// </summary>
    private bool m_Init;

    /// <summary>
    /// Creates a new <see cref="Tree"/>.
    /// </summary>
    /// <param name="agent">The <see cref="IAgent"/> for which execution will happen.</param>
    /// <param name="reflectAgent">Whether to reflect the methods of the <see cref="IAgent"/>.</param>
    internal BTBehaviourLibraryWildAngryC0T9(IAgent agent, bool reflectAgent)
    {
        // Core.Init runs before Init(agent) so that the runtime is ready before the agent is
        // attached.
        Core.Init();
        Init(agent);
        
        if (reflectAgent)
        {
            // Binds the agent's own public members as forwards; without this, action calls fall
            // back to agent.Tick and agent.Reset unless delegates are registered by hand.
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Creates a new <see cref="Tree"/>.
    /// </summary>
    /// <param name="agent">The <see cref="IAgent"/> for which execution will happen.</param>
    internal BTBehaviourLibraryWildAngryC0T9(IAgent agent) : this(agent, true)
    {
    }

    /// <summary>
    /// Creates a new <see cref="Tree"/> without <see cref="IAgent"/>;
    /// only to faciliate quick inheritance.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T9()
    {
        // No agent and no forwards are set here; a caller or a subclass must supply them before
        // ticking.
        Core.Init();
    }

	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return 0f; } }
    public override int ActiveID { get { return activeID; } }
    public override int LastTicked { get { return lastTicked; } }
    /// <summary>
    /// Example: when Tick1 sets LastTickedAction = 1, both lastTickedAction and lastTicked hold 1
    /// until the next set of either property.
    /// </summary>
    public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; } }
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	public override float LastTickTime { get { return lastTickTime; } }
    /// <summary>
    /// This fixed string, not the class name, is what ToString returns.
    /// </summary>
    public override string Name { get { return "WILD.TigerEvade"; } }
    public override string ToString() { return Name; }

    #region Interface implementation

    public override int ActiveComponent { get { return activeComponent; } }
    public override bool TickInit { get { return m_Init; } }
    public override int DataSize { get { return 54; } }

    /// <summary>
    /// Whether debug data / runtime editing is available and will be processed.
    /// Reserved for future expansion.
    /// </summary>
    public override bool DebugAvailable { get { return false; } }

    /// <summary>
    /// The original asset from which this tree was instantiated.
    /// Reserved for future expansion.
    /// </summary>
    public override object AssetData { get { return null; } }

    /// <summary>
    /// The active component of the original asset from which this tree was instantiated.
    /// Reserved for future expansion.
    /// </summary>
    public override object ActiveAssetComponent { get { return null; } }

    /// <summary>
    /// The active component of the original asset's reference from which this tree was instantiated, if applicable.
    /// Reserved for future expansion.
    /// </summary>
    public override object ActiveReferenceTree { get { return null; } }

    #endregion Interface implementation

    #region Execution methods

    /// <summary>
    /// Entry point for one tick of the whole sequence. Context and time are recorded before the
    /// sequence runs, so actions see the current values.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
lastTickTime = Resources.Time;
BehaveResult result = Tick0(agent, sender, data);
// Resets only when the sequence has finished and this tree is its own sender. When another tree
// ticks this one as a subtree, that tree must reset it. A Running result keeps idx0 and the init
// flags so the next tick resumes where this one stopped.
if(result != BehaveResult.Running && sender == this) Reset(agent, sender, data);
return result;
    }

    /// <summary>
    /// Clears the recorded action, decorator and context. Reset0 then resets the children, but only
    /// if the sequence has been ticked since its last reset.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
Reset0(agent, sender, data);
    }

    /// <summary>
    /// Dispatches one action tick by ID. On a first tick, the full or short init delegate runs
    /// first, and only a Failure from it stops the call. Success or Running lets the tick step
    /// continue. The first non-null tick delegate is then used, in the order full, short, property.
    /// IDs other than 1 and 8, and IDs with no tick delegate, fall through to agent.Tick(sender,
    /// init).
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        activeID = id;
        m_Init = init;
        BehaveResult result;
        switch (id)
        {
        case 1:
			if (init)
			{
		        if (AIFStartAnimation != null)
				{
                    // Failure from init returns at once, so no tick delegate and no agent.Tick
                    // call happens for this tick.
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

	        // The setters clear the other kinds whenever a non-null delegate is stored, so the
	        // order of checks here only matters if a null registration left an older delegate in
	        // place.
	        if (ATFStartAnimation != null)
	        {
	            result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return result;
	        }
	        else if (ATFSStartAnimation != null)
            {
                result = ATFSStartAnimation(sender);
                activeID = -1;
                return result;
            }
            else if (ATFPStartAnimation != null)
            {
                result = ATFPStartAnimation();
                activeID = -1;
                return result;
            }
            // Reached when no tick delegate is registered for ID 1. The init delegate may already
            // have run, and agent.Tick still handles the tick itself.
            break;
        case 8:
			if (init)
			{
		        if (AIFEvadePlayer != null)
				{
                    if (AIFEvadePlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
					{
                        activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (AIFSEvadePlayer != null)
				{
                    if (AIFSEvadePlayer(sender) == BehaveResult.Failure)
					{
                        activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}

	        if (ATFEvadePlayer != null)
	        {
	            result = ATFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return result;
	        }
	        else if (ATFSEvadePlayer != null)
            {
                result = ATFSEvadePlayer(sender);
                activeID = -1;
                return result;
            }
            else if (ATFPEvadePlayer != null)
            {
                result = ATFPEvadePlayer();
                activeID = -1;
                return result;
            }
            break;
        default: break;
        }
        // Fallback for unknown IDs and for IDs with no tick delegate; the agent receives the same
        // init flag.
        result = agent.Tick(sender, init);
        activeID = -1;
        return result;
    }

    /// <summary>
    /// Resets one action by ID, using the first non-null reset delegate in the order full, short,
    /// property. When none is set, it falls back to agent.Reset(sender). Results are discarded
    /// because reset delegates return nothing.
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
            else if (ARFSStartAnimation != null)
            {
                ARFSStartAnimation(sender);
                activeID = -1;
                return;
            }
            else if (ARFPStartAnimation != null)
            {
                // The property form is the setter of a BehaveResult property, so resetting assigns
                // Success to that property.
                ARFPStartAnimation(BehaveResult.Success);
                activeID = -1;
                return;
            }
            break;
        case 8:
            if (ARFEvadePlayer != null)
            {
                ARFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
                activeID = -1;
                return;
            }
            else if (ARFSEvadePlayer != null)
            {
                ARFSEvadePlayer(sender);
                activeID = -1;
                return;
            }
            else if (ARFPEvadePlayer != null)
            {
                ARFPEvadePlayer(BehaveResult.Success);
                activeID = -1;
                return;
            }
            break;
        default: break;
        }
        // Fallback reached for unknown IDs and for IDs with no reset delegate.
        agent.Reset(sender);
        activeID = -1;
    }

    /// <summary>
    /// Stores a full-signature init delegate for ID 1 or 8. A non-null value clears the short form
    /// for the same ID so that only one init kind stays active. A null value clears only this slot.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
        case 1: AIFStartAnimation = init; if (init != null) AIFSStartAnimation = null; break;
        case 8: AIFEvadePlayer = init; if (init != null) AIFSEvadePlayer = null; break;
        // Unknown IDs are only logged, with how the library classifies that ID, and nothing is
        // stored.
        default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// A non-null full-signature tick delegate clears both the short and the property tick slots
    /// for the same ID.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
        case 1: ATFStartAnimation = tick; if (tick != null) ATFSStartAnimation = null; if(tick != null) ATFPStartAnimation = null; break;
        case 8: ATFEvadePlayer = tick; if (tick != null) ATFSEvadePlayer = null; if(tick != null) ATFPEvadePlayer = null; break;
        default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// A non-null full-signature reset delegate clears both other reset kinds for the same ID; null
    /// clears only this slot.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
        case 1: ARFStartAnimation = reset; if (reset != null) ARFSStartAnimation = null; if(reset != null) ARFPStartAnimation = null; break;
        case 8: ARFEvadePlayer = reset; if (reset != null) ARFSEvadePlayer = null; if(reset != null) ARFPEvadePlayer = null; break;
        default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Short init form taking only the sender tree; a non-null value clears the full form for the
    /// same ID.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
        case 1: AIFSStartAnimation = init; if (init != null) AIFStartAnimation = null; break;
        case 8: AIFSEvadePlayer = init; if (init != null) AIFEvadePlayer = null; break;
        default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Short tick form; a non-null value clears the full and property tick slots for the same ID.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
        case 1: ATFSStartAnimation = tick; if (tick != null) ATFStartAnimation = null; if(tick != null) ATFPStartAnimation = null; break;
        case 8: ATFSEvadePlayer = tick; if (tick != null) ATFEvadePlayer = null; if(tick != null) ATFPEvadePlayer = null; break;
        default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Short reset form; a non-null value clears the full and property reset slots for the same ID.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
        case 1: ARFSStartAnimation = reset; if (reset != null) ARFStartAnimation = null; if(reset != null) ARFPStartAnimation = null; break;
        case 8: ARFSEvadePlayer = reset; if (reset != null) ARFEvadePlayer = null; if(reset != null) ARFPEvadePlayer = null; break;
        default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Property tick form, bound to a BehaveResult property getter; a non-null value clears the
    /// other two tick slots for the same ID.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
        case 1: ATFPStartAnimation = tick; if (tick != null) ATFStartAnimation = null; if(tick != null) ATFSStartAnimation = null; break;
        case 8: ATFPEvadePlayer = tick; if (tick != null) ATFEvadePlayer = null; if(tick != null) ATFSEvadePlayer = null; break;
        default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Property reset form, bound to the matching setter; a non-null value clears the other two
    /// reset slots for the same ID.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
        case 1: ARFPStartAnimation = reset; if (reset != null) ARFStartAnimation = null; if(reset != null) ARFSStartAnimation = null; break;
        case 8: ARFPEvadePlayer = reset; if (reset != null) ARFEvadePlayer = null; if(reset != null) ARFSEvadePlayer = null; break;
        default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
        }
    }


    /// <summary>
    /// Binds public instance members of target as forwards. StartAnimation members are bound to ID
    /// 1 and EvadePlayer members to ID 8. For each name, it looks for Init, Tick and Reset methods
    /// with the full signature (Tree, string, float, IAgent, object), then falls back to a single
    /// Tree parameter. Tick and Reset may also come from a BehaveResult property's getter and
    /// setter. A null target binds nothing.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target != null)
        {
            Type type = target.GetType();

            MethodInfo methodInfoInit1;
            MethodInfo methodInfoTick;
            MethodInfo methodInfoReset;
            PropertyInfo propertyInfo;
            bool overloadInit = false;
            bool overloadTick = false;
            bool overloadReset = false;
            bool overloadTickProperty = false;
            bool overloadResetProperty = false;
            // The full signature is tried first, so a target that has both overloads gets the full
            // one.
            methodInfoInit1 = type.GetMethod("InitStartAnimationAction",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) },
                null
                );
            // A method with the right name and parameters but the wrong return type is treated as
            // absent, and the short form is tried next.
            if(methodInfoInit1 == null || methodInfoInit1.ReturnType != typeof(BehaveResult))
                methodInfoInit1 = null;
            
            methodInfoTick = type.GetMethod("TickStartAnimationAction",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) },
                null
                );
            if(methodInfoTick == null || methodInfoTick.ReturnType != typeof(BehaveResult))
                methodInfoTick = null;

            methodInfoReset = type.GetMethod("ResetStartAnimationAction",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) },
                null
                );
            if(methodInfoReset == null || methodInfoReset.ReturnType != typeof(void))
                methodInfoReset = null;


            // The short form is searched only if no full form was found; overloadInit records that
            // the short delegate type must be used.
            if(methodInfoInit1 == null)
            {
                methodInfoInit1 = type.GetMethod("InitStartAnimationAction",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                    null,
                    new Type[] { typeof(Tree) },
                    null
                    );
                if(methodInfoInit1 == null || methodInfoInit1.ReturnType != typeof(BehaveResult))
                    methodInfoInit1 = null;

                overloadInit = methodInfoInit1 != null;
            }

            if(methodInfoTick == null)
            {
                methodInfoTick = type.GetMethod("TickStartAnimationAction",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                    null,
                    new Type[] { typeof(Tree) },
                    null
                    );
                if(methodInfoTick == null || methodInfoTick.ReturnType != typeof(BehaveResult))
                    methodInfoTick = null;

                overloadTick = methodInfoTick != null;
            }

            if(methodInfoReset == null)
            {
                methodInfoReset = type.GetMethod("ResetStartAnimationAction",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                    null,
                    new Type[] { typeof(Tree) },
                    null
                    );
                if(methodInfoReset == null || methodInfoReset.ReturnType != typeof(void))
                    methodInfoReset = null;

                overloadReset = methodInfoReset != null;
            }

            // A property can supply only the tick getter and the reset setter, and only for slots
            // that no method has already filled. The init slot never comes from a property.
            propertyInfo = type.GetProperty("StartAnimationAction",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                typeof(BehaveResult),
                new Type[] { },
                null
                );
            if(propertyInfo != null)
            {
                if(methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    overloadTickProperty = true;
                }

                if(methodInfoReset == null)
                {
                    // If the property has no public setter, GetSetMethod returns null. The reset
                    // slot then stays empty even though overloadResetProperty is set.
                    methodInfoReset = propertyInfo.GetSetMethod();
                    overloadResetProperty = true;
                }
            }

            // CreateDelegate is called with throwOnBindFailure set to true, so a signature that
            // cannot bind throws instead of returning null.
            if(methodInfoInit1 != null)
            {
                if(overloadInit)
                    SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfoInit1, true));
                else
                    SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfoInit1, true));
            }

            if(methodInfoTick != null)
            {
                // The flags pick the delegate type matching how each method was found: property,
                // then short, then full.
                if(overloadTickProperty)
                    SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodInfoTick, true));
                else if(overloadTick)
                    SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfoTick, true));
                else
                    SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfoTick, true));
            }

            if(methodInfoReset != null)
            {
                if(overloadResetProperty)
                    SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodInfoReset, true));
                else if(overloadReset)
                    SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodInfoReset, true));
                else
                    SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodInfoReset, true));
            }

            // Flags are cleared before the ID 8 lookup so that results from the ID 1 lookup cannot
            // choose the wrong delegate type.
            overloadInit = false;
            overloadTick = false;
            overloadReset = false;
            overloadTickProperty = false;
            overloadResetProperty = false;
            // Same lookup order as for ID 1, using the EvadePlayer names and registering the
            // results under ID 8.
            methodInfoInit1 = type.GetMethod("InitEvadePlayerAction",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) },
                null
                );
            if(methodInfoInit1 == null || methodInfoInit1.ReturnType != typeof(BehaveResult))
                methodInfoInit1 = null;
            
            methodInfoTick = type.GetMethod("TickEvadePlayerAction",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) },
                null
                );
            if(methodInfoTick == null || methodInfoTick.ReturnType != typeof(BehaveResult))
                methodInfoTick = null;

            methodInfoReset = type.GetMethod("ResetEvadePlayerAction",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) },
                null
                );
            if(methodInfoReset == null || methodInfoReset.ReturnType != typeof(void))
                methodInfoReset = null;


            if(methodInfoInit1 == null)
            {
                methodInfoInit1 = type.GetMethod("InitEvadePlayerAction",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                    null,
                    new Type[] { typeof(Tree) },
                    null
                    );
                if(methodInfoInit1 == null || methodInfoInit1.ReturnType != typeof(BehaveResult))
                    methodInfoInit1 = null;

                overloadInit = methodInfoInit1 != null;
            }

            if(methodInfoTick == null)
            {
                methodInfoTick = type.GetMethod("TickEvadePlayerAction",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                    null,
                    new Type[] { typeof(Tree) },
                    null
                    );
                if(methodInfoTick == null || methodInfoTick.ReturnType != typeof(BehaveResult))
                    methodInfoTick = null;

                overloadTick = methodInfoTick != null;
            }

            if(methodInfoReset == null)
            {
                methodInfoReset = type.GetMethod("ResetEvadePlayerAction",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                    null,
                    new Type[] { typeof(Tree) },
                    null
                    );
                if(methodInfoReset == null || methodInfoReset.ReturnType != typeof(void))
                    methodInfoReset = null;

                overloadReset = methodInfoReset != null;
            }

            propertyInfo = type.GetProperty("EvadePlayerAction",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                typeof(BehaveResult),
                new Type[] { },
                null
                );
            if(propertyInfo != null)
            {
                if(methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    overloadTickProperty = true;
                }

                if(methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    overloadResetProperty = true;
                }
            }

            if(methodInfoInit1 != null)
            {
                if(overloadInit)
                    SetInitForward(8, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfoInit1, true));
                else
                    SetInitForward(8, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfoInit1, true));
            }

            if(methodInfoTick != null)
            {
                if(overloadTickProperty)
                    SetTickForward(8, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodInfoTick, true));
                else if(overloadTick)
                    SetTickForward(8, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfoTick, true));
                else
                    SetTickForward(8, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfoTick, true));
            }

            if(methodInfoReset != null)
            {
                if(overloadResetProperty)
                    SetResetForward(8, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodInfoReset, true));
                else if(overloadReset)
                    SetResetForward(8, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodInfoReset, true));
                else
                    SetResetForward(8, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodInfoReset, true));
            }
        }
    }

    /// <summary>
    /// Clears all sixteen forward slots, eight per action ID. After this, TickAgent and ResetAgent
    /// fall back to the agent's own Tick and Reset until forwards are registered again.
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

        AIFEvadePlayer = null;
        AIFSEvadePlayer = null;
        ATFEvadePlayer = null;
        ATFSEvadePlayer = null;
        ATFPEvadePlayer = null;
        ARFEvadePlayer = null;
        ARFSEvadePlayer = null;
        ARFPEvadePlayer = null;
    }

    #endregion Execution methods

	#region Forwards
	
	/// <summary>
	/// Forward slots for ID 1 followed by ID 8. Each ID has two init kinds, three tick kinds and
	/// three reset kinds, and TickAgent and ResetAgent read them in the order declared.
	/// </summary>
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	
	private TickForward AIFEvadePlayer;
	private TickForwardShort AIFSEvadePlayer;
	
	private TickForward ATFEvadePlayer;
	private TickForwardShort ATFSEvadePlayer;
	private TickForwardProperty ATFPEvadePlayer;
	
	private ResetForward ARFEvadePlayer;
	private ResetForwardShort ARFSEvadePlayer;
	private ResetForwardProperty ARFPEvadePlayer;
	
	#endregion Forwards
	
	#region Behaviour methods

    /// <summary>
    /// idx0 is the sequence position: 0 runs Tick1 (ID 1) and 1 runs Tick2 (ID 8). rst0 is true
    /// once Tick0 has run since the last Reset0.
    /// </summary>
    private int idx0;
    private bool rst0;
    /// <summary>
    /// A child's Success moves to the next child but returns Running, so each child starts on a
    /// separate tick. Trace: tick A, Tick1 succeeds, idx0 becomes 1, result Running; tick B, Tick2
    /// runs, result Running; tick C, Tick2 succeeds, idx0 becomes 2, Reset0, result Success.
    /// </summary>
    private BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        rst0 = true;

        BehaveResult result;
        switch(idx0)
        {
        case 0: result = Tick1(agent, sender, data); break;
        case 1: result = Tick2(agent, sender, data); break;
        // An out-of-range index resets the sequence and counts as finished.
        default: Reset0(agent, sender, data); return BehaveResult.Success;
        }
        switch(result)
        {
        case BehaveResult.Success:
            idx0++;
            if(idx0 >= 2)
            {
                Reset0(agent, sender, data);
                return BehaveResult.Success;
            }
            return BehaveResult.Running;
        // Any child Failure resets both children and fails the sequence, so the next tick starts
        // again from ID 1.
        case BehaveResult.Failure: Reset0(agent, sender, data); return BehaveResult.Failure;
        // Running leaves idx0 unchanged so the same child is ticked again next time.
        default: return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Skips all work if Tick0 has not run since the last reset, so repeated resets do not reach
    /// the agent again. Each child reset is guarded by its own flag in the same way.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, object data)
    {
        if(!rst0) return;
        idx0 = 0;
        Reset1(agent, sender, data);
        Reset2(agent, sender, data);
        // Cleared last so that a reset which is in progress still counts as pending.
        rst0 = false;
    }

    private bool rst1;
    /// <summary>
    /// Ticks action ID 1 through the sender with the string parameter "Run" and a float of 0, and
    /// records ID 1 as the sender's last ticked action.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;
        BehaveResult result = sender.TickAgent(agent, 1, init1, sender, "Run", 0f, data);
        sender.LastTickedAction = 1;
        // A Running result makes the next call a continuation rather than a first tick.
        init1 = result != BehaveResult.Running;
        // A finished action is reset straight away, which calls ResetAgent for ID 1 and sets init1
        // back to true.
        if(result == BehaveResult.Success) { Reset1(agent, sender, data); return BehaveResult.Success; }
        if(result == BehaveResult.Failure) { Reset1(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        // rst1 is set only by Tick1, so ResetAgent is never called for an action that was not
        // ticked since its last reset.
        if(!rst1) return;
        init1 = true;
        sender.ResetAgent(agent, 1, sender, "Run", 0f, data);
        rst1 = false;
    }

    private bool rst2;
    /// <summary>
    /// Same pattern as Tick1 for action ID 8, but with no string parameter text.
    /// </summary>
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;
        BehaveResult result = sender.TickAgent(agent, 8, init2, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 8;
        init2 = result != BehaveResult.Running;
        if(result == BehaveResult.Success) { Reset2(agent, sender, data); return BehaveResult.Success; }
        if(result == BehaveResult.Failure) { Reset2(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }
    private void Reset2(IAgent agent, Tree sender, object data)
    {
        // The guard stops Reset0 from calling ResetAgent for ID 8 while the sequence is still on
        // its first step.
        if(!rst2) return;
        init2 = true;
        sender.ResetAgent(agent, 8, sender, string.Empty, 0f, data);
        rst2 = false;
    }

    #endregion Behaviour methods
}
