/*
 * Runs a two-step sequence of agent actions. Action id 1 runs with the string "Run", then action
 * id 8 runs with an empty string, and the sequence moves one step forward each time the current
 * action reports Success. Tick calls Tick0, which dispatches on idx0 to Tick1 or Tick2. Those call
 * back through sender.TickAgent and sender.ResetAgent, which route ids 1 and 8 to the bound
 * delegates, or else to agent.Tick and agent.Reset. Delegates are bound by the Set*Forward
 * overloads, either directly or through ReflectForwards. The fields idx0, rst0–rst2, init1 and
 * init2 carry state between ticks, and Reset0 restores it.
 */
using System;
using System.Reflection;
using Behave.Runtime;
using Behave.Runtime.Nodes;

public class BTBehaviourLibraryWildAngryC0T2 : Tree {
	/// <summary>
	/// Set from Resources.Time on every Tick call and returned by LastTickTime.
	/// </summary>
	float lastTickTime;	
	/// <summary>
	/// Mirrors whichever of LastTickedAction or LastTickedDecorator was assigned most recently,
	/// stored as an int.
	/// </summary>
	int lastTicked;	
	

	/// <summary>
	/// Holds the init flag of the most recent TickAgent call, exposed through TickInit.
	/// </summary>
	private bool m_Init;
	/// <summary>
	/// AIF and AIFS form the init group for action id 1. Assigning a non-null delegate to one
	/// through SetInitForward clears the other, so at most one is set, and TickAgent checks AIF
	/// first.
	/// </summary>
	private TickForward AIFStartAnimation;	
	private TickForwardShort AIFSStartAnimation;	

	/// <summary>
	/// The tick group for id 1: at most one of ATF, ATFS and ATFP is non-null, because each
	/// non-null assignment clears the other two. TickAgent tries them in this order.
	/// </summary>
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;

	/// <summary>
	/// The reset group for id 1, with the same exclusive rule. ResetAgent always passes
	/// BehaveResult.Success to the property form.
	/// </summary>
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	/// <summary>
	/// The same init, tick and reset groups, here for action id 8.
	/// </summary>
	private TickForward AIFEvadePlayer;	
	private TickForwardShort AIFSEvadePlayer;	

	private TickForward ATFEvadePlayer;
	private TickForwardShort ATFSEvadePlayer;
	private TickForwardProperty ATFPEvadePlayer;

	private ResetForward ARFEvadePlayer;
	private ResetForwardShort ARFSEvadePlayer;
	private ResetForwardProperty ARFPEvadePlayer;
	
	/// <summary>
	/// Index of the current sequence child: 0 runs Tick1 and 1 runs Tick2. Reaching 2 ends the
	/// sequence and Reset0 puts it back to 0.
	/// </summary>
	private int idx0 = 0;
	/// <summary>
	/// Each flag is set when its Tick method runs and cleared by its Reset method. A Reset method
	/// returns early while its flag is false, so a node that has not ticked since its last reset
	/// never calls ResetAgent again.
	/// </summary>
	private bool rst0 = false;	
	private bool rst1 = false;	
	private bool rst2 = false;	
		 
 
 
	
	/// <summary>
	/// Puts the execution state back to Unknown and -1, arms both init flags, then calls Core.Init
	/// and base.Init(agent). When reflectAgent is true, it binds delegates from the agent's public
	/// members. With false, nothing is bound, so TickAgent and ResetAgent fall back to agent.Tick
	/// and agent.Reset until a Set*Forward call binds a delegate.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T2(IAgent agent, bool reflectAgent)			
	{ 		
		activeComponent = -1;		
		activeID = -1;		
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;		
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;		
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;		
			
		init1 = true;		
		init2 = true;		
				
		Core.Init();	
		base.Init(agent);	
		
		if (reflectAgent) 		
		{ 		
			ReflectForwards(agent);		
		} 		
	}
	
	/// <summary>
	/// Same as the two-argument constructor, with reflection on the agent turned on.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T2(IAgent agent) : this(agent, true)	{}
 		
		
	/////////////////////////////////////////////  Execution	
		
	private int activeComponent = -1;
	private int activeID = -1;
	private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;		
	private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;		   
	private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	private bool init1 = true;
	private bool init2 = true;
	
	
	/// <summary>
	/// Only calls Core.Init. It skips base.Init and binds no delegates.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T2() 	{ Core.Init(); }
			
