/*
 * Runs a two-step sequence of agent actions: first action ID 1 with string parameter "B_Run", then
 * action ID 8. The sequence returns Success only when both steps succeed, and Failure as soon as
 * either fails. Tick drives Tick0, which calls Tick1 or Tick2 according to idx0. Those call back
 * through the sender tree's TickAgent and ResetAgent, which route each ID to registered init, tick
 * and reset delegates, or fall back to the agent's own Tick and Reset. The Set*Forward methods
 * fill those delegate slots, keeping at most one signature form per slot, and ReflectForwards
 * fills them by looking up methods and properties on a target object by name. The idx, init and
 * rst fields carry progress between ticks, so a Running result resumes the same step on the next
 * call.
 */
#pragma warning disable 109
#pragma warning disable 162
#pragma warning disable 168
// Generated C# behavior tree, do not modify.
public class BTBehaviourLibraryWildAngryC0T22 : Behave.Runtime.Tree {
    /// <summary>
    /// Time read from Behave.Runtime.Resources.Time at the start of every Tick, exposed as
    /// LastTickTime.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Holds the last value written through either the LastTickedAction or the LastTickedDecorator
    /// setter, so it reflects whichever of the two was set most recently.
    /// </summary>
    private int lastTicked;
    
    /// <summary>
    /// Init flag passed to the most recent TickAgent call, exposed through TickInit.
    /// </summary>
    private bool m_Init;
    
    /// <summary>
    /// Init forwards for action ID 1. The full form receives sender, string and float parameters,
    /// agent and data, while the short form receives only the sender. At most one of the pair is
    /// non-null, because registering one clears the other.
    /// </summary>
    private Behave.Runtime.TickForward AIFStartAnimation;
    private Behave.Runtime.TickForwardShort AIFSStartAnimation;
    
    /// <summary>
    /// Tick forwards for action ID 1 in three forms: full, short, and property, the last taking no
    /// arguments. TickAgent tries them in that order, and the setters keep at most one of them
    /// non-null.
    /// </summary>
    private Behave.Runtime.TickForward ATFStartAnimation;
    private Behave.Runtime.TickForwardShort ATFSStartAnimation;
    private Behave.Runtime.TickForwardProperty ATFPStartAnimation;
    
    /// <summary>
    /// Reset forwards for action ID 1 in the same three forms. ResetAgent calls the property form
    /// with BehaveResult.Success.
    /// </summary>
    private Behave.Runtime.ResetForward ARFStartAnimation;
    private Behave.Runtime.ResetForwardShort ARFSStartAnimation;
    private Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
    
    /// <summary>
    /// Same init, tick and reset slots as above, for action ID 8.
    /// </summary>
    private Behave.Runtime.TickForward AIFEvadePlayer;
    private Behave.Runtime.TickForwardShort AIFSEvadePlayer;
    
    private Behave.Runtime.TickForward ATFEvadePlayer;
    private Behave.Runtime.TickForwardShort ATFSEvadePlayer;
    private Behave.Runtime.TickForwardProperty ATFPEvadePlayer;
    
    private Behave.Runtime.ResetForward ARFEvadePlayer;
    private Behave.Runtime.ResetForwardShort ARFSEvadePlayer;
    private Behave.Runtime.ResetForwardProperty ARFPEvadePlayer;
    
    #region Variables
    private int activeComponent = -1;
    /// <summary>
    /// Holds the ID being dispatched by TickAgent or ResetAgent and is set back to -1 when that
    /// call returns, so -1 means no action is being dispatched.
    /// </summary>
    private int activeID = -1;
    /// <summary>
    /// Copied from the sender's ActiveContext at each Tick and cleared to Unknown by Reset.
    /// </summary>
    private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
    
    private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	#endregion
	
	/// <summary>
	/// Index of the sequence step Tick0 resumes at: 0 for action 1, 1 for action 8. Reset0 returns
	/// it to 0.
	/// </summary>
	private int idx0;
	
	/// <summary>
	/// Init flag passed to TickAgent for each step. It is true for the first tick of a step and
	/// again after the step finishes or is reset, and false while the step reports Running.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;
	
