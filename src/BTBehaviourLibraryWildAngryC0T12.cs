/*
 * Defines one behaviour tree run through the Behave runtime. A caller invokes Tick with an agent,
 * a sender tree and data. Tick records the sender's context and the current time, then hands the
 * work to Tick0. Reset clears the recorded action, decorator and context before calling Reset0.
 * The class keeps a block of tick and reset delegate fields for each named action and decorator,
 * builds seven sub-tree objects when it is constructed, and ends with index and flag fields that
 * hold progress from one tick to the next.
 */
#pragma warning disable 109, 114, 219, 414
	public partial class BTBehaviourLibraryWildAngryC0T12 : Behave.Runtime.Tree {
		/// <summary>
		/// Set from Behave.Runtime.Resources.Time at the start of every Tick call and reported
		/// unchanged by LastTickTime.
		/// </summary>
		private float lastTickTime;
		/// <summary>
		/// Holds the integer of whichever of lastTickedAction or lastTickedDecorator was last
		/// assigned through its property setter, so one value follows both kinds.
		/// </summary>
		private int lastTicked;
		/// <summary>
		/// Reported through TickInit; as a bool field it starts false.
		/// </summary>
		private bool m_Init;
	
		/// <summary>
		/// Each action name gets eight delegate fields: two TickForward, two TickForwardShort, one
		/// TickForwardProperty, and one each of ResetForward, ResetForwardShort and
		/// ResetForwardProperty. Fourteen such groups carry the A prefix, and every field is null
		/// until something assigns it.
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
	
		private Behave.Runtime.TickForward AIFTaunt;
		private Behave.Runtime.TickForwardShort AIFSTaunt;
		private Behave.Runtime.TickForward ATFTaunt;
		private Behave.Runtime.TickForwardShort ATFSTaunt;
		private Behave.Runtime.TickForwardProperty ATFPTaunt;
		private Behave.Runtime.ResetForward ARFTaunt;
		private Behave.Runtime.ResetForwardShort ARFSTaunt;
		private Behave.Runtime.ResetForwardProperty ARFPTaunt;
	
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
	
		private Behave.Runtime.TickForward AIFSendMessage;
		private Behave.Runtime.TickForwardShort AIFSSendMessage;
		private Behave.Runtime.TickForward ATFSendMessage;
		private Behave.Runtime.TickForwardShort ATFSSendMessage;
		private Behave.Runtime.TickForwardProperty ATFPSendMessage;
		private Behave.Runtime.ResetForward ARFSendMessage;
		private Behave.Runtime.ResetForwardShort ARFSSendMessage;
		private Behave.Runtime.ResetForwardProperty ARFPSendMessage;
	
		/// <summary>
		/// The seven groups from here on repeat the same eight-delegate layout, but with a D prefix
		/// instead of A.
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
		/// Both start at -1 and are returned unchanged by ActiveComponent and ActiveID.
		/// </summary>
		private int activeComponent = -1;
		private int activeID = -1;
		/// <summary>
		/// Starts as Unknown. Tick overwrites it from the sender on every call, and Reset puts it
		/// back to Unknown.
		/// </summary>
		private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		/// <summary>
		/// Both start as Unknown and return to Unknown on Reset. Assigning them through the
		/// LastTickedAction or LastTickedDecorator setters also updates lastTicked, but Reset
		/// writes the fields directly and so leaves lastTicked alone.
		/// </summary>
		private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	
		/// <summary>
		/// Every init flag starts true. Each ref field constructs its own sub-tree object when this
		/// tree is built, so ref2 and ref10 are two separate C0T17 instances and ref3 and ref17 are
		/// two separate C0T16 instances. Building one of these trees therefore builds seven more.
		/// </summary>
		private bool init1 = true;
		private Behave.Runtime.Tree ref2 = new BTBehaviourLibraryWildAngryC0T17();
		private Behave.Runtime.Tree ref3 = new BTBehaviourLibraryWildAngryC0T16();
		private bool init4 = true;
		private bool init5 = true;
		private bool init7 = true;
		private bool init9 = true;
		private Behave.Runtime.Tree ref10 = new BTBehaviourLibraryWildAngryC0T17();
		private bool init11 = true;
		private bool init13 = true;
		private Behave.Runtime.Tree ref14 = new BTBehaviourLibraryWildAngryC0T13();
		private bool init15 = true;
		private Behave.Runtime.Tree ref16 = new BTBehaviourLibraryWildAngryC0T15();
		private Behave.Runtime.Tree ref17 = new BTBehaviourLibraryWildAngryC0T16();
		private Behave.Runtime.Tree ref18 = new BTBehaviourLibraryWildAngryC0T14();
	
		/// <summary>
		/// Calls only Core.Init and binds no agent through base.Init.
		/// </summary>
		internal BTBehaviourLibraryWildAngryC0T12() {
			Behave.Runtime.Core.Init();
		}
	
		/// <summary>
		/// Order of steps: Core.Init runs first, then base.Init binds the agent, and only after
		/// that are forwards reflected from the agent, and only when reflectAgent is true.
		/// </summary>
		internal BTBehaviourLibraryWildAngryC0T12(Behave.Runtime.IAgent agent, bool reflectAgent) {
			Behave.Runtime.Core.Init();
			base.Init(agent);
			if (reflectAgent) ReflectForwards(agent);
		}
		/// <summary>
		/// Shorthand that always asks for forwards to be reflected from the agent.
		/// </summary>
		internal BTBehaviourLibraryWildAngryC0T12(Behave.Runtime.IAgent agent) :  this(agent, true) {}
		public override int ActiveContext { get { return (int)activeContext;} }
		/// <summary>
		/// A constant 5 for this tree, whatever the agent or state.
		/// </summary>
		public override float Frequency { get { return 5; } }
		public override int ActiveID { get { return activeID; } }
		public override int LastTicked { get { return lastTicked; } }
		/// <summary>
		/// The setter casts the incoming int to the action enum, stores it, then copies the enum's
		/// int back into lastTicked. For example, setting 3 leaves both LastTickedAction and
		/// LastTicked at 3 until a decorator is set.
		/// </summary>
		public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int)lastTickedAction; } }
		/// <summary>
		/// Works like the action setter, so setting a decorator overwrites the lastTicked value
		/// that an earlier action left there.
		/// </summary>
		public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
		public override float LastTickTime { get { return lastTickTime; } }
		/// <summary>
		/// Returns a fixed literal, which ToString also returns, so logging the tree prints this
		/// name.
		/// </summary>
		public override string Name { get { return "WILD.FeralPigBehaviour"; } }
		public override string ToString() { return Name; }
		public override int ActiveComponent { get { return activeComponent; } }
		public override bool TickInit { get { return m_Init; } }
		/// <summary>
		/// Fixed answers: DataSize is a constant, debugging is reported as unavailable, and the
		/// three asset and reference accessors always return null.
		/// </summary>
		public override int DataSize { get { return 861; } }
		public override bool DebugAvailable { get { return false; } }
		public override object AssetData { get { return null; } }
		public override object ActiveAssetComponent { get { return null; } }
		public override object ActiveReferenceTree { get { return null; } }
	
		/// <summary>
		/// Steps run in this order: adopt the sender's ActiveContext so this tree reports the
		/// context it runs under, stamp the time, then run Tick0. For example, if a parent in
		/// context 2 ticks this tree, activeContext becomes 2 before Tick0 starts. When the tree
		/// ticks itself, it reads back its own current context.
		/// </summary>
		public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;
			lastTickTime = Behave.Runtime.Resources.Time;
	
			Behave.Runtime.BehaveResult result = Tick0(agent, sender, data);
			// The casts to object force a reference comparison, so user-defined equality cannot
			// interfere. Only a tree that is its own sender resets itself, and only on a result
			// other than Running. When another tree is the sender, the result goes back to it
			// while this tree keeps its state.
			if (result != Behave.Runtime.BehaveResult.Running && (object)sender == (object)this) Reset(agent, sender, data);
			return result;
		}
	
		/// <summary>
		/// Clears the three recorded values first, so they already read Unknown while Reset0 runs.
		/// </summary>
		public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
			lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
			lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
			activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
			Reset0(agent, sender, data);
		}
	
		/// <summary>
		/// Per-instance progress fields. Each idx starts at 0 and each rst at false. Because they
		/// are fields and not locals, their values carry over from one Tick call to the next until
		/// something changes them.
		/// </summary>
		int idx0;
		bool rst0;
		bool rst1;
		bool rst2;
		bool rst3;
		bool rst4;
		bool rst5;
		int idx6;
		bool rst6;
		bool rst7;
		int idx8;
		bool rst8;
		bool rst9;
		bool rst10;
		bool rst11;
		int idx12;
		bool rst12;
		bool rst13;
		bool rst14;
		bool rst15;
		bool rst16;
		bool rst17;
		bool rst18;
	}