	public override int ActiveContext	{ get { return (int)activeContext; } }
	
	public override float Frequency	{ get { return 0.0f; } }
	
	public override int ActiveID { get { return (int)activeID; } }
	
	public override int LastTicked	{ get { return (int)lastTicked; } }
	
	/// <summary>
	/// The setter also copies the value into lastTicked. For example, Tick2 assigns 8, so
	/// LastTicked then reports 8 until a decorator or another action is recorded.
	/// </summary>
	public override int LastTickedAction	{ get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; } }	
	
	public override int LastTickedDecorator	{ get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }	

	public override float LastTickTime	{ get { return (float)lastTickTime; } }		
	
	/// <summary>
	/// A fixed name that differs from the class name. ToString returns it as well.
	/// </summary>
	public override string Name	{ get { return "WILD.PantherEvade"; } }	
	
	public override string ToString() { return Name; }
	
	
	// Internal data, only for debugging purposes		

	public override int ActiveComponent { get { return activeComponent; } }
	
	public override bool TickInit { get { return m_Init; } }
	
	public override int DataSize { get { return 54; } }
	
	public override bool DebugAvailable { get { return false; } }	

	public override object AssetData { get  { return null; } }		
	
   /// <summary> 
   /// Currently ticked node, null if not ticking
   /// </summary>          
	public override object ActiveAssetComponent { get  { return null; } }		

   /// <summary> 
   /// Refrence Tree ticking the current node
   /// </summary>          
	public override object ActiveReferenceTree { get  { return null; } }		
		
	
	/// <summary>
	/// Takes the sender's context, stamps the time and runs the sequence. Only when this tree is
	/// its own sender and the result is Success or Failure does it call Reset, so the next Tick
	/// starts again at step 0. When another tree is the sender, no reset happens here.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) 
	{ 
		// When sender is this tree, this reads back activeContext itself, so the value is
		// unchanged.
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
		lastTickTime = Resources.Time;
		
		BehaveResult result = Tick0(agent, sender, data);		
		if (result != BehaveResult.Running && sender == this) 			
		{ 
			// For example, once Tick2 succeeds, Tick0 has already run Reset0 and rst0 is false.
			// This call then only clears the recorded action, decorator and context.
			Reset (agent, sender, data);					
		} 
		
		return result;		
	}
		
	/// <summary>
	/// Clears the recorded action, decorator and context, then calls Reset0. Reset0 does nothing
	/// unless Tick0 has run since the last reset.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) 
	{ 
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		
		Reset0(agent, sender, data);
	}	
		
	/// <summary>
	/// Routes a node tick by id, with activeID equal to id during the call and -1 after every
	/// return. For ids 1 and 8, when init is true the bound init delegate runs first, and a Failure
	/// from it is returned without ticking. The first bound tick delegate, in full, short, property
	/// order, then gives the result. Any other id, or an id with no tick delegate, falls through to
	/// agent.Tick.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data) 
	{ 
		activeID = id; 
		m_Init = init;
		BehaveResult result;
		
		switch (id)
		{ 
			case 1: /* StartAnimationAction */ 
			{ 
				// Only Failure from the init delegate stops the call. Running or Success is
				// ignored and the tick delegate runs on the same call.
				if (init == true) {					
					if (AIFStartAnimation != null) {						
						if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {							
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
				 
				 
				// Reaching here means no tick delegate is bound for id 1. An init delegate may
				// already have run, and agent.Tick now produces the result.
				break; 
			} 
			
			
			case 8: /* EvadePlayerAction */ 
			{ 
				if (init == true) {					
					if (AIFEvadePlayer != null) {						
						if (AIFEvadePlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {							
							activeID = -1; 
							return BehaveResult.Failure;						
						}					
					} else if (AIFSEvadePlayer != null) {						
						if (AIFSEvadePlayer(sender) == BehaveResult.Failure) {							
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
			} 
				
		} 
		// Shared fallback for unknown ids and for ids without a tick delegate. It passes the init
		// flag through unchanged.
		result = agent.Tick(sender, init); 
		activeID = -1; 
		return result;
	} 
		
	/// <summary>
	/// Mirrors TickAgent for resets: the first bound reset delegate for id 1 or 8 is called, in
	/// full, short, property order. The property setter always receives BehaveResult.Success.
	/// Otherwise agent.Reset(sender) runs. activeID holds id only during the call.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) 
	{ 
		activeID = id; 
		
		switch (id)
		{ 
			case 1: /* StartAnimationAction */ 
			{ 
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
					ARFPStartAnimation(BehaveResult.Success); 
					activeID = -1; 
					return;
				} 
				 
				 
				break; 
			} 
			
			
			case 8: /* EvadePlayerAction */ 
			{ 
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
			} 
				
		} 
		
		agent.Reset(sender); 
		activeID = -1; 
	} 	

		
	/// <summary>
	/// Stores the full-signature init delegate for id 1 or 8. A non-null value clears the short
	/// slot; null clears only this slot. Any other id stores nothing and logs an error that
	/// includes the IsAction and IsDecorator results.
	/// </summary>
	public override void SetInitForward(int id, TickForward init) 
	{ 
		switch (id)
		{ 
			
			
			case 1: /* StartAnimationAction */ 
			{ 
				AIFStartAnimation = init;				
				if (init != null) 
				{ 					
					AIFSStartAnimation = null;
				} 				
				break; 
			} 	
				
			case 8: /* EvadePlayerAction */ 
			{ 
				AIFEvadePlayer = init;				
				if (init != null) 
				{ 					
					AIFSEvadePlayer = null;
				} 				
				break; 
			} 	
			
			default:
			{ 
				Resources.LogError ("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "." ); 
				break; 
			} 
		} 
	} 
		
	/// <summary>
	/// Stores the full-signature tick delegate. A non-null value clears the short and property tick
	/// slots for the same id, keeping one tick form per action.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick) 
	{ 
		switch (id)
		{ 
			
			
			case 1: /* StartAnimationAction */ 
			{ 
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
			} 	
				
			case 8: /* EvadePlayerAction */ 
			{ 
				ATFEvadePlayer = tick;				
				if (tick != null) 
				{ 					
					ATFSEvadePlayer = null;
				} 				
				if (tick != null) 
				{ 					
					ATFPEvadePlayer = null;
				} 				
				break; 
			} 	
			
			default:
			{ 
				Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "." ); 
				break; 
			} 
		} 
	} 
		
	/// <summary>
	/// Stores the full-signature reset delegate. A non-null value clears the short and property
	/// reset slots.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset) 
	{ 
		switch (id)
		{ 
			
			
			case 1: /* StartAnimationAction */ 
			{ 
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
			} 	
				
			case 8: /* EvadePlayerAction */ 
			{ 
				ARFEvadePlayer = reset;				
				if (reset != null) 
				{ 					
					ARFSEvadePlayer = null;
				} 				
				if (reset != null) 
				{ 					
					ARFPEvadePlayer = null;
				} 				
				break; 
			} 	
			
			default:
			{ 
				Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "." ); 
				break; 
			} 
		} 
	} 

		
	/// <summary>
	/// Short-form counterpart of the init setter above. A non-null value clears the full-signature
	/// init slot.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init) 
	{ 
		switch (id)
		{ 
			
			
			case 1: /* StartAnimationAction */ 
			{ 
				AIFSStartAnimation = init;				
				if (init != null) 
				{ 					
					AIFStartAnimation = null;
				} 				
				break; 
			} 	
				
			case 8: /* EvadePlayerAction */ 
			{ 
				AIFSEvadePlayer = init;				
				if (init != null) 
				{ 					
					AIFEvadePlayer = null;
				} 				
				break; 
			} 	
			
			default:
			{ 
				Resources.LogError ("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "." ); 
				break; 
			} 
		} 
	} 
		
	/// <summary>
	/// Short-form tick setter. A non-null value clears the full and property tick slots.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick) 
	{ 
		switch (id)
		{ 
			
			
			case 1: /* StartAnimationAction */ 
			{ 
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
			} 	
				
			case 8: /* EvadePlayerAction */ 
			{ 
				ATFSEvadePlayer = tick;				
				if (tick != null) 
				{ 					
					ATFEvadePlayer = null;
				} 				
				if (tick != null) 
				{ 					
					ATFPEvadePlayer = null;
				} 				
				break; 
			} 	
			
			default:
			{ 
				Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "." ); 
				break; 
			} 
		} 
	} 
		
	/// <summary>
	/// Short-form reset setter. A non-null value clears the full and property reset slots.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset) 
	{ 
		switch (id)
		{ 
			
			
			case 1: /* StartAnimationAction */ 
			{ 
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
			} 	
				
			case 8: /* EvadePlayerAction */ 
			{ 
				ARFSEvadePlayer = reset;				
				if (reset != null) 
				{ 					
					ARFEvadePlayer = null;
				} 				
				if (reset != null) 
				{ 					
					ARFPEvadePlayer = null;
				} 				
				break; 
			} 	
			
			default:
			{ 
				Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "." ); 
				break; 
			} 
		} 
	} 

		
	/// <summary>
	/// Property-form tick setter, for a delegate that takes no arguments. A non-null value clears
	/// the full and short tick slots.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick) 
	{ 
		switch (id)
		{ 
			
			
			case 1: /* StartAnimationAction */ 
			{ 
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
			} 	
				
			case 8: /* EvadePlayerAction */ 
			{ 
				ATFPEvadePlayer = tick;				
				if (tick != null) 
				{ 					
					ATFEvadePlayer = null;
				} 				
				if (tick != null) 
				{ 					
					ATFSEvadePlayer = null;
				} 				
				break; 
			} 	
			
			default:
			{ 
				Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "." ); 
				break; 
			} 
		} 
	} 
			
	/// <summary>
	/// Property-form reset setter, for a delegate that takes a BehaveResult. A non-null value
	/// clears the full and short reset slots.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset) 
	{ 
		switch (id)
		{ 
			
			
			case 1: /* StartAnimationAction */ 
			{ 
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
			} 	
				
			case 8: /* EvadePlayerAction */ 
			{ 
				ARFPEvadePlayer = reset;				
				if (reset != null) 
				{ 					
					ARFEvadePlayer = null;
				} 				
				if (reset != null) 
				{ 					
					ARFSEvadePlayer = null;
				} 				
				break; 
			} 	
			
			default:
			{ 
				Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "." ); 
				break; 
			} 
		} 
	} 
			
		
	/// <summary>
	/// For StartAnimationAction (id 1) and then EvadePlayerAction (id 8), this looks up public
	/// instance Init, Tick and Reset methods on the target's type. It tries the five-parameter
	/// signature first and the single Tree parameter second. A public BehaveResult property fills
	/// the tick slot through its getter and the reset slot through its setter, but only where no
	/// method was found. Each hit is bound through the matching Set*Forward overload. A null target
	/// binds nothing.
	/// </summary>
	public override void ReflectForwards(object target) 
	{ 
		if (target != null) 
		{ 
			Type type = target.GetType();
            MethodInfo init, tick, reset;
            PropertyInfo property;
                        
            bool isTSInit = false;
            bool isTSTick = false;
            bool isTSReset = false;
            bool isTPGet = false;
            bool isTPSet = false;
            
            // StartAnimationAction
			init = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null); 
			// A method with the right name but the wrong return type is discarded. It then counts
			// as not found and the short signature is tried.
			if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; } 
			
			tick = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null); 
			if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; } 
			
			reset = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null); 
			if (reset == null || reset.ReturnType != typeof(void)) { reset = null; } 
			
		    // The isTS flags record which lookup succeeded, so the later binding creates a
		    // delegate type whose signature matches the method.
		    if (init == null) 					
			{ 						
				init = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree)}, null); 
				if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; } 	
				isTSInit = (init != null);
			}
			
			if (tick == null) 					
			{ 						
				tick = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree)}, null); 
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; } 	
				isTSTick = (tick != null);
			}
			
			if (reset == null) 					
			{ 						
				reset = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree)}, null); 
				if (reset == null || reset.ReturnType != typeof(void)) { reset = null; } 
				isTSReset = (reset != null);
			}
			
			// The property is used only as a fallback. If it has no public setter, GetSetMethod
			// gives null and the reset stays unbound even though isTPSet is true.
			property = type.GetProperty("StartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);				
			if (property != null) { 
				if (tick == null) 					
				{ 						
					tick = property.GetGetMethod();	
					isTPGet = true; 
				}
				if (reset == null) 					
				{ 						
					reset = property.GetSetMethod();
					isTPSet = true;					
				}
			}
			
			if (init != null) 			
			{ 						
				// For example, a target whose only init member is a public BehaveResult
				// InitStartAnimationAction(Tree) makes isTSInit true. That binds a
				// TickForwardShort for id 1 and clears any full-signature init delegate.
				if (isTSInit == true) { SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init)); } else { SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init)); }	
			}			
			if (tick != null) 			
			{ 						
				if (isTPGet == true) { SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick)); }				
				else if (isTSTick == true) { SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick)); }				
				else { SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick)); }	
			}			
			if (reset != null) 			
			{ 						
				if (isTPSet == true) { SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset)); }				
				else if (isTSReset == true) { SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset)); }				
				else { SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset)); }	
			}
			
			// Reset states.
            isTSInit = false;
            isTSTick = false;
            isTSReset = false;
            isTPGet = false;
            isTPSet = false;
			
			
			// EvadePlayerAction
			init = type.GetMethod("InitEvadePlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null); 
			// Repeats the same lookup and binding for EvadePlayerAction under id 8, starting from
			// freshly cleared flags.
			if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; } 
			
			tick = type.GetMethod("TickEvadePlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null); 
			if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; } 
			
			reset = type.GetMethod("ResetEvadePlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null); 
			if (reset == null || reset.ReturnType != typeof(void)) { reset = null; } 
			
		    if (init == null) 					
			{ 						
				init = type.GetMethod("InitEvadePlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree)}, null); 
				if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; } 	
				isTSInit = (init != null);
			}
			
			if (tick == null) 					
			{ 						
				tick = type.GetMethod("TickEvadePlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree)}, null); 
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; } 	
				isTSTick = (tick != null);
			}
			
			if (reset == null) 					
			{ 						
				reset = type.GetMethod("ResetEvadePlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] {typeof(Tree)}, null); 
				if (reset == null || reset.ReturnType != typeof(void)) { reset = null; } 
				isTSReset = (reset != null);
			}
			
			property = type.GetProperty("EvadePlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);				
			if (property != null) { 
				if (tick == null) 					
				{ 						
					tick = property.GetGetMethod();	
					isTPGet = true; 
				}
				if (reset == null) 					
				{ 						
					reset = property.GetSetMethod();
					isTPSet = true;					
				}
			}
			
			if (init != null) 			
			{ 						
				if (isTSInit == true) { SetInitForward(8, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init)); } else { SetInitForward(8, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init)); }	
			}			
			if (tick != null) 			
			{ 						
				if (isTPGet == true) { SetTickForward(8, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick)); }				
				else if (isTSTick == true) { SetTickForward(8, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick)); }				
				else { SetTickForward(8, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick)); }	
			}			
			if (reset != null) 			
			{ 						
				if (isTPSet == true) { SetResetForward(8, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset)); }				
				else if (isTSReset == true) { SetResetForward(8, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset)); }				
				else { SetResetForward(8, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset)); }	
			}
		} 
	} 
			
	
	/// <summary>
	/// Clears all sixteen delegate slots. Afterwards, ticks and resets for ids 1 and 8 go to
	/// agent.Tick and agent.Reset.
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
	// ########## Internal Functions #########
		
	
	BehaveResult Tick0(IAgent agent, Tree sender, object data)	
	{ 
		// Set before the dispatch so Reset0 does its work even if a child fails during this call.
		rst0 = true;		
		BehaveResult result;		
		switch (idx0)		
		{ 			
			 			
			case 0: { result = Tick1(agent, sender, data); break; } 			
			case 1: { result = Tick2(agent, sender, data); break; } 			
			// Only reached if idx0 is outside 0–1. That is treated as a finished sequence: it is
			// reset and reports Success.
			default: { Reset0(agent, sender, data);  return BehaveResult.Success; } 		
		} 		
		switch(result) 		
		{ 			/* Sequence */			
			 			
			// A child's Success moves to the next child but returns Running. For example, Tick1
			// succeeds and idx0 goes from 0 to 1, returning Running. On the next call Tick2
			// succeeds, idx0 becomes 2, and Reset0 runs before Success is returned. The sequence
			// therefore needs at least two ticks to succeed.
			case BehaveResult.Success: 				
			{ 					
				idx0++; 					
				if (idx0 >= 2)					
				{ 						
					Reset0(agent, sender, data); 						
					return BehaveResult.Success; 					
				} 					
				return BehaveResult.Running; 				
			} 			
			// Any child Failure resets the whole sequence, so the next run starts again with
			// Tick1.
			case BehaveResult.Failure: 				
			{ 					
				Reset0(agent, sender, data); 					
				return BehaveResult.Failure; 				
			} 			
			default: { return BehaveResult.Running; } 		
		} 	
	}		
	
	/// <summary>
	/// Puts idx0 back to 0 and resets both children, each of which only calls ResetAgent if it
	/// ticked since its own last reset.
	/// </summary>
	void Reset0(IAgent agent, Tree sender, object data)	
	{ 		
		if (rst0 == false) return;	
		idx0 = 0; 		
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		rst0 = false;	
	}			
	
	/* StartAnimationAction */	
	BehaveResult Tick1(IAgent agent, Tree sender, object data) 	
	{ 		
		rst1 = true;		
		// Goes through sender rather than this, so when this tree runs under another tree, that
		// tree's TickAgent and its delegates handle id 1. "Run" and 0f reach only the
		// five-parameter delegate form.
		BehaveResult result = sender.TickAgent(agent, /* id = */ 1, /* init = */ init1, /* sender = */ sender, /* string = */ "Run", /* float = */ 0f, /* Data = */ data);		
		sender.LastTickedAction = /* id = */ 1;		
		// init1 stays false while the action is Running, so the init delegate runs only on the
		// first tick. Any other result re-arms it for a fresh start.
		init1 = (result == BehaveResult.Running) ? false : true;		
		switch(result) 		
		{ 	/* Action */	
			 			
			case BehaveResult.Success: 				
			{ 					
				// Each completed run calls ResetAgent for id 1 right away, before the result goes
				// up to Tick0.
				Reset1(agent, sender, data); 					
				return BehaveResult.Success; 				
			} 			
			case BehaveResult.Failure: 				
			{ 					
				Reset1(agent, sender, data); 					
				return BehaveResult.Failure; 				
			} 			
			default: { return BehaveResult.Running; } 		
		} 	
	}	
	
	/// <summary>
	/// Re-arms init1 and sends the reset for id 1 through the sender, the same route Tick1 uses.
	/// </summary>
	void Reset1(IAgent agent, Tree sender, object data)	
	{ 		
		if (rst1 == false) return;	
		init1 = true; 		
		sender.ResetAgent(agent, /* id = */ 1, /* sender = */ sender, /* string = */ "Run", /* float = */ 0f, /* Data = */ data);
		rst1 = false;	
	}	/* EvadePlayerAction */	
	BehaveResult Tick2(IAgent agent, Tree sender, object data) 	
	{ 		
		rst2 = true;		
		// Same pattern as Tick1, for id 8 with an empty string and 0f.
		BehaveResult result = sender.TickAgent(agent, /* id = */ 8, /* init = */ init2, /* sender = */ sender, /* string = */ "", /* float = */ 0f, /* Data = */ data);		
		sender.LastTickedAction = /* id = */ 8;		
		// Same init rule as Tick1: false while Running, true after Success or Failure.
		init2 = (result == BehaveResult.Running) ? false : true;		
		switch(result) 		
		{ 	/* Action */	
			 			
			case BehaveResult.Success: 				
			{ 					
				Reset2(agent, sender, data); 					
				return BehaveResult.Success; 				
			} 			
			case BehaveResult.Failure: 				
			{ 					
				Reset2(agent, sender, data); 					
				return BehaveResult.Failure; 				
			} 			
			default: { return BehaveResult.Running; } 		
		} 	
	}	
	
	/// <summary>
	/// Re-arms init2 and sends the reset for id 8 through the sender. Reset0 calls it even when
	/// only Tick1 ran, and the rst2 check then makes it do nothing.
	/// </summary>
	void Reset2(IAgent agent, Tree sender, object data)	
	{ 		
		if (rst2 == false) return;	
		init2 = true; 		
		sender.ResetAgent(agent, /* id = */ 8, /* sender = */ sender, /* string = */ "", /* float = */ 0f, /* Data = */ data);
		rst2 = false;	
	}
	
		 } // END OF FILE 
