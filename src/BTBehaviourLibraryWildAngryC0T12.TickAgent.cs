using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T12 : global::Behave.Runtime.Tree
{
	/// <summary>
	/// Runs one step of the tree, picked by id. When init is true the step's start handler runs
	/// first. The tick handler then runs in the same call, unless the start handler returned
	/// Running. Ids with no case here (15, 0, anything above 22) go to agent.Tick. So does any case
	/// whose tick handlers are all unhooked.
	/// </summary>
	public override BehaveResult TickAgent (IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// activeID equals id only while a handler or agent.Tick is running, and every return path
		// sets it back to -1 first. If a handler throws, that reset is skipped and activeID keeps
		// this id.
		activeID = id;

		// m_Init is not cleared on any path, so it keeps the init flag of the most recent call.
		m_Init = init;

		// The case labels are not in numeric order (13 sits between 5 and 6), but that has no
		// effect on dispatch. Ids 1 to 14 use the A-prefixed handlers and 16 to 22 use the
		// D-prefixed ones.
		switch (id)
		{
			case 1:
			{
				// With init false the start handler is skipped and only a tick handler (or
				// agent.Tick) runs.
				if (init == true)
				{
					// At most one start handler runs. The five-argument form wins over the
					// sender-only form when both are hooked. Unlike the tick stage, the start
					// stage has no no-argument form.
					if (AIFStartAnimation != null)
					{
						// The function was defined with parameters.
						if (AIFStartAnimation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							// Only Running stops the step here. A Success or Failure from the
							// start handler is discarded, and the tick handler runs in this same
							// call.
							return BehaveResult.Running;
						}
					}
					else if (AIFSStartAnimation != null)
					{
						// The function was defined without parameters.
						if (AIFSStartAnimation(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				// The tick handler forms are tried in a fixed order: five-argument, then
				// sender-only, then no-argument. Only the first hooked one runs, and its result is
				// returned unchanged. The sender-only form gets no stringParameter,
				// floatParameter, agent or data, and the no-argument form gets none of the call's
				// arguments.
				if (ATFStartAnimation != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFStartAnimation(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSStartAnimation != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSStartAnimation(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPStartAnimation != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPStartAnimation();
					activeID = -1;
					return result;
				}
			}
			// This is reached only when no tick handler is hooked for this id. A start handler may
			// already have run, and agent.Tick still follows with the same init flag, so the agent
			// also sees init true on that call.
			break;
			case 2:
			{
				if (init == true)
				{
					if (AIFWalkRandomDir != null)
					{
						// The function was defined with parameters.
						if (AIFWalkRandomDir(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSWalkRandomDir != null)
					{
						// The function was defined without parameters.
						if (AIFSWalkRandomDir(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFWalkRandomDir != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFWalkRandomDir(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSWalkRandomDir != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSWalkRandomDir(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPWalkRandomDir != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPWalkRandomDir();
					activeID = -1;
					return result;
				}
			}
			break;
			case 3:
			{
				if (init == true)
				{
					if (AIFWait != null)
					{
						// The function was defined with parameters.
						if (AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSWait != null)
					{
						// The function was defined without parameters.
						if (AIFSWait(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				// For example, if both ATFWait and ATFPWait are hooked, only ATFWait runs and
				// ATFPWait is never called.
				if (ATFWait != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSWait != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSWait(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPWait != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPWait();
					activeID = -1;
					return result;
				}
			}
			break;
			case 4:
			{
				if (init == true)
				{
					if (AIFStop != null)
					{
						// The function was defined with parameters.
						if (AIFStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSStop != null)
					{
						// The function was defined without parameters.
						if (AIFSStop(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFStop != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSStop != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSStop(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPStop != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPStop();
					activeID = -1;
					return result;
				}
			}
			break;
			case 5:
			{
				if (init == true)
				{
					if (AIFRandomRotate != null)
					{
						// The function was defined with parameters.
						if (AIFRandomRotate(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSRandomRotate != null)
					{
						// The function was defined without parameters.
						if (AIFSRandomRotate(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFRandomRotate != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFRandomRotate(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSRandomRotate != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSRandomRotate(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPRandomRotate != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPRandomRotate();
					activeID = -1;
					return result;
				}
			}
			break;
			case 13:
			{
				if (init == true)
				{
					if (AIFTaunt != null)
					{
						// The function was defined with parameters.
						if (AIFTaunt(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSTaunt != null)
					{
						// The function was defined without parameters.
						if (AIFSTaunt(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFTaunt != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFTaunt(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSTaunt != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSTaunt(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPTaunt != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPTaunt();
					activeID = -1;
					return result;
				}
			}
			break;
			// Case 6 follows 13 in the listing, but the switch jumps straight to the matching
			// label. Moving the cases around does not change which handler runs for an id.
			case 6:
			{
				if (init == true)
				{
					if (AIFSeekPlayer != null)
					{
						// The function was defined with parameters.
						if (AIFSeekPlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSSeekPlayer != null)
					{
						// The function was defined without parameters.
						if (AIFSSeekPlayer(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFSeekPlayer != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFSeekPlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSSeekPlayer != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSSeekPlayer(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPSeekPlayer != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPSeekPlayer();
					activeID = -1;
					return result;
				}
			}
			break;
			case 7:
			{
				if (init == true)
				{
					if (AIFAttack != null)
					{
						// The function was defined with parameters.
						if (AIFAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSAttack != null)
					{
						// The function was defined without parameters.
						if (AIFSAttack(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFAttack != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFAttack(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSAttack != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSAttack(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPAttack != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPAttack();
					activeID = -1;
					return result;
				}
			}
			break;
			case 8:
			{
				if (init == true)
				{
					if (AIFEvadePlayer != null)
					{
						// The function was defined with parameters.
						if (AIFEvadePlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSEvadePlayer != null)
					{
						// The function was defined without parameters.
						if (AIFSEvadePlayer(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFEvadePlayer != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFEvadePlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSEvadePlayer != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSEvadePlayer(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPEvadePlayer != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPEvadePlayer();
					activeID = -1;
					return result;
				}
			}
			break;
			case 9:
			{
				if (init == true)
				{
					if (AIFDestroy != null)
					{
						// The function was defined with parameters.
						if (AIFDestroy(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSDestroy != null)
					{
						// The function was defined without parameters.
						if (AIFSDestroy(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFDestroy != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFDestroy(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSDestroy != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSDestroy(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPDestroy != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPDestroy();
					activeID = -1;
					return result;
				}
			}
			break;
			case 10:
			{
				if (init == true)
				{
					if (AIFNotifyDeath != null)
					{
						// The function was defined with parameters.
						if (AIFNotifyDeath(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSNotifyDeath != null)
					{
						// The function was defined without parameters.
						if (AIFSNotifyDeath(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFNotifyDeath != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFNotifyDeath(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSNotifyDeath != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSNotifyDeath(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPNotifyDeath != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPNotifyDeath();
					activeID = -1;
					return result;
				}
			}
			break;
			case 11:
			{
				if (init == true)
				{
					if (AIFAdjustExperience != null)
					{
						// The function was defined with parameters.
						if (AIFAdjustExperience(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSAdjustExperience != null)
					{
						// The function was defined without parameters.
						if (AIFSAdjustExperience(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFAdjustExperience != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFAdjustExperience(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSAdjustExperience != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSAdjustExperience(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPAdjustExperience != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPAdjustExperience();
					activeID = -1;
					return result;
				}
			}
			break;
			case 12:
			{
				if (init == true)
				{
					if (AIFDieEffect != null)
					{
						// The function was defined with parameters.
						if (AIFDieEffect(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSDieEffect != null)
					{
						// The function was defined without parameters.
						if (AIFSDieEffect(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFDieEffect != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFDieEffect(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSDieEffect != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSDieEffect(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPDieEffect != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPDieEffect();
					activeID = -1;
					return result;
				}
			}
			break;
			case 14:
			{
				if (init == true)
				{
					if (AIFSendMessage != null)
					{
						// The function was defined with parameters.
						if (AIFSendMessage(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSSendMessage != null)
					{
						// The function was defined without parameters.
						if (AIFSSendMessage(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (ATFSendMessage != null)
				{
					// The function was defined with parameters.
					BehaveResult result = ATFSendMessage(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSSendMessage != null)
				{
					// The function was defined without parameters.
					BehaveResult result = ATFSSendMessage(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPSendMessage != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = ATFPSendMessage();
					activeID = -1;
					return result;
				}
			}
			break;
			// From here on the D-prefixed handlers follow the same order: start handler on init,
			// Running from it returns at once, then the first hooked tick form, then the
			// agent.Tick fallback.
			case 16:
			{
				if (init == true)
				{
					if (DIFDuration != null)
					{
						// The function was defined with parameters.
						if (DIFDuration(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (DIFSDuration != null)
					{
						// The function was defined without parameters.
						if (DIFSDuration(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (DTFDuration != null)
				{
					// The function was defined with parameters.
					BehaveResult result = DTFDuration(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (DTFSDuration != null)
				{
					// The function was defined without parameters.
					BehaveResult result = DTFSDuration(sender);
					activeID = -1;
					return result;
				}
				else if (DTFPDuration != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = DTFPDuration();
					activeID = -1;
					return result;
				}
			}
			break;
			case 17:
			{
				if (init == true)
				{
					if (DIFWhileAlive != null)
					{
						// The function was defined with parameters.
						if (DIFWhileAlive(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (DIFSWhileAlive != null)
					{
						// The function was defined without parameters.
						if (DIFSWhileAlive(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (DTFWhileAlive != null)
				{
					// The function was defined with parameters.
					BehaveResult result = DTFWhileAlive(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (DTFSWhileAlive != null)
				{
					// The function was defined without parameters.
					BehaveResult result = DTFSWhileAlive(sender);
					activeID = -1;
					return result;
				}
				else if (DTFPWhileAlive != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = DTFPWhileAlive();
					activeID = -1;
					return result;
				}
			}
			break;
			case 18:
			{
				if (init == true)
				{
					if (DIFWhilePlayerNotInRange != null)
					{
						// The function was defined with parameters.
						if (DIFWhilePlayerNotInRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (DIFSWhilePlayerNotInRange != null)
					{
						// The function was defined without parameters.
						if (DIFSWhilePlayerNotInRange(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (DTFWhilePlayerNotInRange != null)
				{
					// The function was defined with parameters.
					BehaveResult result = DTFWhilePlayerNotInRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (DTFSWhilePlayerNotInRange != null)
				{
					// The function was defined without parameters.
					BehaveResult result = DTFSWhilePlayerNotInRange(sender);
					activeID = -1;
					return result;
				}
				else if (DTFPWhilePlayerNotInRange != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = DTFPWhilePlayerNotInRange();
					activeID = -1;
					return result;
				}
			}
			break;
			case 19:
			{
				if (init == true)
				{
					if (DIFWhilePlayerInRange != null)
					{
						// The function was defined with parameters.
						if (DIFWhilePlayerInRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (DIFSWhilePlayerInRange != null)
					{
						// The function was defined without parameters.
						if (DIFSWhilePlayerInRange(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (DTFWhilePlayerInRange != null)
				{
					// The function was defined with parameters.
					BehaveResult result = DTFWhilePlayerInRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (DTFSWhilePlayerInRange != null)
				{
					// The function was defined without parameters.
					BehaveResult result = DTFSWhilePlayerInRange(sender);
					activeID = -1;
					return result;
				}
				else if (DTFPWhilePlayerInRange != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = DTFPWhilePlayerInRange();
					activeID = -1;
					return result;
				}
			}
			break;
			case 20:
			{
				if (init == true)
				{
					if (DIFWhileHealth != null)
					{
						// The function was defined with parameters.
						if (DIFWhileHealth(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (DIFSWhileHealth != null)
					{
						// The function was defined without parameters.
						if (DIFSWhileHealth(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (DTFWhileHealth != null)
				{
					// The function was defined with parameters.
					BehaveResult result = DTFWhileHealth(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (DTFSWhileHealth != null)
				{
					// The function was defined without parameters.
					BehaveResult result = DTFSWhileHealth(sender);
					activeID = -1;
					return result;
				}
				else if (DTFPWhileHealth != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = DTFPWhileHealth();
					activeID = -1;
					return result;
				}
			}
			break;
			case 21:
			{
				if (init == true)
				{
					if (DIFWhileNotHealth != null)
					{
						// The function was defined with parameters.
						if (DIFWhileNotHealth(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (DIFSWhileNotHealth != null)
					{
						// The function was defined without parameters.
						if (DIFSWhileNotHealth(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (DTFWhileNotHealth != null)
				{
					// The function was defined with parameters.
					BehaveResult result = DTFWhileNotHealth(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (DTFSWhileNotHealth != null)
				{
					// The function was defined without parameters.
					BehaveResult result = DTFSWhileNotHealth(sender);
					activeID = -1;
					return result;
				}
				else if (DTFPWhileNotHealth != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = DTFPWhileNotHealth();
					activeID = -1;
					return result;
				}
			}
			break;
			case 22:
			{
				if (init == true)
				{
					if (DIFWhileNotHit != null)
					{
						// The function was defined with parameters.
						if (DIFWhileNotHit(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (DIFSWhileNotHit != null)
					{
						// The function was defined without parameters.
						if (DIFSWhileNotHit(sender) == BehaveResult.Running)
						{
							// Return the running result if the function is not finished with its initial tick.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}

				if (DTFWhileNotHit != null)
				{
					// The function was defined with parameters.
					BehaveResult result = DTFWhileNotHit(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (DTFSWhileNotHit != null)
				{
					// The function was defined without parameters.
					BehaveResult result = DTFSWhileNotHit(sender);
					activeID = -1;
					return result;
				}
				else if (DTFPWhileNotHit != null)
				{
					// The function was defined with predefined properties.
					BehaveResult result = DTFPWhileNotHit();
					activeID = -1;
					return result;
				}
			}
			break;
		}

		// If no handler was executed the agent itself is ticked.
		BehaveResult tickResult = agent.Tick(sender, init);
		// agent.Tick ran with activeID still set to id. The reset comes after it, just as on the
		// handler paths, and its result is passed back unchanged.
		activeID = -1;
		return tickResult;
	}
}
