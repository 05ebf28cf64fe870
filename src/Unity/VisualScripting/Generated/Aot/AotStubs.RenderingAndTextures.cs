/*
 * Gives the ahead-of-time compiler concrete uses of UnityEngine.Object's equality, inequality and
 * bool-conversion operators, along with the closed StaticFunctionInvoker types that wrap them, for
 * a run of rendering, lighting, mesh and texture types. Each stub follows one pattern: declare
 * default (null) Object operands, apply the operator directly, then build an invoker over the same
 * types and call Invoke once with the operands and once with only the target. The stubs share no
 * state and need no call order. Each one carries Preserve so that managed code stripping keeps it.
 * Because these operators are declared on UnityEngine.Object and inherited, every stub types its
 * operands as Object, whatever type its name mentions.
 */
using System;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.UI;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.Audio;
using UnityEngine.Networking;
using Object = UnityEngine.Object;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// With both operands null, Unity's != evaluates to false in this trace; what the stub adds
		/// to the build is a direct use of the operator plus the closed invoker type over two
		/// Object parameters and a bool result.
		/// </summary>
		[Preserve]
		public static void UnityEngine_OcclusionPortal_op_Inequality()
		{
			// The default of a reference type is null, so the operands start out null and no scene
			// object is needed to form the calls.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			// Passing default(MethodInfo) gives a null method handle; the line still names the
			// constructed generic type, with Object, Object and bool as parameter and result
			// types.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			// The target is null because the operator is static and has no instance to run on; the
			// two operands follow in declaration order.
			invoker.Invoke(null, arg0, arg1);
			// Calling Invoke with the target alone references that second call form on the same
			// closed invoker type.
			invoker.Invoke(null);
		}

		/// <summary>
		/// The (bool) cast syntax also accepts a user-defined implicit conversion, so this calls
		/// Object's implicit bool operator; a null operand, as traced here, converts to false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_OcclusionArea_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			// One parameter type plus the bool result gives the two-type-argument invoker,
			// matching the single-operand conversion.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Unity's == treats two null references as equal, so this trace with default operands
		/// evaluates to true.
		/// </summary>
		[Preserve]
		public static void UnityEngine_OcclusionArea_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Mirrors the equality stub with !=, so both comparison directions are referenced; if an
		/// operand type changes, the invoker's generic arguments have to change with it.
		/// </summary>
		[Preserve]
		public static void UnityEngine_OcclusionArea_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Flare inherits the bool conversion from UnityEngine.Object, which is why the operand is
		/// typed Object rather than Flare.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Flare_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			// Invoke receives a null static target followed by the single operand, the same order
			// the conversion takes.
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Same shape as the other equality stubs; retyping the operands without matching the
		/// invoker's type arguments would leave the direct call and the invoker referring to
		/// different signatures.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Flare_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Null compared with null under != gives false; the invoker again closes over two Object
		/// parameters and a bool result.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Flare_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub with one Object operand in and bool out, traced with a null operand that
		/// yields false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LensFlare_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The operands are compared with the == overload declared on UnityEngine.Object, not with
		/// plain reference equality on LensFlare.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LensFlare_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The direct != expression and the invoker construction are independent statements; their
		/// order inside the stub does not matter.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LensFlare_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// For Light the operand is still UnityEngine.Object, because the conversion is declared on
		/// that base class and inherited.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Light_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Two null operands traced through == give true; Invoke then receives them after the null
		/// static target.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Light_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// StaticFunctionInvoker's last type argument is the bool result and the first two are the
		/// operand types, as in the other inequality stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Light_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Skybox conversion stub; the null operand converts to false, the same result as in the
		/// other conversion stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Skybox_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Overload resolution happens at compile time against the Object-typed operands, so ==
		/// binds to UnityEngine.Object's operator here.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Skybox_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// With null on both sides, != yields false, the negation of the equality result just
		/// above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Skybox_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// MeshFilter conversion stub; the parenthesized cast reaches Object's implicit bool
		/// operator through the base class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_MeshFilter_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Both Invoke forms are kept for the two-operand equality invoker, matching the pair used
		/// in the other stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_MeshFilter_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for MeshFilter references the same operator and the same invoker type as the
		/// earlier inequality stubs, each by its own construction.
		/// </summary>
		[Preserve]
		public static void UnityEngine_MeshFilter_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LightProbeProxyVolume conversion stub; null in, false out, with a one-parameter invoker
		/// closing over Object and bool.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LightProbeProxyVolume_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for LightProbeProxyVolume; default operands compared with == give true.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LightProbeProxyVolume_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for LightProbeProxyVolume; default operands compared with != give false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LightProbeProxyVolume_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SkinnedMeshRenderer conversion stub, Object-typed because the operator is inherited from
		/// the base class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SkinnedMeshRenderer_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SkinnedMeshRenderer equality; both operands null, so == returns true in this trace.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SkinnedMeshRenderer_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SkinnedMeshRenderer inequality; the invoker is built over Object, Object and bool before
		/// both Invoke forms run.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SkinnedMeshRenderer_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// MeshRenderer conversion stub; the bool result of the cast is stored in a local of the
		/// same type as the invoker's result argument.
		/// </summary>
		[Preserve]
		public static void UnityEngine_MeshRenderer_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// MeshRenderer equality, following the equality stubs above step for step.
		/// </summary>
		[Preserve]
		public static void UnityEngine_MeshRenderer_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// MeshRenderer inequality; two nulls give false under !=.
		/// </summary>
		[Preserve]
		public static void UnityEngine_MeshRenderer_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LightProbeGroup conversion stub; the single operand is also passed as the only argument
		/// after the null target.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LightProbeGroup_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LightProbeGroup equality; the operand types and invoker types line up as Object, Object
		/// and bool.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LightProbeGroup_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LightProbeGroup inequality, the counterpart of the equality stub above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LightProbeGroup_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LODGroup conversion stub; a null LODGroup reference converts to false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LODGroup_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LODGroup equality with two default operands, true under Unity's ==.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LODGroup_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LODGroup inequality with two default operands, false under Unity's !=.
		/// </summary>
		[Preserve]
		public static void UnityEngine_LODGroup_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture conversion stub; the operand is typed Object rather than Texture, so the
		/// conversion used is the base-class one.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			// The same closed type StaticFunctionInvoker<Object,bool> recurs across the conversion
			// stubs; naming it again keeps each stub self-contained.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture equality stub; the == used is the one on UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture inequality stub; null against null yields false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture2D conversion stub, identical in shape to the Texture one above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture2D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture2D equality; traced with null operands, the result is true.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture2D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture2D inequality; traced with null operands, the result is false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture2D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Cubemap conversion stub; null converts to false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Cubemap_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Cubemap equality; the invoker's first two type arguments match the two Object operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Cubemap_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Cubemap inequality; both Invoke forms are called after construction.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Cubemap_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture3D conversion stub, typed through the inherited Object operator.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture3D_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture3D equality with default operands, true under ==.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture3D_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture3D inequality with default operands, false under !=.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture3D_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture2DArray conversion stub; one operand, bool result.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture2DArray_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture2DArray equality, the same operand and invoker types as every equality stub here.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture2DArray_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Texture2DArray inequality, negating the equality result for the same null inputs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Texture2DArray_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// CubemapArray conversion stub; a null reference converts to false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CubemapArray_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// CubemapArray equality; two nulls compare equal.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CubemapArray_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// CubemapArray inequality; two nulls are not unequal, so the result is false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CubemapArray_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SparseTexture conversion stub through Object's implicit bool operator.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SparseTexture_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SparseTexture equality, traced as true for two null operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SparseTexture_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SparseTexture inequality, traced as false for two null operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SparseTexture_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// RenderTexture conversion stub; the operand stays Object-typed like the other conversion
		/// stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_RenderTexture_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0);
			invoker.Invoke(null);
		}

		/// <summary>
		/// RenderTexture equality; Invoke takes the null static target, then both operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_RenderTexture_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 == arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}

		/// <summary>
		/// RenderTexture inequality; a stub added after this one needs the same full pattern,
		/// Preserve attribute included, to be kept in the build.
		/// </summary>
		[Preserve]
		public static void UnityEngine_RenderTexture_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			var ret0 = arg0 != arg1;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, arg0, arg1);
			invoker.Invoke(null);
		}
	}
}
