/*
 * Drives one fixed behaviour tree on a Behave.Runtime agent. A root sequence first runs an
 * approach sequence (Stop, a StartAnimation with "B_Walk", SeekPlayer), then an attack sequence
 * (Stop, one of three StartAnimation leaves picked by the agent's priority choice, Attack, Wait).
 * Tick enters the node methods at Tick0; the composite nodes keep their place between calls in idx
 * fields, and init and rst fields record whether a node is on its first tick and whether it has
 * run since its last reset. Every leaf calls TickAgent and ResetAgent on the sender tree with an
 * action ID and literal string and float parameters, and those two methods route each ID to
 * delegates registered through the Set*Forward overloads (which ReflectForwards fills from the
 * agent's public members), falling back to the agent's own Tick and Reset when none is registered.
 * Because all traversal state sits in fields, one instance tracks one traversal at a time.
 */
using System;
using System.Reflection;
using Behave.Runtime;

/// <summary>
/// The sender passed to Tick decides whose TickAgent and ResetAgent the leaves call, so when
/// another tree passes itself as sender, that tree's forwards run the actions instead of this
/// one's.
/// </summary>
public class BTBehaviourLibraryWildAngryC0T20 : Tree
{
  /// <summary>
  /// Sets the tracking and init fields to the same start values as their initialisers and runs
  /// Core.Init and base.Init with the agent. Only after that, when reflectAgent is true, does it
  /// bind the agent's matching public members as forwards through ReflectForwards, so the base tree
  /// is set up before any delegate is registered.
  /// </summary>
  internal BTBehaviourLibraryWildAngryC0T20 (IAgent agent, bool reflectAgent)
  {
    // -1 means no component and no action is active; TickAgent and ResetAgent set activeID back to
    // -1 on every return path, so ActiveID shows an ID only while a forward or the agent is
    // handling it.
    activeComponent = -1;
    activeID        = -1;
    // Unknown until the first Tick copies the sender's context.
    activeContext   = BLBehaviourLibraryWildAngry.ContextType.Unknown;

    lastTickedAction    = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;

    // All ten flags start true, so the first TickAgent call of each leaf passes init=true and runs
    // its init forward, and the selector's first tick asks the agent for a priority.
    init2 = true;
    init3 = true;
    init4 = true;
    init6 = true;
    init7 = true;
    init8 = true;
    init9 = true;
    init10 = true;
    init11 = true;
    init12 = true;

    Core.Init ();
    base.Init (agent);

    // With reflectAgent false no forwards are bound, and until some are registered through the
    // Set*Forward overloads, TickAgent and ResetAgent fall through to the agent's own Tick and
    // Reset.
    if (reflectAgent)
    {
      ReflectForwards (agent);
    }
  }

  /// <summary>
  /// Shorthand that always reflects the agent's members.
  /// </summary>
  internal BTBehaviourLibraryWildAngryC0T20 (IAgent agent) : this (agent, true) {}

  /// <summary>
  /// lastTickTime is stamped from Resources.Time at each Tick; lastTicked holds the ID last written
  /// through either the LastTickedAction or LastTickedDecorator setter; m_Init holds the init flag
  /// of the most recent TickAgent call and is exposed as TickInit.
  /// </summary>
  private float lastTickTime;
  private int   lastTicked;
  private bool  m_Init;

  /// <summary>
  /// activeComponent is only ever assigned -1 here, so ActiveComponent reports -1.
  /// </summary>
  private int activeComponent = -1;
  private int activeID        = -1;

  /// <summary>
  /// Copied from the sender at the start of each Tick and set back to Unknown by Reset.
  /// </summary>
  private BLBehaviourLibraryWildAngry.ContextType activeContext = BLBehaviourLibraryWildAngry.ContextType.Unknown;

  /// <summary>
  /// Unknown until a leaf writes through the setter on this tree; Reset restores Unknown.
  /// </summary>
  private BLBehaviourLibraryWildAngry.ActionType    lastTickedAction    = BLBehaviourLibraryWildAngry.ActionType.Unknown;
  private BLBehaviourLibraryWildAngry.DecoratorType lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;

  /// <summary>
  /// Each leaf method TickN passes initN to TickAgent and afterwards stores whether its action is
  /// still running; init11 belongs to the priority selector. The sequences 0, 1 and 5 have no init
  /// flag.
  /// </summary>
  private bool init2 = true;
  private bool init3 = true;
  private bool init4 = true;
  private bool init6 = true;
  private bool init7 = true;
  private bool init8 = true;
  private bool init9 = true;
  private bool init10 = true;
  private bool init11 = true;
  private bool init12 = true;

  /// <summary>
  /// Runs only Core.Init: no agent is bound by base.Init, no forwards are registered and the fields
  /// keep their initialiser values, so every TickAgent and ResetAgent call falls through to the
  /// agent passed in with that call.
  /// </summary>
  internal BTBehaviourLibraryWildAngryC0T20 () 
  {
    Core.Init ();
  }
  /// <summary>
  /// Casts the context enum to int; it is Unknown before the first Tick and after each Reset.
  /// </summary>
  public override int ActiveContext { get { return (int) activeContext; } }
  public override float Frequency { get { return 0f; } }
  /// <summary>
  /// Reads -1 except while TickAgent or ResetAgent is handling an action.
  /// </summary>
  public override int ActiveID { get { return activeID; } }

