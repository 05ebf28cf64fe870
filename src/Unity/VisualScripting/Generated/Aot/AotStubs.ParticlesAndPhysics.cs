/*
 * Builds null UnityEngine.Object values, applies one of UnityEngine.Object's operators to them
 * (==, != or the implicit conversion to bool), and then constructs a StaticFunctionInvoker whose
 * type arguments match that operator's signature and calls two of its Invoke overloads. Whatever
 * engine type a method's name mentions, every value it handles is typed only as
 * UnityEngine.Object, so all methods here reach the same three operators. No method takes input,
 * returns a value, touches a field or calls another, so their order does not matter. Each carries
 * [Preserve], which tells Unity's managed code stripping to keep it.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using System;
	using UnityEngine;
	using UnityEngine.Scripting;
	using Unity.VisualScripting;

	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] keeps this method when Unity strips code it finds unreferenced. The body
		/// below is the inequality pattern that the later != methods repeat.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rendering_GraphicsSettings_op_Inequality()
		{
			// default of a reference type is null, so a and b both start as null and no engine
			// object is created or destroyed.
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// UnityEngine.Object's != also treats a destroyed object as equal to null. Here both
			// sides are null, so c is false, and c is never read.
			var c = a != b;
		
			// The type arguments mirror the operator: two UnityEngine.Object operands and a bool
			// result. The constructor is given null, not a description of any method.
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Passes null as the leading argument, followed by the two operands, which matches the
			// three-type-argument invoker.
			g.Invoke(null, a, b);
			// Calls the overload that takes only the leading argument, so both Invoke signatures
			// for these type arguments appear in code.
			g.Invoke(null);
		}

		/// <summary>
		/// This is the conversion variant of the pattern. It uses UnityEngine.Object's implicit
		/// operator to bool and an invoker with one input type instead of two.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rendering_SortingGroup_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// The cast runs UnityEngine.Object's implicit bool operator, which is true only for a
			// live object. Since a is null, b is false.
			var b = (bool)(a);
		
			// The two type arguments are the conversion's single UnityEngine.Object input and its
			// bool output.
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Only one operand follows the leading null here, which matches the two-type-argument
			// shape.
			c.Invoke(null, a);
			c.Invoke(null);
		}

		/// <summary>
		/// This is the equality variant. Despite the SortingGroup name, both operands are plain
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rendering_SortingGroup_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Two nulls compare equal, so c is true. The same operator also reports a destroyed
			// object as equal to null.
			var c = a == b;
		
			// == and != share the signature (UnityEngine.Object, UnityEngine.Object) to bool, so
			// this invoker is declared the same way as in the inequality methods.
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		/// <summary>
		/// With both operands null, != gives false here, the inverse of the == result in the method
		/// above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rendering_SortingGroup_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		/// <summary>
		/// From here on, the group of conversion, equality and inequality methods repeats under
		/// other type names. Editing one method changes no other, because none calls another.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Experimental_Rendering_RayTracingShader_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// Worked case: a is null, so the bool conversion yields false. A non-destroyed object
			// would yield true.
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Experimental_Rendering_RayTracingShader_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Here too both operands are null, so == gives true.
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Experimental_Rendering_RayTracingShader_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			// The same shape with two operands and a bool result as in every != and == method in
			// this class.
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		/// <summary>
		/// The PlayableDirector group follows the same three methods, again with UnityEngine.Object
		/// operands rather than PlayableDirector ones.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Playables_PlayableDirector_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			// The bool-conversion invoker takes one operand, unlike the equality invokers.
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Playables_PlayableDirector_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			// As in each method, Invoke is called twice: once with all arguments and once with
			// only the leading null.
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Playables_PlayableDirector_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// In the GUISkin group, every local is still typed UnityEngine.Object, so the operator
		/// reached is UnityEngine.Object's.
		/// </summary>
		[Preserve]
		public static void UnityEngine_GUISkin_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_GUISkin_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// The result c is computed but never used. The line exists to reference the operator,
			// not to read its value.
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_GUISkin_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		/// <summary>
		/// The ParticleSystem group starts here. All three of its methods use UnityEngine.Object
		/// operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ParticleSystem_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ParticleSystem_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// With two nulls, == is true. Comparing a null with a destroyed object would also give
			// true under UnityEngine.Object's rules.
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ParticleSystem_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// The ParticleSystemRenderer group follows the same conversion, equality and inequality
		/// sequence.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ParticleSystemRenderer_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ParticleSystemRenderer_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ParticleSystemRenderer_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Two null operands make != false.
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// In the ParticleSystemForceField group, the bool conversion again acts on a null
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ParticleSystemForceField_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			// A null operand means b ends as false.
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ParticleSystemForceField_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ParticleSystemForceField_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// The ArticulationBody group repeats the three methods unchanged apart from their names.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ArticulationBody_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ArticulationBody_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ArticulationBody_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// The PhysicMaterial group also works through UnityEngine.Object rather than through the
		/// named type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_PhysicMaterial_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PhysicMaterial_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Worked case: null == null gives true, and c is discarded.
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_PhysicMaterial_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// The Rigidbody group's conversion method uses the same one-operand invoker as every other
		/// conversion method here.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Rigidbody_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Rigidbody_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Rigidbody_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Inequality of two nulls gives false.
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		/// <summary>
		/// The Collider group starts here. Its body matches the earlier conversion methods line for
		/// line.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Collider_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Collider_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Collider_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// In the CharacterController group, the operands remain default UnityEngine.Object values.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CharacterController_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_CharacterController_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			// The invoker uses the two-operand, bool-result shape of the equality operators.
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_CharacterController_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// The MeshCollider group follows the same three-method pattern.
		/// </summary>
		[Preserve]
		public static void UnityEngine_MeshCollider_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_MeshCollider_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_MeshCollider_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// The CapsuleCollider group's conversion of a null object yields false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_CapsuleCollider_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_CapsuleCollider_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_CapsuleCollider_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// The BoxCollider group is identical in body to the groups before it.
		/// </summary>
		[Preserve]
		public static void UnityEngine_BoxCollider_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_BoxCollider_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_BoxCollider_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// The SphereCollider group repeats the pattern with UnityEngine.Object locals.
		/// </summary>
		[Preserve]
		public static void UnityEngine_SphereCollider_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_SphereCollider_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_SphereCollider_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// In the ConstantForce group, the bool cast on a null object gives false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_ConstantForce_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ConstantForce_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Both null, so == is true.
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_ConstantForce_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// The Joint group follows the same conversion, equality and inequality methods.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Joint_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Joint_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Joint_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// != on two nulls is false.
			var c = a != b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
		
		/// <summary>
		/// In the HingeJoint conversion method, the cast of the null a yields false, like every
		/// other conversion method here.
		/// </summary>
		[Preserve]
		public static void UnityEngine_HingeJoint_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var b = (bool)(a);
		
			var c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			c.Invoke(null, a);
			c.Invoke(null);
		}

		/// <summary>
		/// This is the last method of the class. Its two null operands make == true, and the
		/// invoker calls that follow mirror every other equality method.
		/// </summary>
		[Preserve]
		public static void UnityEngine_HingeJoint_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var c = a == b;
		
			var g = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			g.Invoke(null, a, b);
			g.Invoke(null);
		}
	}
}
