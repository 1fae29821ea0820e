using Behave.Runtime;

/// <summary>
/// Runtime behaviour tree WILD.FeralPigEvade.
/// </summary>
#pragma warning disable 162
public class BTBehaviourLibraryWildAngryC0T15 : Tree
{
	float lastTickTime;
	int lastTicked;
	bool m_Init;
	TickForward AIFStartAnimation;
	TickForwardShort AIFSStartAnimation;
	TickForward ATFStartAnimation;
	TickForwardShort ATFSStartAnimation;
	TickForwardProperty ATFPStartAnimation;
	ResetForward ARFStartAnimation;
	ResetForwardShort ARFSStartAnimation;
	ResetForwardProperty ARFPStartAnimation;
	TickForward AIFEvadePlayer;
	TickForwardShort AIFSEvadePlayer;
	TickForward ATFEvadePlayer;
	TickForwardShort ATFSEvadePlayer;
	TickForwardProperty ATFPEvadePlayer;
	ResetForward ARFEvadePlayer;
	ResetForwardShort ARFSEvadePlayer;
	ResetForwardProperty ARFPEvadePlayer;
	int idx0;
	bool rst0;
	bool rst1;
	bool rst2;

	internal BTBehaviourLibraryWildAngryC0T15(IAgent agent, bool reflectAgent)
	{
		// The same defaults are given by the field initialisers; setting them here keeps the state
		// explicit before base.Init runs.
		this.activeComponent = -1;
		this.activeID = -1;
		this.activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		this.lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		this.lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		this.init1 = true;
		this.init2 = true;
		// Core.Init runs before base.Init, so the runtime is ready before the agent is attached.
		Core.Init();
		base.Init(agent);
		
		// Passing false skips reflection, so forwards can be assigned later through the
		// Set*Forward methods.
		if(reflectAgent) ReflectForwards(agent);
	}

	internal BTBehaviourLibraryWildAngryC0T15(IAgent agent) : this(agent, true)
	{}
	int activeComponent = -1;
	int activeID = -1;
	BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
	BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	bool init1 = true;
	bool init2 = true;
	#pragma warning restore 162
	/// <summary>
	/// The parameterless constructor skips agent setup and binds no forwards.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T15()
	{
		Core.Init();
	}
	
