/*
 * Runs a behaviour tree with a single action: each Tick sets the context to HitSeq and asks the
 * sender tree to tick action 1 (StartAnimation) with the parameters "Run_Jump" and 0. TickAgent
 * sends that request either to the delegates registered for action 1 or to the agent's own Tick.
 * The delegates come from the SetInitForward, SetTickForward and SetResetForward overloads, or
 * from ReflectForwards, which finds matching public members on a target by name. Tick0/Tick1 and
 * Reset0/Reset1 form a chain whose rst flags let a Reset reach a level only after that level has
 * been ticked. init1 tells the action whether its next tick is the first since it last finished or
 * was reset.
 */
using Behave.Runtime;

public class BTBehaviourLibraryWildAngryC0T5 : Behave.Runtime.Tree
{
	/// <summary>
	/// Time from Resources.Time, written at the start of every Tick and returned by LastTickTime.
	/// </summary>
	float						lastTickTime = 0;
	/// <summary>
	/// Holds the numeric value of whichever of LastTickedAction or LastTickedDecorator was written
	/// last through its setter; Reset assigns the backing fields directly, so it leaves this value
	/// as it was.
	/// </summary>
	int							lastTicked	= 0;

	/// <summary>
	/// Copy of the init flag from the latest TickAgent call, returned by TickInit.
	/// </summary>
	bool						m_Init;

	/// <summary>
	/// Forward slots for action 1. Init, tick and reset each have a full delegate (sender, string,
	/// float, agent, data) and a short one taking only the sender, and tick and reset also have a
	/// property form. A non-null value given to any setter clears the other slots of the same kind,
	/// so at most one per kind is set.
	/// </summary>
	TickForward					AIFStartAnimation;
	TickForwardShort			AIFSStartAnimation;
	TickForward					ATFStartAnimation;
	TickForwardShort			ATFSStartAnimation;
	TickForwardProperty			ATFPStartAnimation;
	ResetForward				ARFStartAnimation;
	ResetForwardShort			ARFSStartAnimation;
	ResetForwardProperty		ARFPStartAnimation;

	/// <summary>
	/// Puts the tracking fields into their idle values and initialises Core and the base tree with
	/// the agent. When reflectAgent is true, it then binds forwards by reflecting over the agent
	/// itself.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T5(IAgent agent, bool reflectAgent)
	{
		activeComponent = -1;
		activeID = -1;

    	activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;

    	lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    	lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;


    	init1 = true;


    	Core.Init(); // just in case we get ticked

    	


    	base.Init(agent);

        if (reflectAgent)
		    this.ReflectForwards(agent);
    }
    
    /// <summary>
    /// Same as passing reflectAgent true, so StartAnimation members on the agent are bound at once.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T5(IAgent agent) : this(agent, true)
    {
        
    }

	int activeComponent = -1;
	/// <summary>
	/// Set to the node ID for the length of a TickAgent or ResetAgent call, and set back to -1
	/// before each return.
	/// </summary>
	int activeID = -1;

	/// <summary>
	/// Copied from the sender at the start of Tick, set to HitSeq by Tick0 and set back to Unknown
	/// by Reset.
	/// </summary>
	BLBehaviourLibraryWildAngry.ContextType		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;

	BLBehaviourLibraryWildAngry.ActionType		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	BLBehaviourLibraryWildAngry.DecoratorType	lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;

	/// <summary>
	/// True when the next tick of action 1 is its first. It starts true, is cleared while the
	/// action returns Running, and is set again when the action finishes or Reset1 runs.
	/// </summary>
	bool init1 = true;


	/// <summary>
	/// Only initialises Core: no agent is bound, so any forwards come from later Set*Forward or
	/// ReflectForwards calls.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T5()
	{
		Core.Init(); // just in case we get ticked
	}

	public override int ActiveContext
    {
		get
		{
			return (int)activeContext;
		}
	} // ActiveContext
	
	public override float Frequency
    {
		get
		{
			return 0;
		}
	} // Frequency
	
