/*
 * Lets tests swap the single-precision FFT methods of CLFFTfloat, and its non-public static
 * InitKernels, for delegates. Every property is write-only and passes its delegate to ShimRuntime
 * together with the method name, the return type and the exact parameter types. This is how, for
 * example, FFT4 taking float[] and FFT4 taking a ref Variable get separate shims. Behavior and its
 * two helpers decide what members without a shim do. These replacements only take effect inside an
 * active ShimsContext.
 */
namespace OpenCLTemplate.FourierTransform.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    
    
    /// <summary>CLFFTfloat の Fakes シム型</summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(OpenCLTemplate.FourierTransform.CLFFTfloat))]
    [global::System.Diagnostics.DebuggerDisplay("CLFFTfloat の shim")]
    public sealed class ShimCLFFTfloat : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// With a private constructor and only static members, the class works purely through its
        /// static properties; the base call binds it to CLFFTfloat.
        /// </summary>
        private ShimCLFFTfloat() : 
                base(typeof(OpenCLTemplate.FourierTransform.CLFFTfloat))
        {
        }
        /// <summary>
        /// Each helper simply overwrites Behavior, so the last one called is the one in force.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            OpenCLTemplate.FourierTransform.Fakes.ShimCLFFTfloat.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// With the NotImplemented behavior attached, calling a CLFFTfloat member that has no shim
        /// throws rather than running the real method.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            OpenCLTemplate.FourierTransform.Fakes.ShimCLFFTfloat.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// The setter attaches the behavior to the whole CLFFTfloat type, and there is no getter to
        /// read the current value.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), value);
            }
        }
        
        /// <summary>
        /// Matches FFT16 with a ref Variable parameter; RefFunc lets the replacement reassign the
        /// variable the caller passed.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefFunc<OpenCLTemplate.CLCalc.Program.Variable, OpenCLTemplate.CLCalc.Program.Variable> FFT16ProgramCLCalcVariableRef
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FFT16", 24)]
            set
            {
                // MakeByRefType turns Variable into Variable&, without which the ref overload
                // would not be found.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), "FFT16", typeof(OpenCLTemplate.CLCalc.Program.Variable), new global::System.Type[] {
                            typeof(OpenCLTemplate.CLCalc.Program.Variable).MakeByRefType()});
            }
        }
        
        /// <summary>
        /// Example: FFT16SingleArray = a =&gt; new float[a.Length] makes CLFFTfloat.FFT16(data)
        /// return a zero-filled array of the same length.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[]> FFT16SingleArray
        {
            // 24 accompanies SetShimPublicStatic on every public method here, while InitKernels
            // pairs 40 with SetShimNonPublicStatic.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FFT16", 24)]
            set
            {
                // The float[] return type and the one float[] parameter separate this overload
                // from the Variable form of FFT16.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), "FFT16", typeof(float[]), new global::System.Type[] {
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// The FFT4 Variable overload is by ref as well, so its delegate type and registered
        /// parameter type follow FFT16's.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefFunc<OpenCLTemplate.CLCalc.Program.Variable, OpenCLTemplate.CLCalc.Program.Variable> FFT4ProgramCLCalcVariableRef
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FFT4", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), "FFT4", typeof(OpenCLTemplate.CLCalc.Program.Variable), new global::System.Type[] {
                            typeof(OpenCLTemplate.CLCalc.Program.Variable).MakeByRefType()});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[]> FFT4SingleArray
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FFT4", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), "FFT4", typeof(float[]), new global::System.Type[] {
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// InitKernels is not public, so tests can replace it only here; a no-op delegate such as
        /// () =&gt; { } makes calls to it do nothing.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitKernels
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("InitKernels", 40)]
            set
            {
                // Registered with SetShimNonPublicStatic, an empty parameter array and a void
                // return, which together match the parameterless non-public method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), "InitKernels", typeof(void), new global::System.Type[] {
                        });
            }
        }
        
        /// <summary>
        /// The inverse transforms take their Variable by value, so a Func is used and Variable is
        /// registered without MakeByRefType.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLCalc.Program.Variable, OpenCLTemplate.CLCalc.Program.Variable> iFFT16ProgramCLCalcVariable
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("iFFT16", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), "iFFT16", typeof(OpenCLTemplate.CLCalc.Program.Variable), new global::System.Type[] {
                            typeof(OpenCLTemplate.CLCalc.Program.Variable)});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[]> iFFT16SingleArray
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("iFFT16", 24)]
            set
            {
                // Same name, "iFFT16", as the Variable shim above; the float[] return and
                // parameter types keep the two registrations apart.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), "iFFT16", typeof(float[]), new global::System.Type[] {
                            typeof(float[])});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLCalc.Program.Variable, OpenCLTemplate.CLCalc.Program.Variable> iFFT4ProgramCLCalcVariable
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("iFFT4", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), "iFFT4", typeof(OpenCLTemplate.CLCalc.Program.Variable), new global::System.Type[] {
                            typeof(OpenCLTemplate.CLCalc.Program.Variable)});
            }
        }
        
        /// <summary>
        /// Replacing iFFT4SingleArray leaves the Variable overload of iFFT4 running its real code
        /// unless it is shimmed too.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[]> iFFT4SingleArray
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("iFFT4", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(OpenCLTemplate.FourierTransform.CLFFTfloat), "iFFT4", typeof(float[]), new global::System.Type[] {
                            typeof(float[])});
            }
        }
    }
}
