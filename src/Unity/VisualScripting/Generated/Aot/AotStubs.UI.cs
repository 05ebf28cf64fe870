#pragma warning disable

using Unity.VisualScripting;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Button declares no != of its own, so the operator binds to the one declared on
        /// UnityEngine.Object. That is why the invoker below is typed on Object rather than Button.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Button_op_Inequality()
        {
            // The default of a class type is null, so both operands are null. With two nulls,
            // UnityEngine.Object equality reports them equal and this != yields false.
            UnityEngine.UI.Button __a0 = default(UnityEngine.UI.Button);
            UnityEngine.UI.Button __a1 = default(UnityEngine.UI.Button);
            // The result is assigned only so the expression can stand as a statement, because C#
            // does not allow a bare comparison such as a != b as a statement.
            bool __returnvalue = (__a0 != __a1);
            // The three type arguments are the two UnityEngine.Object operands and the bool
            // result, in the operator's parameter order. The constructor's single argument is
            // null.
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // This call passes three arguments, a null first value and then both operands. The
            // next call passes only one, so two different Invoke call shapes are referenced.
            __invoker.Invoke(null, __a0, __a1);
            // The single-argument call supplies no operands, only the null first value, and its
            // result is discarded like the one above.
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The (bool) cast applies UnityEngine.Object's implicit conversion to bool, which carries
        /// the CLR name op_Implicit used in this method's name.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
            UnityEngine.UI.Dropdown __a0 = default(UnityEngine.UI.Dropdown);
            // Unity's bool conversion reports false for a null or destroyed object, so on this
            // default value the result is false.
            bool __returnvalue = ((bool)__a0);
            // This invoker has two type arguments, one operand plus the bool result, where the
            // binary operator blocks use three.
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// For two null Dropdown operands, UnityEngine.Object's == returns true. The value is
        /// discarded either way, because the method matters only for the references in its body.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
            UnityEngine.UI.Dropdown __a0 = default(UnityEngine.UI.Dropdown);
            UnityEngine.UI.Dropdown __a1 = default(UnityEngine.UI.Dropdown);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The operands' static type is Dropdown, but overload resolution finds != on
        /// UnityEngine.Object, the nearest class up the chain that declares it.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
            UnityEngine.UI.Dropdown __a0 = default(UnityEngine.UI.Dropdown);
            UnityEngine.UI.Dropdown __a1 = default(UnityEngine.UI.Dropdown);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Typing this invoker on GraphicRaycaster instead of UnityEngine.Object would name a
        /// different closed generic type from the one that matches the conversion's declared
        /// parameter.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            UnityEngine.UI.GraphicRaycaster __a0 = default(UnityEngine.UI.GraphicRaycaster);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Method names follow TypeName_op_OperatorName, reusing the CLR special names op_Equality,
        /// op_Inequality and op_Implicit for the operator each body applies.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            UnityEngine.UI.GraphicRaycaster __a0 = default(UnityEngine.UI.GraphicRaycaster);
            UnityEngine.UI.GraphicRaycaster __a1 = default(UnityEngine.UI.GraphicRaycaster);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// With null on both sides this yields false, the negation of the true result from the
        /// equality block above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            UnityEngine.UI.GraphicRaycaster __a0 = default(UnityEngine.UI.GraphicRaycaster);
            UnityEngine.UI.GraphicRaycaster __a1 = default(UnityEngine.UI.GraphicRaycaster);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Image gets its own block even though it binds to the same operators as the types above,
        /// because each block declares its operands with a different static type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            UnityEngine.UI.Image __a0 = default(UnityEngine.UI.Image);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Both operands come from default rather than from a scene object, so the comparison never
        /// depends on what is loaded.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Equality()
        {
            UnityEngine.UI.Image __a0 = default(UnityEngine.UI.Image);
            UnityEngine.UI.Image __a1 = default(UnityEngine.UI.Image);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Removing [Preserve] would let Unity's code stripping drop this method, and these
        /// references with it, whenever nothing else reaches it.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            UnityEngine.UI.Image __a0 = default(UnityEngine.UI.Image);
            UnityEngine.UI.Image __a1 = default(UnityEngine.UI.Image);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// A new UI type is added by copying one block and changing the method name and the operand
        /// locals' type. The invoker lines stay typed on UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
            UnityEngine.UI.InputField __a0 = default(UnityEngine.UI.InputField);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The invoker is a local, so it goes out of scope when the method returns. Nothing built
        /// here carries over to a later call.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            UnityEngine.UI.InputField __a0 = default(UnityEngine.UI.InputField);
            UnityEngine.UI.InputField __a1 = default(UnityEngine.UI.InputField);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Every invoker is constructed with null and used at once. No invoker is stored anywhere,
        /// so no state passes between these methods.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
            UnityEngine.UI.InputField __a0 = default(UnityEngine.UI.InputField);
            UnityEngine.UI.InputField __a1 = default(UnityEngine.UI.InputField);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// In a condition such as if (fitter) the same conversion runs implicitly. This block names
        /// it through an explicit cast so it stands as one expression.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            UnityEngine.UI.AspectRatioFitter __a0 = default(UnityEngine.UI.AspectRatioFitter);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Comparing two variables of the same UI type still goes through UnityEngine.Object's
        /// operator, which treats a destroyed object as equal to null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            UnityEngine.UI.AspectRatioFitter __a0 = default(UnityEngine.UI.AspectRatioFitter);
            UnityEngine.UI.AspectRatioFitter __a1 = default(UnityEngine.UI.AspectRatioFitter);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Here != is the negation of == for the same operands, so the two methods reference
        /// distinct operators while using the same invoker type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            UnityEngine.UI.AspectRatioFitter __a0 = default(UnityEngine.UI.AspectRatioFitter);
            UnityEngine.UI.AspectRatioFitter __a1 = default(UnityEngine.UI.AspectRatioFitter);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Nothing in this method depends on CanvasScaler's own members. Only its static type and
        /// the inherited conversion appear.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            UnityEngine.UI.CanvasScaler __a0 = default(UnityEngine.UI.CanvasScaler);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// __returnvalue is typed bool because op_Equality on UnityEngine.Object returns bool, the
        /// same type that the invoker's last type argument names.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            UnityEngine.UI.CanvasScaler __a0 = default(UnityEngine.UI.CanvasScaler);
            UnityEngine.UI.CanvasScaler __a1 = default(UnityEngine.UI.CanvasScaler);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Because both operands are null, no native object is consulted, and the result depends
        /// only on both references being null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            UnityEngine.UI.CanvasScaler __a0 = default(UnityEngine.UI.CanvasScaler);
            UnityEngine.UI.CanvasScaler __a1 = default(UnityEngine.UI.CanvasScaler);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// On a live component that has not been destroyed, this conversion would be true. On the
        /// null default used here, it is false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            UnityEngine.UI.ContentSizeFitter __a0 = default(UnityEngine.UI.ContentSizeFitter);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Two separate locals are declared even though both are null, keeping one operand for each
        /// parameter of the binary operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            UnityEngine.UI.ContentSizeFitter __a0 = default(UnityEngine.UI.ContentSizeFitter);
            UnityEngine.UI.ContentSizeFitter __a1 = default(UnityEngine.UI.ContentSizeFitter);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// No try or catch surrounds these calls, so an exception from either Invoke call ends the
        /// method at that point.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            UnityEngine.UI.ContentSizeFitter __a0 = default(UnityEngine.UI.ContentSizeFitter);
            UnityEngine.UI.ContentSizeFitter __a1 = default(UnityEngine.UI.ContentSizeFitter);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The method takes no parameters and returns nothing. Every value is built inside it and
        /// dropped on return.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
            UnityEngine.UI.GridLayoutGroup __a0 = default(UnityEngine.UI.GridLayoutGroup);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The grid, horizontal and vertical layout groups each have their own blocks because each
        /// is a separate operand type, though all reach the same UnityEngine.Object operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
            UnityEngine.UI.GridLayoutGroup __a0 = default(UnityEngine.UI.GridLayoutGroup);
            UnityEngine.UI.GridLayoutGroup __a1 = default(UnityEngine.UI.GridLayoutGroup);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The trailing Invoke(null) passes a single null with no operands, unlike the
        /// three-argument call before it.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
            UnityEngine.UI.GridLayoutGroup __a0 = default(UnityEngine.UI.GridLayoutGroup);
            UnityEngine.UI.GridLayoutGroup __a1 = default(UnityEngine.UI.GridLayoutGroup);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// As with the other conversions, only one operand local is needed, because op_Implicit
        /// takes one parameter.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
            UnityEngine.UI.HorizontalLayoutGroup __a0 = default(UnityEngine.UI.HorizontalLayoutGroup);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The declared type, not the runtime value, selects the operator. Since the value is null,
        /// the declared HorizontalLayoutGroup type is all that matters.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
            UnityEngine.UI.HorizontalLayoutGroup __a0 = default(UnityEngine.UI.HorizontalLayoutGroup);
            UnityEngine.UI.HorizontalLayoutGroup __a1 = default(UnityEngine.UI.HorizontalLayoutGroup);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Keep the invoker's generic arguments in step with the operator's parameters: two
        /// UnityEngine.Object inputs and one bool output for !=.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
            UnityEngine.UI.HorizontalLayoutGroup __a0 = default(UnityEngine.UI.HorizontalLayoutGroup);
            UnityEngine.UI.HorizontalLayoutGroup __a1 = default(UnityEngine.UI.HorizontalLayoutGroup);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// LayoutElement declares no conversion of its own, so (bool) resolves to the one inherited
        /// from UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Implicit()
        {
            UnityEngine.UI.LayoutElement __a0 = default(UnityEngine.UI.LayoutElement);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Both Invoke calls discard their results. Only the calls themselves matter to this
        /// method.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Equality()
        {
            UnityEngine.UI.LayoutElement __a0 = default(UnityEngine.UI.LayoutElement);
            UnityEngine.UI.LayoutElement __a1 = default(UnityEngine.UI.LayoutElement);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// If the operand type were changed to a class not derived from UnityEngine.Object, !=
        /// would become a plain reference comparison, and the invoker's Object type arguments would
        /// no longer match any operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Inequality()
        {
            UnityEngine.UI.LayoutElement __a0 = default(UnityEngine.UI.LayoutElement);
            UnityEngine.UI.LayoutElement __a1 = default(UnityEngine.UI.LayoutElement);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// For a class not derived from UnityEngine.Object this cast would not compile, because C#
        /// offers no built-in conversion from a reference to bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
        {
            UnityEngine.UI.VerticalLayoutGroup __a0 = default(UnityEngine.UI.VerticalLayoutGroup);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The vertical and horizontal layout groups get parallel blocks whose bodies differ only
        /// in the declared operand type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
        {
            UnityEngine.UI.VerticalLayoutGroup __a0 = default(UnityEngine.UI.VerticalLayoutGroup);
            UnityEngine.UI.VerticalLayoutGroup __a1 = default(UnityEngine.UI.VerticalLayoutGroup);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// This stores false for two nulls, because != negates the true result that
        /// UnityEngine.Object's == gives for them.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
        {
            UnityEngine.UI.VerticalLayoutGroup __a0 = default(UnityEngine.UI.VerticalLayoutGroup);
            UnityEngine.UI.VerticalLayoutGroup __a1 = default(UnityEngine.UI.VerticalLayoutGroup);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// UnityEngine.UI.Mask is written out in full, as every type here is, so it resolves to the
        /// UI type even if another type named Mask is in scope.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Mask_op_Implicit()
        {
            UnityEngine.UI.Mask __a0 = default(UnityEngine.UI.Mask);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The invoker is built fresh on each call rather than kept in a field, because the methods
        /// here use only locals.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Mask_op_Equality()
        {
            UnityEngine.UI.Mask __a0 = default(UnityEngine.UI.Mask);
            UnityEngine.UI.Mask __a1 = default(UnityEngine.UI.Mask);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Mask's inequality block mirrors its equality block with != in place of ==. The invoker's
        /// three type arguments are identical for both.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Mask_op_Inequality()
        {
            UnityEngine.UI.Mask __a0 = default(UnityEngine.UI.Mask);
            UnityEngine.UI.Mask __a1 = default(UnityEngine.UI.Mask);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The cast is the only place this block reaches op_Implicit, and the result is assigned so
        /// the expression can stand as a statement.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RawImage_op_Implicit()
        {
            UnityEngine.UI.RawImage __a0 = default(UnityEngine.UI.RawImage);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// RawImage and Image each have their own blocks. Comparing an Image to a RawImage would
        /// also bind to UnityEngine.Object's ==, but no block here mixes types.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RawImage_op_Equality()
        {
            UnityEngine.UI.RawImage __a0 = default(UnityEngine.UI.RawImage);
            UnityEngine.UI.RawImage __a1 = default(UnityEngine.UI.RawImage);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// If __a0 referred to a live component while __a1 stayed null, this would yield true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RawImage_op_Inequality()
        {
            UnityEngine.UI.RawImage __a0 = default(UnityEngine.UI.RawImage);
            UnityEngine.UI.RawImage __a1 = default(UnityEngine.UI.RawImage);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// RectMask2D is a different type from Mask, so it needs its own conversion block even
        /// though the code is otherwise the same.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Implicit()
        {
            UnityEngine.UI.RectMask2D __a0 = default(UnityEngine.UI.RectMask2D);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Compared with the conversion invoker, this one adds a second UnityEngine.Object type
        /// argument for the right-hand operand.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Equality()
        {
            UnityEngine.UI.RectMask2D __a0 = default(UnityEngine.UI.RectMask2D);
            UnityEngine.UI.RectMask2D __a1 = default(UnityEngine.UI.RectMask2D);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The first argument to each Invoke call is null in every block, binary or unary alike.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Inequality()
        {
            UnityEngine.UI.RectMask2D __a0 = default(UnityEngine.UI.RectMask2D);
            UnityEngine.UI.RectMask2D __a1 = default(UnityEngine.UI.RectMask2D);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Scrollbar's conversion block ends, like the rest, with the one-argument Invoke(null),
        /// which passes no operand.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Implicit()
        {
            UnityEngine.UI.Scrollbar __a0 = default(UnityEngine.UI.Scrollbar);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Two default Scrollbar values give true here. If one of them referred to a destroyed
        /// scrollbar the result would still be true, because UnityEngine.Object equates destroyed
        /// objects with null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Equality()
        {
            UnityEngine.UI.Scrollbar __a0 = default(UnityEngine.UI.Scrollbar);
            UnityEngine.UI.Scrollbar __a1 = default(UnityEngine.UI.Scrollbar);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The declared return type is void, so nothing computed here reaches the caller.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Inequality()
        {
            UnityEngine.UI.Scrollbar __a0 = default(UnityEngine.UI.Scrollbar);
            UnityEngine.UI.Scrollbar __a1 = default(UnityEngine.UI.Scrollbar);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// ScrollRect and Scrollbar are separate types with separate blocks. A slip that swapped
        /// their names would still compile but would reference the other type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Implicit()
        {
            UnityEngine.UI.ScrollRect __a0 = default(UnityEngine.UI.ScrollRect);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The operands are evaluated left to right, __a0 then __a1, though with null values the
        /// order has no effect.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Equality()
        {
            UnityEngine.UI.ScrollRect __a0 = default(UnityEngine.UI.ScrollRect);
            UnityEngine.UI.ScrollRect __a1 = default(UnityEngine.UI.ScrollRect);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Changing this block's operator while leaving op_Inequality in the method name would
        /// leave the name describing a different operator from the body.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Inequality()
        {
            UnityEngine.UI.ScrollRect __a0 = default(UnityEngine.UI.ScrollRect);
            UnityEngine.UI.ScrollRect __a1 = default(UnityEngine.UI.ScrollRect);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Selectable has its own block in addition to those for types derived from it, such as
        /// Button and Slider, because each static operand type is written separately.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Selectable_op_Implicit()
        {
            UnityEngine.UI.Selectable __a0 = default(UnityEngine.UI.Selectable);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The statements run top to bottom: the operator first, then the invoker construction,
        /// then the two Invoke calls.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Selectable_op_Equality()
        {
            UnityEngine.UI.Selectable __a0 = default(UnityEngine.UI.Selectable);
            UnityEngine.UI.Selectable __a1 = default(UnityEngine.UI.Selectable);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        [Preserve]
        public static void UnityEngine_UI_Selectable_op_Inequality()
        {
            UnityEngine.UI.Selectable __a0 = default(UnityEngine.UI.Selectable);
            UnityEngine.UI.Selectable __a1 = default(UnityEngine.UI.Selectable);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Slider's conversion yields false on the null default, the same outcome as every
        /// conversion block here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Slider_op_Implicit()
        {
            UnityEngine.UI.Slider __a0 = default(UnityEngine.UI.Slider);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Every block keeps an empty parameter list. Adding parameters would change the method's
        /// signature.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Slider_op_Equality()
        {
            UnityEngine.UI.Slider __a0 = default(UnityEngine.UI.Slider);
            UnityEngine.UI.Slider __a1 = default(UnityEngine.UI.Slider);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// The three generic arguments are in the order left operand, right operand, result, which
        /// matches the operator's parameter order.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Slider_op_Inequality()
        {
            UnityEngine.UI.Slider __a0 = default(UnityEngine.UI.Slider);
            UnityEngine.UI.Slider __a1 = default(UnityEngine.UI.Slider);
            bool __returnvalue = (__a0 != __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// For Text the same two steps hold: apply the conversion, then build and call an invoker
        /// typed on UnityEngine.Object and bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Text_op_Implicit()
        {
            UnityEngine.UI.Text __a0 = default(UnityEngine.UI.Text);
            bool __returnvalue = ((bool)__a0);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0);
            __invoker.Invoke(null);
        }

        /// <summary>
        /// Like every binary block, this one pairs == on two null operands with the
        /// three-type-argument invoker and both Invoke call shapes.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UI_Text_op_Equality()
        {
            UnityEngine.UI.Text __a0 = default(UnityEngine.UI.Text);
            UnityEngine.UI.Text __a1 = default(UnityEngine.UI.Text);
            bool __returnvalue = (__a0 == __a1);
            var __invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            __invoker.Invoke(null, __a0, __a1);
            __invoker.Invoke(null);
        }
    }
}
