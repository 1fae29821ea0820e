/*
 * A behaviour tree holding a single action, ID 1, which it runs with the string parameter
 * "Run_Jump" and a float of 0, reporting Success, Failure or Running. Tick enters Tick0, which
 * calls Tick1, and Tick1 sends the action through sender.TickAgent. TickAgent calls a handler
 * registered for ID 1, or else falls back to agent.Tick. Handlers are bound by reflection over the
 * agent (InitStartAnimationAction, TickStartAnimationAction, ResetStartAnimationAction or a
 * StartAnimationAction property), and the setters keep at most one handler per step. The flags
 * rst0, rst1 and init1 carry state between ticks, so resets only reach branches that ran.
 */
using System;
using System.Reflection;
using Behave.Runtime;

/// <summary>
/// Auto-generated behaviour tree library with the code pre-built.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T10 : Tree
{
	/// --------------------------------------------
	/// Construction
	/// --------------------------------------------

	/// <summary>
	/// Internal constructor used by the library whichs sets the agent.
	/// </summary>
	
	internal BTBehaviourLibraryWildAngryC0T10(IAgent agent, bool reflectAgent) : base()
	{
		// Puts the tracking state back to its idle values before Core.Init and base.Init run. When
		// reflectAgent is true, the agent's matching methods are then bound as forwards, so the
		// agent does not have to register them by hand.
		activeComponent = -1;
		activeID = -1;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		// With init1 true, the first tick of action 1 passes init = true to TickAgent.
		init1 = true;
		Core.Init();
		base.Init(agent);
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Internal constructor used by the library.
	/// </summary>
	
	internal BTBehaviourLibraryWildAngryC0T10(IAgent agent) : this(agent, true)
	{}

	/// <summary>
	/// Internal constructor used by derived classes.
	/// </summary>
	
	internal BTBehaviourLibraryWildAngryC0T10() : base()
	{
		// Only initialises Core. It does not call base.Init or bind any forwards, so agent setup
		// is left to the derived class.
		Core.Init();
	}

	/// --------------------------------------------
	/// Public Properties
	/// --------------------------------------------

	/// <summary>
	/// Gets the context from the last ticked behaviour.
	/// </summary>
	/// <value>The active context.</value>
	
	public override int ActiveContext
	{
		// Holds the sender's context as it was copied at the start of the most recent Tick; Reset
		// returns it to Unknown.
		get { return (int)activeContext; }
	}

	/// <summary>
	/// Gets the tick frequency.
	/// </summary>
	/// <value>The frequency.</value>
	
	public override float Frequency
	{
		get { return 0f; }
	}

	/// <summary>
	/// Gets the current running ID.
	/// </summary>
	/// <value>The action ID.</value>
	
	public override int ActiveID
	{
		get { return activeID; }
	}

	/// <summary>
	/// Gets the ID of the last action/decorator ticked.
	/// </summary>
	/// <value>The last ticked ID.</value>
	
	public override int LastTicked
	{
		get { return lastTicked; }
	}

	/// <summary>
	/// Gets or sets the last ticked action.
	/// </summary>
	/// <value>The last ticked action.</value>
	
	public override int LastTickedAction
	{
		get { return (int)lastTickedAction; }
		set
		{
			// Setting the action also overwrites lastTicked, so LastTicked reports whichever of
			// the action or decorator setters ran most recently.
			lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}
	
	/// <summary>
	/// Gets or sets the last ticked decorator.
	/// </summary>
	/// <value>The last ticked decorator.</value>
	
	public override int LastTickedDecorator
	{
		get { return (int)lastTickedDecorator; }
		set
		{
			lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value;
			lastTicked = (int)lastTickedDecorator;
		}
	}

	/// <summary>
	/// Gets the last tick time.
	/// </summary>
	/// <value>The last tick time.</value>
	
	public override float LastTickTime
	{
		get { return lastTickTime; }
	}

	/// <summary>
	/// Gets the name of this tree.
	/// </summary>
	/// <value>The name.</value>
	
	public override string Name
	{
		// The fixed name; ToString returns the same string.
		get { return "WILD.TigerHit"; }
	}
	
	/// <inheritdoc />
	
	public override string ToString()
	{
		return Name;
	}

	/// --------------------------------------------
	/// Internal
	/// --------------------------------------------

	private int activeComponent = -1;
	private int activeID = -1;
	private float lastTickTime = 0f;
	/// <summary>
	/// Stays -1 until one of the LastTickedAction or LastTickedDecorator setters runs.
	/// </summary>
	private int lastTicked = -1;
	private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
	private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	/// <summary>
	/// When init1 is true, the next tick of action 1 starts it afresh. m_Init keeps the init flag
	/// from the latest TickAgent call and is read through TickInit.
	/// </summary>
	private bool init1 = true;
	private bool m_Init = false;

	/// <inheritdoc />
	
	public override int ActiveComponent
	{
		get { return activeComponent; }
	}

	/// <inheritdoc />
	
	public override bool TickInit
	{
		get { return m_Init; }
	}

	/// <inheritdoc />
	
	public override int DataSize
	{
		get { return 40; }
	}

	/// <inheritdoc />
	
	public override bool DebugAvailable
	{
		get { return false; }
	}

	/// <inheritdoc />
	
	public override object AssetData
	{
		get { return null; }
	}

	/// <inheritdoc />
	
	public override object ActiveAssetComponent
	{
		get { return null; }
	}

  /// <inheritdoc />
  
  public override object ActiveReferenceTree
  {
    get { return null; }
  }

	// Ticks this tree
	
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// The context is copied from the sender and the time stamped before the tree runs, so both
		// describe this tick.
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
		lastTickTime = Resources.Time;
		BehaveResult result = Tick0(agent, sender, data);
		// The tree resets itself only when it is ticked with itself as sender. Tick0 has already
		// run Reset0 on a finished result, so Reset then finds rst0 false and only clears the
		// action, decorator and context it tracks.
		if ((result != BehaveResult.Running) && (sender == this))
			Reset(agent, sender, data);
		return result;
	}

	// Resets this tree

	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Clears the tracking values whatever the state. Reset0 then does real work only if the
		// root branch was ticked since the last reset.
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		Reset0(agent, sender, data);
		
	}

	/// <inheritdoc />
  
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// activeID holds the ID only while the call runs, so ActiveID reports the running action.
		// Every return path sets it back to -1.
		activeID = id;
		m_Init = init;
		switch (id)
		{
			case 1:
			{
				// On an initialising tick, the init forward runs first. A Failure from it ends the
				// call with Failure before any tick forward runs; any other result lets the tick
				// step go ahead.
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
				// After the setters run, at most one of these three tick forwards is non-null, and
				// whichever is registered supplies the result. The property form takes no
				// arguments at all.
				if (ATFStartAnimation != null)
				{
					BehaveResult result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSStartAnimation != null)
				{
					BehaveResult result = ATFSStartAnimation(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPStartAnimation != null)
				{
					BehaveResult result = ATFPStartAnimation();
					activeID = -1;
					return result;
				}
				break;
			}
		}
		// Reached when the ID is not 1 or no tick forward is registered. The agent gets only the
		// sender and the init flag; the string, float and data are dropped.
		BehaveResult r = agent.Tick(sender, init);
		activeID = -1;
		return r;
	}

	/// <inheritdoc />
  
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		switch (id)
		{
			case 1:
			{
				// Reset forwards follow the same single-slot rule as the tick forwards.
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
					// The property form is reset by calling its setter with Success as the value.
					ARFPStartAnimation(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			}
		}
		// Fallback when no reset forward handled the ID: the agent resets itself with only the
		// sender.
		agent.Reset(sender);
		activeID = -1;
	}

	/// <inheritdoc />
  
	public override void SetInitForward(int id, TickForward init)
	{
		// Only ID 1 is accepted; any other ID logs an error naming the ID and stores nothing. A
		// non-null handler clears the short slot, so the long and short init forms are never both
		// set. Passing null clears only this slot.
		switch (id)
		{
			case 1:
			{
				AIFStartAnimation = init;
				if (init != null)
					AIFSStartAnimation = null;
				break;
			}
			default:
			{
				Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
			}
		}
	}

	/// <inheritdoc />
  
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 1:
			{
				// Storing a non-null tick handler clears the other two tick slots. This is what
				// keeps TickAgent's if/else chain down to a single candidate.
				ATFStartAnimation = tick;
				if (tick != null)
					ATFSStartAnimation = null;
				if (tick != null)
					ATFPStartAnimation = null;
				break;
			}
			default:
			{
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
			}
		}
	}

	/// <inheritdoc />
  
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 1:
			{
				// Same rule for reset: a non-null handler here clears the short and property reset
				// slots.
				ARFStartAnimation = reset;
				if (reset != null)
					ARFSStartAnimation = null;
				if (reset != null)
					ARFPStartAnimation = null;
				break;
			}
			default:
			{
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
			}
		}
	}

	/// <inheritdoc />
  
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 1:
			{
				// The short init form takes only the sender; storing it clears the long form.
				AIFSStartAnimation = init;
				if (init != null)
					AIFStartAnimation = null;
				break;
			}
			default:
			{
				Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
			}
		}
	}

	/// <inheritdoc />
  
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 1:
			{
				// Storing the short tick form clears the full and property tick slots.
				ATFSStartAnimation = tick;
				if (tick != null)
					ATFStartAnimation = null;
				if (tick != null)
					ATFPStartAnimation = null;
				break;
			}
			default:
			{
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
			}
		}
	}

	/// <inheritdoc />
  
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 1:
			{
				// Storing the short reset form clears the full and property reset slots.
				ARFSStartAnimation = reset;
				if (reset != null)
					ARFStartAnimation = null;
				if (reset != null)
					ARFPStartAnimation = null;
				break;
			}
			default:
			{
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
			}
		}
	}

	/// <inheritdoc />
  
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 1:
			{
				// Storing the property getter as the tick forward clears both method-based tick
				// slots.
				ATFPStartAnimation = tick;
				if (tick != null)
					ATFStartAnimation = null;
				if (tick != null)
					ATFSStartAnimation = null;
				break;
			}
			default:
			{
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
			}
		}
	}

	/// <inheritdoc />
  
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 1:
			{
				// Storing the property setter as the reset forward clears both method-based reset
				// slots.
				ARFPStartAnimation = reset;
				if (reset != null)
					ARFStartAnimation = null;
				if (reset != null)
					ARFSStartAnimation = null;
				break;
			}
			default:
			{
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
			}
		}
	}

	/// <inheritdoc />
  
	public override void ReflectForwards(object target)
	{
		// Lookup runs in stages. It first tries the five-parameter signature (Tree, string, float,
		// IAgent, object), keeping a match only if it returns BehaveResult (void for reset).
		// Missing matches are then tried with a single Tree parameter and flagged as short forms.
		// Any tick or reset slot still empty can then come from a BehaveResult property. Finally,
		// delegates are built and registered through the setters, which clear the competing slots.
		if (target == null)
			return;
		Type type = target.GetType();
		MethodInfo init2P;
		MethodInfo tick2P;
		MethodInfo reset2P;
		bool isS2PInit = false;
		bool isS2PForward = false;
		bool isS2PReset = false;
		bool isPropertyReset = false;
		bool isPropertyForward = false;
		var methodFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod;
		
		init2P = type.GetMethod("InitStartAnimationAction", methodFlags, null, new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if ((init2P != null) && (init2P.ReturnType != typeof(BehaveResult)))
			init2P = null;
		tick2P = type.GetMethod("TickStartAnimationAction", methodFlags, null, new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if ((tick2P != null) && (tick2P.ReturnType != typeof(BehaveResult)))
			tick2P = null;
		reset2P = type.GetMethod("ResetStartAnimationAction", methodFlags, null, new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
		if ((reset2P != null) && (reset2P.ReturnType != typeof(void)))
			reset2P = null;
		if (init2P == null)
		{
			init2P = type.GetMethod("InitStartAnimationAction", methodFlags, null, new System.Type[] {typeof(Tree)}, null);
			if ((init2P != null) && (init2P.ReturnType != typeof(BehaveResult)))
				init2P = null;
			isS2PInit = init2P != null;
		}
		if (tick2P == null)
		{
			tick2P = type.GetMethod("TickStartAnimationAction", methodFlags, null, new System.Type[] {typeof(Tree)}, null);
			if ((tick2P != null) && (tick2P.ReturnType != typeof(BehaveResult)))
				tick2P = null;
			isS2PForward = tick2P != null;
		}
		if (reset2P == null)
		{
			reset2P = type.GetMethod("ResetStartAnimationAction", methodFlags, null, new System.Type[] {typeof(Tree)}, null);
			if ((reset2P != null) && (reset2P.ReturnType != typeof(void)))
				reset2P = null;
			isS2PReset = reset2P != null;
		}

		var prop0Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod;
		
		// GetGetMethod and GetSetMethod return null for a missing or non-public accessor. For
		// example, a read-only StartAnimationAction binds its getter as the tick forward, but
		// reset2P stays null and no reset forward is registered.
		var prop0 = type.GetProperty("StartAnimationAction", prop0Flags, null, typeof(BehaveResult), new System.Type[0], null);
		if (prop0 != null)
		{
			if (tick2P == null)
			{
				tick2P = prop0.GetGetMethod();
				isPropertyForward = true;
			}
			if (reset2P == null)
			{
				reset2P = prop0.GetSetMethod();
				isPropertyReset = true;
			}
		}

		// Init has no property form, so only the short and long method shapes apply here.
		if (init2P != null)
		{
			if (isS2PInit)
				SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init2P));
			else
				SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init2P));
		}
		if (tick2P != null)
		{
			if (isPropertyForward)
				SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick2P));
			else if (isS2PForward)
				SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick2P));
			else
				SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick2P));
		}
		if (reset2P != null)
		{
			if (isPropertyReset) 
				SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset2P));
			else if (isS2PReset)
				SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset2P));
			else
				SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset2P));
		}
	}

	/// <inheritdoc />
  
	public override void ResetForwards()
	{
		// Clears all eight slots. After this, TickAgent and ResetAgent fall back to agent.Tick and
		// agent.Reset for ID 1.
		AIFStartAnimation = null;
		AIFSStartAnimation = null;
		ATFStartAnimation = null;
		ATFSStartAnimation = null;
		ATFPStartAnimation = null;
		ARFStartAnimation = null;
		ARFSStartAnimation = null;
		ARFPStartAnimation = null;
	}

	/// <summary>
	/// Handler slots for action 1: the first two serve the init step, the next three the tick step
	/// and the last three the reset step.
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
	/// Each flag is set when its branch is ticked and cleared once it has been reset, so a reset
	/// never reaches a branch that did not run.
	/// </summary>
	private bool rst0 = false;
	private bool rst1 = false;

	BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// The flag is set before ticking, so a Reset arriving during a Running spell still reaches
		// Reset1.
		rst0 = true;
		BehaveResult result1 = Tick1(agent, sender, data);
		switch (result1)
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
		}
		return BehaveResult.Running;
	}

	void Reset0(IAgent agent, Tree sender, object data)
	{
		if (!rst0)
			return;
		Reset1(agent, sender, data);
		rst0 = false;
	}

	BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		// The action goes through sender.TickAgent rather than this tree's own. When another tree
		// ticks this one, that tree's forwards and agent handle the action.
		BehaveResult result = sender.TickAgent(agent, 1, init1, sender, "Run_Jump", 0f, data);
		sender.LastTickedAction = 1;
		// init1 stays false while the action is Running, so later ticks continue it rather than
		// restart it. For example, tick 1 with init true returns Running and sets init1 false;
		// tick 2 with init false returns Success; Reset1 then sets init1 true again and calls
		// ResetAgent.
		init1 = result == BehaveResult.Running ? false : true;
		if (result == BehaveResult.Success)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (result == BehaveResult.Failure)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	void Reset1(IAgent agent, Tree sender, object data)
	{
		// Without this guard, a second Reset, such as the one Tick makes after Tick0 has already
		// reset, would call ResetAgent on an action that has not run again.
		if (!rst1)
			return;
		init1 = true;
		sender.ResetAgent(agent, 1, sender, "Run_Jump", 0f, data);
		rst1 = false;
	}

}
