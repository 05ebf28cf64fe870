/*
 * Keeps UnityEngine.Object's implicit bool conversion and its == and != operators reachable for
 * ahead-of-time builds, together with StaticFunctionInvoker closed over the matching argument and
 * return types. Each parameterless static method does this in one fixed order. It first evaluates
 * one operator on default operands. It then builds an invoker whose generic arguments mirror that
 * operator's signature and calls Invoke with two argument shapes. The methods share no state, need
 * no call order and return nothing, so any one can be run or removed on its own. A name prefix
 * groups them, and within a group only the operator changes.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// PreserveAttribute stops Unity's managed code stripping from removing this method, even
		/// though nothing shown here calls it; every stub in the class carries the same attribute
		/// for the same reason.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuColors_op_Inequality()
		{
			// default(UnityEngine.Object) is null, so both operands are null references; only
			// their static type matters, because it decides which operator overload the next line
			// binds to.
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Binds to UnityEngine.Object's overloaded != operator rather than reference
			// inequality; with two null operands it yields false.
			bool ret = arg0 != arg1;

			// Type arguments are (UnityEngine.Object, UnityEngine.Object) for the operands and
			// bool, in last place, for the result, matching the operator just used; the
			// constructor receives null rather than a member.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The leading null fills the instance slot, which has nothing to hold because C#
			// operators are static; arg0 and arg1 follow in the operator's parameter order.
			invoker.Invoke(null, arg0, arg1);
			// Passing only the instance argument references a second Invoke call shape next to the
			// explicit-argument one, so both survive on the same closed invoker type.
			invoker.Invoke(null);
		}
		/// <summary>
		/// Every prefix from this one through the one before the last has three stubs, in the order
		/// implicit conversion, ==, !=. The last prefix in the class stops after its == stub.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuLevelDisplay_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// The cast runs UnityEngine.Object's implicit bool conversion, which reports whether
			// the object exists; for the null arg0 it gives false.
			bool ret = (bool) arg0;

			// Only two type arguments here, one operand and the bool result, unlike the three used
			// by the == and != stubs, because the conversion takes a single operand.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Arguments are the null instance slot followed by the single operand, mirroring the
			// conversion's one parameter.
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuLevelDisplay_op_Equality()
		{
			// The operands are declared as UnityEngine.Object rather than as a type named by the
			// prefix, so all three operators resolve to the overloads declared on
			// UnityEngine.Object.
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// UnityEngine.Object's == treats two null operands as equal, so this evaluates to
			// true.
			bool ret = arg0 == arg1;

			// Same closed invoker type as the != stubs; the two operators share a signature, so
			// one instantiation covers both.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuLevelDisplay_op_Inequality()
		{
			// Two null operands again; swapping them would bind the same overload, because both
			// sides have the same static type.
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			bool ret = arg0 != arg1;

			// The generic argument order must stay operands first and result last, or the
			// instantiation would no longer match the operator's signature.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The second prefix repeats the first group's body exactly, so any change to the stub
		/// pattern must be applied to every group alike.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuLevelManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// With the null operand the conversion yields false, the same result as the earlier
			// conversion stub.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			// Kept alongside the single-argument call so that both Invoke shapes are present for
			// the one-operand invoker type.
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuLevelManager_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Evaluates to true for the two null operands, as in every == stub here.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuLevelManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Evaluates to false for two nulls: != is the negation of == on the same operands.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The next prefix opens its group with the conversion stub, keeping the implicit, ==, !=
		/// order.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// The explicit (bool) cast invokes the same user-defined implicit conversion that an
			// if (arg0) test would use.
			bool ret = (bool) arg0;

			// The one-operand invoker type is the same instantiation the other conversion stubs
			// use, because the operand type never varies.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuManager_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Binding depends only on the declared operand type UnityEngine.Object; the null
			// values themselves play no part in choosing the overload.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			bool ret = arg0 != arg1;

			// The two-operand instantiation appears again here, identical to the other comparison
			// stubs.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuSettings_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// For the default operand the conversion reports false, since no object exists.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuSettings_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Both operands are the default null, so equality holds and ret is true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MenuSettings_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Inequality stub for this prefix; two nulls give false.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The group below follows the same three-stub layout with identical bodies.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MobileCameraScroll_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// The null operand has no object behind it, so the conversion yields false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MobileCameraScroll_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// UnityEngine.Object's == reports null equal to null: true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MobileCameraScroll_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			bool ret = arg0 != arg1;

			// Instance slot null, then arg0 and arg1, matching the invoker's first two type
			// arguments.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Move_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// Conversion of the default operand gives false, the same as in every conversion stub
			// in the class.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Move_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Two nulls under the overloaded ==: true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Move_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			bool ret = arg0 != arg1;

			// The invoker is closed over the same types as in the == stub directly above, because
			// both operators share the signature.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MoverVisual_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// The null operand converts to false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MoverVisual_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Equal for two null operands, so ret is true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void MoverVisual_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// != on two null operands yields false.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// This prefix's group keeps the standard three-stub layout.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void NegativeEditor_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// Uses the overloaded conversion rather than a reference null check; for this null
			// operand both would agree on false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void NegativeEditor_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// ret is true because both operands are the default null.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void NegativeEditor_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// The result is false: the same operands compare equal under ==.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void NewBehaviourScript_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			bool ret = (bool) arg0;

			// One operand type and the bool result, in that order, as the conversion's signature
			// requires.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void NewBehaviourScript_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Two null operands compare equal: true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void NewBehaviourScript_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ObjDefinitions_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// The conversion yields false for the null default operand.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ObjDefinitions_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// == on two nulls: true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ObjDefinitions_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// != on two nulls: false.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PassAnimitor_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// The default operand is null, so the cast gives false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PassAnimitor_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Equality of the two null operands: true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PassAnimitor_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Inequality of the two null operands: false.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PickUpActivator_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// Another conversion stub; with a null operand the result is false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PickUpActivator_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			bool ret = arg0 == arg1;

			// Same two-operand invoker instantiation as the other comparison stubs.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PickUpActivator_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PlaySound_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// Null operand, so the conversion reports false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PlaySound_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Both operands null, so ret is true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PlaySound_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// The operands are equal, so != reports false.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// This prefix starts with a lower-case letter but keeps the same three-stub layout as its
		/// neighbours.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void getCenter_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// Conversion of null: false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void getCenter_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Equality of two nulls: true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void getCenter_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Inequality of two nulls: false.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PortalAnimation_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// The cast binds to UnityEngine.Object's conversion; with null it yields false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PortalAnimation_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Two default operands compare equal, giving true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void PortalAnimation_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Negation of the equal comparison: false.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ProgressTracking_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// Default operand null, so false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ProgressTracking_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// == reports true for the two null operands.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ProgressTracking_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// != reports false for the two null operands.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RoadUp_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// The conversion of the null operand yields false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RoadUp_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// The two null operands are equal, so ret is true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RoadUp_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Inequality on the same nulls gives false.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Rotate_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// Null operand: conversion false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Rotate_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Equality: true for two nulls.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void Rotate_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Inequality: false for two nulls.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RotationalWave_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// The conversion reports false for the null operand.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RotationalWave_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Two null operands, so equality is true.
			bool ret = arg0 == arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void RotationalWave_op_Inequality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Two null operands, so inequality is false.
			bool ret = arg0 != arg1;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The last prefix in the class has only the conversion and == stubs; there is no != stub
		/// for it.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ScanLinesEditor_op_Implicit()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			// As in every conversion stub, the null operand yields false.
			bool ret = (bool) arg0;

			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.PreserveAttribute]
		public static void ScanLinesEditor_op_Equality()
		{
			UnityEngine.Object arg0 = default (UnityEngine.Object);
			UnityEngine.Object arg1 = default (UnityEngine.Object);
			// Last operator stub: two null operands compare equal, so ret is true.
			bool ret = arg0 == arg1;

			// Closes the class's final invoker over the shared two-operand signature; the Invoke
			// calls below follow the same instance-first, then bare, order.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
	}
}
