/*
 * Each method references one operator of a Unity physics type (3D joints, Rigidbody2D, 2D
 * colliders, 2D joints and RaycastHit2D) in two ways. First it evaluates the operator directly on
 * default values. Then it constructs a StaticFunctionInvoker closed over the operator's parameter
 * and return types and calls two Invoke overloads on it. Every result is discarded, and the
 * methods share no state, so they can run in any order or not at all. Most stubs pass
 * UnityEngine.Object as the operand type, so many of them close the invoker over the same generic
 * type.
 */
using System;
using UnityEngine.Scripting;
using Unity.VisualScripting;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve stops Unity's managed code stripping from removing this method even though
        /// nothing in this file calls it. Without it, the stripper could discard the method and,
        /// with it, the only references to the operator and invoker type below.
        /// </summary>
        [Preserve]
        public static void UnityEngine_HingeJoint_op_Inequality()
        {
            // Both operands start as default, which for a reference type is null, so the
            // comparison below runs on two nulls.
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // The operands are typed as UnityEngine.Object, so this binds the inequality operator
            // declared on Object. Unity's Object comparison treats two nulls as equal, so this
            // evaluates to false, and the discard drops it.
            _ = arg0 != arg1;
            // The type arguments mirror the operator's signature: two Object parameters and a
            // Boolean result. If they are changed, they must still match the operator, or the
            // invoker no longer corresponds to it. The constructor receives null.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The first argument is null because the operator is static and has no instance; the
            // two operands follow in declaration order.
            invoker0.Invoke(null, arg0, arg1);
            // This call passes only the target, which references the second Invoke overload.
            // Together with the previous line, it keeps both overloads of this closed invoker type
            // in use.
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Like every stub here, this is public, static, parameterless and returns void, so it
        /// imposes nothing on callers beyond being referenced.
        /// </summary>
        [Preserve]
        public static void UnityEngine_SpringJoint_op_Implicit()
        {
            // Casting to Boolean applies UnityEngine.Object's implicit bool conversion, which is
            // true only for an object that exists. Here arg0 is null, so the cast yields false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            // This invoker has two type arguments rather than three: one Object parameter and the
            // Boolean result of the conversion.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            // As in the inequality stub, the target-only call references the second Invoke
            // overload for this closed type.
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_SpringJoint_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Under UnityEngine.Object's equality, two null references compare equal, so this
            // yields true before being discarded.
            _ = arg0 == arg1;
            // This closed type, StaticFunctionInvoker<Object, Object, Boolean>, is the same one
            // built in the inequality stubs. Equality and inequality share one invoker shape and
            // differ only in the operator evaluated on the line above.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_SpringJoint_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // For SpringJoint, the inequality evaluated here is again Object's operator, because
            // both locals are typed as Object rather than SpringJoint.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_FixedJoint_op_Implicit()
        {
            // FixedJoint's conversion is bound through the Object-typed local, so this is the same
            // conversion as in the SpringJoint stub, evaluated on null and giving false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_FixedJoint_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Equality on two null Objects, giving true; only the binding of the operator matters,
            // not the value.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_FixedJoint_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            _ = arg0 != arg1;
            // The generic arguments here are identical to every other two-operand stub, so the
            // FixedJoint name changes nothing in the closed type that is produced.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CharacterJoint_op_Implicit()
        {
            // CharacterJoint follows the same pattern: a null Object cast to bool, which yields
            // false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CharacterJoint_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Two default Objects compared with ==, giving true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CharacterJoint_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Inequality of two nulls, giving false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_ConfigurableJoint_op_Implicit()
        {
            // ConfigurableJoint's conversion stub is the last of the 3D joint group; each 3D joint
            // has conversion, equality and inequality stubs of the same shape.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_ConfigurableJoint_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // The equality operator bound for ConfigurableJoint is Object's, as for the other
            // joints.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_ConfigurableJoint_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // The inequality result is discarded like the others; nothing depends on the computed
            // value.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_RaycastHit2D_op_Implicit()
        {
            // RaycastHit2D is a struct, so default gives a hit with no collider. Its implicit bool
            // conversion reports whether a collider was hit, so for this default value the cast
            // yields false rather than throwing.
            UnityEngine.RaycastHit2D arg0 = default(UnityEngine.RaycastHit2D); _ = (Boolean)arg0;
            // The parameter type argument is the RaycastHit2D struct itself, not Object. That
            // makes this the only closed invoker in the file whose argument is a value type, and a
            // type distinct from all the others.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.RaycastHit2D, System.Boolean>(null);
            // arg0 is passed by value; Invoke receives a copy of the default struct, with the null
            // target first.
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Rigidbody2D_op_Implicit()
        {
            // Rigidbody2D's conversion resolves through the Object-typed local, so it is Object's
            // bool conversion on null, which yields false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Rigidbody2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Equality for Rigidbody2D, bound to Object's operator; two nulls compare equal.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Rigidbody2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Inequality for Rigidbody2D on two nulls, giving false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Collider2D_op_Implicit()
        {
            // The 2D collider group begins here. Collider2D and each derived collider below get
            // the same three stubs, each typed through Object.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Collider2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Both Collider2D operands are null Objects, so equality yields true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Collider2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Inequality on the same null pair yields false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CustomCollider2D_op_Implicit()
        {
            // CustomCollider2D's conversion stub is identical in body to Collider2D's; only the
            // method name differs.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CustomCollider2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Equality for CustomCollider2D on two nulls, giving true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CustomCollider2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Inequality for CustomCollider2D, giving false on nulls.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CircleCollider2D_op_Implicit()
        {
            // CircleCollider2D's bool conversion on a null Object yields false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CircleCollider2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // CircleCollider2D equality on nulls yields true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CircleCollider2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            _ = arg0 != arg1;
            // The invoker type here equals the one built in every other two-operand stub in this
            // file.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CapsuleCollider2D_op_Implicit()
        {
            // CapsuleCollider2D conversion on null, giving false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CapsuleCollider2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // CapsuleCollider2D equality, giving true for two nulls.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CapsuleCollider2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // CapsuleCollider2D inequality, giving false for two nulls.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EdgeCollider2D_op_Implicit()
        {
            // EdgeCollider2D conversion through Object on null, giving false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EdgeCollider2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // EdgeCollider2D equality on nulls, giving true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_EdgeCollider2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // EdgeCollider2D inequality on nulls, giving false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_BoxCollider2D_op_Implicit()
        {
            // BoxCollider2D conversion stub; arg0 is null, so the cast gives false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_BoxCollider2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // BoxCollider2D equality, giving true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_BoxCollider2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // BoxCollider2D inequality, giving false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_PolygonCollider2D_op_Implicit()
        {
            // PolygonCollider2D conversion on null, giving false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_PolygonCollider2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // PolygonCollider2D equality, giving true on nulls.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_PolygonCollider2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // PolygonCollider2D inequality, giving false on nulls.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CompositeCollider2D_op_Implicit()
        {
            // CompositeCollider2D conversion is the last collider stub; the cast on null gives
            // false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CompositeCollider2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // CompositeCollider2D equality on nulls, giving true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_CompositeCollider2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // CompositeCollider2D inequality on nulls, giving false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Joint2D_op_Implicit()
        {
            // The 2D joint group starts with Joint2D; each 2D joint gets conversion, equality and
            // inequality stubs with the same Object-typed locals.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Joint2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Joint2D equality, binding Object's == on two nulls, which gives true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_Joint2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // Joint2D inequality, giving false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_AnchoredJoint2D_op_Implicit()
        {
            // AnchoredJoint2D conversion on a null Object, giving false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_AnchoredJoint2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // AnchoredJoint2D equality, giving true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_AnchoredJoint2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // AnchoredJoint2D inequality, giving false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_SpringJoint2D_op_Implicit()
        {
            // SpringJoint2D conversion on null, giving false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_SpringJoint2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // SpringJoint2D equality, giving true on nulls.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_SpringJoint2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // SpringJoint2D inequality, giving false on nulls.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_DistanceJoint2D_op_Implicit()
        {
            // DistanceJoint2D conversion on null, giving false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_DistanceJoint2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // DistanceJoint2D equality, giving true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_DistanceJoint2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // DistanceJoint2D inequality, giving false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_FrictionJoint2D_op_Implicit()
        {
            // FrictionJoint2D conversion on null, giving false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_FrictionJoint2D_op_Equality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // FrictionJoint2D equality on nulls, giving true.
            _ = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_FrictionJoint2D_op_Inequality()
        {
            UnityEngine.Object arg0 = default; 
            UnityEngine.Object arg1 = default; 
            // FrictionJoint2D inequality on nulls, giving false.
            _ = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// This final stub, for HingeJoint2D, follows the conversion pattern; it is marked Preserve
        /// like the rest so stripping leaves it in place.
        /// </summary>
        [Preserve]
        public static void UnityEngine_HingeJoint2D_op_Implicit()
        {
            // HingeJoint2D's conversion binds Object's implicit bool through the Object-typed
            // local; on null it yields false.
            UnityEngine.Object arg0 = default(UnityEngine.Object); _ = (Boolean)arg0;
            // The invoker takes one Object parameter and a Boolean result, matching the conversion
            // operator's signature.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker0.Invoke(null, arg0);
            // The target-only Invoke call closes this stub, so both Invoke overloads are
            // referenced here as well.
            invoker0.Invoke(null);
        }
    }
}