	/// <summary>
	/// Gets the type of the active context.
	/// </summary>
	/// <value>The type of the active context.</value>
	public override int ActiveContext { get { return (int)activeContext; } }
	/// <summary>
	/// Gets the agent's frequency.
	/// </summary>
	/// <value>The frequency.</value>
	public override float Frequency { get { return 0; } }
	/// <summary>
	/// Gets the active behaviour ID.
	/// </summary>
	/// <value>The active composite type.</value>
	public override int ActiveID { get { return activeID; } }
	/// <summary>
	/// Gets the last ticked behaviour ID.
	/// </summary>
	/// <value>The last ticked composite type.</value>
	public override int LastTicked { get { return lastTicked; } }
	/// <summary>
	/// Gets the last ticked action.
	/// </summary>
	/// <value>The last ticked action.</value>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; } }
	/// <summary>
	/// Gets the last ticked decorator.
	/// </summary>
	/// <value>The last ticked decorator.</value>
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	/// <summary>
	/// Gets the last tick time.
	/// </summary>
	/// <value>The last tick time.</value>
	public override float LastTickTime { get { return lastTickTime; } }
	/// <summary>
	/// Gets the behaviour tree's name.
	/// </summary>
	/// <value>The behaviour tree's name.</value>
	public override string Name { get { return "WILD.FeralPigEvade"; } }
	/// <summary>
	/// Gets the behaviour tree's description.
	/// </summary>
	/// <value>The behaviour tree's description.</value>
	public override string ToString()
	{
		return this.Name;
	}
	/// <summary>
	/// Gets the index of the active node's component.
	/// </summary>
	/// <value>The index of the active node's component.</value>
	public override int ActiveComponent { get { return activeComponent; } }
	/// <summary>
	/// Gets a value indicating whether the agent was initialized in the last tick or not.
	/// </summary>
	/// <value><c>true</c> if initialized; otherwise, <c>false</c>.</value>
	public override bool TickInit { get { return m_Init; } }
	/// <summary>
	/// Gets the size of the tree.
	/// </summary>
	/// <value>The size of the tree.</value>
	public override int DataSize { get { return 54; } }
	/// <summary>
	/// Gets a value indicating whether a debug model is available.
	/// </summary>
	/// <value><c>true</c> if a debug model is available; otherwise, <c>false</c>.</value>
	public override bool DebugAvailable  { get { return false; } }
	/// <summary>
	/// Gets the tree's asset data.
	/// </summary>
	/// <value>The tree asset data.</value>
	public override object AssetData { get{ return null; } }
	/// <summary>
	/// Gets the active node's asset component.
	/// </summary>
	/// <value>The active node's asset component.</value>
	public override object ActiveAssetComponent { get { return null; } }
	/// <summary>
	/// Gets the active reference tree.
	/// </summary>
	/// <value>The active reference tree.</value>
	public override object ActiveReferenceTree { get { return null; } }
	/// <summary>
	/// Ticks the tree with the specified agent.
	/// </summary>
	/// <returns><c>true</c> if the tree is still ticking; otherwise, <c>false</c>.</returns>
	/// <param name="agent">Agent reference.</param>
	/// <param name="sender">The tree owning the agent/treeLogic pairing.</param>
	/// <param name="data">Custom data sent to an DataReturnAction.</param>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// The context is always copied from sender, so a tree ticked by another tree reports the
		// owner's context.
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
		lastTickTime = Resources.Time;
		BehaveResult result = Tick0(agent, sender, data);
		// Only the top-level tree resets itself on completion; when ticked by another tree, that
		// tree is responsible for calling Reset.
		if(result != BehaveResult.Running && sender == this)
		{
			Reset(agent, sender, data);
		}
		return result; 
	}
	/// <summary>
	/// Resets the tree with the specified agent.
	/// </summary>
	/// <param name="agent">Agent.</param>
	/// <param name="sender">Sender.</param>
	/// <param name="data">Data.</param>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// Clears the debug and runtime tracking before the node state, so observers never see a
		// stale last action after a reset.
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		Reset0(agent, sender, data);
	}

	/// <summary>
	/// Ticks the node with the specified ID.
	/// </summary>
	/// <returns>BehaveAction.Success if tree stopped ticking; BehaveAction.Running if tree keeps ticking.</returns>
	/// <param name="agent">Agent.</param>
	/// <param name="id">Node.</param>
	/// <param name="init">Init flag.</param>
	/// <param name="sender">Sender.</param>
	/// <param name="stringParameter">String parameter.</param>
	/// <param name="floatParameter">Float parameter.</param>
	/// <param name="data">Custom data sent to an DataReturnAction.</param>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// activeID holds the node being dispatched only for the duration of the call; every exit
		// path puts it back to -1.
		activeID = id;
		m_Init = init;
		switch(id)
		{
		// Init forward: the full five-argument form wins over the short form. An init Failure
		// aborts the node before any tick forward runs; Success and Running both fall through to
		// the tick.
		case 1: if (init)
			{
				if(AIFStartAnimation != null)
				{
					BehaveResult result0;
					result0 = AIFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					if(result0 == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if(AIFSStartAnimation != null)
				{
					BehaveResult result0;
					result0 = AIFSStartAnimation(sender);
					if(result0 == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			// Tick forward priority is full, then short, then property getter. The setters null
			// the other forms for that node whenever a non-null one is assigned, so normally at
			// most one is set.
			if(ATFStartAnimation != null)
			{
				BehaveResult result0;
				result0 = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result0;
			}
			else if(ATFSStartAnimation != null)
			{
				BehaveResult result0;
				result0 = ATFSStartAnimation(sender);
				activeID = -1;
				return result0;
			}
			else if(ATFPStartAnimation != null)
			{
				BehaveResult result0;
				result0 = ATFPStartAnimation();
				activeID = -1;
				return result0;
			}
			else
				break;
		case 8: if (init)
			{
				if(AIFEvadePlayer != null)
				{
					BehaveResult result0;
					result0 = AIFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
					if(result0 == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if(AIFSEvadePlayer != null)
				{
					BehaveResult result0;
					result0 = AIFSEvadePlayer(sender);
					if(result0 == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if(ATFEvadePlayer != null)
			{
				BehaveResult result0;
				result0 = ATFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result0;
			}
			else if(ATFSEvadePlayer != null)
			{
				BehaveResult result0;
				result0 = ATFSEvadePlayer(sender);
				activeID = -1;
				return result0;
			}
			else if(ATFPEvadePlayer != null)
			{
				BehaveResult result0;
				result0 = ATFPEvadePlayer();
				activeID = -1;
				return result0;
			}
			else
				break;
		}
		// The fallback for unbound nodes and for unknown IDs alike.
		BehaveResult result = agent.Tick(sender, init);
		activeID = -1;
		return result;
	}
	/// <summary>
	/// Resets the agent.
	/// </summary>
	/// <param name="agent">Agent.</param>
	/// <param name="id">Node.</param>
	/// <param name="sender">Sender.</param>
	/// <param name="stringParameter">String parameter.</param>
	/// <param name="floatParameter">Float parameter.</param>
	/// <param name="data">Custom data sent to an DataReturnAction.</param>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		switch(id)
		{
		case 1:
			if(ARFStartAnimation != null)
			{
				ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if(ARFSStartAnimation != null)
			{
				ARFSStartAnimation(sender);
				activeID = -1;
				return;
			}
			else if(ARFPStartAnimation != null)
			{
				// A property-style reset is done by assigning Success to the property through its
				// setter.
				ARFPStartAnimation(BehaveResult.Success);
				activeID = -1;
				return;
			}
			else
				break;
		case 8:
			if(ARFEvadePlayer != null)
			{
				ARFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if(ARFSEvadePlayer != null)
			{
				ARFSEvadePlayer(sender);
				activeID = -1;
				return;
			}
			else if(ARFPEvadePlayer != null)
			{
				ARFPEvadePlayer(BehaveResult.Success);
				activeID = -1;
				return;
			}
			else
				break;
		}
		// Unbound or unknown IDs fall back to the agent's generic Reset.
		agent.Reset(sender);
		activeID = -1;
	}
	
	
	/// <summary>
	/// Assigns a forward method to a composite that sends three arguments (string, float and custom data).
	/// </summary>
	/// <param name="id">Composite ID.</param>
	/// <param name="init">Init forward.</param>
	public override void SetInitForward(int id, TickForward init)
	{
		switch(id)
		{
        // Assigning a non-null forward clears the other kinds for the same slot. Assigning null
        // clears only this kind and leaves any other binding in place.
        case 1: AIFStartAnimation = init; if(init != null) AIFSStartAnimation = null; break;
        case 8: AIFEvadePlayer = init; if(init != null) AIFSEvadePlayer = null; break;
			// Any ID other than 1 or 8 is not a node with forwards in this tree; the error is
			// logged and nothing is stored.
			default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	/// <summary>
	/// Assigns a forward method to a composite that sends three arguments (string, float and custom data).
	/// </summary>
	/// <param name="id">Composite ID.</param>
	/// <param name="tick">Tick forward.</param>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
        case 1: ATFStartAnimation = tick; if(tick != null) ATFSStartAnimation = null; if(tick != null) ATFPStartAnimation = null; break;
        case 8: ATFEvadePlayer = tick; if(tick != null) ATFSEvadePlayer = null; if(tick != null) ATFPEvadePlayer = null; break;
			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	/// <summary>
	/// Assigns a forward method to a composite that sends three arguments (string, float and custom data).
	/// </summary>
	/// <param name="id">Composite ID.</param>
	/// <param name="reset">Reset forward.</param>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
        case 1: ARFStartAnimation = reset; if(reset != null) ARFSStartAnimation = null; if(reset != null) ARFPStartAnimation = null; break;
        case 8: ARFEvadePlayer = reset; if(reset != null) ARFSEvadePlayer = null; if(reset != null) ARFPEvadePlayer = null; break;
			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	/// <summary>
	/// Assigns a forward method to a composite that sends no arguments.
	/// </summary>
	/// <param name="id">Composite ID.</param>
	/// <param name="init">Init forward.</param>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch(id)
		{
        case 1: AIFSStartAnimation = init; if(init != null) AIFStartAnimation = null; break;
        case 8: AIFSEvadePlayer = init; if(init != null) AIFEvadePlayer = null; break;
			default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	/// <summary>
	/// Assigns a forward method to a composite that sends no arguments.
	/// </summary>
	/// <param name="id">Composite ID.</param>
	/// <param name="tick">Tick forward.</param>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch(id)
		{
        case 1: ATFSStartAnimation = tick; if(tick != null) ATFStartAnimation = null; if(tick != null) ATFPStartAnimation = null; break;
        case 8: ATFSEvadePlayer = tick; if(tick != null) ATFEvadePlayer = null; if(tick != null) ATFPEvadePlayer = null; break;
			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	/// <summary>
	/// Assigns a forward method to a composite that sends no arguments.
	/// </summary>
	/// <param name="id">Composite ID.</param>
	/// <param name="reset">Reset forward.</param>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch(id)
		{
        case 1: ARFSStartAnimation = reset; if(reset != null) ARFStartAnimation = null; if(reset != null) ARFPStartAnimation = null; break;
        case 8: ARFSEvadePlayer = reset; if(reset != null) ARFEvadePlayer = null; if(reset != null) ARFPEvadePlayer = null; break;
			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	/// <summary>
	/// Assigns a forward method to a composite that sends one BehaveResult argument.
	/// </summary>
	/// <param name="id">Composite ID.</param>
	/// <param name="tick">Tick forward.</param>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch(id)
		{
        case 1: ATFPStartAnimation = tick; if(tick != null) ATFStartAnimation = null; if(tick != null) ATFSStartAnimation = null; break;
        case 8: ATFPEvadePlayer = tick; if(tick != null) ATFEvadePlayer = null; if(tick != null) ATFSEvadePlayer = null; break;
			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	/// <summary>
	/// Assigns a forward method to a composite that sends one BehaveResult argument.
	/// </summary>
	/// <param name="id">Composite ID.</param>
	/// <param name="reset">Reset forward.</param>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id)
		{
        case 1: ARFPStartAnimation = reset; if(reset != null) ARFStartAnimation = null; if(reset != null) ARFSStartAnimation = null; break;
        case 8: ARFPEvadePlayer = reset; if(reset != null) ARFEvadePlayer = null; if(reset != null) ARFSEvadePlayer = null; break;
			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	
	/// <summary>
	/// Adds all forwards in the target object to this agent.
	/// </summary>
	/// <param name="target">Target.</param>
	public override void ReflectForwards(object target)
	{
		// A null target binds nothing and leaves existing forwards unchanged.
		if (target != null)
		{
			System.Type targetType = target.GetType();
			System.Reflection.MethodInfo m, mS, mP;
			System.Reflection.PropertyInfo p;
			bool mSTwo = false;
			bool mSShort = false;
			bool mPShort = false;
			bool pHasSet = false;
			bool pHasGet = false;
	
			//StartAnimationAction (Index 1)
			m = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(m == null || m.ReturnType != typeof(BehaveResult)) m = null;
			mS = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(mS == null || mS.ReturnType != typeof(BehaveResult)) mS = null;
			mP = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(mP == null || mP.ReturnType != typeof(void)) mP = null;
			if (m == null)
			{
				m = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree)}, null);
				if(m == null || m.ReturnType != typeof(BehaveResult)) m = null;
				// Records that the init method found is the single-Tree form, so the matching
				// delegate type is created; a mismatched delegate type would make CreateDelegate
				// throw.
				mSTwo = (m != null);
			}
			if (mS == null)
			{
				mS = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree)}, null);
				if(mS == null || mS.ReturnType != typeof(BehaveResult)) mS = null;
				mSShort = (mS != null);
			}
			if (mP == null)
			{
				mP = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree)}, null);
				if(mP == null || mP.ReturnType != typeof(void)) mP = null;
				mPShort = (mP != null);
			}
			// The property is used only for the slots that no method filled: the getter becomes
			// the tick forward and the setter becomes the reset forward.
			p = targetType.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] {}, null);
			if (p != null)
			{
				if(mS == null)
				{
					mS = p.GetGetMethod();
					pHasGet = true;
				}
				if(mP == null)
				{
					// GetSetMethod returns null for a get-only property; mP then stays null and no
					// reset forward is bound, though pHasSet is still set.
					mP = p.GetSetMethod();
					pHasSet = true;
				}
			}
			if(m != null)
			{
				if(mSTwo) SetInitForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m));
				else SetInitForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m));
			}
			if(mS != null)
			{
				// pHasGet is checked first because a getter takes no arguments and has to be
				// wrapped as TickForwardProperty.
				if(pHasGet) SetTickForward(1, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, mS));
				else if(mSShort) SetTickForward(1, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mS));
				else SetTickForward(1, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mS));
			}
			if(mP != null)
			{
				if(pHasSet) SetResetForward(1, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, mP));
				else if(mPShort) SetResetForward(1, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, mP));
				else SetResetForward(1, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mP));
			}
			
			//EvadePlayerAction (Index 8)
			mSTwo = false;
			mSShort = false;
			mPShort = false;
			pHasSet = false;
			pHasGet = false;
			m = targetType.GetMethod("InitEvadePlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(m == null || m.ReturnType != typeof(BehaveResult)) m = null;
			mS = targetType.GetMethod("TickEvadePlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(mS == null || mS.ReturnType != typeof(BehaveResult)) mS = null;
			mP = targetType.GetMethod("ResetEvadePlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(mP == null || mP.ReturnType != typeof(void)) mP = null;
			if (m == null)
			{
				m = targetType.GetMethod("InitEvadePlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree)}, null);
				if(m == null || m.ReturnType != typeof(BehaveResult)) m = null;
				mSTwo = (m != null);
			}
			if (mS == null)
			{
				mS = targetType.GetMethod("TickEvadePlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree)}, null);
				if(mS == null || mS.ReturnType != typeof(BehaveResult)) mS = null;
				mSShort = (mS != null);
			}
			if (mP == null)
			{
				mP = targetType.GetMethod("ResetEvadePlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] {typeof(Tree)}, null);
				if(mP == null || mP.ReturnType != typeof(void)) mP = null;
				mPShort = (mP != null);
			}
			p = targetType.GetProperty("EvadePlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] {}, null);
			if (p != null)
			{
				if(mS == null)
				{
					mS = p.GetGetMethod();
					pHasGet = true;
				}
				if(mP == null)
				{
					mP = p.GetSetMethod();
					pHasSet = true;
				}
			}
			if(m != null)
			{
				if(mSTwo) SetInitForward(8, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, m));
				else SetInitForward(8, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, m));
			}
			if(mS != null)
			{
				if(pHasGet) SetTickForward(8, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, mS));
				else if(mSShort) SetTickForward(8, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, mS));
				else SetTickForward(8, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, mS));
			}
			if(mP != null)
			{
				if(pHasSet) SetResetForward(8, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, mP));
				else if(mPShort) SetResetForward(8, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, mP));
				else SetResetForward(8, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, mP));
			}
			
			
		}
	}
	/// <summary>
	/// Resets all forward methods of this agent.
	/// </summary>
	public override void ResetForwards()
	{
		// Unbinds every forward, so all nodes fall back to the agent's generic Tick and Reset
		// until they are bound again.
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
	/// <summary>
	/// Root sequence of two steps: idx0 0 ticks the StartAnimation action, 1 ticks the EvadePlayer
	/// action. A step's Success advances idx0 and returns Running for this tick, so the next step
	/// starts on the following tick, not the same one. Any Failure resets the whole sequence.
	/// </summary>
	BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// Marks the sequence as dirty so Reset0 does real work; without it, Reset0 returns early
		// and idx0 and the child init flags would carry over into the next run.
		rst0 = true;
		
		BehaveResult result0;
		switch(idx0)
		{
			case 0: result0 = Tick1(agent, sender, data); break;
			case 1: result0 = Tick2(agent, sender, data); break;
				// An out-of-range index (anything other than 0 or 1) is treated as a finished
				// sequence: state is reset and Success returned.
				default: Reset0(agent, sender, data); return BehaveResult.Success;
		}
		switch(result0)
		{
			case BehaveResult.Success:
				idx0++;
				// With two children, idx0 reaching 2 means both steps succeeded. Example: tick A
				// leaves idx0 at 1 and returns Running; tick B leaves idx0 at 2 and returns
				// Success after resetting.
				if(idx0 >= 2)
				{
					Reset0(agent, sender, data);
					return BehaveResult.Success;
				}
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset0(agent, sender, data); return BehaveResult.Failure; 	}
		// Running from a child leaves idx0 unchanged, so the same child is ticked again next time.
		return BehaveResult.Running;
	}
	/// <summary>
	/// Guarded by rst0 so repeated resets, from Tick0 and again from Tick, only reset the children
	/// once per run.
	/// </summary>
	void Reset0(IAgent agent, Tree sender, object data)
	{
		if(!rst0) return;
		idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		rst0 = false;
	}
	/// <summary>
	/// Ticks node ID 1 with the fixed string parameter "Run" and float 0. init1 is true only on the
	/// first tick of a run, so the init forward fires once before the tick forwards.
	/// </summary>
	BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		// Dispatch goes through sender, not this, so when this tree runs as a child of another
		// tree, the owning tree's bound forwards handle the node.
		BehaveResult result1 = sender.TickAgent(agent, 1, init1, sender, "Run", 0f, data);
		sender.LastTickedAction = 1;
		// Any finished result (Success or Failure) re-arms init so the next entry into this node
		// calls the init forward again.
		init1 = result1 == BehaveResult.Running ? false : true;
		if(result1 == BehaveResult.Success)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result1 == BehaveResult.Failure)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	void Reset1(IAgent agent, Tree sender, object data)
	{
		if(!rst1) return;
		init1 = true;
		// The reset forward receives the same "Run" and 0f parameters as the tick, so a bound
		// reset sees the values it was ticked with.
		sender.ResetAgent(agent, 1, sender, "Run", 0f, data);
		rst1 = false;
	}
	BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		// Node ID 8 is ticked with an empty string parameter and 0f; IDs 1 and 8 must match the
		// cases in TickAgent, ResetAgent and the Set*Forward switches.
		BehaveResult result2 = sender.TickAgent(agent, 8, init2, sender, "", 0f, data);
		sender.LastTickedAction = 8;
		init2 = result2 == BehaveResult.Running ? false : true;
		if(result2 == BehaveResult.Success)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result2 == BehaveResult.Failure)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	void Reset2(IAgent agent, Tree sender, object data)
	{
		if(!rst2) return;
		init2 = true;
		sender.ResetAgent(agent, 8, sender, "", 0f, data);
		rst2 = false;
	}
}
