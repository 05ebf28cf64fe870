/*
 * Holds static stub methods that each apply one UnityEngine.Object operator (equality, inequality
 * or the bool conversion) to default operands. Each stub then names a StaticFunctionInvoker whose
 * generic shape matches that operator and calls both of its Invoke overloads. Every method carries
 * [Preserve], so Unity's managed code stripping keeps it, and what it references, even with no
 * caller. The stubs share no state, need no call order and return nothing. Their operands are
 * typed as Object, so each binds to the operators declared on UnityEngine.Object whatever type its
 * name mentions.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using UnityEngine.Scripting;
	using UnityEngine;



	public partial class AotStubs
	{
		/// <summary>
		/// Preserve comes from UnityEngine.Scripting and tells the stripping step to keep this
		/// method even when nothing calls it. Without it, the method and the closed generic types
		/// it names could be removed from a stripped build.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Video_VideoClip_op_Equality ()
		{
			// No using of System is present, so Object resolves to UnityEngine.Object, and default
			// gives null for this reference type.
			Object a = default;
			// Both operands start null, so the comparison below runs the overloaded == on null
			// against null, which yields true.
			Object b = default;

			// Because both static types are Object, the compiler binds this to
			// UnityEngine.Object's operator == rather than plain reference equality. That operator
			// also reports a destroyed object as equal to null.
			var native = a == b;

			// The type arguments follow the operator's signature: two Object inputs and a bool
			// result. The constructor receives the default value of its parameter type.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			// Uses the overload that takes a leading null plus both operands, the same count as
			// the operator's parameters.
			invoker.Invoke(null, a, b);
			// Also names the overload with only the leading null, so both Invoke forms are
			// referenced for this generic shape.
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Video_VideoClip_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			// With both operands null, != returns false, the negation of the true produced by the
			// equality stub above.
			var native = a != b;

			// The generic shape is the same as for ==, since != also takes two Object values and
			// returns bool.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Video_VideoPlayer_op_Implicit ()
		{
			Object a = default;

			// The explicit cast runs UnityEngine.Object's implicit bool conversion. For the null
			// in a it yields false, and a destroyed object would give false as well.
			var native = (bool)a;

			// Only two type arguments here, one Object input and a bool result, matching the
			// conversion's single parameter.
			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			// Passes the single operand after the leading null, mirroring the one-parameter
			// conversion.
			invoker.Invoke(null, a);
			// The short overload is named here too, so this two-argument generic shape has both
			// Invoke forms referenced.
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Video_VideoPlayer_op_Equality ()
		{
			Object a = default;
			Object b = default;

			// The locals are Object, so the name VideoPlayer does not change which == is bound; it
			// is the same operator as in the VideoClip stub.
			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Video_VideoPlayer_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_WindZone_op_Implicit ()
		{
			Object a = default;

			// WindZone's stub applies the conversion declared on Object; a null operand makes the
			// result false.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_WindZone_op_Equality ()
		{
			Object a = default;
			Object b = default;

			// Two null Object values compared with the overloaded == give true.
			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_WindZone_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Animation_op_Implicit ()
		{
			Object a = default;

			// Since a is typed Object, this cast uses the conversion declared on
			// UnityEngine.Object, as in the stubs above.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Animation_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			// Each stub builds its own invoker and keeps it only in a local, so no instance
			// survives the call or is shared between stubs.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Animation_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AnimatorTrigger_op_Implicit ()
		{
			Object a = default;

			var native = (bool)a;

			// A fresh one-input invoker is created here rather than reusing one from another stub;
			// the class has no fields to hold one.
			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AnimatorTrigger_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AnimatorTrigger_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			// Null compared with null using != gives false, matching the other inequality stubs.
			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AsymetricShuffle_op_Implicit ()
		{
			Object a = default;

			// The conversion used is again Object's; for the default null operand it evaluates to
			// false.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AsymetricShuffle_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			// The invoker type here is identical to the one in every equality stub, with two
			// Object inputs and a bool result.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AsymetricShuffle_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AudioSpectre_op_Implicit ()
		{
			Object a = default;

			// The cast goes through Object's implicit bool operator; the result is false for this
			// null operand.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AudioSpectre_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AudioSpectre_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			// Two nulls give false under !=, since the overloaded operator treats them as equal.
			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AudioSpectrum_op_Implicit ()
		{
			Object a = default;

			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AudioSpectrum_op_Equality ()
		{
			Object a = default;
			Object b = default;

			// Object's == returns true for these two default operands.
			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AudioSpectrum_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AudioSyncer_op_Implicit ()
		{
			Object a = default;

			// The default null operand converts to false through Object's bool conversion.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AudioSyncer_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void AudioSyncer_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			// The same three-argument invoker shape as the other inequality stubs, built from
			// default.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonHolder_op_Implicit ()
		{
			Object a = default;

			// The conversion is bound on Object, so ButtonHolder in the name does not affect which
			// operator runs.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonHolder_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonHolder_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonPlate_op_Implicit ()
		{
			Object a = default;

			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonPlate_op_Equality ()
		{
			Object a = default;
			Object b = default;

			// The overloaded == compares two nulls here and yields true.
			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonPlate_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonPlateEditor_op_Implicit ()
		{
			Object a = default;

			// The cast resolves to UnityEngine.Object's conversion because a is declared as
			// Object.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonPlateEditor_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ButtonPlateEditor_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Caller_op_Implicit ()
		{
			Object a = default;

			var native = (bool)a;

			// The invoker again has one Object input and a bool result, mirroring the conversion
			// it stands beside.
			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Caller_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Caller_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			// Null != null evaluates to false through Object's overloaded operator.
			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CameraCapture_op_Implicit ()
		{
			Object a = default;

			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CameraCapture_op_Equality ()
		{
			Object a = default;
			Object b = default;

			// Both default operands are null, so this == yields true.
			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CameraCapture_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CameraProjection_op_Implicit ()
		{
			Object a = default;

			// The null in a converts to false.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CameraProjection_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CameraProjection_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CameraTracking_op_Implicit ()
		{
			Object a = default;

			// The conversion is Object's; for null it returns false.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CameraTracking_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CameraTracking_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Camera_Tracker_op_Implicit ()
		{
			Object a = default;

			// Camera_Tracker is a separate stub from CameraTracking but binds the same conversion
			// on Object.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Camera_Tracker_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Camera_Tracker_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			// The overloaded != on two nulls gives false.
			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ChromaticEditor_op_Implicit ()
		{
			Object a = default;

			// The Object-typed operand makes this cast use UnityEngine.Object's conversion; null
			// gives false.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ChromaticEditor_op_Equality ()
		{
			Object a = default;
			Object b = default;

			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void ChromaticEditor_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Collision_op_Implicit ()
		{
			Object a = default;

			// The Collision stub also uses the Object conversion, since a is declared as Object;
			// its null operand yields false.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Collision_op_Equality ()
		{
			Object a = default;
			Object b = default;

			// Two null operands make Object's == return true.
			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Collision_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			var native = a != b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CommandLines_op_Implicit ()
		{
			Object a = default;

			// The cast uses Object's bool conversion and yields false for null.
			var native = (bool)a;

			var invoker = new StaticFunctionInvoker<Object, bool>(default);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CommandLines_op_Equality ()
		{
			Object a = default;
			Object b = default;

			// Two default nulls make this Object == comparison true.
			var native = a == b;

			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void CommandLines_op_Inequality ()
		{
			Object a = default;
			Object b = default;

			// As in every inequality stub in this class, two null operands make != return false.
			var native = a != b;

			// This invoker has the same two-input bool shape as the other comparison stubs.
			var invoker = new StaticFunctionInvoker<Object, Object, bool>(default);
			invoker.Invoke(null, a, b);
			// The single-argument overload is referenced here as well, as in each stub.
			invoker.Invoke(null);
		}
	}
}
