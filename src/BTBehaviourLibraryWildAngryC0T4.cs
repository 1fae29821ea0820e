/*
 * Runs a fixed seven-step sequence of agent actions, advancing at most one step per tick and
 * routing each step to a handler bound on the agent. Tick records the context and time, then
 * drives the sequencer in Tick0, which calls one step method per tick. Each step method calls
 * TickAgent on the sender tree with an action ID, an init flag and fixed string and float
 * arguments. TickAgent and ResetAgent call the delegates registered for that ID through the
 * Set*Forward methods, which ReflectForwards usually fills from public members of the agent. When
 * no delegate is registered they fall back to the agent's own Tick or Reset. The rst flags record
 * which steps ran since the last reset, so a reset only reaches steps that were actually ticked.
 */
using System;
using System.Reflection;
using Behave.Runtime;

/// <summary>
/// Derives from Tree so the Behave runtime can tick it. The action IDs handled here are 1, 3, 4, 9,
/// 10, 11 and 12. Any other ID passed to TickAgent or ResetAgent goes straight to the agent's own
/// Tick or Reset.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T4 : Tree {
	/// <summary>
	/// Set from Resources.Time at the start of every Tick call, before the sequencer runs;
	/// LastTickTime exposes it.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Holds whichever of the last-ticked action or decorator IDs was assigned most recently,
	/// because both setters write it. Reset does not clear it.
	/// </summary>
	private int lastTicked;
	/// <summary>
	/// Copy of the init flag given to the most recent TickAgent call, exposed as TickInit. Unlike
	/// activeID it keeps its value after that call returns.
	/// </summary>
	private bool m_Init;
	
	// Init forwards, tick forwards, reset forwards.
	private TickForward AIFStartAnimation;
	private TickForwardShort AIFSStartAnimation;
	private TickForward ATFStartAnimation;
	private TickForwardShort ATFSStartAnimation;
	private TickForwardProperty ATFPStartAnimation;
	private ResetForward ARFStartAnimation;
	private ResetForwardShort ARFSStartAnimation;
	private ResetForwardProperty ARFPStartAnimation;
	/// <summary>
	/// Delegates for action ID 3, the sixth step, which Tick2 ticks with an empty string and a
	/// float of 4.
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
	/// Delegates for action ID 4, the first step the sequencer runs.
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
	/// Delegates for action ID 9, the seventh and last step; its Success completes the sequence.
	/// </summary>
	private TickForward AIFDestroy;
	private TickForwardShort AIFSDestroy;
	private TickForward ATFDestroy;
	private TickForwardShort ATFSDestroy;
	private TickForwardProperty ATFPDestroy;
	private ResetForward ARFDestroy;
	private ResetForwardShort ARFSDestroy;
	private ResetForwardProperty ARFPDestroy;
	/// <summary>
	/// Delegates for action ID 10, the fourth step.
	/// </summary>
	private TickForward AIFNotifyDeath;
	private TickForwardShort AIFSNotifyDeath;
	private TickForward ATFNotifyDeath;
	private TickForwardShort ATFSNotifyDeath;
	private TickForwardProperty ATFPNotifyDeath;
	private ResetForward ARFNotifyDeath;
	private ResetForwardShort ARFSNotifyDeath;
	private ResetForwardProperty ARFPNotifyDeath;
	/// <summary>
	/// Delegates for action ID 11, the fifth step.
	/// </summary>
	private TickForward AIFAdjustExperience;
	private TickForwardShort AIFSAdjustExperience;
	private TickForward ATFAdjustExperience;
	private TickForwardShort ATFSAdjustExperience;
	private TickForwardProperty ATFPAdjustExperience;
	private ResetForward ARFAdjustExperience;
	private ResetForwardShort ARFSAdjustExperience;
	private ResetForwardProperty ARFPAdjustExperience;
	/// <summary>
	/// Delegates for action ID 12, the third step.
	/// </summary>
	private TickForward AIFDieEffect;
	private TickForwardShort AIFSDieEffect;
	private TickForward ATFDieEffect;
	private TickForwardShort ATFSDieEffect;
	private TickForwardProperty ATFPDieEffect;
	private ResetForward ARFDieEffect;
	private ResetForwardShort ARFSDieEffect;
	private ResetForwardProperty ARFPDieEffect;
	
	/// <summary>
	/// Builds a tree bound to one agent. All seven init flags start true, so the first TickAgent
	/// call of every step runs its init forward. Core.Init runs before Init(agent), and reflection
	/// runs last, after that setup. Pass reflectAgent as false to register forwards by hand through
	/// the Set*Forward methods instead.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T4(IAgent agent, bool reflectAgent) {
		activeComponent = -1;
		activeID = -1;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		// These are the same values as the field initializers. They make the first tick of each
		// step pass init as true.
		init1 = init2 = init3 = init4
			= init5 = init6 = init7 = true;
		Core.Init();
		Init(agent);
		if(reflectAgent) {
			// Looks up handler members on the agent object itself, so the agent's runtime type
			// decides which forwards get registered.
			ReflectForwards(agent);
		}
	}
	
	/// <summary>
	/// Convenience constructor that always reflects the agent for forwards.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T4(IAgent agent) : this(agent, true) {
	}
	
	/// <summary>
	/// activeID is the action ID TickAgent or ResetAgent is dispatching at the moment. Each normal
	/// return path of those methods sets it back to -1, so it reads -1 outside a forward call.
	/// </summary>
	private int activeComponent = -1;
	private int activeID = -1;
	/// <summary>
	/// Context copied from the sender at each Tick and put back to Unknown by Reset.
	/// </summary>
	private BLBehaviourLibraryWildAngry.ContextType activeContext = 
		BLBehaviourLibraryWildAngry.ContextType.Unknown;
	/// <summary>
	/// Set through LastTickedAction after each step ticks; Reset puts it back to Unknown.
	/// </summary>
	private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = 
		BLBehaviourLibraryWildAngry.ActionType.Unknown;
	private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = 
		BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	
	/// <summary>
	/// Builds a tree with no agent. Only Core.Init runs here: Init is not called and no forwards
	/// are reflected, so forwards must be registered by hand.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T4() {
		Core.Init();
	}
	
	// Components
	
	public override int ActiveContext { get { return (int)activeContext; } }
	
	public override float Frequency { get { return 0; } }
	
	// State variables
	
	public override int ActiveID { get { return activeID; } }
	
	public override int LastTicked { get { return lastTicked; } }
	
	/// <summary>
	/// The setter takes the raw action ID from a step method, casts it to the action enum and also
	/// copies it into lastTicked. For example, when this tree is the sender and Tick7 has just run,
	/// both LastTickedAction and LastTicked read 12.
	/// </summary>
	public override int LastTickedAction { 
		get { return (int)lastTickedAction; } 
		set { 
			lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; 
			lastTicked = (int)lastTickedAction;
		} 
	}
	
	/// <summary>
	/// Works like LastTickedAction but for decorators. Whichever of the two setters ran last
	/// decides what LastTicked reports.
	/// </summary>
	public override int LastTickedDecorator { 
		get { return (int)lastTickedDecorator; } 
		set { 
			lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; 
			lastTicked = (int)lastTickedDecorator;
		} 
	}
	
	public override float LastTickTime { get { return lastTickTime; } }
	
	// Name
	
	public override string Name { get { return "WILD.PantherDeath"; } }

	public override string ToString()
	{
		return Name;
	}
	
	public override int ActiveComponent {
		get {
			return activeComponent;
		}
	}
	
	/// <summary>
	/// Reports the init flag of the latest TickAgent call. Code called during a step can use it to
	/// tell the step's first tick from later ones.
	/// </summary>
	public override bool TickInit {
		get {
			return m_Init;
		}
	}
	
	public override int DataSize { get { return 104; } }
	
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null; } }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null; } }

	/// <summary>
	/// Entry point for one tick. The context is copied from the sender before any step runs, so a
	/// step driven through another tree sees that tree's context.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
		lastTickTime = Resources.Time;
		BehaveResult result = Tick0(agent, sender, data);
		// Tick0 has already reset the sequencer on a finished result, so Reset0 returns early here
		// because rst0 is false. This call mainly clears the reported action, decorator and
		// context. It only happens when this tree ticks itself; when another tree is the sender,
		// resetting is left to that tree.
		if(result != BehaveResult.Running && sender == this) {
			Reset(agent, sender, data);
		}
		return result;
	}
	
	/// <summary>
	/// Clears the reported action, decorator and context back to Unknown, then resets the
	/// sequencer. lastTicked and lastTickTime are not touched.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) {
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		Reset0(agent, sender, data);
	}
	
	/// <summary>
	/// Runs one step by action ID. On an init tick the init forward runs first, and a Failure from
	/// it ends the step at once without calling the tick forward. Otherwise the tick forward's
	/// result is returned unchanged. If the ID has no tick forward, or is not one of the seven IDs,
	/// control falls through to agent.Tick(sender, init). That fallback also happens after an init
	/// forward has already run for the ID.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, 
		string stringParameter, float floatParameter, object data
	) {
		activeID = id;
		m_Init = init;
		BehaveResult result;
		// Every case below follows the same order: full-signature init, else short init; then full
		// tick, else short tick, else property tick.
		switch(id) {
			// ID 1 is ticked by Tick1 with the string "Death" and 0. Only the full-signature
			// forwards receive those values; the short form gets just the sender.
			case 1:
				// init is true on a step's first tick and again after the step has been reset. The
				// step methods pass false while a step keeps returning Running.
				if(init) {
					if(AIFStartAnimation != null) {
						// Only Failure from the init forward stops the step. Success or Running
						// from it lets the tick forward run in the same call.
						if(AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if(AIFSStartAnimation != null) {
						if(AIFSStartAnimation(sender) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				// The tick forward's result becomes the step's result. The full signature wins
				// when several forwards are set, although the setters normally leave just one.
				if(ATFStartAnimation != null) {
					result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if(ATFSStartAnimation != null) {
					result = ATFSStartAnimation(sender);
					activeID = -1;
					return result;
				} else if(ATFPStartAnimation != null) {
					// The property form takes no arguments; it is the getter of a BehaveResult
					// property found by ReflectForwards.
					result = ATFPStartAnimation();
					activeID = -1;
					return result;
				}
				// Reached when ID 1 has no tick forward. The switch exits and the agent's own Tick
				// decides the step, even if an init forward ran just before.
				break;
			// ID 3 is ticked by Tick2 with a float of 4. That value reaches only the
			// full-signature forwards; the short and property forms never see it.
			case 3:
				if(init) {
					if(AIFWait != null) {
						if(AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if(AIFSWait != null) {
						if(AIFSWait(sender) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFWait != null) {
					result = ATFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if(ATFSWait != null) {
					result = ATFSWait(sender);
					activeID = -1;
					return result;
				} else if(ATFPWait != null) {
					result = ATFPWait();
					activeID = -1;
					return result;
				}
				break;
			// ID 4 is the sequence's first step, ticked with an empty string and 0.
			case 4:
				if(init) {
					if(AIFStop != null) {
						if(AIFStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if(AIFSStop != null) {
						if(AIFSStop(sender) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFStop != null) {
					result = ATFStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if(ATFSStop != null) {
					result = ATFSStop(sender);
					activeID = -1;
					return result;
				} else if(ATFPStop != null) {
					result = ATFPStop();
					activeID = -1;
					return result;
				}
				break;
			// ID 9 is the last step; a tick forward returning Success here lets Tick0 finish the
			// whole sequence with Success.
			case 9:
				if(init) {
					if(AIFDestroy != null) {
						if(AIFDestroy(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if(AIFSDestroy != null) {
						if(AIFSDestroy(sender) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFDestroy != null) {
					result = ATFDestroy(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if(ATFSDestroy != null) {
					result = ATFSDestroy(sender);
					activeID = -1;
					return result;
				} else if(ATFPDestroy != null) {
					result = ATFPDestroy();
					activeID = -1;
					return result;
				}
				break;
			// ID 10 is reached only after IDs 4, 1 and 12 have each succeeded on earlier ticks.
			case 10:
				if(init) {
					if(AIFNotifyDeath != null) {
						if(AIFNotifyDeath(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if(AIFSNotifyDeath != null) {
						if(AIFSNotifyDeath(sender) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFNotifyDeath != null) {
					result = ATFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if(ATFSNotifyDeath != null) {
					result = ATFSNotifyDeath(sender);
					activeID = -1;
					return result;
				} else if(ATFPNotifyDeath != null) {
					result = ATFPNotifyDeath();
					activeID = -1;
					return result;
				}
				break;
			// ID 11 is the fifth step and is ticked with an empty string and 0.
			case 11:
				if(init) {
					if(AIFAdjustExperience != null) {
						if(AIFAdjustExperience(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if(AIFSAdjustExperience != null) {
						if(AIFSAdjustExperience(sender) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFAdjustExperience != null) {
					result = ATFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if(ATFSAdjustExperience != null) {
					result = ATFSAdjustExperience(sender);
					activeID = -1;
					return result;
				} else if(ATFPAdjustExperience != null) {
					result = ATFPAdjustExperience();
					activeID = -1;
					return result;
				}
				break;
			// ID 12 is the third step. A Failure from its init forward fails the whole sequence,
			// because Tick0 treats any step Failure that way.
			case 12:
				if(init) {
					if(AIFDieEffect != null) {
						if(AIFDieEffect(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if(AIFSDieEffect != null) {
						if(AIFSDieEffect(sender) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if(ATFDieEffect != null) {
					result = ATFDieEffect(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if(ATFSDieEffect != null) {
					result = ATFSDieEffect(sender);
					activeID = -1;
					return result;
				} else if(ATFPDieEffect != null) {
					result = ATFPDieEffect();
					activeID = -1;
					return result;
				}
				break;
		}
		// Fallback for IDs with no tick forward and for IDs outside the seven cases. The agent
		// decides the result and receives the same init flag, so it can do its own first-tick
		// setup.
		result = agent.Tick(sender, init);
		activeID = -1;
		return result;
	}
	
	/// <summary>
	/// Undoes a step by ID using the registered reset forward, tried in full, short, then property
	/// order. With none registered, or for an unknown ID, agent.Reset(sender) runs instead. This
	/// path has no init slot, and no result is returned.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) {
		activeID = id;
		switch(id) {
			case 1:
				if(ARFStartAnimation != null) {
					ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if(ARFSStartAnimation != null) {
					ARFSStartAnimation(sender);
					activeID = -1;
					return;
				} else if(ARFPStartAnimation != null) {
					// The property form is the setter of the reflected BehaveResult property, so a
					// reset assigns Success to it. The same value is used for every action ID.
					ARFPStartAnimation(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 3:
				if(ARFWait != null) {
					ARFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if(ARFSWait != null) {
					ARFSWait(sender);
					activeID = -1;
					return;
				} else if(ARFPWait != null) {
					ARFPWait(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 4:
				if(ARFStop != null) {
					ARFStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if(ARFSStop != null) {
					ARFSStop(sender);
					activeID = -1;
					return;
				} else if(ARFPStop != null) {
					ARFPStop(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 9:
				if(ARFDestroy != null) {
					ARFDestroy(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if(ARFSDestroy != null) {
					ARFSDestroy(sender);
					activeID = -1;
					return;
				} else if(ARFPDestroy != null) {
					ARFPDestroy(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 10:
				if(ARFNotifyDeath != null) {
					ARFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if(ARFSNotifyDeath != null) {
					ARFSNotifyDeath(sender);
					activeID = -1;
					return;
				} else if(ARFPNotifyDeath != null) {
					ARFPNotifyDeath(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 11:
				if(ARFAdjustExperience != null) {
					ARFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if(ARFSAdjustExperience != null) {
					ARFSAdjustExperience(sender);
					activeID = -1;
					return;
				} else if(ARFPAdjustExperience != null) {
					ARFPAdjustExperience(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 12:
				if(ARFDieEffect != null) {
					ARFDieEffect(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if(ARFSDieEffect != null) {
					ARFSDieEffect(sender);
					activeID = -1;
					return;
				} else if(ARFPDieEffect != null) {
					ARFPDieEffect(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
		}
		// Fallback when no reset forward matched. It receives only the sender, not the string or
		// float the step was ticked with.
		agent.Reset(sender);
		activeID = -1;
	}
	
	/// <summary>
	/// Stores a full-signature init forward for one of the seven action IDs. A non-null value
	/// clears the short init forward for the same ID, so the two are never both set. Passing null
	/// clears only this slot and leaves any short one in place.
	/// </summary>
	public override void SetInitForward(int id, TickForward init) {
		switch(id) {
			case 1:
				AIFStartAnimation = init;
				if(init != null) {
					AIFSStartAnimation = null;
				}
				break;
			case 3:
				AIFWait = init;
				if(init != null) {
					AIFSWait = null;
				}
				break;
			case 4:
				AIFStop = init;
				if(init != null) {
					AIFSStop = null;
				}
				break;
			case 9:
				AIFDestroy = init;
				if(init != null) {
					AIFSDestroy = null;
				}
				break;
			case 10:
				AIFNotifyDeath = init;
				if(init != null) {
					AIFSNotifyDeath = null;
				}
				break;
			case 11:
				AIFAdjustExperience = init;
				if(init != null) {
					AIFSAdjustExperience = null;
				}
				break;
			case 12:
				AIFDieEffect = init;
				if(init != null) {
					AIFSDieEffect = null;
				}
				break;
			default:
				// Any other ID is logged and nothing is stored. The log line includes the
				// library's IsAction and IsDecorator answers for the rejected ID; an ID of 2, for
				// example, ends up here because no case handles it.
				Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Stores a full-signature tick forward. A non-null value clears both the short and the
	/// property tick forward for that ID, so TickAgent uses this one afterwards. Passing null
	/// clears only the full slot and can leave a short or property forward active.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick) {
		switch(id) {
			case 1:
				ATFStartAnimation = tick;
				if(tick != null) {
					ATFSStartAnimation = null;
				}
				if(tick != null) {
					ATFPStartAnimation = null;
				}
				break;
			case 3:
				ATFWait = tick;
				if(tick != null) {
					ATFSWait = null;
				}
				if(tick != null) {
					ATFPWait = null;
				}
				break;
			case 4:
				ATFStop = tick;
				if(tick != null) {
					ATFSStop = null;
				}
				if(tick != null) {
					ATFPStop = null;
				}
				break;
			case 9:
				ATFDestroy = tick;
				if(tick != null) {
					ATFSDestroy = null;
				}
				if(tick != null) {
					ATFPDestroy = null;
				}
				break;
			case 10:
				ATFNotifyDeath = tick;
				if(tick != null) {
					ATFSNotifyDeath = null;
				}
				if(tick != null) {
					ATFPNotifyDeath = null;
				}
				break;
			case 11:
				ATFAdjustExperience = tick;
				if(tick != null) {
					ATFSAdjustExperience = null;
				}
				if(tick != null) {
					ATFPAdjustExperience = null;
				}
				break;
			case 12:
				ATFDieEffect = tick;
				if(tick != null) {
					ATFSDieEffect = null;
				}
				if(tick != null) {
					ATFPDieEffect = null;
				}
				break;
			default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Stores a full-signature reset forward, which gets the step's string and float as well as the
	/// agent and data. A non-null value clears the short and property reset forwards for the ID, so
	/// ResetAgent calls only this one.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset) {
		switch(id) {
			case 1:
				ARFStartAnimation = reset;
				if(reset != null) {
					ARFSStartAnimation = null;
				}
				if(reset != null) {
					ARFPStartAnimation = null;
				}
				break;
			case 3:
				ARFWait = reset;
				if(reset != null) {
					ARFSWait = null;
				}
				if(reset != null) {
					ARFPWait = null;
				}
				break;
			case 4:
				ARFStop = reset;
				if(reset != null) {
					ARFSStop = null;
				}
				if(reset != null) {
					ARFPStop = null;
				}
				break;
			case 9:
				ARFDestroy = reset;
				if(reset != null) {
					ARFSDestroy = null;
				}
				if(reset != null) {
					ARFPDestroy = null;
				}
				break;
			case 10:
				ARFNotifyDeath = reset;
				if(reset != null) {
					ARFSNotifyDeath = null;
				}
				if(reset != null) {
					ARFPNotifyDeath = null;
				}
				break;
			case 11:
				ARFAdjustExperience = reset;
				if(reset != null) {
					ARFSAdjustExperience = null;
				}
				if(reset != null) {
					ARFPAdjustExperience = null;
				}
				break;
			case 12:
				ARFDieEffect = reset;
				if(reset != null) {
					ARFSDieEffect = null;
				}
				if(reset != null) {
					ARFPDieEffect = null;
				}
				break;
			default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Short-signature init forward, which receives only the sender tree. A non-null value clears
	/// the full-signature init forward, so the short one is what TickAgent calls on the next init
	/// tick.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init) {
		switch(id) {
			case 1:
				AIFSStartAnimation = init;
				if(init != null) {
					AIFStartAnimation = null;
				}
				break;
			case 3:
				AIFSWait = init;
				if(init != null) {
					AIFWait = null;
				}
				break;
			case 4:
				AIFSStop = init;
				if(init != null) {
					AIFStop = null;
				}
				break;
			case 9:
				AIFSDestroy = init;
				if(init != null) {
					AIFDestroy = null;
				}
				break;
			case 10:
				AIFSNotifyDeath = init;
				if(init != null) {
					AIFNotifyDeath = null;
				}
				break;
			case 11:
				AIFSAdjustExperience = init;
				if(init != null) {
					AIFAdjustExperience = null;
				}
				break;
			case 12:
				AIFSDieEffect = init;
				if(init != null) {
					AIFDieEffect = null;
				}
				break;
			default:
				Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Short-signature tick forward. A non-null value clears the full and property tick forwards; a
	/// null value leaves them as they are.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick) {
		switch(id) {
			case 1:
				ATFSStartAnimation = tick;
				if(tick != null) {
					ATFStartAnimation = null;
				}
				if(tick != null) {
					ATFPStartAnimation = null;
				}
				break;
			case 3:
				ATFSWait = tick;
				if(tick != null) {
					ATFWait = null;
				}
				if(tick != null) {
					ATFPWait = null;
				}
				break;
			case 4:
				ATFSStop = tick;
				if(tick != null) {
					ATFStop = null;
				}
				if(tick != null) {
					ATFPStop = null;
				}
				break;
			case 9:
				ATFSDestroy = tick;
				if(tick != null) {
					ATFDestroy = null;
				}
				if(tick != null) {
					ATFPDestroy = null;
				}
				break;
			case 10:
				ATFSNotifyDeath = tick;
				if(tick != null) {
					ATFNotifyDeath = null;
				}
				if(tick != null) {
					ATFPNotifyDeath = null;
				}
				break;
			case 11:
				ATFSAdjustExperience = tick;
				if(tick != null) {
					ATFAdjustExperience = null;
				}
				if(tick != null) {
					ATFPAdjustExperience = null;
				}
				break;
			case 12:
				ATFSDieEffect = tick;
				if(tick != null) {
					ATFDieEffect = null;
				}
				if(tick != null) {
					ATFPDieEffect = null;
				}
				break;
			default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Short-signature reset forward, which receives only the sender. A non-null value clears the
	/// full and property reset forwards for the ID.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset) {
		switch(id) {
			case 1:
				ARFSStartAnimation = reset;
				if(reset != null) {
					ARFStartAnimation = null;
				}
				if(reset != null) {
					ARFPStartAnimation = null;
				}
				break;
			case 3:
				ARFSWait = reset;
				if(reset != null) {
					ARFWait = null;
				}
				if(reset != null) {
					ARFPWait = null;
				}
				break;
			case 4:
				ARFSStop = reset;
				if(reset != null) {
					ARFStop = null;
				}
				if(reset != null) {
					ARFPStop = null;
				}
				break;
			case 9:
				ARFSDestroy = reset;
				if(reset != null) {
					ARFDestroy = null;
				}
				if(reset != null) {
					ARFPDestroy = null;
				}
				break;
			case 10:
				ARFSNotifyDeath = reset;
				if(reset != null) {
					ARFNotifyDeath = null;
				}
				if(reset != null) {
					ARFPNotifyDeath = null;
				}
				break;
			case 11:
				ARFSAdjustExperience = reset;
				if(reset != null) {
					ARFAdjustExperience = null;
				}
				if(reset != null) {
					ARFPAdjustExperience = null;
				}
				break;
			case 12:
				ARFSDieEffect = reset;
				if(reset != null) {
					ARFDieEffect = null;
				}
				if(reset != null) {
					ARFPDieEffect = null;
				}
				break;
			default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Stores the property form, a parameterless getter returning BehaveResult. A non-null value
	/// clears the full and short tick forwards, which TickAgent would otherwise check first.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick) {
		switch(id) {
			case 1:
				ATFPStartAnimation = tick;
				if(tick != null) {
					ATFStartAnimation = null;
				}
				if(tick != null) {
					ATFSStartAnimation = null;
				}
				break;
			case 3:
				ATFPWait = tick;
				if(tick != null) {
					ATFWait = null;
				}
				if(tick != null) {
					ATFSWait = null;
				}
				break;
			case 4:
				ATFPStop = tick;
				if(tick != null) {
					ATFStop = null;
				}
				if(tick != null) {
					ATFSStop = null;
				}
				break;
			case 9:
				ATFPDestroy = tick;
				if(tick != null) {
					ATFDestroy = null;
				}
				if(tick != null) {
					ATFSDestroy = null;
				}
				break;
			case 10:
				ATFPNotifyDeath = tick;
				if(tick != null) {
					ATFNotifyDeath = null;
				}
				if(tick != null) {
					ATFSNotifyDeath = null;
				}
				break;
			case 11:
				ATFPAdjustExperience = tick;
				if(tick != null) {
					ATFAdjustExperience = null;
				}
				if(tick != null) {
					ATFSAdjustExperience = null;
				}
				break;
			case 12:
				ATFPDieEffect = tick;
				if(tick != null) {
					ATFDieEffect = null;
				}
				if(tick != null) {
					ATFSDieEffect = null;
				}
				break;
			default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Property-form reset forward, which takes a BehaveResult value from the setter of the
	/// reflected property. ResetAgent always passes Success to it. A non-null value clears the
	/// other two reset signatures.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset) {
		switch(id) {
			case 1:
				ARFPStartAnimation = reset;
				if(reset != null) {
					ARFStartAnimation = null;
				}
				if(reset != null) {
					ARFSStartAnimation = null;
				}
				break;
			case 3:
				ARFPWait = reset;
				if(reset != null) {
					ARFWait = null;
				}
				if(reset != null) {
					ARFSWait = null;
				}
				break;
			case 4:
				ARFPStop = reset;
				if(reset != null) {
					ARFStop = null;
				}
				if(reset != null) {
					ARFSStop = null;
				}
				break;
			case 9:
				ARFPDestroy = reset;
				if(reset != null) {
					ARFDestroy = null;
				}
				if(reset != null) {
					ARFSDestroy = null;
				}
				break;
			case 10:
				ARFPNotifyDeath = reset;
				if(reset != null) {
					ARFNotifyDeath = null;
				}
				if(reset != null) {
					ARFSNotifyDeath = null;
				}
				break;
			case 11:
				ARFPAdjustExperience = reset;
				if(reset != null) {
					ARFAdjustExperience = null;
				}
				if(reset != null) {
					ARFSAdjustExperience = null;
				}
				break;
			case 12:
				ARFPDieEffect = reset;
				if(reset != null) {
					ARFDieEffect = null;
				}
				if(reset != null) {
					ARFSDieEffect = null;
				}
				break;
			default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Binds forwards for the seven actions by looking up public instance members on the target's
	/// runtime type, one block per action in ID order 1, 3, 4, 9, 10, 11, 12. Each block tries the
	/// full signature (Tree, string, float, IAgent, object) first, then the one-parameter (Tree)
	/// overload. A BehaveResult property can then serve as the tick through its getter and as the
	/// reset through its setter. Members that are missing or have the wrong return type are
	/// skipped, and the forwards already registered for those slots stay unchanged.
	/// </summary>
	public override void ReflectForwards(object target) {
		// A null target leaves every registered forward unchanged.
		if(target == null) {
			return;
		}
		Type type = target.GetType();
		MethodInfo init, tick, reset;
		PropertyInfo prop;
		// These flags record which form each found member has, so the matching delegate type gets
		// created. They are cleared before each following action block.
		bool initShort = false, tickShort = false, resetShort = false, tickProperty = false, resetProperty = false;
		// GetMethod with an exact parameter type list matches only that overload. The return type
		// is checked separately because GetMethod does not filter on it.
		init = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(init != null && init.ReturnType != typeof(BehaveResult)) {
			init = null;
		}
		tick = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
			tick = null;
		}
		reset = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		// Reset handlers must return void to fit the reset delegate types, so a Reset method
		// returning anything else is ignored.
		if(reset != null && reset.ReturnType != typeof(void)) {
			reset = null;
		}
		// The one-parameter overload is tried only when no full-signature init exists, so if both
		// exist the full one wins.
		if(init == null) {
			init = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(init != null && init.ReturnType != typeof(BehaveResult)) {
				init = null;
			} else {
				// If no overload was found, initShort stays false and init stays null, so nothing
				// is registered for this slot.
				initShort = init != null;
			}
		}
		if(tick == null) {
			tick = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			} else {
				tickShort = tick != null;
			}
		}
		if(reset == null) {
			reset = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(reset != null && reset.ReturnType != typeof(void)) {
				reset = null;
			} else {
				resetShort = reset != null;
			}
		}
		// The property must be public, of type BehaveResult and take no index parameters. It fills
		// only a tick or reset slot still empty after the method lookups, so a tick method of
		// either signature takes priority over the getter.
		prop = type.GetProperty("StartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, null);
		if(prop != null) {
			if(tick == null) {
				tick = prop.GetGetMethod();
				tickProperty = true;
			}
			if(reset == null) {
				// GetSetMethod returns null for a property without a public setter. reset then
				// stays null and no reset forward is registered, even though resetProperty is set.
				reset = prop.GetSetMethod();
				resetProperty = true;
			}
		}
		// Delegate.CreateDelegate binds each found method to the target as an instance delegate.
		// It throws if the method cannot be bound to the chosen delegate type.
		if(init != null) {
			if(initShort) {
				// Registering through SetInitForward also clears the other init signature for ID
				// 1, so a reflected handler replaces one set earlier in the other form.
				SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
			} else {
				SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
			}
		}
		if(tick != null) {
			// The property case is checked before the short one: tickProperty is only true when no
			// tick method of either signature existed.
			if(tickProperty) {
				SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
			} else if(tickShort) {
				SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
			} else {
				SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
			}
		}
		if(reset != null) {
			if(resetProperty) {
				SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
			} else if(resetShort) {
				SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
			} else {
				SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
			}
		}
		// The flags are cleared so the StartAnimation results do not carry over into the Wait
		// block.
		initShort = tickShort = resetShort = tickProperty = resetProperty = false;
		// Wait members are registered under ID 3, using the same lookup order as the block above.
		init = type.GetMethod("InitWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(init != null && init.ReturnType != typeof(BehaveResult)) {
			init = null;
		}
		tick = type.GetMethod("TickWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
			tick = null;
		}
		reset = type.GetMethod("ResetWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(reset != null && reset.ReturnType != typeof(void)) {
			reset = null;
		}
		if(init == null) {
			init = type.GetMethod("InitWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(init != null && init.ReturnType != typeof(BehaveResult)) {
				init = null;
			} else {
				initShort = init != null;
			}
		}
		if(tick == null) {
			tick = type.GetMethod("TickWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			} else {
				tickShort = tick != null;
			}
		}
		if(reset == null) {
			reset = type.GetMethod("ResetWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(reset != null && reset.ReturnType != typeof(void)) {
				reset = null;
			} else {
				resetShort = reset != null;
			}
		}
		// The WaitAction property is only consulted for whichever of the tick and reset slots the
		// Wait methods left empty.
		prop = type.GetProperty("WaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, null);
		if(prop != null) {
			if(tick == null) {
				tick = prop.GetGetMethod();
				tickProperty = true;
			}
			if(reset == null) {
				reset = prop.GetSetMethod();
				resetProperty = true;
			}
		}
		if(init != null) {
			if(initShort) {
				SetInitForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
			} else {
				SetInitForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
			}
		}
		if(tick != null) {
			if(tickProperty) {
				SetTickForward(3, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
			} else if(tickShort) {
				SetTickForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
			} else {
				SetTickForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
			}
		}
		if(reset != null) {
			if(resetProperty) {
				SetResetForward(3, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
			} else if(resetShort) {
				SetResetForward(3, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
			} else {
				SetResetForward(3, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
			}
		}
		initShort = tickShort = resetShort = tickProperty = resetProperty = false;
		// Stop members are registered under ID 4, the first step the sequencer runs.
		init = type.GetMethod("InitStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(init != null && init.ReturnType != typeof(BehaveResult)) {
			init = null;
		}
		tick = type.GetMethod("TickStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
			tick = null;
		}
		reset = type.GetMethod("ResetStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(reset != null && reset.ReturnType != typeof(void)) {
			reset = null;
		}
		if(init == null) {
			init = type.GetMethod("InitStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(init != null && init.ReturnType != typeof(BehaveResult)) {
				init = null;
			} else {
				initShort = init != null;
			}
		}
		if(tick == null) {
			tick = type.GetMethod("TickStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			} else {
				tickShort = tick != null;
			}
		}
		if(reset == null) {
			reset = type.GetMethod("ResetStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(reset != null && reset.ReturnType != typeof(void)) {
				reset = null;
			} else {
				resetShort = reset != null;
			}
		}
		prop = type.GetProperty("StopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, null);
		if(prop != null) {
			if(tick == null) {
				tick = prop.GetGetMethod();
				tickProperty = true;
			}
			if(reset == null) {
				reset = prop.GetSetMethod();
				resetProperty = true;
			}
		}
		if(init != null) {
			if(initShort) {
				SetInitForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
			} else {
				SetInitForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
			}
		}
		if(tick != null) {
			if(tickProperty) {
				SetTickForward(4, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
			} else if(tickShort) {
				SetTickForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
			} else {
				SetTickForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
			}
		}
		if(reset != null) {
			if(resetProperty) {
				SetResetForward(4, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
			} else if(resetShort) {
				SetResetForward(4, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
			} else {
				SetResetForward(4, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
			}
		}
		initShort = tickShort = resetShort = tickProperty = resetProperty = false;
		// Destroy members are registered under ID 9, the last step of the sequence.
		init = type.GetMethod("InitDestroyAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(init != null && init.ReturnType != typeof(BehaveResult)) {
			init = null;
		}
		tick = type.GetMethod("TickDestroyAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
			tick = null;
		}
		reset = type.GetMethod("ResetDestroyAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(reset != null && reset.ReturnType != typeof(void)) {
			reset = null;
		}
		if(init == null) {
			init = type.GetMethod("InitDestroyAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(init != null && init.ReturnType != typeof(BehaveResult)) {
				init = null;
			} else {
				initShort = init != null;
			}
		}
		if(tick == null) {
			tick = type.GetMethod("TickDestroyAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			} else {
				tickShort = tick != null;
			}
		}
		if(reset == null) {
			reset = type.GetMethod("ResetDestroyAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(reset != null && reset.ReturnType != typeof(void)) {
				reset = null;
			} else {
				resetShort = reset != null;
			}
		}
		prop = type.GetProperty("DestroyAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, null);
		if(prop != null) {
			if(tick == null) {
				tick = prop.GetGetMethod();
				tickProperty = true;
			}
			if(reset == null) {
				reset = prop.GetSetMethod();
				resetProperty = true;
			}
		}
		if(init != null) {
			if(initShort) {
				SetInitForward(9, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
			} else {
				SetInitForward(9, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
			}
		}
		if(tick != null) {
			if(tickProperty) {
				SetTickForward(9, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
			} else if(tickShort) {
				SetTickForward(9, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
			} else {
				SetTickForward(9, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
			}
		}
		if(reset != null) {
			if(resetProperty) {
				SetResetForward(9, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
			} else if(resetShort) {
				SetResetForward(9, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
			} else {
				SetResetForward(9, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
			}
		}
		initShort = tickShort = resetShort = tickProperty = resetProperty = false;
		// NotifyDeath members are registered under ID 10.
		init = type.GetMethod("InitNotifyDeathAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(init != null && init.ReturnType != typeof(BehaveResult)) {
			init = null;
		}
		tick = type.GetMethod("TickNotifyDeathAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
			tick = null;
		}
		reset = type.GetMethod("ResetNotifyDeathAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(reset != null && reset.ReturnType != typeof(void)) {
			reset = null;
		}
		if(init == null) {
			init = type.GetMethod("InitNotifyDeathAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(init != null && init.ReturnType != typeof(BehaveResult)) {
				init = null;
			} else {
				initShort = init != null;
			}
		}
		if(tick == null) {
			tick = type.GetMethod("TickNotifyDeathAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			} else {
				tickShort = tick != null;
			}
		}
		if(reset == null) {
			reset = type.GetMethod("ResetNotifyDeathAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(reset != null && reset.ReturnType != typeof(void)) {
				reset = null;
			} else {
				resetShort = reset != null;
			}
		}
		prop = type.GetProperty("NotifyDeathAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, null);
		if(prop != null) {
			if(tick == null) {
				tick = prop.GetGetMethod();
				tickProperty = true;
			}
			if(reset == null) {
				reset = prop.GetSetMethod();
				resetProperty = true;
			}
		}
		if(init != null) {
			if(initShort) {
				SetInitForward(10, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
			} else {
				SetInitForward(10, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
			}
		}
		if(tick != null) {
			if(tickProperty) {
				SetTickForward(10, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
			} else if(tickShort) {
				SetTickForward(10, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
			} else {
				SetTickForward(10, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
			}
		}
		if(reset != null) {
			if(resetProperty) {
				SetResetForward(10, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
			} else if(resetShort) {
				SetResetForward(10, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
			} else {
				SetResetForward(10, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
			}
		}
		initShort = tickShort = resetShort = tickProperty = resetProperty = false;
		// AdjustExperience members are registered under ID 11.
		init = type.GetMethod("InitAdjustExperienceAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(init != null && init.ReturnType != typeof(BehaveResult)) {
			init = null;
		}
		tick = type.GetMethod("TickAdjustExperienceAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
			tick = null;
		}
		reset = type.GetMethod("ResetAdjustExperienceAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(reset != null && reset.ReturnType != typeof(void)) {
			reset = null;
		}
		if(init == null) {
			init = type.GetMethod("InitAdjustExperienceAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(init != null && init.ReturnType != typeof(BehaveResult)) {
				init = null;
			} else {
				initShort = init != null;
			}
		}
		if(tick == null) {
			tick = type.GetMethod("TickAdjustExperienceAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			} else {
				tickShort = tick != null;
			}
		}
		if(reset == null) {
			reset = type.GetMethod("ResetAdjustExperienceAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(reset != null && reset.ReturnType != typeof(void)) {
				reset = null;
			} else {
				resetShort = reset != null;
			}
		}
		prop = type.GetProperty("AdjustExperienceAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, null);
		if(prop != null) {
			if(tick == null) {
				tick = prop.GetGetMethod();
				tickProperty = true;
			}
			if(reset == null) {
				reset = prop.GetSetMethod();
				resetProperty = true;
			}
		}
		if(init != null) {
			if(initShort) {
				SetInitForward(11, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
			} else {
				SetInitForward(11, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
			}
		}
		if(tick != null) {
			if(tickProperty) {
				SetTickForward(11, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
			} else if(tickShort) {
				SetTickForward(11, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
			} else {
				SetTickForward(11, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
			}
		}
		if(reset != null) {
			if(resetProperty) {
				SetResetForward(11, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
			} else if(resetShort) {
				SetResetForward(11, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
			} else {
				SetResetForward(11, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
			}
		}
		initShort = tickShort = resetShort = tickProperty = resetProperty = false;
		// DieEffect members are registered under ID 12, the third step of the sequence.
		init = type.GetMethod("InitDieEffectAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(init != null && init.ReturnType != typeof(BehaveResult)) {
			init = null;
		}
		tick = type.GetMethod("TickDieEffectAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
			tick = null;
		}
		reset = type.GetMethod("ResetDieEffectAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
		if(reset != null && reset.ReturnType != typeof(void)) {
			reset = null;
		}
		if(init == null) {
			init = type.GetMethod("InitDieEffectAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(init != null && init.ReturnType != typeof(BehaveResult)) {
				init = null;
			} else {
				initShort = init != null;
			}
		}
		if(tick == null) {
			tick = type.GetMethod("TickDieEffectAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(tick != null && tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			} else {
				tickShort = tick != null;
			}
		}
		if(reset == null) {
			reset = type.GetMethod("ResetDieEffectAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
			if(reset != null && reset.ReturnType != typeof(void)) {
				reset = null;
			} else {
				resetShort = reset != null;
			}
		}
		prop = type.GetProperty("DieEffectAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, null);
		if(prop != null) {
			if(tick == null) {
				tick = prop.GetGetMethod();
				tickProperty = true;
			}
			if(reset == null) {
				reset = prop.GetSetMethod();
				resetProperty = true;
			}
		}
		if(init != null) {
			if(initShort) {
				SetInitForward(12, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
			} else {
				SetInitForward(12, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
			}
		}
		if(tick != null) {
			if(tickProperty) {
				SetTickForward(12, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
			} else if(tickShort) {
				SetTickForward(12, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
			} else {
				SetTickForward(12, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
			}
		}
		if(reset != null) {
			if(resetProperty) {
				SetResetForward(12, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
			} else if(resetShort) {
				SetResetForward(12, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
			} else {
				SetResetForward(12, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
			}
		}
	}
	
	/// <summary>
	/// Clears every init, tick and reset forward for all seven actions. After this, TickAgent and
	/// ResetAgent fall back to the agent's own Tick and Reset for every ID until forwards are
	/// registered again.
	/// </summary>
	public override void ResetForwards() {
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

	// Sequencer start:

	private int idx0;
	/// <summary>
	/// One init flag per step, true when that step's next TickAgent call should run its init
	/// forward. Each flag turns false while its step returns Running and back to true when the step
	/// finishes or is reset.
	/// </summary>
	private bool init1 = true, init2 = true, init3 = true, init4 = true, init5 = true, init6 = true, init7 = true;
	/// <summary>
	/// Each rst flag is set when its step method ticks and cleared by its reset method, so a reset
	/// only reaches steps ticked since the last reset. rst0 guards the whole sequencer.
	/// </summary>
	private bool rst0, rst1, rst2, rst3, rst4, rst5, rst6, rst7;
	/// <summary>
	/// Sequencer over seven steps, with idx0 as the position. Steps run in this order of action
	/// IDs: 4, 1, 12, 10, 11, 3, 9. A Success moves idx0 on by one but still returns Running, so at
	/// most one step finishes per Tick and only the seventh Success returns Success. Any Failure
	/// resets the whole sequence and fails it.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data) {
		rst0 = true;
		BehaveResult result;
		switch(idx0) {
			case 0:
				result = Tick4(agent, sender, data);
				break;
			case 1:
				result = Tick1(agent, sender, data);
				break;
			case 2:
				result = Tick7(agent, sender, data);
				break;
			case 3:
				result = Tick5(agent, sender, data);
				break;
			case 4:
				result = Tick6(agent, sender, data);
				break;
			case 5:
				result = Tick2(agent, sender, data);
				break;
			case 6:
				result = Tick3(agent, sender, data);
				break;
			// An idx0 outside 0 to 6 is treated as a finished sequence: the sequencer is reset,
			// which puts idx0 back to 0, and Success is returned without ticking a step.
			default:
				Reset0(agent, sender, data);
				return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success:
				// For example, with idx0 at 2 a Success from ID 12 moves idx0 to 3 and returns
				// Running. With idx0 at 6 a Success from ID 9 makes it 7, which resets the
				// sequencer and returns Success.
				++idx0;
				if(idx0 >= 7) {
				Reset0(agent, sender, data);
				return BehaveResult.Success;
				}
				return BehaveResult.Running;
			case BehaveResult.Failure:
				// The failed step has already reset itself. This also resets the steps that
				// succeeded earlier in the run, because their rst flags are cleared only by their
				// own reset methods.
				Reset0(agent, sender, data);
				return BehaveResult.Failure;
		}
		// Running from the step leaves idx0 unchanged, so the same step is ticked again next time
		// with init false.
		return BehaveResult.Running;
	}
	/// <summary>
	/// Does nothing if the sequencer has not ticked since its last reset. Otherwise it puts idx0
	/// back to the first step and resets the steps in sequence order; each step's own rst guard
	/// skips steps that never ran.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data) {
		if(!rst0) return;
		idx0 = 0;
	Reset4(agent, sender, data);
	Reset1(agent, sender, data);
	Reset7(agent, sender, data);
	Reset5(agent, sender, data);
	Reset6(agent, sender, data);
	Reset2(agent, sender, data);
	Reset3(agent, sender, data);
			rst0 = false;
	}
	/// <summary>
	/// Second step: ticks action ID 1 through the sender tree with the string "Death" and 0. The
	/// call goes to sender.TickAgent, so the forwards used are the sender's; when this tree ticks
	/// itself, those are its own.
	/// </summary>
	private BehaveResult Tick1(IAgent agent, Tree sender, object data) {
		rst1 = true;
		BehaveResult result = sender.TickAgent(agent, 1, init1, 
			sender, "Death", 0f, data
		);
		// Set after the call, so LastTickedAction names the step that just ran, including while it
		// is still Running.
		sender.LastTickedAction = 1;
		// The next tick passes init as false only if this one returned Running. For example,
		// Running now means the following TickAgent call skips the init forward.
		init1 = result != BehaveResult.Running;
		switch(result) {
			case BehaveResult.Success:
				// Resetting on both outcomes sets init1 back to true and calls ResetAgent, so the
				// step's reset forward runs whether it succeeded or failed.
				Reset1(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset1(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Skips if step 1 has not ticked since its last reset, so ResetAgent is never called for a
	/// step that did not run. The string and float match the ones used to tick it.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data) {
		if(!rst1) return;
		init1 = true;
		sender.ResetAgent(agent, 1, sender, "Death", 0f, data);
		rst1 = false;
	}
	/// <summary>
	/// Sixth step: ticks ID 3 with an empty string and 4 as the float. The same 4 is passed again
	/// when the step is reset.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data) {
		rst2 = true;
		BehaveResult result = sender.TickAgent(agent, 3, init2, 
			sender, String.Empty, 4f, data
		);
		sender.LastTickedAction = 3;
		init2 = result != BehaveResult.Running;
		switch(result) {
			case BehaveResult.Success:
				Reset2(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset2(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Passes the same 4 used for ticking, so a full-signature reset forward sees matching
	/// parameters.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data) {
		if(!rst2) return;
		init2 = true;
		sender.ResetAgent(agent, 3, sender, String.Empty, 4f, data);
		rst2 = false;
	}
	/// <summary>
	/// Last step: ticks ID 9. Its Success is what lets Tick0 return Success for the whole sequence.
	/// </summary>
	private BehaveResult Tick3(IAgent agent, Tree sender, object data) {
		rst3 = true;
		BehaveResult result = sender.TickAgent(agent, 9, init3, 
			sender, String.Empty, 0f, data
		);
		sender.LastTickedAction = 9;
		init3 = result != BehaveResult.Running;
		switch(result) {
			case BehaveResult.Success:
				Reset3(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset3(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset3(IAgent agent, Tree sender, object data) {
		if(!rst3) return;
		init3 = true;
		sender.ResetAgent(agent, 9, sender, String.Empty, 0f, data);
		rst3 = false;
	}
	/// <summary>
	/// First step of the sequence, ID 4. A Failure here fails the sequence before any other step
	/// runs.
	/// </summary>
	private BehaveResult Tick4(IAgent agent, Tree sender, object data) {
		rst4 = true;
		BehaveResult result = sender.TickAgent(agent, 4, init4, 
			sender, String.Empty, 0f, data
		);
		sender.LastTickedAction = 4;
		init4 = result != BehaveResult.Running;
		switch(result) {
			case BehaveResult.Success:
				Reset4(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset4(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset4(IAgent agent, Tree sender, object data) {
		if(!rst4) return;
		init4 = true;
		sender.ResetAgent(agent, 4, sender, String.Empty, 0f, data);
		rst4 = false;
	}
	/// <summary>
	/// Fourth step, ID 10, reached only after IDs 4, 1 and 12 have each succeeded.
	/// </summary>
	private BehaveResult Tick5(IAgent agent, Tree sender, object data) {
		rst5 = true;
		BehaveResult result = sender.TickAgent(agent, 10, init5, 
			sender, String.Empty, 0f, data
		);
		sender.LastTickedAction = 10;
		init5 = result != BehaveResult.Running;
		switch(result) {
			case BehaveResult.Success:
				Reset5(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset5(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset5(IAgent agent, Tree sender, object data) {
		if(!rst5) return;
		init5 = true;
		sender.ResetAgent(agent, 10, sender, String.Empty, 0f, data);
		rst5 = false;
	}
	/// <summary>
	/// Fifth step, ID 11, ticked with an empty string and 0.
	/// </summary>
	private BehaveResult Tick6(IAgent agent, Tree sender, object data) {
		rst6 = true;
		BehaveResult result = sender.TickAgent(agent, 11, init6, 
			sender, String.Empty, 0f, data
		);
		sender.LastTickedAction = 11;
		init6 = result != BehaveResult.Running;
		switch(result) {
			case BehaveResult.Success:
				Reset6(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset6(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset6(IAgent agent, Tree sender, object data) {
		if(!rst6) return;
		init6 = true;
		sender.ResetAgent(agent, 11, sender, String.Empty, 0f, data);
		rst6 = false;
	}
	/// <summary>
	/// Third step, ID 12. It starts on the Tick after step ID 1 succeeds, because a Success in
	/// Tick0 returns Running before the next step runs.
	/// </summary>
	private BehaveResult Tick7(IAgent agent, Tree sender, object data) {
		rst7 = true;
		BehaveResult result = sender.TickAgent(agent, 12, init7, 
			sender, String.Empty, 0f, data
		);
		sender.LastTickedAction = 12;
		init7 = result != BehaveResult.Running;
		switch(result) {
			case BehaveResult.Success:
				Reset7(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset7(agent, sender, data);
				return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Called on this step's own Success or Failure and by Reset0. The rst7 guard makes a second
	/// call in the same reset pass a no-op.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data) {
		if(!rst7) return;
		init7 = true;
		sender.ResetAgent(agent, 12, sender, String.Empty, 0f, data);
		rst7 = false;
	}
}
