/*
 * Runs a fixed behaviour tree. On each Tick a root selector asks the agent for a top priority and
 * drives one of three three-step sequences, advancing one child per call and reporting Running
 * until the last child succeeds. Every leaf calls sender.TickAgent or sender.ResetAgent with a
 * numeric id. That call runs a forward delegate registered for the id, or otherwise agent.Tick or
 * agent.Reset. The delegates come from the Set*Forward overloads, usually through ReflectForwards
 * binding public methods or properties found on the agent by name. Per-node idx, init and rst
 * fields carry progress between ticks and are cleared only by the matching Reset methods.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Leaf ids 1 to 5 are actions and id 16 is the Duration decorator. Each id owns a group of eight
/// delegate fields below, and the private Tick/Reset methods further down hard-code the node graph
/// that uses them.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T18 : Tree
{
	private float lastTickTime;
	private int lastTicked;
	private bool m_Init;
	/// <summary>
	/// Each group has two init slots (full argument list, or sender only), three tick slots (full,
	/// sender only, parameterless) and three reset slots (full, sender only, taking a
	/// BehaveResult). Setting a non-null delegate through a Set*Forward overload nulls the other
	/// variants of that slot, so normally at most one of them is live. TickAgent and ResetAgent
	/// test them in the order declared here.
	/// </summary>
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	/// <summary>
	/// Same layout as the StartAnimation group. It is used by id 2, which the tree reaches only
	/// through Tick3 under the first Duration decorator.
	/// </summary>
	private TickForward AIFWalkRandomDir;
	private TickForwardShort AIFSWalkRandomDir;
	private TickForward ATFWalkRandomDir;
	private TickForwardShort ATFSWalkRandomDir;
	private TickForwardProperty ATFPWalkRandomDir;
	private ResetForward ARFWalkRandomDir;
	private ResetForwardShort ARFSWalkRandomDir;
	private ResetForwardProperty ARFPWalkRandomDir;
	/// <summary>
	/// Id 3 group, ticked from Tick7 as the last step of Sequence 5.
	/// </summary>
	private TickForward AIFWait;
	private TickForwardShort AIFSWait;
	private TickForward ATFWait;
	private TickForwardShort ATFSWait;
	private TickForwardProperty ATFPWait;
	private ResetForward ARFWait;
	private ResetForwardShort ARFSWait;
	private ResetForwardProperty ARFPWait;
	/// <summary>
	/// Id 4 group, shared by the three Stop leaves Tick4, Tick13 and Tick15, which all dispatch
	/// through the same delegates.
	/// </summary>
	private TickForward AIFStop;
	private TickForwardShort AIFSStop;
	private TickForward ATFStop;
	private TickForwardShort ATFSStop;
	private TickForwardProperty ATFPStop;
	private ResetForward ARFStop;
	private ResetForwardShort ARFSStop;
	private ResetForwardProperty ARFPStop;
	/// <summary>
	/// Id 5 group, ticked from Tick11 under the second Duration decorator.
	/// </summary>
	private TickForward AIFRandomRotate;
	private TickForwardShort AIFSRandomRotate;
	private TickForward ATFRandomRotate;
	private TickForwardShort ATFSRandomRotate;
	private TickForwardProperty ATFPRandomRotate;
	private ResetForward ARFRandomRotate;
	private ResetForwardShort ARFSRandomRotate;
	private ResetForwardProperty ARFPRandomRotate;
	/// <summary>
	/// Decorator slots for id 16 use a D prefix instead of A but follow the same eight-slot layout.
	/// Both Duration nodes (Tick2 and Tick10) share them and differ only in the floatParameter they
	/// pass.
	/// </summary>
	private TickForward DIFDuration;
	private TickForwardShort DIFSDuration;
	private TickForward DTFDuration;
	private TickForwardShort DTFSDuration;
	private TickForwardProperty DTFPDuration;
	private ResetForward DRFDuration;
	private ResetForwardShort DRFSDuration;
	private ResetForwardProperty DRFPDuration;
	private int activeComponent = -1;
	/// <summary>
	/// Holds the id currently being dispatched by TickAgent or ResetAgent, and is put back to -1 on
	/// every return from them, so it is -1 between leaf calls.
	/// </summary>
	private int activeID = -1;
	/// <summary>
	/// Copied from the sender at the start of each Tick and cleared to Unknown by Reset.
	/// ActiveContext exposes it as an int.
	/// </summary>
	private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
	/// <summary>
	/// These two record the most recent leaf reported through the LastTickedAction and
	/// LastTickedDecorator setters. Reset puts both back to Unknown.
	/// </summary>
	private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	/// <summary>
	/// An init flag is true when its node should be entered with init on its next tick. Action
	/// leaves clear it while their result is Running and set it again when they finish. Every Reset
	/// method sets it back to true. Sequences 0, 5 and 8 use an index instead, so they have no init
	/// flag.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init9 = true;
	private bool init10 = true;
	private bool init11 = true;
	private bool init12 = true;
	private bool init13 = true;
	private bool init14 = true;
	private bool init15 = true;
	private bool init16 = true;
	private bool init17 = true;
	
	/// <summary>
	/// Only calls Core.Init. With no forwards registered, every leaf falls back to agent.Tick or
	/// agent.Reset on whatever agent is passed at tick time.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T18()
	{
		Core.Init();
	}
	
	/// <summary>
	/// Init(agent) runs before reflection. When reflectAgent is true, ReflectForwards binds
	/// delegates to public members found on the agent's runtime type, replacing the agent.Tick
	/// fallback for each id it can match.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T18(IAgent agent, bool reflectAgent)
	{
		Core.Init();
		Init(agent);
		
		if (reflectAgent == true)
			ReflectForwards(agent);
	}
	
	/// <summary>
	/// Convenience overload that always reflects forwards from the agent.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T18(IAgent agent) : this(agent, true) {}
	
	public override int ActiveContext
	{
		get { return (int)activeContext; }
	}
	
	public override float Frequency { get { return 3f; } }
	public override int ActiveID { get { return activeID; } }
	public override int LastTicked { get { return lastTicked; } }
	
	/// <summary>
	/// The getter casts the stored enum back to int.
	/// </summary>
	public override int LastTickedAction
	{
		get { return (int)lastTickedAction; }
		// The setter also copies the value into lastTicked, so LastTicked reports whichever of an
		// action or decorator was recorded most recently. The bare int does not say which of the
		// two it was.
		set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; }
	}
	
	public override int LastTickedDecorator
	{
		get { return (int)lastTickedDecorator; }
		// Mirrors LastTickedAction. Here lastTicked takes the decorator's int value, overwriting
		// any action recorded before it.
		set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
	}
	
	public override float LastTickTime { get { return lastTickTime; } }
	/// <summary>
	/// ToString returns this same constant name.
	/// </summary>
	public override string Name { get { return "WILD.PantherWanderClose"; } }
	public override string ToString() { return Name; }
	public override int ActiveComponent { get { return activeComponent; } }
	/// <summary>
	/// Reflects the init argument of the last TickAgent call. It is not reset afterwards.
	/// </summary>
	public override bool TickInit { get { return m_Init; } }
	public override int DataSize { get { return 130; } }
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null; } }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null; } }
	
	/// <summary>
	/// Entry point for one tick of the whole tree. It records context and time, ticks the root
	/// selector and returns its result unchanged.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// The context is taken from the sender, so when another tree drives this one, this tree
		// reports the driver's context.
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
		// Stamped before ticking, so LastTickTime marks the start of the most recent tick even if
		// that tick is still Running.
		lastTickTime = Resources.Time;
		
		// Tick12 is the root selector. All other nodes are reached only from it.
		BehaveResult result = Tick12(agent, sender, data);
		
		// A Running result keeps all node state for the next call. A finished result triggers a
		// full reset only when this tree is its own sender. When another tree is the sender,
		// nothing is reset here and node state persists until Reset is called.
		if ((result != BehaveResult.Running) && (sender == this))
			Reset(agent, sender, data);
		
		return result;
	}
	
	/// <summary>
	/// Clears the reported leaf and context, then resets the root selector. The selector resets
	/// only nodes whose rst flag shows they were ticked since the last reset.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		Reset12(agent, sender, data);
	}
	
	/// <summary>
	/// Runs one leaf by id. For ids 1 to 5 and 16, an init forward runs first when init is true and
	/// may abort with Failure. Otherwise the first non-null tick forward (full, then sender-only,
	/// then parameterless) supplies the result unchanged. With no tick forward, or an id without a
	/// case, control reaches agent.Tick(sender, init).
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		// Stored so TickInit reports whether the current leaf call is an entering one.
		m_Init = init;
		BehaveResult res;
		
		#pragma warning disable 0162
		switch (id)
		{
			case 1:
				// The init forward's result matters only when it is Failure. Success or Running
				// both fall through to the tick forward in the same call. For example, an init
				// returning Success followed by a tick returning Running makes the whole call
				// return Running.
				if (init)
				{
					// The full-signature init forward wins. The sender-only one runs only when the
					// full one is null, so at most one init forward runs per call.
					if (AIFStartAnimation != null)
					{
						if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
							// Clearing activeID before the early return keeps it -1 between leaf
							// calls, matching every other exit.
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
				
				// The first non-null tick forward decides the result, which is returned without
				// mapping.
				if (ATFStartAnimation != null)
				{
					res = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				}
				else if (ATFSStartAnimation != null)
				{
					res = ATFSStartAnimation(sender);
					activeID = -1;
					return res;
				}
				else if (ATFPStartAnimation != null)
				{
					res = ATFPStartAnimation();
					activeID = -1;
					return res;
				}
				
				// Reached only when no tick forward is registered for id 1. Any init forward above
				// has already run, and agent.Tick below then receives the same init flag.
				break;
			case 2:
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
					res = ATFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				}
				else if (ATFSWalkRandomDir != null)
				{
					res = ATFSWalkRandomDir(sender);
					activeID = -1;
					return res;
				}
				else if (ATFPWalkRandomDir != null)
				{
					res = ATFPWalkRandomDir();
					activeID = -1;
					return res;
				}
				
				break;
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
					res = ATFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				}
				else if (ATFSWait != null)
				{
					res = ATFSWait(sender);
					activeID = -1;
					return res;
				}
				else if (ATFPWait != null)
				{
					res = ATFPWait();
					activeID = -1;
					return res;
				}
				
				break;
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
					res = ATFStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				}
				else if (ATFSStop != null)
				{
					res = ATFSStop(sender);
					activeID = -1;
					return res;
				}
				else if (ATFPStop != null)
				{
					res = ATFPStop();
					activeID = -1;
					return res;
				}
				
				break;
			case 5:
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
					res = ATFRandomRotate(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				}
				else if (ATFSRandomRotate != null)
				{
					res = ATFSRandomRotate(sender);
					activeID = -1;
					return res;
				}
				else if (ATFPRandomRotate != null)
				{
					res = ATFPRandomRotate();
					activeID = -1;
					return res;
				}
				
				break;
			// The decorator id follows the same init-then-tick pattern as the actions. Its result
			// is interpreted by Tick2 and Tick10, where Failure means the decorated branch passes.
			case 16:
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
					res = DTFDuration(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				}
				else if (DTFSDuration != null)
				{
					res = DTFSDuration(sender);
					activeID = -1;
					return res;
				}
				else if (DTFPDuration != null)
				{
					res = DTFPDuration();
					activeID = -1;
					return res;
				}
				
				break;
		}
		#pragma warning restore 0162
		
		// Fallback for ids without a tick forward or without a case. activeID still equals id
		// while agent.Tick runs, so ActiveID on this tree tells the agent which leaf is being
		// ticked.
		res = agent.Tick(sender, init);
		activeID = -1;
		return res;
	}
	
	/// <summary>
	/// Resets one leaf by id. It calls the first non-null reset forward (full, sender-only, then
	/// property setter) or else agent.Reset(sender). Only one of them runs, and activeID is back to
	/// -1 afterwards.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		
		#pragma warning disable 0162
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
					// A reset bound to a property setter has no other input, so it is always
					// handed BehaveResult.Success.
					ARFPStartAnimation(BehaveResult.Success);
					activeID = -1;
					return;
				}
				
				break;
			case 2:
				if (ARFWalkRandomDir != null)
				{
					ARFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSWalkRandomDir != null)
				{
					ARFSWalkRandomDir(sender);
					activeID = -1;
					return;
				}
				else if (ARFPWalkRandomDir != null)
				{
					ARFPWalkRandomDir(BehaveResult.Success);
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
			case 5:
				if (ARFRandomRotate != null)
				{
					ARFRandomRotate(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSRandomRotate != null)
				{
					ARFSRandomRotate(sender);
					activeID = -1;
					return;
				}
				else if (ARFPRandomRotate != null)
				{
					ARFPRandomRotate(BehaveResult.Success);
					activeID = -1;
					return;
				}
				
				break;
			case 16:
				if (DRFDuration != null)
				{
					DRFDuration(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (DRFSDuration != null)
				{
					DRFSDuration(sender);
					activeID = -1;
					return;
				}
				else if (DRFPDuration != null)
				{
					DRFPDuration(BehaveResult.Success);
					activeID = -1;
					return;
				}
				
				break;
		}
		#pragma warning restore 0162
		
		// Fallback when no reset forward exists for the id. It passes only the sender, so the
		// agent sees id through ActiveID, which is still set at this point.
		agent.Reset(sender);
		activeID = -1;
	}
	
	/// <summary>
	/// Stores the full-signature init forward for an id. A non-null value clears the sender-only
	/// variant so TickAgent cannot see two init forwards. A null value clears only this variant,
	/// leaving any sender-only one in place. For example, SetInitForward(1, f) followed by
	/// SetInitForward(1, (TickForwardShort)g) leaves only g.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case 1: AIFStartAnimation = init; if (init != null) AIFSStartAnimation = null; break;
			case 2: AIFWalkRandomDir = init; if (init != null) AIFSWalkRandomDir = null; break;
			case 3: AIFWait = init; if (init != null) AIFSWait = null; break;
			case 4: AIFStop = init; if (init != null) AIFSStop = null; break;
			case 5: AIFRandomRotate = init; if (init != null) AIFSRandomRotate = null; break;
			case 16: DIFDuration = init; if (init != null) DIFSDuration = null; break;
			// Ids outside 1 to 5 and 16 are only logged. The message includes the
			// BLBehaviourLibraryWildAngry.IsAction and IsDecorator answers for the id, and no
			// field changes.
			default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	
	/// <summary>
	/// A non-null full tick forward nulls both the sender-only and the parameterless variants of
	/// the id. Since TickAgent picks the first non-null in that order, the stored delegate then
	/// decides every tick.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 1: ATFStartAnimation = tick; if (tick != null) ATFSStartAnimation = null; if (tick != null) ATFPStartAnimation = null; break;
			case 2: ATFWalkRandomDir = tick; if (tick != null) ATFSWalkRandomDir = null; if (tick != null) ATFPWalkRandomDir = null; break;
			case 3: ATFWait = tick; if (tick != null) ATFSWait = null; if (tick != null) ATFPWait = null; break;
			case 4: ATFStop = tick; if (tick != null) ATFSStop = null; if (tick != null) ATFPStop = null; break;
			case 5: ATFRandomRotate = tick; if (tick != null) ATFSRandomRotate = null; if (tick != null) ATFPRandomRotate = null; break;
			case 16: DTFDuration = tick; if (tick != null) DTFSDuration = null; if (tick != null) DTFPDuration = null; break;
			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	
	/// <summary>
	/// Same exclusivity for reset forwards. Registering a non-null full reset removes any
	/// sender-only or property-setter reset for the id.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 1: ARFStartAnimation = reset; if (reset != null) ARFSStartAnimation = null; if (reset != null) ARFPStartAnimation = null; break;
			case 2: ARFWalkRandomDir = reset; if (reset != null) ARFSWalkRandomDir = null; if (reset != null) ARFPWalkRandomDir = null; break;
			case 3: ARFWait = reset; if (reset != null) ARFSWait = null; if (reset != null) ARFPWait = null; break;
			case 4: ARFStop = reset; if (reset != null) ARFSStop = null; if (reset != null) ARFPStop = null; break;
			case 5: ARFRandomRotate = reset; if (reset != null) ARFSRandomRotate = null; if (reset != null) ARFPRandomRotate = null; break;
			case 16: DRFDuration = reset; if (reset != null) DRFSDuration = null; if (reset != null) DRFPDuration = null; break;
			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	
	/// <summary>
	/// Overload for sender-only init forwards. A non-null value removes the full-signature init
	/// forward, which TickAgent would otherwise prefer.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 1: AIFSStartAnimation = init; if (init != null) AIFStartAnimation = null; break;
			case 2: AIFSWalkRandomDir = init; if (init != null) AIFWalkRandomDir = null; break;
			case 3: AIFSWait = init; if (init != null) AIFWait = null; break;
			case 4: AIFSStop = init; if (init != null) AIFStop = null; break;
			case 5: AIFSRandomRotate = init; if (init != null) AIFRandomRotate = null; break;
			case 16: DIFSDuration = init; if (init != null) DIFDuration = null; break;
			default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	
	/// <summary>
	/// Registers a sender-only tick forward and, when non-null, clears the full and parameterless
	/// variants of the same id.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 1: ATFSStartAnimation = tick; if (tick != null) ATFStartAnimation = null; if (tick != null) ATFPStartAnimation = null; break;
			case 2: ATFSWalkRandomDir = tick; if (tick != null) ATFWalkRandomDir = null; if (tick != null) ATFPWalkRandomDir = null; break;
			case 3: ATFSWait = tick; if (tick != null) ATFWait = null; if (tick != null) ATFPWait = null; break;
			case 4: ATFSStop = tick; if (tick != null) ATFStop = null; if (tick != null) ATFPStop = null; break;
			case 5: ATFSRandomRotate = tick; if (tick != null) ATFRandomRotate = null; if (tick != null) ATFPRandomRotate = null; break;
			case 16: DTFSDuration = tick; if (tick != null) DTFDuration = null; if (tick != null) DTFPDuration = null; break;
			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	
	/// <summary>
	/// Registers a sender-only reset forward, clearing the full and property-setter variants when
	/// the value is non-null.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 1: ARFSStartAnimation = reset; if (reset != null) ARFStartAnimation = null; if (reset != null) ARFPStartAnimation = null; break;
			case 2: ARFSWalkRandomDir = reset; if (reset != null) ARFWalkRandomDir = null; if (reset != null) ARFPWalkRandomDir = null; break;
			case 3: ARFSWait = reset; if (reset != null) ARFWait = null; if (reset != null) ARFPWait = null; break;
			case 4: ARFSStop = reset; if (reset != null) ARFStop = null; if (reset != null) ARFPStop = null; break;
			case 5: ARFSRandomRotate = reset; if (reset != null) ARFRandomRotate = null; if (reset != null) ARFPRandomRotate = null; break;
			case 16: DRFSDuration = reset; if (reset != null) DRFDuration = null; if (reset != null) DRFPDuration = null; break;
			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	
	/// <summary>
	/// Registers a parameterless tick forward, which ReflectForwards builds from a property getter.
	/// A non-null value clears the two method-based variants.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 1: ATFPStartAnimation = tick; if (tick != null) ATFStartAnimation = null; if (tick != null) ATFSStartAnimation = null; break;
			case 2: ATFPWalkRandomDir = tick; if (tick != null) ATFWalkRandomDir = null; if (tick != null) ATFSWalkRandomDir = null; break;
			case 3: ATFPWait = tick; if (tick != null) ATFWait = null; if (tick != null) ATFSWait = null; break;
			case 4: ATFPStop = tick; if (tick != null) ATFStop = null; if (tick != null) ATFSStop = null; break;
			case 5: ATFPRandomRotate = tick; if (tick != null) ATFRandomRotate = null; if (tick != null) ATFSRandomRotate = null; break;
			case 16: DTFPDuration = tick; if (tick != null) DTFDuration = null; if (tick != null) DTFSDuration = null; break;
			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	
	/// <summary>
	/// Registers a reset forward that takes a BehaveResult, which ReflectForwards builds from a
	/// property setter. A non-null value clears the method-based resets.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 1: ARFPStartAnimation = reset; if (reset != null) ARFStartAnimation = null; if (reset != null) ARFSStartAnimation = null; break;
			case 2: ARFPWalkRandomDir = reset; if (reset != null) ARFWalkRandomDir = null; if (reset != null) ARFSWalkRandomDir = null; break;
			case 3: ARFPWait = reset; if (reset != null) ARFWait = null; if (reset != null) ARFSWait = null; break;
			case 4: ARFPStop = reset; if (reset != null) ARFStop = null; if (reset != null) ARFSStop = null; break;
			case 5: ARFPRandomRotate = reset; if (reset != null) ARFRandomRotate = null; if (reset != null) ARFSRandomRotate = null; break;
			case 16: DRFPDuration = reset; if (reset != null) DRFDuration = null; if (reset != null) DRFSDuration = null; break;
			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}
	
	/// <summary>
	/// For each of the six node types, this looks up public instance members on the target by fixed
	/// names and binds them as delegates. Each lookup tries the full signature first, then the
	/// one-argument (Tree) form, then a BehaveResult property for any tick or reset still missing.
	/// Matches are registered through the Set*Forward overloads, which drop the competing variants,
	/// so calling this again on another target replaces only the slots it can fill.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target registers nothing and leaves existing forwards untouched.
		if (target == null) return;
		// Uses the runtime type, so public members declared on the concrete agent class or
		// inherited by it are found. The binding flags request instance members only, not static
		// ones.
		Type type = target.GetType();
		System.Reflection.MethodInfo miInitStartAnimationAction = null;
		System.Reflection.MethodInfo miTickStartAnimationAction = null;
		System.Reflection.MethodInfo miResetStartAnimationAction = null;
		System.Reflection.MethodInfo miInitWalkRandomDirAction = null;
		System.Reflection.MethodInfo miTickWalkRandomDirAction = null;
		System.Reflection.MethodInfo miResetWalkRandomDirAction = null;
		System.Reflection.MethodInfo miInitWaitAction = null;
		System.Reflection.MethodInfo miTickWaitAction = null;
		System.Reflection.MethodInfo miResetWaitAction = null;
		System.Reflection.MethodInfo miInitStopAction = null;
		System.Reflection.MethodInfo miTickStopAction = null;
		System.Reflection.MethodInfo miResetStopAction = null;
		System.Reflection.MethodInfo miInitRandomRotateAction = null;
		System.Reflection.MethodInfo miTickRandomRotateAction = null;
		System.Reflection.MethodInfo miResetRandomRotateAction = null;
		System.Reflection.MethodInfo miInitDurationDecorator = null;
		System.Reflection.MethodInfo miTickDurationDecorator = null;
		System.Reflection.MethodInfo miResetDurationDecorator = null;
		System.Reflection.PropertyInfo piStartAnimationAction = null;
		System.Reflection.PropertyInfo piWalkRandomDirAction = null;
		System.Reflection.PropertyInfo piWaitAction = null;
		System.Reflection.PropertyInfo piStopAction = null;
		System.Reflection.PropertyInfo piRandomRotateAction = null;
		System.Reflection.PropertyInfo piDurationDecorator = null;
		// The flags record which form each lookup matched. isShort means init was found with
		// (Tree), isNull that tick was found with (Tree), and shortProp that reset was found with
		// (Tree). reflectProp means tick came from a property getter and nullProp that reset came
		// from a property setter.
		bool isShort = false;
		bool isNull = false;
		bool reflectProp = false;
		bool shortProp = false;
		bool nullProp = false;
		
		// Start Animation (Action)
		miInitStartAnimationAction = type.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		// A method with the right name and parameters but the wrong return type is discarded. Init
		// and tick must return BehaveResult and reset must return void, and a discarded match lets
		// the sender-only lookup below run.
		if ((miInitStartAnimationAction == null) || (miInitStartAnimationAction.ReturnType != typeof(BehaveResult))) miInitStartAnimationAction = null;
		miTickStartAnimationAction = type.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miTickStartAnimationAction == null) || (miTickStartAnimationAction.ReturnType != typeof(BehaveResult))) miTickStartAnimationAction = null;
		miResetStartAnimationAction = type.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miResetStartAnimationAction == null) || (miResetStartAnimationAction.ReturnType != typeof(void))) miResetStartAnimationAction = null;
		
		// The sender-only form is looked up only when no full-signature method matched, so when
		// both overloads exist the full one is bound.
		if (miInitStartAnimationAction == null)
		{
			miInitStartAnimationAction = type.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miInitStartAnimationAction == null) || (miInitStartAnimationAction.ReturnType != typeof(BehaveResult))) miInitStartAnimationAction = null;
			isShort = (miInitStartAnimationAction != null);
		}
		
		if (miTickStartAnimationAction == null)
		{
			miTickStartAnimationAction = type.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miTickStartAnimationAction == null) || (miTickStartAnimationAction.ReturnType != typeof(BehaveResult))) miTickStartAnimationAction = null;
			isNull = (miTickStartAnimationAction != null);
		}
		
		if (miResetStartAnimationAction == null)
		{
			miResetStartAnimationAction = type.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miResetStartAnimationAction == null) || (miResetStartAnimationAction.ReturnType != typeof(void))) miResetStartAnimationAction = null;
			shortProp = (miResetStartAnimationAction != null);
		}
		
		// Looks for a public instance property named StartAnimationAction of type BehaveResult
		// with no index parameters. It is a fallback only for the tick and reset slots, since no
		// property form exists for init.
		piStartAnimationAction = type.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
		
		if (piStartAnimationAction != null)
		{
			if (miTickStartAnimationAction == null)
			{
				// GetGetMethod returns null when the property has no public getter. In that case
				// nothing is registered for tick even though reflectProp is now true, because the
				// registration below checks for null first.
				miTickStartAnimationAction = piStartAnimationAction.GetGetMethod();
				reflectProp = true;
			}
			
			if (miResetStartAnimationAction == null)
			{
				// The setter becomes the reset forward. On reset it receives BehaveResult.Success
				// from ResetAgent.
				miResetStartAnimationAction = piStartAnimationAction.GetSetMethod();
				nullProp = true;
			}
		}
		
		// Delegate.CreateDelegate binds the method to target as an instance delegate. It throws if
		// the method cannot be bound to the chosen delegate type, so the flags must match the form
		// that was actually found.
		if (miInitStartAnimationAction != null)
		{
			if (isShort) SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miInitStartAnimationAction));
			else SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miInitStartAnimationAction));
		}
		
		// Property binding is checked before the sender-only flag because reflectProp can only be
		// set when no method was found. Otherwise isNull chooses between the sender-only and full
		// tick delegate types.
		if (miTickStartAnimationAction != null)
		{
			if (reflectProp) SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, miTickStartAnimationAction));
			else if (isNull) SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miTickStartAnimationAction));
			else SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miTickStartAnimationAction));
		}
		
		// Chooses the reset delegate type from how the reset member was found: property setter,
		// sender-only method, or full method.
		if (miResetStartAnimationAction != null)
		{
			if (nullProp) SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, miResetStartAnimationAction));
			else if (shortProp) SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, miResetStartAnimationAction));
			else SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, miResetStartAnimationAction));
		}
		
		// All five flags are cleared so the next node type starts from the full-signature
		// assumption. Leaving one set would build the wrong delegate type and make CreateDelegate
		// throw.
		isShort = false;
		isNull = false;
		nullProp = false;
		reflectProp = false;
		shortProp = false;
		
		
		// Walk Random Dir (Action)
		miInitWalkRandomDirAction = type.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		// Same lookup sequence for the names InitWalkRandomDirAction, TickWalkRandomDirAction and
		// ResetWalkRandomDirAction, registered under id 2.
		if ((miInitWalkRandomDirAction == null) || (miInitWalkRandomDirAction.ReturnType != typeof(BehaveResult))) miInitWalkRandomDirAction = null;
		miTickWalkRandomDirAction = type.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miTickWalkRandomDirAction == null) || (miTickWalkRandomDirAction.ReturnType != typeof(BehaveResult))) miTickWalkRandomDirAction = null;
		miResetWalkRandomDirAction = type.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miResetWalkRandomDirAction == null) || (miResetWalkRandomDirAction.ReturnType != typeof(void))) miResetWalkRandomDirAction = null;
		
		if (miInitWalkRandomDirAction == null)
		{
			miInitWalkRandomDirAction = type.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miInitWalkRandomDirAction == null) || (miInitWalkRandomDirAction.ReturnType != typeof(BehaveResult))) miInitWalkRandomDirAction = null;
			// isShort is only ever set here after a failed full lookup, so it is true exactly when
			// the (Tree) overload of the init method matched.
			isShort = (miInitWalkRandomDirAction != null);
		}
		
		if (miTickWalkRandomDirAction == null)
		{
			miTickWalkRandomDirAction = type.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miTickWalkRandomDirAction == null) || (miTickWalkRandomDirAction.ReturnType != typeof(BehaveResult))) miTickWalkRandomDirAction = null;
			isNull = (miTickWalkRandomDirAction != null);
		}
		
		if (miResetWalkRandomDirAction == null)
		{
			miResetWalkRandomDirAction = type.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miResetWalkRandomDirAction == null) || (miResetWalkRandomDirAction.ReturnType != typeof(void))) miResetWalkRandomDirAction = null;
			shortProp = (miResetWalkRandomDirAction != null);
		}
		
		// The fallback property for id 2 is WalkRandomDirAction and must be of type BehaveResult.
		piWalkRandomDirAction = type.GetProperty("WalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
		
		if (piWalkRandomDirAction != null)
		{
			if (miTickWalkRandomDirAction == null)
			{
				miTickWalkRandomDirAction = piWalkRandomDirAction.GetGetMethod();
				reflectProp = true;
			}
			
			if (miResetWalkRandomDirAction == null)
			{
				miResetWalkRandomDirAction = piWalkRandomDirAction.GetSetMethod();
				nullProp = true;
			}
		}
		
		// Registers whatever was found for id 2. Slots with no match keep their previous delegate,
		// which is null unless something was registered earlier.
		if (miInitWalkRandomDirAction != null)
		{
			if (isShort) SetInitForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miInitWalkRandomDirAction));
			else SetInitForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miInitWalkRandomDirAction));
		}
		
		if (miTickWalkRandomDirAction != null)
		{
			if (reflectProp) SetTickForward(2, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, miTickWalkRandomDirAction));
			else if (isNull) SetTickForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miTickWalkRandomDirAction));
			else SetTickForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miTickWalkRandomDirAction));
		}
		
		if (miResetWalkRandomDirAction != null)
		{
			if (nullProp) SetResetForward(2, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, miResetWalkRandomDirAction));
			else if (shortProp) SetResetForward(2, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, miResetWalkRandomDirAction));
			else SetResetForward(2, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, miResetWalkRandomDirAction));
		}
		
		// Flags cleared before the Wait block, for the same reason as after the StartAnimation
		// block.
		isShort = false;
		isNull = false;
		nullProp = false;
		reflectProp = false;
		shortProp = false;
		
		
		// Wait (Action)
		miInitWaitAction = type.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		// Wait members are looked up by the same pattern and registered under id 3.
		if ((miInitWaitAction == null) || (miInitWaitAction.ReturnType != typeof(BehaveResult))) miInitWaitAction = null;
		miTickWaitAction = type.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miTickWaitAction == null) || (miTickWaitAction.ReturnType != typeof(BehaveResult))) miTickWaitAction = null;
		miResetWaitAction = type.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miResetWaitAction == null) || (miResetWaitAction.ReturnType != typeof(void))) miResetWaitAction = null;
		
		if (miInitWaitAction == null)
		{
			miInitWaitAction = type.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miInitWaitAction == null) || (miInitWaitAction.ReturnType != typeof(BehaveResult))) miInitWaitAction = null;
			isShort = (miInitWaitAction != null);
		}
		
		if (miTickWaitAction == null)
		{
			miTickWaitAction = type.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miTickWaitAction == null) || (miTickWaitAction.ReturnType != typeof(BehaveResult))) miTickWaitAction = null;
			// isNull true means TickWaitAction was matched with a single Tree parameter and will
			// be bound as a sender-only tick forward.
			isNull = (miTickWaitAction != null);
		}
		
		if (miResetWaitAction == null)
		{
			miResetWaitAction = type.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miResetWaitAction == null) || (miResetWaitAction.ReturnType != typeof(void))) miResetWaitAction = null;
			shortProp = (miResetWaitAction != null);
		}
		
		// Property WaitAction fills only the tick and reset slots for id 3 that stayed empty after
		// the method lookups.
		piWaitAction = type.GetProperty("WaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
		
		if (piWaitAction != null)
		{
			if (miTickWaitAction == null)
			{
				miTickWaitAction = piWaitAction.GetGetMethod();
				reflectProp = true;
			}
			
			if (miResetWaitAction == null)
			{
				miResetWaitAction = piWaitAction.GetSetMethod();
				nullProp = true;
			}
		}
		
		// An init forward for id 3 is registered only from a method. With neither method form
		// present, TickAgent skips the init step for Wait.
		if (miInitWaitAction != null)
		{
			if (isShort) SetInitForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miInitWaitAction));
			else SetInitForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miInitWaitAction));
		}
		
		if (miTickWaitAction != null)
		{
			if (reflectProp) SetTickForward(3, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, miTickWaitAction));
			else if (isNull) SetTickForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miTickWaitAction));
			else SetTickForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miTickWaitAction));
		}
		
		if (miResetWaitAction != null)
		{
			if (nullProp) SetResetForward(3, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, miResetWaitAction));
			else if (shortProp) SetResetForward(3, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, miResetWaitAction));
			else SetResetForward(3, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, miResetWaitAction));
		}
		
		// Reset before the Stop block.
		isShort = false;
		isNull = false;
		nullProp = false;
		reflectProp = false;
		shortProp = false;
		
		
		// Stop (Action)
		miInitStopAction = type.GetMethod("InitStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		// Stop members map to id 4. The single registration serves the three Stop leaves, Tick4,
		// Tick13 and Tick15.
		if ((miInitStopAction == null) || (miInitStopAction.ReturnType != typeof(BehaveResult))) miInitStopAction = null;
		miTickStopAction = type.GetMethod("TickStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miTickStopAction == null) || (miTickStopAction.ReturnType != typeof(BehaveResult))) miTickStopAction = null;
		miResetStopAction = type.GetMethod("ResetStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miResetStopAction == null) || (miResetStopAction.ReturnType != typeof(void))) miResetStopAction = null;
		
		if (miInitStopAction == null)
		{
			miInitStopAction = type.GetMethod("InitStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miInitStopAction == null) || (miInitStopAction.ReturnType != typeof(BehaveResult))) miInitStopAction = null;
			isShort = (miInitStopAction != null);
		}
		
		if (miTickStopAction == null)
		{
			miTickStopAction = type.GetMethod("TickStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miTickStopAction == null) || (miTickStopAction.ReturnType != typeof(BehaveResult))) miTickStopAction = null;
			isNull = (miTickStopAction != null);
		}
		
		if (miResetStopAction == null)
		{
			miResetStopAction = type.GetMethod("ResetStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miResetStopAction == null) || (miResetStopAction.ReturnType != typeof(void))) miResetStopAction = null;
			shortProp = (miResetStopAction != null);
		}
		
		// Property StopAction is the fallback for id 4 tick and reset.
		piStopAction = type.GetProperty("StopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
		
		if (piStopAction != null)
		{
			if (miTickStopAction == null)
			{
				miTickStopAction = piStopAction.GetGetMethod();
				reflectProp = true;
			}
			
			if (miResetStopAction == null)
			{
				miResetStopAction = piStopAction.GetSetMethod();
				nullProp = true;
			}
		}
		
		if (miInitStopAction != null)
		{
			if (isShort) SetInitForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miInitStopAction));
			else SetInitForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miInitStopAction));
		}
		
		// The tick forward registered here is what all three Stop leaves get when they call
		// TickAgent with id 4.
		if (miTickStopAction != null)
		{
			if (reflectProp) SetTickForward(4, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, miTickStopAction));
			else if (isNull) SetTickForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miTickStopAction));
			else SetTickForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miTickStopAction));
		}
		
		if (miResetStopAction != null)
		{
			if (nullProp) SetResetForward(4, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, miResetStopAction));
			else if (shortProp) SetResetForward(4, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, miResetStopAction));
			else SetResetForward(4, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, miResetStopAction));
		}
		
		// Reset before the RandomRotate block.
		isShort = false;
		isNull = false;
		nullProp = false;
		reflectProp = false;
		shortProp = false;
		
		
		// Random Rotate (Action)
		miInitRandomRotateAction = type.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		// RandomRotate members map to id 5, ticked only from Tick11.
		if ((miInitRandomRotateAction == null) || (miInitRandomRotateAction.ReturnType != typeof(BehaveResult))) miInitRandomRotateAction = null;
		miTickRandomRotateAction = type.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miTickRandomRotateAction == null) || (miTickRandomRotateAction.ReturnType != typeof(BehaveResult))) miTickRandomRotateAction = null;
		miResetRandomRotateAction = type.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miResetRandomRotateAction == null) || (miResetRandomRotateAction.ReturnType != typeof(void))) miResetRandomRotateAction = null;
		
		if (miInitRandomRotateAction == null)
		{
			miInitRandomRotateAction = type.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miInitRandomRotateAction == null) || (miInitRandomRotateAction.ReturnType != typeof(BehaveResult))) miInitRandomRotateAction = null;
			isShort = (miInitRandomRotateAction != null);
		}
		
		if (miTickRandomRotateAction == null)
		{
			miTickRandomRotateAction = type.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miTickRandomRotateAction == null) || (miTickRandomRotateAction.ReturnType != typeof(BehaveResult))) miTickRandomRotateAction = null;
			isNull = (miTickRandomRotateAction != null);
		}
		
		if (miResetRandomRotateAction == null)
		{
			miResetRandomRotateAction = type.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miResetRandomRotateAction == null) || (miResetRandomRotateAction.ReturnType != typeof(void))) miResetRandomRotateAction = null;
			shortProp = (miResetRandomRotateAction != null);
		}
		
		// Property RandomRotateAction is the fallback for id 5.
		piRandomRotateAction = type.GetProperty("RandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
		
		if (piRandomRotateAction != null)
		{
			if (miTickRandomRotateAction == null)
			{
				miTickRandomRotateAction = piRandomRotateAction.GetGetMethod();
				reflectProp = true;
			}
			
			if (miResetRandomRotateAction == null)
			{
				miResetRandomRotateAction = piRandomRotateAction.GetSetMethod();
				nullProp = true;
			}
		}
		
		if (miInitRandomRotateAction != null)
		{
			if (isShort) SetInitForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miInitRandomRotateAction));
			else SetInitForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miInitRandomRotateAction));
		}
		
		// Registers the id 5 tick forward in the form found above: property getter, sender-only
		// method or full method.
		if (miTickRandomRotateAction != null)
		{
			if (reflectProp) SetTickForward(5, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, miTickRandomRotateAction));
			else if (isNull) SetTickForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miTickRandomRotateAction));
			else SetTickForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miTickRandomRotateAction));
		}
		
		if (miResetRandomRotateAction != null)
		{
			if (nullProp) SetResetForward(5, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, miResetRandomRotateAction));
			else if (shortProp) SetResetForward(5, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, miResetRandomRotateAction));
			else SetResetForward(5, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, miResetRandomRotateAction));
		}
		
		// Reset before the decorator block.
		isShort = false;
		isNull = false;
		nullProp = false;
		reflectProp = false;
		shortProp = false;
		
		
		// Duration (Decorator)
		miInitDurationDecorator = type.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		// The decorator's names end in Decorator rather than Action (InitDurationDecorator and so
		// on) and are registered under id 16.
		if ((miInitDurationDecorator == null) || (miInitDurationDecorator.ReturnType != typeof(BehaveResult))) miInitDurationDecorator = null;
		miTickDurationDecorator = type.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miTickDurationDecorator == null) || (miTickDurationDecorator.ReturnType != typeof(BehaveResult))) miTickDurationDecorator = null;
		miResetDurationDecorator = type.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if ((miResetDurationDecorator == null) || (miResetDurationDecorator.ReturnType != typeof(void))) miResetDurationDecorator = null;
		
		if (miInitDurationDecorator == null)
		{
			miInitDurationDecorator = type.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miInitDurationDecorator == null) || (miInitDurationDecorator.ReturnType != typeof(BehaveResult))) miInitDurationDecorator = null;
			isShort = (miInitDurationDecorator != null);
		}
		
		if (miTickDurationDecorator == null)
		{
			miTickDurationDecorator = type.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miTickDurationDecorator == null) || (miTickDurationDecorator.ReturnType != typeof(BehaveResult))) miTickDurationDecorator = null;
			isNull = (miTickDurationDecorator != null);
		}
		
		if (miResetDurationDecorator == null)
		{
			miResetDurationDecorator = type.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Tree) }, null);
			if ((miResetDurationDecorator == null) || (miResetDurationDecorator.ReturnType != typeof(void))) miResetDurationDecorator = null;
			shortProp = (miResetDurationDecorator != null);
		}
		
		// Property DurationDecorator is the fallback for the decorator's tick and reset.
		piDurationDecorator = type.GetProperty("DurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {  }, null);
		
		if (piDurationDecorator != null)
		{
			if (miTickDurationDecorator == null)
			{
				miTickDurationDecorator = piDurationDecorator.GetGetMethod();
				reflectProp = true;
			}
			
			if (miResetDurationDecorator == null)
			{
				miResetDurationDecorator = piDurationDecorator.GetSetMethod();
				nullProp = true;
			}
		}
		
		if (miInitDurationDecorator != null)
		{
			if (isShort) SetInitForward(16, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miInitDurationDecorator));
			else SetInitForward(16, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miInitDurationDecorator));
		}
		
		// The decorator's tick result steers Tick2 and Tick10: Success runs the child once,
		// Failure ends the branch as passed, and Running keeps ticking the child.
		if (miTickDurationDecorator != null)
		{
			if (reflectProp) SetTickForward(16, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, miTickDurationDecorator));
			else if (isNull) SetTickForward(16, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, miTickDurationDecorator));
			else SetTickForward(16, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, miTickDurationDecorator));
		}
		
		// The flags are not cleared after this last block because the method ends here.
		if (miResetDurationDecorator != null)
		{
			if (nullProp) SetResetForward(16, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, miResetDurationDecorator));
			else if (shortProp) SetResetForward(16, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, miResetDurationDecorator));
			else SetResetForward(16, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, miResetDurationDecorator));
		}
	}
	
	/// <summary>
	/// Drops every forward for all six ids. From then on each leaf goes to agent.Tick or
	/// agent.Reset until forwards are registered again. Node progress fields are not touched.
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
	
	/// <summary>
	/// idx0 is the position of the next child of Sequence 0, counting 0 to 2. Each rst flag is set
	/// when its node is ticked, and its Reset method does work only while the flag is set. As a
	/// result ResetAgent reaches the agent only for leaves touched since their last reset.
	/// </summary>
	private int idx0 = 0;
	private bool rst0 = false;
	private bool rst1 = false;
	private bool rst2 = false;
	private bool rst3 = false;
	private bool rst4 = false;
	// Tick Sequence 0
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// Ticks only the current child. The children are Tick1 (StartAnimation), Tick2 (Duration
		// around WalkRandomDir) and Tick4 (Stop), and the case numbers are positions, not node
		// numbers.
		rst0 = true;
		BehaveResult res;
		
		switch (idx0)
		{
			case 0: res = Tick1(agent, sender, data); break;
			case 1: res = Tick2(agent, sender, data); break;
			case 2: res = Tick4(agent, sender, data); break;
			// An index past the last child counts as a finished sequence: it resets and reports
			// Success without ticking anything.
			default: Reset0(agent, sender, data); return BehaveResult.Success;
		}
		
		switch(res)
		{
			case BehaveResult.Success:
				// A child's Success moves to the next child but still returns Running, so each
				// call advances at most one step. With three immediate successes, the first two
				// calls return Running, and on the third idx0 becomes 3, the sequence resets and
				// reports Success.
				if (++idx0 < 3) return BehaveResult.Running;
				Reset0(agent, sender, data);
				return BehaveResult.Success;
			// Any child failure fails the whole sequence and resets it, so the next entry starts
			// again at the first child.
			case BehaveResult.Failure: Reset0(agent, sender, data); return BehaveResult.Failure;
			// Running leaves idx0 unchanged, so the same child is ticked again on the next call.
			default: return BehaveResult.Running;
		}
	}
	
	// Reset Sequence 0
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// Does nothing if the sequence was not ticked since its last reset. Otherwise it rewinds
		// to the first child and resets all three children, each of which skips itself if it was
		// never ticked.
		if (rst0 == false) return;
		idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset4(agent, sender, data);
		rst0 = false;
	}
	
	// Tick Action 1
	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		// StartAnimation leaf passing "Run" as stringParameter and 0f as floatParameter. The call
		// goes through the sender's TickAgent, so the sender's registered forwards handle it.
		rst1 = true;
		BehaveResult cRes = sender.TickAgent(agent, 1, init1, sender, "Run", 0f, data);
		// Recorded on the sender after the call, so during TickAgent the sender still reports the
		// previously ticked leaf.
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		// The flag turns false only while the leaf reports Running, so a leaf that finishes is
		// entered with init again the next time it is ticked.
		init1 = (cRes == BehaveResult.Running) ? false : true;
		
		// A finished leaf resets itself immediately, which calls ResetAgent for id 1 before the
		// result reaches the sequence.
		if (cRes == BehaveResult.Success)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 1
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		// The guard keeps ResetAgent from being called for a leaf that has not run since its last
		// reset, including on the second of two back-to-back resets.
		if (rst1 == false) return;
		init1 = true;
		sender.ResetAgent(agent, 1, sender, "Run", 0f, data);
		rst1 = false;
	}
	
	// Tick Decorator 16
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		// Duration decorator with floatParameter 1.5f, wrapping the WalkRandomDir leaf Tick3. The
		// decorator is ticked first on every call and its result decides how the child is used.
		rst2 = true;
		BehaveResult cRes = sender.TickAgent(agent, 16, init2, sender, string.Empty, 1.5f, data);
		sender.LastTickedDecorator = (int)BLBehaviourLibraryWildAngry.DecoratorType.Duration;
		
		switch (cRes)
		{
			// When the decorator reports Success, the child is ticked once and its result becomes
			// the branch result. A finished child also resets the decorator.
			case BehaveResult.Success:
				switch (Tick3(agent, sender, data))
				{
					case BehaveResult.Success: Reset2(agent, sender, data); return BehaveResult.Success;
					case BehaveResult.Failure: Reset2(agent, sender, data); return BehaveResult.Failure;
					// A running child keeps the decorator out of init, so the next call ticks id
					// 16 with init false.
					default: init2 = false; return BehaveResult.Running;
				}
			// A failing decorator ends the branch with Success, not Failure, and resets the child.
			// In Sequence 0 this lets the Stop step run next.
			case BehaveResult.Failure: Reset2(agent, sender, data); return BehaveResult.Success;
			// While the decorator reports Running, the child is ticked on every call. Whatever the
			// child returns, even Failure, the branch stays Running, and a child that finished has
			// already reset itself, so it is entered with init on the next call.
			default: if (Tick3(agent, sender, data) != BehaveResult.Running) Reset3(agent, sender, data); init2 = false; return BehaveResult.Running;
		}
	}
	
	// Reset Decorator 16
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		// Resets the decorator through ResetAgent for id 16 and then its child. Both are guarded
		// by their rst flags.
		if (rst2 == false) return;
		init2 = true;
		sender.ResetAgent(agent, 16, sender, string.Empty, 1.5f, data);
		Reset3(agent, sender, data);
		rst2 = false;
	}
	
	// Tick Action 2
	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		// WalkRandomDir leaf, id 2, with floatParameter 2f and an empty stringParameter. It is
		// reached only from the decorator in Tick2.
		rst3 = true;
		BehaveResult cRes = sender.TickAgent(agent, 2, init3, sender, string.Empty, 2f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.WalkRandomDir;
		init3 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 2
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		// Also called from Reset2, so resetting the decorator always resets this child if it has
		// run.
		if (rst3 == false) return;
		init3 = true;
		sender.ResetAgent(agent, 2, sender, string.Empty, 2f, data);
		rst3 = false;
	}
	
	// Tick Action 4
	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		// Stop leaf, id 4, the last step of Sequence 0. Its Success completes the sequence.
		rst4 = true;
		BehaveResult cRes = sender.TickAgent(agent, 4, init4, sender, string.Empty, 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Stop;
		init4 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset4(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset4(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 4
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		// Guarded reset for this Stop leaf. It is independent of the other two Stop leaves even
		// though all three share id 4.
		if (rst4 == false) return;
		init4 = true;
		sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
		rst4 = false;
	}
	/// <summary>
	/// idx5 is the step position of Sequence 5, and rst5 to rst7 are the reset guards for the
	/// sequence and for leaves 6 and 7.
	/// </summary>
	private int idx5 = 0;
	private bool rst5 = false;
	private bool rst6 = false;
	private bool rst7 = false;
	// Tick Sequence 5
	private BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		// Sequence 5 runs Stop (Tick13), then selector 14 (Tick14), then Wait (Tick7), one child
		// per call, following the same advance and reset rules as Sequence 0.
		rst5 = true;
		BehaveResult res;
		
		switch (idx5)
		{
			case 0: res = Tick13(agent, sender, data); break;
			case 1: res = Tick14(agent, sender, data); break;
			case 2: res = Tick7(agent, sender, data); break;
			default: Reset5(agent, sender, data); return BehaveResult.Success;
		}
		
		switch(res)
		{
			case BehaveResult.Success:
				if (++idx5 < 3) return BehaveResult.Running;
				Reset5(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure: Reset5(agent, sender, data); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	// Reset Sequence 5
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		if (rst5 == false) return;
		idx5 = 0;
		// Resets children in the order Stop, selector 14, Wait. Selector 14 in turn resets
		// whichever animation leaf it ran.
		Reset13(agent, sender, data);
		Reset14(agent, sender, data);
		Reset7(agent, sender, data);
		rst5 = false;
	}
	
	// Tick Action 1
	private BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		// StartAnimation leaf with "Idle" as stringParameter, chosen when selector 14 picks its
		// first priority output.
		rst6 = true;
		BehaveResult cRes = sender.TickAgent(agent, 1, init6, sender, "Idle", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init6 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset6(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset6(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 1
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		// Reset is sent for id 1 with the same "Idle" parameter the tick used.
		if (rst6 == false) return;
		init6 = true;
		sender.ResetAgent(agent, 1, sender, "Idle", 0f, data);
		rst6 = false;
	}
	
	// Tick Action 3
	private BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		// Wait leaf, id 3, with floatParameter 1f. It is the final step of Sequence 5, so its
		// Success completes that sequence.
		rst7 = true;
		BehaveResult cRes = sender.TickAgent(agent, 3, init7, sender, string.Empty, 1f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Wait;
		init7 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset7(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset7(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 3
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		// Guarded reset for the Wait leaf, called on its own completion and from Reset5.
		if (rst7 == false) return;
		init7 = true;
		sender.ResetAgent(agent, 3, sender, string.Empty, 1f, data);
		rst7 = false;
	}
	/// <summary>
	/// idx8 is the step position of Sequence 8, with reset guards for the sequence and for leaves 9
	/// to 11.
	/// </summary>
	private int idx8 = 0;
	private bool rst8 = false;
	private bool rst9 = false;
	private bool rst10 = false;
	private bool rst11 = false;
	// Tick Sequence 8
	private BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		// Sequence 8 runs Stop (Tick15), then StartAnimation "Stealth_Idle" (Tick9), then Duration
		// over RandomRotate (Tick10), advancing one child per call.
		rst8 = true;
		BehaveResult res;
		
		switch (idx8)
		{
			case 0: res = Tick15(agent, sender, data); break;
			case 1: res = Tick9(agent, sender, data); break;
			case 2: res = Tick10(agent, sender, data); break;
			default: Reset8(agent, sender, data); return BehaveResult.Success;
		}
		
		switch(res)
		{
			case BehaveResult.Success:
				if (++idx8 < 3) return BehaveResult.Running;
				Reset8(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure: Reset8(agent, sender, data); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}
	
	// Reset Sequence 8
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		// Resets the sequence's children, including the decorator subtree, which also resets
		// RandomRotate.
		if (rst8 == false) return;
		idx8 = 0;
		Reset15(agent, sender, data);
		Reset9(agent, sender, data);
		Reset10(agent, sender, data);
		rst8 = false;
	}
	
	// Tick Action 1
	private BehaveResult Tick9(IAgent agent, Tree sender, object data)
	{
		// StartAnimation leaf with "Stealth_Idle", the second step of Sequence 8.
		rst9 = true;
		BehaveResult cRes = sender.TickAgent(agent, 1, init9, sender, "Stealth_Idle", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init9 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset9(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset9(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 1
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		// Sends id 1 reset with the same "Stealth_Idle" parameter used when ticking.
		if (rst9 == false) return;
		init9 = true;
		sender.ResetAgent(agent, 1, sender, "Stealth_Idle", 0f, data);
		rst9 = false;
	}
	
	// Tick Decorator 16
	private BehaveResult Tick10(IAgent agent, Tree sender, object data)
	{
		// Second Duration decorator, passing floatParameter 1f and wrapping RandomRotate (Tick11).
		// Its logic matches Tick2, and only the parameter and the child differ.
		rst10 = true;
		BehaveResult cRes = sender.TickAgent(agent, 16, init10, sender, string.Empty, 1f, data);
		sender.LastTickedDecorator = (int)BLBehaviourLibraryWildAngry.DecoratorType.Duration;
		
		switch (cRes)
		{
			// Decorator Success: the child's single tick decides the branch, and a finished child
			// resets the decorator.
			case BehaveResult.Success:
				switch (Tick11(agent, sender, data))
				{
					case BehaveResult.Success: Reset10(agent, sender, data); return BehaveResult.Success;
					case BehaveResult.Failure: Reset10(agent, sender, data); return BehaveResult.Failure;
					default: init10 = false; return BehaveResult.Running;
				}
			// Decorator Failure makes this final step of Sequence 8 succeed, which completes the
			// sequence.
			case BehaveResult.Failure: Reset10(agent, sender, data); return BehaveResult.Success;
			// While the decorator runs, RandomRotate is ticked each call and restarts with init
			// after each completion. The branch reports Running throughout.
			default: if (Tick11(agent, sender, data) != BehaveResult.Running) Reset11(agent, sender, data); init10 = false; return BehaveResult.Running;
		}
	}
	
	// Reset Decorator 16
	private void Reset10(IAgent agent, Tree sender, object data)
	{
		// Resets the decorator with the same 1f parameter, then its RandomRotate child.
		if (rst10 == false) return;
		init10 = true;
		sender.ResetAgent(agent, 16, sender, string.Empty, 1f, data);
		Reset11(agent, sender, data);
		rst10 = false;
	}
	
	// Tick Action 5
	private BehaveResult Tick11(IAgent agent, Tree sender, object data)
	{
		// RandomRotate leaf, id 5, with floatParameter 0f. It is reached only from the decorator
		// in Tick10.
		rst11 = true;
		BehaveResult cRes = sender.TickAgent(agent, 5, init11, sender, string.Empty, 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.RandomRotate;
		init11 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset11(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset11(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 5
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		// Guarded reset for RandomRotate, reached on its own completion or from Reset10.
		if (rst11 == false) return;
		init11 = true;
		sender.ResetAgent(agent, 5, sender, string.Empty, 0f, data);
		rst11 = false;
	}
	/// <summary>
	/// idx12 holds the chosen branch as a node number (5, 8 or 0), not as a position.
	/// </summary>
	private int idx12 = 0;
	private bool rst12 = false;
	private bool rst13 = false;
	// Tick Selector 12
	private BehaveResult Tick12(IAgent agent, Tree sender, object data)
	{
		// Root selector. It picks a branch once on entry, keeps ticking that branch while it runs,
		// and ends when the branch finishes.
		rst12 = true;
		// The choice is made only while init12 is true. After a Running result the same branch
		// continues, even if the agent's priorities change.
		if (init12)
		{
			// The agent chooses from outputs 0, 1 and 2. PriorityOutput1 maps to Sequence 5,
			// PriorityOutput2 to Sequence 8 and PriorityOutput3 to Sequence 0.
			switch ((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, new int[] {0, 1, 2}))
			{
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1: idx12 = 5; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2: idx12 = 8; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3: idx12 = 0; break;
				// An Unknown or unmapped priority fails immediately without calling Reset12.
				// init12 stays true, so the next tick asks the agent again.
				case BLBehaviourLibraryWildAngry.PriorityType.Unknown: return BehaveResult.Failure;
				default: return BehaveResult.Failure;
			}
		}
		
		// Starts as Failure, so an idx12 matching no case would be reported as a failed selector.
		BehaveResult cRes = BehaveResult.Failure;
		
		switch (idx12)
		{
			case 5: cRes = Tick5(agent, sender, data); break;
			case 8: cRes = Tick8(agent, sender, data); break;
			case 0: cRes = Tick0(agent, sender, data); break;
		}
		
		switch (cRes)
		{
			// A finished branch ends the selector with the same result and resets it, so the next
			// tick chooses a branch afresh.
			case BehaveResult.Success: Reset12(agent, sender, data); return BehaveResult.Success;
			case BehaveResult.Failure: Reset12(agent, sender, data); return BehaveResult.Failure;
			// A running branch clears init12, which keeps the current choice on later ticks.
			case BehaveResult.Running: init12 = false; return BehaveResult.Running;
		}
		// Any result other than the three handled above is reported as Failure without a reset.
		return BehaveResult.Failure;
	}
	
	// Reset Selector 12
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		// Reset sets idx12 to 0 and init12 back to true, so the next tick always re-selects before
		// using the index. It then resets all three sequences, and each sequence skips itself if
		// it was not ticked.
		if (rst12 == false) return;
		init12 = true;
		idx12 = 0;
		Reset5(agent, sender, data);
		Reset8(agent, sender, data);
		Reset0(agent, sender, data);
		rst12 = false;
	}
	
	// Tick Action 4
	private BehaveResult Tick13(IAgent agent, Tree sender, object data)
	{
		// Stop leaf, id 4, the first step of Sequence 5. It has its own init and reset flags,
		// separate from the other Stop leaves.
		rst13 = true;
		BehaveResult cRes = sender.TickAgent(agent, 4, init13, sender, string.Empty, 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Stop;
		init13 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset13(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset13(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 4
	private void Reset13(IAgent agent, Tree sender, object data)
	{
		// Guarded reset sending id 4 for this Stop leaf only.
		if (rst13 == false) return;
		init13 = true;
		sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
		rst13 = false;
	}
	/// <summary>
	/// idx14 holds selector 14's chosen child as a node number (6, 16 or 17). rst14 to rst17 guard
	/// the selector and its leaves.
	/// </summary>
	private int idx14 = 0;
	private bool rst14 = false;
	private bool rst15 = false;
	private bool rst16 = false;
	private bool rst17 = false;
	// Tick Selector 14
	private BehaveResult Tick14(IAgent agent, Tree sender, object data)
	{
		// Selector 14 is the middle step of Sequence 5. It follows the same pick-once-then-run
		// rules as the root selector.
		rst14 = true;
		if (init14)
		{
			// Queries the agent with outputs 0, 1 and 2 again. PriorityOutput1 maps to "Idle"
			// (Tick6), PriorityOutput2 to "Hiss" (Tick16) and PriorityOutput3 to "Stealth_Idle"
			// (Tick17).
			switch ((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, new int[] {0, 1, 2}))
			{
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1: idx14 = 6; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2: idx14 = 16; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3: idx14 = 17; break;
				// A failed choice returns Failure to Sequence 5, which then resets itself and
				// fails too.
				case BLBehaviourLibraryWildAngry.PriorityType.Unknown: return BehaveResult.Failure;
				default: return BehaveResult.Failure;
			}
		}
		
		BehaveResult cRes = BehaveResult.Failure;
		
		switch (idx14)
		{
			case 6: cRes = Tick6(agent, sender, data); break;
			case 16: cRes = Tick16(agent, sender, data); break;
			case 17: cRes = Tick17(agent, sender, data); break;
		}
		
		switch (cRes)
		{
			case BehaveResult.Success: Reset14(agent, sender, data); return BehaveResult.Success;
			case BehaveResult.Failure: Reset14(agent, sender, data); return BehaveResult.Failure;
			// Keeps the chosen animation leaf for later ticks while it runs.
			case BehaveResult.Running: init14 = false; return BehaveResult.Running;
		}
		return BehaveResult.Failure;
	}
	
	// Reset Selector 14
	private void Reset14(IAgent agent, Tree sender, object data)
	{
		// Sets idx14 to 0, which matches no child, but init14 is true again, so the next entry
		// re-selects before idx14 is read. It then resets all three animation leaves, each guarded
		// by its own flag.
		if (rst14 == false) return;
		init14 = true;
		idx14 = 0;
		Reset6(agent, sender, data);
		Reset16(agent, sender, data);
		Reset17(agent, sender, data);
		rst14 = false;
	}
	
	// Tick Action 4
	private BehaveResult Tick15(IAgent agent, Tree sender, object data)
	{
		// Stop leaf, id 4, the first step of Sequence 8.
		rst15 = true;
		BehaveResult cRes = sender.TickAgent(agent, 4, init15, sender, string.Empty, 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Stop;
		init15 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset15(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset15(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 4
	private void Reset15(IAgent agent, Tree sender, object data)
	{
		// Guarded reset for this Stop leaf, called on completion and from Reset8.
		if (rst15 == false) return;
		init15 = true;
		sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
		rst15 = false;
	}
	
	// Tick Action 1
	private BehaveResult Tick16(IAgent agent, Tree sender, object data)
	{
		// StartAnimation leaf with "Hiss", chosen by selector 14's second priority output.
		rst16 = true;
		BehaveResult cRes = sender.TickAgent(agent, 1, init16, sender, "Hiss", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init16 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset16(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset16(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 1
	private void Reset16(IAgent agent, Tree sender, object data)
	{
		// Sends id 1 reset with "Hiss", matching the tick parameter.
		if (rst16 == false) return;
		init16 = true;
		sender.ResetAgent(agent, 1, sender, "Hiss", 0f, data);
		rst16 = false;
	}
	
	// Tick Action 1
	private BehaveResult Tick17(IAgent agent, Tree sender, object data)
	{
		// StartAnimation leaf with "Stealth_Idle" under selector 14. It is separate from Tick9,
		// which passes the same string within Sequence 8.
		rst17 = true;
		BehaveResult cRes = sender.TickAgent(agent, 1, init17, sender, "Stealth_Idle", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init17 = (cRes == BehaveResult.Running) ? false : true;
		
		if (cRes == BehaveResult.Success)
		{
			Reset17(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (cRes == BehaveResult.Failure)
		{
			Reset17(agent, sender, data);
			return BehaveResult.Failure;
		}
		
		return BehaveResult.Running;
	}
	
	// Reset Action 1
	private void Reset17(IAgent agent, Tree sender, object data)
	{
		// Guarded reset for this leaf, reached on completion or from Reset14.
		if (rst17 == false) return;
		init17 = true;
		sender.ResetAgent(agent, 1, sender, "Stealth_Idle", 0f, data);
		rst17 = false;
	}
}
#pragma warning restore 0162 // Unreachable code detected
