/*
 * Lets tests detour the constructors, instance methods and static methods of GLFont. Static
 * properties cover the two constructors and the three DrawString overloads. Instance properties on
 * a ShimGLFont affect only the GLFont it wraps, while the AllInstances properties affect every
 * GLFont. The instance-scoped setters turn the test's delegate, which leaves out the receiver,
 * into one that takes the GLFont first, then register it together with the wrapped Instance. The
 * constructor and AllInstances setters pass null instead, so their delegates apply to any object.
 * Overloads are distinguished by their exact parameter type lists.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace OpenCLTemplate.CLGLInterop.Fakes
{
	/// <summary>Shim type for OpenCLTemplate.CLGLInterop.GLFont</summary>
	[global::System.Diagnostics.DebuggerDisplay("GLFont \u306E shim")]
	[ShimClass(typeof(GLFont))]
	[global::System.Diagnostics.DebuggerNonUserCode]
	public class ShimGLFont : ShimBase<GLFont>
	{

		/// <summary>Sets the shim behavior to the 'current behavior'.</summary>
		/// <remarks>The 'current behavior' is the behavior the type had when the Shims context was entered.</remarks>
		public static void BehaveAsCurrent()
		{
			// Both BehaveAs methods route through the write-only Behavior setter, which attaches
			// the chosen behaviour to the GLFont type.
			Behavior = ShimBehaviors.CurrentProxy;
		}

		/// <summary>Sets the shim behavior to 'not implemented'.</summary>
		public static void BehaveAsNotImplemented()
		{
			Behavior = ShimBehaviors.NotImplemented;
		}

		public static IShimBehavior Behavior
		{
			set
			{
				ShimBehaviors.AttachToType(typeof(GLFont), value);
			}
		}
		
		/// <summary>
		/// A constructor shim receives the GLFont under construction as its first argument,
		/// followed by the Font and float. The null instance argument makes it apply to every
		/// construction through this overload.
		/// </summary>
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLGLInterop.GLFont, System.Drawing.Font, float> ConstructorFontSingle
		{
			[ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(value, typeof(GLFont), null, ".ctor", typeof(void), typeof(System.Drawing.Font), typeof(float));
			}
		}
		
		/// <summary>
		/// This covers only the overload taking a single string; the Font and float constructor is
		/// registered separately above.
		/// </summary>
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLGLInterop.GLFont, string> ConstructorString
		{
			[ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(value, typeof(GLFont), null, ".ctor", typeof(void), typeof(string));
			}
		}
		
		/// <summary>
		/// Without an argument, the wrapped object comes from the base class instead of from the
		/// test. Instance-scoped delegates set on this shim then apply to that object.
		/// </summary>
		public ShimGLFont()
			: base()
		{
		}
		
		/// <summary>
		/// Wraps an existing GLFont, so the instance-scoped properties below detour calls on that
		/// object only.
		/// </summary>
		public ShimGLFont(OpenCLTemplate.CLGLInterop.GLFont instance)
			: base(instance)
		{
		}
		
		/// <summary>
		/// The test assigns a Func&lt;string, List&lt;GLVBOModel&gt;&gt; without the font.
		/// Uncurrify adapts it to take the GLFont receiver first, matching the instance method's
		/// signature, and passing Instance limits the detour to the wrapped font. For example,
		/// after shim.Draw3DStringString = s =&gt; list, a call of Draw3DString("ab") on the
		/// wrapped font returns list, while other fonts are not affected.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>> Draw3DStringString
		{
			[ShimMethod("Draw3DString", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GLFont, string, System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>>(value), typeof(GLFont), Instance, "Draw3DString", typeof(System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>), typeof(string));
			}
		}
		
		/// <summary>
		/// Registered separately from the one-string overload because its parameter list adds a
		/// GLRender. Setting one of these overloads leaves the other in place.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, OpenCLTemplate.CLGLInterop.GLRender, System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>> Draw3DStringStringGLRender
		{
			[ShimMethod("Draw3DString", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GLFont, string, OpenCLTemplate.CLGLInterop.GLRender, System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>>(value), typeof(GLFont), Instance, "Draw3DString", typeof(System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>), typeof(string), typeof(OpenCLTemplate.CLGLInterop.GLRender));
			}
		}
		
		/// <summary>
		/// DrawString is static, so no instance or Uncurrify is involved. The delegate replaces the
		/// method for every caller and must return the Bitmap itself.
		/// </summary>
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Drawing.Font, System.Drawing.Bitmap> DrawStringStringFont
		{
			[ShimMethod("DrawString", BindingFlags.Static | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicStatic(value, typeof(GLFont), "DrawString", typeof(System.Drawing.Bitmap), typeof(string), typeof(System.Drawing.Font));
			}
		}
		
		/// <summary>
		/// The four-parameter overload adds two Color arguments. Since the type list differs, this
		/// registration is independent of the two-parameter one.
		/// </summary>
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Drawing.Font, System.Drawing.Color, System.Drawing.Color, System.Drawing.Bitmap> DrawStringStringFontColorColor
		{
			[ShimMethod("DrawString", BindingFlags.Static | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicStatic(value, typeof(GLFont), "DrawString", typeof(System.Drawing.Bitmap), typeof(string), typeof(System.Drawing.Font), typeof(System.Drawing.Color), typeof(System.Drawing.Color));
			}
		}
		
		/// <summary>
		/// The six-parameter overload, with four Color arguments after the string and Font.
		/// </summary>
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Drawing.Font, System.Drawing.Color, System.Drawing.Color, System.Drawing.Color, System.Drawing.Color, System.Drawing.Bitmap> DrawStringStringFontColorColorColorColor
		{
			[ShimMethod("DrawString", BindingFlags.Static | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicStatic(value, typeof(GLFont), "DrawString", typeof(System.Drawing.Bitmap), typeof(string), typeof(System.Drawing.Font), typeof(System.Drawing.Color), typeof(System.Drawing.Color), typeof(System.Drawing.Color), typeof(System.Drawing.Color));
			}
		}
		
		/// <summary>
		/// Save returns void, so the replacement is an Action that takes only the path string. As
		/// with Draw3DString, Uncurrify adds the receiver and Instance scopes it to the wrapped
		/// font.
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SaveString
		{
			[ShimMethod("Save", BindingFlags.Instance | BindingFlags.Public)]
			set
			{
				ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<GLFont, string>(value), typeof(GLFont), Instance, "Save", typeof(void), typeof(string));
			}
		}
		
		/// <summary>
		/// Here the delegates already take the GLFont as their first parameter, so they are
		/// registered unchanged with a null instance. They then apply to calls on any GLFont.
		/// </summary>
		public static class AllInstances
		{
			
			/// <summary>
			/// Receives the font and the string, and must return the list of GLVBOModel that the
			/// caller will use.
			/// </summary>
			public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.GLFont, string, System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>> Draw3DStringString
			{
				[ShimMethod("Draw3DString", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(GLFont), null, "Draw3DString", typeof(System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>), typeof(string));
				}
			}
		
			public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.GLFont, string, OpenCLTemplate.CLGLInterop.GLRender, System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>> Draw3DStringStringGLRender
			{
				[ShimMethod("Draw3DString", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(GLFont), null, "Draw3DString", typeof(System.Collections.Generic.List<OpenCLTemplate.CLGLInterop.GLRender.GLVBOModel>), typeof(string), typeof(OpenCLTemplate.CLGLInterop.GLRender));
				}
			}
		
			/// <summary>
			/// Receives the font being saved along with the path string.
			/// </summary>
			public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLGLInterop.GLFont, string> SaveString
			{
				[ShimMethod("Save", BindingFlags.Instance | BindingFlags.Public)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(GLFont), null, "Save", typeof(void), typeof(string));
				}
			}
		}
	}
}
