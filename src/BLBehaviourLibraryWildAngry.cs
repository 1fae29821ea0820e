/*
 * Maps the named behaviour trees for panther, tiger, feral pig and bear to their tree classes, in
 * both directions, and sorts integer node ids into action or decorator ranges. InstantiateTree
 * builds a new tree bound to a given agent from a TreeType, and Type recovers the TreeType from an
 * existing tree instance. Each TreeType member is paired with exactly one class, both in the
 * switch and in the chain of type checks, so a new tree needs an enum entry, a case and a check.
 * IsAction and IsDecorator depend on ActionType and DecoratorType occupying adjacent,
 * non-overlapping integer ranges.
 */
using System;
using Behave.Runtime;

/*
 * BEHAVIOUR LIBRARY WildAngry
 */
public class BLBehaviourLibraryWildAngry
{
	/// <summary>
	/// Members take implicit values 0 through 23, in the same order as the numeric suffix of the
	/// classes they map to, for example WILD_TigerHit is 10 and maps to C0T10.
	/// </summary>
	public enum TreeType
	{
		WILD_PantherWander,	//BTBehaviourLibraryWildAngryC0T0
		WILD_PantherChase,	//BTBehaviourLibraryWildAngryC0T1
		WILD_PantherEvade,	//BTBehaviourLibraryWildAngryC0T2
		WILD_PantherBehaviour,	//BTBehaviourLibraryWildAngryC0T3
		WILD_PantherDeath,	//BTBehaviourLibraryWildAngryC0T4
		WILD_PantherHit,	//BTBehaviourLibraryWildAngryC0T5
		WILD_TigerBehaviour,	//BTBehaviourLibraryWildAngryC0T6
		WILD_TigerChase,	//BTBehaviourLibraryWildAngryC0T7
		WILD_TigerDeath,	//BTBehaviourLibraryWildAngryC0T8
		WILD_TigerEvade,	//BTBehaviourLibraryWildAngryC0T9
		WILD_TigerHit,	//BTBehaviourLibraryWildAngryC0T10
		WILD_TigerWander,	//BTBehaviourLibraryWildAngryC0T11
		WILD_FeralPigBehaviour,	//BTBehaviourLibraryWildAngryC0T12
		WILD_FeralPigChase,	//BTBehaviourLibraryWildAngryC0T13
		WILD_FeralPigDeath,	//BTBehaviourLibraryWildAngryC0T14
		WILD_FeralPigEvade,	//BTBehaviourLibraryWildAngryC0T15
		WILD_FeralPigHit,	//BTBehaviourLibraryWildAngryC0T16
		WILD_FeralPigWander,	//BTBehaviourLibraryWildAngryC0T17
		/// <summary>
		/// This member sits among the pig and bear entries rather than with the other panther ones;
		/// it has value 18, and moving it would shift the numeric value of every member after it.
		/// </summary>
		WILD_PantherWanderClose,	//BTBehaviourLibraryWildAngryC0T18
		WILD_BearBehaviour,	//BTBehaviourLibraryWildAngryC0T19
		WILD_BearChase,	//BTBehaviourLibraryWildAngryC0T20
		WILD_BearDeath,	//BTBehaviourLibraryWildAngryC0T21
		WILD_BearEvade,	//BTBehaviourLibraryWildAngryC0T22
		WILD_BearWander,	//BTBehaviourLibraryWildAngryC0T23
	
		/// <summary>
		/// Value 24; neither method treats it as a tree, so InstantiateTree returns null for it.
		/// </summary>
		Unknown
	}
	
	/// <summary>
	/// Numbering starts at 1, so with implicit increments the members run 1 to 15, with Unknown at
	/// 15.
	/// </summary>
	public enum ActionType
	{
		StartAnimation = 1,
		WalkRandomDir,
		Wait,
		Stop,
		RandomRotate,
		SeekPlayer,
		Attack,
		EvadePlayer,
		Destroy,
		NotifyDeath,
		AdjustExperience,
		DieEffect,
		Taunt,
		SendMessage,
		/// <summary>
		/// Unknown is 15, which is the inclusive upper bound used by IsAction.
		/// </summary>
		Unknown
	}
	
	/// <summary>
	/// Starting at 16 places these values directly after ActionType.Unknown (15), giving 16 to 23
	/// with Unknown at 23, so no id can be both an action and a decorator.
	/// </summary>
	public enum DecoratorType
	{
		Duration = 16,
		WhileAlive,
		WhilePlayerNotInRange,
		WhilePlayerInRange,
		WhileHealth,
		WhileNotHealth,
		WhileNotHit,
		
		Unknown
	}
	
	/// <summary>
	/// Implicitly numbered 0 to 3; these values overlap TreeType and are not covered by either
	/// IsAction or IsDecorator.
	/// </summary>
	public enum ContextType
	{
	  WhileNotHitSeq,
	  WhileAlive,
	  HitSeq,
	  
	  Unknown
	}

	/// <summary>
	/// Implicitly numbered 0 to 5, with Unknown at 5.
	/// </summary>
	public enum PriorityType
	{
	  PriorityOutput1,
	  PriorityOutput2,
	  PriorityOutput3,
	  PriorityOutput4,
	  PriorityOutput5,
	  
	  Unknown
	}
	
	

