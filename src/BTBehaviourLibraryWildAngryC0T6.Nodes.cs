/*
 * Runs one fixed, nested behaviour tree for an agent, one tick per call. Each node is a pair of
 * methods: a Tick method that returns Success, Failure or Running, and a Reset method. Tick0 is at
 * the top of the chain. Calls pass down through sequences and through decorators that are
 * evaluated by sender.TickAgent, and they end at leaf references ref6, ref10, ref12, ref13 and
 * ref14, whose results travel back up. Each node keeps its state in fields: idxN holds a
 * sequence's current child, initN marks a decorator's first tick since its last reset, and rstN
 * records that the node has been ticked since its last reset. Leaves also copy their ActiveContext
 * into the shared activeContext.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T6 : Tree
{
		/// <summary>
		/// Sets each field below to null. The fields come in groups of eight that share a suffix:
		/// twelve A-prefixed groups, then seven D-prefixed groups. It changes no idx, init or rst
		/// field, so it does not rewind the Tick/Reset chain.
		/// </summary>
		public override void ResetForwards()
        {
			AIFStartAnimation = null;
			AIFSStartAnimation = null;
			ATFStartAnimation = null;
			ATFSStartAnimation = null;
			ATFPStartAnimation = null;
			ARFStartAnimation = null;
			ARFSStartAnimation = null;
			ARFPStartAnimation = null;
			AIFWalkRandomDir = null;
			AIFSWalkRandomDir = null;
			ATFWalkRandomDir = null;
			ATFSWalkRandomDir = null;
			ATFPWalkRandomDir = null;
			ARFWalkRandomDir = null;
			ARFSWalkRandomDir = null;
			ARFPWalkRandomDir = null;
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
			AIFRandomRotate = null;
			AIFSRandomRotate = null;
			ATFRandomRotate = null;
			ATFSRandomRotate = null;
			ATFPRandomRotate = null;
			ARFRandomRotate = null;
			ARFSRandomRotate = null;
			ARFPRandomRotate = null;
			AIFSeekPlayer = null;
			AIFSSeekPlayer = null;
			ATFSeekPlayer = null;
			ATFSSeekPlayer = null;
			ATFPSeekPlayer = null;
			ARFSeekPlayer = null;
			ARFSSeekPlayer = null;
			ARFPSeekPlayer = null;
			AIFAttack = null;
			AIFSAttack = null;
			ATFAttack = null;
			ATFSAttack = null;
			ATFPAttack = null;
			ARFAttack = null;
			ARFSAttack = null;
			ARFPAttack = null;
			AIFEvadePlayer = null;
			AIFSEvadePlayer = null;
			ATFEvadePlayer = null;
			ATFSEvadePlayer = null;
			ATFPEvadePlayer = null;
			ARFEvadePlayer = null;
			ARFSEvadePlayer = null;
			ARFPEvadePlayer = null;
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
			// The D-prefixed groups start here and use the same eight prefix variants as the
			// A-prefixed groups above.
			DIFDuration = null;
			DIFSDuration = null;
			DTFDuration = null;
			DTFSDuration = null;
			DTFPDuration = null;
			DRFDuration = null;
			DRFSDuration = null;
			DRFPDuration = null;
			DIFWhileAlive = null;
			DIFSWhileAlive = null;
			DTFWhileAlive = null;
			DTFSWhileAlive = null;
			DTFPWhileAlive = null;
			DRFWhileAlive = null;
			DRFSWhileAlive = null;
			DRFPWhileAlive = null;
			DIFWhilePlayerNotInRange = null;
			DIFSWhilePlayerNotInRange = null;
			DTFWhilePlayerNotInRange = null;
			DTFSWhilePlayerNotInRange = null;
			DTFPWhilePlayerNotInRange = null;
			DRFWhilePlayerNotInRange = null;
			DRFSWhilePlayerNotInRange = null;
			DRFPWhilePlayerNotInRange = null;
			DIFWhilePlayerInRange = null;
			DIFSWhilePlayerInRange = null;
			DTFWhilePlayerInRange = null;
			DTFSWhilePlayerInRange = null;
			DTFPWhilePlayerInRange = null;
			DRFWhilePlayerInRange = null;
			DRFSWhilePlayerInRange = null;
			DRFPWhilePlayerInRange = null;
			DIFWhileHealth = null;
			DIFSWhileHealth = null;
			DTFWhileHealth = null;
			DTFSWhileHealth = null;
			DTFPWhileHealth = null;
			DRFWhileHealth = null;
			DRFSWhileHealth = null;
			DRFPWhileHealth = null;
			DIFWhileNotHealth = null;
			DIFSWhileNotHealth = null;
			DTFWhileNotHealth = null;
			DTFSWhileNotHealth = null;
			DTFPWhileNotHealth = null;
			DRFWhileNotHealth = null;
			DRFSWhileNotHealth = null;
			DRFPWhileNotHealth = null;
			DIFWhileNotHit = null;
			DIFSWhileNotHit = null;
			DTFWhileNotHit = null;
			DTFSWhileNotHit = null;
			DTFPWhileNotHit = null;
			DRFWhileNotHit = null;
			DRFSWhileNotHit = null;
			DRFPWhileNotHit = null;
		}

		/// <summary>
		/// A sequence over Tick1 then Tick14 that ticks one child per call, chosen by idx0. A
		/// child's Success advances idx0. Until idx0 reaches 2 the node returns Running, so the
		/// next child is only ticked on the following call. A child's Failure resets the whole
		/// sequence and fails at once. A child's Running is passed up without advancing.
		/// </summary>
		private BehaveResult Tick0(IAgent agent, Tree sender, object data)
		{
            // Marks this node as ticked, so that the next Reset0 gets past its guard and is not
            // skipped.
            rst0 = true;
            switch(idx0)
            {
				case 0: switch(Tick1(agent, sender, data)){
					case BehaveResult.Success:{
						
						// For example, if Tick1 succeeds while idx0 is 0, idx0 becomes 1, which is
						// below 2, so the node returns Running and Tick14 runs on the next call.
						idx0++;
						if(idx0 >= 2)
						{
							// The reset comes before the return, so idx0 is back at 0 and the next
							// call starts again from Tick1.
							Reset0(agent, sender, data);
							return BehaveResult.Success;
						}
						return BehaveResult.Running;
					}
					case BehaveResult.Failure:
					{
						Reset0(agent, sender, data);
						
						return BehaveResult.Failure;
					}
					default:
						return BehaveResult.Running;
				}
				case 1: switch(Tick14(agent, sender, data)){
					case BehaveResult.Success:{
						
						idx0++;
						if(idx0 >= 2)
						{
							Reset0(agent, sender, data);
							return BehaveResult.Success;
						}
						return BehaveResult.Running;
					}
					case BehaveResult.Failure:
					{
						Reset0(agent, sender, data);
						
						return BehaveResult.Failure;
					}
					default:
						return BehaveResult.Running;
				}
				// Treats an idx0 outside 0 and 1 as a finished sequence: it resets and reports
				// Success.
				default:
					Reset0(agent, sender, data);
					return BehaveResult.Success;
			}
		}

		/// <summary>
		/// Does nothing unless Tick0 ran since the last reset, so repeated resets cost nothing.
		/// Otherwise it rewinds to the first child and calls both child resets. Each child reset
		/// skips itself through its own flag if that child was never ticked.
		/// </summary>
		private void Reset0(IAgent agent, Tree sender, object data)
		{
			if(!rst0)
			{
				return;
			}
			
			idx0 = 0;
			
			Reset1(agent, sender, data);
			Reset14(agent, sender, data);
			// Cleared after the cascade, so further Reset0 calls return at once until Tick0 runs
			// again.
			rst0 = false;
		}

		/// <summary>
		/// A decorator node with id 17 that wraps Tick2. On Success from TickAgent, the child is
		/// ticked in the same call, and a finished child result is passed up after this node
		/// resets. On Failure, the child is not ticked, and the node resets and reports Success. On
		/// Running, the child is ticked too, but a finished child only resets itself and the node
		/// stays Running, so the child starts over on later calls for as long as the decorator
		/// keeps running.
		/// </summary>
		private BehaveResult Tick1(IAgent agent, Tree sender, object data)
		{
			rst1 = true;
			// init1 is true on the first call after a reset and false after any Running return, so
			// TickAgent gets that flag for decorator 17. The empty string and 0f are the same
			// values that Reset1 passes to ResetAgent.
			BehaveResult bhvResult = sender.TickAgent(agent, (short)17, init1, sender, string.Empty, 0f, data);
			// Set after TickAgent returns. A deeper decorator ticked later in the same pass
			// overwrites it, so after a full pass it holds the last decorator evaluated.
			sender.LastTickedDecorator = 17;
			
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					switch(Tick2(agent, sender, data))
					{
						case BehaveResult.Success:
							Reset1(agent, sender, data);
							return BehaveResult.Success;
						case BehaveResult.Failure:
							Reset1(agent, sender, data);
							return BehaveResult.Failure;
						default:
							// Cleared only on the Running path. A finished child instead goes
							// through Reset1, which sets init1 back to true.
							init1 = false;
							return BehaveResult.Running;
					}
				}
				// A failing decorator ends this node with Success, so Tick0 advances to Tick14
				// instead of failing.
				case BehaveResult.Failure:
				{
					Reset1(agent, sender, data);
					return BehaveResult.Success;
				}
				// For example, if TickAgent returns Running and Tick2 returns Success, Reset2 sets
				// idx2 back to 0 and this node stays Running. The next call then starts Tick2 from
				// Tick3 again.
				default:
				{
					switch(Tick2(agent, sender, data))
					{
						case BehaveResult.Success:
						case BehaveResult.Failure:
							Reset2(agent, sender, data);
							init1 = false;
							return BehaveResult.Running;
						default:
							init1 = false;
							return BehaveResult.Running;
					}
				}
			}
		}
		
		/// <summary>
		/// Sets init1 back to true so that the next TickAgent call for id 17 counts as a first
		/// call. It then asks the sender to reset decorator 17 with the same extra arguments used
		/// when ticking, and cascades into Tick2's subtree.
		/// </summary>
		private void Reset1(IAgent agent, Tree sender, object data)
		{
			if(!rst1)
			{
				return;
			}
			init1 = true;
			sender.ResetAgent(agent, (short)17, sender, string.Empty, 0f, data);
			Reset2(agent, sender, data);
			rst1 = false;
		}

		/// <summary>
		/// The same one-child-per-call sequence scheme as Tick0, over Tick3 then Tick13, with its
		/// position in idx2. A child failure fails the sequence and rewinds it. Reaching idx2 of 2
		/// resets the sequence and succeeds.
		/// </summary>
		private BehaveResult Tick2(IAgent agent, Tree sender, object data)
		{
			rst2 = true;
			switch(idx2)
            {
				case 0: switch(Tick3(agent, sender, data)){
					case BehaveResult.Success:{
						
						idx2++;
						if(idx2 >= 2)
						{
							Reset2(agent, sender, data);
							return BehaveResult.Success;
						}
						return BehaveResult.Running;
					}
					case BehaveResult.Failure:
					{
						Reset2(agent, sender, data);
						
						return BehaveResult.Failure;
					}
					default:
						return BehaveResult.Running;
				}
				case 1: switch(Tick13(agent, sender, data)){
					case BehaveResult.Success:{
						
						idx2++;
						if(idx2 >= 2)
						{
							Reset2(agent, sender, data);
							return BehaveResult.Success;
						}
						return BehaveResult.Running;
					}
					case BehaveResult.Failure:
					{
						Reset2(agent, sender, data);
						
						return BehaveResult.Failure;
					}
					default:
						return BehaveResult.Running;
				}
				default:
					Reset2(agent, sender, data);
					return BehaveResult.Success;
			}
		}

		/// <summary>
		/// Does nothing unless Tick2 ran since its last reset. Otherwise it returns idx2 to 0 and
		/// resets the Tick3 and Tick13 subtrees.
		/// </summary>
		private void Reset2(IAgent agent, Tree sender, object data)
		{
			if(!rst2)
			{
				return;
			}
			
			idx2 = 0;
			
			Reset3(agent, sender, data);
			Reset13(agent, sender, data);
			rst2 = false;
		}

		/// <summary>
		/// A decorator with id 22 around the Tick4 sequence. It branches the same way as Tick1 and
		/// passes the extra argument 0f. It is only reached on calls where decorator 17 lets Tick2
		/// run and idx2 is 0.
		/// </summary>
		private BehaveResult Tick3(IAgent agent, Tree sender, object data)
		{
			rst3 = true;
			BehaveResult bhvResult = sender.TickAgent(agent, (short)22, init3, sender, string.Empty, 0f, data);
			sender.LastTickedDecorator = 22;
			
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					switch(Tick4(agent, sender, data))
					{
						case BehaveResult.Success:
							Reset3(agent, sender, data);
							return BehaveResult.Success;
						case BehaveResult.Failure:
							Reset3(agent, sender, data);
							return BehaveResult.Failure;
						default:
							init3 = false;
							return BehaveResult.Running;
					}
				}
				// Reporting Success here moves Tick2 on to Tick13 on the next call, even though
				// decorator 22 failed.
				case BehaveResult.Failure:
				{
					Reset3(agent, sender, data);
					return BehaveResult.Success;
				}
				// While decorator 22 is Running, a finished Tick4 is rewound through Reset4 and
				// starts again from Tick5 on the next call.
				default:
				{
					switch(Tick4(agent, sender, data))
					{
						case BehaveResult.Success:
						case BehaveResult.Failure:
							Reset4(agent, sender, data);
							init3 = false;
							return BehaveResult.Running;
						default:
							init3 = false;
							return BehaveResult.Running;
					}
				}
			}
		}
		
		/// <summary>
		/// Resets decorator 22 through the sender with the same arguments used in Tick3, sets init3
		/// back to true, then rewinds the Tick4 sequence. It is skipped if Tick3 was not ticked
		/// since the last reset.
		/// </summary>
		private void Reset3(IAgent agent, Tree sender, object data)
		{
			if(!rst3)
			{
				return;
			}
			init3 = true;
			sender.ResetAgent(agent, (short)22, sender, string.Empty, 0f, data);
			Reset4(agent, sender, data);
			rst3 = false;
		}

		/// <summary>
		/// A sequence over Tick5 then Tick7, with its position in idx4. Because each success
		/// returns Running first, both subtrees must finish on separate calls before Tick4 can
		/// succeed.
		/// </summary>
		private BehaveResult Tick4(IAgent agent, Tree sender, object data)
		{
			rst4 = true;
			switch(idx4)
            {
				case 0: switch(Tick5(agent, sender, data)){
					case BehaveResult.Success:{
						
						idx4++;
						if(idx4 >= 2)
						{
							Reset4(agent, sender, data);
							return BehaveResult.Success;
						}
						return BehaveResult.Running;
					}
					case BehaveResult.Failure:
					{
						Reset4(agent, sender, data);
						
						return BehaveResult.Failure;
					}
					default:
						return BehaveResult.Running;
				}
				case 1: switch(Tick7(agent, sender, data)){
					case BehaveResult.Success:{
						
						idx4++;
						if(idx4 >= 2)
						{
							Reset4(agent, sender, data);
							return BehaveResult.Success;
						}
						return BehaveResult.Running;
					}
					case BehaveResult.Failure:
					{
						Reset4(agent, sender, data);
						
						return BehaveResult.Failure;
					}
					default:
						return BehaveResult.Running;
				}
				default:
					Reset4(agent, sender, data);
					return BehaveResult.Success;
			}
		}

		/// <summary>
		/// Does nothing unless Tick4 ran since its last reset. Otherwise it sets idx4 to 0 and
		/// resets both child subtrees.
		/// </summary>
		private void Reset4(IAgent agent, Tree sender, object data)
		{
			if(!rst4)
			{
				return;
			}
			
			idx4 = 0;
			
			Reset5(agent, sender, data);
			Reset7(agent, sender, data);
			rst4 = false;
		}

		/// <summary>
		/// A decorator with id 18 around the leaf in Tick6. The float 5 goes unchanged to both
		/// TickAgent here and ResetAgent in Reset5. A failure of this decorator still lets Tick4
		/// move on to Tick7.
		/// </summary>
		private BehaveResult Tick5(IAgent agent, Tree sender, object data)
		{
			rst5 = true;
			BehaveResult bhvResult = sender.TickAgent(agent, (short)18, init5, sender, string.Empty, (float)5, data);
			sender.LastTickedDecorator = 18;
			
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					switch(Tick6(agent, sender, data))
					{
						case BehaveResult.Success:
							Reset5(agent, sender, data);
							return BehaveResult.Success;
						case BehaveResult.Failure:
							Reset5(agent, sender, data);
							return BehaveResult.Failure;
						default:
							init5 = false;
							return BehaveResult.Running;
					}
				}
				case BehaveResult.Failure:
				{
					Reset5(agent, sender, data);
					return BehaveResult.Success;
				}
				default:
				{
					// While decorator 18 is Running, a leaf that finishes is reset, and ref6 is
					// ticked afresh on the next call.
					switch(Tick6(agent, sender, data))
					{
						case BehaveResult.Success:
						case BehaveResult.Failure:
							Reset6(agent, sender, data);
							init5 = false;
							return BehaveResult.Running;
						default:
							init5 = false;
							return BehaveResult.Running;
					}
				}
			}
		}
		
		/// <summary>
		/// Sets init5 back to true, resets decorator 18 with the same id and float 5, then resets
		/// the ref6 leaf.
		/// </summary>
		private void Reset5(IAgent agent, Tree sender, object data)
		{
			if(!rst5)
			{
				return;
			}
			init5 = true;
			sender.ResetAgent(agent, (short)18, sender, string.Empty, (float)5, data);
			Reset6(agent, sender, data);
			rst5 = false;
		}

		/// <summary>
		/// A leaf node that passes the tick straight to ref6 and returns its result. A finished
		/// result resets the leaf first, so ref6 starts fresh the next time it is reached.
		/// </summary>
		private BehaveResult Tick6(IAgent agent, Tree sender, object data)
		{
			rst6 = true;
			BehaveResult bhvResult = ref6.Tick(agent, sender, data);
			// Copied on every call, whatever the result, after a cast to
			// BLBehaviourLibraryWildAngry.ContextType. Because every leaf writes the same field,
			// the leaf ticked last in a pass decides its value.
			activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref6.ActiveContext;
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					Reset6(agent, sender, data);
					return BehaveResult.Success;
				}
				case BehaveResult.Failure:
				{
					Reset6(agent, sender, data);
					return BehaveResult.Failure;
				}
				default:
					return BehaveResult.Running;
			}
		}
		
		/// <summary>
		/// Calls ref6.Reset only if Tick6 ran since its last reset, so an untouched leaf is not
		/// reset again.
		/// </summary>
		private void Reset6(IAgent agent, Tree sender, object data)
		{
			if(!rst6)
			{
				return;
			}
			ref6.Reset(agent, sender, data);
			rst6 = false;
		}

		/// <summary>
		/// A decorator with id 19 and float 5 around the Tick8 sequence. It follows the Tick1
		/// branching. It is reached only after the Tick5 subtree has succeeded on an earlier call,
		/// or after decorator 18 has failed.
		/// </summary>
		private BehaveResult Tick7(IAgent agent, Tree sender, object data)
		{
			rst7 = true;
			BehaveResult bhvResult = sender.TickAgent(agent, (short)19, init7, sender, string.Empty, (float)5, data);
			sender.LastTickedDecorator = 19;
			
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					switch(Tick8(agent, sender, data))
					{
						case BehaveResult.Success:
							Reset7(agent, sender, data);
							return BehaveResult.Success;
						case BehaveResult.Failure:
							Reset7(agent, sender, data);
							return BehaveResult.Failure;
						default:
							init7 = false;
							return BehaveResult.Running;
					}
				}
				// Reports Success when decorator 19 fails, so Tick4 completes and Tick2 advances
				// to Tick13.
				case BehaveResult.Failure:
				{
					Reset7(agent, sender, data);
					return BehaveResult.Success;
				}
				default:
				{
					switch(Tick8(agent, sender, data))
					{
						case BehaveResult.Success:
						case BehaveResult.Failure:
							Reset8(agent, sender, data);
							init7 = false;
							return BehaveResult.Running;
						default:
							init7 = false;
							return BehaveResult.Running;
					}
				}
			}
		}
		
		/// <summary>
		/// Sets init7 back to true, resets decorator 19 through the sender with float 5, then
		/// rewinds the Tick8 sequence.
		/// </summary>
		private void Reset7(IAgent agent, Tree sender, object data)
		{
			if(!rst7)
			{
				return;
			}
			init7 = true;
			sender.ResetAgent(agent, (short)19, sender, string.Empty, (float)5, data);
			Reset8(agent, sender, data);
			rst7 = false;
		}

		/// <summary>
		/// A sequence over Tick9 then Tick11, with its position in idx8. It takes at least two
		/// calls to succeed, and any child failure rewinds it and fails Tick7's child.
		/// </summary>
		private BehaveResult Tick8(IAgent agent, Tree sender, object data)
		{
			rst8 = true;
			switch(idx8)
            {
				case 0: switch(Tick9(agent, sender, data)){
					case BehaveResult.Success:{
						
						idx8++;
						if(idx8 >= 2)
						{
							Reset8(agent, sender, data);
							return BehaveResult.Success;
						}
						return BehaveResult.Running;
					}
					case BehaveResult.Failure:
					{
						Reset8(agent, sender, data);
						
						return BehaveResult.Failure;
					}
					default:
						return BehaveResult.Running;
				}
				case 1: switch(Tick11(agent, sender, data)){
					case BehaveResult.Success:{
						
						idx8++;
						if(idx8 >= 2)
						{
							Reset8(agent, sender, data);
							return BehaveResult.Success;
						}
						return BehaveResult.Running;
					}
					case BehaveResult.Failure:
					{
						Reset8(agent, sender, data);
						
						return BehaveResult.Failure;
					}
					default:
						return BehaveResult.Running;
				}
				default:
					Reset8(agent, sender, data);
					return BehaveResult.Success;
			}
		}

		/// <summary>
		/// Does nothing unless Tick8 ran since its last reset. Otherwise it sets idx8 to 0 and
		/// resets the Tick9 and Tick11 subtrees.
		/// </summary>
		private void Reset8(IAgent agent, Tree sender, object data)
		{
			if(!rst8)
			{
				return;
			}
			
			idx8 = 0;
			
			Reset9(agent, sender, data);
			Reset11(agent, sender, data);
			rst8 = false;
		}

		/// <summary>
		/// A decorator with id 20 around the ref10 leaf. The extra argument is the literal 0.33
		/// cast to float, and the same value is passed to ResetAgent in Reset9.
		/// </summary>
		private BehaveResult Tick9(IAgent agent, Tree sender, object data)
		{
			rst9 = true;
			BehaveResult bhvResult = sender.TickAgent(agent, (short)20, init9, sender, string.Empty, (float)0.33, data);
			sender.LastTickedDecorator = 20;
			
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					switch(Tick10(agent, sender, data))
					{
						case BehaveResult.Success:
							Reset9(agent, sender, data);
							return BehaveResult.Success;
						case BehaveResult.Failure:
							Reset9(agent, sender, data);
							return BehaveResult.Failure;
						default:
							init9 = false;
							return BehaveResult.Running;
					}
				}
				// A failed decorator 20 still counts as Success, so Tick8 moves on to Tick11 next.
				case BehaveResult.Failure:
				{
					Reset9(agent, sender, data);
					return BehaveResult.Success;
				}
				default:
				{
					// While decorator 20 keeps Running, ref10 is reset whenever it finishes, so it
					// is ticked afresh on each later call.
					switch(Tick10(agent, sender, data))
					{
						case BehaveResult.Success:
						case BehaveResult.Failure:
							Reset10(agent, sender, data);
							init9 = false;
							return BehaveResult.Running;
						default:
							init9 = false;
							return BehaveResult.Running;
					}
				}
			}
		}
		
		/// <summary>
		/// Sets init9 back to true, resets decorator 20 with float 0.33, then resets the ref10
		/// leaf.
		/// </summary>
		private void Reset9(IAgent agent, Tree sender, object data)
		{
			if(!rst9)
			{
				return;
			}
			init9 = true;
			sender.ResetAgent(agent, (short)20, sender, string.Empty, (float)0.33, data);
			Reset10(agent, sender, data);
			rst9 = false;
		}

		/// <summary>
		/// A leaf that forwards to ref10 and copies its ActiveContext into activeContext. Success
		/// or Failure resets the leaf before it is returned.
		/// </summary>
		private BehaveResult Tick10(IAgent agent, Tree sender, object data)
		{
			rst10 = true;
			BehaveResult bhvResult = ref10.Tick(agent, sender, data);
			activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref10.ActiveContext;
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					Reset10(agent, sender, data);
					return BehaveResult.Success;
				}
				case BehaveResult.Failure:
				{
					Reset10(agent, sender, data);
					return BehaveResult.Failure;
				}
				default:
					return BehaveResult.Running;
			}
		}
		
		/// <summary>
		/// Calls ref10.Reset only if Tick10 ran since the last reset.
		/// </summary>
		private void Reset10(IAgent agent, Tree sender, object data)
		{
			if(!rst10)
			{
				return;
			}
			ref10.Reset(agent, sender, data);
			rst10 = false;
		}

		/// <summary>
		/// A decorator with id 21 and float 0.33 around the ref12 leaf. It is the second step of
		/// the Tick8 sequence, so it runs only after Tick9 has reported Success.
		/// </summary>
		private BehaveResult Tick11(IAgent agent, Tree sender, object data)
		{
			rst11 = true;
			BehaveResult bhvResult = sender.TickAgent(agent, (short)21, init11, sender, string.Empty, (float)0.33, data);
			sender.LastTickedDecorator = 21;
			
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					switch(Tick12(agent, sender, data))
					{
						case BehaveResult.Success:
							Reset11(agent, sender, data);
							return BehaveResult.Success;
						case BehaveResult.Failure:
							Reset11(agent, sender, data);
							return BehaveResult.Failure;
						default:
							init11 = false;
							return BehaveResult.Running;
					}
				}
				// Reports Success on decorator failure, which completes the Tick8 sequence.
				case BehaveResult.Failure:
				{
					Reset11(agent, sender, data);
					return BehaveResult.Success;
				}
				default:
				{
					// As in the other decorators, while id 21 is Running, a finished ref12 is only
					// reset and the node stays Running.
					switch(Tick12(agent, sender, data))
					{
						case BehaveResult.Success:
						case BehaveResult.Failure:
							Reset12(agent, sender, data);
							init11 = false;
							return BehaveResult.Running;
						default:
							init11 = false;
							return BehaveResult.Running;
					}
				}
			}
		}
		
		/// <summary>
		/// Sets init11 back to true, resets decorator 21 with float 0.33, then resets the ref12
		/// leaf.
		/// </summary>
		private void Reset11(IAgent agent, Tree sender, object data)
		{
			if(!rst11)
			{
				return;
			}
			init11 = true;
			sender.ResetAgent(agent, (short)21, sender, string.Empty, (float)0.33, data);
			Reset12(agent, sender, data);
			rst11 = false;
		}

		/// <summary>
		/// A leaf that forwards to ref12 and records its context. It is the deepest node on the
		/// Tick7 branch.
		/// </summary>
		private BehaveResult Tick12(IAgent agent, Tree sender, object data)
		{
			rst12 = true;
			BehaveResult bhvResult = ref12.Tick(agent, sender, data);
			activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref12.ActiveContext;
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					Reset12(agent, sender, data);
					return BehaveResult.Success;
				}
				case BehaveResult.Failure:
				{
					Reset12(agent, sender, data);
					return BehaveResult.Failure;
				}
				default:
					return BehaveResult.Running;
			}
		}
		
		/// <summary>
		/// Calls ref12.Reset only if Tick12 ran since the last reset.
		/// </summary>
		private void Reset12(IAgent agent, Tree sender, object data)
		{
			if(!rst12)
			{
				return;
			}
			ref12.Reset(agent, sender, data);
			rst12 = false;
		}

		/// <summary>
		/// A leaf for ref13 and the second child of Tick2. It is reached only after Tick3 has
		/// reported Success, either because its subtree succeeded or because decorator 22 failed.
		/// </summary>
		private BehaveResult Tick13(IAgent agent, Tree sender, object data)
		{
			rst13 = true;
			BehaveResult bhvResult = ref13.Tick(agent, sender, data);
			activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref13.ActiveContext;
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					Reset13(agent, sender, data);
					return BehaveResult.Success;
				}
				case BehaveResult.Failure:
				{
					Reset13(agent, sender, data);
					return BehaveResult.Failure;
				}
				default:
					return BehaveResult.Running;
			}
		}
		
		/// <summary>
		/// Calls ref13.Reset only if Tick13 ran since the last reset. It is called from Reset2 even
		/// when the sequence never got this far.
		/// </summary>
		private void Reset13(IAgent agent, Tree sender, object data)
		{
			if(!rst13)
			{
				return;
			}
			ref13.Reset(agent, sender, data);
			rst13 = false;
		}

		/// <summary>
		/// A leaf for ref14 and the second child of Tick0. It is ticked only on calls after Tick1
		/// has reported Success, and its result decides whether the whole chain succeeds or fails.
		/// </summary>
		private BehaveResult Tick14(IAgent agent, Tree sender, object data)
		{
			rst14 = true;
			BehaveResult bhvResult = ref14.Tick(agent, sender, data);
			activeContext = (BLBehaviourLibraryWildAngry.ContextType)ref14.ActiveContext;
			switch(bhvResult)
			{
				case BehaveResult.Success:
				{
					Reset14(agent, sender, data);
					return BehaveResult.Success;
				}
				case BehaveResult.Failure:
				{
					Reset14(agent, sender, data);
					return BehaveResult.Failure;
				}
				default:
					return BehaveResult.Running;
			}
		}
		
		/// <summary>
		/// Calls ref14.Reset only if Tick14 ran since the last reset. Reset0 relies on this guard
		/// when the sequence stopped before reaching this leaf.
		/// </summary>
		private void Reset14(IAgent agent, Tree sender, object data)
		{
			if(!rst14)
			{
				return;
			}
			ref14.Reset(agent, sender, data);
			rst14 = false;
		}
	}