	/// <summary>
	/// Each flag is set when the matching Tick method runs and cleared by the matching Reset
	/// method. As a result, each Reset does its work at most once per activation and skips the
	/// ResetAgent call for a step that never ran.
	/// </summary>
	private bool rst0;
	private bool rst1;
	private bool rst2;
	
    /// <summary>
    /// Builds the tree for an agent. When reflectAgent is true, ReflectForwards searches the agent
    /// object itself for handler methods and properties.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T22(Behave.Runtime.IAgent agent, bool reflectAgent) {
		activeComponent = -1;
		activeID = -1;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		init1 = true;
		init2 = true;
		
		Behave.Runtime.Core.Init();
        Init(agent);
        if (reflectAgent) {
            this.ReflectForwards(agent);
        }
    }
    
    /// <summary>
    /// Same as the main constructor, with reflection of the agent turned on.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T22(Behave.Runtime.IAgent agent) : this(agent, true) {
    }
    
    /// <summary>
    /// Creates the tree without an agent. It neither calls Init nor registers any forwards, so
    /// every action falls back to agent.Tick and agent.Reset until forwards are set.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T22() {
        Behave.Runtime.Core.Init();
	}
    
    #region Properties
	public override int ActiveContext { get { return (int)activeContext; } }
	
    public override float Frequency { get { return 0.0f; } }

    public override int ActiveID { get { return activeID; } }

	public override int LastTicked { get { return lastTicked; } }

	/// <summary>
	/// Setting either property stores the enum value and also records it in lastTicked. Tick1 and
	/// Tick2 set LastTickedAction on the sender after each action tick.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; } }
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	
	public override float LastTickTime { get { return lastTickTime; } }

    public override string Name { get { return "WILD.BearEvade"; } }
    /// <summary>
    /// Returns Name, so the tree prints as WILD.BearEvade.
    /// </summary>
    public override string ToString () {
	    return Name;
	}
	#endregion

	#region Accessors
	public override int ActiveComponent { get { return activeComponent; } }

	public override bool TickInit { get { return m_Init; } }

    public override int DataSize { get { return 54; } }

	/// <summary>
	/// No debug or asset data is available for this tree, so these accessors return false and null.
	/// </summary>
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null; } }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null; } }
	#endregion

	#region Ticking
	/// <summary>
	/// Entry point for each update. It records the sender's context and the current time, then
	/// advances the sequence by one step via Tick0. A finished result triggers Reset only when the
	/// tree ticks on its own behalf; when another tree is the sender, nothing is reset here.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
        lastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult tickResult = Tick0(agent, sender, data);
		// The casts to object force a reference comparison, so this check stays an identity test
		// even if Tree defines its own equality operator.
		if (tickResult != Behave.Runtime.BehaveResult.Running && (object)sender == (object)this) {
			Reset(agent, sender, data);
		}
		return tickResult;
    }
    
	/// <summary>
	/// Clears the last-ticked action, decorator and context to Unknown, then resets the sequence.
	/// Reset0 only does work if Tick0 has run since the last reset.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        Reset0(agent, sender, data);
    }
	#endregion
	
	#region Core
    /// <summary>
    /// Dispatches one action tick by ID. For IDs 1 and 8 it first runs the init forward when init
    /// is true, then calls the first non-null tick forward in full, short, property order and
    /// returns that result. For an unknown ID, or when no tick forward is set, it falls back to
    /// agent.Tick. activeID holds the ID during the call and is reset to -1 on every return path.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
        activeID = id;
        m_Init = init;
        switch (id) {
			case 1: {
                if (init) {
                    if (AIFStartAnimation != null) {
                        // A Failure from the init forward stops the action before its tick forward
                        // runs. Any other init result lets the tick go ahead in the same call.
                        if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure) {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Failure;
                        }
                    } else if (AIFSStartAnimation != null) {
                        // The short init forward gets only the sender; the string, float, agent
                        // and data arguments are not passed on.
                        if (AIFSStartAnimation(sender) == Behave.Runtime.BehaveResult.Failure) {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Failure;
                        }
					}
				}
                Behave.Runtime.BehaveResult tickResult;
                if (ATFStartAnimation != null) {
                    tickResult = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return tickResult;
                } else if (ATFSStartAnimation != null) {
					tickResult = ATFSStartAnimation(sender);
					activeID = -1;
					return tickResult;
				} else if (ATFPStartAnimation != null) {
					// The property tick forward is called with no arguments at all.
					tickResult = ATFPStartAnimation();
					activeID = -1;
					return tickResult;
				}
                // Reached only when no tick forward is registered for ID 1, even if an init
                // forward ran. Control then falls through to agent.Tick below.
                break;
			}
			// Same init-then-tick flow as ID 1, using the EvadePlayer forwards.
			case 8: {
                if (init) {
                    if (AIFEvadePlayer != null) {
                        if (AIFEvadePlayer(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure) {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Failure;
                        }
                    } else if (AIFSEvadePlayer != null) {
                        if (AIFSEvadePlayer(sender) == Behave.Runtime.BehaveResult.Failure) {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Failure;
                        }
					}
				}
                Behave.Runtime.BehaveResult tickResult;
                if (ATFEvadePlayer != null) {
                    tickResult = ATFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return tickResult;
                } else if (ATFSEvadePlayer != null) {
					tickResult = ATFSEvadePlayer(sender);
					activeID = -1;
					return tickResult;
				} else if (ATFPEvadePlayer != null) {
					tickResult = ATFPEvadePlayer();
					activeID = -1;
					return tickResult;
				}
                break;
			}
		}
		// Default handling for IDs without a registered tick forward. The agent receives only the
		// sender and the init flag, not the string, float or data parameters.
		Behave.Runtime.BehaveResult clientTick = agent.Tick(sender, init);
		activeID = -1;
		return clientTick;
    }

    /// <summary>
    /// Reset counterpart of TickAgent. It calls the first non-null reset forward for the ID in
    /// full, short, property order, and otherwise calls agent.Reset. The property form is invoked
    /// with BehaveResult.Success.
    /// </summary>
    public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
        activeID = id;
        switch (id) {
			case 1: {
				if (ARFStartAnimation != null) {
                    ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if (ARFSStartAnimation != null) {
					ARFSStartAnimation(sender);
					activeID = -1;
					return;
				} else if (ARFPStartAnimation != null) {
					ARFPStartAnimation(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
                break;
			}
			case 8: {
				if (ARFEvadePlayer != null) {
                    ARFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                } else if (ARFSEvadePlayer != null) {
					ARFSEvadePlayer(sender);
					activeID = -1;
					return;
				} else if (ARFPEvadePlayer != null) {
					ARFPEvadePlayer(Behave.Runtime.BehaveResult.Success);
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
    /// Registers or clears the full-form init forward for ID 1 or 8. A non-null value clears the
    /// short form, so only one is ever called. Null clears just this slot and leaves the short form
    /// in place. Any other ID is logged as an error and nothing is stored.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForward init) {
        switch (id) {
			case 1: {
                AIFStartAnimation = init;
                if (init != null) {
                    AIFSStartAnimation = null;
				}
                break;
			}
			case 8: {
                AIFEvadePlayer = init;
                if (init != null) {
                    AIFSEvadePlayer = null;
				}
                break;
			}
            default: {
                // The message reports whether BLBehaviourLibraryWildAngry classifies the unknown
                // ID as an action or as a decorator.
                Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
            }
		}
    }

	/// <summary>
	/// Registers the full-form tick forward. A non-null value clears both the short and property
	/// forms for the same ID, so TickAgent's precedence order cannot pick a stale handler. For
	/// example, setting a property tick for ID 8 and later a full one leaves only ATFEvadePlayer
	/// non-null.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForward tick) {
        switch (id) {
			case 1: {
                ATFStartAnimation = tick;
                if (tick != null) {
                    ATFSStartAnimation = null;
				}
                if (tick != null) {
                    ATFPStartAnimation = null;
				}
                break;
			}
			case 8: {
                ATFEvadePlayer = tick;
                if (tick != null) {
                    ATFSEvadePlayer = null;
				}
                if (tick != null) {
                    ATFPEvadePlayer = null;
				}
                break;
			}
            default: {
                Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
            }
		}
	}

	/// <summary>
	/// Same rule as SetTickForward, applied to the three reset forms: a non-null registration
	/// empties the other two slots for that ID.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForward reset) {
        switch (id) {
			case 1: {
                ARFStartAnimation = reset;
                if (reset != null) {
                    ARFSStartAnimation = null;
				}
                if (reset != null) {
                    ARFPStartAnimation = null;
				}
                break;
			}
			case 8: {
                ARFEvadePlayer = reset;
                if (reset != null) {
                    ARFSEvadePlayer = null;
				}
                if (reset != null) {
                    ARFPEvadePlayer = null;
				}
                break;
			}
            default: {
                Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
            }
		}
	}

	/// <summary>
	/// Short-form counterpart of the init registration: a non-null short forward replaces the full
	/// one.
	/// </summary>
	public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init) {
        switch (id) {
			case 1: {
                AIFSStartAnimation = init;
                if (init != null) {
                    AIFStartAnimation = null;
				}
                break;
			}
			case 8: {
                AIFSEvadePlayer = init;
                if (init != null) {
                    AIFEvadePlayer = null;
				}
                break;
			}
            default: {
                Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
            }
		}
    }

	/// <summary>
	/// Short-form tick registration, which clears the full and property forms when non-null.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick) {
        switch (id) {
			case 1: {
                ATFSStartAnimation = tick;
                if (tick != null) {
                    ATFStartAnimation = null;
				}
                if (tick != null) {
                    ATFPStartAnimation = null;
				}
                break;
			}
			case 8: {
                ATFSEvadePlayer = tick;
                if (tick != null) {
                    ATFEvadePlayer = null;
				}
                if (tick != null) {
                    ATFPEvadePlayer = null;
				}
                break;
			}
            default: {
                Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
            }
		}
	}

	/// <summary>
	/// Short-form reset registration, following the same clearing rule.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset) {
        switch (id) {
			case 1: {
                ARFSStartAnimation = reset;
                if (reset != null) {
                    ARFStartAnimation = null;
				}
                if (reset != null) {
                    ARFPStartAnimation = null;
				}
                break;
			}
			case 8: {
                ARFSEvadePlayer = reset;
                if (reset != null) {
                    ARFEvadePlayer = null;
				}
                if (reset != null) {
                    ARFPEvadePlayer = null;
				}
                break;
			}
            default: {
                Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
            }
		}
	}

	/// <summary>
	/// Property-form tick registration. The delegate takes no arguments, so the action's string and
	/// float parameters never reach it.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick) {
        switch (id) {
			case 1: {
                ATFPStartAnimation = tick;
                if (tick != null) {
                    ATFStartAnimation = null;
				}
                if (tick != null) {
                    ATFSStartAnimation = null;
				}
                break;
			}
			case 8: {
                ATFPEvadePlayer = tick;
                if (tick != null) {
                    ATFEvadePlayer = null;
				}
                if (tick != null) {
                    ATFSEvadePlayer = null;
				}
                break;
			}
            default: {
                Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
            }
		}
	}

	/// <summary>
	/// Property-form reset registration; ResetAgent calls this delegate with BehaveResult.Success.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset) {
        switch (id) {
			case 1: {
                ARFPStartAnimation = reset;
                if (reset != null) {
                    ARFStartAnimation = null;
				}
                if (reset != null) {
                    ARFSStartAnimation = null;
				}
                break;
			}
			case 8: {
                ARFPEvadePlayer = reset;
                if (reset != null) {
                    ARFEvadePlayer = null;
				}
                if (reset != null) {
                    ARFSEvadePlayer = null;
				}
                break;
			}
            default: {
                Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
                break;
            }
		}
	}

	/// <summary>
	/// Finds handlers on target by name and registers them as forwards for ID 1 (StartAnimation)
	/// and ID 8 (EvadePlayer). For each action it first looks for public instance Init, Tick and
	/// Reset methods with the full parameter list, then for overloads taking only a Tree. As a last
	/// resort it uses a public BehaveResult property named after the action, whose getter becomes
	/// the tick forward and whose setter becomes the reset forward. A null target does nothing.
	/// </summary>
	public override void ReflectForwards(object target) {
		if (target != null) {
			System.Type type = target.GetType();
			
			System.Reflection.MethodInfo methodInfo;
			System.Reflection.MethodInfo methodInfoSetter;
			System.Reflection.MethodInfo methodInfoGetter;
			System.Reflection.PropertyInfo propertyInfo;
			
			bool isShortMethod = false;
			bool isShortMethodSetter = false;
			bool isShortMethodGetter = false;
			bool isPropertySetter = false;
			bool isPropertyGetter = false;
			
			// methodInfo holds the init method, methodInfoSetter the tick method, and
			// methodInfoGetter the reset method.
			methodInfo = type.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree),  typeof(string),  typeof(float),  typeof(Behave.Runtime.IAgent),  typeof(object)  }, null);
			// Init and tick methods must return BehaveResult, and reset methods must return void.
			// A method that matches by name and parameters but has another return type is treated
			// as not found.
			if (methodInfo == null || methodInfo.ReturnType != typeof(Behave.Runtime.BehaveResult)) {
				methodInfo = null;
			}
			methodInfoSetter = type.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree),  typeof(string),  typeof(float),  typeof(Behave.Runtime.IAgent),  typeof(object)  }, null);
			if (methodInfoSetter == null || methodInfoSetter.ReturnType != typeof(Behave.Runtime.BehaveResult)) {
				methodInfoSetter = null;
			}
			methodInfoGetter = type.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree),  typeof(string),  typeof(float),  typeof(Behave.Runtime.IAgent),  typeof(object)  }, null);
			if (methodInfoGetter == null || methodInfoGetter.ReturnType != typeof(void)) {
				methodInfoGetter = null;
			}
		    // Short overloads are tried only when the full form was not found. The isShort flags
		    // record which form was chosen, so the matching delegate type is created below.
		    if (methodInfo == null) {
                methodInfo = type.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree)  }, null);
                if (methodInfo == null || methodInfo.ReturnType != typeof(Behave.Runtime.BehaveResult)) {
                    methodInfo = null;
                }
                isShortMethod = (methodInfo != null);
			}
            if (methodInfoSetter == null) {
                methodInfoSetter = type.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree)  }, null);
                if (methodInfoSetter == null || methodInfoSetter.ReturnType != typeof(Behave.Runtime.BehaveResult)) {
                    methodInfoSetter = null;
                }
                isShortMethodSetter = (methodInfoSetter != null);
			}
            if (methodInfoGetter == null) {
                methodInfoGetter = type.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree)  }, null);
                if (methodInfoGetter == null || methodInfoGetter.ReturnType != typeof(void)) {
                    methodInfoGetter = null;
                }
                isShortMethodGetter = (methodInfoGetter != null);
			}
            // The property is consulted only for slots still empty after both method searches. If
            // it has no public getter or setter, GetGetMethod or GetSetMethod returns null, and
            // that slot stays unregistered because of the null checks below.
            propertyInfo = type.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, typeof(Behave.Runtime.BehaveResult), new System.Type[0], null);
			if (propertyInfo != null) {
				if (methodInfoSetter == null) {
					methodInfoSetter = propertyInfo.GetGetMethod();
					isPropertySetter = true;
				}
				if (methodInfoGetter == null) {
					methodInfoGetter = propertyInfo.GetSetMethod();
					isPropertyGetter = true;
				}
			}			
			// The delegate type follows the form found: property, short, or full. CreateDelegate
			// binds each delegate to target, so the registered forwards hold a reference to that
			// object.
			if (methodInfo != null) {
			    if (isShortMethod) {
                    SetInitForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfo));
                } else {
                    SetInitForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfo));
                }
			}						
			if (methodInfoSetter != null) {
			    if (isPropertySetter) {
                    SetTickForward(1, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoSetter));
                } else if (isShortMethodSetter) {
                    SetTickForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoSetter));
                } else {
                    SetTickForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoSetter));
                }
			}						
			if (methodInfoGetter != null) {
			    if (isPropertyGetter) {
                    SetResetForward(1, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoGetter));
                } else if (isShortMethodGetter) {
                    SetResetForward(1, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoGetter));
                } else {
                    SetResetForward(1, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoGetter));
                }
			}			
			// The flags are cleared before the second action, so a short or property match for
			// StartAnimation does not change how EvadePlayer's handlers are bound.
			isShortMethod = false;
			isShortMethodSetter = false;
			isShortMethodGetter = false;
			isPropertySetter = false;
			isPropertyGetter = false;
			
			// Same lookup sequence for EvadePlayer, registered under ID 8.
			methodInfo = type.GetMethod("InitEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree),  typeof(string),  typeof(float),  typeof(Behave.Runtime.IAgent),  typeof(object)  }, null);
			if (methodInfo == null || methodInfo.ReturnType != typeof(Behave.Runtime.BehaveResult)) {
				methodInfo = null;
			}
			methodInfoSetter = type.GetMethod("TickEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree),  typeof(string),  typeof(float),  typeof(Behave.Runtime.IAgent),  typeof(object)  }, null);
			if (methodInfoSetter == null || methodInfoSetter.ReturnType != typeof(Behave.Runtime.BehaveResult)) {
				methodInfoSetter = null;
			}
			methodInfoGetter = type.GetMethod("ResetEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree),  typeof(string),  typeof(float),  typeof(Behave.Runtime.IAgent),  typeof(object)  }, null);
			if (methodInfoGetter == null || methodInfoGetter.ReturnType != typeof(void)) {
				methodInfoGetter = null;
			}
		    if (methodInfo == null) {
                methodInfo = type.GetMethod("InitEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree)  }, null);
                if (methodInfo == null || methodInfo.ReturnType != typeof(Behave.Runtime.BehaveResult)) {
                    methodInfo = null;
                }
                isShortMethod = (methodInfo != null);
			}
            if (methodInfoSetter == null) {
                methodInfoSetter = type.GetMethod("TickEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree)  }, null);
                if (methodInfoSetter == null || methodInfoSetter.ReturnType != typeof(Behave.Runtime.BehaveResult)) {
                    methodInfoSetter = null;
                }
                isShortMethodSetter = (methodInfoSetter != null);
			}
            if (methodInfoGetter == null) {
                methodInfoGetter = type.GetMethod("ResetEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  typeof(Behave.Runtime.Tree)  }, null);
                if (methodInfoGetter == null || methodInfoGetter.ReturnType != typeof(void)) {
                    methodInfoGetter = null;
                }
                isShortMethodGetter = (methodInfoGetter != null);
			}
            propertyInfo = type.GetProperty("EvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance, null, typeof(Behave.Runtime.BehaveResult), new System.Type[0], null);
			if (propertyInfo != null) {
				if (methodInfoSetter == null) {
					methodInfoSetter = propertyInfo.GetGetMethod();
					isPropertySetter = true;
				}
				if (methodInfoGetter == null) {
					methodInfoGetter = propertyInfo.GetSetMethod();
					isPropertyGetter = true;
				}
			}			
			if (methodInfo != null) {
			    if (isShortMethod) {
                    SetInitForward(8, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfo));
                } else {
                    SetInitForward(8, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfo));
                }
			}						
			if (methodInfoSetter != null) {
			    if (isPropertySetter) {
                    SetTickForward(8, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoSetter));
                } else if (isShortMethodSetter) {
                    SetTickForward(8, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoSetter));
                } else {
                    SetTickForward(8, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoSetter));
                }
			}						
			if (methodInfoGetter != null) {
			    if (isPropertyGetter) {
                    SetResetForward(8, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoGetter));
                } else if (isShortMethodGetter) {
                    SetResetForward(8, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoGetter));
                } else {
                    SetResetForward(8, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoGetter));
                }
			}			
		}
	}

	/// <summary>
	/// Clears every forward for both actions. Afterwards, TickAgent and ResetAgent fall back to
	/// agent.Tick and agent.Reset for IDs 1 and 8.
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
        AIFEvadePlayer = null;
        AIFSEvadePlayer = null;

		ATFEvadePlayer = null;
		ATFSEvadePlayer = null;
		ATFPEvadePlayer = null;

        ARFEvadePlayer = null;
		ARFSEvadePlayer = null;
		ARFPEvadePlayer = null;

    }
    #endregion
	
	#region Implementation
	/// <summary>
	/// Sequence node: ticks the step at idx0 and moves on only after Success. A step's Success
	/// returns Running, so the next step starts on the following Tick, unless it was the last step.
	/// Trace: on tick A, action 1 succeeds, idx0 becomes 1, and the result is Running. On tick B,
	/// action 8 is Running, so the result is Running. On tick C, action 8 succeeds, idx0 becomes 2,
	/// Reset0 runs, and the result is Success. Any Failure resets the sequence and returns Failure
	/// immediately.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst0 = true;
		switch (idx0) {
		case 0:
			switch (Tick1(agent, sender, data)) {
			case Behave.Runtime.BehaveResult.Success:
				idx0++;
				if (idx0 >= 2) {
					Reset0(agent, sender, data);
					return Behave.Runtime.BehaveResult.Success;
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset0(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
			}
		case 1:
			switch (Tick2(agent, sender, data)) {
			case Behave.Runtime.BehaveResult.Success:
				idx0++;
				if (idx0 >= 2) {
					Reset0(agent, sender, data);
					return Behave.Runtime.BehaveResult.Success;
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset0(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
			}
		// Reached only if idx0 is outside 0..1 on entry; the sequence is reset and reported as
		// done.
		default:
			Reset0(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
	}

	/// <summary>
	/// Returns idx0 to the first step and resets both children. The rst0 guard makes a second call
	/// a no-op, such as Tick's Reset after Tick0 has already reset on completion.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (rst0) {
			idx0 = 0;
			Reset1(agent, sender, data);
			Reset2(agent, sender, data);
			rst0 = false;
		}
	}

	/// <summary>
	/// Ticks action 1 through the sender tree with parameter "B_Run" and float 0, so the sender's
	/// registered forwards handle it. init1 is true only on the first tick of a run. After a
	/// Running result it becomes false, so the init forward is not called again until the action
	/// finishes or is reset.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst1 = true;
		
		Behave.Runtime.BehaveResult tickResultTickStartAnimation = sender.TickAgent(agent, 1, init1, sender, "B_Run", 0f, data);
		// Recorded after the call returns, so while the action's own tick runs, LastTickedAction
		// still holds the previously set value.
		sender.LastTickedAction = 1;
		init1 = (tickResultTickStartAnimation != Behave.Runtime.BehaveResult.Running);
		// A finished result, whether Success or Failure, resets the step at once, which calls the
		// reset forward or agent.Reset for ID 1.
		if (tickResultTickStartAnimation == (Behave.Runtime.BehaveResult)Behave.Runtime.BehaveResult.Success) {
			Reset1(agent, sender, data);
			return (Behave.Runtime.BehaveResult)(Behave.Runtime.BehaveResult.Success);
		} else if (tickResultTickStartAnimation == (Behave.Runtime.BehaveResult)Behave.Runtime.BehaveResult.Failure) {
			Reset1(agent, sender, data);
			return (Behave.Runtime.BehaveResult)(Behave.Runtime.BehaveResult.Failure);
		}
		return (Behave.Runtime.BehaveResult)Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Restores init1 and asks the sender to reset action 1 with the same parameters used for
	/// ticking. This is skipped when Tick1 has not run since the last reset.
	/// </summary>
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (rst1) {
			init1 = true;
			sender.ResetAgent(agent, 1, sender, "B_Run", 0f, data);
			rst1 = false;
		}
	}

	/// <summary>
	/// Ticks action 8 through the sender with an empty string parameter. Otherwise it follows the
	/// same flow as Tick1, using init2 and rst2.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst2 = true;
		
		Behave.Runtime.BehaveResult tickResultTickEvadePlayer = sender.TickAgent(agent, 8, init2, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 8;
		init2 = (tickResultTickEvadePlayer != Behave.Runtime.BehaveResult.Running);
		if (tickResultTickEvadePlayer == (Behave.Runtime.BehaveResult)Behave.Runtime.BehaveResult.Success) {
			Reset2(agent, sender, data);
			return (Behave.Runtime.BehaveResult)(Behave.Runtime.BehaveResult.Success);
		} else if (tickResultTickEvadePlayer == (Behave.Runtime.BehaveResult)Behave.Runtime.BehaveResult.Failure) {
			Reset2(agent, sender, data);
			return (Behave.Runtime.BehaveResult)(Behave.Runtime.BehaveResult.Failure);
		}
		return (Behave.Runtime.BehaveResult)Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Reset for action 8, mirroring Reset1, with the same empty string and zero float used by
	/// Tick2.
	/// </summary>
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (rst2) {
			init2 = true;
			sender.ResetAgent(agent, 8, sender, string.Empty, 0f, data);
			rst2 = false;
		}
	}
	#endregion
}
