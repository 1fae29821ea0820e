/*
 * Runs a fixed behaviour tree: a root priority selector picks one of three sequences, and their
 * leaves call the agent by numeric ID (1–5 for actions, 16 for a decorator) with a string and a
 * float parameter. Leaves go through TickAgent and ResetAgent. Those call a delegate registered
 * for the ID by the Set*Forward methods or ReflectForwards, and otherwise call agent.Tick or
 * agent.Reset. Each node keeps init, index and rst fields between ticks, so a Running node resumes
 * where it stopped. Success or Failure resets a node, and a Reset does nothing unless its node was
 * ticked since its last reset.
 */
using Behave.Runtime;

/// <summary>
/// Node map: root 15 selects sequence 5, 9 or 0. Sequence 0 runs 1 (ID 1, "B_Walk"), then decorator
/// 2 (ID 16, 1.5) around 3 (ID 2, 0.33), then 4 (ID 4). Sequence 5 runs 6 (ID 4), then selector 16
/// choosing 13, 8, 14 or 17 (each ID 1 with its own string), then 7 (ID 3, 1). Sequence 9 runs 10
/// (ID 1, "B_Idle"), then decorator 11 (ID 16, 1) around 12 (ID 5).
/// </summary>
public class BTBehaviourLibraryWildAngryC0T23: Tree {
    /// <summary>
    /// Set from Resources.Time at the start of every Tick and exposed through LastTickTime.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Holds whichever ID was written last through LastTickedAction or LastTickedDecorator. After a
    /// decorator tick followed by its child action, it holds the action's ID.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// Init flag of the current or latest TickAgent call, exposed as TickInit so forwarded code can
    /// read it during the call.
    /// </summary>
    private bool m_Init;
    /// <summary>
    /// Delegate slots for ID 1, eight per ID: two init variants (full signature and Tree-only),
    /// three tick variants and three reset variants (full, Tree-only and property accessor). The
    /// setters keep at most one variant of each kind non-null, and TickAgent and ResetAgent try
    /// them in full, short, property order.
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
    /// Slots for ID 2; the groups that follow serve IDs 3, 4 and 5 and decorator ID 16 in the same
    /// layout.
    /// </summary>
    private TickForward AIFWalkRandomDir;
    private TickForwardShort AIFSWalkRandomDir;
    private TickForward ATFWalkRandomDir;
    private TickForwardShort ATFSWalkRandomDir;
    private TickForwardProperty ATFPWalkRandomDir;
    private ResetForward ARFWalkRandomDir;
    private ResetForwardShort ARFSWalkRandomDir;
    private ResetForwardProperty ARFPWalkRandomDir;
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
    private TickForward AIFRandomRotate;
    private TickForwardShort AIFSRandomRotate;
    private TickForward ATFRandomRotate;
    private TickForwardShort ATFSRandomRotate;
    private TickForwardProperty ATFPRandomRotate;
    private ResetForward ARFRandomRotate;
    private ResetForwardShort ARFSRandomRotate;
    private ResetForwardProperty ARFPRandomRotate;
    /// <summary>
    /// Decorator slots for ID 16, used by nodes 2 and 11. TickAgent dispatches them exactly like
    /// action slots; only the calling node code reads their result differently.
    /// </summary>
    private TickForward DIFDuration;
    private TickForwardShort DIFSDuration;
    private TickForward DTFDuration;
    private TickForwardShort DTFSDuration;
    private TickForwardProperty DTFPDuration;
    private ResetForward DRFDuration;
    private ResetForwardShort DRFSDuration;
    private ResetForwardProperty DRFPDuration;
    /// <summary>
    /// Index of the next child of sequence node 0 (0 = Tick1, 1 = Tick2, 2 = Tick4). It advances
    /// when a child succeeds and goes back to 0 in Reset0.
    /// </summary>
    private int idx0;
    /// <summary>
    /// Each rst flag is set at the start of its node's Tick and cleared at the end of its Reset. A
    /// Reset therefore does work, including the ResetAgent call, only for nodes that ran since
    /// their last reset.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    /// <summary>
    /// Child index for sequence node 5: 0 = Tick6, 1 = Tick16, 2 = Tick7.
    /// </summary>
    private int idx5;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    private bool rst8;
    /// <summary>
    /// Child index for sequence node 9: 0 = Tick10, 1 = Tick11.
    /// </summary>
    private int idx9;
    private bool rst9;
    private bool rst10;
    private bool rst11;
    private bool rst12;
    private bool rst13;
    private bool rst14;
    /// <summary>
    /// Node number of the branch chosen by the root selector (5, 9 or 0). It is kept while that
    /// branch is Running, so the priority query is not repeated.
    /// </summary>
    private int idx15;
    private bool rst15;
    /// <summary>
    /// Node number chosen by selector 16 (13, 8, 14 or 17). Reset16 writes 0, which no case
    /// matches, but it also sets init16, which forces a fresh choice before the value is used.
    /// </summary>
    private int idx16;
    private bool rst16;
    private bool rst17;

