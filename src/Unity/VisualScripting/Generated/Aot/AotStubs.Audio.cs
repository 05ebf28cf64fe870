/*
 * Holds 57 static methods, three for each of 19 Unity types: an implicit bool conversion, `==` and
 * `!=`. None of them does useful work when run; each exists to be compiled. Each method is marked
 * `Preserve` so Unity's managed code stripping keeps it. Its body calls the `UnityEngine.Object`
 * operator it stands for, then builds a `StaticFunctionInvoker` closed over that operator's
 * parameter and return types. Naming these concrete generic instantiations in code gives an
 * ahead-of-time compiler a reason to emit them. No method reads or returns what it computes, and
 * the methods share no state and need no call order.
 */
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
	[UnityEngine.Scripting.Preserve]
	public partial class AotStubs
	{
		/// <summary>
		/// `Preserve` tells Unity's managed code stripping to keep this method even though nothing
		/// here calls it. Every name follows one scheme: the full type name with dots turned into
		/// underscores, then the CLR metadata name of the operator. That is `op_Implicit` for a
		/// user-defined implicit conversion, `op_Equality` for `==` and `op_Inequality` for `!=`.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Animations_ParentConstraint_op_Implicit()
		{
			// `default` for a reference type is null, so every operand in these stubs is null. The
			// values never matter, only their static types do.
			UnityEngine.Object obj = default;
			// The cast calls the implicit bool operator declared on `UnityEngine.Object` itself,
			// which is why the local is typed as `Object` and not as the type in the method name.
			// The result goes to a local that is never read; what counts is that the operator call
			// is part of the compiled body.
			var __aotDummy = (bool)obj;

			// The type arguments `<UnityEngine.Object, bool>` mirror the conversion's one
			// parameter and its return type. The constructor gets null because only the closed
			// generic type and its members need to be referenced, not a working delegate.
			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The first argument is the target, which is null because a static operator has no
			// instance. The operand follows it, so this is the full call shape with one argument
			// per operator parameter.
			aotInvoker1.Invoke(null, obj);
			// This second call passes only the target, so it goes through a different `Invoke`
			// signature on the same instantiation. Keep both calls when copying this pattern to a
			// new type so that both call shapes are referenced.
			aotInvoker1.Invoke(null);
		}

		/// <summary>
		/// Equality stubs repeat the conversion steps with two operands, matching the two
		/// parameters of `==`.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Animations_ParentConstraint_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			// With both operands null, Unity's `==` returns true; the value is discarded either
			// way, and only the operator reference matters.
			var __aotDummy = obj0 == obj1;

			// This invoker has three type arguments, two `Object` parameters and the bool result.
			// The suffix in `aotInvoker7` is only a local name. It carries no meaning beyond
			// telling the generated locals apart.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker7.Invoke(null, obj0, obj1);
			// As in the conversion stub, the target-only `Invoke` follows the full call so both
			// shapes appear for the three-argument instantiation too.
			aotInvoker7.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Animations_ParentConstraint_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			// `!=` compiles to its own `op_Inequality` method in metadata, separate from
			// `op_Equality`, so it gets its own stub even though its result is the negation of
			// `==`.
			var __aotDummy = obj0 != obj1;

			// The inequality stub reuses the invoker type and suffix of the matching equality
			// stub, because `StaticFunctionInvoker<Object, Object, bool>` fits both operators.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker7.Invoke(null, obj0, obj1);
			aotInvoker7.Invoke(null);
		}

		/// <summary>
		/// From here the three-stub group repeats for each further type in the same order:
		/// conversion, then `==`, then `!=`. Only the method name and the invoker suffix change
		/// between groups.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AssetBundle_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			// Conversion invokers are numbered upward from 1, one per type, so this second type
			// uses `aotInvoker2`. Across the 19 types they run from 1 to 19.
			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker2.Invoke(null, obj);
			aotInvoker2.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AssetBundle_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			// Equality and inequality invokers start at 7 and go up by one per type, ending at 25.
			// The two operator stubs of one type always share a suffix, as `aotInvoker8` does here
			// for `AssetBundle`.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker8.Invoke(null, obj0, obj1);
			aotInvoker8.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AssetBundle_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker8.Invoke(null, obj0, obj1);
			aotInvoker8.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AssetBundleManifest_op_Implicit()
		{
			UnityEngine.Object obj = default;
			// Every conversion stub builds the same `StaticFunctionInvoker<Object, bool>`
			// instantiation. Adding a type's stubs therefore adds named methods for that type but
			// no generic shape that is not already here.
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker3.Invoke(null, obj);
			aotInvoker3.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AssetBundleManifest_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker9.Invoke(null, obj0, obj1);
			aotInvoker9.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AssetBundleManifest_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker9.Invoke(null, obj0, obj1);
			aotInvoker9.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioSource_op_Implicit()
		{
			UnityEngine.Object obj = default;
			// Unity's bool conversion returns false for null and for an `Object` whose native side
			// has been destroyed. With the null operand used here, the discarded result is false.
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker4 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker4.Invoke(null, obj);
			aotInvoker4.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioSource_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker10.Invoke(null, obj0, obj1);
			aotInvoker10.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioSource_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			// Two null operands make `!=` return false here, the mirror of the true that `==`
			// gives in the stub above.
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker10.Invoke(null, obj0, obj1);
			aotInvoker10.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioLowPassFilter_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker5 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker5.Invoke(null, obj);
			aotInvoker5.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioLowPassFilter_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker11.Invoke(null, obj0, obj1);
			aotInvoker11.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioLowPassFilter_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker11.Invoke(null, obj0, obj1);
			aotInvoker11.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioHighPassFilter_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker6 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker6.Invoke(null, obj);
			aotInvoker6.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioHighPassFilter_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker12.Invoke(null, obj0, obj1);
			aotInvoker12.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioHighPassFilter_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker12.Invoke(null, obj0, obj1);
			aotInvoker12.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioReverbFilter_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			// This conversion stub's local is also named `aotInvoker7`, like the equality invokers
			// of `ParentConstraint`, yet its type arguments are `<Object, bool>` rather than
			// `<Object, Object, bool>`. The names are method locals, so reusing a number in
			// another method never clashes; only the type arguments decide what gets compiled.
			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker7 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker7.Invoke(null, obj);
			aotInvoker7.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioReverbFilter_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker13.Invoke(null, obj0, obj1);
			aotInvoker13.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioReverbFilter_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker13.Invoke(null, obj0, obj1);
			aotInvoker13.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioClip_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker8 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker8.Invoke(null, obj);
			aotInvoker8.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioClip_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker14.Invoke(null, obj0, obj1);
			aotInvoker14.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioClip_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker14.Invoke(null, obj0, obj1);
			aotInvoker14.Invoke(null);
		}

		/// <summary>
		/// Every group has the same shape regardless of which type its method names mention. The
		/// operator bodies and invoker types are identical from the first group to the last.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioBehaviour_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker9 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker9.Invoke(null, obj);
			aotInvoker9.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioBehaviour_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker15.Invoke(null, obj0, obj1);
			aotInvoker15.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioBehaviour_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker15.Invoke(null, obj0, obj1);
			aotInvoker15.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioListener_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker10.Invoke(null, obj);
			aotInvoker10.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioListener_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			// Per the numbering, this `AudioListener` pair is the tenth equality pair, so its
			// suffix is 7 + 9 = 16. The conversion stub just above uses 10, the type's position in
			// the list.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker16.Invoke(null, obj0, obj1);
			aotInvoker16.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioListener_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker16.Invoke(null, obj0, obj1);
			aotInvoker16.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioReverbZone_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker11 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker11.Invoke(null, obj);
			aotInvoker11.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioReverbZone_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker17.Invoke(null, obj0, obj1);
			aotInvoker17.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioReverbZone_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker17.Invoke(null, obj0, obj1);
			aotInvoker17.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioDistortionFilter_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker12 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker12.Invoke(null, obj);
			aotInvoker12.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioDistortionFilter_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			// Per the two sequences, `AudioDistortionFilter` is the twelfth type: its conversion
			// invoker is 12 and its equality pair is 12 + 6 = 18. Both sequences move in step, so
			// for every type the equality suffix is the conversion suffix plus 6.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker18.Invoke(null, obj0, obj1);
			aotInvoker18.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioDistortionFilter_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker18.Invoke(null, obj0, obj1);
			aotInvoker18.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioEchoFilter_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker13 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker13.Invoke(null, obj);
			aotInvoker13.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioEchoFilter_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker19.Invoke(null, obj0, obj1);
			aotInvoker19.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioEchoFilter_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker19.Invoke(null, obj0, obj1);
			aotInvoker19.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioChorusFilter_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker14 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker14.Invoke(null, obj);
			aotInvoker14.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioChorusFilter_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker20.Invoke(null, obj0, obj1);
			aotInvoker20.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_AudioChorusFilter_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker20.Invoke(null, obj0, obj1);
			aotInvoker20.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_WebCamTexture_op_Implicit()
		{
			// The operand stays typed as `UnityEngine.Object` here too, not `WebCamTexture`. Every
			// stub uses `Object`, because that is where Unity declares these operators.
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker15 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker15.Invoke(null, obj);
			aotInvoker15.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_WebCamTexture_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker21.Invoke(null, obj0, obj1);
			aotInvoker21.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_WebCamTexture_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker21.Invoke(null, obj0, obj1);
			aotInvoker21.Invoke(null);
		}

		/// <summary>
		/// The name keeps each namespace segment, so `UnityEngine.Audio.AudioMixer` becomes
		/// `UnityEngine_Audio_AudioMixer` under the dots-to-underscores scheme. The same holds for
		/// `UnityEngine_Animations_ParentConstraint` at the top.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Audio_AudioMixer_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker16 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker16.Invoke(null, obj);
			aotInvoker16.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Audio_AudioMixer_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker22.Invoke(null, obj0, obj1);
			aotInvoker22.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Audio_AudioMixer_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker22.Invoke(null, obj0, obj1);
			aotInvoker22.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Audio_AudioMixerGroup_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			// `AudioMixerGroup` is the seventeenth type, so its conversion invoker is
			// `aotInvoker17`. Its equality pair below uses 23, following the plus-6 offset.
			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker17 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker17.Invoke(null, obj);
			aotInvoker17.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Audio_AudioMixerGroup_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker23.Invoke(null, obj0, obj1);
			aotInvoker23.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Audio_AudioMixerGroup_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker23.Invoke(null, obj0, obj1);
			aotInvoker23.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Audio_AudioMixerSnapshot_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker18 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker18.Invoke(null, obj);
			aotInvoker18.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Audio_AudioMixerSnapshot_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker24.Invoke(null, obj0, obj1);
			aotInvoker24.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Audio_AudioMixerSnapshot_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker24.Invoke(null, obj0, obj1);
			aotInvoker24.Invoke(null);
		}

		/// <summary>
		/// `Cloth` is the last type and carries the highest suffixes: 19 for its conversion invoker
		/// and 25 for its equality pair. A type appended after it would, following the pattern,
		/// take 20 and 26.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Cloth_op_Implicit()
		{
			UnityEngine.Object obj = default;
			var __aotDummy = (bool)obj;

			StaticFunctionInvoker<UnityEngine.Object, bool> aotInvoker19 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			aotInvoker19.Invoke(null, obj);
			aotInvoker19.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Cloth_op_Equality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			var __aotDummy = obj0 == obj1;

			// As in every equality stub, the instantiation is the three-argument one. The 25
			// suffix only distinguishes this local from those in other methods.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			aotInvoker25.Invoke(null, obj0, obj1);
			aotInvoker25.Invoke(null);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Cloth_op_Inequality()
		{
			UnityEngine.Object obj0 = default;
			UnityEngine.Object obj1 = default;
			// Both operands are null, so `!=` yields false, and the result is dropped like every
			// other `__aotDummy` value in these stubs.
			var __aotDummy = obj0 != obj1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> aotInvoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The target-only call closes the last stub, so both `Invoke` shapes have been
			// referenced for each of the 19 types.
			aotInvoker25.Invoke(null, obj0, obj1);
			aotInvoker25.Invoke(null);
		}
	}
}
