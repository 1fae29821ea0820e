/*
 * Runs a fixed behaviour tree named "WILD.PantherWander" for one agent and hands its leaf actions
 * and Duration decorators to agent code. Tick starts at the root priority selector Tick12. That
 * selector picks one of three sequences through agent.SelectTopPriority and keeps ticking the
 * chosen one while it returns Running. Leaf and decorator nodes call sender.TickAgent and
 * sender.ResetAgent with a node ID. Those calls run init, tick or reset delegates that
 * ReflectForwards or the Set*Forward overloads registered, or fall back to agent.Tick and
 * agent.Reset. Per-node state lives in the initN, rstN and idxN fields, and the ResetN methods
 * restore it when a node finishes or its parent resets.
 */
using System;
using System.Reflection;
using Behave.Runtime;

/// <summary>
/// Overrides the Tree members and holds the tree's node logic as private TickN/ResetN pairs. The
/// node methods send agent calls and last-ticked bookkeeping to the sender parameter rather than to
/// this, so the driving tree's dispatch and forwards are the ones used.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T0 : Tree
{
	#region Fields

	/// <summary>
	/// Copied from sender.ActiveContext at the start of every Tick, set back to Unknown by Reset,
	/// and reported as an int through ActiveContext.
	/// </summary>
	private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
	/// <summary>
	/// These two hold the last action and decorator reported through the LastTickedAction and
	/// LastTickedDecorator setters; Reset sets both back to Unknown.
	/// </summary>
	private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;

	/// <summary>
	/// Node ID that TickAgent or ResetAgent is dispatching, readable through ActiveID while a
	/// forward runs; every return path of those two methods sets it back to -1.
	/// </summary>
	private int activeID = -1;
	private int activeComponent = -1;

	/// <summary>
	/// Resources.Time taken at the start of each Tick and reported through LastTickTime.
	/// </summary>
	private float lastTickTime = 0;
	/// <summary>
	/// Both last-ticked setters write this field, so it holds whichever action or decorator was set
	/// most recently, as an int.
	/// </summary>
	private int lastTicked = 0;
	/// <summary>
	/// Init flag of the most recent TickAgent call, exposed through TickInit.
	/// </summary>
	private bool m_Init = false;

	/// <summary>
	/// Per-node init flags, starting true. A leaf passes its flag as init to TickAgent, sets it
	/// false while the call returns Running, and sets it true again when the call finishes or the
	/// node resets. As a result, a node's init forward runs on the first tick of each activation.
	/// Selectors 12 and 14 use their flags to decide whether to select again. Sequences 4, 7 and 8
	/// have no flag.
	/// </summary>
	private bool init0 = true;
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init5 = true;
	private bool init6 = true;
	private bool init9 = true;
	private bool init10 = true;
	private bool init11 = true;
	private bool init12 = true;
	private bool init13 = true;
	private bool init14 = true;
	private bool init15 = true;
	private bool init16 = true;
	private bool init17 = true;
	private bool init18 = true;
	private bool init19 = true;

	/// <summary>
	/// Forward fields for node ID 1 come in three groups: two init fields (TickForward and
	/// TickForwardShort), three tick fields (adding TickForwardProperty) and three reset fields.
	/// The setters keep at most one field of each group non-null, and TickAgent and ResetAgent test
	/// them in the order declared here. Nodes 2 to 5 repeat this layout below.
	/// </summary>
	private TickForward AIFStartAnimation = null;
	private TickForwardShort AIFSStartAnimation = null;
	private TickForward ATFStartAnimation = null;
	private TickForwardShort ATFSStartAnimation = null;
	private TickForwardProperty ATFPStartAnimation = null;
	private ResetForward ARFStartAnimation = null;
	private ResetForwardShort ARFSStartAnimation = null;
	private ResetForwardProperty ARFPStartAnimation = null;
	private TickForward AIFWalkRandomDir = null;
	private TickForwardShort AIFSWalkRandomDir = null;
	private TickForward ATFWalkRandomDir = null;
	private TickForwardShort ATFSWalkRandomDir = null;
	private TickForwardProperty ATFPWalkRandomDir = null;
	private ResetForward ARFWalkRandomDir = null;
	private ResetForwardShort ARFSWalkRandomDir = null;
	private ResetForwardProperty ARFPWalkRandomDir = null;
	private TickForward AIFWait = null;
	private TickForwardShort AIFSWait = null;
	private TickForward ATFWait = null;
	private TickForwardShort ATFSWait = null;
	private TickForwardProperty ATFPWait = null;
	private ResetForward ARFWait = null;
	private ResetForwardShort ARFSWait = null;
	private ResetForwardProperty ARFPWait = null;
	private TickForward AIFStop = null;
	private TickForwardShort AIFSStop = null;
	private TickForward ATFStop = null;
	private TickForwardShort ATFSStop = null;
	private TickForwardProperty ATFPStop = null;
	private ResetForward ARFStop = null;
	private ResetForwardShort ARFSStop = null;
	private ResetForwardProperty ARFPStop = null;
	private TickForward AIFRandomRotate = null;
	private TickForwardShort AIFSRandomRotate = null;
	private TickForward ATFRandomRotate = null;
	private TickForwardShort ATFSRandomRotate = null;
	private TickForwardProperty ATFPRandomRotate = null;
	private ResetForward ARFRandomRotate = null;
	private ResetForwardShort ARFSRandomRotate = null;
	private ResetForwardProperty ARFPRandomRotate = null;
	/// <summary>
	/// The D-prefixed fields follow the same eight-field layout for node ID 16, which
	/// ReflectForwards binds to the DurationDecorator members.
	/// </summary>
	private TickForward DIFDuration = null;
	private TickForwardShort DIFSDuration = null;
	private TickForward DTFDuration = null;
	private TickForwardShort DTFSDuration = null;
	private TickForwardProperty DTFPDuration = null;
	private ResetForward DRFDuration = null;
	private ResetForwardShort DRFSDuration = null;
	private ResetForwardProperty DRFPDuration = null;
	#endregion

	#region Nodes
	/// <summary>
	/// rstN is set when node N is ticked and cleared by ResetN. ResetN returns at once while the
	/// flag is false, so resetting a node that has not run since its last reset makes no agent call
	/// and does not recurse into children.
	/// </summary>
	private bool rst0 = false;
	private bool rst1 = false;
	private bool rst2 = false;
	private bool rst3 = false;
	/// <summary>
	/// idx4, idx7 and idx8 give the position of the current child in sequences 4, 7 and 8.
	/// Positions 0 to 2 are children, and reaching 3 completes the sequence.
	/// </summary>
	private int idx4 = 0;
	private bool rst4 = false;
	private bool rst5 = false;
	private bool rst6 = false;
	private int idx7 = 0;
	private bool rst7 = false;
	private int idx8 = 0;
	private bool rst8 = false;
	private bool rst9 = false;
	private bool rst10 = false;
	private bool rst11 = false;
	/// <summary>
	/// idx12 and idx14 store the chosen child as its node number, not a position. For example, node
	/// 12 stores 7, 8 or 4.
	/// </summary>
	private int idx12 = 0;
	private bool rst12 = false;
	private bool rst13 = false;
	private int idx14 = 0;
	private bool rst14 = false;
	private bool rst15 = false;
	private bool rst16 = false;
	private bool rst17 = false;
	private bool rst18 = false;
	private bool rst19 = false;

	#endregion

	#region Constructors

	/// <summary>
	/// Calls Core.Init and then the base Init with the agent before any forward is bound. With
	/// reflectAgent false, every forward field stays null, so TickAgent and ResetAgent use
	/// agent.Tick and agent.Reset until forwards are set through the Set*Forward overloads.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T0(IAgent agent, bool reflectAgent)
	{
		Core.Init();
		Init(agent);

		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Same as the two-argument constructor with reflection turned on, so the agent's own members
	/// become the forwards.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T0(IAgent agent) : this(agent, true)
	{
	}

	/// <summary>
	/// Calls only Core.Init; no agent is passed to Init and no forward is bound.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T0()
	{
		Core.Init();
	}

	#endregion

	#region Properties

	public override int ActiveContext { get { return (int)activeContext; } }
	/// <summary>
	/// Fixed value reported to callers; nothing in this class reads it.
	/// </summary>
	public override float Frequency { get { return 3f; } }
	public override int ActiveID { get { return activeID; } }
	public override int LastTicked { get { return lastTicked; } }

	/// <summary>
	/// The setter also overwrites lastTicked, so LastTicked reports this action until a decorator
	/// is set. Leaf nodes call it on sender right after their TickAgent call.
	/// </summary>
	public override int LastTickedAction
	{
		get { return (int)lastTickedAction;}
		set
		{
			lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}

	/// <summary>
	/// Mirrors LastTickedAction for decorators and likewise overwrites lastTicked.
	/// </summary>
	public override int LastTickedDecorator
	{
		get { return (int)lastTickedDecorator;}
		set
		{
			lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value;
			lastTicked = (int)lastTickedDecorator;
		}
	}
	public override float LastTickTime { get { return lastTickTime; } }
	/// <summary>
	/// Also returned by ToString, so logs that print the tree show this name.
	/// </summary>
	public override string Name { get { return "WILD.PantherWander"; } }
	public override string ToString() { return Name; }

	public override int ActiveComponent { get { return activeComponent; } }

	public override bool TickInit { get { return m_Init; } }

	/// <summary>
	/// Fixed values reported to the base type; this class does not read them itself.
	/// </summary>
	public override int DataSize { get { return 134; } }

	public override bool DebugAvailable { get { return false; } }

	public override object AssetData { get { return null; } }

	public override object ActiveAssetComponent { get { return null; } }

	public override object ActiveReferenceTree { get { return null; } }

	#endregion

	#region Runtime

	/// <summary>
	/// Ticks the tree once. It copies the sender's context and the current time, ticks root node 12
	/// and returns its result.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
		lastTickTime = Resources.Time;

		BehaveResult r = Tick12(agent, sender, data);

		// A finished result resets the tree only when this tree is its own sender. Example: node
		// 12 returns Success with sender == this, so Reset clears all node state and the next Tick
		// asks SelectTopPriority again. With another tree as sender, no reset is done here.
		if (r != BehaveResult.Running && sender == this)
		{
			Reset(agent, sender, data);
		}

		return r;
	}

	/// <summary>
	/// Clears the last-ticked bookkeeping and context, then resets root node 12. Node 12 resets its
	/// three sequences, and through them every node ticked since its last reset. If Tick12 has
	/// already reset itself on finishing, rst12 is false and this call does nothing.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		Reset12(agent, sender, data);
	}

	/// <summary>
	/// Runs agent code for one leaf or decorator node ID. For a handled ID, when init is true the
	/// init forward runs first, and a Failure from it ends the call with Failure without ticking.
	/// Otherwise the first non-null tick forward gives the result. When the ID has no case, or no
	/// tick forward is set, agent.Tick(sender, init) gives the result, even after an init forward
	/// has run.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// Both values are readable through ActiveID and TickInit while a forward runs.
		activeID = id;
		m_Init = init;

		switch (id)
		{
			case 1: 
			{
				// Example: a node has a short init forward that returns Success and no tick
				// forward. The init check passes, none of the tick branches match, the break
				// leaves the switch, and agent.Tick decides the result.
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
					else if (AIFSStartAnimation != null && AIFSStartAnimation(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				// The setters keep at most one tick forward non-null, so at most one of these
				// three branches can apply.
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
					// The property form takes no arguments; the getter's value is the node's
					// result.
					BehaveResult result = ATFPStartAnimation();
					activeID = -1;
					return result;
				}
				
				// Reached only when no tick forward is registered for this ID; control drops to
				// the agent.Tick fallback after the switch.
				break;
			}
			// Cases 2 to 5 and 16 follow the same init-then-tick pattern with their own fields.
			case 2: 
			{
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
					else if (AIFSWalkRandomDir != null && AIFSWalkRandomDir(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFWalkRandomDir != null)
				{
					BehaveResult result = ATFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSWalkRandomDir != null)
				{
					BehaveResult result = ATFSWalkRandomDir(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPWalkRandomDir != null)
				{
					BehaveResult result = ATFPWalkRandomDir();
					activeID = -1;
					return result;
				}
				
				break;
			}
			case 3: 
			{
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
					else if (AIFSWait != null && AIFSWait(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFWait != null)
				{
					BehaveResult result = ATFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSWait != null)
				{
					BehaveResult result = ATFSWait(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPWait != null)
				{
					BehaveResult result = ATFPWait();
					activeID = -1;
					return result;
				}
				
				break;
			}
			case 4: 
			{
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
					else if (AIFSStop != null && AIFSStop(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFStop != null)
				{
					BehaveResult result = ATFStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSStop != null)
				{
					BehaveResult result = ATFSStop(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPStop != null)
				{
					BehaveResult result = ATFPStop();
					activeID = -1;
					return result;
				}
				
				break;
			}
			case 5: 
			{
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
					else if (AIFSRandomRotate != null && AIFSRandomRotate(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFRandomRotate != null)
				{
					BehaveResult result = ATFRandomRotate(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSRandomRotate != null)
				{
					BehaveResult result = ATFSRandomRotate(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPRandomRotate != null)
				{
					BehaveResult result = ATFPRandomRotate();
					activeID = -1;
					return result;
				}
				
				break;
			}
			// Tick6 and Tick11 read this result as decorator status, not as an action result.
			case 16: 
			{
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
					else if (DIFSDuration != null && DIFSDuration(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (DTFDuration != null)
				{
					BehaveResult result = DTFDuration(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (DTFSDuration != null)
				{
					BehaveResult result = DTFSDuration(sender);
					activeID = -1;
					return result;
				}
				else if (DTFPDuration != null)
				{
					BehaveResult result = DTFPDuration();
					activeID = -1;
					return result;
				}
				
				break;
			}
		}
		
		// init is passed on unchanged, and activeID is cleared after the agent returns.
		BehaveResult defaultResult = agent.Tick(sender, init);
		activeID = -1;
		return defaultResult;
	}

	/// <summary>
	/// Resets agent code for one node ID. The first non-null reset forward is called, in full,
	/// short, then property order; otherwise agent.Reset(sender) runs. Unlike TickAgent there is no
	/// init step and nothing is returned.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;

		switch (id)
		{
			case 1: 
			{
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
				if (ARFPStartAnimation != null)
				{
					// The property form is a setter, so a reset assigns BehaveResult.Success to
					// the bound property.
					ARFPStartAnimation(BehaveResult.Success);
					activeID = -1;
					return;
				}
				
				break;
			}
			case 2: 
			{
				if (ARFWalkRandomDir != null)
				{
					ARFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				if (ARFSWalkRandomDir != null)
				{
					ARFSWalkRandomDir(sender);
					activeID = -1;
					return;
				}
				if (ARFPWalkRandomDir != null)
				{
					ARFPWalkRandomDir(BehaveResult.Success);
					activeID = -1;
					return;
				}
				
				break;
			}
			case 3: 
			{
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
					ARFPWait(BehaveResult.Success);
					activeID = -1;
					return;
				}
				
				break;
			}
			case 4: 
			{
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
					ARFPStop(BehaveResult.Success);
					activeID = -1;
					return;
				}
				
				break;
			}
			case 5: 
			{
				if (ARFRandomRotate != null)
				{
					ARFRandomRotate(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				if (ARFSRandomRotate != null)
				{
					ARFSRandomRotate(sender);
					activeID = -1;
					return;
				}
				if (ARFPRandomRotate != null)
				{
					ARFPRandomRotate(BehaveResult.Success);
					activeID = -1;
					return;
				}
				
				break;
			}
			case 16: 
			{
				if (DRFDuration != null)
				{
					DRFDuration(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				if (DRFSDuration != null)
				{
					DRFSDuration(sender);
					activeID = -1;
					return;
				}
				if (DRFPDuration != null)
				{
					DRFPDuration(BehaveResult.Success);
					activeID = -1;
					return;
				}
				
				break;
			}
		}
		
		// Fallback for IDs without a case and for handled IDs with no reset forward.
		agent.Reset(sender);
		activeID = -1;
	}

	/// <summary>
	/// Stores the full-signature init forward for a node ID. A non-null value clears the short init
	/// field of the same node, so one form at most is active. A null value clears only this field
	/// and leaves a short form in place. IDs other than 1 to 5 and 16 are logged and ignored.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case 1:
			{
				AIFStartAnimation = init;
				if (init != null)
				{
					AIFSStartAnimation = null;
				}
				break;
			}
			case 2:
			{
				AIFWalkRandomDir = init;
				if (init != null)
				{
					AIFSWalkRandomDir = null;
				}
				break;
			}
			case 3:
			{
				AIFWait = init;
				if (init != null)
				{
					AIFSWait = null;
				}
				break;
			}
			case 4:
			{
				AIFStop = init;
				if (init != null)
				{
					AIFSStop = null;
				}
				break;
			}
			case 5:
			{
				AIFRandomRotate = init;
				if (init != null)
				{
					AIFSRandomRotate = null;
				}
				break;
			}
			case 16:
			{
				DIFDuration = init;
				if (init != null)
				{
					DIFSDuration = null;
				}
				break;
			}
			// The message reports what IsAction and IsDecorator return for the rejected ID; no
			// field changes.
			default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Stores the full tick forward for a node ID. A non-null value clears both the short and the
	/// property tick fields, which keeps at most one of the three set. That is what lets the
	/// if-else chain in TickAgent settle on a single form.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 1:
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
			case 2:
			{
				ATFWalkRandomDir = tick;
				if (tick != null)
				{
					ATFSWalkRandomDir = null;
				}
				if (tick != null)
				{
					ATFPWalkRandomDir = null;
				}
				break;
			}
			case 3:
			{
				ATFWait = tick;
				if (tick != null)
				{
					ATFSWait = null;
				}
				if (tick != null)
				{
					ATFPWait = null;
				}
				break;
			}
			case 4:
			{
				ATFStop = tick;
				if (tick != null)
				{
					ATFSStop = null;
				}
				if (tick != null)
				{
					ATFPStop = null;
				}
				break;
			}
			case 5:
			{
				ATFRandomRotate = tick;
				if (tick != null)
				{
					ATFSRandomRotate = null;
				}
				if (tick != null)
				{
					ATFPRandomRotate = null;
				}
				break;
			}
			case 16:
			{
				DTFDuration = tick;
				if (tick != null)
				{
					DTFSDuration = null;
				}
				if (tick != null)
				{
					DTFPDuration = null;
				}
				break;
			}
			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Stores the full reset forward, clearing the short and property reset fields when non-null;
	/// unknown IDs are logged and ignored.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 1:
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
			case 2:
			{
				ARFWalkRandomDir = reset;
				if (reset != null)
				{
					ARFSWalkRandomDir = null;
				}
				if (reset != null)
				{
					ARFPWalkRandomDir = null;
				}
				break;
			}
			case 3:
			{
				ARFWait = reset;
				if (reset != null)
				{
					ARFSWait = null;
				}
				if (reset != null)
				{
					ARFPWait = null;
				}
				break;
			}
			case 4:
			{
				ARFStop = reset;
				if (reset != null)
				{
					ARFSStop = null;
				}
				if (reset != null)
				{
					ARFPStop = null;
				}
				break;
			}
			case 5:
			{
				ARFRandomRotate = reset;
				if (reset != null)
				{
					ARFSRandomRotate = null;
				}
				if (reset != null)
				{
					ARFPRandomRotate = null;
				}
				break;
			}
			case 16:
			{
				DRFDuration = reset;
				if (reset != null)
				{
					DRFSDuration = null;
				}
				if (reset != null)
				{
					DRFPDuration = null;
				}
				break;
			}
			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Short-form counterpart of the init setter; a non-null value clears the full init field of
	/// the same node.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 1:
			{
				AIFSStartAnimation = init;
				if (init != null)
				{
					AIFStartAnimation = null;
				}
				break;
			}
			case 2:
			{
				AIFSWalkRandomDir = init;
				if (init != null)
				{
					AIFWalkRandomDir = null;
				}
				break;
			}
			case 3:
			{
				AIFSWait = init;
				if (init != null)
				{
					AIFWait = null;
				}
				break;
			}
			case 4:
			{
				AIFSStop = init;
				if (init != null)
				{
					AIFStop = null;
				}
				break;
			}
			case 5:
			{
				AIFSRandomRotate = init;
				if (init != null)
				{
					AIFRandomRotate = null;
				}
				break;
			}
			case 16:
			{
				DIFSDuration = init;
				if (init != null)
				{
					DIFDuration = null;
				}
				break;
			}
			default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Stores the short tick forward; a non-null value clears the full and property tick fields of
	/// the node.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 1:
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
			case 2:
			{
				ATFSWalkRandomDir = tick;
				if (tick != null)
				{
					ATFWalkRandomDir = null;
				}
				if (tick != null)
				{
					ATFPWalkRandomDir = null;
				}
				break;
			}
			case 3:
			{
				ATFSWait = tick;
				if (tick != null)
				{
					ATFWait = null;
				}
				if (tick != null)
				{
					ATFPWait = null;
				}
				break;
			}
			case 4:
			{
				ATFSStop = tick;
				if (tick != null)
				{
					ATFStop = null;
				}
				if (tick != null)
				{
					ATFPStop = null;
				}
				break;
			}
			case 5:
			{
				ATFSRandomRotate = tick;
				if (tick != null)
				{
					ATFRandomRotate = null;
				}
				if (tick != null)
				{
					ATFPRandomRotate = null;
				}
				break;
			}
			case 16:
			{
				DTFSDuration = tick;
				if (tick != null)
				{
					DTFDuration = null;
				}
				if (tick != null)
				{
					DTFPDuration = null;
				}
				break;
			}
			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Stores the short reset forward; a non-null value clears the full and property reset fields
	/// of the node.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 1:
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
			case 2:
			{
				ARFSWalkRandomDir = reset;
				if (reset != null)
				{
					ARFWalkRandomDir = null;
				}
				if (reset != null)
				{
					ARFPWalkRandomDir = null;
				}
				break;
			}
			case 3:
			{
				ARFSWait = reset;
				if (reset != null)
				{
					ARFWait = null;
				}
				if (reset != null)
				{
					ARFPWait = null;
				}
				break;
			}
			case 4:
			{
				ARFSStop = reset;
				if (reset != null)
				{
					ARFStop = null;
				}
				if (reset != null)
				{
					ARFPStop = null;
				}
				break;
			}
			case 5:
			{
				ARFSRandomRotate = reset;
				if (reset != null)
				{
					ARFRandomRotate = null;
				}
				if (reset != null)
				{
					ARFPRandomRotate = null;
				}
				break;
			}
			case 16:
			{
				DRFSDuration = reset;
				if (reset != null)
				{
					DRFDuration = null;
				}
				if (reset != null)
				{
					DRFPDuration = null;
				}
				break;
			}
			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Stores a property-getter tick forward; a non-null value clears the full and short tick
	/// fields of the node.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 1:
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
			case 2:
			{
				ATFPWalkRandomDir = tick;
				if (tick != null)
				{
					ATFWalkRandomDir = null;
				}
				if (tick != null)
				{
					ATFSWalkRandomDir = null;
				}
				break;
			}
			case 3:
			{
				ATFPWait = tick;
				if (tick != null)
				{
					ATFWait = null;
				}
				if (tick != null)
				{
					ATFSWait = null;
				}
				break;
			}
			case 4:
			{
				ATFPStop = tick;
				if (tick != null)
				{
					ATFStop = null;
				}
				if (tick != null)
				{
					ATFSStop = null;
				}
				break;
			}
			case 5:
			{
				ATFPRandomRotate = tick;
				if (tick != null)
				{
					ATFRandomRotate = null;
				}
				if (tick != null)
				{
					ATFSRandomRotate = null;
				}
				break;
			}
			case 16:
			{
				DTFPDuration = tick;
				if (tick != null)
				{
					DTFDuration = null;
				}
				if (tick != null)
				{
					DTFSDuration = null;
				}
				break;
			}
			default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Stores a property-setter reset forward; a non-null value clears the full and short reset
	/// fields. ResetAgent later calls it with BehaveResult.Success.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 1:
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
			case 2:
			{
				ARFPWalkRandomDir = reset;
				if (reset != null)
				{
					ARFWalkRandomDir = null;
				}
				if (reset != null)
				{
					ARFSWalkRandomDir = null;
				}
				break;
			}
			case 3:
			{
				ARFPWait = reset;
				if (reset != null)
				{
					ARFWait = null;
				}
				if (reset != null)
				{
					ARFSWait = null;
				}
				break;
			}
			case 4:
			{
				ARFPStop = reset;
				if (reset != null)
				{
					ARFStop = null;
				}
				if (reset != null)
				{
					ARFSStop = null;
				}
				break;
			}
			case 5:
			{
				ARFPRandomRotate = reset;
				if (reset != null)
				{
					ARFRandomRotate = null;
				}
				if (reset != null)
				{
					ARFSRandomRotate = null;
				}
				break;
			}
			case 16:
			{
				DRFPDuration = reset;
				if (reset != null)
				{
					DRFDuration = null;
				}
				if (reset != null)
				{
					DRFSDuration = null;
				}
				break;
			}
			default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Binds forwards by name from the public instance members of target, one block per node ID (1
	/// to 5 and 16). Each block looks for Init, Tick and Reset methods with the node's suffix. A
	/// method with the five-parameter signature is tried first, then one taking a single Tree. Init
	/// and tick methods must return BehaveResult and reset methods must return void, or the match
	/// is dropped. A null target binds nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			Type type = target.GetType();
			MethodInfo initMethod, tickMethod, resetMethod;
			PropertyInfo prop;
			// These flags record which form matched for the current node. They are cleared at the
			// end of each block so the next node does not inherit them.
			bool isShort = false;
			bool isTickShort = false;
			bool isResetShort = false;
			bool tickProperty = false;
			bool resetProperty = false;

			#region Node ID: 1

			// Example: target has only public BehaveResult TickStartAnimationAction(Tree). The
			// five-parameter lookup returns null, the fallback finds the one-parameter method and
			// sets isTickShort, and a TickForwardShort is registered for ID 1.
			initMethod = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
			tickMethod = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
			resetMethod = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
				isShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
				isTickShort = tickMethod != null;
			}
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
				isResetShort = resetMethod != null;
			}
			// A public BehaveResult property with no index parameters and the node's name only
			// fills gaps. Its getter becomes the tick forward if no tick method matched, and its
			// setter the reset forward if no reset method matched. Without a public setter,
			// GetSetMethod returns null and no reset forward is registered.
			prop = type.GetProperty("StartAnimationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] { }, null);
			if (prop != null)
			{
				if (tickMethod == null)
				{
					tickMethod = prop.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = prop.GetSetMethod();
					resetProperty = true;
				}
			}
			// Only members that were found are registered. A node with nothing found keeps
			// whatever forwards it already had, because nothing is cleared here.
			if (initMethod != null)
			{
				if (isShort) { SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethod)); }
				else{ SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethod)); }
			}
			if (tickMethod != null)
			{
				// tickProperty is tested first because it is set only when the getter filled the
				// tick slot.
				if (tickProperty) { SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethod)); }
				else if (isTickShort) { SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethod)); }
				else{ SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethod)); }
			}
			if (resetMethod != null)
			{
				if (resetProperty) { SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethod)); }
				else if (isResetShort) { SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethod)); }
				else{ SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethod)); }
			}
			// Clearing the flags keeps node 1's matches from choosing delegate types for node 2.
			isShort = false;
			isTickShort = false;
			isResetShort = false;
			tickProperty = false;
			resetProperty = false;
			#endregion

			#region Node ID: 2

			// Node 2 repeats the lookup for the WalkRandomDirAction members.
			initMethod = type.GetMethod("InitWalkRandomDirAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
			tickMethod = type.GetMethod("TickWalkRandomDirAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
			resetMethod = type.GetMethod("ResetWalkRandomDirAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitWalkRandomDirAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
				isShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickWalkRandomDirAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
				isTickShort = tickMethod != null;
			}
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetWalkRandomDirAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
				isResetShort = resetMethod != null;
			}
			prop = type.GetProperty("WalkRandomDirAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] { }, null);
			if (prop != null)
			{
				if (tickMethod == null)
				{
					tickMethod = prop.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = prop.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null)
			{
				if (isShort) { SetInitForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethod)); }
				else{ SetInitForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethod)); }
			}
			if (tickMethod != null)
			{
				if (tickProperty) { SetTickForward(2, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethod)); }
				else if (isTickShort) { SetTickForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethod)); }
				else{ SetTickForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethod)); }
			}
			if (resetMethod != null)
			{
				if (resetProperty) { SetResetForward(2, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethod)); }
				else if (isResetShort) { SetResetForward(2, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethod)); }
				else{ SetResetForward(2, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethod)); }
			}
			isShort = false;
			isTickShort = false;
			isResetShort = false;
			tickProperty = false;
			resetProperty = false;
			#endregion

			#region Node ID: 3

			// Node 3 repeats the lookup for the WaitAction members.
			initMethod = type.GetMethod("InitWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
			tickMethod = type.GetMethod("TickWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
			resetMethod = type.GetMethod("ResetWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
				isShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
				isTickShort = tickMethod != null;
			}
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
				isResetShort = resetMethod != null;
			}
			prop = type.GetProperty("WaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] { }, null);
			if (prop != null)
			{
				if (tickMethod == null)
				{
					tickMethod = prop.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = prop.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null)
			{
				if (isShort) { SetInitForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethod)); }
				else{ SetInitForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethod)); }
			}
			if (tickMethod != null)
			{
				if (tickProperty) { SetTickForward(3, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethod)); }
				else if (isTickShort) { SetTickForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethod)); }
				else{ SetTickForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethod)); }
			}
			if (resetMethod != null)
			{
				if (resetProperty) { SetResetForward(3, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethod)); }
				else if (isResetShort) { SetResetForward(3, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethod)); }
				else{ SetResetForward(3, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethod)); }
			}
			isShort = false;
			isTickShort = false;
			isResetShort = false;
			tickProperty = false;
			resetProperty = false;
			#endregion

			#region Node ID: 4

			// Node 4 repeats the lookup for the StopAction members.
			initMethod = type.GetMethod("InitStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
			tickMethod = type.GetMethod("TickStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
			resetMethod = type.GetMethod("ResetStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
				isShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
				isTickShort = tickMethod != null;
			}
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetStopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
				isResetShort = resetMethod != null;
			}
			prop = type.GetProperty("StopAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] { }, null);
			if (prop != null)
			{
				if (tickMethod == null)
				{
					tickMethod = prop.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = prop.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null)
			{
				if (isShort) { SetInitForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethod)); }
				else{ SetInitForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethod)); }
			}
			if (tickMethod != null)
			{
				if (tickProperty) { SetTickForward(4, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethod)); }
				else if (isTickShort) { SetTickForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethod)); }
				else{ SetTickForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethod)); }
			}
			if (resetMethod != null)
			{
				if (resetProperty) { SetResetForward(4, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethod)); }
				else if (isResetShort) { SetResetForward(4, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethod)); }
				else{ SetResetForward(4, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethod)); }
			}
			isShort = false;
			isTickShort = false;
			isResetShort = false;
			tickProperty = false;
			resetProperty = false;
			#endregion

			#region Node ID: 5

			// Node 5 repeats the lookup for the RandomRotateAction members.
			initMethod = type.GetMethod("InitRandomRotateAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
			tickMethod = type.GetMethod("TickRandomRotateAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
			resetMethod = type.GetMethod("ResetRandomRotateAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitRandomRotateAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
				isShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickRandomRotateAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
				isTickShort = tickMethod != null;
			}
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetRandomRotateAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
				isResetShort = resetMethod != null;
			}
			prop = type.GetProperty("RandomRotateAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] { }, null);
			if (prop != null)
			{
				if (tickMethod == null)
				{
					tickMethod = prop.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = prop.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null)
			{
				if (isShort) { SetInitForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethod)); }
				else{ SetInitForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethod)); }
			}
			if (tickMethod != null)
			{
				if (tickProperty) { SetTickForward(5, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethod)); }
				else if (isTickShort) { SetTickForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethod)); }
				else{ SetTickForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethod)); }
			}
			if (resetMethod != null)
			{
				if (resetProperty) { SetResetForward(5, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethod)); }
				else if (isResetShort) { SetResetForward(5, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethod)); }
				else{ SetResetForward(5, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethod)); }
			}
			isShort = false;
			isTickShort = false;
			isResetShort = false;
			tickProperty = false;
			resetProperty = false;
			#endregion

			#region Node ID: 16

			// Node 16 uses the Decorator suffix instead of Action; otherwise the lookup and
			// binding rules are the same.
			initMethod = type.GetMethod("InitDurationDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
			tickMethod = type.GetMethod("TickDurationDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
			resetMethod = type.GetMethod("ResetDurationDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitDurationDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (initMethod == null || initMethod.ReturnType != typeof(BehaveResult)) { initMethod = null; }
				isShort = initMethod != null;
			}
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickDurationDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (tickMethod == null || tickMethod.ReturnType != typeof(BehaveResult)) { tickMethod = null; }
				isTickShort = tickMethod != null;
			}
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetDurationDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if (resetMethod == null || resetMethod.ReturnType != typeof(void)) { resetMethod = null; }
				isResetShort = resetMethod != null;
			}
			prop = type.GetProperty("DurationDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[] { }, null);
			if (prop != null)
			{
				if (tickMethod == null)
				{
					tickMethod = prop.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = prop.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null)
			{
				if (isShort) { SetInitForward(16, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethod)); }
				else{ SetInitForward(16, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethod)); }
			}
			if (tickMethod != null)
			{
				if (tickProperty) { SetTickForward(16, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethod)); }
				else if (isTickShort) { SetTickForward(16, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethod)); }
				else{ SetTickForward(16, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethod)); }
			}
			if (resetMethod != null)
			{
				if (resetProperty) { SetResetForward(16, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethod)); }
				else if (isResetShort) { SetResetForward(16, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethod)); }
				else{ SetResetForward(16, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethod)); }
			}
			#endregion
		}
	}

    /// <summary>
    /// Clears all 48 forward fields, eight for each of the six node IDs. Afterward TickAgent and
    /// ResetAgent fall back to agent.Tick and agent.Reset for every node until forwards are set
    /// again.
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
	#endregion

	#region Nodes

	/// <summary>
	/// Leaf for PriorityOutput1 of selector 14: runs StartAnimation with the string "Idle". Like
	/// the other leaves, it returns the TickAgent result and resets itself when that result is
	/// Success or Failure.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// Marks the node as ticked so Reset0 will later send ResetAgent.
		rst0 = true;
		// The call goes through sender, so ID dispatch and forwards come from the driving tree,
		// which is this one when entered through Tick.
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init0, sender, "Idle", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		// Example: on the first tick init0 is true; TickAgent returns Running, so init0 becomes
		// false and the next tick runs without init. When a later tick returns Success, init0
		// turns true again and Reset0 sends ResetAgent.
		init0 = (r != BehaveResult.Running);

		// A finished leaf resets itself before it reports, so its ResetAgent call comes before the
		// parent sees the result.
		if (r == BehaveResult.Success)
		{
			Reset0(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset0(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	/// <summary>
	/// Sends ResetAgent with the same ID and parameters that Tick0 used, but only if the node was
	/// ticked since its last reset.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		if (!rst0) { return; }
		init0 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Idle", 0f, data);
		rst0 = false;
	}

	/// <summary>
	/// Leaf under decorator 6: WalkRandomDir with an empty string and 0.33 as the float parameter.
	/// Tick6 also ticks it while the decorator is still Running.
	/// </summary>
	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.WalkRandomDir, init1, sender, string.Empty, 0.33f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.WalkRandomDir;
		init1 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	/// <summary>
	/// Called by Tick1 on finishing, by Tick6 when the child ends while the decorator runs, and by
	/// Reset6.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		if (!rst1) { return; }
		init1 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.WalkRandomDir, sender, string.Empty, 0.33f, data);
		rst1 = false;
	}

	/// <summary>
	/// Last step of sequence 7: Wait with 5 as the float parameter, reached only after nodes 13 and
	/// 14 succeed.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Wait, init2, sender, string.Empty, 5f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Wait;
		init2 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset2(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset2(IAgent agent, Tree sender, object data)
	{
		if (!rst2) { return; }
		init2 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Wait, sender, string.Empty, 5f, data);
		rst2 = false;
	}

	/// <summary>
	/// Third step of sequence 4: Stop, reached after the Walk animation and the decorated walk
	/// succeed.
	/// </summary>
	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Stop;
		init3 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (!rst3) { return; }
		init3 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, sender, string.Empty, 0f, data);
		rst3 = false;
	}

	/// <summary>
	/// Sequence of nodes 5, 6 and 3, chosen by the root for PriorityOutput3. It ticks one child per
	/// call, and a child Success advances idx4 but still returns Running, so completion takes at
	/// least three calls. A Failure from any child resets the sequence and fails it.
	/// </summary>
	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		switch (idx4)
		{
			case 0: state34 = Tick5(agent, sender, data); break;
			case 1: state34 = Tick6(agent, sender, data); break;
			case 2: state34 = Tick3(agent, sender, data); break;	
			// An idx4 outside 0 to 2 counts as completed: the sequence resets and reports Success.
			default: Reset4(agent, sender, data); return BehaveResult.Success;
		}
		
		switch (state34)
		{
			case BehaveResult.Success:
			{
				// Example: idx4 is 0 and Tick5 succeeds, so idx4 becomes 1 and Running is
				// returned. Two more successful calls take idx4 to 3, which resets the sequence
				// and returns Success.
				idx4++;
				if (idx4 >= 3)
				{
					Reset4(agent, sender, data);
					return BehaveResult.Success;
				}
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset4(agent, sender, data);
				return BehaveResult.Failure;
			}
		}
		
		// Running from the child leaves idx4 unchanged, so the same child is ticked on the next
		// call.
		return BehaveResult.Running;
	}

	/// <summary>
	/// Holds sequence 4's child result between the two switches. It is rewritten on each call
	/// before it is read, so its starting value does not matter.
	/// </summary>
	private BehaveResult state34 = BehaveResult.Success;

	/// <summary>
	/// Resets the position and all three children; each child's reset is a no-op unless that child
	/// was ticked.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		if (!rst4) { return; }
		idx4 = 0;
		Reset5(agent, sender, data);
		Reset6(agent, sender, data);
		Reset3(agent, sender, data);
		rst4 = false;
	}

	/// <summary>
	/// First step of sequence 4: StartAnimation with "Walk".
	/// </summary>
	private BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		rst5 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init5, sender, "Walk", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init5 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset5(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset5(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset5(IAgent agent, Tree sender, object data)
	{
		if (!rst5) { return; }
		init5 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Walk", 0f, data);
		rst5 = false;
	}

	/// <summary>
	/// Duration decorator over node 1, with 1.5 as the float parameter. Decorator Success ticks the
	/// child and passes its Success or Failure up. Decorator Failure resets node 6 and reports
	/// Success, not Failure. Any other decorator result ticks the child, resets it if it finished,
	/// and returns Running, so the child starts over while the decorator keeps running.
	/// </summary>
	private BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		rst6 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.DecoratorType.Duration, init6, sender, string.Empty, 1.5f, data);
		// Sets the decorator through LastTickedDecorator, which also updates the sender's
		// LastTicked.
		sender.LastTickedDecorator = (int)BLBehaviourLibraryWildAngry.DecoratorType.Duration;

		switch (r)
		{
			case BehaveResult.Success:
			{
				switch (Tick1(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset6(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset6(agent, sender, data);
						return BehaveResult.Failure;
					}
				}
				// init6 is cleared after the first tick of an activation, so the decorator's init
				// forward runs again only after Reset6.
				init6 = false;
				return BehaveResult.Running;			
			}
			case BehaveResult.Failure:
			{
				// Example: the decorator returns Failure on some tick. Reset6 resets the decorator
				// and node 1, and sequence 4 receives Success and moves on to node 3.
				Reset6(agent, sender, data);
				return BehaveResult.Success;
			}
		}
		
		// Example: the decorator is Running and WalkRandomDir returns Success. Reset1 clears node
		// 1 so its next tick starts with init, and node 6 still reports Running.
		switch (Tick1(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset1(agent, sender, data);
				break;
			}
		}
		init6 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets the decorator through ResetAgent and then its child, node 1.
	/// </summary>
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		if (!rst6) { return; }
		init6 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.DecoratorType.Duration, sender, string.Empty, 1.5f, data);
		Reset1(agent, sender, data);
		rst6 = false;
	}

	/// <summary>
	/// Sequence for PriorityOutput1 of the root: Stop (node 13), the inner selector 14, then Wait
	/// (node 2). It advances like sequence 4, one child per call.
	/// </summary>
	private BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		rst7 = true;
		switch (idx7)
		{
			case 0: state39 = Tick13(agent, sender, data); break;
			case 1: state39 = Tick14(agent, sender, data); break;
			case 2: state39 = Tick2(agent, sender, data); break;	
			default: Reset7(agent, sender, data); return BehaveResult.Success;
		}
		
		switch (state39)
		{
			case BehaveResult.Success:
			{
				idx7++;
				if (idx7 >= 3)
				{
					Reset7(agent, sender, data);
					return BehaveResult.Success;
				}
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset7(agent, sender, data);
				return BehaveResult.Failure;
			}
		}
		
		return BehaveResult.Running;
	}

	/// <summary>
	/// Holds sequence 7's child result between the two switches; it is rewritten before each read.
	/// </summary>
	private BehaveResult state39 = BehaveResult.Success;

	/// <summary>
	/// Resets the position and nodes 13, 14 and 2; resetting 14 also reaches the leaf it selected.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		if (!rst7) { return; }
		idx7 = 0;
		Reset13(agent, sender, data);
		Reset14(agent, sender, data);
		Reset2(agent, sender, data);
		rst7 = false;
	}

	/// <summary>
	/// Sequence for PriorityOutput2 of the root: Stop (node 19), the Idle animation (node 10), then
	/// decorator 11 over RandomRotate.
	/// </summary>
	private BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		rst8 = true;
		switch (idx8)
		{
			case 0: state42 = Tick19(agent, sender, data); break;
			case 1: state42 = Tick10(agent, sender, data); break;
			case 2: state42 = Tick11(agent, sender, data); break;	
			default: Reset8(agent, sender, data); return BehaveResult.Success;
		}
		
		switch (state42)
		{
			case BehaveResult.Success:
			{
				idx8++;
				if (idx8 >= 3)
				{
					Reset8(agent, sender, data);
					return BehaveResult.Success;
				}
				return BehaveResult.Running;
			}
			case BehaveResult.Failure:
			{
				Reset8(agent, sender, data);
				return BehaveResult.Failure;
			}
		}
		
		return BehaveResult.Running;
	}

	/// <summary>
	/// Holds sequence 8's child result between the two switches; it is rewritten before each read.
	/// </summary>
	private BehaveResult state42 = BehaveResult.Success;

	/// <summary>
	/// Resets the position and nodes 19, 10 and 11; resetting 11 also resets node 9.
	/// </summary>
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		if (!rst8) { return; }
		idx8 = 0;
		Reset19(agent, sender, data);
		Reset10(agent, sender, data);
		Reset11(agent, sender, data);
		rst8 = false;
	}

	/// <summary>
	/// Leaf under decorator 11: RandomRotate with an empty string and 0 as the float parameter.
	/// </summary>
	private BehaveResult Tick9(IAgent agent, Tree sender, object data)
	{
		rst9 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.RandomRotate, init9, sender, string.Empty, 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.RandomRotate;
		init9 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset9(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset9(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset9(IAgent agent, Tree sender, object data)
	{
		if (!rst9) { return; }
		init9 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.RandomRotate, sender, string.Empty, 0f, data);
		rst9 = false;
	}

	/// <summary>
	/// Second step of sequence 8: StartAnimation with "Idle". This is the same action and
	/// parameters as node 0, but with its own init and reset flags.
	/// </summary>
	private BehaveResult Tick10(IAgent agent, Tree sender, object data)
	{
		rst10 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init10, sender, "Idle", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init10 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset10(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset10(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset10(IAgent agent, Tree sender, object data)
	{
		if (!rst10) { return; }
		init10 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Idle", 0f, data);
		rst10 = false;
	}

	/// <summary>
	/// Duration decorator over node 9, with 1 as the float parameter. It follows the same result
	/// rules as node 6: decorator Failure ends it with Success, and decorator Success passes node
	/// 9's finished result up.
	/// </summary>
	private BehaveResult Tick11(IAgent agent, Tree sender, object data)
	{
		rst11 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.DecoratorType.Duration, init11, sender, string.Empty, 1f, data);
		sender.LastTickedDecorator = (int)BLBehaviourLibraryWildAngry.DecoratorType.Duration;

		switch (r)
		{
			case BehaveResult.Success:
			{
				switch (Tick9(agent, sender, data))
				{
					case BehaveResult.Success:
					{
						Reset11(agent, sender, data);
						return BehaveResult.Success;
					}
					case BehaveResult.Failure:
					{
						Reset11(agent, sender, data);
						return BehaveResult.Failure;
					}
				}
				init11 = false;
				return BehaveResult.Running;			
			}
			case BehaveResult.Failure:
			{
				Reset11(agent, sender, data);
				return BehaveResult.Success;
			}
		}
		
		// While the decorator runs, a finished RandomRotate is reset so it starts again on the
		// next tick.
		switch (Tick9(agent, sender, data))
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			{
				Reset9(agent, sender, data);
				break;
			}
		}
		init11 = false;
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets decorator 11 through ResetAgent and then its child, node 9.
	/// </summary>
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		if (!rst11) { return; }
		init11 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.DecoratorType.Duration, sender, string.Empty, 1f, data);
		Reset9(agent, sender, data);
		rst11 = false;
	}

	/// <summary>
	/// Root priority selector. On the first tick of an activation it asks agent.SelectTopPriority
	/// about outputs 0, 1 and 2 and stores the chosen child. While that child returns Running,
	/// init12 stays false and the same child is ticked without asking again. An Unknown or
	/// unmatched priority fails at once without ticking any child.
	/// </summary>
	private BehaveResult Tick12(IAgent agent, Tree sender, object data)
	{
		rst12 = true;
		if (init12) 
		{
			switch ((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, 0, 1, 2)) 
			{
				// Example: SelectTopPriority returns PriorityOutput2, idx12 becomes 8 and Tick8
				// runs. Tick8 returns Running, so later ticks go straight to Tick8 until it
				// finishes.
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1: idx12 = 7; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2: idx12 = 8; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3: idx12 = 4; break;
				case BLBehaviourLibraryWildAngry.PriorityType.Unknown: return BehaveResult.Failure;
				default: return BehaveResult.Failure;
			}
		}

		// Stays Failure if idx12 matches no child.
		BehaveResult state46 = BehaveResult.Failure;
		switch (idx12)
		{
			case 7: state46 = Tick7(agent, sender, data); break;
			case 8: state46 = Tick8(agent, sender, data); break;
			case 4: state46 = Tick4(agent, sender, data); break;	
		}
		
		switch (state46)
		{
			case BehaveResult.Success:
			{
				// Finishing either way resets the selector and its children, so the next tick
				// selects again.
				Reset12(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset12(agent, sender, data);
				return BehaveResult.Failure;
			}
			case BehaveResult.Running:
			{
				init12 = false;
				return BehaveResult.Running;
			}
		}
		
		return BehaveResult.Failure;
	}

	/// <summary>
	/// Resets the selector and all three sequences, each of which is a no-op unless that sequence
	/// was ticked.
	/// </summary>
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		if (!rst12) { return; }
		init12 = true;
		// 0 matches no child here; it is overwritten before use because init12 is true again.
		idx12 = 0;
		Reset7(agent, sender, data);
		Reset8(agent, sender, data);
		Reset4(agent, sender, data);
		rst12 = false;
	}

	/// <summary>
	/// First step of sequence 7: Stop, a separate node from 3 and 19 with its own flags.
	/// </summary>
	private BehaveResult Tick13(IAgent agent, Tree sender, object data)
	{
		rst13 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, init13, sender, string.Empty, 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Stop;
		init13 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset13(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset13(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset13(IAgent agent, Tree sender, object data)
	{
		if (!rst13) { return; }
		init13 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, sender, string.Empty, 0f, data);
		rst13 = false;
	}

	/// <summary>
	/// Inner priority selector in sequence 7. It maps outputs 0 to 4 to nodes 0, 15, 16, 17 and 18,
	/// which play Idle, Clean, Eat, Hiss and Stealth_Idle. Like node 12, it selects once per
	/// activation.
	/// </summary>
	private BehaveResult Tick14(IAgent agent, Tree sender, object data)
	{
		rst14 = true;
		if (init14) 
		{
			switch ((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, 0, 1, 2, 3, 4)) 
			{
				// PriorityOutput1 maps to node 0, the same value Reset14 stores. An idx14 of 0
				// therefore does not show whether a selection was made; init14 decides that.
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1: idx14 = 0; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2: idx14 = 15; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3: idx14 = 16; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput4: idx14 = 17; break;
				case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput5: idx14 = 18; break;
				case BLBehaviourLibraryWildAngry.PriorityType.Unknown: return BehaveResult.Failure;
				default: return BehaveResult.Failure;
			}
		}

		BehaveResult state58 = BehaveResult.Failure;
		switch (idx14)
		{
			case 0: state58 = Tick0(agent, sender, data); break;
			case 15: state58 = Tick15(agent, sender, data); break;
			case 16: state58 = Tick16(agent, sender, data); break;
			case 17: state58 = Tick17(agent, sender, data); break;
			case 18: state58 = Tick18(agent, sender, data); break;	
		}
		
		// A finished animation finishes the selector, which lets sequence 7 move on to Wait or
		// fail.
		switch (state58)
		{
			case BehaveResult.Success:
			{
				Reset14(agent, sender, data);
				return BehaveResult.Success;
			}
			case BehaveResult.Failure:
			{
				Reset14(agent, sender, data);
				return BehaveResult.Failure;
			}
			case BehaveResult.Running:
			{
				init14 = false;
				return BehaveResult.Running;
			}
		}
		
		return BehaveResult.Failure;
	}

	/// <summary>
	/// Resets the selector and its five leaves; only the leaf that was ticked sends ResetAgent.
	/// </summary>
	private void Reset14(IAgent agent, Tree sender, object data)
	{
		if (!rst14) { return; }
		init14 = true;
		idx14 = 0;
		Reset0(agent, sender, data);
		Reset15(agent, sender, data);
		Reset16(agent, sender, data);
		Reset17(agent, sender, data);
		Reset18(agent, sender, data);
		rst14 = false;
	}

	/// <summary>
	/// Leaf for PriorityOutput2 of selector 14: StartAnimation with "Clean".
	/// </summary>
	private BehaveResult Tick15(IAgent agent, Tree sender, object data)
	{
		rst15 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init15, sender, "Clean", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init15 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset15(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset15(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset15(IAgent agent, Tree sender, object data)
	{
		if (!rst15) { return; }
		init15 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Clean", 0f, data);
		rst15 = false;
	}

	/// <summary>
	/// Leaf for PriorityOutput3 of selector 14: StartAnimation with "Eat".
	/// </summary>
	private BehaveResult Tick16(IAgent agent, Tree sender, object data)
	{
		rst16 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init16, sender, "Eat", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init16 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset16(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset16(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset16(IAgent agent, Tree sender, object data)
	{
		if (!rst16) { return; }
		init16 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Eat", 0f, data);
		rst16 = false;
	}

	/// <summary>
	/// Leaf for PriorityOutput4 of selector 14: StartAnimation with "Hiss".
	/// </summary>
	private BehaveResult Tick17(IAgent agent, Tree sender, object data)
	{
		rst17 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init17, sender, "Hiss", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init17 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset17(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset17(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset17(IAgent agent, Tree sender, object data)
	{
		if (!rst17) { return; }
		init17 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Hiss", 0f, data);
		rst17 = false;
	}

	/// <summary>
	/// Leaf for PriorityOutput5 of selector 14: StartAnimation with "Stealth_Idle".
	/// </summary>
	private BehaveResult Tick18(IAgent agent, Tree sender, object data)
	{
		rst18 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, init18, sender, "Stealth_Idle", 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation;
		init18 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset18(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset18(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	private void Reset18(IAgent agent, Tree sender, object data)
	{
		if (!rst18) { return; }
		init18 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.StartAnimation, sender, "Stealth_Idle", 0f, data);
		rst18 = false;
	}

	/// <summary>
	/// First step of sequence 8: Stop, with its own flags separate from nodes 3 and 13.
	/// </summary>
	private BehaveResult Tick19(IAgent agent, Tree sender, object data)
	{
		rst19 = true;
		BehaveResult r = sender.TickAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, init19, sender, string.Empty, 0f, data);
		sender.LastTickedAction = (int)BLBehaviourLibraryWildAngry.ActionType.Stop;
		init19 = (r != BehaveResult.Running);

		if (r == BehaveResult.Success)
		{
			Reset19(agent, sender, data);
			return BehaveResult.Success;
		}
		if (r == BehaveResult.Failure)

		{
			Reset19(agent, sender, data);
			return BehaveResult.Failure;
		}	
		return BehaveResult.Running;
	}

	/// <summary>
	/// Sends the Stop reset only if node 19 was ticked since its last reset.
	/// </summary>
	private void Reset19(IAgent agent, Tree sender, object data)
	{
		if (!rst19) { return; }
		init19 = true;
		sender.ResetAgent(agent, (int)BLBehaviourLibraryWildAngry.ActionType.Stop, sender, string.Empty, 0f, data);
		rst19 = false;
	}
	#endregion
}
