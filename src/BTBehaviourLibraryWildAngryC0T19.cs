/*
 * Runs a behaviour tree called "WILD.BearBehaviour" that reports a fixed tick frequency of 5. Each
 * call to Tick takes the active context from the sender, stamps the time from Resources.Time and
 * hands the work to Tick0. When that returns anything but Running and the tree ticked itself,
 * Reset runs straight away, clearing the last-ticked markers and context before calling Reset0.
 * Fields hold eight delegate slots for each action and decorator name, plus init, reset and index
 * flags and four subtree instances. Every constructor calls Core.Init first, and only the agent
 * constructors go on to bind an agent.
 */
using System;
using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T19 : Tree
{
    /// <summary>
    /// Written on every Tick from Resources.Time and read back through LastTickTime; Reset leaves
    /// it unchanged.
    /// </summary>
    float lastTickTime;
    /// <summary>
    /// Copied from whichever of the LastTickedAction or LastTickedDecorator setters ran last, so it
    /// holds a plain int with no record of which kind it came from. Reset writes the backing fields
    /// directly, so this value keeps its old number after a reset.
    /// </summary>
    int lastTicked = 0;
    /// <summary>
    /// Returned as-is by TickInit.
    /// </summary>
    bool m_Init = false;

    /// <summary>
    /// Each of the twelve action names from here on gets the same eight slots in the same order:
    /// AIF and ATF are TickForward, AIFS and ATFS are TickForwardShort, ATFP is
    /// TickForwardProperty, and ARF, ARFS and ARFP are the three reset forward kinds.
    /// </summary>
    TickForward AIFStartAnimation;
    TickForwardShort AIFSStartAnimation;
    TickForward ATFStartAnimation;
    TickForwardShort ATFSStartAnimation;
    TickForwardProperty ATFPStartAnimation;
    ResetForward ARFStartAnimation;
    ResetForwardShort ARFSStartAnimation;
    ResetForwardProperty ARFPStartAnimation;
    TickForward AIFWalkRandomDir;
    TickForwardShort AIFSWalkRandomDir;
    TickForward ATFWalkRandomDir;
    TickForwardShort ATFSWalkRandomDir;
    TickForwardProperty ATFPWalkRandomDir;
    ResetForward ARFWalkRandomDir;
    ResetForwardShort ARFSWalkRandomDir;
    ResetForwardProperty ARFPWalkRandomDir;
    TickForward AIFWait;
    TickForwardShort AIFSWait;
    TickForward ATFWait;
    TickForwardShort ATFSWait;
    TickForwardProperty ATFPWait;
    ResetForward ARFWait;
    ResetForwardShort ARFSWait;
    ResetForwardProperty ARFPWait;
    TickForward AIFStop;
    TickForwardShort AIFSStop;
    TickForward ATFStop;
    TickForwardShort ATFSStop;
    TickForwardProperty ATFPStop;
    ResetForward ARFStop;
    ResetForwardShort ARFSStop;
    ResetForwardProperty ARFPStop;
    TickForward AIFRandomRotate;
    TickForwardShort AIFSRandomRotate;
    TickForward ATFRandomRotate;
    TickForwardShort ATFSRandomRotate;
    TickForwardProperty ATFPRandomRotate;
    ResetForward ARFRandomRotate;
    ResetForwardShort ARFSRandomRotate;
    ResetForwardProperty ARFPRandomRotate;
    TickForward AIFSeekPlayer;
    TickForwardShort AIFSSeekPlayer;
    TickForward ATFSeekPlayer;
    TickForwardShort ATFSSeekPlayer;
    TickForwardProperty ATFPSeekPlayer;
    ResetForward ARFSeekPlayer;
    ResetForwardShort ARFSSeekPlayer;
    ResetForwardProperty ARFPSeekPlayer;
    TickForward AIFAttack;
    TickForwardShort AIFSAttack;
    TickForward ATFAttack;
    TickForwardShort ATFSAttack;
    TickForwardProperty ATFPAttack;
    ResetForward ARFAttack;
    ResetForwardShort ARFSAttack;
    ResetForwardProperty ARFPAttack;
    TickForward AIFEvadePlayer;
    TickForwardShort AIFSEvadePlayer;
    TickForward ATFEvadePlayer;
    TickForwardShort ATFSEvadePlayer;
    TickForwardProperty ATFPEvadePlayer;
    ResetForward ARFEvadePlayer;
    ResetForwardShort ARFSEvadePlayer;
    ResetForwardProperty ARFPEvadePlayer;
    TickForward AIFDestroy;
    TickForwardShort AIFSDestroy;
    TickForward ATFDestroy;
    TickForwardShort ATFSDestroy;
    TickForwardProperty ATFPDestroy;
    ResetForward ARFDestroy;
    ResetForwardShort ARFSDestroy;
    ResetForwardProperty ARFPDestroy;
    TickForward AIFNotifyDeath;
    TickForwardShort AIFSNotifyDeath;
    TickForward ATFNotifyDeath;
    TickForwardShort ATFSNotifyDeath;
    TickForwardProperty ATFPNotifyDeath;
    ResetForward ARFNotifyDeath;
    ResetForwardShort ARFSNotifyDeath;
    ResetForwardProperty ARFPNotifyDeath;
    TickForward AIFAdjustExperience;
    TickForwardShort AIFSAdjustExperience;
    TickForward ATFAdjustExperience;
    TickForwardShort ATFSAdjustExperience;
    TickForwardProperty ATFPAdjustExperience;
    ResetForward ARFAdjustExperience;
    ResetForwardShort ARFSAdjustExperience;
    ResetForwardProperty ARFPAdjustExperience;
    TickForward AIFDieEffect;
    TickForwardShort AIFSDieEffect;
    TickForward ATFDieEffect;
    TickForwardShort ATFSDieEffect;
    TickForwardProperty ATFPDieEffect;
    ResetForward ARFDieEffect;
    ResetForwardShort ARFSDieEffect;
    ResetForwardProperty ARFPDieEffect;
    /// <summary>
    /// The six decorator names use the same eight-slot layout, with the D prefix in place of A.
    /// </summary>
    TickForward DIFDuration;
    TickForwardShort DIFSDuration;
    TickForward DTFDuration;
    TickForwardShort DTFSDuration;
    TickForwardProperty DTFPDuration;
    ResetForward DRFDuration;
    ResetForwardShort DRFSDuration;
    ResetForwardProperty DRFPDuration;
    TickForward DIFWhileAlive;
    TickForwardShort DIFSWhileAlive;
    TickForward DTFWhileAlive;
    TickForwardShort DTFSWhileAlive;
    TickForwardProperty DTFPWhileAlive;
    ResetForward DRFWhileAlive;
    ResetForwardShort DRFSWhileAlive;
    ResetForwardProperty DRFPWhileAlive;
    TickForward DIFWhilePlayerNotInRange;
    TickForwardShort DIFSWhilePlayerNotInRange;
    TickForward DTFWhilePlayerNotInRange;
    TickForwardShort DTFSWhilePlayerNotInRange;
    TickForwardProperty DTFPWhilePlayerNotInRange;
    ResetForward DRFWhilePlayerNotInRange;
    ResetForwardShort DRFSWhilePlayerNotInRange;
    ResetForwardProperty DRFPWhilePlayerNotInRange;
    TickForward DIFWhilePlayerInRange;
    TickForwardShort DIFSWhilePlayerInRange;
    TickForward DTFWhilePlayerInRange;
    TickForwardShort DTFSWhilePlayerInRange;
    TickForwardProperty DTFPWhilePlayerInRange;
    ResetForward DRFWhilePlayerInRange;
    ResetForwardShort DRFSWhilePlayerInRange;
    ResetForwardProperty DRFPWhilePlayerInRange;
    TickForward DIFWhileHealth;
    TickForwardShort DIFSWhileHealth;
    TickForward DTFWhileHealth;
    TickForwardShort DTFSWhileHealth;
    TickForwardProperty DTFPWhileHealth;
    ResetForward DRFWhileHealth;
    ResetForwardShort DRFSWhileHealth;
    ResetForwardProperty DRFPWhileHealth;
    TickForward DIFWhileNotHealth;
    TickForwardShort DIFSWhileNotHealth;
    TickForward DTFWhileNotHealth;
    TickForwardShort DTFSWhileNotHealth;
    TickForwardProperty DTFPWhileNotHealth;
    ResetForward DRFWhileNotHealth;
    ResetForwardShort DRFSWhileNotHealth;
    ResetForwardProperty DRFPWhileNotHealth;

    /// <summary>
    /// Both start at -1 and are exposed unchanged through ActiveComponent and ActiveID.
    /// </summary>
    int activeComponent = -1;
    int activeID = -1;
    /// <summary>
    /// Overwritten from the sender at the start of each Tick and set back to Unknown by Reset.
    /// </summary>
    BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
    BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;

    bool init1 = true;
    int idx0;
    bool rst0 = false;
    bool rst1 = false;
    bool init3 = true;
    /// <summary>
    /// Field initialisers build one object of each referenced tree type for every instance of this
    /// tree, so subtree state is never shared between instances.
    /// </summary>
    Tree ref4 = new BTBehaviourLibraryWildAngryC0T23();
    bool init5 = true;
    bool init7 = true;
    Tree ref8 = new BTBehaviourLibraryWildAngryC0T20();
    bool init9 = true;
    Tree ref10 = new BTBehaviourLibraryWildAngryC0T22();
    Tree ref11 = new BTBehaviourLibraryWildAngryC0T21();
    int idx2;
    bool rst2 = false;
    bool rst3 = false;
    bool rst4 = false;
    bool rst5 = false;
    int idx6;
    bool rst6 = false;
    bool rst7 = false;
    bool rst8 = false;
    bool rst9 = false;
    bool rst10 = false;
    bool rst11 = false;

    /// <summary>
    /// Core.Init comes before Init(agent). ReflectForwards runs only when reflectAgent is true.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T19(IAgent agent, bool reflectAgent)
    {
        Core.Init();
        Init(agent);
        if (reflectAgent) ReflectForwards(agent);
    }

    /// <summary>
    /// Same as the two-argument form with reflectAgent set to true.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T19(IAgent agent) : this(agent, true) { }

    /// <summary>
    /// Calls neither Init nor ReflectForwards, so no agent is bound by this path.
    /// </summary>
    internal BTBehaviourLibraryWildAngryC0T19()
    {
        Core.Init();
    }

    public override int ActiveContext { get { return (int)activeContext; } }
    public override float Frequency { get { return 5f; } }
    public override int ActiveID { get { return activeID; } }
    public override int LastTicked { get { return lastTicked; } }
    /// <summary>
    /// The setter casts the int to the action enum and also copies it into lastTicked. For example,
    /// setting it to 3 leaves both lastTickedAction and lastTicked at 3.
    /// </summary>
    public override int LastTickedAction
    { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; } }
    public override int LastTickedDecorator
    { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
    public override float LastTickTime { get { return lastTickTime; } }
    public override string Name { get { return "WILD.BearBehaviour"; } }
    public override string ToString() { return Name; }
    public override int ActiveComponent { get { return activeComponent; } }
    public override bool TickInit { get { return m_Init; } }
    public override int DataSize { get { return 602; } }
    /// <summary>
    /// Reports no debug support and returns null for all three asset and reference objects.
    /// </summary>
    public override bool DebugAvailable { get { return false; } }
    public override System.Object AssetData { get { return null; } }
    public override System.Object ActiveAssetComponent { get { return null; } }
    public override System.Object ActiveReferenceTree { get { return null; } }

    /// <summary>
    /// Outcome of the sender check: if Tick0 returns Success with sender == this, Reset runs before
    /// Success is returned. If it returns Running, no reset happens. When another tree passes
    /// itself as sender, this tree is not reset here even when it finishes.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, System.Object data)
    {
        activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
        lastTickTime = Resources.Time;
        var result = Tick0(agent, sender, data);
        if (result != BehaveResult.Running && sender == this) Reset(agent, sender, data);
        return result;
    }

    /// <summary>
    /// Clears the action, decorator and context markers before Reset0, but leaves lastTicked and
    /// lastTickTime as they were.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, System.Object data)
    {
        lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
        activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
        Reset0(agent, sender, data);
    }
}
