using Behave.Runtime;
using System;
using System.Reflection;

#pragma warning disable RECS0165

//Sequence
public class BTBehaviourLibraryWildAngryC0T21: Tree {

	[NonSerialized]
	private float lastTickTime;
	[NonSerialized]
	private int lastTicked;

	private Behave.Runtime.TickForward AIFStartAnimation;
	private Behave.Runtime.TickForwardShort AIFSStartAnimation;
	private Behave.Runtime.TickForward ATFStartAnimation;
	private Behave.Runtime.TickForwardShort ATFSStartAnimation;
	private Behave.Runtime.TickForwardProperty ATFPStartAnimation;
	private Behave.Runtime.ResetForward ARFStartAnimation;
	private Behave.Runtime.ResetForwardShort ARFSStartAnimation;
	private Behave.Runtime.ResetForwardProperty ARFPStartAnimation;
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

	private int idx0;
	private bool rst0;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	private bool rst4;
	private bool rst5;
	private bool rst6;
	private bool rst7;

	internal BTBehaviourLibraryWildAngryC0T21(Behave.Runtime.IAgent agent, bool reflectAgent) {

		activeComponent = -1;
		activeID = -1;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;

		init1 = true;
		init2 = true;
		init3 = true;
		init4 = true;
		init5 = true;
		init6 = true;
		init7 = true;

		Behave.Runtime.Core.Init();

		base.Init(agent);

		if (reflectAgent) {
			ReflectForwards(agent);
		}
	}

	internal BTBehaviourLibraryWildAngryC0T21(Behave.Runtime.IAgent agent)
		: this(agent, true)
	{
	}

	private int activeComponent = -1;
	private int activeID = -1;
	private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;
	private BLBehaviourLibraryWildAngry.ActionType lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
	private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
	private bool m_Init { get; set; } = false;
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	private bool init5 = true;
	private bool init6 = true;
	private bool init7 = true;

	internal BTBehaviourLibraryWildAngryC0T21() {

		Behave.Runtime.Core.Init();
	}

	#region Properties

	public override int ActiveContext {
		get {

			return (int)activeContext;
		}
	}

	public override float Frequency {
		get {

			return 0f;
		}
	}

	public override int ActiveID {
		get {

			return activeID;
		}
	}

	public override int LastTicked {
		get {

			return lastTicked;
		}
	}

	public override int LastTickedAction {
		get {

			return (int)lastTickedAction;
		} set {
			lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}

	public override int LastTickedDecorator {
		get {

			return (int)lastTickedDecorator;
		} set {
			lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType)value;
			lastTicked = (int)lastTickedDecorator;
		}
	}

	public override float LastTickTime {
		get {

			return lastTickTime;
		}
	}

	public override string Name {
		get {

			return "WILD.BearDeath";
		}
	}

	public override string ToString() {

		return Name;
	}

	public override int ActiveComponent {
		get {

			return activeComponent;
		}
	}

	public override bool TickInit => m_Init;

	public override int DataSize {
		get {

			return 104;
		}
	}

	#endregion


	#region IBehaveNetwork

	public override bool DebugAvailable {
		get {
			return false;
		}
	}

	public override object AssetData {
		get {

			#if UNITY_EDITOR
			return null;
			#else
			return null;
			#endif
		}
	}

	public override object ActiveAssetComponent {
		get {

			return null;
		}
	}

	public override object ActiveReferenceTree {
		get {

			return null;
		}
	}

	#endregion

	#region Sequence

	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		activeContext = (BLBehaviourLibraryWildAngry.ContextType)sender.ActiveContext;

		lastTickTime = Behave.Runtime.Resources.Time;

		Behave.Runtime.BehaveResult result = Tick0(agent, sender, data);

		if (result != BehaveResult.Running && sender == this) {

			Reset(agent, sender, data);
		}

