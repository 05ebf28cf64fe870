/*
 * Declares parameterless static stubs that each spell out one UnityEngine.Object operator use (the
 * implicit bool conversion, == or !=) on null locals, then build and invoke a
 * StaticFunctionInvoker closed over that operator's argument and return types. No stub returns
 * anything, stores state or calls another, so the order they run in does not matter. The
 * [Preserve] attribute keeps each method through Unity's managed code stripping, so both the
 * operator call sites and the closed generic invoker types they name remain in the build. The type
 * named in each method name appears only there. Every body works on UnityEngine.Object, so stubs
 * for different types reference the same operators.
 */
using System.Reflection;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Compares two locals typed as UnityEngine.Object, so the compiler binds Unity's
		/// op_Equality declared on that base class rather than anything on HingeJoint2D. With both
		/// null, Unity's operator treats them as equal and result is true.
		/// </summary>
		[Preserve]
		public static void UnityEngine_HingeJoint2D_op_Equality() {
			// The null value is never inspected. Only the static type of the local decides which
			// operator overload the comparison binds to.
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// result is never read. The assignment only keeps the operator call as a compiled
			// expression in the method body.
			var result = a == b;


			// The generic arguments mirror the operator's shape: two UnityEngine.Object operands
			// and a bool result. This names exactly one closed StaticFunctionInvoker type.
			// default(MethodInfo) is null, so the constructor receives no method.
			var __unity_engine_hingejoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			// Passes null in the first position, followed by the two operands, matching the typed
			// argument list of the closed invoker.
			__unity_engine_hingejoint2d_op_equality.Invoke(null, a, b);
			// A second Invoke call with only the leading null references the other call shape on
			// the same instance, so both call shapes are kept for this closed type.
			__unity_engine_hingejoint2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// Same layout as the equality stub, but the inline expression uses !=, which is Unity's
		/// op_Inequality. With two null operands it yields false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_HingeJoint2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			// The invoker is the same closed type as in the equality stub, UnityEngine.Object
			// twice and then bool. The inline != above is the only part of this body that is
			// specific to inequality.
			var __unity_engine_hingejoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_hingejoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_hingejoint2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// The cast uses explicit syntax, but the language applies Unity's user-defined implicit
		/// conversion to bool (op_Implicit). For a null reference that conversion gives false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_RelativeJoint2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			// One operand and a bool result select the two-argument StaticFunctionInvoker form.
			// This is a different closed type from the three-argument form used by the comparison
			// stubs, so the conversion needs its own stub.
			var __unity_engine_relativejoint2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			// The operand follows the leading null, as in the comparison stubs, but there is only
			// one value because the conversion is unary.
			__unity_engine_relativejoint2d_op_implicit.Invoke(null, a);
			__unity_engine_relativejoint2d_op_implicit.Invoke(null);
		}

		/// <summary>
		/// Only the method name ties this stub to RelativeJoint2D. The body has the same shape as
		/// the HingeJoint2D equality stub and produces the same references.
		/// </summary>
		[Preserve]
		public static void UnityEngine_RelativeJoint2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_relativejoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_relativejoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_relativejoint2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// Method names join namespace, type and the CLR operator name (op_Equality, op_Inequality,
		/// op_Implicit) with underscores. This keeps each name a valid identifier and unique within
		/// the class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_RelativeJoint2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			// The invoker local is declared inside this method, so its name cannot clash with the
			// identically named local in the equality stub above.
			var __unity_engine_relativejoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_relativejoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_relativejoint2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// Stubs come mostly in groups of three per type: conversion, equality, then inequality. A
		/// new group for another type can copy this shape.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SliderJoint2D_op_Implicit() {
			UnityEngine.Object a = null;
			// Typing the local as a subclass such as SliderJoint2D would still bind the same
			// base-class conversion unless that subclass declares its own, so the references kept
			// would not change.
			var result = (bool)a;
			var __unity_engine_sliderjoint2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_sliderjoint2d_op_implicit.Invoke(null, a);
			__unity_engine_sliderjoint2d_op_implicit.Invoke(null);
		}

		/// <summary>
		/// Both operands are declared before the comparison, so neither side is a bare null
		/// literal. Each operand's static type is therefore UnityEngine.Object and the comparison
		/// binds Unity's operator unambiguously.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SliderJoint2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_sliderjoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			// Changing any generic argument here would name a different closed invoker type. The
			// stub would then stop covering the Object, Object, bool instantiation that these
			// comparison stubs reference.
			__unity_engine_sliderjoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_sliderjoint2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_SliderJoint2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_sliderjoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_sliderjoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_sliderjoint2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// The method takes no parameters and returns void, so no caller can observe the conversion
		/// result or the invoker calls.
		/// </summary>
		[Preserve]
		public static void UnityEngine_TargetJoint2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			// default(MethodInfo) makes the constructor argument null in every stub. Which method
			// the invoker would wrap is not decided here.
			var __unity_engine_targetjoint2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_targetjoint2d_op_implicit.Invoke(null, a);
			__unity_engine_targetjoint2d_op_implicit.Invoke(null);
		}

		/// <summary>
		/// Removing [Preserve] would let the managed code stripper drop this method when nothing
		/// calls it, and the operator and invoker references in its body would go with it.
		/// </summary>
		[Preserve]
		public static void UnityEngine_TargetJoint2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_targetjoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_targetjoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_targetjoint2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_TargetJoint2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_targetjoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_targetjoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_targetjoint2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// FixedJoint2D stubs repeat the joint pattern unchanged. Their operand types stay
		/// UnityEngine.Object, like every other stub in this class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_FixedJoint2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_fixedjoint2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_fixedjoint2d_op_implicit.Invoke(null, a);
			__unity_engine_fixedjoint2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_FixedJoint2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			// Same three-argument invoker as every comparison stub. Constructing it again under
			// another method name adds no new closed type, only another call site.
			var __unity_engine_fixedjoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_fixedjoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_fixedjoint2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_FixedJoint2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_fixedjoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_fixedjoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_fixedjoint2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// WheelJoint2D conversion stub. With a null operand the cast yields false, and nothing
		/// stores or returns that value.
		/// </summary>
		[Preserve]
		public static void UnityEngine_WheelJoint2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_wheeljoint2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_wheeljoint2d_op_implicit.Invoke(null, a);
			__unity_engine_wheeljoint2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_WheelJoint2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_wheeljoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_wheeljoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_wheeljoint2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_WheelJoint2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_wheeljoint2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_wheeljoint2d_op_equality.Invoke(null, a, b);
			__unity_engine_wheeljoint2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// The effector stubs begin here: Effector2D and then its area, buoyancy, point, platform
		/// and surface variants, each with conversion, equality and inequality bodies of identical
		/// shape.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Effector2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_effector2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_effector2d_op_implicit.Invoke(null, a);
			__unity_engine_effector2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Effector2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// Two null operands again, so the traced value is true for == and false for the
			// matching != stub below. Neither value leaves the method.
			var result = a == b;


			var __unity_engine_effector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_effector2d_op_equality.Invoke(null, a, b);
			__unity_engine_effector2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Effector2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_effector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_effector2d_op_equality.Invoke(null, a, b);
			__unity_engine_effector2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// AreaEffector2D conversion. The cast and the two-argument invoker are the same as for
		/// Effector2D; only the method and local names differ.
		/// </summary>
		[Preserve]
		public static void UnityEngine_AreaEffector2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_areaeffector2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_areaeffector2d_op_implicit.Invoke(null, a);
			__unity_engine_areaeffector2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_AreaEffector2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			// Passing the operands through Invoke after evaluating a == b inline references both
			// the direct operator call and the invoker's typed call path in one method.
			var __unity_engine_areaeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_areaeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_areaeffector2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_AreaEffector2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_areaeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_areaeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_areaeffector2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// BuoyancyEffector2D stubs follow; no line in their bodies refers to that type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_BuoyancyEffector2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_buoyancyeffector2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_buoyancyeffector2d_op_implicit.Invoke(null, a);
			__unity_engine_buoyancyeffector2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_BuoyancyEffector2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_buoyancyeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_buoyancyeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_buoyancyeffector2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_BuoyancyEffector2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_buoyancyeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_buoyancyeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_buoyancyeffector2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// PointEffector2D conversion stub, built like the other effector conversions with a null
		/// Object operand and a bool-returning two-argument invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_PointEffector2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_pointeffector2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_pointeffector2d_op_implicit.Invoke(null, a);
			__unity_engine_pointeffector2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PointEffector2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_pointeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_pointeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_pointeffector2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PointEffector2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_pointeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_pointeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_pointeffector2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// PlatformEffector2D group. Each of its three bodies depends only on UnityEngine.Object
		/// and the invoker generic.
		/// </summary>
		[Preserve]
		public static void UnityEngine_PlatformEffector2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_platformeffector2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_platformeffector2d_op_implicit.Invoke(null, a);
			__unity_engine_platformeffector2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PlatformEffector2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_platformeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_platformeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_platformeffector2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PlatformEffector2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_platformeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_platformeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_platformeffector2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// SurfaceEffector2D group, the last of the effector stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SurfaceEffector2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_surfaceeffector2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_surfaceeffector2d_op_implicit.Invoke(null, a);
			__unity_engine_surfaceeffector2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_SurfaceEffector2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_surfaceeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_surfaceeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_surfaceeffector2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_SurfaceEffector2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_surfaceeffector2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_surfaceeffector2d_op_equality.Invoke(null, a, b);
			__unity_engine_surfaceeffector2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// PhysicsUpdateBehaviour2D gets the same three stubs. Because its conversion and
		/// comparison bind to UnityEngine.Object, its results for null operands match the joint and
		/// effector stubs: false, true and false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_PhysicsUpdateBehaviour2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_physicsupdatebehaviour2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_physicsupdatebehaviour2d_op_implicit.Invoke(null, a);
			__unity_engine_physicsupdatebehaviour2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PhysicsUpdateBehaviour2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_physicsupdatebehaviour2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_physicsupdatebehaviour2d_op_equality.Invoke(null, a, b);
			__unity_engine_physicsupdatebehaviour2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PhysicsUpdateBehaviour2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_physicsupdatebehaviour2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_physicsupdatebehaviour2d_op_equality.Invoke(null, a, b);
			__unity_engine_physicsupdatebehaviour2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// ConstantForce2D stubs. Conversion binds the same op_Implicit as all the others.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ConstantForce2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_constantforce2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_constantforce2d_op_implicit.Invoke(null, a);
			__unity_engine_constantforce2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ConstantForce2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_constantforce2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_constantforce2d_op_equality.Invoke(null, a, b);
			__unity_engine_constantforce2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ConstantForce2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_constantforce2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_constantforce2d_op_equality.Invoke(null, a, b);
			__unity_engine_constantforce2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// PhysicsMaterial2D is also handled through UnityEngine.Object operators, so its stubs are
		/// identical in shape to the component stubs above it.
		/// </summary>
		[Preserve]
		public static void UnityEngine_PhysicsMaterial2D_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_physicsmaterial2d_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_physicsmaterial2d_op_implicit.Invoke(null, a);
			__unity_engine_physicsmaterial2d_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PhysicsMaterial2D_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_physicsmaterial2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_physicsmaterial2d_op_equality.Invoke(null, a, b);
			__unity_engine_physicsmaterial2d_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PhysicsMaterial2D_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_physicsmaterial2d_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_physicsmaterial2d_op_equality.Invoke(null, a, b);
			__unity_engine_physicsmaterial2d_op_equality.Invoke(null);
		}

		/// <summary>
		/// SpriteMask group. Its conversion, equality and inequality follow the same order as every
		/// full group in this class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SpriteMask_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_spritemask_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_spritemask_op_implicit.Invoke(null, a);
			__unity_engine_spritemask_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_SpriteMask_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_spritemask_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_spritemask_op_equality.Invoke(null, a, b);
			__unity_engine_spritemask_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_SpriteMask_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_spritemask_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_spritemask_op_equality.Invoke(null, a, b);
			__unity_engine_spritemask_op_equality.Invoke(null);
		}

		/// <summary>
		/// Terrain-related stubs start here with Terrain, then Tree, TerrainData and TerrainLayer.
		/// They use the same null Object locals and invoker shapes as the 2D physics stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Terrain_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_terrain_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_terrain_op_implicit.Invoke(null, a);
			__unity_engine_terrain_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Terrain_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			// Equality invoker for Terrain. The null leading argument and the two null operands
			// match every other comparison stub.
			var __unity_engine_terrain_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_terrain_op_equality.Invoke(null, a, b);
			__unity_engine_terrain_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Terrain_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_terrain_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_terrain_op_equality.Invoke(null, a, b);
			__unity_engine_terrain_op_equality.Invoke(null);
		}

		/// <summary>
		/// Tree conversion stub. A null operand converts to false through Unity's op_Implicit.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Tree_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_tree_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_tree_op_implicit.Invoke(null, a);
			__unity_engine_tree_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Tree_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_tree_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_tree_op_equality.Invoke(null, a, b);
			__unity_engine_tree_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Tree_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_tree_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_tree_op_equality.Invoke(null, a, b);
			__unity_engine_tree_op_equality.Invoke(null);
		}

		/// <summary>
		/// TerrainData conversion stub, the first of a three-stub group like the ones above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_TerrainData_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_terraindata_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_terraindata_op_implicit.Invoke(null, a);
			__unity_engine_terraindata_op_implicit.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_TerrainData_op_Equality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a == b;


			var __unity_engine_terraindata_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			// Same typed Invoke call as the other equality stubs: null first, then both
			// UnityEngine.Object operands.
			__unity_engine_terraindata_op_equality.Invoke(null, a, b);
			__unity_engine_terraindata_op_equality.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_TerrainData_op_Inequality() {
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			var result = a != b;


			var __unity_engine_terraindata_op_equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			__unity_engine_terraindata_op_equality.Invoke(null, a, b);
			__unity_engine_terraindata_op_equality.Invoke(null);
		}

		/// <summary>
		/// TerrainLayer conversion stub. It is the last method in the class and has the same
		/// single-operand body as every other op_Implicit stub here.
		/// </summary>
		[Preserve]
		public static void UnityEngine_TerrainLayer_op_Implicit() {
			UnityEngine.Object a = null;
			var result = (bool)a;
			var __unity_engine_terrainlayer_op_implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			// Passes the null first argument and the operand, like every conversion stub before
			// it.
			__unity_engine_terrainlayer_op_implicit.Invoke(null, a);
			// Ends with the one-argument call shape on the same invoker, so both Invoke forms are
			// referenced here as elsewhere.
			__unity_engine_terrainlayer_op_implicit.Invoke(null);
		}
	}
}
