/*
 * Runs one behaviour tree, built on the Behave.Runtime Tree base class, and it hides inherited
 * members, so warning CS0108 is turned off. Each tick copies the sender's context, stamps the time
 * and hands control to Tick4. A nonzero result resets the tree, but only when the tree ticked
 * itself. Each named action and decorator has a set of tick and reset handles. Numbered fields
 * keep state for each node, and the fields named ref hold nested subtrees. The constructor sets
 * these fields before calling Init, and ReflectForwards runs only after Init.
 */
#pragma warning disable 0108


using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T3 : Tree
{
	/// <summary>
	/// Time of the most recent Tick, read from Resources.Time. LastTickTime reports it.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Integer copy of whichever action or decorator setter ran last.
	/// </summary>
	private int lastTicked;
	bool m_Init;

	/// <summary>
	/// Each action name gets eight handles: three tick forms, three reset forms, and a second
	/// TickForward and TickForwardShort pair with a different prefix.
	/// </summary>
	private TickForward  AIFStartAnimation;
	private TickForwardShort  AIFSStartAnimation;
	private TickForward  ATFStartAnimation;
	private TickForwardShort  ATFSStartAnimation;
	private TickForwardProperty  ATFPStartAnimation;
	private ResetForward  ARFStartAnimation;
	private ResetForwardShort  ARFSStartAnimation;
	private ResetForwardProperty  ARFPStartAnimation;
	private TickForward  AIFWalkRandomDir;
	private TickForwardShort  AIFSWalkRandomDir;
	private TickForward  ATFWalkRandomDir;
	private TickForwardShort  ATFSWalkRandomDir;
	private TickForwardProperty  ATFPWalkRandomDir;
	private ResetForward  ARFWalkRandomDir;
	private ResetForwardShort  ARFSWalkRandomDir;
	private ResetForwardProperty  ARFPWalkRandomDir;
	private TickForward  AIFWait;
	private TickForwardShort  AIFSWait;
	private TickForward  ATFWait;
	private TickForwardShort  ATFSWait;
	private TickForwardProperty  ATFPWait;
	private ResetForward  ARFWait;
	private ResetForwardShort  ARFSWait;
	private ResetForwardProperty  ARFPWait;
	private TickForward  AIFStop;
	private TickForwardShort  AIFSStop;
	private TickForward  ATFStop;
	private TickForwardShort  ATFSStop;
	private TickForwardProperty  ATFPStop;
	private ResetForward  ARFStop;
	private ResetForwardShort  ARFSStop;
	private ResetForwardProperty  ARFPStop;
	private TickForward  AIFRandomRotate;
	private TickForwardShort  AIFSRandomRotate;
	private TickForward  ATFRandomRotate;
	private TickForwardShort  ATFSRandomRotate;
	private TickForwardProperty  ATFPRandomRotate;
	private ResetForward  ARFRandomRotate;
	private ResetForwardShort  ARFSRandomRotate;
	private ResetForwardProperty  ARFPRandomRotate;
	private TickForward  AIFSeekPlayer;
	private TickForwardShort  AIFSSeekPlayer;
	private TickForward  ATFSeekPlayer;
	private TickForwardShort  ATFSSeekPlayer;
	private TickForwardProperty  ATFPSeekPlayer;
	private ResetForward  ARFSeekPlayer;
	private ResetForwardShort  ARFSSeekPlayer;
	private ResetForwardProperty  ARFPSeekPlayer;
	private TickForward  AIFAttack;
	private TickForwardShort  AIFSAttack;
	private TickForward  ATFAttack;
	private TickForwardShort  ATFSAttack;
	private TickForwardProperty  ATFPAttack;
	private ResetForward  ARFAttack;
	private ResetForwardShort  ARFSAttack;
	private ResetForwardProperty  ARFPAttack;
	private TickForward  AIFEvadePlayer;
	private TickForwardShort  AIFSEvadePlayer;
	private TickForward  ATFEvadePlayer;
	private TickForwardShort  ATFSEvadePlayer;
	private TickForwardProperty  ATFPEvadePlayer;
	private ResetForward  ARFEvadePlayer;
	private ResetForwardShort  ARFSEvadePlayer;
	private ResetForwardProperty  ARFPEvadePlayer;
	private TickForward  AIFDestroy;
	private TickForwardShort  AIFSDestroy;
	private TickForward  ATFDestroy;
	private TickForwardShort  ATFSDestroy;
	private TickForwardProperty  ATFPDestroy;
	private ResetForward  ARFDestroy;
	private ResetForwardShort  ARFSDestroy;
	private ResetForwardProperty  ARFPDestroy;
	private TickForward  AIFNotifyDeath;
	private TickForwardShort  AIFSNotifyDeath;
	private TickForward  ATFNotifyDeath;
	private TickForwardShort  ATFSNotifyDeath;
	private TickForwardProperty  ATFPNotifyDeath;
	private ResetForward  ARFNotifyDeath;
	private ResetForwardShort  ARFSNotifyDeath;
	private ResetForwardProperty  ARFPNotifyDeath;
	private TickForward  AIFAdjustExperience;
	private TickForwardShort  AIFSAdjustExperience;
	private TickForward  ATFAdjustExperience;
	private TickForwardShort  ATFSAdjustExperience;
	private TickForwardProperty  ATFPAdjustExperience;
	private ResetForward  ARFAdjustExperience;
	private ResetForwardShort  ARFSAdjustExperience;
	private ResetForwardProperty  ARFPAdjustExperience;
	private TickForward  AIFDieEffect;
	private TickForwardShort  AIFSDieEffect;
	private TickForward  ATFDieEffect;
	private TickForwardShort  ATFSDieEffect;
	private TickForwardProperty  ATFPDieEffect;
	private ResetForward  ARFDieEffect;
	private ResetForwardShort  ARFSDieEffect;
	private ResetForwardProperty  ARFPDieEffect;
	/// <summary>
	/// Decorator handles follow the same eight-field pattern as the actions, one group for each
	/// Duration or While name.
	/// </summary>
	private TickForward  DIFDuration;
	private TickForwardShort  DIFSDuration;
	private TickForward  DTFDuration;
	private TickForwardShort  DTFSDuration;
	private TickForwardProperty  DTFPDuration;
	private ResetForward  DRFDuration;
	private ResetForwardShort  DRFSDuration;
	private ResetForwardProperty  DRFPDuration;
	private TickForward  DIFWhileAlive;
	private TickForwardShort  DIFSWhileAlive;
	private TickForward  DTFWhileAlive;
	private TickForwardShort  DTFSWhileAlive;
	private TickForwardProperty  DTFPWhileAlive;
	private ResetForward  DRFWhileAlive;
	private ResetForwardShort  DRFSWhileAlive;
	private ResetForwardProperty  DRFPWhileAlive;
	private TickForward  DIFWhilePlayerNotInRange;
	private TickForwardShort  DIFSWhilePlayerNotInRange;
	private TickForward  DTFWhilePlayerNotInRange;
	private TickForwardShort  DTFSWhilePlayerNotInRange;
	private TickForwardProperty  DTFPWhilePlayerNotInRange;
	private ResetForward  DRFWhilePlayerNotInRange;
	private ResetForwardShort  DRFSWhilePlayerNotInRange;
	private ResetForwardProperty  DRFPWhilePlayerNotInRange;
	private TickForward  DIFWhilePlayerInRange;
	private TickForwardShort  DIFSWhilePlayerInRange;
	private TickForward  DTFWhilePlayerInRange;
	private TickForwardShort  DTFSWhilePlayerInRange;
	private TickForwardProperty  DTFPWhilePlayerInRange;
	private ResetForward  DRFWhilePlayerInRange;
	private ResetForwardShort  DRFSWhilePlayerInRange;
	private ResetForwardProperty  DRFPWhilePlayerInRange;
	private TickForward  DIFWhileHealth;
	private TickForwardShort  DIFSWhileHealth;
	private TickForward  DTFWhileHealth;
	private TickForwardShort  DTFSWhileHealth;
	private TickForwardProperty  DTFPWhileHealth;
	private ResetForward  DRFWhileHealth;
	private ResetForwardShort  DRFSWhileHealth;
	private ResetForwardProperty  DRFPWhileHealth;
	private TickForward  DIFWhileNotHealth;
	private TickForwardShort  DIFSWhileNotHealth;
	private TickForward  DTFWhileNotHealth;
	private TickForwardShort  DTFSWhileNotHealth;
	private TickForwardProperty  DTFPWhileNotHealth;
	private ResetForward  DRFWhileNotHealth;
	private ResetForwardShort  DRFSWhileNotHealth;
	private ResetForwardProperty  DRFPWhileNotHealth;
	private TickForward  DIFWhileNotHit;
	private TickForwardShort  DIFSWhileNotHit;
	private TickForward  DTFWhileNotHit;
	private TickForwardShort  DTFSWhileNotHit;
	private TickForwardProperty  DTFPWhileNotHit;
	private ResetForward  DRFWhileNotHit;
	private ResetForwardShort  DRFSWhileNotHit;
	private ResetForwardProperty  DRFPWhileNotHit;
	/// <summary>
	/// Every number from 0 to 16 has an rst flag. Each number also has exactly one partner: an idx
	/// counter (2, 4, 8, 13), an init flag (6, 7, 9 to 12, 15) or a ref subtree (0, 1, 3, 5, 14,
	/// 16).
	/// </summary>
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
	private int idx13;
	private bool rst13;
	private bool rst14;
	private bool rst15;
	private bool rst16;

	/// <summary>
	/// The value -1 is the starting and unset value for the active component and ID. Reset leaves
	/// both fields unchanged.
	/// </summary>
	private int activeComponent = -1;
	private int activeID = -1;
	private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
	private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	/// <summary>
	/// Nested subtrees, each an instance of a separate generated Tree class. The main constructor
	/// replaces these instances with new ones.
	/// </summary>
	private Tree ref0 = new BTBehaviourLibraryWildAngryC0T0();
	private Tree ref1 = new BTBehaviourLibraryWildAngryC0T1();
	private Tree ref3 = new BTBehaviourLibraryWildAngryC0T2();
	private Tree ref5 = new BTBehaviourLibraryWildAngryC0T4();
	/// <summary>
	/// The init flags start true, and the constructor sets them true again.
	/// </summary>
	private bool init6 = true;
	private bool init7 = true;
	private bool init9 = true;
	private bool init10 = true;
	private bool init11 = true;
	private bool init12 = true;
	private Tree ref14 = new BTBehaviourLibraryWildAngryC0T5();
	private bool init15 = true;
	private Tree ref16 = new BTBehaviourLibraryWildAngryC0T18();

	/// <summary>
	/// Sets the state back to the field starting values, then runs Core.Init and Init. The fields
	/// come first, so Init sees new subtrees and flags. ReflectForwards runs last and is skipped
	/// when reflectAgent is false.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T3( IAgent agent,  bool reflectAgent )
	{
		activeComponent = -1;
		activeID = -1;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;

		ref0 = new BTBehaviourLibraryWildAngryC0T0();
		ref1 = new BTBehaviourLibraryWildAngryC0T1();
		ref3 = new BTBehaviourLibraryWildAngryC0T2();
		ref5 = new BTBehaviourLibraryWildAngryC0T4();
		init6 = true;
		init7 = true;
		init9 = true;
		init10 = true;
		init11 = true;
		init12 = true;
		ref14 = new BTBehaviourLibraryWildAngryC0T5();
		init15 = true;
		ref16 = new BTBehaviourLibraryWildAngryC0T18();

		Core.Init();

		Init( agent );

		if ( reflectAgent ) ReflectForwards( agent );
	}

	/// <summary>
	/// Same as the full constructor with reflectAgent set to true.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T3( IAgent agent ) : this( agent, true ) { }

	/// <summary>
	/// Runs only Core.Init, so Init and ReflectForwards are never called. The fields keep their
	/// initializer values and no agent is attached.
	/// </summary>
	internal BTBehaviourLibraryWildAngryC0T3()
	{
		Core.Init();
	}

	public override int ActiveContext { get { return (int)activeContext; } }
	/// <summary>
	/// Fixed tick frequency of 5, the same for every instance.
	/// </summary>
	public override float Frequency { get { return 5f; } }
	public override int ActiveID { get { return activeID; } }
	public override int LastTicked { get { return lastTicked; } }
	/// <summary>
	/// Both setters cast the integer to their own enum and also copy it into lastTicked. For
	/// example, set LastTickedAction to 3 and then LastTickedDecorator to 7, and LastTicked returns
	/// 7.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; } }
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	public override float LastTickTime { get { return lastTickTime; } }
	/// <summary>
	/// The same name string is also returned by ToString.
	/// </summary>
	public override string Name { get { return "WILD.PantherBehaviour"; } }

	public override string ToString()
	{
		return Name;
	}
	public override int ActiveComponent { get { return activeComponent; } }
	/// <summary>
	/// Reports m_Init directly.
	/// </summary>
	public override bool TickInit{ get { return m_Init; } }


	/// <summary>
	/// Fixed values: a data size of 793, no debug support, and null asset, component and
	/// reference-tree objects.
	/// </summary>
	public override int DataSize { get { return 793; } }
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null; } }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null;} }
	/// <summary>
	/// Takes activeContext from the sender even when the sender is a different tree. It then
	/// records the tick time before Tick4 runs.
	/// </summary>
	public override BehaveResult Tick( IAgent agent, Tree sender, object data )
	{
		activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
		lastTickTime = Resources.Time;

		BehaveResult stt = Tick4( agent, sender, data );
		// The object casts compare references, so no equality operator can change the result.
		// Reset runs only for a nonzero result when this tree is its own sender. When another tree
		// is the sender, the reset is left to the caller.
		if ( stt != 0 && (object)sender == (object)this )
			Reset( agent, sender, data );
		// The result is returned as given, including after a reset.
		return stt;
	}

	/// <summary>
	/// Sets the last-ticked action, last-ticked decorator and context back to Unknown before
	/// Reset4. It writes the fields directly instead of using the setters, so lastTicked keeps its
	/// previous value.
	/// </summary>
	public override void Reset( IAgent agent, Tree sender, object data )
	{
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;

		Reset4( agent, sender, data );
	}
}
