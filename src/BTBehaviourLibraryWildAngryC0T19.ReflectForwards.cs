/*
 * Binds the behaviour handlers of any target object to numbered indices of this Tree by reflection
 * at run time. For each of eighteen names it looks on the target's runtime type for public
 * instance methods InitX, TickX and ResetX and a property X. It works out which calling form each
 * one has, wraps the match in a delegate bound to the target, and passes it with a fixed index to
 * SetInitForward, SetTickForward or SetResetForward. Indices 1 to 12 and 16 to 21 are used. The
 * five-parameter method form beats the Tree-only form, which beats the property accessor, and an
 * unmatched part gets no call.
 */
using System;
using System.Reflection;

using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T19 : global::Behave.Runtime.Tree
{
	/// <summary>
	/// Overrides the Tree hook and does all its work inline with no cache. Every call repeats the
	/// searches: at least 72 lookups (18 names, each with three five-parameter GetMethod calls plus
	/// one GetProperty) and at most 126 (when all three Tree-only retries also run for every name).
	/// It also makes fresh Set calls for each index where it finds a match.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// With a null target nothing is looked up or bound and no index is touched; the method
		// simply returns without raising an exception.
		if (target != null)
		{
			// The runtime type is used rather than a declared one, so handlers declared on a
			// subclass are found. Public instance members inherited from base classes are visible
			// to the same lookups.
			Type type = target.GetType();
			// These three MethodInfo locals are shared by all eighteen name blocks. Each block
			// assigns all three from fresh GetMethod calls before reading them, so a value from an
			// earlier name cannot leak forward. That is why they are not part of the clearing done
			// between blocks.
			MethodInfo initMethod;
			MethodInfo tickMethod;
			MethodInfo resetMethod;
			// The three Short flags turn true only when the Tree-only lookup is what found the
			// member. At bind time they select TickForwardShort or ResetForwardShort.
			bool initIsShort = false;
			bool tickIsShort = false;
			bool resetIsShort = false;
			// The two Property flags mark that a property accessor stands in for a missing tick or
			// reset method. For tick, Short and Property cannot both be true: tickIsShort implies
			// tickMethod is non-null, and the property branch only assigns while tickMethod is
			// null. Reset follows the same rule, so the if/else order in the bind step never has
			// to break a tie.
			bool tickIsProperty = false;
			bool resetIsProperty = false;
			// First form for index 1 is a public instance InitStartAnimationAction taking (Tree,
			// string, float, IAgent, object). Name matching is case-sensitive because IgnoreCase
			// is not among the flags. A missing method gives null rather than an exception.
			initMethod = type.GetMethod("InitStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Partial Lambda Method Check
			// GetMethod filters by name and parameter types but not by return type, so the return
			// type is tested here. An init with the right parameters that returns anything other
			// than BehaveResult is dropped, which lets the Tree-only lookup below run.
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Partial Lambda Method Check
			// Tick is searched with exactly the same parameter list and return type as init. That
			// shared shape is why both can later be wrapped in the TickForward delegate family.
			tickMethod = type.GetMethod("TickStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Partial Lambda Method Check
			// Example: a public TickStartAnimationAction with the five parameters that returns
			// bool passes GetMethod but fails this test. tickMethod becomes null, and both the
			// Tree-only lookup and the property getter get their chance.
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Partial Lambda Method Check
			// Reset shares the five parameters with init and tick but is held to a void return
			// instead of BehaveResult.
			resetMethod = type.GetMethod("ResetStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Partial Lambda Method Check
			// A five-parameter ResetStartAnimationAction returning BehaveResult is therefore
			// rejected here, even though init and tick with that exact shape are accepted.
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Partial Lambda Method Check
			#region Possible Lambda Check
			// The Tree-only form is tried only when the five-parameter form was missing or
			// rejected. When a type declares both with a BehaveResult return, the five-parameter
			// one is used and initIsShort stays false.
			if (initMethod == null)
			{
				// Second form: the same name with a single Tree parameter, still required to
				// return BehaveResult.
				initMethod = type.GetMethod("InitStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				// The flag records whether this retry succeeded. If neither form passes,
				// initMethod stays null and index 1 gets no init delegate, since init has no
				// property fallback.
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Tick's two-step search runs independently of init's outcome, so one name may mix
			// forms, such as a five-parameter init together with a Tree-only tick.
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				// Once tickIsShort is true, tickMethod is non-null, which keeps the property
				// branch below from overriding a Tree-only tick.
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Reset's Tree-only retry, with the same void-return requirement as its five-parameter
			// lookup.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetStartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				// If both reset forms are absent, resetMethod stays null here and may still be
				// filled by the property setter.
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// Third source: a public instance property named StartAnimationAction. Passing
			// BehaveResult as the return type and an empty Type array limits the match to a
			// non-indexed property of that type. A StartAnimationAction property of another type,
			// say bool, yields null and is ignored.
			PropertyInfo property = type.GetProperty("StartAnimationAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			// The property only fills gaps left by the method lookups. Init never comes from it,
			// and tick or reset come from it only when no method form was accepted for them.
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					// GetGetMethod() returns the getter only if it is public, otherwise null. With
					// a non-public getter tickIsProperty is still set but tickMethod is null, so
					// the bind step skips tick for this index.
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					// The setter stands in for reset. For a property with a public getter and a
					// private setter, GetSetMethod() gives null, so only tick is bound. Example: a
					// target with just public BehaveResult StartAnimationAction { get; set; } ends
					// with a TickForwardProperty and a ResetForwardProperty at index 1 and no
					// init.
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Only what passed the lookups is bound. When nothing was found for init, index 1 gets
			// no SetInitForward call from this method.
			if (initMethod != null)
			{
				#region Lambda Initialize
				// Init has only two possible delegate types, because the property branch never
				// sets it.
				if (initIsShort)
				{
					// Delegate.CreateDelegate ties the MethodInfo to target as an instance
					// delegate. It throws ArgumentException when the method's signature does not
					// fit the delegate type. That would stop this method midway, with earlier
					// indices already set and later names never searched.
					SetInitForward(1, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					// A five-parameter init is wrapped in TickForward, the same type as a
					// five-parameter tick, because both were looked up with identical parameters
					// and return type.
					SetInitForward(1, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// The tick delegate type follows how tickMethod was found: the property getter first,
			// then the Tree-only method, else the five-parameter method.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					// The getter becomes a TickForwardProperty. Like every delegate made here it
					// holds a reference to target, so the target stays reachable for as long as
					// the delegate is kept.
					SetTickForward(1, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					// Example: a target whose only tick handler is public BehaveResult
					// TickStartAnimationAction(Tree t) gets a TickForwardShort at index 1.
					SetTickForward(1, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					// This branch means the five-parameter tick was accepted on the first lookup.
					// That is the only path on which neither flag is set while tickMethod is
					// non-null.
					SetTickForward(1, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// Reset uses the same three-way choice as tick, but with the Reset delegate types.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					// The property setter is bound as ResetForwardProperty. Its one parameter is
					// the BehaveResult value being assigned, not a Tree.
					SetResetForward(1, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					// A Tree-only reset with a void return is wrapped as ResetForwardShort.
					SetResetForward(1, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					// A five-parameter void reset is wrapped as ResetForward.
					SetResetForward(1, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#region Override Lambda Support
			// All five flags must be cleared before the next name. Without this, an initIsShort
			// left true from index 1 would make index 2 wrap a five-parameter
			// InitWalkRandomDirAction in TickForwardShort, the type chosen for the Tree-only form,
			// and CreateDelegate would throw. The MethodInfo and PropertyInfo locals need no
			// clearing, since the next block reassigns them before use.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 2 repeats the search for InitWalkRandomDirAction, TickWalkRandomDirAction,
			// ResetWalkRandomDirAction and the property WalkRandomDirAction, in the same order and
			// with the same precedence as index 1.
			initMethod = type.GetMethod("InitWalkRandomDirAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickWalkRandomDirAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// As with every reset lookup, ResetWalkRandomDirAction must return void to be kept.
			resetMethod = type.GetMethod("ResetWalkRandomDirAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			// Case matters: a public method spelled initWalkRandomDirAction is found by neither
			// lookup, so index 2 would get no init delegate.
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitWalkRandomDirAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// The Tree-only tick is looked for only when a five-parameter TickWalkRandomDirAction
			// was missing or had the wrong return type.
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickWalkRandomDirAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetWalkRandomDirAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// Example for index 2: a target whose only handler is public BehaveResult
			// WalkRandomDirAction { get; set; } has all six method lookups return null. The getter
			// becomes the tick and the setter the reset, while init stays unbound.
			property = type.GetProperty("WalkRandomDirAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// An init for index 2 can come only from one of the two method forms; the property
			// above never supplies one.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(2, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(2, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Index 2's tick gets exactly one SetTickForward call when a tick was found, and none
			// otherwise.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(2, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(2, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(2, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// The reset for index 2 is the five-parameter method, the Tree-only method or the
			// property setter, in that order of preference, each bound with its own Reset delegate
			// type.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(2, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(2, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(2, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared so the WalkRandomDir findings cannot change how the Wait handlers at index 3
			// are wrapped.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 3 searches the Wait names. Public instance methods inherited from a base class
			// of the target's type count too, and the delegate is still bound to this target.
			initMethod = type.GetMethod("InitWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			// A static method named TickWaitAction is not found, because only instance members are
			// requested. CreateDelegate below needs the target as the instance.
			tickMethod = type.GetMethod("TickWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			resetMethod = type.GetMethod("ResetWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			// Worked case: the target has only public BehaveResult InitWaitAction(Tree t). The
			// five-parameter lookup gives null, this one finds it, initIsShort becomes true, and
			// index 3 receives a TickForwardShort for init.
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Reset's retry for index 3 runs only when ResetWaitAction with five parameters and a
			// void return was not found.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetWaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// WaitAction is fetched even when both tick and reset methods were already found. In
			// that case the branch below assigns nothing and the property has no effect.
			property = type.GetProperty("WaitAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Only initIsShort decides the init delegate type. For index 3 it was set in this
			// block, because of the clearing just before.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(3, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(3, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// The flags tested here were all written during the Wait search, so tick at index 3 is
			// wrapped according to what was found for TickWaitAction or WaitAction alone.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(3, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(3, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(3, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// If resetIsProperty is true but the WaitAction setter is not public, resetMethod is
			// null and this block is skipped, leaving index 3 without a reset.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(3, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(3, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(3, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Reset before the Stop block so nothing from index 3 carries into index 4.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 4 covers the Stop names. Non-public methods are invisible to these lookups: a
			// private InitStopAction of the right shape is not found, and index 4 gets no init.
			initMethod = type.GetMethod("InitStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// A ResetStopAction that returns BehaveResult fails the void check below and falls
			// through to the Tree-only lookup, which applies the same void rule.
			resetMethod = type.GetMethod("ResetStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// tickIsShort is written only inside this if. When the five-parameter TickStopAction
			// was accepted, the flag keeps the false value given by the clearing above.
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetStopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// StopAction must be an instance property; a static property with that name is not
			// returned by this lookup.
			property = type.GetProperty("StopAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				// If StopAction has a public setter but a reset method was already found, the
				// setter is left unused; only gaps are filled.
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(4, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(4, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Tick at index 4 is wrapped as Property, Short or five-parameter, decided only by
			// flags set in this block.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(4, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(4, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(4, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// The reset at index 4 may come from a different source than its tick, for example a
			// ResetStopAction method alongside a StopAction getter.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(4, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(4, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(4, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared before the RandomRotate names are searched.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 5 covers the RandomRotate names. Init, tick and reset are each resolved on
			// their own, so forms can mix within one index.
			initMethod = type.GetMethod("InitRandomRotateAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickRandomRotateAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			resetMethod = type.GetMethod("ResetRandomRotateAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitRandomRotateAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Mixed example for index 5: a five-parameter InitRandomRotateAction, a Tree-only
			// TickRandomRotateAction(Tree) and a settable RandomRotateAction property with no
			// reset method. These give TickForward for init, TickForwardShort for tick and
			// ResetForwardProperty for reset.
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickRandomRotateAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetRandomRotateAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// In that mixed example the getter of RandomRotateAction is not used, because the
			// Tree-only method already filled tickMethod. Only the setter is taken.
			property = type.GetProperty("RandomRotateAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Under the mixed example, initIsShort is false here because the five-parameter init
			// was accepted first, so the TickForward branch runs.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(5, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(5, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Under the mixed example, tickIsShort is true and tickIsProperty false, so the middle
			// branch hands a TickForwardShort to index 5.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(5, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(5, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(5, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// Under the mixed example, resetIsProperty is true and the setter is bound as
			// ResetForwardProperty.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(5, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(5, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(5, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared so the mixed result at index 5 leaves no flag set for the SeekPlayer search.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 6 covers the SeekPlayer names. All lookups run against the same Type object,
			// obtained once at the top of the method.
			initMethod = type.GetMethod("InitSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// ResetSeekPlayerAction is kept only with five parameters matching the listed types in
			// order and a void return.
			resetMethod = type.GetMethod("ResetSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// If this Tree-only reset also fails, reset for index 6 depends entirely on the
			// SeekPlayerAction property having a public setter.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetSeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// The property lookup uses the bare name without the Init, Tick or Reset prefix.
			property = type.GetProperty("SeekPlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// If CreateDelegate throws at index 6, indices 1 to 5 keep the delegates already
			// handed to the Set calls, and nothing from index 7 onward is searched.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(6, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(6, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Tick for index 6 is passed to SetTickForward under the same index number used for
			// its init and reset.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(6, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(6, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(6, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// The reset delegate at index 6 is bound to the same target instance as every other
			// delegate made in this call.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(6, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(6, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(6, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared before the Attack names so index 7 starts from all-false flags.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 7 covers the Attack names. Parameter order counts: an InitAttackAction(string,
			// Tree, float, IAgent, object) does not match the requested type list, and neither
			// does any other order.
			initMethod = type.GetMethod("InitAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			resetMethod = type.GetMethod("ResetAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			// The Tree-only retry for InitAttackAction needs exactly one parameter of type Tree; a
			// method with no parameters is not matched.
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// ResetAttackAction's Tree-only form is accepted only with a void return, the same as
			// its five-parameter form.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetAttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// Example: a public bool AttackAction property is not returned because its type is not
			// BehaveResult, so it cannot fill the tick or reset of index 7.
			property = type.GetProperty("AttackAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Index 7 gets its init only from a method named InitAttackAction in one of the two
			// forms.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(7, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(7, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// For index 7 the three tick branches correspond to the getter of AttackAction,
			// TickAttackAction(Tree) and the five-parameter TickAttackAction.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(7, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(7, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(7, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// The three reset branches correspond to the setter of AttackAction,
			// ResetAttackAction(Tree) and the five-parameter ResetAttackAction.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(7, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(7, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(7, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared so the EvadePlayer search at index 8 is not affected by index 7.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 8 covers the EvadePlayer names. A method with only four of the five
			// parameters, such as (Tree, string, float, IAgent), matches neither lookup and is
			// ignored.
			initMethod = type.GetMethod("InitEvadePlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickEvadePlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// Reset for index 8 follows the same five-parameter, void-return rule as all other
			// resets here.
			resetMethod = type.GetMethod("ResetEvadePlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitEvadePlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// The Tree-only TickEvadePlayerAction is considered only if the first tick lookup
			// produced nothing usable.
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickEvadePlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetEvadePlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// EvadePlayerAction is consulted last for index 8 and only fills tick or reset where
			// both method forms failed.
			property = type.GetProperty("EvadePlayerAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Init delegates are built before tick and reset for every index; the order matters
			// only if CreateDelegate throws partway through.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(8, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(8, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Example: with only public BehaveResult EvadePlayerAction { get; } present,
			// tickIsProperty is true and index 8 gets a TickForwardProperty. The missing setter
			// leaves reset unbound.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(8, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(8, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(8, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// In that read-only example resetIsProperty is true but resetMethod is null, so this
			// block is skipped.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(8, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(8, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(8, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared because that read-only example would otherwise leave tickIsProperty and
			// resetIsProperty true going into the Destroy search.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 9 covers the Destroy names.
			initMethod = type.GetMethod("InitDestroyAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickDestroyAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			resetMethod = type.GetMethod("ResetDestroyAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			// If the target lacks InitDestroyAction in both forms, initMethod stays null here and
			// initIsShort is assigned false.
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitDestroyAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickDestroyAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetDestroyAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// When none of InitDestroyAction, TickDestroyAction, ResetDestroyAction or
			// DestroyAction exists, all three MethodInfo values are null after this and every flag
			// stays false.
			property = type.GetProperty("DestroyAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// In that empty case index 9 receives no SetInitForward, SetTickForward or
			// SetResetForward call at all.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(9, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(9, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Tick for index 9 is bound only when one of its three sources produced a non-null
			// MethodInfo.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(9, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(9, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(9, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// Reset for index 9 likewise needs a non-null resetMethod; a property flag alone does
			// not cause a call.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(9, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(9, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(9, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared before the NotifyDeath names, even when index 9 found nothing and the flags
			// were already false.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 10 covers the NotifyDeath names, searched with the same five-parameter list
			// used everywhere in this method.
			initMethod = type.GetMethod("InitNotifyDeathAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickNotifyDeathAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// A ResetNotifyDeathAction with the five parameters but a non-void return is nulled
			// below, and the search moves on to the Tree-only form.
			resetMethod = type.GetMethod("ResetNotifyDeathAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitNotifyDeathAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Tick for index 10 falls back to the Tree-only form only after the five-parameter
			// form was rejected.
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickNotifyDeathAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetNotifyDeathAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// NotifyDeathAction as a property serves only the tick and reset of index 10, and only
			// where the method forms left a gap.
			property = type.GetProperty("NotifyDeathAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// The choice between TickForwardShort and TickForward for init at index 10 rests on
			// initIsShort alone.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(10, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(10, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Tick at index 10: Property is checked before Short, though the two flags are never
			// both true.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(10, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(10, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(10, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// Reset at index 10 mirrors the tick choice, with ResetForwardProperty,
			// ResetForwardShort or ResetForward.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(10, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(10, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(10, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared before the AdjustExperience names.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 11 covers the AdjustExperience names, again starting with the five-parameter
			// init.
			initMethod = type.GetMethod("InitAdjustExperienceAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickAdjustExperienceAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// ResetAdjustExperienceAction must return void.
			resetMethod = type.GetMethod("ResetAdjustExperienceAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitAdjustExperienceAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickAdjustExperienceAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Only this retry can set resetIsShort for index 11; it stays false if the
			// five-parameter reset was accepted.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetAdjustExperienceAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// AdjustExperienceAction must be a public, non-indexed instance property of type
			// BehaveResult to be returned here.
			property = type.GetProperty("AdjustExperienceAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Index 11 init is bound with the same two-way choice as every other index.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(11, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(11, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Example: a five-parameter TickAdjustExperienceAction and an AdjustExperienceAction
			// property both present. The method wins, tickIsProperty stays false, and the else
			// branch binds a TickForward.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(11, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(11, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(11, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// In that example, without a reset method, the property's public setter becomes the
			// reset and is bound as ResetForwardProperty.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(11, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(11, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(11, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared before the DieEffect names.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 12 covers the DieEffect names, the last of the consecutive indices starting at
			// 1.
			initMethod = type.GetMethod("InitDieEffectAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickDieEffectAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// ResetDieEffectAction's five-parameter form is checked for a void return below.
			resetMethod = type.GetMethod("ResetDieEffectAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitDieEffectAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickDieEffectAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// The Tree-only ResetDieEffectAction is the second reset source for index 12.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetDieEffectAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// DieEffectAction as a property is the third source for tick and reset at index 12.
			property = type.GetProperty("DieEffectAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Init at index 12 is bound only from InitDieEffectAction in one of its two method
			// forms.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(12, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(12, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// The tick delegate for index 12 is chosen by the flags set since the last clearing.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(12, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(12, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(12, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// The reset delegate for index 12 is chosen the same way.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(12, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(12, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(12, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// After index 12 the next index used is 16, so this method makes no Set calls for
			// indices 13, 14 or 15.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 16 covers the DurationDecorator names. The decorator names use the same Init,
			// Tick and Reset prefixes and the same bare property name as the action names, with
			// identical lookups and delegate types.
			initMethod = type.GetMethod("InitDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// ResetDurationDecorator must return void, exactly like the action resets.
			resetMethod = type.GetMethod("ResetDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Tree-only tick retry for index 16.
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetDurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// The DurationDecorator property can fill the tick or reset of index 16 when the
			// method forms did not.
			property = type.GetProperty("DurationDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Index 16 init is passed to SetInitForward with 16 as its first argument.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(16, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(16, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Index 16 tick is passed to SetTickForward with the same 16.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(16, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(16, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(16, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// Index 16 reset is passed to SetResetForward with the same 16.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(16, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(16, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(16, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared before the WhileAliveDecorator names.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 17 covers the WhileAliveDecorator names.
			initMethod = type.GetMethod("InitWhileAliveDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickWhileAliveDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// ResetWhileAliveDecorator is kept only with a void return.
			resetMethod = type.GetMethod("ResetWhileAliveDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitWhileAliveDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickWhileAliveDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Tree-only reset retry for index 17, tried only if the five-parameter reset failed.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetWhileAliveDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// Worked case for index 17: with a Tree-only TickWhileAliveDecorator and a
			// WhileAliveDecorator property, the getter is not used because tickMethod is already
			// set.
			property = type.GetProperty("WhileAliveDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Index 17 init follows the same rule as the others: one of the two method forms or
			// nothing.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(17, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(17, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// In the worked case, tickIsShort is true and TickForwardShort is handed to index 17.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(17, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(17, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(17, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// In the same case, without a reset method, the property's public setter fills reset
			// as ResetForwardProperty.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(17, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(17, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(17, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared so the worked case at index 17 leaves no Short or Property flag for index
			// 18.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 18 covers the WhilePlayerNotInRangeDecorator names.
			initMethod = type.GetMethod("InitWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// Its five-parameter reset must return void to be kept.
			resetMethod = type.GetMethod("ResetWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Tree-only retry for TickWhilePlayerNotInRangeDecorator, reached only if the
			// five-parameter tick was not accepted.
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// The property is looked up under the bare name WhilePlayerNotInRangeDecorator and
			// must have type BehaveResult.
			property = type.GetProperty("WhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Index 18 gets its init delegate from InitWhilePlayerNotInRangeDecorator alone.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(18, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(18, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Tick at index 18 follows the same Property, Short or five-parameter order.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(18, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(18, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(18, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// Reset at index 18 follows the same order with the Reset delegate types.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(18, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(18, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(18, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared before the WhilePlayerInRangeDecorator names.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 19 covers the WhilePlayerInRangeDecorator names. They differ from index 18
			// only by the missing Not, and the case-sensitive lookup keeps the two sets apart.
			initMethod = type.GetMethod("InitWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// The five-parameter reset for index 19 needs a void return.
			resetMethod = type.GetMethod("ResetWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Tree-only reset retry for index 19.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// WhilePlayerInRangeDecorator fills only the tick and reset gaps of index 19.
			property = type.GetProperty("WhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Init at index 19 is bound only from a method.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(19, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(19, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Tick at index 19 is bound only when tickMethod is non-null, whichever source set it.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(19, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(19, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(19, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// Reset at index 19 is bound only when resetMethod is non-null.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(19, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(19, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(19, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared before the WhileHealthDecorator names.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 20 covers the WhileHealthDecorator names.
			initMethod = type.GetMethod("InitWhileHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickWhileHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// ResetWhileHealthDecorator must return void.
			resetMethod = type.GetMethod("ResetWhileHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitWhileHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickWhileHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Tree-only reset retry for index 20.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetWhileHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// The WhileHealthDecorator property is consulted third for tick and reset at index 20.
			property = type.GetProperty("WhileHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Init at index 20 is TickForwardShort for the Tree-only form and TickForward
			// otherwise.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(20, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(20, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Tick at index 20 uses TickForwardProperty, TickForwardShort or TickForward.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(20, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(20, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(20, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// Reset at index 20 uses ResetForwardProperty, ResetForwardShort or ResetForward.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(20, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(20, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(20, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
			#region Override Lambda Support
			// Cleared before the final name, WhileNotHealthDecorator.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProperty = false;
			resetIsProperty = false;
			#endregion //Override Lambda Support
			#region Lambda Methods
			// Index 21, the highest index used here, covers the WhileNotHealthDecorator names. No
			// clearing follows this block, since nothing is searched after it.
			initMethod = type.GetMethod("InitWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				initMethod = null;
			}
			#endregion //Detect Lambda Method
			tickMethod = type.GetMethod("TickWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				tickMethod = null;
			}
			#endregion //Detect Lambda Method
			// ResetWhileNotHealthDecorator must return void.
			resetMethod = type.GetMethod("ResetWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree), typeof(string), typeof(float), typeof(global::Behave.Runtime.IAgent), typeof(object) }, null);
			#region Detect Lambda Method
			if (resetMethod == null || resetMethod.ReturnType != typeof(void))
			{
				resetMethod = null;
			}
			#endregion //Detect Lambda Method
			#region Possible Lambda Check
			if (initMethod == null)
			{
				initMethod = type.GetMethod("InitWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (initMethod == null || initMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					initMethod = null;
				}
				#endregion //Detect Lambda Method
				initIsShort = (initMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			if (tickMethod == null)
			{
				tickMethod = type.GetMethod("TickWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (tickMethod == null || tickMethod.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					tickMethod = null;
				}
				#endregion //Detect Lambda Method
				tickIsShort = (tickMethod != null);
			}
			#endregion //Possible Lambda Check
			#region Possible Lambda Check
			// Tree-only reset retry for index 21.
			if (resetMethod == null)
			{
				resetMethod = type.GetMethod("ResetWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, new Type[] { typeof(global::Behave.Runtime.Tree) }, null);
				#region Detect Lambda Method
				if (resetMethod == null || resetMethod.ReturnType != typeof(void))
				{
					resetMethod = null;
				}
				#endregion //Detect Lambda Method
				resetIsShort = (resetMethod != null);
			}
			#endregion //Possible Lambda Check
			// WhileNotHealthDecorator is looked up as a property last, filling only what the
			// methods left empty.
			property = type.GetProperty("WhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new Type[] { }, null);
			if (property != null)
			{
				#region Lambda Method Check
				if (tickMethod == null)
				{
					tickMethod = property.GetGetMethod();
					tickIsProperty = true;
				}
				if (resetMethod == null)
				{
					resetMethod = property.GetSetMethod();
					resetIsProperty = true;
				}
				#endregion //Lambda Method Check
			}
			#region Lambda Method Check
			// Init at index 21 is bound from a method form if one passed.
			if (initMethod != null)
			{
				#region Lambda Initialize
				if (initIsShort)
				{
					SetInitForward(21, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, initMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetInitForward(21, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// Tick at index 21 is bound according to the flags from this block.
			if (tickMethod != null)
			{
				#region Lambda Initialize
				if (tickIsProperty)
				{
					SetTickForward(21, (global::Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target, tickMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (tickIsShort)
				{
					SetTickForward(21, (global::Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target, tickMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetTickForward(21, (global::Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// This is the last Set call the method can make; after it the flags and locals are
			// discarded.
			if (resetMethod != null)
			{
				#region Lambda Initialize
				if (resetIsProperty)
				{
					SetResetForward(21, (global::Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target, resetMethod));
				}
				#endregion //Lambda Initialize
				#region Lambda Initialize
				else if (resetIsShort)
				{
					SetResetForward(21, (global::Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target, resetMethod));
				}
				#endregion //Lambda Initialize
				else
				{
					SetResetForward(21, (global::Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			#endregion //Lambda Method Check
			#endregion //Lambda Methods
		}
	}
}