		return result;
	}

	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		lastTickedAction = BLBehaviourLibraryWildAngry.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;

		Reset0(agent, sender, data);
	}

	#endregion

	#region Tick

	#region BLBehaviourLibraryWildAngry

	public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {

		activeID = id;
		m_Init = init;

		switch(id) {
		case 1:
			{
				if (init) {

					if (AIFStartAnimation != null) {
						if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					} else if (AIFSStartAnimation != null) {
						if (AIFSStartAnimation(sender) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					}
				}
				#pragma warning disable 168
				Behave.Runtime.BehaveResult result;
				#pragma warning restore 168
				if (ATFStartAnimation != null) {
					result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return result;
				} else if (ATFSStartAnimation != null) {
					result = ATFSStartAnimation(sender);
					activeID = -1;	
					return result;
				} else if (ATFPStartAnimation != null) {
					result = ATFPStartAnimation();
					activeID = -1;	
					return result;
				}
			}
			break;
		case 3:
			{
				if (init) {

					if (AIFWait != null) {
						if (AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					} else if (AIFSWait != null) {
						if (AIFSWait(sender) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					}
				}
				#pragma warning disable 168
				Behave.Runtime.BehaveResult result;
				#pragma warning restore 168
				if (ATFWait != null) {
					result = ATFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return result;
				} else if (ATFSWait != null) {
					result = ATFSWait(sender);
					activeID = -1;	
					return result;
				} else if (ATFPWait != null) {
					result = ATFPWait();
					activeID = -1;	
					return result;
				}
			}
			break;
		case 4:
			{
				if (init) {

					if (AIFStop != null) {
						if (AIFStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					} else if (AIFSStop != null) {
						if (AIFSStop(sender) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					}
				}
				#pragma warning disable 168
				Behave.Runtime.BehaveResult result;
				#pragma warning restore 168
				if (ATFStop != null) {
					result = ATFStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return result;
				} else if (ATFSStop != null) {
					result = ATFSStop(sender);
					activeID = -1;	
					return result;
				} else if (ATFPStop != null) {
					result = ATFPStop();
					activeID = -1;	
					return result;
				}
			}
			break;
		case 9:
			{
				if (init) {

					if (AIFDestroy != null) {
						if (AIFDestroy(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					} else if (AIFSDestroy != null) {
						if (AIFSDestroy(sender) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					}
				}
				#pragma warning disable 168
				Behave.Runtime.BehaveResult result;
				#pragma warning restore 168
				if (ATFDestroy != null) {
					result = ATFDestroy(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return result;
				} else if (ATFSDestroy != null) {
					result = ATFSDestroy(sender);
					activeID = -1;	
					return result;
				} else if (ATFPDestroy != null) {
					result = ATFPDestroy();
					activeID = -1;	
					return result;
				}
			}
			break;
		case 10:
			{
				if (init) {

					if (AIFNotifyDeath != null) {
						if (AIFNotifyDeath(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					} else if (AIFSNotifyDeath != null) {
						if (AIFSNotifyDeath(sender) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					}
				}
				#pragma warning disable 168
				Behave.Runtime.BehaveResult result;
				#pragma warning restore 168
				if (ATFNotifyDeath != null) {
					result = ATFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return result;
				} else if (ATFSNotifyDeath != null) {
					result = ATFSNotifyDeath(sender);
					activeID = -1;	
					return result;
				} else if (ATFPNotifyDeath != null) {
					result = ATFPNotifyDeath();
					activeID = -1;	
					return result;
				}
			}
			break;
		case 11:
			{
				if (init) {

					if (AIFAdjustExperience != null) {
						if (AIFAdjustExperience(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					} else if (AIFSAdjustExperience != null) {
						if (AIFSAdjustExperience(sender) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					}
				}
				#pragma warning disable 168
				Behave.Runtime.BehaveResult result;
				#pragma warning restore 168
				if (ATFAdjustExperience != null) {
					result = ATFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return result;
				} else if (ATFSAdjustExperience != null) {
					result = ATFSAdjustExperience(sender);
					activeID = -1;	
					return result;
				} else if (ATFPAdjustExperience != null) {
					result = ATFPAdjustExperience();
					activeID = -1;	
					return result;
				}
			}
			break;
		case 12:
			{
				if (init) {

					if (AIFDieEffect != null) {
						if (AIFDieEffect(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					} else if (AIFSDieEffect != null) {
						if (AIFSDieEffect(sender) == BehaveResult.Failure) {
							activeID = -1;	
							return BehaveResult.Failure;
						}
					}
				}
				#pragma warning disable 168
				Behave.Runtime.BehaveResult result;
				#pragma warning restore 168
				if (ATFDieEffect != null) {
					result = ATFDieEffect(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return result;
				} else if (ATFSDieEffect != null) {
					result = ATFSDieEffect(sender);
					activeID = -1;	
					return result;
				} else if (ATFPDieEffect != null) {
					result = ATFPDieEffect();
					activeID = -1;	
					return result;
				}
			}
			break;
		}

		Behave.Runtime.BehaveResult r = agent.Tick(sender, init);
		activeID = -1;	
		return r;
	}

	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {

		activeID = id;

		switch(id) {
		case 1:
			{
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
			}
			break;
		case 3:
			{
				if (ARFWait != null) {
					ARFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return;
				} else if (ARFSWait != null) {
					ARFSWait(sender);
					activeID = -1;	
					return;
				} else if (ARFPWait != null) {
					ARFPWait(Behave.Runtime.BehaveResult.Success);
					activeID = -1;	
					return;
				}
			}
			break;
		case 4:
			{
				if (ARFStop != null) {
					ARFStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return;
				} else if (ARFSStop != null) {
					ARFSStop(sender);
					activeID = -1;	
					return;
				} else if (ARFPStop != null) {
					ARFPStop(Behave.Runtime.BehaveResult.Success);
					activeID = -1;	
					return;
				}
			}
			break;
		case 9:
			{
				if (ARFDestroy != null) {
					ARFDestroy(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return;
				} else if (ARFSDestroy != null) {
					ARFSDestroy(sender);
					activeID = -1;	
					return;
				} else if (ARFPDestroy != null) {
					ARFPDestroy(Behave.Runtime.BehaveResult.Success);
					activeID = -1;	
					return;
				}
			}
			break;
		case 10:
			{
				if (ARFNotifyDeath != null) {
					ARFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return;
				} else if (ARFSNotifyDeath != null) {
					ARFSNotifyDeath(sender);
					activeID = -1;	
					return;
				} else if (ARFPNotifyDeath != null) {
					ARFPNotifyDeath(Behave.Runtime.BehaveResult.Success);
					activeID = -1;	
					return;
				}
			}
			break;
		case 11:
			{
				if (ARFAdjustExperience != null) {
					ARFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return;
				} else if (ARFSAdjustExperience != null) {
					ARFSAdjustExperience(sender);
					activeID = -1;	
					return;
				} else if (ARFPAdjustExperience != null) {
					ARFPAdjustExperience(Behave.Runtime.BehaveResult.Success);
					activeID = -1;	
					return;
				}
			}
			break;
		case 12:
			{
				if (ARFDieEffect != null) {
					ARFDieEffect(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;	
					return;
				} else if (ARFSDieEffect != null) {
					ARFSDieEffect(sender);
					activeID = -1;	
					return;
				} else if (ARFPDieEffect != null) {
					ARFPDieEffect(Behave.Runtime.BehaveResult.Success);
					activeID = -1;	
					return;
				}
			}
			break;
		}

		agent.Reset(sender);
		activeID = -1;	
	}

	#endregion


	#endregion

	#region Register Forwards

	#region BLBehaviourLibraryWildAngry

	public override void SetInitForward(int id, Behave.Runtime.TickForward init) {

		switch(id) {
		case 1:
			{
				AIFStartAnimation = init;
				if (init != null) {
					AIFSStartAnimation = null;
				}
			}
			break;
		case 3:
			{
				AIFWait = init;
				if (init != null) {
					AIFSWait = null;
				}
			}
			break;
		case 4:
			{
				AIFStop = init;
				if (init != null) {
					AIFSStop = null;
				}
			}
			break;
		case 9:
			{
				AIFDestroy = init;
				if (init != null) {
					AIFSDestroy = null;
				}
			}
			break;
		case 10:
			{
				AIFNotifyDeath = init;
				if (init != null) {
					AIFSNotifyDeath = null;
				}
			}
			break;
		case 11:
			{
				AIFAdjustExperience = init;
				if (init != null) {
					AIFSAdjustExperience = null;
				}
			}
			break;
		case 12:
			{
				AIFDieEffect = init;
				if (init != null) {
					AIFSDieEffect = null;
				}
			}
			break;
	default:
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				return;
		}
	}

	public override void SetTickForward(int id, Behave.Runtime.TickForward tick) {

		switch(id) {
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
			}
			break;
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
			}
			break;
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
			}
			break;
		case 9:
			{
				ATFDestroy = tick;
				if (tick != null)
				{
					ATFSDestroy = null;
				}
				if (tick != null)
				{
					ATFPDestroy = null;
				}
			}
			break;
		case 10:
			{
				ATFNotifyDeath = tick;
				if (tick != null)
				{
					ATFSNotifyDeath = null;
				}
				if (tick != null)
				{
					ATFPNotifyDeath = null;
				}
			}
			break;
		case 11:
			{
				ATFAdjustExperience = tick;
				if (tick != null)
				{
					ATFSAdjustExperience = null;
				}
				if (tick != null)
				{
					ATFPAdjustExperience = null;
				}
			}
			break;
		case 12:
			{
				ATFDieEffect = tick;
				if (tick != null)
				{
					ATFSDieEffect = null;
				}
				if (tick != null)
				{
					ATFPDieEffect = null;
				}
			}
			break;
	default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				return;
		}
	}

	public override void SetResetForward(int id, Behave.Runtime.ResetForward reset) {

		switch(id) {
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
			}
			break;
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
			}
			break;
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
			}
			break;
		case 9:
			{
				ARFDestroy = reset;
				if (reset != null)
				{
					ARFSDestroy = null;
				}
				if (reset != null)
				{
					ARFPDestroy = null;
				}
			}
			break;
		case 10:
			{
				ARFNotifyDeath = reset;
				if (reset != null)
				{
					ARFSNotifyDeath = null;
				}
				if (reset != null)
				{
					ARFPNotifyDeath = null;
				}
			}
			break;
		case 11:
			{
				ARFAdjustExperience = reset;
				if (reset != null)
				{
					ARFSAdjustExperience = null;
				}
				if (reset != null)
				{
					ARFPAdjustExperience = null;
				}
			}
			break;
		case 12:
			{
				ARFDieEffect = reset;
				if (reset != null)
				{
					ARFSDieEffect = null;
				}
				if (reset != null)
				{
					ARFPDieEffect = null;
				}
			}
			break;
	default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				return;
		}
	}

	public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init) {

		switch(id) {
		case 1:
			{
				AIFSStartAnimation = init;
				if (init != null) {
					AIFStartAnimation = null;
				}
			}
			break;
		case 3:
			{
				AIFSWait = init;
				if (init != null) {
					AIFWait = null;
				}
			}
			break;
		case 4:
			{
				AIFSStop = init;
				if (init != null) {
					AIFStop = null;
				}
			}
			break;
		case 9:
			{
				AIFSDestroy = init;
				if (init != null) {
					AIFDestroy = null;
				}
			}
			break;
		case 10:
			{
				AIFSNotifyDeath = init;
				if (init != null) {
					AIFNotifyDeath = null;
				}
			}
			break;
		case 11:
			{
				AIFSAdjustExperience = init;
				if (init != null) {
					AIFAdjustExperience = null;
				}
			}
			break;
		case 12:
			{
				AIFSDieEffect = init;
				if (init != null) {
					AIFDieEffect = null;
				}
			}
			break;
	default:
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				return;
		}
	}

	public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick) {

		switch(id) {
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
			}
			break;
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
			}
			break;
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
			}
			break;
		case 9:
			{
				ATFSDestroy = tick;
				if (tick != null)
				{
					ATFDestroy = null;
				}
				if (tick != null)
				{
					ATFPDestroy = null;
				}
			}
			break;
		case 10:
			{
				ATFSNotifyDeath = tick;
				if (tick != null)
				{
					ATFNotifyDeath = null;
				}
				if (tick != null)
				{
					ATFPNotifyDeath = null;
				}
			}
			break;
		case 11:
			{
				ATFSAdjustExperience = tick;
				if (tick != null)
				{
					ATFAdjustExperience = null;
				}
				if (tick != null)
				{
					ATFPAdjustExperience = null;
				}
			}
			break;
		case 12:
			{
				ATFSDieEffect = tick;
				if (tick != null)
				{
					ATFDieEffect = null;
				}
				if (tick != null)
				{
					ATFPDieEffect = null;
				}
			}
			break;
	default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				return;
		}
	}

	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset) {

		switch(id) {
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
			}
			break;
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
			}
			break;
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
			}
			break;
		case 9:
			{
				ARFSDestroy = reset;
				if (reset != null)
				{
					ARFDestroy = null;
				}
				if (reset != null)
				{
					ARFPDestroy = null;
				}
			}
			break;
		case 10:
			{
				ARFSNotifyDeath = reset;
				if (reset != null)
				{
					ARFNotifyDeath = null;
				}
				if (reset != null)
				{
					ARFPNotifyDeath = null;
				}
			}
			break;
		case 11:
			{
				ARFSAdjustExperience = reset;
				if (reset != null)
				{
					ARFAdjustExperience = null;
				}
				if (reset != null)
				{
					ARFPAdjustExperience = null;
				}
			}
			break;
		case 12:
			{
				ARFSDieEffect = reset;
				if (reset != null)
				{
					ARFDieEffect = null;
				}
				if (reset != null)
				{
					ARFPDieEffect = null;
				}
			}
			break;
	default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				return;
		}
	}

	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick) {

		switch(id) {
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
			}
			break;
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
			}
			break;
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
			}
			break;
		case 9:
			{
				ATFPDestroy = tick;
				if (tick != null)
				{
					ATFDestroy = null;
				}
				if (tick != null)
				{
					ATFSDestroy = null;
				}
			}
			break;
		case 10:
			{
				ATFPNotifyDeath = tick;
				if (tick != null)
				{
					ATFNotifyDeath = null;
				}
				if (tick != null)
				{
					ATFSNotifyDeath = null;
				}
			}
			break;
		case 11:
			{
				ATFPAdjustExperience = tick;
				if (tick != null)
				{
					ATFAdjustExperience = null;
				}
				if (tick != null)
				{
					ATFSAdjustExperience = null;
				}
			}
			break;
		case 12:
			{
				ATFPDieEffect = tick;
				if (tick != null)
				{
					ATFDieEffect = null;
				}
				if (tick != null)
				{
					ATFSDieEffect = null;
				}
			}
			break;
	default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				return;
		}
	}

	public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset) {

		switch(id) {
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
			}
			break;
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
			}
			break;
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
			}
			break;
		case 9:
			{
				ARFPDestroy = reset;
				if (reset != null)
				{
					ARFDestroy = null;
				}
				if (reset != null)
				{
					ARFSDestroy = null;
				}
			}
			break;
		case 10:
			{
				ARFPNotifyDeath = reset;
				if (reset != null)
				{
					ARFNotifyDeath = null;
				}
				if (reset != null)
				{
					ARFSNotifyDeath = null;
				}
			}
			break;
		case 11:
			{
				ARFPAdjustExperience = reset;
				if (reset != null)
				{
					ARFAdjustExperience = null;
				}
				if (reset != null)
				{
					ARFSAdjustExperience = null;
				}
			}
			break;
		case 12:
			{
				ARFPDieEffect = reset;
				if (reset != null)
				{
					ARFDieEffect = null;
				}
				if (reset != null)
				{
					ARFSDieEffect = null;
				}
			}
			break;
	default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + ".");
				return;
		}
	}

	#endregion

	public override void ReflectForwards(object target) {

		if (target != null) {

			System.Type type = target.GetType();

			#region BLBehaviourLibraryWildAngry

			MethodInfo tick;
			MethodInfo reset;
			MethodInfo tickStatic;
			MethodInfo resetStatic;
			PropertyInfo property;

			bool isShort = false;
			bool isInit = false;
			bool isInitReset = false;
			bool isProperty = false;
			bool isPropertyReset = false;

			#region StartAnimation
			tick = type.GetMethod("InitStartAnimationAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			}

			reset = type.GetMethod("TickStartAnimationAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
				reset = null;
			}

			tickStatic = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
				tickStatic = null;
			}

			if (tick == null) {
				tick = type.GetMethod("InitStartAnimationAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
					tick = null;
				}
				isInit = tick != null;
			}

			if (reset == null) {
				reset = type.GetMethod("TickStartAnimationAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
					reset = null;
				}
				isShort = reset != null;
			}

			if (tickStatic == null) {
				tickStatic = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
					tickStatic = null;
				}
				isInitReset = tickStatic != null;
			}

			property = type.GetProperty("StartAnimationAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if (property != null) {

				if (reset == null) {
					reset = property.GetGetMethod();
					isProperty = true;
				}

				if (tickStatic == null) {
					tickStatic = property.GetSetMethod();
					isPropertyReset = true;
				}
			}

			if (tick != null) {
				if (isInit) {
					SetInitForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetInitForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}

			if (reset != null) {
				if (isProperty) {
					SetTickForward(1, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reset));
				} else if (isShort) {
					SetTickForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reset));
				} else {
					SetTickForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reset));
				}
			}

			if (tickStatic != null) {
				if (isPropertyReset) {
					SetResetForward(1, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, tickStatic));
				} else if (isInitReset) {
					SetResetForward(1, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, tickStatic));
				} else {
					SetResetForward(1, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, tickStatic));
				}
			}
			#endregion

			isShort = false;
			isInit = false;
			isInitReset = false;
			isProperty = false;
			isPropertyReset = false;

			#region Wait
			tick = type.GetMethod("InitWaitAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			}

			reset = type.GetMethod("TickWaitAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
				reset = null;
			}

			tickStatic = type.GetMethod("ResetWaitAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
				tickStatic = null;
			}

			if (tick == null) {
				tick = type.GetMethod("InitWaitAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
					tick = null;
				}
				isInit = tick != null;
			}

			if (reset == null) {
				reset = type.GetMethod("TickWaitAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
					reset = null;
				}
				isShort = reset != null;
			}

			if (tickStatic == null) {
				tickStatic = type.GetMethod("ResetWaitAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
					tickStatic = null;
				}
				isInitReset = tickStatic != null;
			}

			property = type.GetProperty("WaitAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if (property != null) {

				if (reset == null) {
					reset = property.GetGetMethod();
					isProperty = true;
				}

				if (tickStatic == null) {
					tickStatic = property.GetSetMethod();
					isPropertyReset = true;
				}
			}

			if (tick != null) {
				if (isInit) {
					SetInitForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetInitForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}

			if (reset != null) {
				if (isProperty) {
					SetTickForward(3, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reset));
				} else if (isShort) {
					SetTickForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reset));
				} else {
					SetTickForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reset));
				}
			}

			if (tickStatic != null) {
				if (isPropertyReset) {
					SetResetForward(3, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, tickStatic));
				} else if (isInitReset) {
					SetResetForward(3, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, tickStatic));
				} else {
					SetResetForward(3, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, tickStatic));
				}
			}
			#endregion

			isShort = false;
			isInit = false;
			isInitReset = false;
			isProperty = false;
			isPropertyReset = false;

			#region Stop
			tick = type.GetMethod("InitStopAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			}

			reset = type.GetMethod("TickStopAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
				reset = null;
			}

			tickStatic = type.GetMethod("ResetStopAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
				tickStatic = null;
			}

			if (tick == null) {
				tick = type.GetMethod("InitStopAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
					tick = null;
				}
				isInit = tick != null;
			}

			if (reset == null) {
				reset = type.GetMethod("TickStopAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
					reset = null;
				}
				isShort = reset != null;
			}

			if (tickStatic == null) {
				tickStatic = type.GetMethod("ResetStopAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
					tickStatic = null;
				}
				isInitReset = tickStatic != null;
			}

			property = type.GetProperty("StopAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if (property != null) {

				if (reset == null) {
					reset = property.GetGetMethod();
					isProperty = true;
				}

				if (tickStatic == null) {
					tickStatic = property.GetSetMethod();
					isPropertyReset = true;
				}
			}

			if (tick != null) {
				if (isInit) {
					SetInitForward(4, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetInitForward(4, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}

			if (reset != null) {
				if (isProperty) {
					SetTickForward(4, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reset));
				} else if (isShort) {
					SetTickForward(4, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reset));
				} else {
					SetTickForward(4, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reset));
				}
			}

			if (tickStatic != null) {
				if (isPropertyReset) {
					SetResetForward(4, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, tickStatic));
				} else if (isInitReset) {
					SetResetForward(4, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, tickStatic));
				} else {
					SetResetForward(4, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, tickStatic));
				}
			}
			#endregion

			isShort = false;
			isInit = false;
			isInitReset = false;
			isProperty = false;
			isPropertyReset = false;

			#region Destroy
			tick = type.GetMethod("InitDestroyAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			}

			reset = type.GetMethod("TickDestroyAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
				reset = null;
			}

			tickStatic = type.GetMethod("ResetDestroyAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
				tickStatic = null;
			}

			if (tick == null) {
				tick = type.GetMethod("InitDestroyAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
					tick = null;
				}
				isInit = tick != null;
			}

			if (reset == null) {
				reset = type.GetMethod("TickDestroyAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
					reset = null;
				}
				isShort = reset != null;
			}

			if (tickStatic == null) {
				tickStatic = type.GetMethod("ResetDestroyAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
					tickStatic = null;
				}
				isInitReset = tickStatic != null;
			}

			property = type.GetProperty("DestroyAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if (property != null) {

				if (reset == null) {
					reset = property.GetGetMethod();
					isProperty = true;
				}

				if (tickStatic == null) {
					tickStatic = property.GetSetMethod();
					isPropertyReset = true;
				}
			}

			if (tick != null) {
				if (isInit) {
					SetInitForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetInitForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}

			if (reset != null) {
				if (isProperty) {
					SetTickForward(9, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reset));
				} else if (isShort) {
					SetTickForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reset));
				} else {
					SetTickForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reset));
				}
			}

			if (tickStatic != null) {
				if (isPropertyReset) {
					SetResetForward(9, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, tickStatic));
				} else if (isInitReset) {
					SetResetForward(9, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, tickStatic));
				} else {
					SetResetForward(9, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, tickStatic));
				}
			}
			#endregion

			isShort = false;
			isInit = false;
			isInitReset = false;
			isProperty = false;
			isPropertyReset = false;

			#region NotifyDeath
			tick = type.GetMethod("InitNotifyDeathAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			}

			reset = type.GetMethod("TickNotifyDeathAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
				reset = null;
			}

			tickStatic = type.GetMethod("ResetNotifyDeathAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
				tickStatic = null;
			}

			if (tick == null) {
				tick = type.GetMethod("InitNotifyDeathAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
					tick = null;
				}
				isInit = tick != null;
			}

			if (reset == null) {
				reset = type.GetMethod("TickNotifyDeathAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
					reset = null;
				}
				isShort = reset != null;
			}

			if (tickStatic == null) {
				tickStatic = type.GetMethod("ResetNotifyDeathAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
					tickStatic = null;
				}
				isInitReset = tickStatic != null;
			}

			property = type.GetProperty("NotifyDeathAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if (property != null) {

				if (reset == null) {
					reset = property.GetGetMethod();
					isProperty = true;
				}

				if (tickStatic == null) {
					tickStatic = property.GetSetMethod();
					isPropertyReset = true;
				}
			}

			if (tick != null) {
				if (isInit) {
					SetInitForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetInitForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}

			if (reset != null) {
				if (isProperty) {
					SetTickForward(10, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reset));
				} else if (isShort) {
					SetTickForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reset));
				} else {
					SetTickForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reset));
				}
			}

			if (tickStatic != null) {
				if (isPropertyReset) {
					SetResetForward(10, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, tickStatic));
				} else if (isInitReset) {
					SetResetForward(10, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, tickStatic));
				} else {
					SetResetForward(10, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, tickStatic));
				}
			}
			#endregion

			isShort = false;
			isInit = false;
			isInitReset = false;
			isProperty = false;
			isPropertyReset = false;

			#region AdjustExperience
			tick = type.GetMethod("InitAdjustExperienceAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			}

			reset = type.GetMethod("TickAdjustExperienceAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
				reset = null;
			}

			tickStatic = type.GetMethod("ResetAdjustExperienceAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
				tickStatic = null;
			}

			if (tick == null) {
				tick = type.GetMethod("InitAdjustExperienceAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
					tick = null;
				}
				isInit = tick != null;
			}

			if (reset == null) {
				reset = type.GetMethod("TickAdjustExperienceAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
					reset = null;
				}
				isShort = reset != null;
			}

			if (tickStatic == null) {
				tickStatic = type.GetMethod("ResetAdjustExperienceAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
					tickStatic = null;
				}
				isInitReset = tickStatic != null;
			}

			property = type.GetProperty("AdjustExperienceAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if (property != null) {

				if (reset == null) {
					reset = property.GetGetMethod();
					isProperty = true;
				}

				if (tickStatic == null) {
					tickStatic = property.GetSetMethod();
					isPropertyReset = true;
				}
			}

			if (tick != null) {
				if (isInit) {
					SetInitForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetInitForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}

			if (reset != null) {
				if (isProperty) {
					SetTickForward(11, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reset));
				} else if (isShort) {
					SetTickForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reset));
				} else {
					SetTickForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reset));
				}
			}

			if (tickStatic != null) {
				if (isPropertyReset) {
					SetResetForward(11, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, tickStatic));
				} else if (isInitReset) {
					SetResetForward(11, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, tickStatic));
				} else {
					SetResetForward(11, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, tickStatic));
				}
			}
			#endregion

			isShort = false;
			isInit = false;
			isInitReset = false;
			isProperty = false;
			isPropertyReset = false;

			#region DieEffect
			tick = type.GetMethod("InitDieEffectAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
				tick = null;
			}

			reset = type.GetMethod("TickDieEffectAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
				reset = null;
			}

			tickStatic = type.GetMethod("ResetDieEffectAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
			if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
				tickStatic = null;
			}

			if (tick == null) {
				tick = type.GetMethod("InitDieEffectAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) {
					tick = null;
				}
				isInit = tick != null;
			}

			if (reset == null) {
				reset = type.GetMethod("TickDieEffectAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (reset == null || reset.ReturnType != typeof(BehaveResult)) {
					reset = null;
				}
				isShort = reset != null;
			}

			if (tickStatic == null) {
				tickStatic = type.GetMethod("ResetDieEffectAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
				if (tickStatic == null || tickStatic.ReturnType != typeof(void)) {
					tickStatic = null;
				}
				isInitReset = tickStatic != null;
			}

			property = type.GetProperty("DieEffectAction", BindingFlags.Public|BindingFlags.Instance|BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if (property != null) {

				if (reset == null) {
					reset = property.GetGetMethod();
					isProperty = true;
				}

				if (tickStatic == null) {
					tickStatic = property.GetSetMethod();
					isPropertyReset = true;
				}
			}

			if (tick != null) {
				if (isInit) {
					SetInitForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetInitForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}

			if (reset != null) {
				if (isProperty) {
					SetTickForward(12, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, reset));
				} else if (isShort) {
					SetTickForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, reset));
				} else {
					SetTickForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, reset));
				}
			}

			if (tickStatic != null) {
				if (isPropertyReset) {
					SetResetForward(12, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, tickStatic));
				} else if (isInitReset) {
					SetResetForward(12, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, tickStatic));
				} else {
					SetResetForward(12, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, tickStatic));
				}
			}
			#endregion

			#endregion
		}
	}

	public override void ResetForwards() {

		#region BLBehaviourLibraryWildAngry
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
		#endregion
	}

	#endregion

	#region Nodes

	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		rst0 = true;

		Behave.Runtime.BehaveResult childResult;

		switch(idx0) {
		case 0:
			childResult = Tick1(agent, sender, data);
			break;
		case 1:
			childResult = Tick2(agent, sender, data);
			break;
		case 2:
			childResult = Tick3(agent, sender, data);
			break;
		case 3:
			childResult = Tick4(agent, sender, data);
			break;
		case 4:
			childResult = Tick5(agent, sender, data);
			break;
		case 5:
			childResult = Tick6(agent, sender, data);
			break;
		case 6:
			childResult = Tick7(agent, sender, data);
			break;
		default:
			Reset0(agent, sender, data);
			return BehaveResult.Success;
		}

		switch(childResult) {
		case BehaveResult.Success:
			idx0++;
			if (idx0 >= 7) {
				Reset0(agent, sender, data);
				return BehaveResult.Success;
			}
			if (idx0 == 2) {
				return Tick0(agent, sender, data);
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			Reset0(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		if (!rst0) {
			return;
		}

		idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		Reset6(agent, sender, data);
		Reset7(agent, sender, data);
		rst0 = false;
	}

	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		rst1 = true;

		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 4, init1, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 4;
		init1 = result != BehaveResult.Running;

		if (result == BehaveResult.Success) {
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure) {
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		if (!rst1) {
			return;
		}

		init1 = true;
		sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
		rst1 = false;
	}

	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		rst2 = true;

		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 1, init2, sender, "B_Death", 0f, data);
		sender.LastTickedAction = 1;
		init2 = result != BehaveResult.Running;

		if (result == BehaveResult.Success) {
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure) {
			Reset2(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		if (!rst2) {
			return;
		}

		init2 = true;
		sender.ResetAgent(agent, 1, sender, "B_Death", 0f, data);
		rst2 = false;
	}

	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		rst3 = true;

		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 12, init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 12;
		init3 = result != BehaveResult.Running;

		if (result == BehaveResult.Success) {
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure) {
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		if (!rst3) {
			return;
		}

		init3 = true;
		sender.ResetAgent(agent, 12, sender, string.Empty, 0f, data);
		rst3 = false;
	}

	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		rst4 = true;

		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 10, init4, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 10;
		init4 = result != BehaveResult.Running;

		if (result == BehaveResult.Success) {
			Reset4(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure) {
			Reset4(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		if (!rst4) {
			return;
		}

		init4 = true;
		sender.ResetAgent(agent, 10, sender, string.Empty, 0f, data);
		rst4 = false;
	}

	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		rst5 = true;

		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 11, init5, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 11;
		init5 = result != BehaveResult.Running;

		if (result == BehaveResult.Success) {
			Reset5(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure) {
			Reset5(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		if (!rst5) {
			return;
		}

		init5 = true;
		sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
		rst5 = false;
	}

	private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		rst6 = true;

		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 3, init6, sender, string.Empty, 1f, data);
		sender.LastTickedAction = 3;
		init6 = result != BehaveResult.Running;

		if (result == BehaveResult.Success) {
			Reset6(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure) {
			Reset6(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		if (!rst6) {
			return;
		}

		init6 = true;
		sender.ResetAgent(agent, 3, sender, string.Empty, 1f, data);
		rst6 = false;
	}

	private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		rst7 = true;

		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 9, init7, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 9;
		init7 = result != BehaveResult.Running;

		if (result == BehaveResult.Success) {
			Reset7(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure) {
			Reset7(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {

		if (!rst7) {
			return;
		}

		init7 = true;
		sender.ResetAgent(agent, 9, sender, string.Empty, 0f, data);
		rst7 = false;
	}

	#endregion
}