    /// <summary>
    /// Builds a tree bound to an agent. It assigns the same defaults as the field initializers,
    /// calls Core.Init and then Init(agent), and, when reflectAgent is true, binds the agent's
    /// matching public members as forwards. With false, this constructor binds no forwards itself.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T23(IAgent agent, bool reflectAgent) {
        activeComponent = -1;
        activeID = -1;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        // Init flags start true so that the first tick of each leaf, decorator or selector counts
        // as a fresh start. Sequence nodes 0, 5 and 9 have no init flag because they only track a
        // child index.
        init1 = true;
        init2 = true;
        init3 = true;
        init4 = true;
        init6 = true;
        init7 = true;
        init8 = true;
        init10 = true;
        init11 = true;
        init12 = true;
        init13 = true;
        init14 = true;
        init15 = true;
        init16 = true;
        init17 = true;
        Core.Init();
        Init(agent);
        // Reflection runs last, after Core.Init and Init(agent), so forwards it finds replace the
        // matching variants of any set earlier for the same IDs.
        if(reflectAgent) {
            ReflectForwards(agent);
        }
    }
    
    /// <summary>
    /// Shorthand for the two-argument constructor with reflectAgent = true.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T23(IAgent agent): this(agent, true) {
    }
    
    /// <summary>
    /// These initializers run before any constructor body. The parameterless constructor also
    /// starts with no active node, Unknown context and results, and every init flag true.
    /// </summary>
    private int activeComponent=-1;
    private int activeID=-1;
    private BLBehaviourLibraryWildAngry.ContextType activeContext=BLBehaviourLibraryWildAngry.ContextType.Unknown;
    private BLBehaviourLibraryWildAngry.ActionType lastTickedAction=BLBehaviourLibraryWildAngry.ActionType.Unknown;
    private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator=BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
    private bool init1=true;
    private bool init2=true;
    private bool init3=true;
    private bool init4=true;
    private bool init6=true;
    private bool init7=true;
    private bool init8=true;
    private bool init10=true;
    private bool init11=true;
    private bool init12=true;
    private bool init13=true;
    private bool init14=true;
    private bool init15=true;
    private bool init16=true;
    private bool init17=true;
    
    /// <summary>
    /// Creates a tree with no agent: only Core.Init runs, with neither Init(agent) nor reflection.
    /// Every forward slot stays null until a Set*Forward or ReflectForwards call.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T23() {
        Behave.Runtime.Core.Init();
    }
    
    /// <summary>
    /// Context of the latest Tick, copied from the sender at the start of Tick and set back to
    /// Unknown by Reset.
    /// </summary>
    public override int ActiveContext { get{
        return (int)activeContext;
    }}
    
    /// <summary>
    /// Fixed tick frequency reported for this tree.
    /// </summary>
    public override float Frequency { get{
            return 3f; }
    }
    
    /// <summary>
    /// ID that TickAgent or ResetAgent is handling while a call is in progress, and -1 between
    /// calls.
    /// </summary>
    public override int ActiveID { get{
            return activeID; }
    }
    
    public override int LastTicked { get{
            return lastTicked; }
    }
    
    /// <summary>
    /// The setter casts the int to the action enum and also copies it into lastTicked. A C# enum
    /// cast does not validate, so a value with no enum member is stored unchanged.
    /// </summary>
    public override int LastTickedAction { get{
            return (int)lastTickedAction; }
        set {
            lastTickedAction=(BLBehaviourLibraryWildAngry.ActionType)value;
            this.lastTicked=(int)lastTickedAction;
        }
    }
    
    /// <summary>
    /// Same pattern for decorators; writing here overwrites the ID recorded by LastTickedAction in
    /// lastTicked.
    /// </summary>
    public override int LastTickedDecorator { get{
            return (int)lastTickedDecorator; }
        set {
            lastTickedDecorator=(BLBehaviourLibraryWildAngry.DecoratorType)value;
            this.lastTicked=(int)lastTickedDecorator;
        }
    }
    
    public override float LastTickTime { get{
            return lastTickTime; }
    }
    
    /// <summary>
    /// Fixed tree name, also returned by ToString.
    /// </summary>
    public override string Name { get{
            return "WILD.BearWander"; }
    }
    
    public override string ToString() { return Name; }
    
    public override int ActiveComponent { get {
            return activeComponent;
        }
    }
    
    /// <summary>
    /// Reflects only the init argument of the latest TickAgent call, not the state of any node.
    /// </summary>
    public override bool TickInit { get{
            return m_Init; }
    }
    
    /// <summary>
    /// DataSize and DebugAvailable are constants, and the three asset and reference properties that
    /// follow always return null for this tree.
    /// </summary>
    public override int DataSize { get{
            return 130; }
    }
    
    public override bool DebugAvailable { get{
            return false; }
    }

    public override object AssetData { get{
            return null; }
    }

    public override object ActiveAssetComponent { get{
            return null; }
    }

    public override object ActiveReferenceTree { get{
            return null; }
    }

    /// <summary>
    /// Entry point for a whole-tree tick. It records the context and time, then runs the root
    /// selector Tick15. When the root finishes, the whole tree is reset so the next Tick chooses a
    /// branch again. Example: root Success with sender == this runs Reset, making init15 true; a
    /// Running result leaves every node's state in place.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
        activeContext=(BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
        lastTickTime=Resources.Time;
        var result=Tick15(agent, sender, data);
        if(result!=BehaveResult.Running && sender==(Tree)this) { // Please note that the latter check is necessary in case the result returned directly from agent method, in which case we shouldn't reset
            Reset(agent, sender, data);
        }
        return result;
    }
    
    /// <summary>
    /// Clears the recorded last action, decorator and context, then resets the root. That reset
    /// cascades to every node that ran; nodes not ticked since their last reset are skipped by
    /// their rst guards.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data) {
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown; lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown; activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        Reset15(agent, sender, data);
    }
    
    /// <summary>
    /// Dispatches a leaf tick for an ID. With init true, an init forward runs first, and its
    /// Failure ends the call with Failure before any tick forward; other init results are ignored.
    /// The first non-null tick forward (full, Tree-only, property getter) then supplies the result.
    /// IDs without a tick forward, and IDs other than 1–5 and 16, reach agent.Tick(sender, init),
    /// even after an init forward has run.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data) {
        activeID=id;
        this.m_Init=init;
        BehaveResult result;
        switch(id) {
        case 1 :
            // Only one of the two init variants can be non-null, because each setter clears the
            // other.
            if(init) { 
                if (AIFStartAnimation!=null) {
                    if(AIFStartAnimation(sender, stringParameter, floatParameter, agent, data)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                } else if (AIFSStartAnimation!=null) {
                    if(AIFSStartAnimation(sender)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                }
            }
            // activeID returns to -1 on every exit path, so ActiveID reads -1 outside a call.
            if (ATFStartAnimation!=null) {
                result=ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                activeID=-1;
                return result;
            } else if (ATFSStartAnimation!=null) {
                result=ATFSStartAnimation(sender);
                activeID=-1;
                return result;
            } else if (ATFPStartAnimation!=null) {
                // The property form takes no arguments; it reads the agent property bound as this
                // ID's tick forward.
                result=ATFPStartAnimation();
                activeID=-1;
                return result;
            } 
            // Reached only when no tick forward is set for this ID, leading to the agent.Tick
            // fallback below.
            break;
        
        case 2 :
            if(init) { 
                if (AIFWalkRandomDir!=null) {
                    if(AIFWalkRandomDir(sender, stringParameter, floatParameter, agent, data)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                } else if (AIFSWalkRandomDir!=null) {
                    if(AIFSWalkRandomDir(sender)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                }
            }
            if (ATFWalkRandomDir!=null) {
                result=ATFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
                activeID=-1;
                return result;
            } else if (ATFSWalkRandomDir!=null) {
                result=ATFSWalkRandomDir(sender);
                activeID=-1;
                return result;
            } else if (ATFPWalkRandomDir!=null) {
                result=ATFPWalkRandomDir();
                activeID=-1;
                return result;
            } 
            break;
        
        case 3 :
            if(init) { 
                if (AIFWait!=null) {
                    if(AIFWait(sender, stringParameter, floatParameter, agent, data)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                } else if (AIFSWait!=null) {
                    if(AIFSWait(sender)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                }
            }
            if (ATFWait!=null) {
                result=ATFWait(sender, stringParameter, floatParameter, agent, data);
                activeID=-1;
                return result;
            } else if (ATFSWait!=null) {
                result=ATFSWait(sender);
                activeID=-1;
                return result;
            } else if (ATFPWait!=null) {
                result=ATFPWait();
                activeID=-1;
                return result;
            } 
            break;
        
        case 4 :
            if(init) { 
                if (AIFStop!=null) {
                    if(AIFStop(sender, stringParameter, floatParameter, agent, data)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                } else if (AIFSStop!=null) {
                    if(AIFSStop(sender)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                }
            }
            if (ATFStop!=null) {
                result=ATFStop(sender, stringParameter, floatParameter, agent, data);
                activeID=-1;
                return result;
            } else if (ATFSStop!=null) {
                result=ATFSStop(sender);
                activeID=-1;
                return result;
            } else if (ATFPStop!=null) {
                result=ATFPStop();
                activeID=-1;
                return result;
            } 
            break;
        
        case 5 :
            if(init) { 
                if (AIFRandomRotate!=null) {
                    if(AIFRandomRotate(sender, stringParameter, floatParameter, agent, data)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                } else if (AIFSRandomRotate!=null) {
                    if(AIFSRandomRotate(sender)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                }
            }
            if (ATFRandomRotate!=null) {
                result=ATFRandomRotate(sender, stringParameter, floatParameter, agent, data);
                activeID=-1;
                return result;
            } else if (ATFSRandomRotate!=null) {
                result=ATFSRandomRotate(sender);
                activeID=-1;
                return result;
            } else if (ATFPRandomRotate!=null) {
                result=ATFPRandomRotate();
                activeID=-1;
                return result;
            } 
            break;
        
        // Decorator ID 16 follows the same order as the actions; nodes 2 and 11 decide what its
        // result means.
        case 16 :
            if(init) { 
                if (DIFDuration!=null) {
                    if(DIFDuration(sender, stringParameter, floatParameter, agent, data)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                } else if (DIFSDuration!=null) {
                    if(DIFSDuration(sender)==BehaveResult.Failure) {
                        activeID=-1;
                        return BehaveResult.Failure;
                    }
                }
            }
            if (DTFDuration!=null) {
                result=DTFDuration(sender, stringParameter, floatParameter, agent, data);
                activeID=-1;
                return result;
            } else if (DTFSDuration!=null) {
                result=DTFSDuration(sender);
                activeID=-1;
                return result;
            } else if (DTFPDuration!=null) {
                result=DTFPDuration();
                activeID=-1;
                return result;
            } 
            break;
        
        }
        // Fallback for unbound tick forwards and unknown IDs. The init flag is passed on, so the
        // agent still learns whether this is a fresh start.
        result=agent.Tick(sender, init);
        activeID=-1;
        return result;
        
    }
    
    /// <summary>
    /// Dispatches a leaf reset by ID to the first non-null reset forward (full, Tree-only, property
    /// setter). If none is set, or the ID is not 1–5 or 16, agent.Reset(sender) runs. Node Reset
    /// methods call it both when a leaf finishes by itself and when a parent abandons it.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) {
        activeID=id;
        switch(id) {
        case 1 : {
            if (ARFStartAnimation!=null) {
                ARFStartAnimation(sender, stringParameter, floatParameter, agent, data);
                activeID=-1; return;
            } else if (ARFSStartAnimation!=null) {
                ARFSStartAnimation(sender);
                activeID=-1; return;
            } else if (ARFPStartAnimation!=null) {
                // The property form is a setter and is always passed BehaveResult.Success here.
                ARFPStartAnimation(BehaveResult.Success);
                activeID=-1; return;
            } break; }
        case 2 : {
            if (ARFWalkRandomDir!=null) {
                ARFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
                activeID=-1; return;
            } else if (ARFSWalkRandomDir!=null) {
                ARFSWalkRandomDir(sender);
                activeID=-1; return;
            } else if (ARFPWalkRandomDir!=null) {
                ARFPWalkRandomDir(BehaveResult.Success);
                activeID=-1; return;
            } break; }
        case 3 : {
            if (ARFWait!=null) {
                ARFWait(sender, stringParameter, floatParameter, agent, data);
                activeID=-1; return;
            } else if (ARFSWait!=null) {
                ARFSWait(sender);
                activeID=-1; return;
            } else if (ARFPWait!=null) {
                ARFPWait(BehaveResult.Success);
                activeID=-1; return;
            } break; }
        case 4 : {
            if (ARFStop!=null) {
                ARFStop(sender, stringParameter, floatParameter, agent, data);
                activeID=-1; return;
            } else if (ARFSStop!=null) {
                ARFSStop(sender);
                activeID=-1; return;
            } else if (ARFPStop!=null) {
                ARFPStop(BehaveResult.Success);
                activeID=-1; return;
            } break; }
        case 5 : {
            if (ARFRandomRotate!=null) {
                ARFRandomRotate(sender, stringParameter, floatParameter, agent, data);
                activeID=-1; return;
            } else if (ARFSRandomRotate!=null) {
                ARFSRandomRotate(sender);
                activeID=-1; return;
            } else if (ARFPRandomRotate!=null) {
                ARFPRandomRotate(BehaveResult.Success);
                activeID=-1; return;
            } break; }
        case 16 : {
            if (DRFDuration!=null) {
                DRFDuration(sender, stringParameter, floatParameter, agent, data);
                activeID=-1; return;
            } else if (DRFSDuration!=null) {
                DRFSDuration(sender);
                activeID=-1; return;
            } else if (DRFPDuration!=null) {
                DRFPDuration(BehaveResult.Success);
                activeID=-1; return;
            } break; }
        
		} // end switch(id)
        // Reached when the ID has no reset forward or is not handled by the switch.
        agent.Reset(sender);
        activeID=-1;
    }
    
    /// <summary>
    /// Registers or clears the full-signature init forward for an ID. A non-null delegate clears
    /// the Tree-only variant, so TickAgent never sees both; null clears only this variant. Unknown
    /// IDs are logged through Resources.LogError, together with the library's IsAction and
    /// IsDecorator answers, and otherwise ignored.
    /// </summary>
    public override void SetInitForward(int id, TickForward init) {
        switch(id) {
        case 1 : {
            AIFStartAnimation=init;
            if (init!=null) AIFSStartAnimation=null;
            break;
        }
        
        case 2 : {
            AIFWalkRandomDir=init;
            if (init!=null) AIFSWalkRandomDir=null;
            break;
        }
        
        case 3 : {
            AIFWait=init;
            if (init!=null) AIFSWait=null;
            break;
        }
        
        case 4 : {
            AIFStop=init;
            if (init!=null) AIFSStop=null;
            break;
        }
        
        case 5 : {
            AIFRandomRotate=init;
            if (init!=null) AIFSRandomRotate=null;
            break;
        }
        
        case 16 : {
            DIFDuration=init;
            if (init!=null) DIFSDuration=null;
            break;
        }
        
        default: {
            Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
            break;
        }
		} // end switch(id) 
    }

    /// <summary>
    /// Same rule for tick forwards across three variants: a non-null full-signature delegate clears
    /// the Tree-only and property variants of that ID.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick) {
        switch(id) {
        case 1 : {
            ATFStartAnimation=tick;
            if (tick!=null) ATFSStartAnimation=null;
            if (tick!=null) ATFPStartAnimation=null;
            break;
        }
        
        case 2 : {
            ATFWalkRandomDir=tick;
            if (tick!=null) ATFSWalkRandomDir=null;
            if (tick!=null) ATFPWalkRandomDir=null;
            break;
        }
        
        case 3 : {
            ATFWait=tick;
            if (tick!=null) ATFSWait=null;
            if (tick!=null) ATFPWait=null;
            break;
        }
        
        case 4 : {
            ATFStop=tick;
            if (tick!=null) ATFSStop=null;
            if (tick!=null) ATFPStop=null;
            break;
        }
        
        case 5 : {
            ATFRandomRotate=tick;
            if (tick!=null) ATFSRandomRotate=null;
            if (tick!=null) ATFPRandomRotate=null;
            break;
        }
        
        case 16 : {
            DTFDuration=tick;
            if (tick!=null) DTFSDuration=null;
            if (tick!=null) DTFPDuration=null;
            break;
        }
        
        default: {
            Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
            break;
        }
		} // end switch(id) 
    }

    /// <summary>
    /// Same rule for reset forwards: a non-null full-signature delegate clears the Tree-only and
    /// property variants of that ID.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset) {
        switch(id) {
        case 1 : {
            ARFStartAnimation=reset;
            if (reset!=null) ARFSStartAnimation=null;
            if (reset!=null) ARFPStartAnimation=null;
            break;
        }
        
        case 2 : {
            ARFWalkRandomDir=reset;
            if (reset!=null) ARFSWalkRandomDir=null;
            if (reset!=null) ARFPWalkRandomDir=null;
            break;
        }
        
        case 3 : {
            ARFWait=reset;
            if (reset!=null) ARFSWait=null;
            if (reset!=null) ARFPWait=null;
            break;
        }
        
        case 4 : {
            ARFStop=reset;
            if (reset!=null) ARFSStop=null;
            if (reset!=null) ARFPStop=null;
            break;
        }
        
        case 5 : {
            ARFRandomRotate=reset;
            if (reset!=null) ARFSRandomRotate=null;
            if (reset!=null) ARFPRandomRotate=null;
            break;
        }
        
        case 16 : {
            DRFDuration=reset;
            if (reset!=null) DRFSDuration=null;
            if (reset!=null) DRFPDuration=null;
            break;
        }
        
        default: {
            Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
            break;
        }
		} // end switch(id) 
    }

    /// <summary>
    /// Tree-only init variant. A non-null value clears the full-signature one, so calling this
    /// after SetInitForward(id, TickForward) for the same ID replaces it.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init) {
        switch(id) {
        case 1 : {
            AIFSStartAnimation=init;
            if (init!=null) AIFStartAnimation=null;
            break;
        }
        
        case 2 : {
            AIFSWalkRandomDir=init;
            if (init!=null) AIFWalkRandomDir=null;
            break;
        }
        
        case 3 : {
            AIFSWait=init;
            if (init!=null) AIFWait=null;
            break;
        }
        
        case 4 : {
            AIFSStop=init;
            if (init!=null) AIFStop=null;
            break;
        }
        
        case 5 : {
            AIFSRandomRotate=init;
            if (init!=null) AIFRandomRotate=null;
            break;
        }
        
        case 16 : {
            DIFSDuration=init;
            if (init!=null) DIFDuration=null;
            break;
        }
        
        default: {
            Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
            break;
        }
		} // end switch(id) 
    }

    /// <summary>
    /// Tree-only tick variant; a non-null value clears the full-signature and property variants for
    /// the ID.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick) {
        switch(id) {
        case 1 : {
            ATFSStartAnimation=tick;
            if (tick!=null) ATFStartAnimation=null;
            if (tick!=null) ATFPStartAnimation=null;
            break;
        }
        
        case 2 : {
            ATFSWalkRandomDir=tick;
            if (tick!=null) ATFWalkRandomDir=null;
            if (tick!=null) ATFPWalkRandomDir=null;
            break;
        }
        
        case 3 : {
            ATFSWait=tick;
            if (tick!=null) ATFWait=null;
            if (tick!=null) ATFPWait=null;
            break;
        }
        
        case 4 : {
            ATFSStop=tick;
            if (tick!=null) ATFStop=null;
            if (tick!=null) ATFPStop=null;
            break;
        }
        
        case 5 : {
            ATFSRandomRotate=tick;
            if (tick!=null) ATFRandomRotate=null;
            if (tick!=null) ATFPRandomRotate=null;
            break;
        }
        
        case 16 : {
            DTFSDuration=tick;
            if (tick!=null) DTFDuration=null;
            if (tick!=null) DTFPDuration=null;
            break;
        }
        
        default: {
            Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
            break;
        }
		} // end switch(id) 
    }

    /// <summary>
    /// Tree-only reset variant; a non-null value clears the full-signature and property variants
    /// for the ID.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset) {
        switch(id) {
        case 1 : {
            ARFSStartAnimation=reset;
            if (reset!=null) ARFStartAnimation=null;
            if (reset!=null) ARFPStartAnimation=null;
            break;
        }
        
        case 2 : {
            ARFSWalkRandomDir=reset;
            if (reset!=null) ARFWalkRandomDir=null;
            if (reset!=null) ARFPWalkRandomDir=null;
            break;
        }
        
        case 3 : {
            ARFSWait=reset;
            if (reset!=null) ARFWait=null;
            if (reset!=null) ARFPWait=null;
            break;
        }
        
        case 4 : {
            ARFSStop=reset;
            if (reset!=null) ARFStop=null;
            if (reset!=null) ARFPStop=null;
            break;
        }
        
        case 5 : {
            ARFSRandomRotate=reset;
            if (reset!=null) ARFRandomRotate=null;
            if (reset!=null) ARFPRandomRotate=null;
            break;
        }
        
        case 16 : {
            DRFSDuration=reset;
            if (reset!=null) DRFDuration=null;
            if (reset!=null) DRFPDuration=null;
            break;
        }
        
        default: {
            Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
            break;
        }
		} // end switch(id) 
    }

    /// <summary>
    /// Property-getter tick variant; a non-null value clears both method variants, so TickAgent
    /// calls the getter with no arguments.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick) {
        switch(id) {
        case 1 : {
            ATFPStartAnimation=tick;
            if (tick!=null) ATFStartAnimation=null;
            if (tick!=null) ATFSStartAnimation=null;
            break;
        }
        
        case 2 : {
            ATFPWalkRandomDir=tick;
            if (tick!=null) ATFWalkRandomDir=null;
            if (tick!=null) ATFSWalkRandomDir=null;
            break;
        }
        
        case 3 : {
            ATFPWait=tick;
            if (tick!=null) ATFWait=null;
            if (tick!=null) ATFSWait=null;
            break;
        }
        
        case 4 : {
            ATFPStop=tick;
            if (tick!=null) ATFStop=null;
            if (tick!=null) ATFSStop=null;
            break;
        }
        
        case 5 : {
            ATFPRandomRotate=tick;
            if (tick!=null) ATFRandomRotate=null;
            if (tick!=null) ATFSRandomRotate=null;
            break;
        }
        
        case 16 : {
            DTFPDuration=tick;
            if (tick!=null) DTFDuration=null;
            if (tick!=null) DTFSDuration=null;
            break;
        }
        
        default: {
            Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
            break;
        }
		} // end switch(id) 
    }

    /// <summary>
    /// Property-setter reset variant; a non-null value clears both method variants, and ResetAgent
    /// then passes Success to the setter.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset) {
        switch(id) {
        case 1 : {
            ARFPStartAnimation=reset;
            if (reset!=null) ARFStartAnimation=null;
            if (reset!=null) ARFSStartAnimation=null;
            break;
        }
        
        case 2 : {
            ARFPWalkRandomDir=reset;
            if (reset!=null) ARFWalkRandomDir=null;
            if (reset!=null) ARFSWalkRandomDir=null;
            break;
        }
        
        case 3 : {
            ARFPWait=reset;
            if (reset!=null) ARFWait=null;
            if (reset!=null) ARFSWait=null;
            break;
        }
        
        case 4 : {
            ARFPStop=reset;
            if (reset!=null) ARFStop=null;
            if (reset!=null) ARFSStop=null;
            break;
        }
        
        case 5 : {
            ARFPRandomRotate=reset;
            if (reset!=null) ARFRandomRotate=null;
            if (reset!=null) ARFSRandomRotate=null;
            break;
        }
        
        case 16 : {
            DRFPDuration=reset;
            if (reset!=null) DRFDuration=null;
            if (reset!=null) DRFSDuration=null;
            break;
        }
        
        default: {
            Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBehaviourLibraryWildAngry.IsAction(id)+", IsDecorator: "+BLBehaviourLibraryWildAngry.IsDecorator(id)+".");
            break;
        }
		} // end switch(id) 
    }


    
    /// <summary>
    /// Binds forwards from public instance members of the target's runtime type by name:
    /// Init&lt;Name&gt;Action, Tick&lt;Name&gt;Action and Reset&lt;Name&gt;Action, with a Decorator
    /// suffix for Duration. The five-parameter signature is preferred, then a Tree-only overload. A
    /// BehaveResult property named like the action fills a missing tick (getter) or reset (setter).
    /// Found members become delegates bound to target through Delegate.CreateDelegate and are
    /// stored by the Set*Forward methods. Kinds with nothing found keep their current slots.
    /// </summary>
    public override void ReflectForwards(object target) {
        if(target!=null) {
            System.Type type=target.GetType();
            System.Reflection.MethodInfo init;
            System.Reflection.MethodInfo tick;
            System.Reflection.MethodInfo reset;
            System.Reflection.PropertyInfo property;
            // These flags record which form was found, so the matching delegate type is built;
            // they are cleared again before each later ID.
            bool initShort=false;
            bool tickShort=false;
            bool resetShort=false;
            bool tickProperty=false;
            bool resetProperty=false;
            
            // The lookup needs these exact parameter types. A same-named method with the wrong
            // return type is dropped so that the short form can still be tried.
            init=type.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                init=null;
            }
            tick=type.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                tick=null;
            }
            reset=type.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            // Reset methods must return void to fit the reset delegate types.
            if(reset!=null && reset.ReturnType!=typeof(void)) {
                reset=null;
            }
            
            // The Tree-only overload is searched only when no full-signature method was accepted.
            if(init==null) {
                init=type.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                    init=null;
                }
                initShort=init!=null;
            }
            if(tick==null) {
                tick=type.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                    tick=null;
                }
                tickShort=tick!=null;
            }
            if(reset==null) {
                reset=type.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(reset!=null && reset.ReturnType!=typeof(void)) {
                    reset=null;
                }
                resetShort=reset!=null;
            }
            // The property must have type BehaveResult and no index parameters. It is looked up
            // even when methods were found, but it only fills slots still empty.
            property=type.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
            if(property!=null) {
                // If the property has no public getter, GetGetMethod gives null and no tick
                // forward is bound for this ID.
                if(tick==null) {
                    tick=property.GetGetMethod();
                    tickProperty=true;
                }
                // Likewise, a property without a public setter gives no reset forward.
                if(reset==null) {
                    reset=property.GetSetMethod();
                    resetProperty=true;
                }
            }
            // Each flag matches the way its member was found, so the delegate type built here fits
            // the member's signature.
            if(init!=null) {
                if(initShort) {
                    SetInitForward(1, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
                } else {
                    SetInitForward(1, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
                }
            }
            if(tick!=null) {
                if(tickProperty) {
                    SetTickForward(1, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
                } else if(tickShort) {
                    SetTickForward(1, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
                } else {
                    SetTickForward(1, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
                }
            }
            if(reset!=null) {
                if(resetProperty) {
                    SetResetForward(1, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
                } else if(resetShort) {
                    SetResetForward(1, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
                } else {
                    SetResetForward(1, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
                }
            }
            // The flags are cleared per ID. Without this, a short form found for ID 1 would make
            // ID 2's full-signature method be wrapped as the short delegate type.
            initShort=false;
            tickShort=false;
            resetShort=false;
            tickProperty=false;
            resetProperty=false;
            // Same three-step lookup for ID 2, using the WalkRandomDir names.
            init=type.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                init=null;
            }
            tick=type.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                tick=null;
            }
            reset=type.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(reset!=null && reset.ReturnType!=typeof(void)) {
                reset=null;
            }
            
            if(init==null) {
                init=type.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                    init=null;
                }
                initShort=init!=null;
            }
            if(tick==null) {
                tick=type.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                    tick=null;
                }
                tickShort=tick!=null;
            }
            if(reset==null) {
                reset=type.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(reset!=null && reset.ReturnType!=typeof(void)) {
                    reset=null;
                }
                resetShort=reset!=null;
            }
            property=type.GetProperty("WalkRandomDirAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
            if(property!=null) {
                if(tick==null) {
                    tick=property.GetGetMethod();
                    tickProperty=true;
                }
                if(reset==null) {
                    reset=property.GetSetMethod();
                    resetProperty=true;
                }
            }
            if(init!=null) {
                if(initShort) {
                    SetInitForward(2, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
                } else {
                    SetInitForward(2, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
                }
            }
            if(tick!=null) {
                if(tickProperty) {
                    SetTickForward(2, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
                } else if(tickShort) {
                    SetTickForward(2, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
                } else {
                    SetTickForward(2, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
                }
            }
            if(reset!=null) {
                if(resetProperty) {
                    SetResetForward(2, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
                } else if(resetShort) {
                    SetResetForward(2, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
                } else {
                    SetResetForward(2, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
                }
            }
            initShort=false;
            tickShort=false;
            resetShort=false;
            tickProperty=false;
            resetProperty=false;
            // Same lookup for ID 3, using the Wait names.
            init=type.GetMethod("InitWaitAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                init=null;
            }
            tick=type.GetMethod("TickWaitAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                tick=null;
            }
            reset=type.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(reset!=null && reset.ReturnType!=typeof(void)) {
                reset=null;
            }
            
            if(init==null) {
                init=type.GetMethod("InitWaitAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                    init=null;
                }
                initShort=init!=null;
            }
            if(tick==null) {
                tick=type.GetMethod("TickWaitAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                    tick=null;
                }
                tickShort=tick!=null;
            }
            if(reset==null) {
                reset=type.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(reset!=null && reset.ReturnType!=typeof(void)) {
                    reset=null;
                }
                resetShort=reset!=null;
            }
            property=type.GetProperty("WaitAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
            if(property!=null) {
                if(tick==null) {
                    tick=property.GetGetMethod();
                    tickProperty=true;
                }
                if(reset==null) {
                    reset=property.GetSetMethod();
                    resetProperty=true;
                }
            }
            if(init!=null) {
                if(initShort) {
                    SetInitForward(3, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
                } else {
                    SetInitForward(3, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
                }
            }
            if(tick!=null) {
                if(tickProperty) {
                    SetTickForward(3, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
                } else if(tickShort) {
                    SetTickForward(3, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
                } else {
                    SetTickForward(3, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
                }
            }
            if(reset!=null) {
                if(resetProperty) {
                    SetResetForward(3, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
                } else if(resetShort) {
                    SetResetForward(3, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
                } else {
                    SetResetForward(3, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
                }
            }
            initShort=false;
            tickShort=false;
            resetShort=false;
            tickProperty=false;
            resetProperty=false;
            // Same lookup for ID 4, using the Stop names.
            init=type.GetMethod("InitStopAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                init=null;
            }
            tick=type.GetMethod("TickStopAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                tick=null;
            }
            reset=type.GetMethod("ResetStopAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(reset!=null && reset.ReturnType!=typeof(void)) {
                reset=null;
            }
            
            if(init==null) {
                init=type.GetMethod("InitStopAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                    init=null;
                }
                initShort=init!=null;
            }
            if(tick==null) {
                tick=type.GetMethod("TickStopAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                    tick=null;
                }
                tickShort=tick!=null;
            }
            if(reset==null) {
                reset=type.GetMethod("ResetStopAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(reset!=null && reset.ReturnType!=typeof(void)) {
                    reset=null;
                }
                resetShort=reset!=null;
            }
            property=type.GetProperty("StopAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
            if(property!=null) {
                if(tick==null) {
                    tick=property.GetGetMethod();
                    tickProperty=true;
                }
                if(reset==null) {
                    reset=property.GetSetMethod();
                    resetProperty=true;
                }
            }
            if(init!=null) {
                if(initShort) {
                    SetInitForward(4, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
                } else {
                    SetInitForward(4, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
                }
            }
            if(tick!=null) {
                if(tickProperty) {
                    SetTickForward(4, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
                } else if(tickShort) {
                    SetTickForward(4, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
                } else {
                    SetTickForward(4, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
                }
            }
            if(reset!=null) {
                if(resetProperty) {
                    SetResetForward(4, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
                } else if(resetShort) {
                    SetResetForward(4, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
                } else {
                    SetResetForward(4, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
                }
            }
            initShort=false;
            tickShort=false;
            resetShort=false;
            tickProperty=false;
            resetProperty=false;
            // Same lookup for ID 5, using the RandomRotate names.
            init=type.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                init=null;
            }
            tick=type.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                tick=null;
            }
            reset=type.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(reset!=null && reset.ReturnType!=typeof(void)) {
                reset=null;
            }
            
            if(init==null) {
                init=type.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                    init=null;
                }
                initShort=init!=null;
            }
            if(tick==null) {
                tick=type.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                    tick=null;
                }
                tickShort=tick!=null;
            }
            if(reset==null) {
                reset=type.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(reset!=null && reset.ReturnType!=typeof(void)) {
                    reset=null;
                }
                resetShort=reset!=null;
            }
            property=type.GetProperty("RandomRotateAction", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
            if(property!=null) {
                if(tick==null) {
                    tick=property.GetGetMethod();
                    tickProperty=true;
                }
                if(reset==null) {
                    reset=property.GetSetMethod();
                    resetProperty=true;
                }
            }
            if(init!=null) {
                if(initShort) {
                    SetInitForward(5, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
                } else {
                    SetInitForward(5, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
                }
            }
            if(tick!=null) {
                if(tickProperty) {
                    SetTickForward(5, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
                } else if(tickShort) {
                    SetTickForward(5, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
                } else {
                    SetTickForward(5, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
                }
            }
            if(reset!=null) {
                if(resetProperty) {
                    SetResetForward(5, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
                } else if(resetShort) {
                    SetResetForward(5, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
                } else {
                    SetResetForward(5, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
                }
            }
            initShort=false;
            tickShort=false;
            resetShort=false;
            tickProperty=false;
            resetProperty=false;
            // The decorator uses the Decorator suffix instead of Action and binds to ID 16.
            init=type.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                init=null;
            }
            tick=type.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                tick=null;
            }
            reset=type.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
            if(reset!=null && reset.ReturnType!=typeof(void)) {
                reset=null;
            }
            
            if(init==null) {
                init=type.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(init!=null && init.ReturnType!=typeof(BehaveResult)) {
                    init=null;
                }
                initShort=init!=null;
            }
            if(tick==null) {
                tick=type.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(tick!=null && tick.ReturnType!=typeof(BehaveResult)) {
                    tick=null;
                }
                tickShort=tick!=null;
            }
            if(reset==null) {
                reset=type.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Tree) }, null);
                if(reset!=null && reset.ReturnType!=typeof(void)) {
                    reset=null;
                }
                resetShort=reset!=null;
            }
            property=type.GetProperty("DurationDecorator", System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public, null, typeof(BehaveResult), new System.Type[] { }, null);
            if(property!=null) {
                if(tick==null) {
                    tick=property.GetGetMethod();
                    tickProperty=true;
                }
                if(reset==null) {
                    reset=property.GetSetMethod();
                    resetProperty=true;
                }
            }
            if(init!=null) {
                if(initShort) {
                    SetInitForward(16, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init) as TickForwardShort);
                } else {
                    SetInitForward(16, System.Delegate.CreateDelegate(typeof(TickForward), target, init) as TickForward);
                }
            }
            if(tick!=null) {
                if(tickProperty) {
                    SetTickForward(16, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick) as TickForwardProperty);
                } else if(tickShort) {
                    SetTickForward(16, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick) as TickForwardShort);
                } else {
                    SetTickForward(16, System.Delegate.CreateDelegate(typeof(TickForward), target, tick) as TickForward);
                }
            }
            if(reset!=null) {
                if(resetProperty) {
                    SetResetForward(16, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset) as ResetForwardProperty);
                } else if(resetShort) {
                    SetResetForward(16, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset) as ResetForwardShort);
                } else {
                    SetResetForward(16, System.Delegate.CreateDelegate(typeof(ResetForward), target, reset) as ResetForward);
                }
            }
        }
    }

    /// <summary>
    /// Clears every delegate slot for all six IDs. Afterwards TickAgent and ResetAgent use
    /// agent.Tick and agent.Reset for each ID until forwards are set again.
    /// </summary>
    public override void ResetForwards() {
        
        AIFStartAnimation=null;
        AIFSStartAnimation=null;
        ATFStartAnimation=null;
        ATFSStartAnimation=null;
        ATFPStartAnimation=null;
        ARFStartAnimation=null;
        ARFSStartAnimation=null;
        ARFPStartAnimation=null;
        AIFWalkRandomDir=null;
        AIFSWalkRandomDir=null;
        ATFWalkRandomDir=null;
        ATFSWalkRandomDir=null;
        ATFPWalkRandomDir=null;
        ARFWalkRandomDir=null;
        ARFSWalkRandomDir=null;
        ARFPWalkRandomDir=null;
        AIFWait=null;
        AIFSWait=null;
        ATFWait=null;
        ATFSWait=null;
        ATFPWait=null;
        ARFWait=null;
        ARFSWait=null;
        ARFPWait=null;
        AIFStop=null;
        AIFSStop=null;
        ATFStop=null;
        ATFSStop=null;
        ATFPStop=null;
        ARFStop=null;
        ARFSStop=null;
        ARFPStop=null;
        AIFRandomRotate=null;
        AIFSRandomRotate=null;
        ATFRandomRotate=null;
        ATFSRandomRotate=null;
        ATFPRandomRotate=null;
        ARFRandomRotate=null;
        ARFSRandomRotate=null;
        ARFPRandomRotate=null;
        DIFDuration=null;
        DIFSDuration=null;
        DTFDuration=null;
        DTFSDuration=null;
        DTFPDuration=null;
        DRFDuration=null;
        DRFSDuration=null;
        DRFPDuration=null;
        
    }

    /// <summary>
    /// Sequence node 0 runs one child per call, starting at idx0. A child's Success moves idx0 on
    /// and returns Running, so the next child starts on the next Tick. Example: Tick1 Success makes
    /// idx0 1 and returns Running. Tick2 Running keeps idx0 at 1, and a later Tick2 Success makes
    /// it 2. Tick4 Success makes it 3, runs Reset0 and returns Success. Any child Failure resets
    /// the node and fails.
    /// </summary>
    BehaveResult Tick0(IAgent agent, Tree sender, object data) {
        this.rst0=true;
        BehaveResult result0;
        switch(idx0) {
            case 0:
                result0=Tick1(agent, sender, data);
                break;
            
            case 1:
                result0=Tick2(agent, sender, data);
                break;
            
            case 2:
                result0=Tick4(agent, sender, data);
                break;
            
            // An index past the last child counts as a finished sequence.
            default: Reset0(agent, sender, data);
                return BehaveResult.Success;
            
        }
        switch(result0) {
            case BehaveResult.Success:
                idx0++;
                // Three children, so reaching 3 means the last one has just succeeded.
                if(idx0>=3) {
                    Reset0(agent, sender, data);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure: 
                    Reset0(agent, sender, data);
                    return BehaveResult.Failure;
        }
        // Running from a child leaves idx0 unchanged, so the same child resumes on the next call.
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets the sequence and its three children in order. Each child's own rst guard skips
    /// children that never ran, so ResetAgent is called only for those that did.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data) {
        if(!rst0) return;
        idx0=0; Reset1(agent, sender, data);
        Reset2(agent, sender, data);
        Reset4(agent, sender, data);
        this.rst0=false;
    }

    /// <summary>
    /// Leaf: calls ID 1 with "B_Walk" and float 0 through the sender's TickAgent, so the sender's
    /// forwards are used. init1 is passed as the init flag: true on the first call, false while the
    /// leaf keeps returning Running, and true again once it finishes.
    /// </summary>
    BehaveResult Tick1(IAgent agent, Tree sender, object data) {
        this.rst1=true;
        BehaveResult result1=sender.TickAgent(agent, 1, init1, sender, @"B_Walk", 0f, data);
        // Written on the sender after the call; on this class, that setter also updates
        // LastTicked.
        sender.LastTickedAction=1;
        init1=result1==BehaveResult.Running?false:true;
        // A finished leaf resets itself at once, which calls ResetAgent for ID 1 before the parent
        // sees the result.
        if(result1==BehaveResult.Success) {
            Reset1(agent, sender, data); return BehaveResult.Success;
        }
        if(result1==BehaveResult.Failure) {
            Reset1(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Puts the init flag back and forwards the reset with the same string and float the tick used.
    /// </summary>
    void Reset1(IAgent agent, Tree sender, object data) {
        if(!rst1) return;
        init1=true;
        sender.ResetAgent(agent, 1, sender, @"B_Walk", 0f, data);
        this.rst1=false;
    }

    /// <summary>
    /// Decorator node 2 ticks ID 16 with float 1.5 and drives child Tick3 by its result. On
    /// decorator Success, the child's result is passed up. On Failure, the node resets and reports
    /// Success without ticking the child. On Running, the child is ticked and only the child is
    /// reset when it finishes, so it restarts. Example: decorator Running with Tick3 Success runs
    /// Reset3 and returns Running; a later decorator Failure runs Reset2 and returns Success.
    /// </summary>
    BehaveResult Tick2(IAgent agent, Tree sender, object data) {
        this.rst2=true;
        BehaveResult result2=sender.TickAgent(agent, 16, init2, sender, @"", 1.5f, data);
        sender.LastTickedDecorator=16;
        switch(result2) {
            case BehaveResult.Success: switch(Tick3(agent, sender, data)) {
                case BehaveResult.Success:
                    Reset2(agent, sender, data);
                    return BehaveResult.Success;
                
                case BehaveResult.Failure:
                    Reset2(agent, sender, data);
                    return BehaveResult.Failure;
                
                default:
                    // init2 goes false only on Running paths; on finishing paths Reset2 sets it
                    // back to true.
                    init2=false;
                    return BehaveResult.Running;
                }
                
            case BehaveResult.Failure:
                Reset2(agent, sender, data); return BehaveResult.Success;
            
            // The child result is ignored here except to restart a finished child; the node stays
            // Running while the decorator does.
            default: switch(Tick3(agent, sender, data)) {
                    case BehaveResult.Success:
                        Reset3(agent, sender, data);
                        break;
                    
                    case BehaveResult.Failure:
                        Reset3(agent, sender, data);
                        break;
                }
                init2=false;
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the decorator before the child, so ResetAgent for ID 16 runs before Reset3 calls it
    /// for ID 2.
    /// </summary>
    void Reset2(IAgent agent, Tree sender, object data) {
        if(!rst2) return;
        init2=true;
        sender.ResetAgent(agent, 16, sender, @"", 1.5f, data);
        Reset3(agent, sender, data);
        this.rst2=false;
    }

    /// <summary>
    /// Leaf under decorator 2: ID 2 with an empty string and float 0.33.
    /// </summary>
    BehaveResult Tick3(IAgent agent, Tree sender, object data) {
        this.rst3=true;
        BehaveResult result3=sender.TickAgent(agent, 2, init3, sender, @"", 0.33f, data);
        sender.LastTickedAction=2;
        init3=result3==BehaveResult.Running?false:true;
        if(result3==BehaveResult.Success) {
            Reset3(agent, sender, data); return BehaveResult.Success;
        }
        if(result3==BehaveResult.Failure) {
            Reset3(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    void Reset3(IAgent agent, Tree sender, object data) {
        if(!rst3) return;
        init3=true;
        sender.ResetAgent(agent, 2, sender, @"", 0.33f, data);
        this.rst3=false;
    }

    /// <summary>
    /// Last child of sequence 0: ID 4 with float 0.
    /// </summary>
    BehaveResult Tick4(IAgent agent, Tree sender, object data) {
        this.rst4=true;
        BehaveResult result4=sender.TickAgent(agent, 4, init4, sender, @"", 0f, data);
        sender.LastTickedAction=4;
        init4=result4==BehaveResult.Running?false:true;
        if(result4==BehaveResult.Success) {
            Reset4(agent, sender, data); return BehaveResult.Success;
        }
        if(result4==BehaveResult.Failure) {
            Reset4(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    void Reset4(IAgent agent, Tree sender, object data) {
        if(!rst4) return;
        init4=true;
        sender.ResetAgent(agent, 4, sender, @"", 0f, data);
        this.rst4=false;
    }

    /// <summary>
    /// Sequence node 5 steps like Tick0 through Tick6, then selector Tick16, then Tick7, one child
    /// per call. It succeeds only after the third child succeeds.
    /// </summary>
    BehaveResult Tick5(IAgent agent, Tree sender, object data) {
        this.rst5=true;
        BehaveResult result5;
        switch(idx5) {
            case 0:
                result5=Tick6(agent, sender, data);
                break;
            
            case 1:
                result5=Tick16(agent, sender, data);
                break;
            
            case 2:
                result5=Tick7(agent, sender, data);
                break;
            
            default: Reset5(agent, sender, data);
                return BehaveResult.Success;
            
        }
        switch(result5) {
            case BehaveResult.Success:
                // idx5 reaching 3 means Tick7 has just succeeded.
                idx5++;
                if(idx5>=3) {
                    Reset5(agent, sender, data);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure: 
                    Reset5(agent, sender, data);
                    return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets the index and the three children; selector 16 in turn resets whichever leaf it chose.
    /// </summary>
    void Reset5(IAgent agent, Tree sender, object data) {
        if(!rst5) return;
        idx5=0; Reset6(agent, sender, data);
        Reset16(agent, sender, data);
        Reset7(agent, sender, data);
        this.rst5=false;
    }

    /// <summary>
    /// First child of sequence 5: ID 4 with float 0. This is the same call as Tick4, but it uses
    /// its own init6 and rst6 state.
    /// </summary>
    BehaveResult Tick6(IAgent agent, Tree sender, object data) {
        this.rst6=true;
        BehaveResult result6=sender.TickAgent(agent, 4, init6, sender, @"", 0f, data);
        sender.LastTickedAction=4;
        init6=result6==BehaveResult.Running?false:true;
        if(result6==BehaveResult.Success) {
            Reset6(agent, sender, data); return BehaveResult.Success;
        }
        if(result6==BehaveResult.Failure) {
            Reset6(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    void Reset6(IAgent agent, Tree sender, object data) {
        if(!rst6) return;
        init6=true;
        sender.ResetAgent(agent, 4, sender, @"", 0f, data);
        this.rst6=false;
    }

    /// <summary>
    /// Last child of sequence 5: ID 3 with float 1.
    /// </summary>
    BehaveResult Tick7(IAgent agent, Tree sender, object data) {
        this.rst7=true;
        BehaveResult result7=sender.TickAgent(agent, 3, init7, sender, @"", 1f, data);
        sender.LastTickedAction=3;
        init7=result7==BehaveResult.Running?false:true;
        if(result7==BehaveResult.Success) {
            Reset7(agent, sender, data); return BehaveResult.Success;
        }
        if(result7==BehaveResult.Failure) {
            Reset7(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    void Reset7(IAgent agent, Tree sender, object data) {
        if(!rst7) return;
        init7=true;
        sender.ResetAgent(agent, 3, sender, @"", 1f, data);
        this.rst7=false;
    }

    /// <summary>
    /// Branch of selector 16: ID 1 with "B_Eat".
    /// </summary>
    BehaveResult Tick8(IAgent agent, Tree sender, object data) {
        this.rst8=true;
        BehaveResult result8=sender.TickAgent(agent, 1, init8, sender, @"B_Eat", 0f, data);
        sender.LastTickedAction=1;
        init8=result8==BehaveResult.Running?false:true;
        if(result8==BehaveResult.Success) {
            Reset8(agent, sender, data); return BehaveResult.Success;
        }
        if(result8==BehaveResult.Failure) {
            Reset8(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    void Reset8(IAgent agent, Tree sender, object data) {
        if(!rst8) return;
        init8=true;
        sender.ResetAgent(agent, 1, sender, @"B_Eat", 0f, data);
        this.rst8=false;
    }

    /// <summary>
    /// Sequence node 9 has two children, Tick10 then decorator Tick11, and succeeds once idx9
    /// reaches 2.
    /// </summary>
    BehaveResult Tick9(IAgent agent, Tree sender, object data) {
        this.rst9=true;
        BehaveResult result9;
        switch(idx9) {
            case 0:
                result9=Tick10(agent, sender, data);
                break;
            
            case 1:
                result9=Tick11(agent, sender, data);
                break;
            
            default: Reset9(agent, sender, data);
                return BehaveResult.Success;
            
        }
        switch(result9) {
            case BehaveResult.Success:
                // Two children, so 2 marks the end of the sequence.
                idx9++;
                if(idx9>=2) {
                    Reset9(agent, sender, data);
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
            case BehaveResult.Failure: 
                    Reset9(agent, sender, data);
                    return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets the index and both children, each skipped if it has not run.
    /// </summary>
    void Reset9(IAgent agent, Tree sender, object data) {
        if(!rst9) return;
        idx9=0; Reset10(agent, sender, data);
        Reset11(agent, sender, data);
        this.rst9=false;
    }

    /// <summary>
    /// First child of sequence 9: ID 1 with "B_Idle".
    /// </summary>
    BehaveResult Tick10(IAgent agent, Tree sender, object data) {
        this.rst10=true;
        BehaveResult result10=sender.TickAgent(agent, 1, init10, sender, @"B_Idle", 0f, data);
        sender.LastTickedAction=1;
        init10=result10==BehaveResult.Running?false:true;
        if(result10==BehaveResult.Success) {
            Reset10(agent, sender, data); return BehaveResult.Success;
        }
        if(result10==BehaveResult.Failure) {
            Reset10(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    void Reset10(IAgent agent, Tree sender, object data) {
        if(!rst10) return;
        init10=true;
        sender.ResetAgent(agent, 1, sender, @"B_Idle", 0f, data);
        this.rst10=false;
    }

    /// <summary>
    /// Decorator node 11 wraps Tick12 with ID 16 and float 1, using the same result mapping as
    /// Tick2. While the decorator reports Running, the child restarts each time it finishes.
    /// Decorator Failure becomes Success for sequence 9.
    /// </summary>
    BehaveResult Tick11(IAgent agent, Tree sender, object data) {
        this.rst11=true;
        BehaveResult result11=sender.TickAgent(agent, 16, init11, sender, @"", 1f, data);
        sender.LastTickedDecorator=16;
        switch(result11) {
            case BehaveResult.Success: switch(Tick12(agent, sender, data)) {
                case BehaveResult.Success:
                    Reset11(agent, sender, data);
                    return BehaveResult.Success;
                
                case BehaveResult.Failure:
                    Reset11(agent, sender, data);
                    return BehaveResult.Failure;
                
                default:
                    init11=false;
                    return BehaveResult.Running;
                }
                
            case BehaveResult.Failure:
                Reset11(agent, sender, data); return BehaveResult.Success;
            
            default: switch(Tick12(agent, sender, data)) {
                    case BehaveResult.Success:
                        Reset12(agent, sender, data);
                        break;
                    
                    case BehaveResult.Failure:
                        Reset12(agent, sender, data);
                        break;
                }
                init11=false;
                return BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the decorator, then child 12, in the same order as Reset2.
    /// </summary>
    void Reset11(IAgent agent, Tree sender, object data) {
        if(!rst11) return;
        init11=true;
        sender.ResetAgent(agent, 16, sender, @"", 1f, data);
        Reset12(agent, sender, data);
        this.rst11=false;
    }

    /// <summary>
    /// Leaf under decorator 11: ID 5 with float 0.
    /// </summary>
    BehaveResult Tick12(IAgent agent, Tree sender, object data) {
        this.rst12=true;
        BehaveResult result12=sender.TickAgent(agent, 5, init12, sender, @"", 0f, data);
        sender.LastTickedAction=5;
        init12=result12==BehaveResult.Running?false:true;
        if(result12==BehaveResult.Success) {
            Reset12(agent, sender, data); return BehaveResult.Success;
        }
        if(result12==BehaveResult.Failure) {
            Reset12(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    void Reset12(IAgent agent, Tree sender, object data) {
        if(!rst12) return;
        init12=true;
        sender.ResetAgent(agent, 5, sender, @"", 0f, data);
        this.rst12=false;
    }

    /// <summary>
    /// Branch of selector 16: ID 1 with "B_Idle". This is the same call as Tick10, but with
    /// separate state.
    /// </summary>
    BehaveResult Tick13(IAgent agent, Tree sender, object data) {
        this.rst13=true;
        BehaveResult result13=sender.TickAgent(agent, 1, init13, sender, @"B_Idle", 0f, data);
        sender.LastTickedAction=1;
        init13=result13==BehaveResult.Running?false:true;
        if(result13==BehaveResult.Success) {
            Reset13(agent, sender, data); return BehaveResult.Success;
        }
        if(result13==BehaveResult.Failure) {
            Reset13(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    void Reset13(IAgent agent, Tree sender, object data) {
        if(!rst13) return;
        init13=true;
        sender.ResetAgent(agent, 1, sender, @"B_Idle", 0f, data);
        this.rst13=false;
    }

    /// <summary>
    /// Branch of selector 16: ID 1 with "B_Stand_Taunt".
    /// </summary>
    BehaveResult Tick14(IAgent agent, Tree sender, object data) {
        this.rst14=true;
        BehaveResult result14=sender.TickAgent(agent, 1, init14, sender, @"B_Stand_Taunt", 0f, data);
        sender.LastTickedAction=1;
        init14=result14==BehaveResult.Running?false:true;
        if(result14==BehaveResult.Success) {
            Reset14(agent, sender, data); return BehaveResult.Success;
        }
        if(result14==BehaveResult.Failure) {
            Reset14(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    void Reset14(IAgent agent, Tree sender, object data) {
        if(!rst14) return;
        init14=true;
        sender.ResetAgent(agent, 1, sender, @"B_Stand_Taunt", 0f, data);
        this.rst14=false;
    }

    /// <summary>
    /// Root priority selector. On a fresh start it calls agent.SelectTopPriority (the agent, not
    /// the sender) with three choice indices and maps output 1, 2 and 3 to sequences 5, 9 and 0.
    /// Unknown or any other value fails at once without ticking a child. While the chosen branch is
    /// Running, init15 stays false, so later calls skip the query. Example: output 2 sets idx15 to
    /// 9; Tick9 Running returns Running, and the next call ticks Tick9 directly.
    /// </summary>
    BehaveResult Tick15(IAgent agent, Tree sender, object data) {
        this.rst15=true;
        if(init15) {
            switch((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, 0, 1, 2)) {
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1:
                    idx15=5;
                    break;
                
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2:
                    idx15=9;
                    break;
                
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3:
                    idx15=0;
                    break;
                
                case BLBehaviourLibraryWildAngry.PriorityType.Unknown:
                    return BehaveResult.Failure;
                default:
                    return BehaveResult.Failure;
            }
        }
        // Starts as Failure, so an idx15 that matches no case yields Failure.
        BehaveResult result15=BehaveResult.Failure;
        switch(idx15) {
            case 5:
                result15=Tick5(agent, sender, data);
                break;
            
            case 9:
                result15=Tick9(agent, sender, data);
                break;
            
            case 0:
                result15=Tick0(agent, sender, data);
                break;
            
        }
        // Success or Failure resets the branch and re-arms the selection; the final return covers
        // result values outside these three.
        switch(result15) {
            case BehaveResult.Success:
                Reset15(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure: 
                    Reset15(agent, sender, data);
                    return BehaveResult.Failure;
            case BehaveResult.Running:
                init15=false;
                return BehaveResult.Running;
        }
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Re-arms the selection and resets all three branches; only the one that ran does any work,
    /// because of the rst guards. idx15 becomes 0, but with init15 true the next call overwrites it
    /// before use.
    /// </summary>
    void Reset15(IAgent agent, Tree sender, object data) {
        if(!rst15) return;
        this.init15=true;
        idx15=0;
        Reset5(agent, sender, data);
        Reset9(agent, sender, data);
        Reset0(agent, sender, data);
        this.rst15=false;
    }

    /// <summary>
    /// Priority selector 16, the middle child of sequence 5, uses the same scheme as Tick15 with
    /// four choices (indices 0–3) mapped to leaves 13, 8, 14 and 17. Its Failure, including an
    /// Unknown priority, makes sequence 5 fail and reset.
    /// </summary>
    BehaveResult Tick16(IAgent agent, Tree sender, object data) {
        this.rst16=true;
        if(init16) {
            switch((BLBehaviourLibraryWildAngry.PriorityType)agent.SelectTopPriority(sender, 0, 1, 2, 3)) {
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1:
                    idx16=13;
                    break;
                
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2:
                    idx16=8;
                    break;
                
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3:
                    idx16=14;
                    break;
                
                case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput4:
                    idx16=17;
                    break;
                
                case BLBehaviourLibraryWildAngry.PriorityType.Unknown:
                    return BehaveResult.Failure;
                default:
                    return BehaveResult.Failure;
            }
        }
        BehaveResult result16=BehaveResult.Failure;
        switch(idx16) {
            case 13:
                result16=Tick13(agent, sender, data);
                break;
            
            case 8:
                result16=Tick8(agent, sender, data);
                break;
            
            case 14:
                result16=Tick14(agent, sender, data);
                break;
            
            case 17:
                result16=Tick17(agent, sender, data);
                break;
        }
        switch(result16) {
            case BehaveResult.Success:
                Reset16(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure: 
                    Reset16(agent, sender, data);
                    return BehaveResult.Failure;
            case BehaveResult.Running:
                init16=false;
                return BehaveResult.Running;
        }
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Re-arms the choice and resets all four leaves; only the leaf that ran calls ResetAgent.
    /// </summary>
    void Reset16(IAgent agent, Tree sender, object data) {
        if(!rst16) return;
        this.init16=true;
        idx16=0;
        Reset13(agent, sender, data);
        Reset8(agent, sender, data);
        Reset14(agent, sender, data);
        Reset17(agent, sender, data);
        this.rst16=false;
    }

    /// <summary>
    /// Branch of selector 16: ID 1 with "B_Scratch".
    /// </summary>
    BehaveResult Tick17(IAgent agent, Tree sender, object data) {
        this.rst17=true;
        BehaveResult result17=sender.TickAgent(agent, 1, init17, sender, @"B_Scratch", 0f, data);
        sender.LastTickedAction=1;
        init17=result17==BehaveResult.Running?false:true;
        if(result17==BehaveResult.Success) {
            Reset17(agent, sender, data); return BehaveResult.Success;
        }
        if(result17==BehaveResult.Failure) {
            Reset17(agent, sender, data); return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Restores init17 and forwards the reset for ID 1 with the same "B_Scratch" string the tick
    /// used.
    /// </summary>
    void Reset17(IAgent agent, Tree sender, object data) {
        if(!rst17) return;
        init17=true;
        sender.ResetAgent(agent, 1, sender, @"B_Scratch", 0f, data);
        this.rst17=false;
    }
}
