/*************************************************************************
 *  File: BTBehaviourLibraryWildAngryC0T6.cs
 *  You can rename or modify this class if you want.
 *  Nevertheless, it shall derive the Behave.Runtime.Tree class.
 *************************************************************************/

using Behave.Runtime;

public partial class BTBehaviourLibraryWildAngryC0T6 : Behave.Runtime.Tree
{
    /// <summary>
    /// Binds handlers on a target object to the numbered nodes of this behaviour tree, using
    /// reflection. It handles nineteen node names, one after another, in the same way. For each
    /// name it looks for public instance Init, Tick and Reset members on the target's runtime type
    /// and passes any it finds to SetInitForward, SetTickForward and SetResetForward under that
    /// node's index. For each slot it first tries a five-parameter method (Tree, string, float,
    /// IAgent, object), then a one-parameter method taking only the Tree. For Tick and Reset only,
    /// a public BehaveResult property named after the node is the last fallback, used through its
    /// getter and setter. Five boolean flags record which form was found, so the matching delegate
    /// type can be chosen, and they are cleared before the next node.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target skips the whole body. No Set*Forward call is made, so whatever forwards
        // were registered before stay as they were.
        if (target != null)
        {
            // The object's runtime type is used, not a declared one. So members declared on a
            // subclass of the target are found. Because the flags hold Public and Instance but not
            // DeclaredOnly, public instance members inherited from base classes match as well.
            System.Type targetType = target.GetType();
            // These three MethodInfo locals and the PropertyInfo local are reused for every node.
            // Each node's block assigns all three method locals at its start and assigns
            // propertyInfo again, so a member found for one node never survives into the next
            // node's binding.
            System.Reflection.MethodInfo methodInfoInit, methodInfoTick, methodInfoReset;
            System.Reflection.PropertyInfo propertyInfo;
            // The flags choose the delegate type when binding. A ShortForm flag means the
            // one-parameter (Tree) method was kept. A Property flag means a property accessor
            // stands in for the method. They are only ever set to true inside a block, so the
            // clearing line at the end of each block is what returns them to false.
            bool initShortForm = false;
            bool tickShortForm = false;
            bool resetShortForm = false;
            // There is no initProperty flag because the property fallback only fills the Tick and
            // Reset slots. Init can come only from a method.
            bool tickProperty = false;
            bool resetProperty = false;

            // Node 1, StartAnimationAction. The full form is tried first: a public instance method
            // named InitStartAnimationAction whose parameters are Tree, string, float, IAgent and
            // object, in that order. Matching the name and parameters is not enough; the return
            // type is checked on the next line.
            methodInfoInit = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            // A full-form Init that returns anything other than BehaveResult is discarded. Setting
            // it to null here is what lets the short-form lookup further down run for Init.
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Tick uses the same five-parameter list and the same rule that the return type must
            // be BehaveResult.
            methodInfoTick = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            // Reset differs from Init and Tick only in its return rule. It must return void, so a
            // ResetStartAnimationAction that returns BehaveResult, or any other type, is rejected
            // here.
            methodInfoReset = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // The short form is tried only when no usable full form was found, so the full form
            // always takes precedence. For example, if both InitStartAnimationAction(Tree, string,
            // float, IAgent, object) and InitStartAnimationAction(Tree) return BehaveResult, the
            // first is bound and initShortForm stays false.
            if (methodInfoInit == null)
            {
                // Short-form lookup: same method name, but with a single Tree parameter. It is
                // subject to the same BehaveResult return check as the full form.
                methodInfoInit = targetType.GetMethod("InitStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                // The flag is true exactly when this fallback produced a method. If the short form
                // is also absent or returns the wrong type, methodInfoInit stays null and the flag
                // stays false. Init for node 1 is then not bound at all.
                initShortForm = methodInfoInit != null;
            }
            // Tick goes through the same two steps: the full form, then the (Tree) form.
            // tickShortForm records whether the second one was kept.
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            // For Reset the short form is ResetStartAnimationAction(Tree) returning void.
            // resetShortForm is set only if that method exists and passes the void check.
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetStartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // Last fallback: a public, non-indexed instance property named StartAnimationAction of
            // type BehaveResult. The empty Type array rules out indexers, and passing the return
            // type means a property of any other type does not match.
            propertyInfo = targetType.GetProperty("StartAnimationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            // The property only fills slots that are still empty after both method lookups. So a
            // method of either form always wins over the property for Tick and for Reset.
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    // The property getter stands in for Tick. GetGetMethod() returns only a public
                    // getter. If the getter is not public, methodInfoTick stays null and node 1
                    // gets no Tick binding, even though tickProperty has just been set to true.
                    methodInfoTick = propertyInfo.GetGetMethod();
                    // tickProperty is tested first in the Tick binding branch below, so it is set
                    // only on this path, where the getter replaced a missing method.
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    // The setter stands in for Reset and, like the getter, is returned only if it
                    // is public. For example, a target with TickStartAnimationAction(Tree) and
                    // `public BehaveResult StartAnimationAction { get; }` binds Tick through the
                    // short form. Reset is left null because GetSetMethod() gives null, so Reset
                    // is not bound.
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding stage for node 1, index 1. Each delegate is created closed over target, so
            // calls through it run on this particular object. Delegate.CreateDelegate throws
            // ArgumentException when the method cannot be bound to the requested delegate type.
            // Such an exception leaves this method before the later nodes are reached.
            if (methodInfoInit != null)
            {
                // Init reuses the Tick delegate types: TickForwardShort for the (Tree) form and
                // TickForward for the five-parameter form. No property branch is needed here.
                if (initShortForm)
                {
                    SetInitForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            // Tick chooses among three delegate types. The property flag is checked before the
            // short-form flag.
            if (methodInfoTick != null)
            {
                // At most one of tickProperty and tickShortForm can be true here. The property
                // fallback ran only after both method lookups left Tick empty, and in that case
                // tickShortForm had been set to false.
                if (tickProperty)
                {
                    SetTickForward(1, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    // With neither flag set, the kept Tick method is the five-parameter full form,
                    // so it is wrapped as a TickForward.
                    SetTickForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            // Reset mirrors Tick, using the ResetForward family of delegate types and the same
            // order of checks: property, then short form, then full form.
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // The property's public setter is handed over as a ResetForwardProperty for
                    // index 1.
                    SetResetForward(1, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(1, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    // The full-form, void-returning ResetStartAnimationAction is wrapped as a
                    // ResetForward.
                    SetResetForward(1, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // All five flags go back to false before the next node. Each flag is only ever set to
            // true inside a block. Without this line, a true initShortForm left from node 1 would
            // still be true when node 2 finds a full-form Init. That five-parameter method would
            // then be passed to CreateDelegate as a TickForwardShort, which it does not fit.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 2, WalkRandomDirAction, under index 2. The names searched are
            // InitWalkRandomDirAction, TickWalkRandomDirAction, ResetWalkRandomDirAction and the
            // property WalkRandomDirAction. The lookup and binding rules are the same as for node
            // 1.
            methodInfoInit = targetType.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            // The return check runs before any fallback, so an Init with the right name and
            // parameters but the wrong return type counts as not found.
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: a target declares public BehaveResult TickWalkRandomDirAction(Tree t,
            // string s, float f, IAgent a, object o). This lookup succeeds and the return check
            // passes. The short-form block below is skipped, tickShortForm stays false, and index
            // 2 receives a TickForward.
            methodInfoTick = targetType.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            // Continuing the example, if the target has no ResetWalkRandomDirAction of any form,
            // this full-form lookup returns null.
            methodInfoReset = targetType.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // The Init fallback runs only if the full-form InitWalkRandomDirAction was missing or
            // returned the wrong type.
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            // In the example, methodInfoTick already holds the full form, so this block is skipped
            // entirely.
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            // The Reset fallback runs in the example but also finds nothing, so methodInfoReset is
            // still null when the property lookup starts.
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetWalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // If the example target also has no WalkRandomDirAction property of type BehaveResult,
            // propertyInfo is null. The Reset slot stays empty through the binding stage.
            propertyInfo = targetType.GetProperty("WalkRandomDirAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            // When the property is absent, neither property flag can become true for node 2.
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 2. Each of the three slots is handled independently, so a node can
            // end up with any subset of Init, Tick and Reset bound.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(2, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(2, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            // In the example this branch runs with both Tick flags false and takes the TickForward
            // path.
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    SetTickForward(2, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(2, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    // The five-parameter TickWalkRandomDirAction is bound here, closed over
                    // target.
                    SetTickForward(2, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            // In the example methodInfoReset is null, so SetResetForward is never called for index
            // 2 and that slot keeps whatever it held before.
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    SetResetForward(2, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(2, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(2, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // The flags are cleared again so that node 3 starts its decisions from all false.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 3, WaitAction, under index 3. Trace for a target whose only related member is
            // `public BehaveResult WaitAction { get; set; }`. The full-form lookups for Init, Tick
            // and Reset all return null here.
            methodInfoInit = targetType.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // No TickWaitAction of either form exists in the trace, so methodInfoTick is still
            // null after both lookups.
            methodInfoTick = targetType.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            // ResetWaitAction is equally absent in the trace.
            methodInfoReset = targetType.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // The short-form lookup for InitWaitAction(Tree) also returns null, so initShortForm
            // is assigned false. Init stays empty for good, because the property cannot supply
            // Init.
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            // The short-form Tick lookup fails as well, so tickShortForm is false and the Tick
            // slot is left for the property.
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            // The same happens for Reset: resetShortForm ends up false and the slot is still null.
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // Here the trace finds WaitAction: its name matches, its type is BehaveResult and it
            // has no index parameters.
            propertyInfo = targetType.GetProperty("WaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                // Tick is empty, so the public getter of WaitAction becomes the Tick method and
                // tickProperty is set to true.
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                // Reset is empty too, so the public setter is taken and resetProperty is set to
                // true.
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // In the trace methodInfoInit is null, so SetInitForward is not called for index 3.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                // In the trace tickProperty is true, so this branch wraps the getter of
                // WaitAction.
                if (tickProperty)
                {
                    // The getter is bound as a TickForwardProperty closed over target, so each
                    // call reads WaitAction on that object.
                    SetTickForward(3, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                // In the trace resetProperty is true, so the setter of WaitAction is used for
                // Reset.
                if (resetProperty)
                {
                    // The setter becomes a ResetForwardProperty for index 3.
                    SetResetForward(3, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(3, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(3, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Both property flags from the trace are cleared here. Otherwise, if node 4 found
            // full-form methods, they would be sent to CreateDelegate with the property delegate
            // types.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 4, StopAction, under index 4. This block shows the return-type rule redirecting
            // a lookup to the short form.
            methodInfoInit = targetType.GetMethod("InitStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: the target declares public void TickStopAction(Tree, string, float, IAgent,
            // object). Reflection finds it by name and parameters, but its return type is void,
            // not BehaveResult.
            methodInfoTick = targetType.GetMethod("TickStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            // The check therefore nulls methodInfoTick in the example. This full-form method is
            // never bound for index 4.
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            // The reverse applies to Reset: a ResetStopAction with five parameters that returns
            // BehaveResult is rejected, because Reset must return void.
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // InitStopAction(Tree) is tried only when the five-parameter InitStopAction was
            // missing or rejected.
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            // Because the example's full-form Tick was rejected, methodInfoTick is null and this
            // fallback runs.
            if (methodInfoTick == null)
            {
                // If the target also declares public BehaveResult TickStopAction(Tree), it is
                // found here. It passes the check, and tickShortForm becomes true.
                methodInfoTick = targetType.GetMethod("TickStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            // The Reset fallback follows the same path: a rejected full form can still be replaced
            // by a void ResetStopAction(Tree).
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetStopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // In the example the property StopAction is consulted only for slots still empty. Tick
            // is already filled by the short form, so a StopAction property could not replace it.
            propertyInfo = targetType.GetProperty("StopAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            // Even when the property exists, tickProperty stays false in the example, because
            // methodInfoTick was not null.
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 4.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(4, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(4, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            // In the example tickProperty is false and tickShortForm is true, so the second branch
            // is taken.
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    SetTickForward(4, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    // TickStopAction(Tree) is wrapped as TickForwardShort for index 4. The
                    // rejected void five-parameter method plays no part.
                    SetTickForward(4, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(4, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    SetResetForward(4, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    // A Reset found only in its (Tree) form is wrapped as ResetForwardShort.
                    SetResetForward(4, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(4, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 5. tickShortForm was true in the example and must not
            // carry over.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 5, RandomRotateAction, under index 5. This block shows that a full form beats
            // both a short form and a property.
            methodInfoInit = targetType.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: the target has public BehaveResult TickRandomRotateAction with five
            // parameters, an overload TickRandomRotateAction(Tree) returning BehaveResult, and a
            // property RandomRotateAction of type BehaveResult. This lookup picks the
            // five-parameter overload, because the Type array selects by parameter list.
            methodInfoTick = targetType.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            // The five-parameter overload returns BehaveResult in the example, so it is kept.
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            // methodInfoTick is not null, so the (Tree) overload is never looked up and
            // tickShortForm stays false.
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetRandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // In the example the property is found, but only slots that are still empty can take
            // its accessors.
            propertyInfo = targetType.GetProperty("RandomRotateAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                // Tick is already filled by the full form, so the getter of RandomRotateAction is
                // ignored and tickProperty stays false.
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                // If no ResetRandomRotateAction of either form exists, the property setter still
                // fills Reset. So one node can mix a method-based Tick with a property-based
                // Reset.
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 5.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(5, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(5, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                // Both flags are false in the example, so the code falls through to the full-form
                // branch.
                if (tickProperty)
                {
                    SetTickForward(5, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(5, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    // The five-parameter TickRandomRotateAction is bound as TickForward. Its
                    // (Tree) overload and the property getter are never wrapped.
                    SetTickForward(5, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // If the property supplied Reset as described above, the setter is wrapped
                    // here for index 5.
                    SetResetForward(5, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(5, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(5, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // resetProperty may be true from the mixed example. Clearing it keeps node 6's Reset
            // binding independent.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 6, SeekPlayerAction, under index 6. This block shows a property without a
            // setter.
            methodInfoInit = targetType.GetMethod("InitSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: no TickSeekPlayerAction or ResetSeekPlayerAction exists in any form, and
            // the target has `public BehaveResult SeekPlayerAction { get; }` with only a getter.
            methodInfoTick = targetType.GetMethod("TickSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // Init is looked up the same way, but whatever happens, the SeekPlayerAction property
            // cannot supply it.
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            // In the example the short-form Tick lookup also fails, so the getter will be used.
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            // Likewise Reset finds no method, so methodInfoReset is null when the property lookup
            // starts.
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetSeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // The read-only SeekPlayerAction matches: the property lookup checks only the name,
            // the BehaveResult type and the lack of index parameters, not whether a setter exists.
            propertyInfo = targetType.GetProperty("SeekPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    // The public getter fills Tick, and tickProperty becomes true.
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    // GetSetMethod() returns null for the read-only property. methodInfoReset
                    // stays null, yet resetProperty is set to true.
                    methodInfoReset = propertyInfo.GetSetMethod();
                    // That true flag does no harm here, because the Reset binding below is guarded
                    // by the null check on methodInfoReset, so no delegate is created from it.
                    resetProperty = true;
                }
            }

            // Binding for index 6.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(6, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(6, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // In the example the getter of SeekPlayerAction is bound as
                    // TickForwardProperty.
                    SetTickForward(6, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(6, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(6, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            // methodInfoReset is null in the example, so this whole Reset branch is skipped
            // despite resetProperty being true.
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    SetResetForward(6, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(6, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(6, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Here the clearing also removes the resetProperty flag left true with no setter,
            // before node 7 makes its choices.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 7, AttackAction, under index 7. This block shows why the flags need clearing
            // between nodes.
            methodInfoInit = targetType.GetMethod("InitAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            // Consider node 6 having found only InitSeekPlayerAction(Tree), which left
            // initShortForm true before the clearing line.
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // TickAttackAction is looked up afresh. Nothing found for node 6 is still in
            // methodInfoTick, because the assignment replaces it.
            methodInfoTick = targetType.GetMethod("TickAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // Now suppose the target has a full-form InitAttackAction. This block is skipped, and
            // initShortForm is never assigned for node 7.
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                // When this line does run, it overwrites the flag. Only the skipped case depends
                // on the earlier clearing to leave initShortForm false.
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetAttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // The AttackAction property is handled as for the earlier nodes: it fills only slots
            // still empty after the method lookups.
            propertyInfo = targetType.GetProperty("AttackAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 7. With the flags cleared before this block, a full-form
            // InitAttackAction reaches the TickForward branch.
            if (methodInfoInit != null)
            {
                // If initShortForm had kept its true value from node 6, a five-parameter
                // InitAttackAction would be sent to CreateDelegate as a TickForwardShort. It
                // cannot be bound to that type, so the call would throw.
                if (initShortForm)
                {
                    SetInitForward(7, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    // With the flags cleared, the five-parameter InitAttackAction is wrapped as
                    // TickForward for index 7.
                    SetInitForward(7, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // A getter-based Tick for AttackAction is used only when no method form of
                    // TickAttackAction was kept.
                    SetTickForward(7, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(7, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(7, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    SetResetForward(7, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(7, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    // The full-form void ResetAttackAction is wrapped as ResetForward.
                    SetResetForward(7, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // This clearing protects node 8 in the same way.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 8, EvadePlayerAction, under index 8. Init has only method sources: the full
            // form, then the short form.
            methodInfoInit = targetType.GetMethod("InitEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            methodInfoTick = targetType.GetMethod("TickEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // If neither InitEvadePlayerAction overload is usable, Init stays unbound. A
            // BehaveResult property named EvadePlayerAction would not change that.
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            // Tick for node 8 is found as for the earlier nodes: full form, then the (Tree) form,
            // then the property.
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetEvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // For example, a target with only `public BehaveResult EvadePlayerAction { get; set;
            // }` gets Tick and Reset bound from the accessors, while Init stays empty for index 8.
            propertyInfo = targetType.GetProperty("EvadePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                // The getter is taken only when neither TickEvadePlayerAction form was kept.
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 8. SetInitForward is reached only when an InitEvadePlayerAction
            // method passed its checks.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(8, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(8, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // When tickProperty is set, the getter for EvadePlayerAction is wrapped as
                    // TickForwardProperty.
                    SetTickForward(8, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(8, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(8, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // When resetProperty is set, the setter for EvadePlayerAction is wrapped as
                    // ResetForwardProperty.
                    SetResetForward(8, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(8, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(8, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Reset the flags for node 9.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 9, DestroyAction, under index 9. All lookups here use Public, so non-public
            // members are not seen.
            methodInfoInit = targetType.GetMethod("InitDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: a private or protected BehaveResult TickDestroyAction(Tree, string, float,
            // IAgent, object) is not returned, because NonPublic is not among the flags. The
            // lookup yields null, as if the method did not exist.
            methodInfoTick = targetType.GetMethod("TickDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            if (methodInfoInit == null)
            {
                // The same visibility rule applies to the (Tree) form of InitDestroyAction.
                methodInfoInit = targetType.GetMethod("InitDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                // If TickDestroyAction exists only as a non-public method, the short-form lookup
                // also fails. The DestroyAction property then becomes the only way to bind Tick.
                methodInfoTick = targetType.GetMethod("TickDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetDestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // The property must also be public for this lookup to find it.
            propertyInfo = targetType.GetProperty("DestroyAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    // Even with a public property, GetGetMethod() without arguments returns only a
                    // public getter. A property with a private getter gives null here.
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 9.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // The DestroyAction getter, when found, is wrapped as TickForwardProperty for
                    // index 9.
                    SetTickForward(9, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // The DestroyAction setter, when found, is wrapped as ResetForwardProperty for
                    // index 9.
                    SetResetForward(9, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(9, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(9, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 10.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 10, NotifyDeathAction, under index 10. All lookups use Instance without Static,
            // so static members are not matched.
            methodInfoInit = targetType.GetMethod("InitNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: a public static BehaveResult TickNotifyDeathAction(Tree, string, float,
            // IAgent, object) is not found by this lookup and leaves methodInfoTick null. Every
            // delegate below is created closed over target, and that is done only with instance
            // methods.
            methodInfoTick = targetType.GetMethod("TickNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            if (methodInfoInit == null)
            {
                // A static InitNotifyDeathAction(Tree) is likewise not matched.
                methodInfoInit = targetType.GetMethod("InitNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                // The short-form lookup is limited to instance methods in the same way.
                methodInfoTick = targetType.GetMethod("TickNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                // The same holds for ResetNotifyDeathAction in both of its forms.
                methodInfoReset = targetType.GetMethod("ResetNotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // A static NotifyDeathAction property is excluded for the same reason.
            propertyInfo = targetType.GetProperty("NotifyDeathAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 10.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    // The short-form InitNotifyDeathAction is wrapped as TickForwardShort. It is
                    // invoked on target, the object passed in.
                    SetInitForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    SetTickForward(10, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    // The (Tree)-only TickNotifyDeathAction is wrapped as TickForwardShort for
                    // index 10.
                    SetTickForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    SetResetForward(10, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    // The (Tree)-only ResetNotifyDeathAction is wrapped as ResetForwardShort.
                    SetResetForward(10, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(10, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 11.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 11, AdjustExperienceAction, under index 11. DeclaredOnly is not set, so
            // matching public instance methods inherited from a base class of the target count as
            // found.
            methodInfoInit = targetType.GetMethod("InitAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: a base class declares public BehaveResult TickAdjustExperienceAction(Tree)
            // and the target's class adds nothing. The full-form lookup returns null, and the
            // short form below finds the inherited method.
            methodInfoTick = targetType.GetMethod("TickAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            if (methodInfoInit == null)
            {
                // Inherited short-form Init methods are found in the same way.
                methodInfoInit = targetType.GetMethod("InitAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                // In the example the inherited TickAdjustExperienceAction(Tree) is returned here,
                // and tickShortForm is set to true.
                methodInfoTick = targetType.GetMethod("TickAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                // An inherited void ResetAdjustExperienceAction(Tree) would be matched here as
                // well.
                methodInfoReset = targetType.GetMethod("ResetAdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // An inherited public BehaveResult property named AdjustExperienceAction also
            // qualifies as the fallback.
            propertyInfo = targetType.GetProperty("AdjustExperienceAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 11.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // When tickProperty is set, the getter of AdjustExperienceAction is wrapped as
                    // TickForwardProperty.
                    SetTickForward(11, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    // In the inherited example, the delegate is created from that MethodInfo and
                    // bound to target, so calls run on the target object.
                    SetTickForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    SetResetForward(11, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(11, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    // The full-form void ResetAdjustExperienceAction is wrapped as ResetForward
                    // for index 11.
                    SetResetForward(11, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 12.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 12, DieEffectAction, under index 12. This is the last name ending in Action.
            // The indices used after it are 16 to 22.
            methodInfoInit = targetType.GetMethod("InitDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Tick for DieEffectAction is looked up in the full form with the BehaveResult check,
            // just as for every earlier node.
            methodInfoTick = targetType.GetMethod("TickDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // Init for DieEffectAction falls back to the (Tree) form only when no five-parameter
            // InitDieEffectAction passed its check.
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            // A void ResetDieEffectAction(Tree) is used only when the five-parameter
            // ResetDieEffectAction is missing or returns a non-void type.
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetDieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // The DieEffectAction property can fill only Tick and Reset, and only when they are
            // still empty.
            propertyInfo = targetType.GetProperty("DieEffectAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 12.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // When the getter of DieEffectAction was taken, it is wrapped as
                    // TickForwardProperty under index 12.
                    SetTickForward(12, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // When the setter of DieEffectAction was taken, it is wrapped as
                    // ResetForwardProperty under index 12.
                    SetResetForward(12, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(12, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(12, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before the first node whose name ends in Decorator.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 16, DurationDecorator. Names ending in Decorator go through exactly the same
            // Init, Tick and Reset lookups and the same BehaveResult and void return rules as the
            // Action names. Only the index passed to the Set*Forward calls differs.
            methodInfoInit = targetType.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // The Tick handler for a decorator has the same five-parameter full form as an
            // action's Tick handler.
            methodInfoTick = targetType.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // The one-parameter InitDurationDecorator(Tree) is accepted when the five-parameter
            // form is absent or rejected.
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            // Tick for DurationDecorator falls back to the (Tree) form just as for the earlier
            // nodes.
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            // Reset for DurationDecorator follows the same two-step method search before the
            // property is consulted.
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetDurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // A BehaveResult property named DurationDecorator is the last source for Tick and
            // Reset.
            propertyInfo = targetType.GetProperty("DurationDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 16.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(16, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(16, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // A getter-based Tick is wrapped as TickForwardProperty under index 16.
                    SetTickForward(16, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(16, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(16, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // A setter-based Reset is wrapped as ResetForwardProperty under index 16.
                    SetResetForward(16, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(16, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(16, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 17.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 17, WhileAliveDecorator, under index 17.
            methodInfoInit = targetType.GetMethod("InitWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // TickWhileAliveDecorator must return BehaveResult. A method with the right parameters
            // but returning bool, for example, is discarded by the next check.
            methodInfoTick = targetType.GetMethod("TickWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                // A (Tree)-only TickWhileAliveDecorator returning bool is rejected in the same
                // way, so tickShortForm ends up false.
                methodInfoTick = targetType.GetMethod("TickWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetWhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // Example: `public bool WhileAliveDecorator { get; }` does not match, because the
            // lookup asks for a property of type BehaveResult. propertyInfo is null, and with the
            // methods rejected as above, Tick for index 17 stays unbound.
            propertyInfo = targetType.GetProperty("WhileAliveDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            // Only a property typed exactly as BehaveResult reaches this branch.
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 17.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(17, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(17, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // When the getter was taken, it is wrapped as TickForwardProperty for index
                    // 17.
                    SetTickForward(17, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(17, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(17, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // When the setter was taken, it is wrapped as ResetForwardProperty for index
                    // 17.
                    SetResetForward(17, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(17, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(17, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 18.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 18, WhilePlayerNotInRangeDecorator, under index 18. Parameter lists decide the
            // match, so a method whose parameters fit neither searched list is not found.
            methodInfoInit = targetType.GetMethod("InitWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: a public BehaveResult TickWhilePlayerNotInRangeDecorator(IAgent agent) is
            // not returned here, because the search asks for the five types Tree, string, float,
            // IAgent and object.
            methodInfoTick = targetType.GetMethod("TickWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                // Nor is it returned by the short-form search, which asks for a single Tree
                // parameter. With no matching property, the Tick slot of index 18 stays empty.
                methodInfoTick = targetType.GetMethod("TickWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                // Reset is judged by the same parameter lists, with void as the required return
                // type.
                methodInfoReset = targetType.GetMethod("ResetWhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // A BehaveResult property named WhilePlayerNotInRangeDecorator can still cover a Tick
            // or Reset that no method filled.
            propertyInfo = targetType.GetProperty("WhilePlayerNotInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 18.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(18, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(18, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // The getter-based Tick is wrapped as TickForwardProperty under index 18.
                    SetTickForward(18, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(18, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(18, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // The setter-based Reset is wrapped as ResetForwardProperty under index 18.
                    SetResetForward(18, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(18, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(18, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 19.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 19, WhilePlayerInRangeDecorator, under index 19. The three slots are decided
            // independently, so each can come from a different form.
            methodInfoInit = targetType.GetMethod("InitWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: the target has a five-parameter InitWhilePlayerInRangeDecorator returning
            // BehaveResult, only TickWhilePlayerInRangeDecorator(Tree) returning BehaveResult, no
            // Reset method, and a BehaveResult property WhilePlayerInRangeDecorator with a public
            // setter.
            methodInfoTick = targetType.GetMethod("TickWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            // In the example, Init already holds the full form, so this fallback is skipped and
            // initShortForm stays false.
            if (methodInfoInit == null)
            {
                methodInfoInit = targetType.GetMethod("InitWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            // In the example, the full-form Tick was null, so the (Tree) method is found and
            // tickShortForm becomes true.
            if (methodInfoTick == null)
            {
                methodInfoTick = targetType.GetMethod("TickWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            // No Reset method exists in the example, so both lookups leave methodInfoReset null.
            if (methodInfoReset == null)
            {
                methodInfoReset = targetType.GetMethod("ResetWhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // The property is found in the example.
            propertyInfo = targetType.GetProperty("WhilePlayerInRangeDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                // Tick was filled by the short form, so the getter is not used and tickProperty
                // stays false.
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                // Reset is empty, so the setter fills it and resetProperty becomes true.
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 19. In the example, Init goes to the full-form branch.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(19, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    // The five-parameter InitWhilePlayerInRangeDecorator is wrapped as
                    // TickForward.
                    SetInitForward(19, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    SetTickForward(19, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    // In the example, TickWhilePlayerInRangeDecorator(Tree) is wrapped as
                    // TickForwardShort.
                    SetTickForward(19, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(19, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // In the example, the setter of WhilePlayerInRangeDecorator is wrapped as
                    // ResetForwardProperty. So index 19 ends up with three slots from three
                    // different forms.
                    SetResetForward(19, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(19, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(19, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 20. Mixed results like the example's would otherwise
            // leak into node 20.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 20, WhileHealthDecorator, under index 20. The delegate creation below can
            // throw, and a throw affects every node after this one.
            methodInfoInit = targetType.GetMethod("InitWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // This only checks the name, the parameter list and the return type. Whether the
            // method can actually be bound to the chosen delegate type is settled only at
            // CreateDelegate.
            methodInfoTick = targetType.GetMethod("TickWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            if (methodInfoInit == null)
            {
                // The (Tree)-only InitWhileHealthDecorator is the fallback when the five-parameter
                // version is missing or rejected.
                methodInfoInit = targetType.GetMethod("InitWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                // The (Tree)-only TickWhileHealthDecorator is the fallback when the five-parameter
                // version is missing or rejected.
                methodInfoTick = targetType.GetMethod("TickWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                // The void ResetWhileHealthDecorator(Tree) is the fallback when the five-parameter
                // version is missing or rejected.
                methodInfoReset = targetType.GetMethod("ResetWhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // A BehaveResult property named WhileHealthDecorator supplies whichever of Tick and
            // Reset are still empty.
            propertyInfo = targetType.GetProperty("WhileHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 20. If any CreateDelegate call in this block throws, indices 21
            // and 22 are never reached. The forwards already set for earlier indices in this call
            // remain set.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(20, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(20, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // The getter-based Tick is wrapped as TickForwardProperty under index 20.
                    SetTickForward(20, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(20, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(20, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // The setter-based Reset is wrapped as ResetForwardProperty under index 20.
                    SetResetForward(20, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(20, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(20, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 21.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 21, WhileNotHealthDecorator, under index 21. Method and property names are
            // matched case-sensitively, because IgnoreCase is not among the flags.
            methodInfoInit = targetType.GetMethod("InitWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // Example: a method spelled tickWhileNotHealthDecorator, with a lower-case t, is not
            // found by this lookup or by the short-form one.
            methodInfoTick = targetType.GetMethod("TickWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            if (methodInfoInit == null)
            {
                // The same exact spelling is required for InitWhileNotHealthDecorator in its
                // (Tree) form.
                methodInfoInit = targetType.GetMethod("InitWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                // The (Tree)-only TickWhileNotHealthDecorator must also match the name exactly,
                // including case.
                methodInfoTick = targetType.GetMethod("TickWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                // ResetWhileNotHealthDecorator must match the name exactly, including case, in
                // both of its forms.
                methodInfoReset = targetType.GetMethod("ResetWhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // The property must be named exactly WhileNotHealthDecorator. A differently cased
            // property is not used as the fallback.
            propertyInfo = targetType.GetProperty("WhileNotHealthDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 21.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(21, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(21, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // The getter-based Tick is wrapped as TickForwardProperty under index 21.
                    SetTickForward(21, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(21, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(21, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // The setter-based Reset is wrapped as ResetForwardProperty under index 21.
                    SetResetForward(21, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(21, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(21, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
            // Clear the flags before node 22, the last node handled here.
            initShortForm = tickShortForm = resetShortForm = tickProperty = resetProperty = false;

            // Node 22, WhileNotHitDecorator, under index 22. It follows the same sequence as every
            // earlier node: the full form first for each slot, then the (Tree) form, then the
            // BehaveResult property for Tick and Reset.
            methodInfoInit = targetType.GetMethod("InitWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoInit = null;
            }
            // TickWhileNotHitDecorator in its five-parameter form must return BehaveResult to be
            // kept.
            methodInfoTick = targetType.GetMethod("TickWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                methodInfoTick = null;
            }
            methodInfoReset = targetType.GetMethod("ResetWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
            if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
            {
                methodInfoReset = null;
            }
            if (methodInfoInit == null)
            {
                // InitWhileNotHitDecorator(Tree) is accepted when the five-parameter version is
                // absent or has the wrong return type.
                methodInfoInit = targetType.GetMethod("InitWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoInit != null && methodInfoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoInit = null;
                }
                initShortForm = methodInfoInit != null;
            }
            if (methodInfoTick == null)
            {
                // TickWhileNotHitDecorator(Tree) is accepted when the five-parameter version is
                // absent or has the wrong return type.
                methodInfoTick = targetType.GetMethod("TickWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoTick != null && methodInfoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                    methodInfoTick = null;
                }
                tickShortForm = methodInfoTick != null;
            }
            if (methodInfoReset == null)
            {
                // ResetWhileNotHitDecorator(Tree) must return void to be accepted.
                methodInfoReset = targetType.GetMethod("ResetWhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
                if (methodInfoReset != null && methodInfoReset.ReturnType != typeof(void))
                {
                    methodInfoReset = null;
                }
                resetShortForm = methodInfoReset != null;
            }
            // A public, non-indexed BehaveResult property named WhileNotHitDecorator fills
            // whichever of Tick and Reset are still empty.
            propertyInfo = targetType.GetProperty("WhileNotHitDecorator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if (propertyInfo != null)
            {
                if (methodInfoTick == null)
                {
                    methodInfoTick = propertyInfo.GetGetMethod();
                    tickProperty = true;
                }
                if (methodInfoReset == null)
                {
                    methodInfoReset = propertyInfo.GetSetMethod();
                    resetProperty = true;
                }
            }

            // Binding for index 22. No flag clearing follows this block, because the flags are
            // locals that go out of scope when the method returns.
            if (methodInfoInit != null)
            {
                if (initShortForm)
                {
                    SetInitForward(22, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoInit));
                }
                else
                {
                    SetInitForward(22, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoInit));
                }
            }
            if (methodInfoTick != null)
            {
                if (tickProperty)
                {
                    // The getter-based Tick is wrapped as TickForwardProperty under index 22.
                    SetTickForward(22, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodInfoTick));
                }
                else if (tickShortForm)
                {
                    SetTickForward(22, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInfoTick));
                }
                else
                {
                    SetTickForward(22, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInfoTick));
                }
            }
            if (methodInfoReset != null)
            {
                if (resetProperty)
                {
                    // The setter-based Reset is wrapped as ResetForwardProperty under index 22.
                    // This is the last Set*Forward call in the method.
                    SetResetForward(22, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodInfoReset));
                }
                else if (resetShortForm)
                {
                    SetResetForward(22, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodInfoReset));
                }
                else
                {
                    SetResetForward(22, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodInfoReset));
                }
            }
        }
    }
}
