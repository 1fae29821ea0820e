/*
 * Runs a fixed behaviour tree for one agent and routes each leaf action either to delegates
 * registered on this tree or to the agent itself. Tick drives private numbered node methods: a
 * root sequence first runs action 1 with "Trot" and then action 6, and then a second sequence runs
 * action 4, a priority choice between action 1 with "Attack" or "Jump_Attack", action 7, and
 * action 3. Each leaf calls the sender's TickAgent and ResetAgent, which pick the registered init,
 * tick and reset delegates for the action ID or fall back to agent.Tick and agent.Reset. Delegates
 * arrive through the Set*Forward overloads, either directly or through ReflectForwards, which
 * finds matching public methods and properties on a target object. Per-node rst, init and idx
 * fields let a node resume across calls while it reports Running, and the Reset methods clear them
 * once it finishes.
 */
using System;
using Behave.Runtime;

/// <summary>
/// The numbered regions form the tree: Tick1 is the root sequence (Tick4, then Tick5), Tick4 and
/// Tick5 are sequences, Tick10 is a priority selector, and Tick0, 2, 3, 6, 7, 8 and 9 are leaves
/// that each run one action ID.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T1 : Tree {
	/// <summary>
	/// Set from Resources.Time at the start of every Tick call and exposed through LastTickTime;
	/// Reset leaves it unchanged.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Shared by both last-ticked setters, so it holds whichever of LastTickedAction or
	/// LastTickedDecorator was assigned most recently. Reset clears the two typed fields but not
	/// this one.
	/// </summary>
	private int lastTicked;
	#region Attributes
	#pragma warning disable 0219
	#pragma warning disable 0414
	/// <summary>
	/// Copied from sender.ActiveContext on every Tick, so a tree ticked by another tree reports
	/// that tree's context; Reset sets it back to Unknown.
	/// </summary>
	private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
	private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	/// <summary>
	/// Holds the init flag of the latest TickAgent call and is not cleared afterwards, so TickInit
	/// describes the last dispatched action even after it has finished.
	/// </summary>
	private bool m_Init;
	#pragma warning restore 0219
	#pragma warning restore 0414
	#endregion
	#region Forwards Semi-static
	/// <summary>
	/// Each of the five action IDs (1, 3, 4, 6, 7) has eight delegate slots: two init slots, three
	/// tick slots and three reset slots, one per delegate type. These fields are assigned only by
	/// the Set*Forward overloads and ResetForwards, and a non-null assignment clears the other
	/// slots of the same role, so at most one slot per role and ID is ever non-null.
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
	#endregion
	#region Constructors
	/// <summary>
	/// Clears the tracking fields, marks every leaf and the selector to start fresh, binds the tree
	/// through base.Init, and, when reflectAgent is true, registers delegates found on the agent
	/// object by reflection.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T1(Behave.Runtime.IAgent agent, bool reflectAgent)
	{
		activeComponent = -1;
		activeID = -1;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		// Only leaves and the selector carry an init flag; the sequences (Tick1, Tick4, Tick5)
		// track progress through idx fields, which start at 0.
		init0 = true;
		init2 = true;
		init3 = true;
		init6 = true;
		init7 = true;
		init8 = true;
		init9 = true;
		init10 = true;
		Behave.Runtime.Core.Init();
		base.Init(agent);
		// With reflectAgent false every forward slot stays null, so each action ID falls back to
		// agent.Tick and agent.Reset until a Set*Forward overload registers a delegate.
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	/// <summary>
	/// Same as the main constructor with reflection switched on.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T1(Behave.Runtime.IAgent agent)
	: this(agent, true)
	{
	}
	/// <summary>
	/// Nothing in this class assigns a value other than -1, so ActiveComponent reports -1 here.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// Holds the action ID while TickAgent or ResetAgent is dispatching it and -1 otherwise; every
	/// return path of those two methods sets it back to -1.
	/// </summary>
	private int activeID = -1;
	/// <summary>
	/// Neither base.Init nor ReflectForwards is called here, so no forwards are registered; field
	/// initializers still give the node flags and IDs their start values.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T1()
	{
		Behave.Runtime.Core.Init();
	}
	#endregion
	#region Properties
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
	public override int ActiveID
	{
		get { return activeID; }
	}
	public override int LastTicked
	{
		get { return lastTicked; }
	}
	/// <summary>
	/// Setting the action also overwrites lastTicked. The leaf nodes assign this property on the
	/// sender, so when another tree ticks this one, that tree's value changes, not this one's.
	/// </summary>
	public override int LastTickedAction
	{
		get { return (int)lastTickedAction; }
		set
		{
			lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}
	/// <summary>
	/// Same pattern as LastTickedAction; no code in this class assigns it, so lastTickedDecorator
	/// changes only through outside callers or Reset.
	/// </summary>
	public override int LastTickedDecorator
	{
		get { return (int)lastTickedDecorator; }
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
			return "WILD.PantherChase";
		}
	}
	public override string ToString()
	{
		return Name;
	}
	public override int ActiveComponent
	{
		get { return activeComponent; }
	}
	public override bool TickInit
	{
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
	#endregion
	#region Methods
	/// <summary>
	/// Runs one step of the whole tree: records the sender's context and the current time, ticks
	/// the root sequence, and returns its result. The root already resets its own nodes on Success
	/// or Failure; the extra Reset here also clears the context and last-ticked fields, but only
	/// when this tree is its own sender.
	/// </summary>
	public override BehaveResult Tick(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
		lastTickTime = Resources.Time;
		BehaveResult result =  Tick1(agent, sender, data);
		// Running leaves all node state in place so the next Tick resumes the same leaf. After a
		// finished root, rst1 is already false, so Reset1 inside Reset returns at once and only
		// the tracking fields change.
		if(result != BehaveResult.Running && sender == this) Reset(agent, sender, data);
		return result;
	}
	/// <summary>
	/// Clears the typed tracking fields, then rewinds the root sequence; the rst guards turn the
	/// node resets into no-ops for nodes that have not run since their last reset.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		Reset1(agent, sender, data);
	}
	/// <summary>
	/// Dispatches one action ID for a leaf. For IDs 1, 3, 4, 6 and 7 it runs the init delegate when
	/// init is true, then returns the result of the registered tick delegate. Any other ID, or a
	/// known ID with no tick delegate, falls through to agent.Tick.
	/// </summary>
	public override BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		m_Init = init;
		switch (id)
		{
			case 1:
				// The init delegate runs only on a leaf's first tick. Failure aborts before any
				// tick delegate is called, while Success or Running just lets the tick stage
				// continue.
				if (init)
				{
					if(AIFStartAnimation != null)
					{
						if(AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
					else if(AIFSStartAnimation != null)
					{
						if(AIFSStartAnimation(sender) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				// Since the Set*Forward overloads keep at most one of the three tick slots
				// non-null, at most one of these branches can run.
				if(ATFStartAnimation != null)
				{
					var result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				if(ATFSStartAnimation != null)
				{
					var result = ATFSStartAnimation(sender);
					activeID = -1;
					return result;
				}
				if(ATFPStartAnimation != null)
				{
					var result = ATFPStartAnimation();
					activeID = -1;
					return result;
				}
			// Reached when the ID has no tick delegate; control continues to agent.Tick below,
			// even if an init delegate has already run.
			break;
			case 3:
				if (init)
				{
					if(AIFWait != null)
					{
						if(AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
					else if(AIFSWait != null)
					{
						if(AIFSWait(sender) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFWait != null)
				{
					var result = ATFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				if(ATFSWait != null)
				{
					var result = ATFSWait(sender);
					activeID = -1;
					return result;
				}
				if(ATFPWait != null)
				{
					var result = ATFPWait();
					activeID = -1;
					return result;
				}
			break;
			case 4:
				if (init)
				{
					if(AIFStop != null)
					{
						if(AIFStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
					else if(AIFSStop != null)
					{
						if(AIFSStop(sender) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFStop != null)
				{
					var result = ATFStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				if(ATFSStop != null)
				{
					var result = ATFSStop(sender);
					activeID = -1;
					return result;
				}
				if(ATFPStop != null)
				{
					var result = ATFPStop();
					activeID = -1;
					return result;
				}
			break;
			case 6:
				if (init)
				{
					if(AIFSeekPlayer != null)
					{
						if(AIFSeekPlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
					else if(AIFSSeekPlayer != null)
					{
						if(AIFSSeekPlayer(sender) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFSeekPlayer != null)
				{
					var result = ATFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				if(ATFSSeekPlayer != null)
				{
					var result = ATFSSeekPlayer(sender);
					activeID = -1;
					return result;
				}
				if(ATFPSeekPlayer != null)
				{
					var result = ATFPSeekPlayer();
					activeID = -1;
					return result;
				}
			break;
			case 7:
				if (init)
				{
					if(AIFAttack != null)
					{
						if(AIFAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
					else if(AIFSAttack != null)
					{
						if(AIFSAttack(sender) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFAttack != null)
				{
					var result = ATFAttack(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				if(ATFSAttack != null)
				{
					var result = ATFSAttack(sender);
					activeID = -1;
					return result;
				}
				if(ATFPAttack != null)
				{
					var result = ATFPAttack();
					activeID = -1;
					return result;
				}
			break;
			default:
				break;
		}
		// Fallback for unregistered IDs and for IDs without a tick delegate. The agent gets the
		// same init flag, so on a first tick it sees init true even after an init delegate has
		// already run for that ID.
		var agentResult = agent.Tick(sender, init);
		activeID = -1;
		return agentResult;
	}
	/// <summary>
	/// Resets one action ID when its leaf finishes or its parent is reset. The single registered
	/// reset delegate for the ID is called; without one, agent.Reset handles the ID.
	/// </summary>
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		switch (id)
		{
			case 1:
				if(ARFStartAnimation != null)
				{
					ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				if(ARFSStartAnimation != null)
				{
					ARFSStartAnimation(sender);
					activeID = -1;
					return;
				}
				if(ARFPStartAnimation != null)
				{
					// A property-based reset is bound to a BehaveResult property setter, so
					// resetting writes Success into that property; the full and short variants
					// receive the call arguments instead.
					ARFPStartAnimation(BehaveResult.Success);
					activeID = -1;
					return;
				}
			break;
			case 3:
				if(ARFWait != null)
				{
					ARFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				if(ARFSWait != null)
				{
					ARFSWait(sender);
					activeID = -1;
					return;
				}
				if(ARFPWait != null)
				{
					ARFPWait(BehaveResult.Success);
					activeID = -1;
					return;
				}
			break;
			case 4:
				if(ARFStop != null)
				{
					ARFStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				if(ARFSStop != null)
				{
					ARFSStop(sender);
					activeID = -1;
					return;
				}
				if(ARFPStop != null)
				{
					ARFPStop(BehaveResult.Success);
					activeID = -1;
					return;
				}
			break;
			case 6:
				if(ARFSeekPlayer != null)
				{
					ARFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				if(ARFSSeekPlayer != null)
				{
					ARFSSeekPlayer(sender);
					activeID = -1;
					return;
				}
				if(ARFPSeekPlayer != null)
				{
					ARFPSeekPlayer(BehaveResult.Success);
					activeID = -1;
					return;
				}
			break;
			case 7:
				if(ARFAttack != null)
				{
					ARFAttack(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				if(ARFSAttack != null)
				{
					ARFSAttack(sender);
					activeID = -1;
					return;
				}
				if(ARFPAttack != null)
				{
					ARFPAttack(BehaveResult.Success);
					activeID = -1;
					return;
				}
			break;
			default:
				break;
		}
		// Fallback for unknown IDs and for IDs with no reset delegate.
		agent.Reset(sender);
		activeID = -1;
	}
	/// <summary>
	/// Registers the full-signature init delegate for an action ID. A non-null delegate clears the
	/// short init slot of that ID; passing null clears only this slot.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case 1:
				AIFStartAnimation = init;
				if(init != null) AIFSStartAnimation = null;
			break;
			case 3:
				AIFWait = init;
				if(init != null) AIFSWait = null;
			break;
			case 4:
				AIFStop = init;
				if(init != null) AIFSStop = null;
			break;
			case 6:
				AIFSeekPlayer = init;
				if(init != null) AIFSSeekPlayer = null;
			break;
			case 7:
				AIFAttack = init;
				if(init != null) AIFSAttack = null;
			break;
			default:
				// IDs outside 1, 3, 4, 6 and 7 store nothing; the logged message adds what
				// BLBehaviourLibraryWildAngry.IsAction and IsDecorator report for the ID.
				Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); 
				break;
		}
	}
	/// <summary>
	/// Registers the full-signature tick delegate; a non-null value clears the short and property
	/// tick slots of the same ID.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 1:
				ATFStartAnimation = tick;
				if(tick != null) ATFSStartAnimation = null;
				if(tick != null) ATFPStartAnimation = null;
			break;
			case 3:
				ATFWait = tick;
				if(tick != null) ATFSWait = null;
				if(tick != null) ATFPWait = null;
			break;
			case 4:
				ATFStop = tick;
				if(tick != null) ATFSStop = null;
				if(tick != null) ATFPStop = null;
			break;
			case 6:
				ATFSeekPlayer = tick;
				if(tick != null) ATFSSeekPlayer = null;
				if(tick != null) ATFPSeekPlayer = null;
			break;
			case 7:
				ATFAttack = tick;
				if(tick != null) ATFSAttack = null;
				if(tick != null) ATFPAttack = null;
			break;
			default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); 
				break;
		}
	}
	/// <summary>
	/// Registers the full-signature reset delegate, clearing the short and property reset slots of
	/// the ID when the value is non-null.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 1:
				ARFStartAnimation = reset;
				if(reset != null) ARFSStartAnimation = null;
				if(reset != null) ARFPStartAnimation = null;
			break;
			case 3:
				ARFWait = reset;
				if(reset != null) ARFSWait = null;
				if(reset != null) ARFPWait = null;
			break;
			case 4:
				ARFStop = reset;
				if(reset != null) ARFSStop = null;
				if(reset != null) ARFPStop = null;
			break;
			case 6:
				ARFSeekPlayer = reset;
				if(reset != null) ARFSSeekPlayer = null;
				if(reset != null) ARFPSeekPlayer = null;
			break;
			case 7:
				ARFAttack = reset;
				if(reset != null) ARFSAttack = null;
				if(reset != null) ARFPAttack = null;
			break;
			default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); 
				break;
		}
	}
	/// <summary>
	/// Short-signature init overload. It clears the full init slot in turn, so whichever of the two
	/// init overloads last received a non-null delegate decides what TickAgent calls.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 1:
				AIFSStartAnimation = init;
				if(init != null) AIFStartAnimation = null;
			break;
			case 3:
				AIFSWait = init;
				if(init != null) AIFWait = null;
			break;
			case 4:
				AIFSStop = init;
				if(init != null) AIFStop = null;
			break;
			case 6:
				AIFSSeekPlayer = init;
				if(init != null) AIFSeekPlayer = null;
			break;
			case 7:
				AIFSAttack = init;
				if(init != null) AIFAttack = null;
			break;
			default:
				Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); 
				break;
		}
	}
	/// <summary>
	/// Short-signature tick overload; TickAgent calls it with only the sender.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 1:
				ATFSStartAnimation = tick;
				if(tick != null) ATFStartAnimation = null;
				if(tick != null) ATFPStartAnimation = null;
			break;
			case 3:
				ATFSWait = tick;
				if(tick != null) ATFWait = null;
				if(tick != null) ATFPWait = null;
			break;
			case 4:
				ATFSStop = tick;
				if(tick != null) ATFStop = null;
				if(tick != null) ATFPStop = null;
			break;
			case 6:
				ATFSSeekPlayer = tick;
				if(tick != null) ATFSeekPlayer = null;
				if(tick != null) ATFPSeekPlayer = null;
			break;
			case 7:
				ATFSAttack = tick;
				if(tick != null) ATFAttack = null;
				if(tick != null) ATFPAttack = null;
			break;
			default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); 
				break;
		}
	}
	/// <summary>
	/// Short-signature reset overload; ResetAgent calls it with only the sender.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 1:
				ARFSStartAnimation = reset;
				if(reset != null) ARFStartAnimation = null;
				if(reset != null) ARFPStartAnimation = null;
			break;
			case 3:
				ARFSWait = reset;
				if(reset != null) ARFWait = null;
				if(reset != null) ARFPWait = null;
			break;
			case 4:
				ARFSStop = reset;
				if(reset != null) ARFStop = null;
				if(reset != null) ARFPStop = null;
			break;
			case 6:
				ARFSSeekPlayer = reset;
				if(reset != null) ARFSeekPlayer = null;
				if(reset != null) ARFPSeekPlayer = null;
			break;
			case 7:
				ARFSAttack = reset;
				if(reset != null) ARFAttack = null;
				if(reset != null) ARFPAttack = null;
			break;
			default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); 
				break;
		}
	}
	/// <summary>
	/// Property-backed tick overload. TickAgent calls the delegate with no arguments, and
	/// ReflectForwards binds a property getter to this slot.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 1:
				ATFPStartAnimation = tick;
				if(tick != null) ATFStartAnimation = null;
				if(tick != null) ATFSStartAnimation = null;
			break;
			case 3:
				ATFPWait = tick;
				if(tick != null) ATFWait = null;
				if(tick != null) ATFSWait = null;
			break;
			case 4:
				ATFPStop = tick;
				if(tick != null) ATFStop = null;
				if(tick != null) ATFSStop = null;
			break;
			case 6:
				ATFPSeekPlayer = tick;
				if(tick != null) ATFSeekPlayer = null;
				if(tick != null) ATFSSeekPlayer = null;
			break;
			case 7:
				ATFPAttack = tick;
				if(tick != null) ATFAttack = null;
				if(tick != null) ATFSAttack = null;
			break;
			default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); 
				break;
		}
	}
	/// <summary>
	/// Property-backed reset overload. ReflectForwards binds a property setter to this slot, and
	/// ResetAgent always passes Success.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 1:
				ARFPStartAnimation = reset;
				if(reset != null) ARFStartAnimation = null;
				if(reset != null) ARFSStartAnimation = null;
			break;
			case 3:
				ARFPWait = reset;
				if(reset != null) ARFWait = null;
				if(reset != null) ARFSWait = null;
			break;
			case 4:
				ARFPStop = reset;
				if(reset != null) ARFStop = null;
				if(reset != null) ARFSStop = null;
			break;
			case 6:
				ARFPSeekPlayer = reset;
				if(reset != null) ARFSeekPlayer = null;
				if(reset != null) ARFSSeekPlayer = null;
			break;
			case 7:
				ARFPAttack = reset;
				if(reset != null) ARFAttack = null;
				if(reset != null) ARFSAttack = null;
			break;
			default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); 
				break;
		}
	}
	/// <summary>
	/// Binds delegates from any object by naming convention. For each action it looks for public
	/// instance methods named Init, Tick or Reset plus the action name plus "Action": first with
	/// the parameters (Tree, string, float, IAgent, object), then with a single Tree. A public
	/// BehaveResult property named after the action can supply a missing tick (getter) or reset
	/// (setter). Only members that are found get registered, so slots for missing members keep any
	/// earlier delegates until ResetForwards.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target registers nothing and leaves every slot as it was.
		if (target != null)
		{
			var targetType = target.GetType();
			#region ID 1 - ActionStartAnimation
			var init = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			// GetMethod matches on name and parameter types only, so the return type is checked
			// here; a method with the right parameters but the wrong return type counts as absent.
			if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
			var tick = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
			var reset = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (reset != null && reset.ReturnType != typeof(void)) reset = null;
			// The single-Tree form is tried only when no full-signature method qualified, so a
			// full-signature method wins when a type declares both.
			bool initShort = false;
			if(init == null)
			{
				init = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
				initShort = (init != null);
			}
			bool tickShort = false;
			if(tick == null)
			{
				tick = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
				tickShort = (tick != null);
			}
			bool resetShort = false;
			if(reset == null)
			{
				reset = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (reset != null && reset.ReturnType != typeof(void)) reset = null;
				resetShort = (reset != null);
			}
			// The property must be public, typed BehaveResult and take no index parameters. The
			// same variable is reused for each later action.
			var statusStartAnimation = targetType.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
			bool tickProperty = false;
			bool resetProperty = false;
			// Methods take precedence: the getter becomes the tick, and the setter becomes the
			// reset, only when no matching method was found. GetGetMethod and GetSetMethod return
			// null for a missing or non-public accessor, and a null result is skipped below.
			if (statusStartAnimation != null)
			{
				if(tick == null)
				{
					tick = statusStartAnimation.GetGetMethod();
					tickProperty = true;
				}
				if(reset == null)
				{
					reset = statusStartAnimation.GetSetMethod();
					resetProperty = true;
				}
			}
			// Each delegate is bound to target as an instance method, so the forward slots keep a
			// reference to that object.
			if (init != null)
			{
				if(initShort) 
				{ 
					SetInitForward(1, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
				}
				else
				{
					SetInitForward(1, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
				}
			}
			// Example: a type with TickStartAnimationAction(Tree) and a StartAnimationAction
			// property registers the short method as the tick; the getter is ignored for ticking,
			// but the setter still becomes the reset if no ResetStartAnimationAction exists.
			if (tick != null)
			{
				if (tickProperty)
				{
					SetTickForward(1, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
				}
				else if(tickShort)
				{
					SetTickForward(1, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
				}
				else
				{
					SetTickForward(1, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
				}
			}
			if (reset != null)
			{
				if (resetProperty)
				{
					SetResetForward(1, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
				}
				else if(resetShort)
				{
					SetResetForward(1, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
				}
				else
				{
					SetResetForward(1, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
				}
			}
			#endregion
			#region ID 3 - ActionWait
			// Same search as for ID 1, now for the Wait action under ID 3; the flags are set back
			// to false first so results for the previous action cannot carry over.
			init = targetType.GetMethod("InitWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
			tick = targetType.GetMethod("TickWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
			reset = targetType.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (reset != null && reset.ReturnType != typeof(void)) reset = null;
			initShort = false;
			if(init == null)
			{
				init = targetType.GetMethod("InitWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
				initShort = (init != null);
			}
			tickShort = false;
			if(tick == null)
			{
				tick = targetType.GetMethod("TickWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
				tickShort = (tick != null);
			}
			resetShort = false;
			if(reset == null)
			{
				reset = targetType.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (reset != null && reset.ReturnType != typeof(void)) reset = null;
				resetShort = (reset != null);
			}
			statusStartAnimation = targetType.GetProperty("WaitAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
			tickProperty = false;
			resetProperty = false;
			if (statusStartAnimation != null)
			{
				if(tick == null)
				{
					tick = statusStartAnimation.GetGetMethod();
					tickProperty = true;
				}
				if(reset == null)
				{
					reset = statusStartAnimation.GetSetMethod();
					resetProperty = true;
				}
			}
			if (init != null)
			{
				if(initShort) 
				{ 
					SetInitForward(3, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
				}
				else
				{
					SetInitForward(3, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
				}
			}
			if (tick != null)
			{
				if (tickProperty)
				{
					SetTickForward(3, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
				}
				else if(tickShort)
				{
					SetTickForward(3, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
				}
				else
				{
					SetTickForward(3, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
				}
			}
			if (reset != null)
			{
				if (resetProperty)
				{
					SetResetForward(3, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
				}
				else if(resetShort)
				{
					SetResetForward(3, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
				}
				else
				{
					SetResetForward(3, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
				}
			}
			#endregion
			#region ID 4 - ActionStop
			// Same search for the Stop action under ID 4.
			init = targetType.GetMethod("InitStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
			tick = targetType.GetMethod("TickStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
			reset = targetType.GetMethod("ResetStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (reset != null && reset.ReturnType != typeof(void)) reset = null;
			initShort = false;
			if(init == null)
			{
				init = targetType.GetMethod("InitStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
				initShort = (init != null);
			}
			tickShort = false;
			if(tick == null)
			{
				tick = targetType.GetMethod("TickStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
				tickShort = (tick != null);
			}
			resetShort = false;
			if(reset == null)
			{
				reset = targetType.GetMethod("ResetStopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (reset != null && reset.ReturnType != typeof(void)) reset = null;
				resetShort = (reset != null);
			}
			statusStartAnimation = targetType.GetProperty("StopAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
			tickProperty = false;
			resetProperty = false;
			if (statusStartAnimation != null)
			{
				if(tick == null)
				{
					tick = statusStartAnimation.GetGetMethod();
					tickProperty = true;
				}
				if(reset == null)
				{
					reset = statusStartAnimation.GetSetMethod();
					resetProperty = true;
				}
			}
			if (init != null)
			{
				if(initShort) 
				{ 
					SetInitForward(4, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
				}
				else
				{
					SetInitForward(4, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
				}
			}
			if (tick != null)
			{
				if (tickProperty)
				{
					SetTickForward(4, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
				}
				else if(tickShort)
				{
					SetTickForward(4, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
				}
				else
				{
					SetTickForward(4, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
				}
			}
			if (reset != null)
			{
				if (resetProperty)
				{
					SetResetForward(4, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
				}
				else if(resetShort)
				{
					SetResetForward(4, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
				}
				else
				{
					SetResetForward(4, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
				}
			}
			#endregion
			#region ID 6 - ActionSeekPlayer
			// Same search for the SeekPlayer action under ID 6.
			init = targetType.GetMethod("InitSeekPlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
			tick = targetType.GetMethod("TickSeekPlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
			reset = targetType.GetMethod("ResetSeekPlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (reset != null && reset.ReturnType != typeof(void)) reset = null;
			initShort = false;
			if(init == null)
			{
				init = targetType.GetMethod("InitSeekPlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
				initShort = (init != null);
			}
			tickShort = false;
			if(tick == null)
			{
				tick = targetType.GetMethod("TickSeekPlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
				tickShort = (tick != null);
			}
			resetShort = false;
			if(reset == null)
			{
				reset = targetType.GetMethod("ResetSeekPlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (reset != null && reset.ReturnType != typeof(void)) reset = null;
				resetShort = (reset != null);
			}
			statusStartAnimation = targetType.GetProperty("SeekPlayerAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
			tickProperty = false;
			resetProperty = false;
			if (statusStartAnimation != null)
			{
				if(tick == null)
				{
					tick = statusStartAnimation.GetGetMethod();
					tickProperty = true;
				}
				if(reset == null)
				{
					reset = statusStartAnimation.GetSetMethod();
					resetProperty = true;
				}
			}
			if (init != null)
			{
				if(initShort) 
				{ 
					SetInitForward(6, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
				}
				else
				{
					SetInitForward(6, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
				}
			}
			if (tick != null)
			{
				if (tickProperty)
				{
					SetTickForward(6, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
				}
				else if(tickShort)
				{
					SetTickForward(6, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
				}
				else
				{
					SetTickForward(6, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
				}
			}
			if (reset != null)
			{
				if (resetProperty)
				{
					SetResetForward(6, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
				}
				else if(resetShort)
				{
					SetResetForward(6, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
				}
				else
				{
					SetResetForward(6, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
				}
			}
			#endregion
			#region ID 7 - ActionAttack
			// Same search for the Attack action under ID 7.
			init = targetType.GetMethod("InitAttackAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
			tick = targetType.GetMethod("TickAttackAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
			reset = targetType.GetMethod("ResetAttackAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if (reset != null && reset.ReturnType != typeof(void)) reset = null;
			initShort = false;
			if(init == null)
			{
				init = targetType.GetMethod("InitAttackAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (init != null && init.ReturnType != typeof(BehaveResult)) init = null;
				initShort = (init != null);
			}
			tickShort = false;
			if(tick == null)
			{
				tick = targetType.GetMethod("TickAttackAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult)) tick = null;
				tickShort = (tick != null);
			}
			resetShort = false;
			if(reset == null)
			{
				reset = targetType.GetMethod("ResetAttackAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
				if (reset != null && reset.ReturnType != typeof(void)) reset = null;
				resetShort = (reset != null);
			}
			statusStartAnimation = targetType.GetProperty("AttackAction", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
			tickProperty = false;
			resetProperty = false;
			if (statusStartAnimation != null)
			{
				if(tick == null)
				{
					tick = statusStartAnimation.GetGetMethod();
					tickProperty = true;
				}
				if(reset == null)
				{
					reset = statusStartAnimation.GetSetMethod();
					resetProperty = true;
				}
			}
			if (init != null)
			{
				if(initShort) 
				{ 
					SetInitForward(7, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
				}
				else
				{
					SetInitForward(7, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
				}
			}
			if (tick != null)
			{
				if (tickProperty)
				{
					SetTickForward(7, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
				}
				else if(tickShort)
				{
					SetTickForward(7, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
				}
				else
				{
					SetTickForward(7, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
				}
			}
			if (reset != null)
			{
				if (resetProperty)
				{
					SetResetForward(7, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
				}
				else if(resetShort)
				{
					SetResetForward(7, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
				}
				else
				{
					SetResetForward(7, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
				}
			}
			#endregion
		}
	}
	/// <summary>
	/// Clears every delegate slot of every action, after which all five actions go to agent.Tick
	/// and agent.Reset again. Node progress fields are left untouched.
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
	#endregion
	#region Tree 0
	/// <summary>
	/// True once Tick0 has run since its last reset; Reset0 checks it, so ResetAgent is called at
	/// most once per run of the leaf.
	/// </summary>
	private bool rst0;
	/// <summary>
	/// True when the next TickAgent call should start the action afresh; it stays false while the
	/// action reports Running.
	/// </summary>
	private bool init0 = true;
 	/// <summary>
 	/// Leaf for action ID 6, given an empty string and 3f; the second step of the Tick4 sequence,
 	/// after the "Trot" leaf.
 	/// </summary>
 	private BehaveResult Tick0(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst0 = true;
		var result = sender.TickAgent(agent, 6, init0, sender, String.Empty, 3f, data);
		// The value is written to the sender, so a parent tree that ticks this one sees its own
		// LastTicked fields updated.
		sender.LastTickedAction = 6;
		// Example: results Running, Running, Success leave init0 false, false, true after each
		// call, and Reset0 sets it to true again after the Success.
		init0 = (result != BehaveResult.Running);
		// A finished action is reset at once, so its reset delegate runs in the same step as its
		// final tick.
		if (result == BehaveResult.Failure) { Reset0(agent, sender, data); return BehaveResult.Failure; }
		if (result == BehaveResult.Success) { Reset0(agent, sender, data); return BehaveResult.Success; }
		return result;
	}
	private void Reset0(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		// Skipping here keeps a second reset, such as one from the parent sequence after this leaf
		// already finished, from calling ResetAgent again.
		if(!rst0) return;
		init0 = true;
		sender.ResetAgent(agent, 6, sender, String.Empty, 3f, data);
		rst0 = false;
	}
	#endregion
	#region Tree 1
	private bool rst1;
	/// <summary>
	/// Current child of the root sequence: 0 runs Tick4, 1 runs Tick5, and reaching 2 ends the
	/// sequence.
	/// </summary>
	private int idx1;
 	/// <summary>
 	/// Root sequence. It ticks the child at idx1, moves on after a Success, fails on the first
 	/// Failure, and otherwise reports Running.
 	/// </summary>
 	private BehaveResult Tick1(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		var result = BehaveResult.Failure;
		switch (idx1)
		{
			case 0:
				result = Tick4(agent, sender, data);
			break;
			case 1:
				result = Tick5(agent, sender, data);
			break;
			default:
				Reset1(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
				idx1++;
				if(idx1 >= 2) { Reset1(agent, sender, data); return BehaveResult.Success; }
				// After Tick4 succeeds the root recurses at once, so Tick5 starts in the same
				// step. Example: idx1 becomes 1, idx1 - 1 is 0, and Tick1 runs again to tick
				// Tick5.
				switch (idx1 - 1)
				{
					case 0:
						return Tick1(agent, sender, data);
				}
			break;
			// Failure of either child rewinds both children and fails the root; the next Tick
			// starts again from Tick4.
			case BehaveResult.Failure:
				Reset1(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Rewinds the sequence to its first child and resets both children, whose own rst guards skip
	/// any that have nothing to reset.
	/// </summary>
	private void Reset1(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst1) return;
		idx1 = 0;
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		rst1 = false;
	}
	#endregion
	#region Tree 2
	private bool rst2;
	private bool init2 = true;
 	private BehaveResult Tick2(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		// Leaf for action ID 1 with "Attack" and 0f; one branch of the Tick10 selector. Tick2,
		// Tick3 and Tick6 all use ID 1 and differ only in the string, so they share the same
		// delegate slots.
		var result = sender.TickAgent(agent, 1, init2, sender, "Attack", 0f, data);
		sender.LastTickedAction = 1;
		init2 = (result != BehaveResult.Running);
		if (result == BehaveResult.Failure) { Reset2(agent, sender, data); return BehaveResult.Failure; }
		if (result == BehaveResult.Success) { Reset2(agent, sender, data); return BehaveResult.Success; }
		return result;
	}
	private void Reset2(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst2) return;
		init2 = true;
		// The reset gets the same string and float as the tick, so a full-signature reset delegate
		// receives "Attack".
		sender.ResetAgent(agent, 1, sender, "Attack", 0f, data);
		rst2 = false;
	}
	#endregion
	#region Tree 3
	private bool rst3;
	private bool init3 = true;
 	private BehaveResult Tick3(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		// Leaf for action ID 1 with "Trot" and 0f; the first step of Tick4 and so of the whole
		// tree.
		var result = sender.TickAgent(agent, 1, init3, sender, "Trot", 0f, data);
		sender.LastTickedAction = 1;
		init3 = (result != BehaveResult.Running);
		if (result == BehaveResult.Failure) { Reset3(agent, sender, data); return BehaveResult.Failure; }
		if (result == BehaveResult.Success) { Reset3(agent, sender, data); return BehaveResult.Success; }
		return result;
	}
	private void Reset3(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst3) return;
		init3 = true;
		sender.ResetAgent(agent, 1, sender, "Trot", 0f, data);
		rst3 = false;
	}
	#endregion
	#region Tree 4
	private bool rst4;
	private int idx4;
 	/// <summary>
 	/// Sequence of Tick3 then Tick0. Unlike Tick1 and Tick5, it does not recurse after a Success,
 	/// so Tick0 first runs on the step after Tick3 succeeds.
 	/// </summary>
 	private BehaveResult Tick4(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		var result = BehaveResult.Failure;
		switch (idx4)
		{
			case 0:
				result = Tick3(agent, sender, data);
			break;
			case 1:
				result = Tick0(agent, sender, data);
			break;
			default:
				Reset4(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
				idx4++;
				// Example: Tick3 succeeds, idx4 becomes 1 and Running is returned; on the next
				// step Tick0 runs, and its Success brings idx4 to 2, which resets the sequence and
				// reports Success.
				if(idx4 >= 2) { Reset4(agent, sender, data); return BehaveResult.Success; }
			break;
			case BehaveResult.Failure:
				Reset4(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset4(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst4) return;
		idx4 = 0;
		Reset3(agent, sender, data);
		Reset0(agent, sender, data);
		rst4 = false;
	}
	#endregion
	#region Tree 5
	private bool rst5;
	private int idx5;
 	/// <summary>
 	/// Second root step: a sequence of Tick9 (ID 4), Tick10 (the attack selector), Tick8 (ID 7) and
 	/// Tick7 (ID 3).
 	/// </summary>
 	private BehaveResult Tick5(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst5 = true;
		var result = BehaveResult.Failure;
		switch (idx5)
		{
			case 0:
				result = Tick9(agent, sender, data);
			break;
			case 1:
				result = Tick10(agent, sender, data);
			break;
			case 2:
				result = Tick8(agent, sender, data);
			break;
			case 3:
				result = Tick7(agent, sender, data);
			break;
			default:
				Reset5(agent, sender, data);
				return BehaveResult.Success;
		}
		switch (result)
		{
			case BehaveResult.Success:
				idx5++;
				// Example: Tick9 succeeds, idx5 becomes 1 and the recursion below starts Tick10 in
				// the same step; a later Success of Tick7 brings idx5 to 4 and ends the sequence.
				if(idx5 >= 4) { Reset5(agent, sender, data); return BehaveResult.Success; }
				// Once a step succeeds, the sequence moves on within the same frame, with one
				// exception. After step 1 (the attack selector) succeeds, it returns Running, so
				// action ID 7 starts only on the next tick.
				switch (idx5 - 1)
				{
					case 0:
						return Tick5(agent, sender, data);
					case 2:
						return Tick5(agent, sender, data);
					case 3:
						return Tick5(agent, sender, data);
				}
			break;
			// Failure of any step, including a selector that finds no usable branch, resets all
			// four children and fails the root.
			case BehaveResult.Failure:
				Reset5(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Children are reset in tick order; each call is a no-op for a child that has not run since
	/// its last reset.
	/// </summary>
	private void Reset5(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst5) return;
		idx5 = 0;
		Reset9(agent, sender, data);
		Reset10(agent, sender, data);
		Reset8(agent, sender, data);
		Reset7(agent, sender, data);
		rst5 = false;
	}
	#endregion
	#region Tree 6
	private bool rst6;
	private bool init6 = true;
 	private BehaveResult Tick6(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst6 = true;
		// Leaf for action ID 1 with "Jump_Attack" and 0f; the other branch of the Tick10 selector.
		var result = sender.TickAgent(agent, 1, init6, sender, "Jump_Attack", 0f, data);
		sender.LastTickedAction = 1;
		init6 = (result != BehaveResult.Running);
		if (result == BehaveResult.Failure) { Reset6(agent, sender, data); return BehaveResult.Failure; }
		if (result == BehaveResult.Success) { Reset6(agent, sender, data); return BehaveResult.Success; }
		return result;
	}
	private void Reset6(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst6) return;
		init6 = true;
		sender.ResetAgent(agent, 1, sender, "Jump_Attack", 0f, data);
		rst6 = false;
	}
	#endregion
	#region Tree 7
	private bool rst7;
	private bool init7 = true;
 	private BehaveResult Tick7(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst7 = true;
		// Leaf for action ID 3 with an empty string and 0.1f; the last step of Tick5 and so of the
		// whole tree.
		var result = sender.TickAgent(agent, 3, init7, sender, String.Empty, 0.1f, data);
		sender.LastTickedAction = 3;
		init7 = (result != BehaveResult.Running);
		if (result == BehaveResult.Failure) { Reset7(agent, sender, data); return BehaveResult.Failure; }
		if (result == BehaveResult.Success) { Reset7(agent, sender, data); return BehaveResult.Success; }
		return result;
	}
	private void Reset7(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst7) return;
		init7 = true;
		sender.ResetAgent(agent, 3, sender, String.Empty, 0.1f, data);
		rst7 = false;
	}
	#endregion
	#region Tree 8
	private bool rst8;
	private bool init8 = true;
 	private BehaveResult Tick8(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst8 = true;
		// Leaf for action ID 7 with an empty string and 0f; runs after the attack selector has
		// succeeded.
		var result = sender.TickAgent(agent, 7, init8, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 7;
		init8 = (result != BehaveResult.Running);
		if (result == BehaveResult.Failure) { Reset8(agent, sender, data); return BehaveResult.Failure; }
		if (result == BehaveResult.Success) { Reset8(agent, sender, data); return BehaveResult.Success; }
		return result;
	}
	private void Reset8(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst8) return;
		init8 = true;
		sender.ResetAgent(agent, 7, sender, String.Empty, 0f, data);
		rst8 = false;
	}
	#endregion
	#region Tree 9
	private bool rst9;
	private bool init9 = true;
 	private BehaveResult Tick9(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst9 = true;
		// Leaf for action ID 4 with an empty string and 0f; the first step of Tick5.
		var result = sender.TickAgent(agent, 4, init9, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 4;
		init9 = (result != BehaveResult.Running);
		if (result == BehaveResult.Failure) { Reset9(agent, sender, data); return BehaveResult.Failure; }
		if (result == BehaveResult.Success) { Reset9(agent, sender, data); return BehaveResult.Success; }
		return result;
	}
	private void Reset9(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst9) return;
		init9 = true;
		sender.ResetAgent(agent, 4, sender, String.Empty, 0f, data);
		rst9 = false;
	}
	#endregion
	#region Tree 10
	private bool rst10;
	private bool init10 = true;
	/// <summary>
	/// Child picked by the selector: 2 for Tick2, 6 for Tick6, and 0 after a reset.
	/// </summary>
	private int idx10;
 	/// <summary>
 	/// Priority selector between Tick2 and Tick6. On a fresh start it asks the agent for the top
 	/// priority, stays on the chosen child while it is Running, and passes through that child's
 	/// Success or Failure without trying the other child.
 	/// </summary>
 	private BehaveResult Tick10(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		rst10 = true;
		if(init10)
		{
			// The agent receives the candidates {0, 1}; PriorityOutput1 maps to the "Attack" leaf
			// and PriorityOutput2 to the "Jump_Attack" leaf. Any other answer, Unknown included,
			// fails the selector without ticking a child, which then fails Tick5.
			switch((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, new int[] {0, 1}))
			{
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1:
					idx10 = 2;
					break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2:
					idx10 = 6;
					break;
				case BLBehaviourLibraryWildAngry.PriorityType.Unknown:
					return BehaveResult.Failure;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3:
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput5:
				default:
					return BehaveResult.Failure;
			}
		}
		var result = BehaveResult.Failure;
		// When init10 is false the query above is skipped and idx10 still holds the choice made on
		// the first step.
		switch (idx10)
		{
			case 2:
				result = Tick2(agent, sender, data);
			break;
			case 6:
				result = Tick6(agent, sender, data);
			break;
		}
		switch (result)
		{
			case BehaveResult.Failure:
				Reset10(agent, sender, data);
				return BehaveResult.Failure;
			case BehaveResult.Success:
				Reset10(agent, sender, data);
				return BehaveResult.Success;
			// Clearing init10 makes the next step continue the same child, so a new choice is made
			// only after a Success, Failure or reset.
			case BehaveResult.Running:
				init10 = false;
				return BehaveResult.Running;
		}
		return BehaveResult.Failure;
	}
	/// <summary>
	/// Resets both possible children; only the one that actually ran has its rst flag set, so the
	/// other call returns at once.
	/// </summary>
	private void Reset10(Behave.Runtime.IAgent agent, Tree sender, object data)
	{
		if(!rst10) return;
		init10 = true;
		idx10 = 0;
		Reset2(agent, sender, data);
		Reset6(agent, sender, data);
		rst10 = false;
	}
	#endregion
}
