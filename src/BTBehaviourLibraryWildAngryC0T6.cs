/*
 * Defines a behaviour tree named "WILD.TigerBehaviour" on the Behave runtime, reporting a tick
 * frequency of 5. The constructor sets the tracking state and creates five sub-tree instances. It
 * then initialises the runtime core and the base tree with the agent, and can reflect delegates
 * from the agent. Each Tick copies the sender's context and records the current time, then defers
 * to Tick0. A finished (non-Running) result resets this tree, but only when the tree ticked
 * itself. Reset clears the last-ticked action, decorator and context before deferring to Reset0.
 */
using Behave.Runtime;
#pragma warning disable 162

public partial class BTBehaviourLibraryWildAngryC0T6 : Behave.Runtime.Tree {
    /// <summary>
    /// Set from Behave.Runtime.Resources.Time at the start of every Tick and exposed through
    /// LastTickTime; Reset leaves it unchanged.
    /// </summary>
    private float lastTickTime = default(float);
    /// <summary>
    /// Shared by both LastTickedAction and LastTickedDecorator setters, so it holds whichever of
    /// the two was assigned most recently.
    /// </summary>
    private int lastTicked = 0;
    /// <summary>
    /// Exposed read-only through TickInit.
    /// </summary>
    private bool m_Init = false;
    /// <summary>
    /// Delegate slots for the twelve actions, StartAnimation through DieEffect, in groups of eight
    /// per name. Each group holds TickForward, TickForwardShort, TickForward, TickForwardShort,
    /// TickForwardProperty, ResetForward, ResetForwardShort and ResetForwardProperty, in that
    /// order.
    /// </summary>
    private Behave.Runtime.TickForward AIFStartAnimation;
    private Behave.Runtime.TickForwardShort AIFSStartAnimation;
    private Behave.Runtime.TickForward ATFStartAnimation;
    private Behave.Runtime.TickForwardShort ATFSStartAnimation;
    private Behave.Runtime.TickForwardProperty ATFPStartAnimation;
    private Behave.Runtime.ResetForward ARFStartAnimation;
    private Behave.Runtime.ResetForwardShort ARFSStartAnimation;
    private Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
    private Behave.Runtime.TickForward AIFWalkRandomDir;
    private Behave.Runtime.TickForwardShort AIFSWalkRandomDir;
    private Behave.Runtime.TickForward ATFWalkRandomDir;
    private Behave.Runtime.TickForwardShort ATFSWalkRandomDir;
    private Behave.Runtime.TickForwardProperty ATFPWalkRandomDir;
    private Behave.Runtime.ResetForward ARFWalkRandomDir;
    private Behave.Runtime.ResetForwardShort ARFSWalkRandomDir;
    private Behave.Runtime.ResetForwardProperty ARFPWalkRandomDir;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForwardShort AIFSWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.TickForwardShort ATFSWait;
    private Behave.Runtime.TickForwardProperty ATFPWait;
    private Behave.Runtime.ResetForward ARFWait;
    private Behave.Runtime.ResetForwardShort ARFSWait;
    private Behave.Runtime.ResetForwardProperty ARFPWait;
    private Behave.Runtime.TickForward AIFStop;
    private Behave.Runtime.TickForwardShort AIFSStop;
    private Behave.Runtime.TickForward ATFStop;
    private Behave.Runtime.TickForwardShort ATFSStop;
    private Behave.Runtime.TickForwardProperty ATFPStop;
    private Behave.Runtime.ResetForward ARFStop;
    private Behave.Runtime.ResetForwardShort ARFSStop;
    private Behave.Runtime.ResetForwardProperty ARFPStop;
    private Behave.Runtime.TickForward AIFRandomRotate;
    private Behave.Runtime.TickForwardShort AIFSRandomRotate;
    private Behave.Runtime.TickForward ATFRandomRotate;
    private Behave.Runtime.TickForwardShort ATFSRandomRotate;
    private Behave.Runtime.TickForwardProperty ATFPRandomRotate;
    private Behave.Runtime.ResetForward ARFRandomRotate;
    private Behave.Runtime.ResetForwardShort ARFSRandomRotate;
    private Behave.Runtime.ResetForwardProperty ARFPRandomRotate;
    private Behave.Runtime.TickForward AIFSeekPlayer;
    private Behave.Runtime.TickForwardShort AIFSSeekPlayer;
    private Behave.Runtime.TickForward ATFSeekPlayer;
    private Behave.Runtime.TickForwardShort ATFSSeekPlayer;
    private Behave.Runtime.TickForwardProperty ATFPSeekPlayer;
    private Behave.Runtime.ResetForward ARFSeekPlayer;
    private Behave.Runtime.ResetForwardShort ARFSSeekPlayer;
    private Behave.Runtime.ResetForwardProperty ARFPSeekPlayer;
    private Behave.Runtime.TickForward AIFAttack;
    private Behave.Runtime.TickForwardShort AIFSAttack;
    private Behave.Runtime.TickForward ATFAttack;
    private Behave.Runtime.TickForwardShort ATFSAttack;
    private Behave.Runtime.TickForwardProperty ATFPAttack;
    private Behave.Runtime.ResetForward ARFAttack;
    private Behave.Runtime.ResetForwardShort ARFSAttack;
    private Behave.Runtime.ResetForwardProperty ARFPAttack;
    private Behave.Runtime.TickForward AIFEvadePlayer;
    private Behave.Runtime.TickForwardShort AIFSEvadePlayer;
    private Behave.Runtime.TickForward ATFEvadePlayer;
    private Behave.Runtime.TickForwardShort ATFSEvadePlayer;
    private Behave.Runtime.TickForwardProperty ATFPEvadePlayer;
    private Behave.Runtime.ResetForward ARFEvadePlayer;
    private Behave.Runtime.ResetForwardShort ARFSEvadePlayer;
    private Behave.Runtime.ResetForwardProperty ARFPEvadePlayer;
    private Behave.Runtime.TickForward AIFDestroy;
    private Behave.Runtime.TickForwardShort AIFSDestroy;
    private Behave.Runtime.TickForward ATFDestroy;
    private Behave.Runtime.TickForwardShort ATFSDestroy;
    private Behave.Runtime.TickForwardProperty ATFPDestroy;
    private Behave.Runtime.ResetForward ARFDestroy;
    private Behave.Runtime.ResetForwardShort ARFSDestroy;
    private Behave.Runtime.ResetForwardProperty ARFPDestroy;
    private Behave.Runtime.TickForward AIFNotifyDeath;
    private Behave.Runtime.TickForwardShort AIFSNotifyDeath;
    private Behave.Runtime.TickForward ATFNotifyDeath;
    private Behave.Runtime.TickForwardShort ATFSNotifyDeath;
    private Behave.Runtime.TickForwardProperty ATFPNotifyDeath;
    private Behave.Runtime.ResetForward ARFNotifyDeath;
    private Behave.Runtime.ResetForwardShort ARFSNotifyDeath;
    private Behave.Runtime.ResetForwardProperty ARFPNotifyDeath;
    private Behave.Runtime.TickForward AIFAdjustExperience;
    private Behave.Runtime.TickForwardShort AIFSAdjustExperience;
    private Behave.Runtime.TickForward ATFAdjustExperience;
    private Behave.Runtime.TickForwardShort ATFSAdjustExperience;
    private Behave.Runtime.TickForwardProperty ATFPAdjustExperience;
    private Behave.Runtime.ResetForward ARFAdjustExperience;
    private Behave.Runtime.ResetForwardShort ARFSAdjustExperience;
    private Behave.Runtime.ResetForwardProperty ARFPAdjustExperience;
    private Behave.Runtime.TickForward AIFDieEffect;
    private Behave.Runtime.TickForwardShort AIFSDieEffect;
    private Behave.Runtime.TickForward ATFDieEffect;
    private Behave.Runtime.TickForwardShort ATFSDieEffect;
    private Behave.Runtime.TickForwardProperty ATFPDieEffect;
    private Behave.Runtime.ResetForward ARFDieEffect;
    private Behave.Runtime.ResetForwardShort ARFSDieEffect;
    private Behave.Runtime.ResetForwardProperty ARFPDieEffect;
    /// <summary>
    /// The same eight-slot pattern repeated for the seven decorators, Duration through WhileNotHit,
    /// with a D prefix instead of A.
    /// </summary>
    private Behave.Runtime.TickForward DIFDuration;
    private Behave.Runtime.TickForwardShort DIFSDuration;
    private Behave.Runtime.TickForward DTFDuration;
    private Behave.Runtime.TickForwardShort DTFSDuration;
    private Behave.Runtime.TickForwardProperty DTFPDuration;
    private Behave.Runtime.ResetForward DRFDuration;
    private Behave.Runtime.ResetForwardShort DRFSDuration;
    private Behave.Runtime.ResetForwardProperty DRFPDuration;
    private Behave.Runtime.TickForward DIFWhileAlive;
    private Behave.Runtime.TickForwardShort DIFSWhileAlive;
    private Behave.Runtime.TickForward DTFWhileAlive;
    private Behave.Runtime.TickForwardShort DTFSWhileAlive;
    private Behave.Runtime.TickForwardProperty DTFPWhileAlive;
    private Behave.Runtime.ResetForward DRFWhileAlive;
    private Behave.Runtime.ResetForwardShort DRFSWhileAlive;
    private Behave.Runtime.ResetForwardProperty DRFPWhileAlive;
    private Behave.Runtime.TickForward DIFWhilePlayerNotInRange;
    private Behave.Runtime.TickForwardShort DIFSWhilePlayerNotInRange;
    private Behave.Runtime.TickForward DTFWhilePlayerNotInRange;
    private Behave.Runtime.TickForwardShort DTFSWhilePlayerNotInRange;
    private Behave.Runtime.TickForwardProperty DTFPWhilePlayerNotInRange;
    private Behave.Runtime.ResetForward DRFWhilePlayerNotInRange;
    private Behave.Runtime.ResetForwardShort DRFSWhilePlayerNotInRange;
    private Behave.Runtime.ResetForwardProperty DRFPWhilePlayerNotInRange;
    private Behave.Runtime.TickForward DIFWhilePlayerInRange;
    private Behave.Runtime.TickForwardShort DIFSWhilePlayerInRange;
    private Behave.Runtime.TickForward DTFWhilePlayerInRange;
    private Behave.Runtime.TickForwardShort DTFSWhilePlayerInRange;
    private Behave.Runtime.TickForwardProperty DTFPWhilePlayerInRange;
    private Behave.Runtime.ResetForward DRFWhilePlayerInRange;
    private Behave.Runtime.ResetForwardShort DRFSWhilePlayerInRange;
    private Behave.Runtime.ResetForwardProperty DRFPWhilePlayerInRange;
    private Behave.Runtime.TickForward DIFWhileHealth;
    private Behave.Runtime.TickForwardShort DIFSWhileHealth;
    private Behave.Runtime.TickForward DTFWhileHealth;
    private Behave.Runtime.TickForwardShort DTFSWhileHealth;
    private Behave.Runtime.TickForwardProperty DTFPWhileHealth;
    private Behave.Runtime.ResetForward DRFWhileHealth;
    private Behave.Runtime.ResetForwardShort DRFSWhileHealth;
    private Behave.Runtime.ResetForwardProperty DRFPWhileHealth;
    private Behave.Runtime.TickForward DIFWhileNotHealth;
    private Behave.Runtime.TickForwardShort DIFSWhileNotHealth;
    private Behave.Runtime.TickForward DTFWhileNotHealth;
    private Behave.Runtime.TickForwardShort DTFSWhileNotHealth;
    private Behave.Runtime.TickForwardProperty DTFPWhileNotHealth;
    private Behave.Runtime.ResetForward DRFWhileNotHealth;
    private Behave.Runtime.ResetForwardShort DRFSWhileNotHealth;
    private Behave.Runtime.ResetForwardProperty DRFPWhileNotHealth;
    private Behave.Runtime.TickForward DIFWhileNotHit;
    private Behave.Runtime.TickForwardShort DIFSWhileNotHit;
    private Behave.Runtime.TickForward DTFWhileNotHit;
    private Behave.Runtime.TickForwardShort DTFSWhileNotHit;
    private Behave.Runtime.TickForwardProperty DTFPWhileNotHit;
    private Behave.Runtime.ResetForward DRFWhileNotHit;
    private Behave.Runtime.ResetForwardShort DRFSWhileNotHit;
    private Behave.Runtime.ResetForwardProperty DRFPWhileNotHit;
    /// <summary>
    /// Per-node index and flag fields. Their numbers come from the same 0 to 14 range as the init
    /// and ref fields declared further down.
    /// </summary>
    private int idx0;
    private bool rst0;
    private bool rst1;
    private int idx2;
    private bool rst2;
    private bool rst3;
    private int idx4;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    private int idx8;
    private bool rst8;
    private bool rst9;
    private bool rst10;
    private bool rst11;
    private bool rst12;
    private bool rst13;
    private bool rst14;
    /// <summary>
    /// Order here is fixed in the code: state defaults first, then Core.Init, then base.Init with
    /// the agent, and ReflectForwards last. ReflectForwards receives the agent as an object and
    /// runs only when reflectAgent is true.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T6(Behave.Runtime.IAgent agent, bool reflectAgent) {
        activeComponent = -1;
        activeID = -1;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        // Field initializers run before this body, so these assignments repeat the declared
        // defaults. Each ref assignment replaces the sub-tree instance the initializer already
        // created with a new one.
        init1 = true;
        init3 = true;
        init5 = true;
        ref6 = new BTBehaviourLibraryWildAngryC0T11();
        init7 = true;
        init9 = true;
        ref10 = new BTBehaviourLibraryWildAngryC0T7();
        init11 = true;
        ref12 = new BTBehaviourLibraryWildAngryC0T9();
        ref13 = new BTBehaviourLibraryWildAngryC0T10();
        ref14 = new BTBehaviourLibraryWildAngryC0T8();
        Behave.Runtime.Core.Init();
        base.Init(agent);
        if (reflectAgent)
            ReflectForwards((object)agent);
    }
    /// <summary>
    /// Convenience overload that always passes true, so the agent's forwards are reflected.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T6(Behave.Runtime.IAgent agent) : this(agent, true) { }
    /// <summary>
    /// The declared defaults below apply to every constructor, including the parameterless one that
    /// sets nothing itself.
    /// </summary>
    private int activeComponent = -1;
    private int activeID = -1;
    private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
    private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
    private bool init1 = true;
    private bool init3 = true;
    private bool init5 = true;
    /// <summary>
    /// Five sub-trees, each an instance of a different generated tree class, held as the base Tree
    /// type.
    /// </summary>
    private Behave.Runtime.Tree ref6 = new BTBehaviourLibraryWildAngryC0T11();
    private bool init7 = true;
    private bool init9 = true;
    private Behave.Runtime.Tree ref10 = new BTBehaviourLibraryWildAngryC0T7();
    private bool init11 = true;
    private Behave.Runtime.Tree ref12 = new BTBehaviourLibraryWildAngryC0T9();
    private Behave.Runtime.Tree ref13 = new BTBehaviourLibraryWildAngryC0T10();
    private Behave.Runtime.Tree ref14 = new BTBehaviourLibraryWildAngryC0T8();
    /// <summary>
    /// Only initialises the runtime core; no agent is passed to base.Init and nothing is reflected.
    /// The field initializers still supply the defaults and sub-tree instances.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T6() {
        Behave.Runtime.Core.Init();
    }
    /// <summary>
    /// Returns the context copied from the sender at the last Tick, cast to int; it reads as
    /// Unknown after Reset.
    /// </summary>
    public override int ActiveContext {
        get { return (int)activeContext; }
    }
    /// <summary>
    /// Constant 5.0 reported to the runtime, independent of any agent or state.
    /// </summary>
    public override float Frequency {
        get { return 5.000000f; }
    }
    /// <summary>
    /// Starts at -1 from both the initializer and the constructor.
    /// </summary>
    public override int ActiveID {
        get { return activeID; }
    }
    public override int LastTicked {
        get { return lastTicked; }
    }
    /// <summary>
    /// Setting this also overwrites lastTicked. For example, assigning 3 stores action value 3 and
    /// makes LastTicked return 3 until a decorator is assigned.
    /// </summary>
    public override int LastTickedAction {
        get { return (int)lastTickedAction; }
        set {
            lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value;
            lastTicked = (int)lastTickedAction;
        }
    }
    /// <summary>
    /// Mirrors LastTickedAction. Assigning a decorator value, say 5, makes LastTicked return 5,
    /// replacing any action value stored there before.
    /// </summary>
    public override int LastTickedDecorator {
        get { return (int)lastTickedDecorator; }
        set {
            lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value;
            lastTicked = (int)lastTickedDecorator;
        }
    }
    public override float LastTickTime {
        get { return lastTickTime; }
    }
    /// <summary>
    /// Fixed tree name, also returned by ToString.
    /// </summary>
    public override string Name {
        get { return "WILD.TigerBehaviour"; }
    }
    public override string ToString() {
        return Name;
    }
    public override int ActiveComponent {
        get { return activeComponent; }
    }
    public override bool TickInit {
        get { return m_Init; }
    }
    /// <summary>
    /// Constant size reported to the runtime; it does not depend on any field.
    /// </summary>
    public override int DataSize {
        get { return 659; }
    }
    /// <summary>
    /// Debug support is reported as unavailable; the three asset-related properties below all
    /// return null.
    /// </summary>
    public override bool DebugAvailable {
        get { return false; }
    }
    public override object AssetData {
        get { return null; }
    }
    public override object ActiveAssetComponent {
        get { return null; }
    }
    public override object ActiveReferenceTree {
        get { return null; }
    }
    /// <summary>
    /// Context and timestamp are recorded before Tick0 runs, so anything read during the tick sees
    /// the current context and time.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)(sender.ActiveContext);
        lastTickTime = Behave.Runtime.Resources.Time;
        // Tick0's return value is cast to BehaveResult here.
        Behave.Runtime.BehaveResult result = (Behave.Runtime.BehaveResult)Tick0(agent, sender, data);
        // Only a finished result triggers a reset, and only when this tree is its own sender. For
        // example, Success with sender == this runs Reset before returning Success. Running, or
        // any result when another tree is the sender, keeps the state for the next tick.
        if (result != Behave.Runtime.BehaveResult.Running)
            if (sender == this)
            Reset(agent, sender, data);
        return result;
    }
    /// <summary>
    /// Clears the last-ticked action and decorator and the active context to Unknown, then defers
    /// to Reset0. lastTicked, lastTickTime and activeID are not touched here.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        Reset0(agent, sender, data);
    }
}