	public override int ActiveID
    {
		get
		{
			return activeID;
		}
	} // ActiveID
    
    public override int LastTicked
    {
        get
        {
        	return lastTicked;
        }
    } // LastTicked

    /// <summary>
    /// Each setter also updates lastTicked. Tick1 sets LastTickedAction to StartAnimation on the
    /// sender after every tick of node 1.
    /// </summary>
    public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; } }
		
    public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator;
	} }
    
    public override float LastTickTime
    {
        get
        {
            return this.lastTickTime;
        }
    } // LastTickTime
    
    public override string Name
    {
        get
        {
            return "WILD.PantherHit";
        }
    } // Name

 	public override string ToString()
 	{
 		return this.Name;
 	} // ToString
 	
 	public override int ActiveComponent
 	{
 		get
 		{
 			return this.activeComponent;
 		}
 	} // ActiveComponent

	public override bool TickInit
	{
		get
		{
			return m_Init;
		}
	} // TickInit
	
	public override int DataSize
	{
		get
		{
			return 40;
		}
	} // DataSize
	
	public override bool DebugAvailable
	{
		get
		{
			return false;
		}
	} // DebugAvailable
	
	public override object AssetData
	{
		get
		{
			return null;
		}
	} // AssetData
	
    public override object ActiveAssetComponent
    {
        get
        {
            return null;
        }
    } // ActiveAssetComponent
    
    public override object ActiveReferenceTree
    {
        get
        {
            return null;
        }
    } // ActiveReferenceTree

    /// <summary>
    /// Records the sender's context and the current time, then runs the root. When the result is
    /// Success or Failure and this tree is its own sender, Reset clears it so the next Tick starts
    /// fresh; when another tree is the sender, no reset happens here.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
		this.activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
        this.lastTickTime = Behave.Runtime.Resources.Time;
        
        BehaveResult result = Tick0(agent, sender, data);
        if ((result != BehaveResult.Running) && (sender == this))
            Reset(agent, sender, data);
        
        return result;
    } // Tick

    /// <summary>
    /// Clears the last-ticked markers and the context, then resets the chain. Reset0 does nothing
    /// if Tick0 has not run since the last reset.
    /// </summary>
    public override void Reset(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;

		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;


    		Reset0(agent, sender, data);
    } // Reset


	/// <summary>
	/// For id 1, an init forward runs first when init is true, and a Failure from it ends the tick.
	/// Then the first tick forward present (full, short, property) supplies the result. With no
	/// tick forward, or for any other id, agent.Tick decides. Example: only an init forward that
	/// returns Success, with init true: the init forward runs, then the result of
	/// agent.Tick(sender, true) is returned.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
    {
		this.activeID = id;
		m_Init = init;
		
        switch (id)
        {
            case 1:
            {
				
                // Results from the init forward other than Failure are dropped: Running and
                // Success both let the tick go on.
                if (init)
                {
					if (AIFStartAnimation != null)
					{
	                	if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
               				this.activeID = -1;
							return BehaveResult.Failure;
						}
					} // if	
					else if (AIFSStartAnimation != null)
					{
	                	if (AIFSStartAnimation(sender) == BehaveResult.Failure)
						{
               				this.activeID = -1;
							return BehaveResult.Failure;
						}
					}					
				} // if					

				if (ATFStartAnimation != null)
				{
					BehaveResult result2 = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);

					// Cleared before returning so that ActiveID reads -1 outside the call.
					this.activeID = -1;
					
					return result2;
				} // if					
				else if (ATFSStartAnimation != null)
				{
					BehaveResult result2 = ATFSStartAnimation(sender);

					this.activeID = -1;
					
					return result2;
				} // if			
				else if (ATFPStartAnimation != null)
				{
					BehaveResult result2 = ATFPStartAnimation();

					this.activeID = -1;
					
					return result2;
				} // if							
           } break;
        } // switch

    	// Reached for ids other than 1, and for id 1 when no tick forward is registered.
    	BehaveResult result = agent.Tick(sender, init);        

		this.activeID = -1;
		
	    return result;
    } // TickAgent
   

    /// <summary>
    /// Mirrors TickAgent for resets: id 1 goes to the registered reset forward, and without one, or
    /// for any other id, agent.Reset handles it.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
    {
		this.activeID = id;

        switch (id)
        {
            case 1:
            {
				if (ARFStartAnimation != null)
				{
					ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					
					this.activeID = -1;
					
		            return;
	            }
				else if (ARFSStartAnimation != null)
				{
					ARFSStartAnimation(sender);
					
					this.activeID = -1;
					
		            return;
	            }			
        		else if (ARFPStartAnimation != null)
        		{
					// The property form takes a value: a reset passes Success to it, which for a
					// reflected forward is the StartAnimationAction setter.
					ARFPStartAnimation(BehaveResult.Success);
					
					this.activeID = -1;
					
		            return;
        		}					
            } break;
        } // switch

    	agent.Reset(sender);		
		
    	this.activeID = -1;
    } // ResetAgent




    /// <summary>
    /// Stores the full init forward. A non-null value displaces the short one, while null clears
    /// only this slot and leaves a short forward in place.
    /// </summary>
    public override void					SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
 			case 1:
			  	AIFStartAnimation = init;
				if(init != null)
					AIFSStartAnimation = null;
				break;  
				          
			// This tree knows only id 1. Any other id is logged with its action/decorator
			// classification and nothing is stored.
			default:
				Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id)  + ".");
				break;      
		} // switch
    } // SetInitForward

    /// <summary>
    /// A non-null full tick forward displaces the short and property forms.
    /// </summary>
    public override void					SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
 			case 1:
			  	ATFStartAnimation = tick;
				if(tick != null)
					ATFSStartAnimation = null;
				if(tick != null)
					ATFPStartAnimation = null;
				break;  
				          
			default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id)  + ".");
				break;      
		} // switch
    } // SetTickForward

    public override void					SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
 			case 1:
			  	ARFStartAnimation = reset;
				if(reset != null)
					ARFSStartAnimation = null;
				
				if(reset != null)
					ARFPStartAnimation = null;
				break;  
				          
			default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id)  + ".");
				break;      
		} // switch
    } // SetResetForward

    /// <summary>
    /// A non-null short init forward displaces the full one.
    /// </summary>
    public override void					SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case 1:
                AIFSStartAnimation = init;
				if(init != null)
					AIFStartAnimation = null;
				break;            
		    
		    default:
				Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id)  + ".");
				break;        
        } // switch
    } // SetInitForward

    public override void					SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case 1:
                ATFSStartAnimation = tick;
				if(tick != null)
					ATFStartAnimation = null;
				if(tick != null)
					ATFPStartAnimation = null;
				break;            
		    
		    default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id)  + ".");
				break;        
        } // switch
    } // SetTickForward

    public override void					SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case 1:
                ARFSStartAnimation = reset;
				if(reset != null)
					ARFStartAnimation = null;
				if(reset != null)
					ARFPStartAnimation = null;
				break;            
		    
		    default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id)  + ".");
				break;        
        } // switch
    } // SetResetForward



    /// <summary>
    /// A non-null property tick forward displaces both method forms; TickAgent calls it with no
    /// arguments.
    /// </summary>
    public override void					SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case 1:
                ATFPStartAnimation = tick;
				if(tick != null)
					ATFStartAnimation = null;
				if(tick != null)
					ATFSStartAnimation = null;
				break;            
		    
		    default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id)  + ".");
				break;        
        } // switch
    } // SetTickForward

    /// <summary>
    /// A non-null property reset forward displaces both method forms.
    /// </summary>
    public override void					SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case 1:
                ARFPStartAnimation = reset;
				if(reset != null)
					ARFStartAnimation = null;
				if(reset != null)
					ARFSStartAnimation = null;
				break;            
		    
		    default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id)  + ".");
				break;        
        } // switch
    } // SetResetForward



   	/// <summary>
   	/// Binds forwards from the public instance members of target. For init, tick and reset it first
   	/// looks for a method with the full signature (Tree, string, float, IAgent, object), then for
   	/// one taking only Tree. For tick and reset it finally tries the getter or setter of a
   	/// BehaveResult property StartAnimationAction. Found members are bound to target and stored
   	/// through the Set*Forward overloads; a kind with no match keeps its current forward.
   	/// </summary>
   	public override void ReflectForwards(object target)
   	{
   		// A null target leaves all forwards unchanged.
   		if (target == null)
   			return;
   		
 		System.Type targetType = target.GetType();

		
		

		
        System.Reflection.MethodInfo AIFStartAnimationFct;
        System.Reflection.MethodInfo ATFStartAnimationFct;
        System.Reflection.MethodInfo ARFStartAnimationFct;
 		
		bool AIFStartAnimationShort = false;
 		bool ATFStartAnimationShort = false;
 		bool ARFStartAnimationShort = false;
 		
 		bool ARFStartAnimationProperty = false;
        bool ATFStartAnimationProperty = false;
 		
        AIFStartAnimationFct = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
        // Init and tick methods must return BehaveResult and reset methods must return void; a
        // candidate with another return type is treated as not found.
        if ((AIFStartAnimationFct == null) || (AIFStartAnimationFct.ReturnType != typeof(BehaveResult)))
        	AIFStartAnimationFct = null;
        
        ATFStartAnimationFct = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
        if ((ATFStartAnimationFct == null) || (ATFStartAnimationFct.ReturnType != typeof(BehaveResult)))
        	ATFStartAnimationFct = null;

        ARFStartAnimationFct = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
        if ((ARFStartAnimationFct == null) || (ARFStartAnimationFct.ReturnType != typeof(void)))
        	ARFStartAnimationFct = null;
		
        // The short form is tried only when the full form is missing or has the wrong return type,
        // and the Short flag records which delegate type to build.
        if (AIFStartAnimationFct == null)
        {
        	AIFStartAnimationFct = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree)}, null);
	        if ((AIFStartAnimationFct == null) || (AIFStartAnimationFct.ReturnType != typeof(BehaveResult)))
	        	AIFStartAnimationFct = null;
       		AIFStartAnimationShort = (AIFStartAnimationFct != null);
 		} // if
		
        if (ATFStartAnimationFct == null)
        {
        	ATFStartAnimationFct = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree)}, null);
	        if ((ATFStartAnimationFct == null) || (ATFStartAnimationFct.ReturnType != typeof(BehaveResult)))
	        	ATFStartAnimationFct = null;
       		ATFStartAnimationShort = (ATFStartAnimationFct != null);
 		} // if
		
        if (ARFStartAnimationFct == null)
        {
        	ARFStartAnimationFct = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree)}, null);
	        if ((ARFStartAnimationFct == null) || (ARFStartAnimationFct.ReturnType != typeof(void)))
	        	ARFStartAnimationFct = null;
       		ARFStartAnimationShort = (ARFStartAnimationFct != null);
 		} // if
		

	
	    System.Reflection.PropertyInfo ARPReflection;
	
		// Example: a target with no TickStartAnimationAction method but a public BehaveResult
		// StartAnimationAction { get; set; } gets its getter as the tick forward and its setter as
		// the reset forward. Without a public setter, GetSetMethod returns null and no reset
		// forward is registered.
		ARPReflection = targetType.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new System.Type[0], null);
	    if (ARPReflection != null)
	    {
			if (ATFStartAnimationFct == null)
			{
				ATFStartAnimationFct = ARPReflection.GetGetMethod();
				ATFStartAnimationProperty = true;
			} // if
				        
			if (ARFStartAnimationFct == null)
			{
				ARFStartAnimationFct = ARPReflection.GetSetMethod();
				ARFStartAnimationProperty = true;
			} // if
		} // if


         // The delegate type follows the flags, with property checked before short and short
         // before full; CreateDelegate binds the method to target.
         if (AIFStartAnimationFct != null)
         {
        	if (AIFStartAnimationShort)
        		SetInitForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, AIFStartAnimationFct));
        	else
        		SetInitForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, AIFStartAnimationFct));
		}
         if (ATFStartAnimationFct != null)
         {
        	if (ATFStartAnimationProperty)
        		SetTickForward(1, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, ATFStartAnimationFct));
        	else if (ATFStartAnimationShort)
        		SetTickForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, ATFStartAnimationFct));
        	else
        		SetTickForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, ATFStartAnimationFct));
		}
         if (ARFStartAnimationFct != null)
         {
        	if (ARFStartAnimationProperty)
        		SetResetForward(1, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, ARFStartAnimationFct));
        	else if (ARFStartAnimationShort)
        		SetResetForward(1, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, ARFStartAnimationFct));
        	else
        		SetResetForward(1, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, ARFStartAnimationFct));
		}
     }// ReflectForwards

	/// <summary>
	/// Clears every slot, so TickAgent and ResetAgent hand action 1 back to the agent.
	/// </summary>
	public override void ResetForwards()
	{
		this.AIFStartAnimation = null;
		this.AIFSStartAnimation = null;
		this.ATFStartAnimation = null;
		this.ATFSStartAnimation = null;
		this.ATFPStartAnimation = null;
		this.ARFStartAnimation = null;
		this.ARFSStartAnimation = null;
		this.ARFPStartAnimation = null;
	} // ResetForwards
				
		
	
	/// <summary>
	/// Set by Tick0 and cleared by Reset0, so a reset reaches Tick1's state only after a tick.
	/// </summary>
	bool rst0 = false;
	/// <summary>
	/// Root of the chain: sets the HitSeq context and passes on the child's result, resetting the
	/// chain when the child completes.
	/// </summary>
	BehaveResult Tick0(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
		rst0 = true;

		this.activeContext = BLBehaviourLibraryWildAngry.ContextType.HitSeq;

		switch (Tick1(agent, sender, data))
		{
			case BehaveResult.Success:
			{
				Reset0(agent, sender, data);
	            return BehaveResult.Success;
			}
			
			case BehaveResult.Failure:
			{
				Reset0(agent, sender, data);
	            return BehaveResult.Failure;
			}
		} // switch
		
		// Any result other than Success or Failure is reported as Running.
		return BehaveResult.Running;
	} // Tick0
			
	void Reset0(IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		if (!rst0)
		    return;

    	Reset1(agent, sender, data);


		rst0 = false;
	} // Reset0
		
	
	bool rst1 = false;
	/// <summary>
	/// Ticks action 1 through the sender, so the sender's TickAgent and forwards handle it, with
	/// the fixed string "Run_Jump" and float 0.
	/// </summary>
	BehaveResult Tick1(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
		rst1 = true;


    	BehaveResult result = sender.TickAgent(agent, 1, init1, sender, "Run_Jump", 0, data);
    	sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;

		// Example: Running sets init1 false, so the next tick continues the action; Success or
		// Failure sets it true, and Reset1 sets it true as well.
		init1 = (result != BehaveResult.Running);




		
		switch (result)
		{
			case BehaveResult.Success:
			{
        		Reset1(agent, sender, data);
	            return BehaveResult.Success;
			}

			case BehaveResult.Failure:
			{
        		Reset1(agent, sender, data);
	            return BehaveResult.Failure;
			}
		} // switch
		
		return BehaveResult.Running; 
	} // Tick1

	/// <summary>
	/// Guarded like Reset0: it restores init1 and asks the sender to reset action 1 with the same
	/// parameters used to tick it.
	/// </summary>
	void Reset1(IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		if (!rst1)
		    return;
		
		
		init1 = true;
		sender.ResetAgent(agent, 1, sender, "Run_Jump", 0, data);

        rst1 = false;
    } // Reset1
			
} // BTBehaviourLibraryWildAngryC0T5
