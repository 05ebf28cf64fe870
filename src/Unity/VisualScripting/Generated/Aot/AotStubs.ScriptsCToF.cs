/*
 * Names UnityEngine.Object's implicit bool conversion, its == and != operators, and the
 * StaticFunctionInvoker generic types closed over those operator signatures in concrete form for
 * ahead-of-time compilation. Every method follows one pattern: declare null Object locals, apply
 * the operator directly, construct an invoker with the matching type arguments, then call two
 * Invoke overloads. The methods share no state and need no call order. Each is marked Preserve so
 * Unity's managed code stripping keeps it, and with it every operator and generic instantiation
 * its body references.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    using UnityEngine;
    using UnityEngine.Scripting;
    using Object = UnityEngine.Object;
    using UnityEngine.EventSystems;
    using static Unity.VisualScripting.Metadata;

    public partial class AotStubs
    {
        /// <summary>
        /// Preserve tells Unity's managed code stripper to keep this method. A kept method keeps
        /// alive the operator and the closed StaticFunctionInvoker type that its body names.
        /// </summary>
        [Preserve]
        public static void CustomObjManager_op_Implicit()
        {
            // Object resolves to UnityEngine.Object through the using alias, not System.Object.
            // With System.Object the next line would not compile, and == would fall back to plain
            // reference comparison instead of Unity's operator.
            Object a = null;
            // Assigning to bool invokes UnityEngine.Object's implicit conversion, which yields
            // false for null or for a destroyed object. Here a is null, so o becomes false.
            bool o = a;
            // The type arguments mirror the operator's signature, parameter types first and result
            // type last, so <Object, bool> matches one Object in and bool out. The constructor
            // argument is null; what this line contributes is the closed generic type it names.
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            // Invoke gets null as its first argument and then one Object, matching the invoker's
            // single parameter type. A second operand here would need the three-argument invoker
            // used by the equality stubs.
            o1.Invoke(null, a);
            // The overload that takes only the first argument is referenced too, so both Invoke
            // forms are named for this closed type.
            o1.Invoke(null);
        }

        /// <summary>
        /// Equality stubs keep the implicit-conversion layout but take two operands. Each piece
        /// gains one Object: two locals, two type arguments before bool, and two values in the
        /// first Invoke call.
        /// </summary>
        [Preserve]
        public static void CustomObjManager_op_Equality()
        {
            Object a = null, b = null;
            // With both locals null, UnityEngine.Object's == returns true. The same operator also
            // treats a destroyed object as equal to null, which plain reference comparison would
            // not.
            bool o = a == b;
            // <Object, Object, bool> is the op_Equality shape: left operand, right operand,
            // result. The inequality stubs reuse this exact closed type, because != has the same
            // shape.
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void CustomObjManager_op_Inequality()
        {
            Object a = null, b = null;
            // != is the negation of Unity's ==. For the two null locals, o is false here, the
            // opposite of the equality stub's true.
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        /// <summary>
        /// This body is identical to the CustomObjManager stubs. Every method here operates on
        /// UnityEngine.Object whatever its name prefix, so the prefix only distinguishes method
        /// names.
        /// </summary>
        [Preserve]
        public static void DesignSelectorButtonManager_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DesignSelectorButtonManager_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            // When a stub is added, the direct operator use, the invoker's type arguments and the
            // Invoke argument count must stay in step. For example, pairing a == b with <Object,
            // bool> would leave the two-operand Invoke call without a matching signature.
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DesignSelectorButtonManager_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DestroyObj_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DestroyObj_op_Equality()
        {
            // Both locals get null initialisers in one declaration. C# requires them to be
            // definitely assigned before they are passed to == or to Invoke.
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DestroyObj_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DoorEditor_op_Implicit()
        {
            Object a = null;
            // Unity's conversion and comparison operators accept null operands. The null locals
            // therefore need no live object to exercise these operators.
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DoorEditor_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DoorEditor_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DoorGate_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DoorGate_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DoorGate_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DynamicMove_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DynamicMove_op_Equality()
        {
            Object a = null, b = null;
            // The operator is written out directly as well as routed through the invoker type.
            // That direct use is what names op_Equality itself, separately from the generic
            // invoker.
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void DynamicMove_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void Editor1_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void Editor1_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void Editor1_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorCameraManager_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorCameraManager_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorCameraManager_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorCustomObjectManager_op_Implicit()
        {
            Object a = null;
            // Implicit stubs in this class all close StaticFunctionInvoker with the same two
            // arguments, <Object, bool>. Adding another prefix adds another preserved method, not
            // a new type shape.
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorCustomObjectManager_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorCustomObjectManager_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorFilterSettings_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorFilterSettings_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorFilterSettings_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorSelectionMenu_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorSelectionMenu_op_Equality()
        {
            Object a = null, b = null;
            // With a live object a and a destroyed object b, this == would still compare by
            // Unity's rules rather than by reference. In this body both are null and the result is
            // true.
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorSelectionMenu_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorThemeSettings_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorThemeSettings_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EditorThemeSettings_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EnemyDesign_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EnemyDesign_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EnemyDesign_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void ErrorCatcher_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void ErrorCatcher_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void ErrorCatcher_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EventTrigger_op_Implicit()
        {
            Object a = null;
            // Despite sharing its name with a UnityEngine.EventSystems type imported above, this
            // body references only UnityEngine.Object's conversion.
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EventTrigger_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void EventTrigger_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void ExtendTile_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void ExtendTile_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void ExtendTile_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void ExtendTileObject_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void ExtendTileObject_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void ExtendTileObject_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void FilterManager_op_Implicit()
        {
            Object a = null;
            // The result o is a bool because the conversion target is bool. Changing the declared
            // type would select a different conversion, or none, and the named operator would no
            // longer be op_Implicit.
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void FilterManager_op_Equality()
        {
            Object a = null, b = null;
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void FilterManager_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void FilterTrigger_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void FilterTrigger_op_Equality()
        {
            Object a = null, b = null;
            // The equality stubs place a first and b second in both the operator and the Invoke
            // call, so the argument order matches the invoker's parameter order.
            bool o = a == b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void FilterTrigger_op_Inequality()
        {
            Object a = null, b = null;
            bool o = a != b;
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }

        [Preserve]
        public static void FragileTile_op_Implicit()
        {
            Object a = null;
            bool o = a;
            var o1 = new StaticFunctionInvoker<Object, bool>(null);
            o1.Invoke(null, a);
            o1.Invoke(null);
        }

        [Preserve]
        public static void FragileTile_op_Equality()
        {
            Object a = null, b = null;
            // Only one order inside a body is fixed: o1 must be constructed before its Invoke
            // calls. The operator line depends on neither.
            bool o = a == b;
            // This closed type is shared by every equality and inequality stub in the class. One
            // more reference keeps the same instantiation preserved from another root.
            var o1 = new StaticFunctionInvoker<Object, Object, bool>(null);
            // As in the other two-operand stubs, the first Invoke argument is null and both Object
            // locals follow in operator order.
            o1.Invoke(null, a, b);
            o1.Invoke(null);
        }
    }
}
