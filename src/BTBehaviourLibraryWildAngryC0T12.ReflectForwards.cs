/*
 * Binds this tree's node callbacks to public instance members found by reflection on an arbitrary
 * target object. ReflectForwards walks a fixed list of node names. For each name it looks for
 * Init, Tick and Reset methods with a five-parameter signature, falls back to a one-parameter
 * (Tree) signature, and lets a same-named BehaveResult property stand in for a missing Tick or
 * Reset. Each member that passes the name, parameter and return-type checks is wrapped in a
 * delegate and handed to SetInitForward, SetTickForward or SetResetForward under that node's
 * integer id. Three MethodInfo locals and five flags are shared by every block, so the flags are
 * cleared after each block before the next node is searched.
 */
using System;

using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T12 : Behave.Runtime.Tree
{	
	/// <summary>
	/// Takes the object that implements the node behaviour and registers a delegate for each
	/// qualifying member it exposes. A member the target lacks simply produces no Set*Forward call,
	/// so a target may implement any subset of the nodes and any subset of Init, Tick and Reset per
	/// node. The body is one repeated block per node: full lookup, one-parameter fallback, property
	/// substitution, binding, then a flag reset. A new node therefore needs a copied block with its
	/// own name and id, ending with the same flag reset.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// With a null target there is no type to inspect. Nothing is bound, no exception is thrown
		// here, and no Set*Forward method is called at all.
		if (target != null)
		{
			// GetType returns the runtime type, so public instance members declared on a subclass
			// are found, and so are inherited public ones because no DeclaredOnly flag is passed.
			// Static and non-public members are never found, because every lookup asks only for
			// Public and Instance.
			Type implementationType = target.GetType();
			// In each block, method holds the candidate Init member and is overwritten at the
			// start of the next block.
			System.Reflection.MethodInfo method;
			// methodToGet holds the Tick candidate. It carries the "get" name because a property
			// getter can fill it when no Tick method qualifies.
			System.Reflection.MethodInfo methodToGet;
			// methodToSet holds the Reset candidate, which a property setter can fill when no
			// Reset method qualifies.
			System.Reflection.MethodInfo methodToSet;
			// property holds the current block's same-named public BehaveResult property, or null
			// if there is none.
			System.Reflection.PropertyInfo property;
			
			// The three isShort flags record that the one-parameter (Tree) overload was chosen
			// instead of the five-parameter one. They start false here, and the first block relies
			// on that.
			bool isShortInit = false;
			bool isShortTick = false;
			bool isShortReset = false;
			// The two property flags record that the Tick or Reset slot was filled from a property
			// accessor. The binding step checks them before the isShort flags when it picks a
			// delegate type.
			bool isShortGetProperty = false;
			bool isShortSetProperty = false;
			
			//StartAnimationAction
			method = implementationType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// The lookup above asks for InitStartAnimationAction taking (Tree, string, float,
			// IAgent, object). GetMethod returns null when no public instance method with that
			// exact name and parameter list exists, so this test guards the return-type check.
			if (method != null)
			{
				// A method that matches by name and parameters but returns anything other than
				// BehaveResult is discarded here. That sends the search on to the one-parameter
				// overload instead of binding a member with the wrong return type.
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// Tick uses the same five-parameter list as Init. The result goes into methodToGet so
			// that a property getter can later fill the same variable if this and the fallback
			// both come up empty.
			methodToGet = implementationType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// Reset is looked up with the same five parameters but, unlike Init and Tick, must
			// return void. A Reset returning BehaveResult is cleared by the check just below.
			methodToSet = implementationType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// The fallback runs only when the full Init was absent or rejected, so a
			// five-parameter overload always wins over a one-parameter one. Example: if both
			// InitStartAnimationAction(Tree, string, float, IAgent, object) and
			// InitStartAnimationAction(Tree) return BehaveResult, the first is kept and
			// isShortInit stays false.
			if (method == null)
			{
				// Searches for the overload that takes only the Tree. The same BehaveResult return
				// rule applies to it.
				method = implementationType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				// isShortInit becomes true only when the one-parameter overload survived, and
				// false when neither overload qualified. When the full overload was found, this
				// line is skipped and the flag keeps its old value, which is why every block ends
				// by clearing it.
				isShortInit = (method != null);
			}
			
			// The Tick fallback, entered only when no five-parameter TickStartAnimationAction
			// returning BehaveResult exists.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				// A true isShortTick makes the binding step wrap methodToGet as TickForwardShort
				// rather than TickForward.
				isShortTick = (methodToGet != null);
			}
			
			// The Reset fallback, entered only when no void five-parameter
			// ResetStartAnimationAction exists.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				// A true isShortReset selects ResetForwardShort for the Reset binding below.
				isShortReset = (methodToSet != null);
			}
			
			
			// The property is fetched only after both method searches, so it can fill only a Tick
			// or Reset slot they left empty. It must be public, non-static, of type BehaveResult
			// and take no index parameters, which is what the empty Type array requires.
			property = implementationType.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			// Init has no property form. A property named StartAnimationAction never supplies the
			// Init forward for id 1.
			if (property != null)
			{
				// Example: the target has only a public BehaveResult StartAnimationAction with get
				// and set. Both Tick searches return null, so the getter becomes the Tick member
				// here, the setter becomes the Reset member below, and both property flags turn
				// true.
				if (methodToGet == null)
				{
					// GetGetMethod with no argument returns only a public getter, or null when the
					// getter is not public. In that case the flag below is still set, but
					// methodToGet stays null and no Tick forward is bound.
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					// For a get-only property GetSetMethod returns null. Reset then stays unbound
					// even though isShortSetProperty reads true, because the binding step first
					// tests methodToSet for null.
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Binding starts only after all lookups, so the flags describe the final choice for
			// each slot. Every call in this block uses id 1 for StartAnimationAction.
			if (method != null)
			{
				// The one-parameter Init is wrapped in TickForwardShort, the same delegate type
				// used for a one-parameter Tick. A five-parameter Init uses TickForward, the type
				// used for a five-parameter Tick.
				if (isShortInit)
				{
					// Delegate.CreateDelegate binds the method to the target instance. It throws
					// ArgumentException when the method cannot be bound to the delegate type, and
					// nothing in this method catches that, so the remaining blocks would not run.
					SetInitForward(1, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(1, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// The Tick delegate type is chosen by checking the property flag, then isShortTick,
			// then defaulting to the full form. The two flags are never both true, because the
			// getter is taken only after the short search has set isShortTick to false.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					// A property getter takes no parameters, so it gets its own delegate type,
					// TickForwardProperty.
					SetTickForward(1, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(1, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					// Reached when neither flag is set, meaning methodToGet is the five-parameter
					// TickStartAnimationAction.
					SetTickForward(1, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset follows the same three-way choice, with ResetForwardProperty,
			// ResetForwardShort and ResetForward.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					// A property setter takes one BehaveResult value, which is why it needs the
					// property-specific Reset delegate type.
					SetResetForward(1, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(1, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(1, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clearing all five flags is required here. The isShort flags are assigned only inside
			// the fallback branches, so if the next node's five-parameter method is found, a true
			// left over from this node would pick the short delegate type for it.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//WalkRandomDirAction
			method = implementationType.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// WalkRandomDirAction block, id 2, using the same steps as above. The five-parameter
			// Init just fetched is kept only if it returns BehaveResult.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// If TickWalkRandomDirAction with the full parameter list is found and kept, neither
			// the one-parameter overload nor the WalkRandomDirAction property is consulted for
			// Tick.
			methodToGet = implementationType.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetWalkRandomDirAction must return void to survive the check below.
			methodToSet = implementationType.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Example for this block: the target declares only BehaveResult
			// TickWalkRandomDirAction(Tree) and a BehaveResult property WalkRandomDirAction. Both
			// Init searches return null, so isShortInit is set false and no SetInitForward(2, ...)
			// call happens.
			if (method == null)
			{
				method = implementationType.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// In the example the full Tick search returned null. This search finds the Tree
			// overload, so isShortTick becomes true.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				// With isShortTick true, the Tick binding below wraps the method as
				// TickForwardShort under id 2.
				isShortTick = (methodToGet != null);
			}
			
			// In the example both Reset searches return null, so isShortReset ends false and
			// methodToSet is still empty when the property is read.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// In the example the property is found here, but it can fill only the empty Reset
			// slot, because a Tick method already took methodToGet.
			property = implementationType.GetProperty("WalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				// Skipped whenever a Tick method of either shape was found. A property never
				// overrides a qualifying method.
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				// In the example this branch runs. The public setter, if there is one, becomes the
				// Reset member, and isShortSetProperty turns true.
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init binding for id 2. When the target has no qualifying Init, nothing is registered
			// for this slot.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(2, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(2, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick binding for id 2. In the example, isShortGetProperty is false and isShortTick
			// is true, so the middle branch runs.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(2, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(2, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(2, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset binding for id 2. In the example, the setter is bound as ResetForwardProperty.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(2, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(2, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(2, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before the WaitAction block. In the example isShortTick is still
			// true here and would otherwise carry into WaitAction if its full Tick overload is
			// found.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//WaitAction
			method = implementationType.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// WaitAction block, id 3. Null here means no public instance InitWaitAction takes
			// exactly (Tree, string, float, IAgent, object).
			if (method != null)
			{
				// Return types are compared by exact Type identity, so any return type other than
				// BehaveResult itself, such as object, is rejected.
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickWaitAction with the full parameter list. Kept only if it returns BehaveResult.
			methodToGet = implementationType.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// Example for this block: ResetWaitAction(Tree, string, float, IAgent, object)
			// declared to return bool is found here by name and parameters.
			methodToSet = implementationType.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				// In that example the bool return fails this test, methodToSet becomes null, and
				// the search moves on to the one-parameter overload.
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// The Init fallback for WaitAction runs when the full Init was absent or had the wrong
			// return type.
			if (method == null)
			{
				method = implementationType.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Continuing the example: if ResetWaitAction(Tree) returns void it is taken and
			// isShortReset becomes true. If it is absent too, the property setter is tried next.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				// Had the five-parameter Reset returned void, this branch would be skipped and
				// isShortReset would keep the false set at the end of the previous block.
				isShortReset = (methodToSet != null);
			}
			
			
			// This lookup also filters on BehaveResult. A WaitAction property of any other type
			// yields null, and nothing is substituted for Tick or Reset.
			property = implementationType.GetProperty("WaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				// A property setter fills Reset only when both ResetWaitAction searches failed, as
				// in the bool example when no Tree overload exists.
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 3, chosen between the short and full delegate types by
			// isShortInit.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(3, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(3, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 3. With no qualifying Tick method and no public getter,
			// methodToGet is null and the slot gets no call.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(3, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(3, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(3, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 3. In the bool example this binds either ResetWaitAction(Tree)
			// as ResetForwardShort or the property setter as ResetForwardProperty, in that order
			// of preference.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(3, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(3, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(3, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Resets the flags before StopAction so that its choices depend only on its own
			// lookups.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//StopAction
			method = implementationType.GetMethod("InitStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// StopAction block, id 4. Example for this block: the target has only BehaveResult
			// InitStopAction(Tree).
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// In the example this search returns null. The short Tick search below also returns
			// null, and there is no StopAction property, so Tick for id 4 stays unbound.
			methodToGet = implementationType.GetMethod("TickStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetStopAction with the full parameter list. It must return void to be kept.
			methodToSet = implementationType.GetMethod("ResetStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// In the example this fallback finds InitStopAction(Tree) and isShortInit becomes
			// true.
			if (method == null)
			{
				method = implementationType.GetMethod("InitStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// The Tick fallback. In the example it finds nothing and sets isShortTick to false.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// The Reset fallback. In the example it also finds nothing and sets isShortReset to
			// false.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// With no StopAction property, this returns null and the substitution branch is
			// skipped, leaving both property flags false.
			property = implementationType.GetProperty("StopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Example result: exactly one call, SetInitForward(4, TickForwardShort), and no Tick
			// or Reset registration for id 4.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(4, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(4, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 4, skipped entirely when methodToGet is null.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(4, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(4, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(4, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 4, skipped entirely when methodToSet is null.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(4, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(4, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(4, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags. In the StopAction example isShortInit is true at this point.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//RandomRotateAction
			method = implementationType.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// RandomRotateAction block, id 5. A static InitRandomRotateAction with the right
			// parameters is not found, because the lookup requests instance members only.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// A public TickRandomRotateAction inherited from a base class of the target is found
			// as well, since the search is not restricted to declared members.
			methodToGet = implementationType.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetRandomRotateAction with the full parameter list and a void return.
			methodToSet = implementationType.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for id 5, with the same Public and Instance restriction as the full
			// search.
			if (method == null)
			{
				method = implementationType.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for id 5. Only a BehaveResult TickRandomRotateAction(Tree) qualifies.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for id 5. Only a void ResetRandomRotateAction(Tree) qualifies.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// A private or static RandomRotateAction property is not returned, because the same
			// Public and Instance flags apply to property lookup.
			property = implementationType.GetProperty("RandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				// If the property has a private setter, GetSetMethod without arguments returns
				// null. Reset then stays unbound for id 5 while isShortSetProperty reads true.
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 5, registered only when an Init overload qualified.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(5, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(5, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 5. A public getter, a short method or a full method each lead to
			// a different delegate type.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(5, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(5, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(5, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 5. The null check makes the private-setter case fall through
			// without a call.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(5, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(5, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(5, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before TauntAction.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//TauntAction
			method = implementationType.GetMethod("InitTauntAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// TauntAction registers under id 13 even though its block sits between the blocks for
			// ids 5 and 6. Each block writes only the id in its own Set*Forward calls, so the
			// order of the blocks does not decide slot numbers.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickTauntAction with the full parameter list, destined for slot 13.
			methodToGet = implementationType.GetMethod("TickTauntAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetTauntAction with the full parameter list and a void return, destined for slot
			// 13.
			methodToSet = implementationType.GetMethod("ResetTauntAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for TauntAction, reached only when the five-parameter form did not
			// qualify.
			if (method == null)
			{
				method = implementationType.GetMethod("InitTauntAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for TauntAction. Its result decides isShortTick for slot 13.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickTauntAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for TauntAction. Its result decides isShortReset for slot 13.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetTauntAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// TauntAction property lookup. It can stand in only for whichever of Tick and Reset is
			// still null.
			property = implementationType.GetProperty("TauntAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init for TauntAction goes to slot 13. All the Set*Forward calls in this block must
			// use the same id, or one node's callbacks would be spread across two slots.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(13, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(13, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for slot 13.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(13, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(13, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(13, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for slot 13.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(13, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(13, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(13, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before SeekPlayerAction.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//SeekPlayerAction
			method = implementationType.GetMethod("InitSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// SeekPlayerAction block, id 6. Example for this block: the target declares
			// InitSeekPlayerAction, TickSeekPlayerAction and ResetSeekPlayerAction, each taking
			// (Tree, string, float, IAgent, object), with the first two returning BehaveResult and
			// the last void.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// In the example the full Tick is found and kept here.
			methodToGet = implementationType.GetMethod("TickSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// In the example the void Reset is found and kept here.
			methodToSet = implementationType.GetMethod("ResetSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// In the example method is set, so this fallback is skipped and isShortInit keeps the
			// false from the previous reset.
			if (method == null)
			{
				method = implementationType.GetMethod("InitSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Skipped in the example as well. isShortTick stays false only because the flags were
			// cleared after TauntAction.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Skipped in the example, so isShortReset depends on the reset after TauntAction in
			// the same way.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// In the example a SeekPlayerAction property, if present, is fetched but unused,
			// because both Tick and Reset are already filled.
			property = implementationType.GetProperty("SeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Example result: SetInitForward(6, TickForward), SetTickForward(6, TickForward) and
			// SetResetForward(6, ResetForward).
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(6, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(6, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 6. With all flags false, the final else branch is taken.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(6, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(6, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(6, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 6. With all flags false, the final else branch is taken.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(6, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(6, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(6, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before AttackAction.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//AttackAction
			method = implementationType.GetMethod("InitAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// AttackAction block, id 7. Example for this block: InitAttackAction(Tree, string,
			// float, IAgent, object) is declared void.
			if (method != null)
			{
				// In that example the void return fails this check, so method becomes null even
				// though a method with this name and parameter list exists.
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickAttackAction with the full parameter list, for slot 7.
			methodToGet = implementationType.GetMethod("TickAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetAttackAction with the full parameter list, for slot 7.
			methodToSet = implementationType.GetMethod("ResetAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// In the void example the fallback runs and looks for a BehaveResult
			// InitAttackAction(Tree). If there is none, no Init forward is registered for id 7.
			if (method == null)
			{
				method = implementationType.GetMethod("InitAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				// In the example this is false when the Tree overload is also absent, and true
				// when it exists and returns BehaveResult.
				isShortInit = (method != null);
			}
			
			// Tick fallback for AttackAction.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for AttackAction.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// AttackAction property lookup. It never helps the Init slot, so the void example
			// stays without an Init forward unless the Tree overload exists.
			property = implementationType.GetProperty("AttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 7, skipped entirely in the void example when no Tree overload
			// exists.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(7, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(7, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 7.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(7, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(7, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(7, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 7.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(7, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(7, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(7, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before EvadePlayerAction.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//EvadePlayerAction
			method = implementationType.GetMethod("InitEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// EvadePlayerAction block, id 8. Example for this block: the target declares both
			// TickEvadePlayerAction(Tree, string, float, IAgent, object) and
			// TickEvadePlayerAction(Tree), each returning BehaveResult.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// In the example this exact-parameter search picks the five-parameter Tick. The Tree
			// overload is a different parameter list and does not make the lookup ambiguous.
			methodToGet = implementationType.GetMethod("TickEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetEvadePlayerAction with the full parameter list and a void return.
			methodToSet = implementationType.GetMethod("ResetEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for EvadePlayerAction.
			if (method == null)
			{
				method = implementationType.GetMethod("InitEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// In the example this branch is skipped, so the TickEvadePlayerAction(Tree) overload
			// is never bound and isShortTick stays false.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for EvadePlayerAction.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// EvadePlayerAction property lookup. In the example it cannot affect Tick, which the
			// full method already holds.
			property = implementationType.GetProperty("EvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 8.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(8, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(8, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// In the example the final branch runs, giving SetTickForward(8, TickForward) with the
			// five-parameter method.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(8, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(8, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(8, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 8.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(8, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(8, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(8, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before DestroyAction.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//DestroyAction
			method = implementationType.GetMethod("InitDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// DestroyAction block, id 9. Example for this block: only a void
			// ResetDestroyAction(Tree) and a get-only BehaveResult property DestroyAction exist.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// In the example this returns null, and the short Tick search later returns null too.
			methodToGet = implementationType.GetMethod("TickDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// In the example this returns null because only the Tree overload of
			// ResetDestroyAction exists.
			methodToSet = implementationType.GetMethod("ResetDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for DestroyAction. In the example it finds nothing, so id 9 gets no
			// Init forward.
			if (method == null)
			{
				method = implementationType.GetMethod("InitDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// In the example this fallback finds nothing for Tick and sets isShortTick to false.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// In the example this finds ResetDestroyAction(Tree), whose void return passes.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				// In the example isShortReset becomes true.
				isShortReset = (methodToSet != null);
			}
			
			
			// In the example the get-only DestroyAction property is found.
			property = implementationType.GetProperty("DestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				// In the example Tick is still null, so the public getter is taken and
				// isShortGetProperty becomes true.
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				// In the example Reset is already filled by the short method, so the property's
				// absent setter is never asked for.
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 9.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(9, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(9, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// In the example this binds the getter as TickForwardProperty under id 9.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(9, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(9, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(9, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// In the example this binds ResetDestroyAction(Tree) as ResetForwardShort under id 9.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(9, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(9, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(9, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before NotifyDeathAction. In the DestroyAction example both
			// isShortReset and isShortGetProperty are true here.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//NotifyDeathAction
			method = implementationType.GetMethod("InitNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// NotifyDeathAction block, id 10. Example for this block: only a get-only BehaveResult
			// property NotifyDeathAction exists.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickNotifyDeathAction with the full parameter list. In the example it is not found.
			methodToGet = implementationType.GetMethod("TickNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetNotifyDeathAction with the full parameter list. In the example it is not found.
			methodToSet = implementationType.GetMethod("ResetNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for NotifyDeathAction. In the example it finds nothing.
			if (method == null)
			{
				method = implementationType.GetMethod("InitNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for NotifyDeathAction. In the example it finds nothing.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for NotifyDeathAction. In the example it finds nothing.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// In the example the property is found and both of its branches below run.
			property = implementationType.GetProperty("NotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				// In the example GetSetMethod returns null for the get-only property, yet
				// isShortSetProperty is still set to true.
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 10. In the example no call is made.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(10, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(10, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// In the example the getter is bound as TickForwardProperty under id 10.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(10, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(10, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(10, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// In the example methodToSet is null, so no Reset forward is registered for id 10
			// despite the true property flag.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(10, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(10, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(10, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before AdjustExperienceAction. In the NotifyDeathAction example
			// isShortSetProperty is true here without any setter having been bound.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//AdjustExperienceAction
			method = implementationType.GetMethod("InitAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// AdjustExperienceAction block, id 11. A method with this name but a different
			// parameter list, for example (Tree, string), matches neither this search nor the
			// one-parameter fallback.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickAdjustExperienceAction must match the five parameter types exactly, in this
			// order.
			methodToGet = implementationType.GetMethod("TickAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetAdjustExperienceAction must match the same five parameter types and return
			// void.
			methodToSet = implementationType.GetMethod("ResetAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for AdjustExperienceAction. The method must take a single Tree
			// parameter.
			if (method == null)
			{
				method = implementationType.GetMethod("InitAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for AdjustExperienceAction. The method must take a single Tree
			// parameter.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for AdjustExperienceAction. The method must take a single Tree
			// parameter.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// AdjustExperienceAction property lookup. A property with index parameters does not
			// match, because the empty Type array asks for none.
			property = implementationType.GetProperty("AdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 11.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(11, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(11, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 11.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(11, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(11, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(11, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 11.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(11, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(11, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(11, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before DieEffectAction.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//DieEffectAction
			method = implementationType.GetMethod("InitDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// DieEffectAction block, id 12. Any exception thrown in this block, such as by
			// CreateDelegate, leaves the forwards registered by earlier blocks in place and stops
			// every later block.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickDieEffectAction with the full parameter list, for slot 12.
			methodToGet = implementationType.GetMethod("TickDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetDieEffectAction with the full parameter list, for slot 12.
			methodToSet = implementationType.GetMethod("ResetDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for DieEffectAction.
			if (method == null)
			{
				method = implementationType.GetMethod("InitDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for DieEffectAction.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for DieEffectAction.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// DieEffectAction property lookup. It fills only slots the methods left empty.
			property = implementationType.GetProperty("DieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 12. The delegate is created against target, so it calls this
			// target instance, not the tree.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(12, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(12, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 12.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(12, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(12, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(12, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 12.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(12, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(12, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(12, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before SendMessageAction.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//SendMessageAction
			method = implementationType.GetMethod("InitSendMessageAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// SendMessageAction block, id 14, placed after the block for id 12.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickSendMessageAction with the full parameter list, for slot 14.
			methodToGet = implementationType.GetMethod("TickSendMessageAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetSendMessageAction with the full parameter list, for slot 14.
			methodToSet = implementationType.GetMethod("ResetSendMessageAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for SendMessageAction.
			if (method == null)
			{
				method = implementationType.GetMethod("InitSendMessageAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for SendMessageAction.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickSendMessageAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for SendMessageAction.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetSendMessageAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// SendMessageAction property lookup.
			property = implementationType.GetProperty("SendMessageAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 14.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(14, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(14, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 14.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(14, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(14, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(14, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 14.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(14, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(14, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(14, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before the decorator blocks.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//DurationDecorator
			method = implementationType.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// DurationDecorator block, id 16. Decorators are searched and bound by exactly the
			// same rules as the action nodes above, with Init, Tick and Reset prefixes on the node
			// name.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickDurationDecorator with the full parameter list, for slot 16.
			methodToGet = implementationType.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetDurationDecorator with the full parameter list, for slot 16.
			methodToSet = implementationType.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for DurationDecorator.
			if (method == null)
			{
				method = implementationType.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for DurationDecorator.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for DurationDecorator.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// DurationDecorator property lookup. For decorators, too, the property can stand in
			// only for Tick and Reset.
			property = implementationType.GetProperty("DurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 16.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(16, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(16, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 16.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(16, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(16, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(16, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 16.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(16, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(16, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(16, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before WhileAliveDecorator.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//WhileAliveDecorator
			method = implementationType.GetMethod("InitWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// WhileAliveDecorator block, id 17. Example for this block: a full BehaveResult Init,
			// a BehaveResult TickWhileAliveDecorator(Tree), no Reset method, and a public
			// read-write BehaveResult property WhileAliveDecorator.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// In the example the full Tick search returns null.
			methodToGet = implementationType.GetMethod("TickWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// In the example the full Reset search returns null.
			methodToSet = implementationType.GetMethod("ResetWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// In the example this is skipped because the full Init was kept.
			if (method == null)
			{
				method = implementationType.GetMethod("InitWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// In the example this finds the Tree overload, and isShortTick becomes true.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// In the example this finds nothing, and isShortReset becomes false.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// In the example the property is found. Only its setter is used, because Tick is
			// already filled.
			property = implementationType.GetProperty("WhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// In the example this gives SetInitForward(17, TickForward).
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(17, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(17, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// In the example this gives SetTickForward(17, TickForwardShort). One node can mix all
			// three shapes across its slots.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(17, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(17, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(17, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// In the example this gives SetResetForward(17, ResetForwardProperty) with the setter.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(17, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(17, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(17, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before WhilePlayerNotInRangeDecorator. In the WhileAliveDecorator
			// example both isShortTick and isShortSetProperty are true here.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//WhilePlayerNotInRangeDecorator
			method = implementationType.GetMethod("InitWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// WhilePlayerNotInRangeDecorator block, id 18. If the reset above were removed and
			// this node had full-signature Tick and Reset methods, the true flags from
			// WhileAliveDecorator would make the binding below choose TickForwardShort and
			// ResetForwardProperty for them.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickWhilePlayerNotInRangeDecorator with the full parameter list, for slot 18.
			methodToGet = implementationType.GetMethod("TickWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetWhilePlayerNotInRangeDecorator with the full parameter list, for slot 18.
			methodToSet = implementationType.GetMethod("ResetWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for WhilePlayerNotInRangeDecorator.
			if (method == null)
			{
				method = implementationType.GetMethod("InitWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for WhilePlayerNotInRangeDecorator.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for WhilePlayerNotInRangeDecorator.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// WhilePlayerNotInRangeDecorator property lookup.
			property = implementationType.GetProperty("WhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 18.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(18, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(18, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 18. The property flag is checked first, so a leftover true
			// property flag would outrank every other choice.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(18, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(18, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(18, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 18.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(18, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(18, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(18, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before WhilePlayerInRangeDecorator.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//WhilePlayerInRangeDecorator
			method = implementationType.GetMethod("InitWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// WhilePlayerInRangeDecorator block, id 19. Example for this block: the target has no
			// methods for this node, only a public bool property named
			// WhilePlayerInRangeDecorator.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickWhilePlayerInRangeDecorator with the full parameter list, for slot 19.
			methodToGet = implementationType.GetMethod("TickWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetWhilePlayerInRangeDecorator with the full parameter list, for slot 19.
			methodToSet = implementationType.GetMethod("ResetWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for WhilePlayerInRangeDecorator.
			if (method == null)
			{
				method = implementationType.GetMethod("InitWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for WhilePlayerInRangeDecorator.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for WhilePlayerInRangeDecorator.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// In the example the bool property does not match the BehaveResult return type, so
			// this returns null.
			property = implementationType.GetProperty("WhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			// In the example this is skipped, so neither property flag is set and no slot for id
			// 19 is filled.
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 19. In the example no call is made.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(19, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(19, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 19. In the example no call is made.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(19, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(19, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(19, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 19. In the example no call is made.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(19, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(19, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(19, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before WhileHealthDecorator.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//WhileHealthDecorator
			method = implementationType.GetMethod("InitWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// WhileHealthDecorator block, id 20. Example for this block: both
			// ResetWhileHealthDecorator overloads are declared to return BehaveResult, and a
			// read-write BehaveResult property WhileHealthDecorator exists.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickWhileHealthDecorator with the full parameter list, for slot 20.
			methodToGet = implementationType.GetMethod("TickWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// In the example the five-parameter Reset is found here.
			methodToSet = implementationType.GetMethod("ResetWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				// In the example its BehaveResult return is not void, so it is discarded.
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for WhileHealthDecorator.
			if (method == null)
			{
				method = implementationType.GetMethod("InitWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for WhileHealthDecorator.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// In the example this finds the Tree overload.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					// In the example it is discarded for the same non-void reason.
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				// In the example isShortReset ends false and methodToSet is null.
				isShortReset = (methodToSet != null);
			}
			
			
			// In the example the property is found.
			property = implementationType.GetProperty("WhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				// In the example the setter fills the empty Reset slot, so the property replaces
				// both rejected methods.
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 20.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(20, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(20, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 20.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(20, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(20, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(20, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// In the example this binds the setter as ResetForwardProperty under id 20.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(20, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(20, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(20, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before WhileNotHealthDecorator.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//WhileNotHealthDecorator
			method = implementationType.GetMethod("InitWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// WhileNotHealthDecorator block, id 21. Name matching is case-sensitive because no
			// IgnoreCase flag is passed, so a method spelled initWhileNotHealthDecorator is not
			// found.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickWhileNotHealthDecorator with the full parameter list, for slot 21.
			methodToGet = implementationType.GetMethod("TickWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetWhileNotHealthDecorator with the full parameter list, for slot 21.
			methodToSet = implementationType.GetMethod("ResetWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for WhileNotHealthDecorator, with the same case-sensitive name.
			if (method == null)
			{
				method = implementationType.GetMethod("InitWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for WhileNotHealthDecorator.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for WhileNotHealthDecorator.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// The property name WhileNotHealthDecorator is also matched case-sensitively.
			property = implementationType.GetProperty("WhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 21.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(21, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(21, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 21.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(21, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(21, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(21, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 21.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(21, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(21, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(21, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
			
			
			// Clears the flags before the last block.
			isShortInit = false;
			isShortTick = false;
			isShortReset = false;
			isShortGetProperty = false;
			isShortSetProperty = false;
			
			//WhileNotHitDecorator
			method = implementationType.GetMethod("InitWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// WhileNotHitDecorator block, id 22, the last node searched. No flag reset follows it,
			// so a block added after this one must start with its own reset.
			if (method != null)
			{
				if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					method = null;
				}
			}
			
			// TickWhileNotHitDecorator with the full parameter list, for slot 22.
			methodToGet = implementationType.GetMethod("TickWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToGet != null)
			{
				if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
				{
					methodToGet = null;
				}
			}
			
			// ResetWhileNotHitDecorator with the full parameter list, for slot 22.
			methodToSet = implementationType.GetMethod("ResetWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodToSet != null)
			{
				if (methodToSet.ReturnType != typeof(void))
				{
					methodToSet = null;
				}
			}
			
			// Init fallback for WhileNotHitDecorator.
			if (method == null)
			{
				method = implementationType.GetMethod("InitWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (method != null)
				{
					if (method.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						method = null;
					}
				}
				
				isShortInit = (method != null);
			}
			
			// Tick fallback for WhileNotHitDecorator.
			if (methodToGet == null)
			{
				methodToGet = implementationType.GetMethod("TickWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToGet != null)
				{
					if (methodToGet.ReturnType != typeof(Behave.Runtime.BehaveResult))
					{
						methodToGet = null;
					}
				}
				
				isShortTick = (methodToGet != null);
			}
			
			// Reset fallback for WhileNotHitDecorator.
			if (methodToSet == null)
			{
				methodToSet = implementationType.GetMethod("ResetWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new[] { typeof(Behave.Runtime.Tree) }, null);
				
				if (methodToSet != null)
				{
					if (methodToSet.ReturnType != typeof(void))
					{
						methodToSet = null;
					}
				}
				
				isShortReset = (methodToSet != null);
			}
			
			
			// WhileNotHitDecorator property lookup.
			property = implementationType.GetProperty("WhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new Type[0], null);
			
			if (property != null)
			{
				if (methodToGet == null)
				{
					methodToGet = property.GetGetMethod();
					isShortGetProperty = true;
				}
				
				if (methodToSet == null)
				{
					methodToSet = property.GetSetMethod();
					isShortSetProperty = true;
				}
			}
			
			// Init forward for id 22.
			if (method != null)
			{
				if (isShortInit)
				{
					SetInitForward(22, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, method));
				}
				else
				{
					SetInitForward(22, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, method));
				}
			}
			
			// Tick forward for id 22.
			if (methodToGet != null)
			{
				if (isShortGetProperty)
				{
					SetTickForward(22, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodToGet));
				}
				else if (isShortTick)
				{
					SetTickForward(22, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodToGet));
				}
				else
				{
					SetTickForward(22, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodToGet));
				}
			}
			
			// Reset forward for id 22. After this call ReflectForwards returns and leaves the
			// local flags as they are, since they go out of scope.
			if (methodToSet != null)
			{
				if (isShortSetProperty)
				{
					SetResetForward(22, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodToSet));
				}
				else if (isShortReset)
				{
					SetResetForward(22, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodToSet));
				}
				else
				{
					SetResetForward(22, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodToSet));
				}
			}
		}
	}
}
