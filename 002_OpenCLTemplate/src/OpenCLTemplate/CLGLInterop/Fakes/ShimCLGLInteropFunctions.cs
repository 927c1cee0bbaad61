/*
 * Lets tests detour the static methods of CLGLInteropFunctions by assigning delegates to
 * write-only static properties. The detoured methods are the AcquireGLElements and
 * ReleaseGLElements overloads for a single MemoryObject or an array, and ApplyTexture. Each setter
 * registers its delegate with ShimRuntime under the method name, the return type and the exact
 * parameter types. That exact signature is how overloads sharing one name are kept apart.
 * Behavior, together with BehaveAsCurrent and BehaveAsNotImplemented, attaches a fallback
 * behaviour to the whole type.
 */
using System;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace OpenCLTemplate.CLGLInterop.Fakes
{
	/// <summary>Shim type for OpenCLTemplate.CLGLInterop.CLGLInteropFunctions</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[ShimClass(typeof(CLGLInteropFunctions))]
	[global::System.Diagnostics.DebuggerDisplay("CLGLInteropFunctions \u306E shim")]
	public sealed class ShimCLGLInteropFunctions : ShimBase
	{
		/// <summary>
		/// Private because every member is static, so the class is never instantiated by callers.
		/// </summary>
		private ShimCLGLInteropFunctions()
			: base(typeof(CLGLInteropFunctions))
		{
		}

		/// <summary>Sets the shim behavior to the 'current behavior'.</summary>
		/// <remarks>The 'current behavior' is the behavior the type had when the Shims context was entered.</remarks>
		public static void BehaveAsCurrent()
		{
			Behavior = ShimBehaviors.CurrentProxy;
		}

		/// <summary>Sets the shim behavior to 'not implemented'.</summary>
		public static void BehaveAsNotImplemented()
		{
			Behavior = ShimBehaviors.NotImplemented;
		}

		/// <summary>
		/// The suffix of the property name encodes the parameter type. Assigning this one detours
		/// only the single-object overload; the array overload below is registered separately.
		/// </summary>
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLCalc.Program.MemoryObject> AcquireGLElementsProgramCLCalcMemoryObject
		{
			[ShimMethod("AcquireGLElements", BindingFlags.Static | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicStatic(value, typeof(CLGLInteropFunctions), "AcquireGLElements", typeof(void), typeof(OpenCLTemplate.CLCalc.Program.MemoryObject));
			}
		}
		
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLCalc.Program.MemoryObject[]> AcquireGLElementsProgramCLCalcMemoryObjectArray
		{
			[ShimMethod("AcquireGLElements", BindingFlags.Static | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicStatic(value, typeof(CLGLInteropFunctions), "AcquireGLElements", typeof(void), typeof(OpenCLTemplate.CLCalc.Program.MemoryObject[]));
			}
		}
		
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<System.Drawing.Bitmap, int> ApplyTextureBitmapInt32Ref
		{
			[ShimMethod("ApplyTexture", BindingFlags.Static | BindingFlags.Public)]
			set
			{
				// ApplyTexture takes its int by reference. The signature is therefore built with
				// MakeByRefType, and the delegate is a RefAction so the replacement can write that
				// int back to the caller.
				ShimRuntime.SetShimPublicStatic(value, typeof(CLGLInteropFunctions), "ApplyTexture", typeof(void), typeof(System.Drawing.Bitmap), typeof(int).MakeByRefType());
			}
		}
		
		/// <summary>
		/// Write-only: assigning attaches the behaviour to the CLGLInteropFunctions type as a
		/// whole, and both BehaveAs methods go through this setter.
		/// </summary>
		public static IShimBehavior Behavior
		{
			set
			{
				ShimBehaviors.AttachToType(typeof(CLGLInteropFunctions), value);
			}
		}
		
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLCalc.Program.MemoryObject> ReleaseGLElementsProgramCLCalcMemoryObject
		{
			[ShimMethod("ReleaseGLElements", BindingFlags.Static | BindingFlags.Public)]
			set
			{
				// Mirrors the AcquireGLElements registration, with the single-object and array
				// overloads again registered independently.
				ShimRuntime.SetShimPublicStatic(value, typeof(CLGLInteropFunctions), "ReleaseGLElements", typeof(void), typeof(OpenCLTemplate.CLCalc.Program.MemoryObject));
			}
		}
		
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLCalc.Program.MemoryObject[]> ReleaseGLElementsProgramCLCalcMemoryObjectArray
		{
			[ShimMethod("ReleaseGLElements", BindingFlags.Static | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicStatic(value, typeof(CLGLInteropFunctions), "ReleaseGLElements", typeof(void), typeof(OpenCLTemplate.CLCalc.Program.MemoryObject[]));
			}
		}
		
	}
}
