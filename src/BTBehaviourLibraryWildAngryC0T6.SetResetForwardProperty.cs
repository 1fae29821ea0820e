/*
 * Routes a ResetForwardProperty to one node's field in this tree by numeric id, covering action
 * ids 1 to 12 and decorator ids 16 to 22. For each id, the property field always takes the given
 * value, and a non-null value also nulls the two sibling fields of the same node. Ids without a
 * case are logged as errors, not thrown.
 */
using Behave.Runtime;

/// <summary>
/// Auto generated code for action resets
/// </summary>
public partial class BTBehaviourLibraryWildAngryC0T6 : Tree
{
    /// <summary>
    /// Every case assigns reset unconditionally, so passing null clears the stored property for
    /// that id and leaves its two sibling fields as they were.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
    	switch (id)
    	{
    		case 1:
		    	ARFPStartAnimation = reset;
		    	// Clearing runs only for a non-null reset. SetResetForward(1, r) leaves
		    	// ARFPStartAnimation = r with ARFStartAnimation and ARFSStartAnimation both null,
		    	// while SetResetForward(1, null) nulls only ARFPStartAnimation.
		    	if (reset != null) ARFStartAnimation = null;
		    	if (reset != null) ARFSStartAnimation = null;
    			break;
    		case 2:
		    	ARFPWalkRandomDir = reset;
		    	if (reset != null) ARFWalkRandomDir = null;
		    	if (reset != null) ARFSWalkRandomDir = null;
    			break;
    		case 3:
		    	ARFPWait = reset;
		    	if (reset != null) ARFWait = null;
		    	if (reset != null) ARFSWait = null;
    			break;
    		case 4:
		    	ARFPStop = reset;
		    	if (reset != null) ARFStop = null;
		    	if (reset != null) ARFSStop = null;
    			break;
    		case 5:
		    	ARFPRandomRotate = reset;
		    	if (reset != null) ARFRandomRotate = null;
		    	if (reset != null) ARFSRandomRotate = null;
    			break;
    		case 6:
		    	ARFPSeekPlayer = reset;
		    	if (reset != null) ARFSeekPlayer = null;
		    	if (reset != null) ARFSSeekPlayer = null;
    			break;
    		case 7:
		    	ARFPAttack = reset;
		    	if (reset != null) ARFAttack = null;
		    	if (reset != null) ARFSAttack = null;
    			break;
    		case 8:
		    	ARFPEvadePlayer = reset;
		    	if (reset != null) ARFEvadePlayer = null;
		    	if (reset != null) ARFSEvadePlayer = null;
    			break;
    		case 9:
		    	ARFPDestroy = reset;
		    	if (reset != null) ARFDestroy = null;
		    	if (reset != null) ARFSDestroy = null;
    			break;
    		case 10:
		    	ARFPNotifyDeath = reset;
		    	if (reset != null) ARFNotifyDeath = null;
		    	if (reset != null) ARFSNotifyDeath = null;
    			break;
    		case 11:
		    	ARFPAdjustExperience = reset;
		    	if (reset != null) ARFAdjustExperience = null;
		    	if (reset != null) ARFSAdjustExperience = null;
    			break;
    		case 12:
		    	ARFPDieEffect = reset;
		    	if (reset != null) ARFDieEffect = null;
		    	if (reset != null) ARFSDieEffect = null;
    			break;
    		// Decorator ids use the DRF field trios with the same assign-then-clear pattern as the
    		// action cases above.
    		case 16:
		    	DRFPDuration = reset;
		    	if (reset != null) DRFDuration = null;
		    	if (reset != null) DRFSDuration = null;
    			break;
    		case 17:
		    	DRFPWhileAlive = reset;
		    	if (reset != null) DRFWhileAlive = null;
		    	if (reset != null) DRFSWhileAlive = null;
    			break;
    		case 18:
		    	DRFPWhilePlayerNotInRange = reset;
		    	if (reset != null) DRFWhilePlayerNotInRange = null;
		    	if (reset != null) DRFSWhilePlayerNotInRange = null;
    			break;
    		case 19:
		    	DRFPWhilePlayerInRange = reset;
		    	if (reset != null) DRFWhilePlayerInRange = null;
		    	if (reset != null) DRFSWhilePlayerInRange = null;
    			break;
    		case 20:
		    	DRFPWhileHealth = reset;
		    	if (reset != null) DRFWhileHealth = null;
		    	if (reset != null) DRFSWhileHealth = null;
    			break;
    		case 21:
		    	DRFPWhileNotHealth = reset;
		    	if (reset != null) DRFWhileNotHealth = null;
		    	if (reset != null) DRFSWhileNotHealth = null;
    			break;
    		case 22:
		    	DRFPWhileNotHit = reset;
		    	if (reset != null) DRFWhileNotHit = null;
		    	if (reset != null) DRFSWhileNotHit = null;
    			break;
    		// Any id without a case, such as 0, 13 or 23, lands here; no field is assigned and no
    		// exception is raised.
    		default:
    			// The message includes how BLBehaviourLibraryWildAngry classifies the unmatched
    			// id, as action or decorator, so the log shows which kind of node it belongs to.
    			Resources.LogError("Unable to register reset forward for ID " + id + " - " +
			                   "IsAction: " + BLBehaviourLibraryWildAngry.IsAction(id) + ", " +
			                   "IsDecorator: " + BLBehaviourLibraryWildAngry.IsDecorator(id) + "." 
			                   );
    			break;
    	}
    }
}