  public override int LastTicked { get { return lastTicked; } }
  /// <summary>
  /// Both setters also overwrite lastTicked, so LastTicked reports whichever of an action or
  /// decorator ID was set most recently; every leaf writes its action ID here on the sender right
  /// after ticking it.
  /// </summary>
  public override int LastTickedAction { get { return (int) lastTickedAction; } set { lastTickedAction = (BLBehaviourLibraryWildAngry.ActionType)value; lastTicked = (int) lastTickedAction; } }
  public override int LastTickedDecorator { get { return (int) lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibraryWildAngry.DecoratorType) value; lastTicked = (int) lastTickedDecorator; } }
  public override float LastTickTime { get { return lastTickTime; } }

  /// <summary>
  /// ToString returns this same name.
  /// </summary>
  public override string Name { get { return "WILD.BearChase"; } }
  public override string ToString () { return Name; }

  public override int ActiveComponent { get { return activeComponent; } }
  public override bool TickInit { get { return m_Init; } }
  public override int DataSize { get { return 108; } }
  /// <summary>
  /// No debug data and no asset or reference-tree objects are exposed; these members return false
  /// or null.
  /// </summary>
  public override bool DebugAvailable { get { return false; } }
  public override object AssetData { get { return null; } }
  public override object ActiveAssetComponent { get { return null; } }
  public override object ActiveReferenceTree { get { return null; } }

  /// <summary>
  /// Copies the context from the sender, stamps the time and runs the root node Tick0.
  /// </summary>
  public override BehaveResult Tick (IAgent agent, Tree sender, object data)
  {
    // For a tree ticked by another tree, this is the parent's context.
    activeContext = (BLBehaviourLibraryWildAngry.ContextType) sender.ActiveContext;
    lastTickTime  = Resources.Time;

    BehaveResult result = Tick0 (agent, sender, data);

    // Tick0 already resets its own nodes when it succeeds or fails, so the extra Reset here mainly
    // clears the last-ticked and context fields; its Reset0 call returns at once because rst0 is
    // false by then. It runs only when this tree ticked itself; when another tree is the sender,
    // this tree's tracking fields are left as they are.
    if (result != BehaveResult.Running && this == sender)
    {
      Reset (agent, sender, data);
    }
    return result;
  }
  /// <summary>
  /// Clears the tracking fields, then resets the node tree from the root. The rst guards make
  /// Reset0 skip any node that has not run since it was last reset, so only actions that were
  /// actually ticked get a ResetAgent call.
  /// </summary>
  public override void Reset (IAgent agent, Tree sender, object data)
  {
    lastTickedAction    = BLBehaviourLibraryWildAngry.ActionType.Unknown;
    lastTickedDecorator = BLBehaviourLibraryWildAngry.DecoratorType.Unknown;
    activeContext       = BLBehaviourLibraryWildAngry.ContextType.Unknown;

    Reset0 (agent, sender, data);
  }

  /// <summary>
  /// Runs one tick of action id for the leaves. For IDs 1, 3, 4, 6 and 7 it first calls the init
  /// forward when init is true, then returns the result of the first non-null tick forward in the
  /// order full, short, property. When the ID has no tick forward or no case, the agent's own Tick
  /// handles it, even if an init forward already ran. Example: id 6, init true, an init forward
  /// returning Success and only a short tick forward set gives the result of that short forward
  /// called with the sender alone.
  /// </summary>
  public override BehaveResult TickAgent (IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
  {
    // These values are visible through ActiveID and TickInit while a forward runs.
    this.activeID = id;
    this.m_Init   = init;

    switch(id)
    {

      // ID 1 is the StartAnimation action; the leaves pass it one of the strings "B_Walk",
      // "B_Attack_1", "B_Attack_2" or "B_Jump_Attack".
      case 1:
      {
        // Only a Failure from the init forward stops here; Success or Running lets the tick
        // forward run in the same call. The full init form is checked before the short one.
        if (init)
        {
          if (AIFStartAnimation != null)
          {
            if (AIFStartAnimation (sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
          else if (AIFSStartAnimation != null)
          {
            if (AIFSStartAnimation (sender) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
        }
        // Full form first, then the short form called with the sender only, then the property
        // getter with no arguments; the setters clear the other kinds when one is set, so normally
        // at most one is present.
        if (ATFStartAnimation != null)
        {
          BehaveResult result = ATFStartAnimation (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return result;
        }
        else if (ATFSStartAnimation != null)
        {
          BehaveResult result = ATFSStartAnimation (sender);
          activeID = -1;
          return result;
        }
        else if (ATFPStartAnimation != null)
        {
          BehaveResult result = ATFPStartAnimation ();
          activeID = -1;
          return result;
        }
        // No tick forward: leave the switch for the agent.Tick fallback.
        break;
      }
      // ID 3 is the Wait action, ticked by Tick8 with float parameter 0.1.
      case 3:
      {
        if (init)
        {
          if (AIFWait != null)
          {
            if (AIFWait (sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
          else if (AIFSWait != null)
          {
            if (AIFSWait (sender) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
        }
        if (ATFWait != null)
        {
          BehaveResult result = ATFWait (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return result;
        }
        else if (ATFSWait != null)
        {
          BehaveResult result = ATFSWait (sender);
          activeID = -1;
          return result;
        }
        else if (ATFPWait != null)
        {
          BehaveResult result = ATFPWait ();
          activeID = -1;
          return result;
        }
        break;
      }
      // ID 4 is the Stop action, ticked by Tick2 and Tick6 with an empty string and 0.
      case 4:
      {
        if (init)
        {
          if (AIFStop != null)
          {
            if (AIFStop (sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
          else if (AIFSStop != null)
          {
            if (AIFSStop (sender) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
        }
        if (ATFStop != null)
        {
          BehaveResult result = ATFStop (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return result;
        }
        else if (ATFSStop != null)
        {
          BehaveResult result = ATFSStop (sender);
          activeID = -1;
          return result;
        }
        else if (ATFPStop != null)
        {
          BehaveResult result = ATFPStop ();
          activeID = -1;
          return result;
        }
        break;
      }
      // ID 6 is the SeekPlayer action, ticked by Tick4 with float parameter 3.0.
      case 6:
      {
        if (init)
        {
          if (AIFSeekPlayer != null)
          {
            if (AIFSeekPlayer (sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
          else if (AIFSSeekPlayer != null)
          {
            if (AIFSSeekPlayer (sender) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
        }
        if (ATFSeekPlayer != null)
        {
          BehaveResult result = ATFSeekPlayer (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return result;
        }
        else if (ATFSSeekPlayer != null)
        {
          BehaveResult result = ATFSSeekPlayer (sender);
          activeID = -1;
          return result;
        }
        else if (ATFPSeekPlayer != null)
        {
          BehaveResult result = ATFPSeekPlayer ();
          activeID = -1;
          return result;
        }
        break;
      }
      // ID 7 is the Attack action, ticked by Tick7 with an empty string and 0.
      case 7:
      {
        if (init)
        {
          if (AIFAttack != null)
          {
            if (AIFAttack (sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
          else if (AIFSAttack != null)
          {
            if (AIFSAttack (sender) == BehaveResult.Failure)
            {
              activeID = -1;
              return BehaveResult.Failure;
            }
          } 
        }
        if (ATFAttack != null)
        {
          BehaveResult result = ATFAttack (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return result;
        }
        else if (ATFSAttack != null)
        {
          BehaveResult result = ATFSAttack (sender);
          activeID = -1;
          return result;
        }
        else if (ATFPAttack != null)
        {
          BehaveResult result = ATFPAttack ();
          activeID = -1;
          return result;
        }
        break;
      }
    }
    // Fallback for any ID without a case or without a tick forward; the agent receives the sender
    // and the init flag but not the string, float or data parameters.
    BehaveResult result2 = agent.Tick (sender, init);
    activeID = -1;

    return result2;
  }

  /// <summary>
  /// Resets action id the same way TickAgent ticks it, but with no init step: the first non-null
  /// reset forward among full, short and property runs, and otherwise agent.Reset gets the sender.
  /// The leaves call it from their ResetN methods with the same parameters they ticked with.
  /// </summary>
  public override void ResetAgent (IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
  {
    this.activeID = id;

    switch(id)
    {

      case 1:
      {
        if (ARFStartAnimation != null)
        {
          ARFStartAnimation (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return;
        }
        else if (ARFSStartAnimation != null)
        {
          ARFSStartAnimation (sender);
          activeID = -1;
          return;
        }
        else if (ARFPStartAnimation != null)
        {
          // A property-backed reset is the property's setter, so resetting assigns
          // BehaveResult.Success to that property.
          ARFPStartAnimation (BehaveResult.Success);
          activeID = -1;
          return;
        }
        break;
      }
      case 3:
      {
        if (ARFWait != null)
        {
          ARFWait (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return;
        }
        else if (ARFSWait != null)
        {
          ARFSWait (sender);
          activeID = -1;
          return;
        }
        else if (ARFPWait != null)
        {
          ARFPWait (BehaveResult.Success);
          activeID = -1;
          return;
        }
        break;
      }
      case 4:
      {
        if (ARFStop != null)
        {
          ARFStop (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return;
        }
        else if (ARFSStop != null)
        {
          ARFSStop (sender);
          activeID = -1;
          return;
        }
        else if (ARFPStop != null)
        {
          ARFPStop (BehaveResult.Success);
          activeID = -1;
          return;
        }
        break;
      }
      case 6:
      {
        if (ARFSeekPlayer != null)
        {
          ARFSeekPlayer (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return;
        }
        else if (ARFSSeekPlayer != null)
        {
          ARFSSeekPlayer (sender);
          activeID = -1;
          return;
        }
        else if (ARFPSeekPlayer != null)
        {
          ARFPSeekPlayer (BehaveResult.Success);
          activeID = -1;
          return;
        }
        break;
      }
      case 7:
      {
        if (ARFAttack != null)
        {
          ARFAttack (sender, stringParameter, floatParameter, agent, data);
          activeID = -1;
          return;
        }
        else if (ARFSAttack != null)
        {
          ARFSAttack (sender);
          activeID = -1;
          return;
        }
        else if (ARFPAttack != null)
        {
          ARFPAttack (BehaveResult.Success);
          activeID = -1;
          return;
        }
        break;
      }
    }
    // Fallback for any ID without a case or without a reset forward.
    agent.Reset (sender);

    activeID = -1;
  }

  /// <summary>
  /// Stores the full-signature init forward for one action. A non-null value clears the short form
  /// for the same ID, so at most one init form is set; null clears only this form. Example: short
  /// set, then full set, then full set to null leaves both null, and TickAgent runs no init forward
  /// for that ID. Init forwards have no property form, and an ID without a case logs an error and
  /// stores nothing.
  /// </summary>
  public override void SetInitForward (int id, TickForward init)
  {
    switch(id)
    {

      case 1:
      {
        AIFStartAnimation = init;
        if (init != null)
        {
          AIFSStartAnimation    = null;
        }
        break;
      }
      case 3:
      {
        AIFWait = init;
        if (init != null)
        {
          AIFSWait    = null;
        }
        break;
      }
      case 4:
      {
        AIFStop = init;
        if (init != null)
        {
          AIFSStop    = null;
        }
        break;
      }
      case 6:
      {
        AIFSeekPlayer = init;
        if (init != null)
        {
          AIFSSeekPlayer    = null;
        }
        break;
      }
      case 7:
      {
        AIFAttack = init;
        if (init != null)
        {
          AIFSAttack    = null;
        }
        break;
      }
      default:
      {
        // The message reports whether BLBehaviourLibraryWildAngry classes the rejected ID as an
        // action or a decorator.
        Resources.LogError ("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
        break;
      }
    }
  }
  /// <summary>
  /// Stores the full-signature tick forward; a non-null value clears both the short and the
  /// property forms for that ID, while null clears only this one.
  /// </summary>
  public override void SetTickForward (int id, TickForward tick)
  {
    switch(id)
    {

      case 1:
      {
        ATFStartAnimation = tick;
        if (tick != null)
        {
          ATFSStartAnimation    = null;
        }
        if (tick != null)
        {
          ATFPStartAnimation    = null;
        }
        break;
      }
      case 3:
      {
        ATFWait = tick;
        if (tick != null)
        {
          ATFSWait    = null;
        }
        if (tick != null)
        {
          ATFPWait    = null;
        }
        break;
      }
      case 4:
      {
        ATFStop = tick;
        if (tick != null)
        {
          ATFSStop    = null;
        }
        if (tick != null)
        {
          ATFPStop    = null;
        }
        break;
      }
      case 6:
      {
        ATFSeekPlayer = tick;
        if (tick != null)
        {
          ATFSSeekPlayer    = null;
        }
        if (tick != null)
        {
          ATFPSeekPlayer    = null;
        }
        break;
      }
      case 7:
      {
        ATFAttack = tick;
        if (tick != null)
        {
          ATFSAttack    = null;
        }
        if (tick != null)
        {
          ATFPAttack    = null;
        }
        break;
      }
      default:
      {
        Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
        break;
      }
    }
  }
  /// <summary>
  /// Same rule for reset forwards: a non-null full-signature delegate clears the short and property
  /// forms for the ID.
  /// </summary>
  public override void SetResetForward (int id, ResetForward reset)
  {
    switch(id)
    {

      case 1:
      {
        ARFStartAnimation = reset;
        if (reset != null)
        {
          ARFSStartAnimation    = null;
        }
        if (reset != null)
        {
          ARFPStartAnimation    = null;
        }
        break;
      }
      case 3:
      {
        ARFWait = reset;
        if (reset != null)
        {
          ARFSWait    = null;
        }
        if (reset != null)
        {
          ARFPWait    = null;
        }
        break;
      }
      case 4:
      {
        ARFStop = reset;
        if (reset != null)
        {
          ARFSStop    = null;
        }
        if (reset != null)
        {
          ARFPStop    = null;
        }
        break;
      }
      case 6:
      {
        ARFSeekPlayer = reset;
        if (reset != null)
        {
          ARFSSeekPlayer    = null;
        }
        if (reset != null)
        {
          ARFPSeekPlayer    = null;
        }
        break;
      }
      case 7:
      {
        ARFAttack = reset;
        if (reset != null)
        {
          ARFSAttack    = null;
        }
        if (reset != null)
        {
          ARFPAttack    = null;
        }
        break;
      }
      default:
      {
        Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
        break;
      }
    }
  }
  /// <summary>
  /// Short-form init forward, called with the sender only; a non-null value clears the full form.
  /// </summary>
  public override void SetInitForward (int id, TickForwardShort init)
  {
    switch(id)
    {

      case 1:
      {
        AIFSStartAnimation = init;
        if (init != null)
        {
          AIFStartAnimation    = null;
        }
        break;
      }
      case 3:
      {
        AIFSWait = init;
        if (init != null)
        {
          AIFWait    = null;
        }
        break;
      }
      case 4:
      {
        AIFSStop = init;
        if (init != null)
        {
          AIFStop    = null;
        }
        break;
      }
      case 6:
      {
        AIFSSeekPlayer = init;
        if (init != null)
        {
          AIFSeekPlayer    = null;
        }
        break;
      }
      case 7:
      {
        AIFSAttack = init;
        if (init != null)
        {
          AIFAttack    = null;
        }
        break;
      }
      default:
      {
        Resources.LogError ("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
        break;
      }
    }
  }
  /// <summary>
  /// Short-form tick forward; a non-null value clears the full and property forms for the ID.
  /// </summary>
  public override void SetTickForward (int id, TickForwardShort tick)
  {
    switch(id)
    {

      case 1:
      {
        ATFSStartAnimation = tick;
        if (tick != null)
        {
          ATFStartAnimation    = null;
        }
        if (tick != null)
        {
          ATFPStartAnimation    = null;
        }
        break;
      }
      case 3:
      {
        ATFSWait = tick;
        if (tick != null)
        {
          ATFWait    = null;
        }
        if (tick != null)
        {
          ATFPWait    = null;
        }
        break;
      }
      case 4:
      {
        ATFSStop = tick;
        if (tick != null)
        {
          ATFStop    = null;
        }
        if (tick != null)
        {
          ATFPStop    = null;
        }
        break;
      }
      case 6:
      {
        ATFSSeekPlayer = tick;
        if (tick != null)
        {
          ATFSeekPlayer    = null;
        }
        if (tick != null)
        {
          ATFPSeekPlayer    = null;
        }
        break;
      }
      case 7:
      {
        ATFSAttack = tick;
        if (tick != null)
        {
          ATFAttack    = null;
        }
        if (tick != null)
        {
          ATFPAttack    = null;
        }
        break;
      }
      default:
      {
        Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
        break;
      }
    }
  }
  /// <summary>
  /// Short-form reset forward; a non-null value clears the full and property forms for the ID.
  /// </summary>
  public override void SetResetForward (int id, ResetForwardShort reset)
  {
    switch(id)
    {

      case 1:
      {
        ARFSStartAnimation = reset;
        if (reset != null)
        {
          ARFStartAnimation    = null;
        }
        if (reset != null)
        {
          ARFPStartAnimation    = null;
        }
        break;
      }
      case 3:
      {
        ARFSWait = reset;
        if (reset != null)
        {
          ARFWait    = null;
        }
        if (reset != null)
        {
          ARFPWait    = null;
        }
        break;
      }
      case 4:
      {
        ARFSStop = reset;
        if (reset != null)
        {
          ARFStop    = null;
        }
        if (reset != null)
        {
          ARFPStop    = null;
        }
        break;
      }
      case 6:
      {
        ARFSSeekPlayer = reset;
        if (reset != null)
        {
          ARFSeekPlayer    = null;
        }
        if (reset != null)
        {
          ARFPSeekPlayer    = null;
        }
        break;
      }
      case 7:
      {
        ARFSAttack = reset;
        if (reset != null)
        {
          ARFAttack    = null;
        }
        if (reset != null)
        {
          ARFPAttack    = null;
        }
        break;
      }
      default:
      {
        Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
        break;
      }
    }
  }
  /// <summary>
  /// Property-form tick forward, a parameterless getter returning BehaveResult; a non-null value
  /// clears the full and short forms.
  /// </summary>
  public override void SetTickForward (int id, TickForwardProperty tick)
  {
    switch(id)
    {

      case 1:
      {
        ATFPStartAnimation = tick;
        if (tick != null)
        {
          ATFStartAnimation    = null;
        }
        if (tick != null)
        {
          ATFSStartAnimation    = null;
        }
        break;
      }
      case 3:
      {
        ATFPWait = tick;
        if (tick != null)
        {
          ATFWait    = null;
        }
        if (tick != null)
        {
          ATFSWait    = null;
        }
        break;
      }
      case 4:
      {
        ATFPStop = tick;
        if (tick != null)
        {
          ATFStop    = null;
        }
        if (tick != null)
        {
          ATFSStop    = null;
        }
        break;
      }
      case 6:
      {
        ATFPSeekPlayer = tick;
        if (tick != null)
        {
          ATFSeekPlayer    = null;
        }
        if (tick != null)
        {
          ATFSSeekPlayer    = null;
        }
        break;
      }
      case 7:
      {
        ATFPAttack = tick;
        if (tick != null)
        {
          ATFAttack    = null;
        }
        if (tick != null)
        {
          ATFSAttack    = null;
        }
        break;
      }
      default:
      {
        Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
        break;
      }
    }
  }
  /// <summary>
  /// Property-form reset forward, a setter that ResetAgent calls with BehaveResult.Success; a
  /// non-null value clears the full and short forms.
  /// </summary>
  public override void SetResetForward (int id, ResetForwardProperty reset)
  {
    switch(id)
    {

      case 1:
      {
        ARFPStartAnimation = reset;
        if (reset != null)
        {
          ARFStartAnimation    = null;
        }
        if (reset != null)
        {
          ARFSStartAnimation    = null;
        }
        break;
      }
      case 3:
      {
        ARFPWait = reset;
        if (reset != null)
        {
          ARFWait    = null;
        }
        if (reset != null)
        {
          ARFSWait    = null;
        }
        break;
      }
      case 4:
      {
        ARFPStop = reset;
        if (reset != null)
        {
          ARFStop    = null;
        }
        if (reset != null)
        {
          ARFSStop    = null;
        }
        break;
      }
      case 6:
      {
        ARFPSeekPlayer = reset;
        if (reset != null)
        {
          ARFSeekPlayer    = null;
        }
        if (reset != null)
        {
          ARFSSeekPlayer    = null;
        }
        break;
      }
      case 7:
      {
        ARFPAttack = reset;
        if (reset != null)
        {
          ARFAttack    = null;
        }
        if (reset != null)
        {
          ARFSAttack    = null;
        }
        break;
      }
      default:
      {
        Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibraryWildAngry.IsAction (id) + ", IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator (id) + ".");
        break;
      }
    }
  }
  /// <summary>
  /// For each of the five actions, looks up Init, Tick and Reset methods on the target named after
  /// the action. It prefers the full five-parameter signature, then the single Tree parameter, and
  /// for tick and reset a BehaveResult property as a last resort. What it finds is registered under
  /// the action's ID, replacing existing forwards of that kind for the ID; members it does not find
  /// leave existing forwards untouched. A null target registers nothing.
  /// </summary>
  public override void ReflectForwards (object target)
  {
    if (target != null)
    {
      // The runtime type is searched, so public members inherited from base classes are found too.
      var type = target.GetType ();
      MethodInfo initMethod, tickMethod, resetMethod;
      PropertyInfo property;
      // These flags record which lookup matched so the right delegate type is built for each
      // member.
      bool initShort = false;
      bool tickShort = false;
      bool resetShort = false;
      bool tickProperty = false;
      bool resetProperty = false;
      // The full signature is (Tree, string, float, IAgent, object), matching what TickAgent
      // passes to a full forward.
      initMethod = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      // A method with the right name and parameters but another return type is dropped, so the
      // short and property lookups get a chance and CreateDelegate is never asked to bind it.
      if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
      {
        initMethod = null;
      }

      // Tick methods must return BehaveResult, as init methods do.
      tickMethod = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
      {
        tickMethod = null;
      }

      resetMethod = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      // Reset methods must return void.
      if (resetMethod != null && resetMethod.ReturnType != typeof(void))
      {
        resetMethod = null;
      }

      // The short form takes only the sender; initShort becomes true only when this fallback finds
      // a method.
      if (initMethod == null)
      {
        initMethod = type.GetMethod("InitStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
        {
          initMethod = null;
        }
        
        initShort = (initMethod != null);
      }
      
      if (tickMethod == null)
      {
        tickMethod = type.GetMethod("TickStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
        {
          tickMethod = null;
        }
        
        tickShort = (tickMethod != null);
      }
      
      if (resetMethod == null)
      {
        resetMethod = type.GetMethod("ResetStartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (resetMethod != null && resetMethod.ReturnType != typeof(void))
        {
          resetMethod = null;
        }
        
        resetShort = (resetMethod != null);
      }
      
      // A public BehaveResult property with no index parameters. Its getter fills in only a
      // missing tick method and its setter only a missing reset method; there is no property form
      // for init.
      property = type.GetProperty("StartAnimationAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);
      if (property != null)
      {
        if (tickMethod == null)
        {
          // GetGetMethod and GetSetMethod return null when the accessor is missing or not public,
          // in which case nothing is registered for that step.
          tickMethod = property.GetGetMethod();
          tickProperty = true;
        }
        if (resetMethod == null)
        {
          resetMethod = property.GetSetMethod();
          resetProperty = true;
        }
      }

      // Registers under ID 1, the StartAnimation case in TickAgent and ResetAgent.
      if (initMethod != null)
      {
        if (initShort)
        {
          SetInitForward (1, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, initMethod));
        }
        else
        {
          SetInitForward (1, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, initMethod));
        }
      }

      // tickProperty and tickShort cannot both be true: the property is tried only after the short
      // lookup failed, which left tickShort false.
      if (tickMethod != null)
      {
        if (tickProperty)
        {
          SetTickForward (1, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tickMethod));
        }
        else if (tickShort)
        {
          SetTickForward (1, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tickMethod));
        }
        else
        {
          SetTickForward (1, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tickMethod));
        }
      }

      if (resetMethod != null)
      {
        if (resetProperty)
        {
          SetResetForward (1, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, resetMethod));
        }
        else if (resetShort)
        {
          SetResetForward (1, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, resetMethod));
        }
        else
        {
          SetResetForward (1, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, resetMethod));
        }
      }

      // These flags are only assigned in the fallback branches, so without clearing them a short
      // match for StartAnimation would make a full-signature Wait method go through the short
      // delegate type.
      initShort = false;
      tickShort = false;
      resetShort = false;
      tickProperty = false;
      resetProperty = false;
      // Same lookup for the Wait action, registered under ID 3.
      initMethod = type.GetMethod("InitWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
      {
        initMethod = null;
      }

      tickMethod = type.GetMethod("TickWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
      {
        tickMethod = null;
      }

      resetMethod = type.GetMethod("ResetWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (resetMethod != null && resetMethod.ReturnType != typeof(void))
      {
        resetMethod = null;
      }

      if (initMethod == null)
      {
        initMethod = type.GetMethod("InitWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
        {
          initMethod = null;
        }
        
        initShort = (initMethod != null);
      }
      
      if (tickMethod == null)
      {
        tickMethod = type.GetMethod("TickWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
        {
          tickMethod = null;
        }
        
        tickShort = (tickMethod != null);
      }
      
      if (resetMethod == null)
      {
        resetMethod = type.GetMethod("ResetWaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (resetMethod != null && resetMethod.ReturnType != typeof(void))
        {
          resetMethod = null;
        }
        
        resetShort = (resetMethod != null);
      }
      
      // Property named WaitAction; as with StartAnimation, it only fills a missing tick or reset
      // method.
      property = type.GetProperty("WaitAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);
      if (property != null)
      {
        if (tickMethod == null)
        {
          tickMethod = property.GetGetMethod();
          tickProperty = true;
        }
        if (resetMethod == null)
        {
          resetMethod = property.GetSetMethod();
          resetProperty = true;
        }
      }

      // Registers under ID 3, the ID Tick8 ticks.
      if (initMethod != null)
      {
        if (initShort)
        {
          SetInitForward (3, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, initMethod));
        }
        else
        {
          SetInitForward (3, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, initMethod));
        }
      }

      if (tickMethod != null)
      {
        if (tickProperty)
        {
          SetTickForward (3, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tickMethod));
        }
        else if (tickShort)
        {
          SetTickForward (3, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tickMethod));
        }
        else
        {
          SetTickForward (3, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tickMethod));
        }
      }

      if (resetMethod != null)
      {
        if (resetProperty)
        {
          SetResetForward (3, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, resetMethod));
        }
        else if (resetShort)
        {
          SetResetForward (3, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, resetMethod));
        }
        else
        {
          SetResetForward (3, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, resetMethod));
        }
      }

      initShort = false;
      tickShort = false;
      resetShort = false;
      tickProperty = false;
      resetProperty = false;
      // Same lookup for the Stop action, registered under ID 4, which Tick2 and Tick6 use.
      initMethod = type.GetMethod("InitStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
      {
        initMethod = null;
      }

      tickMethod = type.GetMethod("TickStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
      {
        tickMethod = null;
      }

      resetMethod = type.GetMethod("ResetStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (resetMethod != null && resetMethod.ReturnType != typeof(void))
      {
        resetMethod = null;
      }

      if (initMethod == null)
      {
        initMethod = type.GetMethod("InitStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
        {
          initMethod = null;
        }
        
        initShort = (initMethod != null);
      }
      
      if (tickMethod == null)
      {
        tickMethod = type.GetMethod("TickStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
        {
          tickMethod = null;
        }
        
        tickShort = (tickMethod != null);
      }
      
      if (resetMethod == null)
      {
        resetMethod = type.GetMethod("ResetStopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (resetMethod != null && resetMethod.ReturnType != typeof(void))
        {
          resetMethod = null;
        }
        
        resetShort = (resetMethod != null);
      }
      
      // Property named StopAction, used only where no tick or reset method was found.
      property = type.GetProperty("StopAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);
      if (property != null)
      {
        if (tickMethod == null)
        {
          tickMethod = property.GetGetMethod();
          tickProperty = true;
        }
        if (resetMethod == null)
        {
          resetMethod = property.GetSetMethod();
          resetProperty = true;
        }
      }

      // Registers under ID 4.
      if (initMethod != null)
      {
        if (initShort)
        {
          SetInitForward (4, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, initMethod));
        }
        else
        {
          SetInitForward (4, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, initMethod));
        }
      }

      if (tickMethod != null)
      {
        if (tickProperty)
        {
          SetTickForward (4, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tickMethod));
        }
        else if (tickShort)
        {
          SetTickForward (4, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tickMethod));
        }
        else
        {
          SetTickForward (4, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tickMethod));
        }
      }

      if (resetMethod != null)
      {
        if (resetProperty)
        {
          SetResetForward (4, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, resetMethod));
        }
        else if (resetShort)
        {
          SetResetForward (4, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, resetMethod));
        }
        else
        {
          SetResetForward (4, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, resetMethod));
        }
      }

      initShort = false;
      tickShort = false;
      resetShort = false;
      tickProperty = false;
      resetProperty = false;
      // Same lookup for the SeekPlayer action, registered under ID 6, which Tick4 uses.
      initMethod = type.GetMethod("InitSeekPlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
      {
        initMethod = null;
      }

      tickMethod = type.GetMethod("TickSeekPlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
      {
        tickMethod = null;
      }

      resetMethod = type.GetMethod("ResetSeekPlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (resetMethod != null && resetMethod.ReturnType != typeof(void))
      {
        resetMethod = null;
      }

      if (initMethod == null)
      {
        initMethod = type.GetMethod("InitSeekPlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
        {
          initMethod = null;
        }
        
        initShort = (initMethod != null);
      }
      
      if (tickMethod == null)
      {
        tickMethod = type.GetMethod("TickSeekPlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
        {
          tickMethod = null;
        }
        
        tickShort = (tickMethod != null);
      }
      
      if (resetMethod == null)
      {
        resetMethod = type.GetMethod("ResetSeekPlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (resetMethod != null && resetMethod.ReturnType != typeof(void))
        {
          resetMethod = null;
        }
        
        resetShort = (resetMethod != null);
      }
      
      // Property named SeekPlayerAction, used only where no tick or reset method was found.
      property = type.GetProperty("SeekPlayerAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);
      if (property != null)
      {
        if (tickMethod == null)
        {
          tickMethod = property.GetGetMethod();
          tickProperty = true;
        }
        if (resetMethod == null)
        {
          resetMethod = property.GetSetMethod();
          resetProperty = true;
        }
      }

      // Registers under ID 6.
      if (initMethod != null)
      {
        if (initShort)
        {
          SetInitForward (6, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, initMethod));
        }
        else
        {
          SetInitForward (6, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, initMethod));
        }
      }

      if (tickMethod != null)
      {
        if (tickProperty)
        {
          SetTickForward (6, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tickMethod));
        }
        else if (tickShort)
        {
          SetTickForward (6, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tickMethod));
        }
        else
        {
          SetTickForward (6, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tickMethod));
        }
      }

      if (resetMethod != null)
      {
        if (resetProperty)
        {
          SetResetForward (6, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, resetMethod));
        }
        else if (resetShort)
        {
          SetResetForward (6, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, resetMethod));
        }
        else
        {
          SetResetForward (6, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, resetMethod));
        }
      }

      initShort = false;
      tickShort = false;
      resetShort = false;
      tickProperty = false;
      resetProperty = false;
      // Same lookup for the Attack action, registered under ID 7, which Tick7 uses.
      initMethod = type.GetMethod("InitAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
      {
        initMethod = null;
      }

      tickMethod = type.GetMethod("TickAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
      {
        tickMethod = null;
      }

      resetMethod = type.GetMethod("ResetAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);

      if (resetMethod != null && resetMethod.ReturnType != typeof(void))
      {
        resetMethod = null;
      }

      if (initMethod == null)
      {
        initMethod = type.GetMethod("InitAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (initMethod != null && initMethod.ReturnType != typeof(BehaveResult))
        {
          initMethod = null;
        }
        
        initShort = (initMethod != null);
      }
      
      if (tickMethod == null)
      {
        tickMethod = type.GetMethod("TickAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (tickMethod != null && tickMethod.ReturnType != typeof(BehaveResult))
        {
          tickMethod = null;
        }
        
        tickShort = (tickMethod != null);
      }
      
      if (resetMethod == null)
      {
        resetMethod = type.GetMethod("ResetAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, null);
        if (resetMethod != null && resetMethod.ReturnType != typeof(void))
        {
          resetMethod = null;
        }
        
        resetShort = (resetMethod != null);
      }
      
      // Property named AttackAction, used only where no tick or reset method was found.
      property = type.GetProperty("AttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] {}, null);
      if (property != null)
      {
        if (tickMethod == null)
        {
          tickMethod = property.GetGetMethod();
          tickProperty = true;
        }
        if (resetMethod == null)
        {
          resetMethod = property.GetSetMethod();
          resetProperty = true;
        }
      }

      // Registers under ID 7.
      if (initMethod != null)
      {
        if (initShort)
        {
          SetInitForward (7, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, initMethod));
        }
        else
        {
          SetInitForward (7, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, initMethod));
        }
      }

      if (tickMethod != null)
      {
        if (tickProperty)
        {
          SetTickForward (7, (TickForwardProperty) Delegate.CreateDelegate (typeof(TickForwardProperty), target, tickMethod));
        }
        else if (tickShort)
        {
          SetTickForward (7, (TickForwardShort) Delegate.CreateDelegate (typeof(TickForwardShort), target, tickMethod));
        }
        else
        {
          SetTickForward (7, (TickForward) Delegate.CreateDelegate (typeof(TickForward), target, tickMethod));
        }
      }

      if (resetMethod != null)
      {
        if (resetProperty)
        {
          SetResetForward (7, (ResetForwardProperty) Delegate.CreateDelegate (typeof(ResetForwardProperty), target, resetMethod));
        }
        else if (resetShort)
        {
          SetResetForward (7, (ResetForwardShort) Delegate.CreateDelegate (typeof(ResetForwardShort), target, resetMethod));
        }
        else
        {
          SetResetForward (7, (ResetForward) Delegate.CreateDelegate (typeof(ResetForward), target, resetMethod));
        }
      }
    }
  }

  /// <summary>
  /// Drops all forty forwards for the five actions; afterwards every action ID in TickAgent and
  /// ResetAgent falls through to the agent's Tick and Reset. The node cursors and flags are left as
  /// they are.
  /// </summary>
  public override void ResetForwards ()
  {
    AIFStartAnimation    = null;
    AIFSStartAnimation    = null;
    ATFStartAnimation    = null;
    ATFSStartAnimation    = null;
    ATFPStartAnimation    = null;
    ARFStartAnimation    = null;
    ARFSStartAnimation    = null;
    ARFPStartAnimation    = null;
    AIFWait    = null;
    AIFSWait    = null;
    ATFWait    = null;
    ATFSWait    = null;
    ATFPWait    = null;
    ARFWait    = null;
    ARFSWait    = null;
    ARFPWait    = null;
    AIFStop    = null;
    AIFSStop    = null;
    ATFStop    = null;
    ATFSStop    = null;
    ATFPStop    = null;
    ARFStop    = null;
    ARFSStop    = null;
    ARFPStop    = null;
    AIFSeekPlayer    = null;
    AIFSSeekPlayer    = null;
    ATFSeekPlayer    = null;
    ATFSSeekPlayer    = null;
    ATFPSeekPlayer    = null;
    ARFSeekPlayer    = null;
    ARFSSeekPlayer    = null;
    ARFPSeekPlayer    = null;
    AIFAttack    = null;
    AIFSAttack    = null;
    ATFAttack    = null;
    ATFSAttack    = null;
    ATFPAttack    = null;
    ARFAttack    = null;
    ARFSAttack    = null;
    ARFPAttack    = null;
  }

  /// <summary>
  /// Each of the five actions has eight delegates: two init forms (full and short), three tick
  /// forms (full, short, property) and three reset forms. The Set*Forward overloads keep at most
  /// one form per group non-null, and TickAgent and ResetAgent read them.
  /// </summary>
  private TickForward AIFStartAnimation;
  private TickForwardShort AIFSStartAnimation;
  private TickForward ATFStartAnimation;
  private TickForwardShort ATFSStartAnimation;
  private TickForwardProperty ATFPStartAnimation;
  private ResetForward ARFStartAnimation;
  private ResetForwardShort ARFSStartAnimation;
  private ResetForwardProperty ARFPStartAnimation;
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
  private TickForward AIFSeekPlayer;
  private TickForwardShort AIFSSeekPlayer;
  private TickForward ATFSeekPlayer;
  private TickForwardShort ATFSSeekPlayer;
  private TickForwardProperty ATFPSeekPlayer;
  private ResetForward ARFSeekPlayer;
  private ResetForwardShort ARFSSeekPlayer;
  private ResetForwardProperty ARFPSeekPlayer;
  private TickForward AIFAttack;
  private TickForwardShort AIFSAttack;
  private TickForward ATFAttack;
  private TickForwardShort ATFSAttack;
  private TickForwardProperty ATFPAttack;
  private ResetForward ARFAttack;
  private ResetForwardShort ARFSAttack;
  private ResetForwardProperty ARFPAttack;
  /// <summary>
  /// idxN is the child cursor of sequence N (0, 1, 5) or, for 11, the number of the chosen child
  /// method. rstN is set when node N ticks and cleared when it resets; ResetN returns at once while
  /// it is false, so resets reach only nodes that ran.
  /// </summary>
  private int idx0;
  private bool rst0;
  private int idx1;
  private bool rst1;
  private bool rst2;
  private bool rst3;
  private bool rst4;
  private int idx5;
  private bool rst5;
  private bool rst6;
  private bool rst7;
  private bool rst8;
  private bool rst9;
  private bool rst10;
  private int idx11;
  private bool rst11;
  private bool rst12;
  /// <summary>
  /// Root sequence: child 0 is the approach sequence Tick1 and child 1 the attack sequence Tick5.
  /// rst0 is set first so a later Reset0 will cascade.
  /// </summary>
  private BehaveResult Tick0 (IAgent agent, Tree sender, object data)
  {
    rst0 = true;
    BehaveResult result;
    switch (idx0)
    {
      case 0:
        result = Tick1 ( agent, sender, data );
        break;
      case 1:
        result = Tick5 ( agent, sender, data );
        break;
      // A cursor outside 0..1 resets the sequence and counts as Success.
      default:
        Reset0 ( agent, sender, data );
        return BehaveResult.Success;
    } 
    switch (result)
    {
      case BehaveResult.Success:
        // When the attack sequence succeeds, the cursor goes from 1 to 2, the whole tree resets
        // and the root reports Success, so the next Tick starts over at the approach.
        idx0 = idx0 + 1;
        if (idx0 >= 2) { Reset0 ( agent, sender, data ); return BehaveResult.Success; }
        // idx0 - 1 is the child that just succeeded. When the approach sequence (0) succeeds,
        // Tick0 is re-entered, so the attack sequence starts on the same tick.
        switch (idx0 - 1) {
          case 0:
            return Tick0 ( agent, sender, data );
        } 
        return BehaveResult.Running;

      // A failing child resets both sequences and sets the cursor back to 0, so the next tick
      // starts again from the approach sequence.
      case BehaveResult.Failure:
        Reset0 ( agent, sender, data );
        return BehaveResult.Failure;

      // Running keeps the cursor on the same child for the next tick.
      default:
        return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Runs only if the root ticked since its last reset; the child resets then make their own rst
  /// checks.
  /// </summary>
  private void Reset0 (IAgent agent, Tree sender, object data)
  {
    if (!rst0) { return; }
    idx0 = 0;
    Reset1 ( agent, sender, data );
    Reset5 ( agent, sender, data );
    rst0 = false;
  }
  /// <summary>
  /// Approach sequence: Stop (Tick2), StartAnimation "B_Walk" (Tick3), SeekPlayer (Tick4). It never
  /// re-enters itself after a success, so each step starts on a later tick: if all three succeed at
  /// once, Tick1 reports Running, Running, then Success on the third tick.
  /// </summary>
  private BehaveResult Tick1 (IAgent agent, Tree sender, object data)
  {
    rst1 = true;
    BehaveResult result;
    switch (idx1)
    {
      case 0:
        result = Tick2 ( agent, sender, data );
        break;
      case 1:
        result = Tick3 ( agent, sender, data );
        break;
      case 2:
        result = Tick4 ( agent, sender, data );
        break;
      // An out-of-range cursor resets the sequence and counts as Success.
      default:
    Reset1 ( agent, sender, data );
    return BehaveResult.Success;
    } 
    switch (result)
    {
      case BehaveResult.Success:
        idx1 = idx1 + 1;
        // After the third step the sequence resets and succeeds, and Tick0 moves on to Tick5 in
        // the same call.
        if (idx1 >= 3) { Reset1 ( agent, sender, data ); return BehaveResult.Success; }
        return BehaveResult.Running;

      // Any failing step aborts the approach and resets the leaves that ran.
      case BehaveResult.Failure:
        Reset1 ( agent, sender, data );
        return BehaveResult.Failure;

      default:
        return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets the cursor and the three leaves; each leaf skips its ResetAgent call if it has not run.
  /// </summary>
  private void Reset1 (IAgent agent, Tree sender, object data)
  {
    if (!rst1) { return; }
    idx1 = 0;
    Reset2 ( agent, sender, data );
    Reset3 ( agent, sender, data );
    Reset4 ( agent, sender, data );
    rst1 = false;
  }
  /// <summary>
  /// Leaf for the Stop action (ID 4) with an empty string and 0. It ticks through the sender, so
  /// the sender's forwards handle it.
  /// </summary>
  private BehaveResult Tick2 (IAgent agent, Tree sender, object data)
  {
    rst2 = true;
    BehaveResult result = sender.TickAgent(agent,4, init2, sender, string.Empty, 0.0f, data);
    // Written after the tick returns, so during the forward call LastTicked still shows the
    // previous leaf's ID.
    sender.LastTickedAction = 4;
    // True again once the action stops running, so the next run of this leaf passes init=true;
    // while it runs, later calls pass false.
    init2 = result != BehaveResult.Running;
    if (result == BehaveResult.Failure)
    {
      Reset2 ( agent, sender, data );
      return BehaveResult.Failure;
    }
    else if (result == BehaveResult.Success)
    {
      // Finished either way: resetting runs the sender's reset forward and leaves init2 true for
      // the next run.
      Reset2 ( agent, sender, data );
      return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  /// <summary>
  /// Calls ResetAgent with the same ID and parameters as the tick, and only when the leaf ran since
  /// its last reset.
  /// </summary>
  private void Reset2 (IAgent agent, Tree sender, object data)
  {
    if (!rst2) { return; }
    init2 = true;
    sender.ResetAgent(agent,4, sender, string.Empty, 0.0f, data);
    rst2 = false;
  }
  /// <summary>
  /// Leaf for StartAnimation (ID 1) with the string "B_Walk"; the second step of the approach.
  /// </summary>
  private BehaveResult Tick3 (IAgent agent, Tree sender, object data)
  {
    rst3 = true;
    BehaveResult result = sender.TickAgent(agent,1, init3, sender, "B_Walk", 0.0f, data);
    sender.LastTickedAction = 1;
    init3 = result != BehaveResult.Running;
    if (result == BehaveResult.Failure)
    {
      Reset3 ( agent, sender, data );
      return BehaveResult.Failure;
    }
    else if (result == BehaveResult.Success)
    {
      Reset3 ( agent, sender, data );
      return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset3 (IAgent agent, Tree sender, object data)
  {
    if (!rst3) { return; }
    init3 = true;
    sender.ResetAgent(agent,1, sender, "B_Walk", 0.0f, data);
    rst3 = false;
  }
  /// <summary>
  /// Leaf for SeekPlayer (ID 6) with float 3.0; the last approach step, which stays Running over as
  /// many ticks as its forward reports Running.
  /// </summary>
  private BehaveResult Tick4 (IAgent agent, Tree sender, object data)
  {
    rst4 = true;
    BehaveResult result = sender.TickAgent(agent,6, init4, sender, string.Empty, 3.0f, data);
    sender.LastTickedAction = 6;
    init4 = result != BehaveResult.Running;
    if (result == BehaveResult.Failure)
    {
      Reset4 ( agent, sender, data );
      return BehaveResult.Failure;
    }
    else if (result == BehaveResult.Success)
    {
      Reset4 ( agent, sender, data );
      return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset4 (IAgent agent, Tree sender, object data)
  {
    if (!rst4) { return; }
    init4 = true;
    sender.ResetAgent(agent,6, sender, string.Empty, 3.0f, data);
    rst4 = false;
  }
  /// <summary>
  /// Attack sequence, with cursor order Tick6 (Stop), Tick11 (priority selector), Tick7 (Attack),
  /// Tick8 (Wait); the method numbers do not follow that order.
  /// </summary>
  private BehaveResult Tick5 (IAgent agent, Tree sender, object data)
  {
    rst5 = true;
    BehaveResult result;
    switch (idx5)
    {
      case 0:
        result = Tick6 ( agent, sender, data );
        break;
      case 1:
        result = Tick11 ( agent, sender, data );
        break;
      case 2:
        result = Tick7 ( agent, sender, data );
        break;
      case 3:
        result = Tick8 ( agent, sender, data );
        break;
      default:
    Reset5 ( agent, sender, data );
    return BehaveResult.Success;
    } 
    switch (result)
    {
      case BehaveResult.Success:
        idx5 = idx5 + 1;
        if (idx5 >= 4) { Reset5 ( agent, sender, data ); return BehaveResult.Success; }
        // After Stop succeeds the selector starts in the same call, and after Attack succeeds Wait
        // starts in the same call; a success of the selector (child 1) returns Running, so Attack
        // starts on the next tick. Example: Stop succeeds and the chosen animation reports
        // Running, so Tick5 reports Running with idx5 at 1.
        switch (idx5 - 1) {
          case 0:
            return Tick5 ( agent, sender, data );
          case 2:
            return Tick5 ( agent, sender, data );
          case 3:
            return Tick5 ( agent, sender, data );
        } 
        return BehaveResult.Running;

      // Any failing step, including a selector that gets no usable priority, fails the sequence
      // and then the root.
      case BehaveResult.Failure:
        Reset5 ( agent, sender, data );
        return BehaveResult.Failure;

      default:
        return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets in cursor order; the rst guards skip the nodes that did not run.
  /// </summary>
  private void Reset5 (IAgent agent, Tree sender, object data)
  {
    if (!rst5) { return; }
    idx5 = 0;
    Reset6 ( agent, sender, data );
    Reset11 ( agent, sender, data );
    Reset7 ( agent, sender, data );
    Reset8 ( agent, sender, data );
    rst5 = false;
  }
  /// <summary>
  /// Leaf for Stop (ID 4) at the start of the attack sequence; same call as Tick2 but with its own
  /// init6 and rst6, so the two uses keep separate first-tick and reset state.
  /// </summary>
  private BehaveResult Tick6 (IAgent agent, Tree sender, object data)
  {
    rst6 = true;
    BehaveResult result = sender.TickAgent(agent,4, init6, sender, string.Empty, 0.0f, data);
    sender.LastTickedAction = 4;
    init6 = result != BehaveResult.Running;
    if (result == BehaveResult.Failure)
    {
      Reset6 ( agent, sender, data );
      return BehaveResult.Failure;
    }
    else if (result == BehaveResult.Success)
    {
      Reset6 ( agent, sender, data );
      return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset6 (IAgent agent, Tree sender, object data)
  {
    if (!rst6) { return; }
    init6 = true;
    sender.ResetAgent(agent,4, sender, string.Empty, 0.0f, data);
    rst6 = false;
  }
  /// <summary>
  /// Leaf for Attack (ID 7), run after the chosen animation succeeds.
  /// </summary>
  private BehaveResult Tick7 (IAgent agent, Tree sender, object data)
  {
    rst7 = true;
    BehaveResult result = sender.TickAgent(agent,7, init7, sender, string.Empty, 0.0f, data);
    sender.LastTickedAction = 7;
    init7 = result != BehaveResult.Running;
    if (result == BehaveResult.Failure)
    {
      Reset7 ( agent, sender, data );
      return BehaveResult.Failure;
    }
    else if (result == BehaveResult.Success)
    {
      Reset7 ( agent, sender, data );
      return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset7 (IAgent agent, Tree sender, object data)
  {
    if (!rst7) { return; }
    init7 = true;
    sender.ResetAgent(agent,7, sender, string.Empty, 0.0f, data);
    rst7 = false;
  }
  /// <summary>
  /// Leaf for Wait (ID 3) with float 0.1; its success ends the attack sequence and, through Tick0,
  /// the whole tree.
  /// </summary>
  private BehaveResult Tick8 (IAgent agent, Tree sender, object data)
  {
    rst8 = true;
    BehaveResult result = sender.TickAgent(agent,3, init8, sender, string.Empty, 0.1f, data);
    sender.LastTickedAction = 3;
    init8 = result != BehaveResult.Running;
    if (result == BehaveResult.Failure)
    {
      Reset8 ( agent, sender, data );
      return BehaveResult.Failure;
    }
    else if (result == BehaveResult.Success)
    {
      Reset8 ( agent, sender, data );
      return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset8 (IAgent agent, Tree sender, object data)
  {
    if (!rst8) { return; }
    init8 = true;
    sender.ResetAgent(agent,3, sender, string.Empty, 0.1f, data);
    rst8 = false;
  }
  /// <summary>
  /// StartAnimation (ID 1) with "B_Attack_1", reached only when the selector sets idx11 to 9.
  /// </summary>
  private BehaveResult Tick9 (IAgent agent, Tree sender, object data)
  {
    rst9 = true;
    BehaveResult result = sender.TickAgent(agent,1, init9, sender, "B_Attack_1", 0.0f, data);
    sender.LastTickedAction = 1;
    init9 = result != BehaveResult.Running;
    if (result == BehaveResult.Failure)
    {
      Reset9 ( agent, sender, data );
      return BehaveResult.Failure;
    }
    else if (result == BehaveResult.Success)
    {
      Reset9 ( agent, sender, data );
      return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset9 (IAgent agent, Tree sender, object data)
  {
    if (!rst9) { return; }
    init9 = true;
    sender.ResetAgent(agent,1, sender, "B_Attack_1", 0.0f, data);
    rst9 = false;
  }
  /// <summary>
  /// StartAnimation (ID 1) with "B_Attack_2", reached only when the selector sets idx11 to 10.
  /// </summary>
  private BehaveResult Tick10 (IAgent agent, Tree sender, object data)
  {
    rst10 = true;
    BehaveResult result = sender.TickAgent(agent,1, init10, sender, "B_Attack_2", 0.0f, data);
    sender.LastTickedAction = 1;
    init10 = result != BehaveResult.Running;
    if (result == BehaveResult.Failure)
    {
      Reset10 ( agent, sender, data );
      return BehaveResult.Failure;
    }
    else if (result == BehaveResult.Success)
    {
      Reset10 ( agent, sender, data );
      return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  private void Reset10 (IAgent agent, Tree sender, object data)
  {
    if (!rst10) { return; }
    init10 = true;
    sender.ResetAgent(agent,1, sender, "B_Attack_2", 0.0f, data);
    rst10 = false;
  }
  /// <summary>
  /// Priority selector: picks one of Tick9, Tick10 or Tick12 once per run and keeps ticking that
  /// child until it finishes.
  /// </summary>
  private BehaveResult Tick11 (IAgent agent, Tree sender, object data)
  {
    rst11 = true;
    // The agent is asked only on the first tick of a run; while the chosen child runs, init11 is
    // false and idx11 keeps the choice.
    if (init11)
    {
    // SelectTopPriority gets the sender and the values 0, 1 and 2; PriorityOutput1 maps to Tick9,
    // PriorityOutput2 to Tick10 and PriorityOutput3 to Tick12, and idx11 holds the number of the
    // chosen method.
    switch ((BLBehaviourLibraryWildAngry.PriorityType) agent.SelectTopPriority (sender, 0, 1, 2))
    {
      
      case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput1 :
      {
        idx11 = 9;
        break;
      }
      
      case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput2 :
      {
        idx11 = 10;
        break;
      }
      
      case BLBehaviourLibraryWildAngry.PriorityType.PriorityOutput3 :
      {
        idx11 = 12;
        break;
      }
      // An Unknown or unlisted choice fails at once without Reset11, so init11 stays true and the
      // next tick asks the agent again.
      case BLBehaviourLibraryWildAngry.PriorityType.Unknown: return BehaveResult.Failure;
      default: return BehaveResult.Failure;
    }
    }
    BehaveResult result = BehaveResult.Failure;
    switch (idx11)
    {
      case 9:
        result = Tick9 ( agent, sender, data );
        break;
      case 10:
        result = Tick10 ( agent, sender, data );
        break;
      case 12:
        result = Tick12 ( agent, sender, data );
        break;
    }
    // Success or Failure resets the selector, clearing the choice so the next run asks again;
    // Running clears init11 so the choice holds.
    switch (result)
    {
      
      case BehaveResult.Success :
      {
        Reset11 ( agent, sender, data );
        return BehaveResult.Success;
      }
      
      case BehaveResult.Failure :
      {
        Reset11 ( agent, sender, data );
        return BehaveResult.Failure;
      }
      
      case BehaveResult.Running :
      {
        init11 = false;
        return BehaveResult.Running;
      }
      default: return BehaveResult.Failure;
    }
  }
  /// <summary>
  /// Clears the choice and resets all three candidates; within a run only the chosen one has rst
  /// set, so only it gets a ResetAgent call.
  /// </summary>
  private void Reset11 (IAgent agent, Tree sender, object data)
  {
    if (!rst11) { return; }
    init11 = true;
    idx11 = 0;
    Reset9 ( agent, sender, data );
    Reset10 ( agent, sender, data );
    Reset12 ( agent, sender, data );
    rst11 = false;
  }
  /// <summary>
  /// StartAnimation (ID 1) with "B_Jump_Attack", reached only when the selector sets idx11 to 12.
  /// </summary>
  private BehaveResult Tick12 (IAgent agent, Tree sender, object data)
  {
    rst12 = true;
    BehaveResult result = sender.TickAgent(agent,1, init12, sender, "B_Jump_Attack", 0.0f, data);
    sender.LastTickedAction = 1;
    init12 = result != BehaveResult.Running;
    if (result == BehaveResult.Failure)
    {
      Reset12 ( agent, sender, data );
      return BehaveResult.Failure;
    }
    else if (result == BehaveResult.Success)
    {
      Reset12 ( agent, sender, data );
      return BehaveResult.Success;
    }
    return BehaveResult.Running;
  }
  /// <summary>
  /// Like the other leaf resets, it passes the same string as the tick, so the reset forward sees
  /// the tick's arguments.
  /// </summary>
  private void Reset12 (IAgent agent, Tree sender, object data)
  {
    if (!rst12) { return; }
    init12 = true;
    sender.ResetAgent(agent,1, sender, "B_Jump_Attack", 0.0f, data);
    rst12 = false;
  }

}