    /// <summary>
    /// Each call constructs a fresh tree around the given agent, so two agents never share a tree
    /// instance through this method.
    /// </summary>
    public static Behave.Runtime.Tree InstantiateTree(TreeType treeType, Behave.Runtime.IAgent agent)
    {
        switch (treeType)
        {
			case TreeType.WILD_PantherWander:
			    return new BTBehaviourLibraryWildAngryC0T0(agent);

			case TreeType.WILD_PantherChase:
			    return new BTBehaviourLibraryWildAngryC0T1(agent);

			case TreeType.WILD_PantherEvade:
			    return new BTBehaviourLibraryWildAngryC0T2(agent);

			case TreeType.WILD_PantherBehaviour:
			    return new BTBehaviourLibraryWildAngryC0T3(agent);

			case TreeType.WILD_PantherDeath:
			    return new BTBehaviourLibraryWildAngryC0T4(agent);

			case TreeType.WILD_PantherHit:
			    return new BTBehaviourLibraryWildAngryC0T5(agent);

			case TreeType.WILD_TigerBehaviour:
			    return new BTBehaviourLibraryWildAngryC0T6(agent);

			case TreeType.WILD_TigerChase:
			    return new BTBehaviourLibraryWildAngryC0T7(agent);

			case TreeType.WILD_TigerDeath:
			    return new BTBehaviourLibraryWildAngryC0T8(agent);

			case TreeType.WILD_TigerEvade:
			    return new BTBehaviourLibraryWildAngryC0T9(agent);

			case TreeType.WILD_TigerHit:
			    return new BTBehaviourLibraryWildAngryC0T10(agent);

			case TreeType.WILD_TigerWander:
			    return new BTBehaviourLibraryWildAngryC0T11(agent);

			case TreeType.WILD_FeralPigBehaviour:
			    return new BTBehaviourLibraryWildAngryC0T12(agent);

			case TreeType.WILD_FeralPigChase:
			    return new BTBehaviourLibraryWildAngryC0T13(agent);

			case TreeType.WILD_FeralPigDeath:
			    return new BTBehaviourLibraryWildAngryC0T14(agent);

			case TreeType.WILD_FeralPigEvade:
			    return new BTBehaviourLibraryWildAngryC0T15(agent);

			case TreeType.WILD_FeralPigHit:
			    return new BTBehaviourLibraryWildAngryC0T16(agent);

			case TreeType.WILD_FeralPigWander:
			    return new BTBehaviourLibraryWildAngryC0T17(agent);

			case TreeType.WILD_PantherWanderClose:
			    return new BTBehaviourLibraryWildAngryC0T18(agent);

			case TreeType.WILD_BearBehaviour:
			    return new BTBehaviourLibraryWildAngryC0T19(agent);

			case TreeType.WILD_BearChase:
			    return new BTBehaviourLibraryWildAngryC0T20(agent);

			case TreeType.WILD_BearDeath:
			    return new BTBehaviourLibraryWildAngryC0T21(agent);

			case TreeType.WILD_BearEvade:
			    return new BTBehaviourLibraryWildAngryC0T22(agent);

			case TreeType.WILD_BearWander:
			    return new BTBehaviourLibraryWildAngryC0T23(agent);

            // Reached for TreeType.Unknown and for any integer cast to TreeType outside 0 to 23,
            // so callers must handle a null result.
            default:
				return null;
        }
    }
    
    /// <summary>
    /// The checks run in sequence and the first class that matches decides the result; a null tree
    /// fails every is test and yields Unknown.
    /// </summary>
    public static TreeType Type(Behave.Runtime.Tree tree)
    {
       	if (tree is BTBehaviourLibraryWildAngryC0T0)
      	{
	    	return TreeType.WILD_PantherWander;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T1)
      	{
	    	return TreeType.WILD_PantherChase;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T2)
      	{
	    	return TreeType.WILD_PantherEvade;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T3)
      	{
	    	return TreeType.WILD_PantherBehaviour;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T4)
      	{
	    	return TreeType.WILD_PantherDeath;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T5)
      	{
	    	return TreeType.WILD_PantherHit;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T6)
      	{
	    	return TreeType.WILD_TigerBehaviour;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T7)
      	{
	    	return TreeType.WILD_TigerChase;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T8)
      	{
	    	return TreeType.WILD_TigerDeath;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T9)
      	{
	    	return TreeType.WILD_TigerEvade;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T10)
      	{
	    	return TreeType.WILD_TigerHit;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T11)
      	{
	    	return TreeType.WILD_TigerWander;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T12)
      	{
	    	return TreeType.WILD_FeralPigBehaviour;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T13)
      	{
	    	return TreeType.WILD_FeralPigChase;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T14)
      	{
	    	return TreeType.WILD_FeralPigDeath;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T15)
      	{
	    	return TreeType.WILD_FeralPigEvade;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T16)
      	{
	    	return TreeType.WILD_FeralPigHit;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T17)
      	{
	    	return TreeType.WILD_FeralPigWander;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T18)
      	{
	    	return TreeType.WILD_PantherWanderClose;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T19)
      	{
	    	return TreeType.WILD_BearBehaviour;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T20)
      	{
	    	return TreeType.WILD_BearChase;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T21)
      	{
	    	return TreeType.WILD_BearDeath;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T22)
      	{
	    	return TreeType.WILD_BearEvade;
		}
		
		if (tree is BTBehaviourLibraryWildAngryC0T23)
      	{
	    	return TreeType.WILD_BearWander;
		}
		
        else
            return TreeType.Unknown;
    }
    
    /// <summary>
    /// The range is inclusive at both ends, so 1 and 15 return true while 0 and 16 return false;
    /// ActionType.Unknown (15) therefore counts as an action.
    /// </summary>
    public static bool IsAction(int id)
  	{
    	return id >= (int) ActionType.StartAnimation && id <= (int) ActionType.Unknown;
  	}

  	/// <summary>
  	/// The range is inclusive, 16 to 23, so DecoratorType.Unknown (23) counts as a decorator; 15
  	/// and 24 return false.
  	/// </summary>
  	public static bool IsDecorator(int id)
  	{
    	return id >= (int) DecoratorType.Duration && id <= (int) DecoratorType.Unknown;
  	}
    
}
