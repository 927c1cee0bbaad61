/*
 * Lets tests replace the public static FFT methods and the non-public static InitKernels of
 * CLFFTdouble with delegates. Each write-only property hands its delegate to ShimRuntime together
 * with the target type, the method name, the return type and the exact parameter types. That
 * signature is how same-named overloads, such as the double[] and Variable forms of FFT16, are
 * told apart. Behavior and its two helper methods set what the type's unshimmed members do. As
 * with any Fakes shim, the replacements apply only while a ShimsContext is active.
 */
namespace OpenCLTemplate.FourierTransform.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    
    
    /// <summary>CLFFTdouble の Fakes シム型</summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(OpenCLTemplate.FourierTransform.CLFFTdouble))]
    [global::System.Diagnostics.DebuggerDisplay("CLFFTdouble の shim")]
    public sealed class ShimCLFFTdouble : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// The constructor is private and every other member is static, so the type is used only
        /// through its static properties; the base call ties it to CLFFTdouble.
        /// </summary>
        private ShimCLFFTdouble() : 
                base(typeof(OpenCLTemplate.FourierTransform.CLFFTdouble))
        {
        }
        /// <summary>
        /// Both helpers only assign Behavior, so calling one replaces whatever the other attached.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            OpenCLTemplate.FourierTransform.Fakes.ShimCLFFTdouble.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// With the NotImplemented behavior attached, a CLFFTdouble member that has no shim throws
        /// instead of running its real code.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            OpenCLTemplate.FourierTransform.Fakes.ShimCLFFTdouble.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// AttachToType applies the behavior to CLFFTdouble as a whole rather than to one method,
        /// and with no getter it cannot be read back.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), value);
            }
        }
        
        /// <summary>
        /// Example: FFT16DoubleArray = a =&gt; a makes CLFFTdouble.FFT16(data) hand back the same
        /// data array without running the transform.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], double[]> FFT16DoubleArray
        {
            // The value 24 goes with the public static members registered through
            // SetShimPublicStatic; InitKernels uses 40 together with SetShimNonPublicStatic.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FFT16", 24)]
            set
            {
                // The name "FFT16" alone is ambiguous, so the double[] return type and the single
                // double[] parameter type pick out the array overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), "FFT16", typeof(double[]), new global::System.Type[] {
                            typeof(double[])});
            }
        }
        
        /// <summary>
        /// Targets the FFT16 overload that takes its Variable by reference, which is why a RefFunc
        /// is used; the delegate can reassign the caller's variable.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefFunc<OpenCLTemplate.CLCalc.Program.Variable, OpenCLTemplate.CLCalc.Program.Variable> FFT16ProgramCLCalcVariableRef
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FFT16", 24)]
            set
            {
                // MakeByRefType is needed because the real parameter is a ref Variable; a plain
                // Variable type would not match that overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), "FFT16", typeof(OpenCLTemplate.CLCalc.Program.Variable), new global::System.Type[] {
                            typeof(OpenCLTemplate.CLCalc.Program.Variable).MakeByRefType()});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], double[]> FFT4DoubleArray
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FFT4", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), "FFT4", typeof(double[]), new global::System.Type[] {
                            typeof(double[])});
            }
        }
        
        /// <summary>
        /// The FFT4 Variable overload also takes its argument by ref, just like FFT16's.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefFunc<OpenCLTemplate.CLCalc.Program.Variable, OpenCLTemplate.CLCalc.Program.Variable> FFT4ProgramCLCalcVariableRef
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FFT4", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), "FFT4", typeof(OpenCLTemplate.CLCalc.Program.Variable), new global::System.Type[] {
                            typeof(OpenCLTemplate.CLCalc.Program.Variable).MakeByRefType()});
            }
        }
        
        /// <summary>
        /// InitKernels isn't public, so this shim is the only way a test can replace it; assigning
        /// () =&gt; { } makes calls to it do nothing.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitKernels
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("InitKernels", 40)]
            set
            {
                // The empty parameter-type array selects the parameterless InitKernels, and
                // typeof(void) matches its void return.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), "InitKernels", typeof(void), new global::System.Type[] {
                        });
            }
        }
        
        /// <summary>
        /// The inverse transforms come in the same two forms, but their Variable overloads take the
        /// argument by value rather than by ref.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], double[]> iFFT16DoubleArray
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("iFFT16", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), "iFFT16", typeof(double[]), new global::System.Type[] {
                            typeof(double[])});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLCalc.Program.Variable, OpenCLTemplate.CLCalc.Program.Variable> iFFT16ProgramCLCalcVariable
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("iFFT16", 24)]
            set
            {
                // No MakeByRefType here, because iFFT16 receives its Variable by value, so a plain
                // Func fits the signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), "iFFT16", typeof(OpenCLTemplate.CLCalc.Program.Variable), new global::System.Type[] {
                            typeof(OpenCLTemplate.CLCalc.Program.Variable)});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], double[]> iFFT4DoubleArray
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("iFFT4", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), "iFFT4", typeof(double[]), new global::System.Type[] {
                            typeof(double[])});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLCalc.Program.Variable, OpenCLTemplate.CLCalc.Program.Variable> iFFT4ProgramCLCalcVariable
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("iFFT4", 24)]
            set
            {
                // As with iFFT16, iFFT4's Variable overload is matched by value; registering it
                // with a by-ref type would not find the method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTdouble), "iFFT4", typeof(OpenCLTemplate.CLCalc.Program.Variable), new global::System.Type[] {
                            typeof(OpenCLTemplate.CLCalc.Program.Variable)});
            }
        }
    }
}
