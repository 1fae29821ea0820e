/*
 * Routes behaviour-tree ticks and resets, selected by an integer id, to optional delegate handlers
 * on the tree. When no handler is assigned, the agent's own Tick or Reset runs instead. Ids 1 to
 * 12 use the A-prefixed handler sets, and ids 16 to 22 use the D-prefixed sets, with the same
 * control flow. TickAgent can run an init handler when init is true, then the first assigned tick
 * handler. ResetAgent runs the first assigned reset handler. Both methods store the id in activeID
 * while dispatching and set it back to -1 before each return.
 */
using System;
using Object = UnityEngine.Object;

using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T6  : Tree 
{
	
	/// <summary>
	/// Returns the outcome of one tick for the node with this id. When init is true, it first runs
	/// one init handler, preferring the full-signature form over the sender-only form, and returns
	/// Failure if that handler fails. It then checks the tick handler forms in order: full
	/// signature, sender-only, parameterless. The first one that is not null runs, and its result
	/// is returned unchanged. If none is assigned, or the id has no case, it returns
	/// agent.Tick(sender, init).
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		
		// activeID holds the id being dispatched for the whole call. Every return path below,
		// including the agent fallback at the end, resets it to -1 first.
		activeID=id;
		// m_Init keeps this call's init flag on the tree, and unlike activeID it is not cleared on
		// return.
		m_Init=init;
		// Ids 13, 14 and 15, zero, negatives and anything above 22 have no case. They skip every
		// handler and go straight to agent.Tick after the switch.
		switch(id)
		{
			case 1:
				// The init handlers run only on a call made with init true. Later ticks of the
				// same node go directly to the tick handlers.
				if (init)
				{
					// At most one init handler runs. The sender-only form is consulted only when
					// the full-signature delegate is null, so assigning both never calls both.
					if (AIFStartAnimation!=null)
					{
						// Only Failure ends the tick early. A Success or Running result from the
						// init handler is discarded, and control continues to the tick handler
						// checks below. For example, an init handler returning Running followed by
						// a tick handler returning Success yields Success.
						if(AIFStartAnimation (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSStartAnimation!=null)
					{
						if(AIFSStartAnimation (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				// The tick handler forms are tried in a fixed priority, and only the first
				// non-null one runs. The parameterless form gets no sender, parameters, agent or
				// data, so it can only act on state it already holds.
				if (ATFStartAnimation!=null)
				{
					BehaveResult result=ATFStartAnimation (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSStartAnimation!=null)
				{
					BehaveResult result=ATFSStartAnimation (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPStartAnimation!=null)
				{
					BehaveResult result=ATFPStartAnimation ();
					activeID = -1; 
					return result;
				}
			// Reaching this break means no tick handler is assigned for id 1. Any init handler
			// that ran above has already had its effect, and the result now comes from agent.Tick
			// after the switch.
			break;
			// Case 2 and the cases after it repeat the case 1 structure exactly. Only the handler
			// names differ, so the same ordering and failure rules apply to each.
			case 2:
				if (init)
				{
					if (AIFWalkRandomDir!=null)
					{
						if(AIFWalkRandomDir (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSWalkRandomDir!=null)
					{
						if(AIFSWalkRandomDir (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFWalkRandomDir!=null)
				{
					BehaveResult result=ATFWalkRandomDir (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSWalkRandomDir!=null)
				{
					BehaveResult result=ATFSWalkRandomDir (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPWalkRandomDir!=null)
				{
					BehaveResult result=ATFPWalkRandomDir ();
					activeID = -1; 
					return result;
				}
			break;
			// Case 3 follows the same structure. An init handler failure returns Failure without
			// ever consulting ATFWait or the agent.
			case 3:
				if (init)
				{
					if (AIFWait!=null)
					{
						if(AIFWait (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSWait!=null)
					{
						if(AIFSWait (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFWait!=null)
				{
					BehaveResult result=ATFWait (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSWait!=null)
				{
					BehaveResult result=ATFSWait (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPWait!=null)
				{
					BehaveResult result=ATFPWait ();
					activeID = -1; 
					return result;
				}
			break;
			case 4:
				if (init)
				{
					if (AIFStop!=null)
					{
						if(AIFStop (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSStop!=null)
					{
						if(AIFSStop (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFStop!=null)
				{
					BehaveResult result=ATFStop (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSStop!=null)
				{
					BehaveResult result=ATFSStop (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPStop!=null)
				{
					BehaveResult result=ATFPStop ();
					activeID = -1; 
					return result;
				}
			break;
			case 5:
				if (init)
				{
					if (AIFRandomRotate!=null)
					{
						if(AIFRandomRotate (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSRandomRotate!=null)
					{
						if(AIFSRandomRotate (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFRandomRotate!=null)
				{
					BehaveResult result=ATFRandomRotate (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSRandomRotate!=null)
				{
					BehaveResult result=ATFSRandomRotate (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPRandomRotate!=null)
				{
					BehaveResult result=ATFPRandomRotate ();
					activeID = -1; 
					return result;
				}
			break;
			// Case 6 follows the same structure. With init false, only ATFSeekPlayer,
			// ATFSSeekPlayer and ATFPSeekPlayer are consulted.
			case 6:
				if (init)
				{
					if (AIFSeekPlayer!=null)
					{
						if(AIFSeekPlayer (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSSeekPlayer!=null)
					{
						if(AIFSSeekPlayer (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFSeekPlayer!=null)
				{
					BehaveResult result=ATFSeekPlayer (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSSeekPlayer!=null)
				{
					BehaveResult result=ATFSSeekPlayer (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPSeekPlayer!=null)
				{
					BehaveResult result=ATFPSeekPlayer ();
					activeID = -1; 
					return result;
				}
			break;
			case 7:
				if (init)
				{
					if (AIFAttack!=null)
					{
						if(AIFAttack (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSAttack!=null)
					{
						if(AIFSAttack (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFAttack!=null)
				{
					BehaveResult result=ATFAttack (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSAttack!=null)
				{
					BehaveResult result=ATFSAttack (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPAttack!=null)
				{
					BehaveResult result=ATFPAttack ();
					activeID = -1; 
					return result;
				}
			break;
			case 8:
				if (init)
				{
					if (AIFEvadePlayer!=null)
					{
						if(AIFEvadePlayer (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSEvadePlayer!=null)
					{
						if(AIFSEvadePlayer (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFEvadePlayer!=null)
				{
					BehaveResult result=ATFEvadePlayer (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSEvadePlayer!=null)
				{
					BehaveResult result=ATFSEvadePlayer (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPEvadePlayer!=null)
				{
					BehaveResult result=ATFPEvadePlayer ();
					activeID = -1; 
					return result;
				}
			break;
			// Case 9 follows the same structure. If all three tick delegates are null, the agent's
			// own Tick decides the result.
			case 9:
				if (init)
				{
					if (AIFDestroy!=null)
					{
						if(AIFDestroy (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSDestroy!=null)
					{
						if(AIFSDestroy (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFDestroy!=null)
				{
					BehaveResult result=ATFDestroy (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSDestroy!=null)
				{
					BehaveResult result=ATFSDestroy (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPDestroy!=null)
				{
					BehaveResult result=ATFPDestroy ();
					activeID = -1; 
					return result;
				}
			break;
			case 10:
				if (init)
				{
					if (AIFNotifyDeath!=null)
					{
						if(AIFNotifyDeath (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSNotifyDeath!=null)
					{
						if(AIFSNotifyDeath (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFNotifyDeath!=null)
				{
					BehaveResult result=ATFNotifyDeath (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSNotifyDeath!=null)
				{
					BehaveResult result=ATFSNotifyDeath (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPNotifyDeath!=null)
				{
					BehaveResult result=ATFPNotifyDeath ();
					activeID = -1; 
					return result;
				}
			break;
			case 11:
				if (init)
				{
					if (AIFAdjustExperience!=null)
					{
						if(AIFAdjustExperience (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSAdjustExperience!=null)
					{
						if(AIFSAdjustExperience (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFAdjustExperience!=null)
				{
					BehaveResult result=ATFAdjustExperience (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSAdjustExperience!=null)
				{
					BehaveResult result=ATFSAdjustExperience (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPAdjustExperience!=null)
				{
					BehaveResult result=ATFPAdjustExperience ();
					activeID = -1; 
					return result;
				}
			break;
			case 12:
				if (init)
				{
					if (AIFDieEffect!=null)
					{
						if(AIFDieEffect (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (AIFSDieEffect!=null)
					{
						if(AIFSDieEffect (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFDieEffect!=null)
				{
					BehaveResult result=ATFDieEffect (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (ATFSDieEffect!=null)
				{
					BehaveResult result=ATFSDieEffect (sender);
					activeID = -1; 
					return result;
				}
				else
				if (ATFPDieEffect!=null)
				{
					BehaveResult result=ATFPDieEffect ();
					activeID = -1; 
					return result;
				}
			break;
			// Ids 16 to 22 use the D-prefixed init and tick handler sets. The dispatch is
			// identical to the A-prefixed cases: an optional init check, then the first assigned
			// tick handler, then the agent fallback.
			case 16:
				if (init)
				{
					if (DIFDuration!=null)
					{
						if(DIFDuration (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (DIFSDuration!=null)
					{
						if(DIFSDuration (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (DTFDuration!=null)
				{
					BehaveResult result=DTFDuration (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (DTFSDuration!=null)
				{
					BehaveResult result=DTFSDuration (sender);
					activeID = -1; 
					return result;
				}
				else
				if (DTFPDuration!=null)
				{
					BehaveResult result=DTFPDuration ();
					activeID = -1; 
					return result;
				}
			break;
			// Case 17 follows the same structure. An init handler result other than Failure is
			// dropped before DTFWhileAlive is checked.
			case 17:
				if (init)
				{
					if (DIFWhileAlive!=null)
					{
						if(DIFWhileAlive (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (DIFSWhileAlive!=null)
					{
						if(DIFSWhileAlive (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (DTFWhileAlive!=null)
				{
					BehaveResult result=DTFWhileAlive (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (DTFSWhileAlive!=null)
				{
					BehaveResult result=DTFSWhileAlive (sender);
					activeID = -1; 
					return result;
				}
				else
				if (DTFPWhileAlive!=null)
				{
					BehaveResult result=DTFPWhileAlive ();
					activeID = -1; 
					return result;
				}
			break;
			case 18:
				if (init)
				{
					if (DIFWhilePlayerNotInRange!=null)
					{
						if(DIFWhilePlayerNotInRange (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (DIFSWhilePlayerNotInRange!=null)
					{
						if(DIFSWhilePlayerNotInRange (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (DTFWhilePlayerNotInRange!=null)
				{
					BehaveResult result=DTFWhilePlayerNotInRange (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (DTFSWhilePlayerNotInRange!=null)
				{
					BehaveResult result=DTFSWhilePlayerNotInRange (sender);
					activeID = -1; 
					return result;
				}
				else
				if (DTFPWhilePlayerNotInRange!=null)
				{
					BehaveResult result=DTFPWhilePlayerNotInRange ();
					activeID = -1; 
					return result;
				}
			break;
			case 19:
				if (init)
				{
					if (DIFWhilePlayerInRange!=null)
					{
						if(DIFWhilePlayerInRange (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (DIFSWhilePlayerInRange!=null)
					{
						if(DIFSWhilePlayerInRange (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (DTFWhilePlayerInRange!=null)
				{
					BehaveResult result=DTFWhilePlayerInRange (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (DTFSWhilePlayerInRange!=null)
				{
					BehaveResult result=DTFSWhilePlayerInRange (sender);
					activeID = -1; 
					return result;
				}
				else
				if (DTFPWhilePlayerInRange!=null)
				{
					BehaveResult result=DTFPWhilePlayerInRange ();
					activeID = -1; 
					return result;
				}
			break;
			// Case 20 follows the same structure. Only DIFWhileHealth or DIFSWhileHealth can fail
			// the tick before the tick handlers are checked.
			case 20:
				if (init)
				{
					if (DIFWhileHealth!=null)
					{
						if(DIFWhileHealth (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (DIFSWhileHealth!=null)
					{
						if(DIFSWhileHealth (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (DTFWhileHealth!=null)
				{
					BehaveResult result=DTFWhileHealth (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (DTFSWhileHealth!=null)
				{
					BehaveResult result=DTFSWhileHealth (sender);
					activeID = -1; 
					return result;
				}
				else
				if (DTFPWhileHealth!=null)
				{
					BehaveResult result=DTFPWhileHealth ();
					activeID = -1; 
					return result;
				}
			break;
			case 21:
				if (init)
				{
					if (DIFWhileNotHealth!=null)
					{
						if(DIFWhileNotHealth (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (DIFSWhileNotHealth!=null)
					{
						if(DIFSWhileNotHealth (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (DTFWhileNotHealth!=null)
				{
					BehaveResult result=DTFWhileNotHealth (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (DTFSWhileNotHealth!=null)
				{
					BehaveResult result=DTFSWhileNotHealth (sender);
					activeID = -1; 
					return result;
				}
				else
				if (DTFPWhileNotHealth!=null)
				{
					BehaveResult result=DTFPWhileNotHealth ();
					activeID = -1; 
					return result;
				}
			break;
			// Case 22 is the last case. Any id past it falls to the agent path below.
			case 22:
				if (init)
				{
					if (DIFWhileNotHit!=null)
					{
						if(DIFWhileNotHit (sender,stringParameter, floatParameter,agent,data)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
					else
					if (DIFSWhileNotHit!=null)
					{
						if(DIFSWhileNotHit (sender)==BehaveResult.Failure)
						{ 
							activeID = -1; 
							return BehaveResult.Failure;
						}
					}
				}
				if (DTFWhileNotHit!=null)
				{
					BehaveResult result=DTFWhileNotHit (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return result;
				}
				else
				if (DTFSWhileNotHit!=null)
				{
					BehaveResult result=DTFSWhileNotHit (sender);
					activeID = -1; 
					return result;
				}
				else
				if (DTFPWhileNotHit!=null)
				{
					BehaveResult result=DTFPWhileNotHit ();
					activeID = -1; 
					return result;
				}
			break;
	}
	// This fallback serves ids with no case, and cases whose three tick delegates are all null.
	// Only sender and init are passed on, so stringParameter, floatParameter and data do not reach
	// the agent here.
	BehaveResult er = agent.Tick(sender, init);
	// The id is cleared before returning, matching the handler paths above, so that after any
	// completed call activeID reads -1.
	activeID = -1;
	return er;
}
	
	/// <summary>
	/// Resets the node with this id. It runs the first assigned reset handler in the order full
	/// signature, sender-only, parameterless, and then returns without touching the agent. Unlike
	/// TickAgent, there is no init phase and no result. When no reset handler is assigned, or the
	/// id has no case, agent.Reset(sender) runs instead.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// activeID is set for the duration of the reset, as in TickAgent, and every return path
		// below clears it to -1.
		activeID=id;
		// The same ids as TickAgent have cases here: 1 to 12 and 16 to 22. Other ids reach
		// agent.Reset directly.
		switch(id)
		{
			case 1:
				// Only one reset handler runs. A non-null full-signature handler hides the
				// sender-only and parameterless forms, even when those are also assigned.
				if (ARFStartAnimation!=null)
				{
					ARFStartAnimation (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSStartAnimation!=null)
				{
					ARFSStartAnimation (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPStartAnimation!=null)
				{
					// The parameterless reset form is always passed BehaveResult.Success here,
					// whatever the node's last tick returned.
					ARFPStartAnimation (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			// Reaching this break means id 1 has no reset handler, so the agent's own Reset runs
			// after the switch.
			break;
			// Case 2 and the later cases repeat the case 1 reset structure exactly, with only the
			// handler names changing.
			case 2:
				if (ARFWalkRandomDir!=null)
				{
					ARFWalkRandomDir (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSWalkRandomDir!=null)
				{
					ARFSWalkRandomDir (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPWalkRandomDir!=null)
				{
					ARFPWalkRandomDir (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 3:
				if (ARFWait!=null)
				{
					ARFWait (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSWait!=null)
				{
					ARFSWait (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPWait!=null)
				{
					ARFPWait (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 4:
				if (ARFStop!=null)
				{
					ARFStop (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSStop!=null)
				{
					ARFSStop (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPStop!=null)
				{
					ARFPStop (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 5:
				if (ARFRandomRotate!=null)
				{
					ARFRandomRotate (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSRandomRotate!=null)
				{
					ARFSRandomRotate (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPRandomRotate!=null)
				{
					ARFPRandomRotate (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			// Case 6 follows the same structure. A non-null ARFSeekPlayer receives the full
			// argument set, including agent and data.
			case 6:
				if (ARFSeekPlayer!=null)
				{
					ARFSeekPlayer (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSSeekPlayer!=null)
				{
					ARFSSeekPlayer (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPSeekPlayer!=null)
				{
					ARFPSeekPlayer (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 7:
				if (ARFAttack!=null)
				{
					ARFAttack (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSAttack!=null)
				{
					ARFSAttack (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPAttack!=null)
				{
					ARFPAttack (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 8:
				if (ARFEvadePlayer!=null)
				{
					ARFEvadePlayer (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSEvadePlayer!=null)
				{
					ARFSEvadePlayer (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPEvadePlayer!=null)
				{
					ARFPEvadePlayer (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			// Case 9 follows the same structure. With all three ARF delegates for it null, the
			// agent is reset instead.
			case 9:
				if (ARFDestroy!=null)
				{
					ARFDestroy (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSDestroy!=null)
				{
					ARFSDestroy (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPDestroy!=null)
				{
					ARFPDestroy (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 10:
				if (ARFNotifyDeath!=null)
				{
					ARFNotifyDeath (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSNotifyDeath!=null)
				{
					ARFSNotifyDeath (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPNotifyDeath!=null)
				{
					ARFPNotifyDeath (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 11:
				if (ARFAdjustExperience!=null)
				{
					ARFAdjustExperience (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSAdjustExperience!=null)
				{
					ARFSAdjustExperience (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPAdjustExperience!=null)
				{
					ARFPAdjustExperience (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 12:
				if (ARFDieEffect!=null)
				{
					ARFDieEffect (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (ARFSDieEffect!=null)
				{
					ARFSDieEffect (sender);
					activeID = -1; 
					return;
				}
				else
				if (ARFPDieEffect!=null)
				{
					ARFPDieEffect (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			// Ids 16 to 22 use the D-prefixed reset handlers, matching the D-prefixed tick
			// handlers in TickAgent for the same ids.
			case 16:
				if (DRFDuration!=null)
				{
					DRFDuration (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (DRFSDuration!=null)
				{
					DRFSDuration (sender);
					activeID = -1; 
					return;
				}
				else
				if (DRFPDuration!=null)
				{
					DRFPDuration (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 17:
				if (DRFWhileAlive!=null)
				{
					DRFWhileAlive (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (DRFSWhileAlive!=null)
				{
					DRFSWhileAlive (sender);
					activeID = -1; 
					return;
				}
				else
				if (DRFPWhileAlive!=null)
				{
					DRFPWhileAlive (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 18:
				if (DRFWhilePlayerNotInRange!=null)
				{
					DRFWhilePlayerNotInRange (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (DRFSWhilePlayerNotInRange!=null)
				{
					DRFSWhilePlayerNotInRange (sender);
					activeID = -1; 
					return;
				}
				else
				if (DRFPWhilePlayerNotInRange!=null)
				{
					DRFPWhilePlayerNotInRange (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 19:
				if (DRFWhilePlayerInRange!=null)
				{
					DRFWhilePlayerInRange (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (DRFSWhilePlayerInRange!=null)
				{
					DRFSWhilePlayerInRange (sender);
					activeID = -1; 
					return;
				}
				else
				if (DRFPWhilePlayerInRange!=null)
				{
					DRFPWhilePlayerInRange (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			// Case 20 follows the same structure. DRFPWhileHealth, if reached, also receives the
			// fixed Success argument.
			case 20:
				if (DRFWhileHealth!=null)
				{
					DRFWhileHealth (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (DRFSWhileHealth!=null)
				{
					DRFSWhileHealth (sender);
					activeID = -1; 
					return;
				}
				else
				if (DRFPWhileHealth!=null)
				{
					DRFPWhileHealth (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			case 21:
				if (DRFWhileNotHealth!=null)
				{
					DRFWhileNotHealth (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (DRFSWhileNotHealth!=null)
				{
					DRFSWhileNotHealth (sender);
					activeID = -1; 
					return;
				}
				else
				if (DRFPWhileNotHealth!=null)
				{
					DRFPWhileNotHealth (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
			// Case 22 is the last reset case. A break here leads to agent.Reset.
			case 22:
				if (DRFWhileNotHit!=null)
				{
					DRFWhileNotHit (sender,stringParameter, floatParameter,agent,data);
					activeID = -1; 
					return;
				}
				else
				if (DRFSWhileNotHit!=null)
				{
					DRFSWhileNotHit (sender);
					activeID = -1; 
					return;
				}
				else
				if (DRFPWhileNotHit!=null)
				{
					DRFPWhileNotHit (BehaveResult.Success);
					activeID = -1; 
					return;
				}
			break;
		}
		// This fallback serves ids with no case and cases without any assigned reset handler. Only
		// sender is forwarded, so the string, float and data arguments are not used on this path.
		agent.Reset(sender);
		// The id is cleared after the agent reset, so this path ends with activeID at -1 like
		// every handler path above.
		activeID = -1; 
	}
}
