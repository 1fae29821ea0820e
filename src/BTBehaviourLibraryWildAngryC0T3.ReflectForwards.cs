/*
 * Connects nineteen named behaviour-tree nodes, twelve actions and seven decorators, to handler
 * members on a caller-supplied object found through reflection. For each name, the object's
 * runtime type is searched for public instance Init, Tick and Reset methods. The search first
 * tries the parameter list (Tree, String, Single, IAgent, Object), then a lone Tree, and for Tick
 * and Reset finally the getter or setter of a same-named BehaveResult property. Each handler found
 * is wrapped in a delegate bound to the object and passed, with a fixed integer index, to
 * SetInitForward, SetTickForward or SetResetForward.
 */
using Behave.Runtime;
using System;
using System.Reflection;

public partial class BTBehaviourLibraryWildAngryC0T3 : Tree
{
    /// <summary>
    /// Accepts any object and reads only the public instance members of its runtime type, so a
    /// private or protected handler such as a non-public TickWaitAction is never picked up. The
    /// nineteen blocks below share locals but are otherwise independent. When a name has no
    /// acceptable member, no setter is called for that name, and the remaining names are still
    /// processed. Calling this again with a different target repeats every lookup and passes fresh
    /// delegates to the same setters under the same indices.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // When target is null, every lookup is skipped and none of SetInitForward, SetTickForward
        // or SetResetForward is called. No exception is raised.
        if (target != null)
        {
            // GetType returns the most derived runtime type. Because the binding flags do not
            // include DeclaredOnly, public instance handlers inherited from base classes of the
            // target are found as well as those declared on it directly.
            Type type = target.GetType();
            // These three hold the current name's Init, Tick and Reset candidates. Every block
            // assigns all three before reading them, so a MethodInfo found for one name never
            // leaks into the next name's delegates.
            MethodInfo initMethodInfo, tickMethodInfo, resetMethodInfo;
            // Holds the property fallback for the current name. Each block reassigns it with its
            // own GetProperty call before testing it.
            PropertyInfo propertyInfo;
            // Each flag is true only when the handler was found in the single-Tree-parameter form.
            // The flag selects the Short delegate types when the delegates are built further down.
            bool initIsShortFormState, tickIsShortFormState, resetIsShortFormState;
            // These are true when Tick or Reset came from a property accessor rather than a
            // method. Unlike the short-form flags, they are only ever set to true, inside the
            // property branch, so each block relies on them being cleared at the end of the block
            // before it.
            bool isTickProperty = false, isResetProperty = false;

            // First choice for Init is a public instance method named for this node whose
            // parameters are matched against (Tree, String, Single, IAgent, Object) by the default
            // binder. The name comparison is case-sensitive because IgnoreCase is not among the
            // binding flags. GetMethod returns null when nothing fits.
            initMethodInfo = type.GetMethod("InitStartAnimationAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            // A matching name and parameter list is not enough on its own. A long-form Init that
            // returns anything other than BehaveResult is discarded here, which then lets the
            // single-parameter search further down run in its place.
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            // Tick is looked up with the same five-parameter list and, like Init, is only kept
            // when it returns BehaveResult.
            tickMethodInfo = type.GetMethod("TickStartAnimationAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            // Reset uses the same five-parameter list but the opposite return rule: only a method
            // declared void is accepted.
            resetMethodInfo = type.GetMethod("ResetStartAnimationAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            // For example, a ResetStartAnimationAction with the long parameter list that returns
            // BehaveResult is dropped here. The search then falls through to the one-parameter
            // form and, after that, to the property setter.
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            // The single-Tree form is tried only when no acceptable long form exists. If both
            // overloads are declared with the right return type, the long one wins and
            // initIsShortFormState ends up false.
            if (initMethodInfo == null)
            {
                // Second choice for Init is a public instance method taking just a Tree, with the
                // same BehaveResult return requirement.
                initMethodInfo = type.GetMethod("InitStartAnimationAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                // The flag records which form supplied the method. If both searches failed,
                // initMethodInfo is null and the flag is false, and no Init delegate is built for
                // this name.
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // Tick follows the same order as Init: the long form if one was accepted, otherwise
            // the one-parameter form.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickStartAnimationAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                // This is true only when the one-parameter TickStartAnimationAction was found
                // after the long form was missing or rejected.
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            // Reset fallback uses one Tree parameter, and the method must still be declared void
            // to be kept.
            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetStartAnimationAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                // This is set from whether the short Reset was found, so a name with neither Reset
                // method leaves it false and leaves resetMethodInfo null for the property step.
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // Last resort for Tick and Reset is a public instance property named after the node,
            // with its type checked against BehaveResult and no index parameters. Init never falls
            // back to a property, so a name served only by a property gets Tick and Reset handlers
            // but no Init handler.
            propertyInfo = type.GetProperty("StartAnimationAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            // The property fills only the slots that the method searches left empty. A name may
            // therefore mix a method-based Tick with a setter-based Reset, or the reverse.
            if (propertyInfo != null)
            {
                // A Tick method already found, in either form, takes priority over the getter.
                if (tickMethodInfo == null)
                {
                    // A BehaveResult getter takes no arguments and returns BehaveResult, which is
                    // a different shape from both method forms, so it gets its own delegate type
                    // further down. GetGetMethod returns null if the getter is missing or not
                    // public. In that case isTickProperty is still set true, but the null check on
                    // tickMethodInfo keeps any delegate from being built.
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                // A Reset method already found, long or short, takes priority over the setter.
                if (resetMethodInfo == null)
                {
                    // The setter of a BehaveResult property takes one BehaveResult argument and
                    // returns void. For a get-only property, or one whose setter is not public,
                    // GetSetMethod returns null and no Reset delegate is built for this name.
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init delegates reuse the tick delegate types: TickForwardShort for the one-parameter
            // form and TickForward for the five-parameter form. CreateDelegate binds the method to
            // target as its instance and throws ArgumentException if the method cannot bind to the
            // chosen delegate type. Index 1 is the slot passed for StartAnimationAction.
            if (initMethodInfo != null)
            {
                // The short flag is the only thing distinguishing the two forms here, because both
                // were stored in the same initMethodInfo variable.
                if (initIsShortFormState)
                    SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // There is a three-way choice, checked in this order: property getter, short method,
            // long method. isTickProperty can only become true when both method searches failed,
            // so it and tickIsShortFormState are never both true within one block.
            if (tickMethodInfo != null)
            {
                // The property test comes first because a getter has neither method shape, and so
                // must not reach the TickForward or TickForwardShort branches.
                if (isTickProperty)
                    SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset mirrors Tick but uses the ResetForward family of delegate types. For example,
            // if StartAnimationAction has no Reset methods but a public read-write BehaveResult
            // property, both method searches leave resetMethodInfo null and the setter is taken.
            // isResetProperty then becomes true and the ResetForwardProperty branch runs with
            // index 1.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The per-name flags are cleared before the next name is examined.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            // These two are assigned only inside the property branch. Clearing them keeps a true
            // left over from StartAnimationAction from sending WalkRandomDirAction's ordinary Tick
            // or Reset method into the property delegate branch instead of the branch matching its
            // form.
            isTickProperty = false;
            isResetProperty = false;

            // The second name, WalkRandomDirAction, uses slot index 2. The whole search runs again
            // from scratch: all three MethodInfo locals are overwritten here, so nothing found for
            // the previous name carries over.
            initMethodInfo = type.GetMethod("InitWalkRandomDirAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            // The long-form Tick for this name must return BehaveResult, or the next check clears
            // it.
            tickMethodInfo = type.GetMethod("TickWalkRandomDirAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetWalkRandomDirAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            // Suppose the target declares only public BehaveResult InitWalkRandomDirAction(Tree
            // t). The long search above returned null, this lookup finds the method, and
            // initIsShortFormState becomes true, selecting TickForwardShort when the Init delegate
            // is built.
            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitWalkRandomDirAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickWalkRandomDirAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            // A one-parameter ResetWalkRandomDirAction returning anything but void is discarded
            // here, just as the long form was, leaving the property setter as the only remaining
            // source.
            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetWalkRandomDirAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The property fallback is named WalkRandomDirAction, without the Init, Tick or Reset
            // prefix the methods carry.
            propertyInfo = type.GetProperty("WalkRandomDirAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Index 2 goes with WalkRandomDirAction's Init. When neither method form was found,
            // this whole branch is skipped and SetInitForward is not called for index 2.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 2 reaches the getter branch only when both TickWalkRandomDirAction
            // lookups came back empty or had the wrong return type.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(2, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 2 uses the same precedence as Tick: setter, then short method, then
            // long method, according to the flags set above.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(2, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(2, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(2, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags go back to false before WaitAction is examined.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The third name, WaitAction, uses slot index 3.
            initMethodInfo = type.GetMethod("InitWaitAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickWaitAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetWaitAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitWaitAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // Consider a target with a public BehaveResult TickWaitAction(Tree) and a public
            // read-write BehaveResult property WaitAction. The long Tick search fails, this one
            // succeeds, and tickIsShortFormState is set true.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickWaitAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            // In the same case, no ResetWaitAction method of either form exists, so
            // resetMethodInfo is still null after this step and resetIsShortFormState is false.
            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetWaitAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // Continuing that case, the property is found, but tickMethodInfo is already set, so
            // the getter is ignored. resetMethodInfo is still null, so the setter is taken and
            // isResetProperty becomes true.
            propertyInfo = type.GetProperty("WaitAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Index 3 is used for WaitAction's Init. In the example, no InitWaitAction exists, so
            // nothing is passed here.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // In the example, the short branch runs here and builds a TickForwardShort for index 3
            // from the one-parameter method.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(3, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Here the property branch runs and builds a ResetForwardProperty from the WaitAction
            // setter for index 3. A ResetWaitAction method of either form would have taken
            // priority over that setter.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(3, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(3, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(3, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared so that the setter-based Reset chosen for WaitAction does not
            // mark StopAction's Reset as property-based.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The fourth name, StopAction, uses slot index 4.
            initMethodInfo = type.GetMethod("InitStopAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            // Suppose TickStopAction exists with the five-parameter list but returns void. The
            // next check discards it, and the one-parameter TickStopAction is tried instead.
            tickMethodInfo = type.GetMethod("TickStopAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetStopAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitStopAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // That case continues here: if a one-parameter TickStopAction returning BehaveResult
            // exists, it is used and marked short, and if not, the StopAction property getter
            // becomes the remaining option.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickStopAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetStopAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The property lookup runs even when every method was found. In that case both inner
            // checks fail and nothing from the property is used.
            propertyInfo = type.GetProperty("StopAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 4, built from whichever StopAction Init form survived the return-type
            // checks.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 4. The delegate type chosen depends only on which step supplied
            // tickMethodInfo, not on the method's name.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(4, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 4. A setter-based Reset is possible here only if StopAction's
            // property has a public setter.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(4, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(4, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(4, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before RandomRotateAction.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The fifth name, RandomRotateAction, uses slot index 5.
            initMethodInfo = type.GetMethod("InitRandomRotateAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickRandomRotateAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetRandomRotateAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitRandomRotateAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // When both overloads of TickRandomRotateAction exist and both return BehaveResult,
            // the long one found above is kept. This branch is skipped and tickIsShortFormState is
            // false, so TickForward is used.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickRandomRotateAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            // The same precedence applies to Reset: a void five-parameter ResetRandomRotateAction
            // hides a void one-parameter overload.
            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetRandomRotateAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The RandomRotateAction property is consulted only for slots still empty after both
            // method searches.
            propertyInfo = type.GetProperty("RandomRotateAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 5. A declared overload pair resolves to the five-parameter form here
            // as well.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 5, chosen among the property getter, short method and long method.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(5, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 5.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(5, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(5, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(5, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before SeekPlayerAction.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The sixth name, SeekPlayerAction, uses slot index 6.
            initMethodInfo = type.GetMethod("InitSeekPlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickSeekPlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetSeekPlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            // If no InitSeekPlayerAction of either form is present, initMethodInfo stays null here
            // and no Init delegate is built for index 6, whatever properties exist.
            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitSeekPlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickSeekPlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetSeekPlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // Suppose the only member is a get-only public BehaveResult property SeekPlayerAction.
            // The getter fills Tick and sets isTickProperty, while GetSetMethod returns null for
            // the Reset slot but still sets isResetProperty.
            propertyInfo = type.GetProperty("SeekPlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 6. In the get-only example this branch is skipped.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // In the get-only example, the getter branch builds a TickForwardProperty for index 6.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(6, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // In the same example, resetMethodInfo is null, so despite isResetProperty being true
            // this branch is skipped and SetResetForward is not called for index 6.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(6, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(6, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(6, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // Clearing isResetProperty here matters after a case like that one, where the flag was
            // set without a delegate being built.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The seventh name, AttackAction, uses slot index 7.
            initMethodInfo = type.GetMethod("InitAttackAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickAttackAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetAttackAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            // The short-form search for Init runs only after the long form was missing or returned
            // something other than BehaveResult.
            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitAttackAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickAttackAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetAttackAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // If the target has no AttackAction methods and no AttackAction property, every lookup
            // returns null. None of the three setters is called with index 7, and processing
            // continues with the next name.
            propertyInfo = type.GetProperty("AttackAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 7.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(7, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(7, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 7.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(7, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(7, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(7, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 7.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(7, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(7, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(7, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before EvadePlayerAction.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The eighth name, EvadePlayerAction, uses slot index 8.
            initMethodInfo = type.GetMethod("InitEvadePlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickEvadePlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            // Suppose both ResetEvadePlayerAction overloads exist but return BehaveResult. This
            // check discards the long one, and the one-parameter one is discarded below, leaving
            // Reset to the property setter if there is one.
            resetMethodInfo = type.GetMethod("ResetEvadePlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitEvadePlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickEvadePlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            // In that case resetMethodInfo is null again after this step and resetIsShortFormState
            // is false, because the only candidate failed the void check.
            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetEvadePlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The EvadePlayerAction property can still supply Reset through its setter after both
            // Reset methods were rejected for their return type.
            propertyInfo = type.GetProperty("EvadePlayerAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 8.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(8, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(8, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 8.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(8, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(8, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(8, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 8. In the example above, this is the ResetForwardProperty branch
            // when EvadePlayerAction has a public setter, or no call at all when it does not.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(8, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(8, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(8, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before DestroyAction.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The ninth name, DestroyAction, uses slot index 9.
            initMethodInfo = type.GetMethod("InitDestroyAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickDestroyAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetDestroyAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitDestroyAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // The one-parameter TickDestroyAction is searched with the Tree type alone, so a Tick
            // method taking a different single parameter type is not accepted by this lookup.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickDestroyAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetDestroyAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The property fallback for DestroyAction follows the same get-for-Tick and
            // set-for-Reset rule as every other name.
            propertyInfo = type.GetProperty("DestroyAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 9.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(9, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(9, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 9.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(9, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(9, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(9, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 9.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(9, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(9, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(9, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before NotifyDeathAction.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The tenth name, NotifyDeathAction, uses slot index 10.
            initMethodInfo = type.GetMethod("InitNotifyDeathAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickNotifyDeathAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetNotifyDeathAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitNotifyDeathAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // Tick's short form for this name is tried only when the long TickNotifyDeathAction
            // was missing or had the wrong return type.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickNotifyDeathAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetNotifyDeathAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The NotifyDeathAction property, if present, fills at most the Tick and Reset slots
            // and never the Init slot.
            propertyInfo = type.GetProperty("NotifyDeathAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 10.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(10, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(10, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 10.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(10, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(10, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(10, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 10.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(10, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(10, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(10, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before AdjustExperienceAction.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The eleventh name, AdjustExperienceAction, uses slot index 11.
            initMethodInfo = type.GetMethod("InitAdjustExperienceAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickAdjustExperienceAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetAdjustExperienceAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            // If a long InitAdjustExperienceAction was accepted, this branch is skipped and
            // initIsShortFormState is set false, even when a one-parameter overload also exists.
            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitAdjustExperienceAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickAdjustExperienceAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetAdjustExperienceAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The AdjustExperienceAction property is the last place Tick and Reset handlers can
            // come from for this name.
            propertyInfo = type.GetProperty("AdjustExperienceAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 11.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(11, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(11, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 11.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(11, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(11, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(11, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 11.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(11, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(11, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(11, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before DieEffectAction.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The twelfth name, DieEffectAction, is the last action block and uses slot index 12.
            initMethodInfo = type.GetMethod("InitDieEffectAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickDieEffectAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetDieEffectAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitDieEffectAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickDieEffectAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            // The one-parameter ResetDieEffectAction must return void, the same rule the long form
            // had to meet.
            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetDieEffectAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The DieEffectAction property fallback fills only slots the method searches left
            // empty.
            propertyInfo = type.GetProperty("DieEffectAction", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 12.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(12, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(12, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 12.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(12, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(12, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(12, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 12.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(12, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(12, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(12, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before the first decorator block.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // The decorator names start here with DurationDecorator. The index jumps from 12 to
            // 16, and no call in this method passes 13, 14 or 15. The search itself is the same as
            // for the actions: long method, short method, then property.
            initMethodInfo = type.GetMethod("InitDurationDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickDurationDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetDurationDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitDurationDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // The Tick fallback for DurationDecorator is a public instance method taking one Tree
            // and returning BehaveResult.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickDurationDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetDurationDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The property fallback is named DurationDecorator, so a decorator can be served by a
            // read-write BehaveResult property in the same way as an action.
            propertyInfo = type.GetProperty("DurationDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 16.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(16, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(16, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 16.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(16, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(16, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(16, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 16.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(16, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(16, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(16, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before WhileAliveDecorator.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // WhileAliveDecorator uses slot index 17.
            initMethodInfo = type.GetMethod("InitWhileAliveDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickWhileAliveDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetWhileAliveDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitWhileAliveDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // A short TickWhileAliveDecorator is used only when no acceptable long form was found.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickWhileAliveDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetWhileAliveDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The WhileAliveDecorator property supplies Tick and Reset handlers only for slots
            // still empty.
            propertyInfo = type.GetProperty("WhileAliveDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 17.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(17, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(17, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 17.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(17, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(17, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(17, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 17.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(17, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(17, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(17, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before WhilePlayerNotInRangeDecorator.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // WhilePlayerNotInRangeDecorator uses slot index 18. Because the name comparison is
            // case-sensitive and exact, these lookups never match the WhilePlayerInRangeDecorator
            // members handled in the next block.
            initMethodInfo = type.GetMethod("InitWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // Tick's one-parameter fallback for index 18.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetWhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The property fallback for WhilePlayerNotInRangeDecorator is read through its public
            // getter and setter only.
            propertyInfo = type.GetProperty("WhilePlayerNotInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 18.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(18, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(18, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 18.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(18, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(18, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(18, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 18.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(18, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(18, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(18, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before WhilePlayerInRangeDecorator.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // WhilePlayerInRangeDecorator uses slot index 19. It is a separate name from the
            // not-in-range decorator, with its own members and its own index.
            initMethodInfo = type.GetMethod("InitWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // Tick's one-parameter fallback for index 19.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetWhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The property fallback for WhilePlayerInRangeDecorator.
            propertyInfo = type.GetProperty("WhilePlayerInRangeDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 19.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(19, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(19, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 19.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(19, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(19, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(19, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 19.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(19, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(19, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(19, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before WhileHealthDecorator.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // WhileHealthDecorator uses slot index 20.
            initMethodInfo = type.GetMethod("InitWhileHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickWhileHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetWhileHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitWhileHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // Tick's one-parameter fallback for index 20.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickWhileHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetWhileHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The property fallback for WhileHealthDecorator.
            propertyInfo = type.GetProperty("WhileHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 20.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(20, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(20, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 20.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(20, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(20, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(20, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 20.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(20, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(20, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(20, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before WhileNotHealthDecorator.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // WhileNotHealthDecorator uses slot index 21. As with the range pair, it is looked up
            // by its own exact name and does not share members with WhileHealthDecorator.
            initMethodInfo = type.GetMethod("InitWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // Tick's one-parameter fallback for index 21.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetWhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The property fallback for WhileNotHealthDecorator.
            propertyInfo = type.GetProperty("WhileNotHealthDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 21.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(21, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(21, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 21.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(21, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(21, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(21, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 21.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(21, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(21, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(21, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }

            // The flags are cleared before the final name.
            initIsShortFormState = false;
            tickIsShortFormState = false;
            resetIsShortFormState = false;
            isTickProperty = false;
            isResetProperty = false;

            // WhileNotHitDecorator is the last block and uses slot index 22.
            initMethodInfo = type.GetMethod("InitWhileNotHitDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                initMethodInfo = null;
            tickMethodInfo = type.GetMethod("TickWhileNotHitDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                tickMethodInfo = null;
            resetMethodInfo = type.GetMethod("ResetWhileNotHitDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree), typeof(String), typeof(Single), typeof(IAgent), typeof(Object) }, null);
            if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                resetMethodInfo = null;

            if (initMethodInfo == null)
            {
                initMethodInfo = type.GetMethod("InitWhileNotHitDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (initMethodInfo == null || initMethodInfo.ReturnType != typeof(BehaveResult))
                    initMethodInfo = null;
                initIsShortFormState = initMethodInfo != null;
            }
            else
                initIsShortFormState = false;

            // Tick's one-parameter fallback for index 22.
            if (tickMethodInfo == null)
            {
                tickMethodInfo = type.GetMethod("TickWhileNotHitDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (tickMethodInfo == null || tickMethodInfo.ReturnType != typeof(BehaveResult))
                    tickMethodInfo = null;
                tickIsShortFormState = tickMethodInfo != null;
            }
            else
                tickIsShortFormState = false;

            if (resetMethodInfo == null)
            {
                resetMethodInfo = type.GetMethod("ResetWhileNotHitDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, new Type[] { typeof(Tree) }, null);
                if (resetMethodInfo == null || resetMethodInfo.ReturnType != typeof(void))
                    resetMethodInfo = null;
                resetIsShortFormState = resetMethodInfo != null;
            }
            else
                resetIsShortFormState = false;

            // The property fallback for WhileNotHitDecorator.
            propertyInfo = type.GetProperty("WhileNotHitDecorator", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.Public, null, typeof(BehaveResult), new Type[0], null);
            if (propertyInfo != null)
            {
                if (tickMethodInfo == null)
                {
                    tickMethodInfo = propertyInfo.GetGetMethod();
                    isTickProperty = true;
                }
                if (resetMethodInfo == null)
                {
                    resetMethodInfo = propertyInfo.GetSetMethod();
                    isResetProperty = true;
                }
            }

            // Init for index 22.
            if (initMethodInfo != null)
            {
                if (initIsShortFormState)
                    SetInitForward(22, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, initMethodInfo));
                else
                    SetInitForward(22, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, initMethodInfo));
            }

            // Tick for index 22.
            if (tickMethodInfo != null)
            {
                if (isTickProperty)
                    SetTickForward(22, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tickMethodInfo));
                else if (tickIsShortFormState)
                    SetTickForward(22, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tickMethodInfo));
                else
                    SetTickForward(22, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tickMethodInfo));
            }

            // Reset for index 22. No flag clearing follows because the method ends after this
            // block, and the locals go out of scope.
            if (resetMethodInfo != null)
            {
                if (isResetProperty)
                    SetResetForward(22, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, resetMethodInfo));
                else if (resetIsShortFormState)
                    SetResetForward(22, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, resetMethodInfo));
                else
                    SetResetForward(22, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, resetMethodInfo));
            }
        }
    }
}
