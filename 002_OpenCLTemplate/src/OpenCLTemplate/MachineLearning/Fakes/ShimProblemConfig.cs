/*
 * Lets tests replace what ProblemConfig's Clone method and its two constructors do, using
 * delegates registered with ShimRuntime. Clone can be replaced for every instance through
 * AllInstances, whose delegate already takes the ProblemConfig receiver. It can also be replaced
 * for one wrapped object, where Uncurrify first adds the receiver and the registration is bound to
 * this.Instance. The static constructor setters receive the object under construction as their
 * first delegate argument, and Behavior attaches a fallback to the ProblemConfig type for calls
 * that no delegate covers.
 */
namespace OpenCLTemplate.MachineLearning.Fakes {
    using System;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>ProblemConfig の Fakes Shim Type。</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::OpenCLTemplate.MachineLearning.ProblemConfig))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ProblemConfig の shim")]
    public partial class ShimProblemConfig : ShimBase<global::OpenCLTemplate.MachineLearning.ProblemConfig> {
        /// <summary>すべてのインスタンス ビヘイビアを組み立てるために使用する Fakes Shim Type。</summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static class AllInstances {
            /// <summary>Clone() メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.MachineLearning.ProblemConfig, global::OpenCLTemplate.MachineLearning.ProblemConfig> Clone {
                // Clone takes no arguments, so the delegate's only parameter is the receiver, and
                // it returns a ProblemConfig.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set {
                    // The value is used as is, because this Func already has the ProblemConfig
                    // receiver as its first parameter.
                    global::System.Delegate del = value;
                    // A null instance with an empty Type array applies the replacement to the
                    // parameterless Clone of every ProblemConfig.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.ProblemConfig), null, "Clone", typeof(global::OpenCLTemplate.MachineLearning.ProblemConfig), new global::System.Type[0]);
                }
            }
        }
        
        /// <summary>ShimProblemConfig Type の新しいインスタンスを構築します。</summary>
        public ShimProblemConfig() {
        }
        
        /// <summary>ProblemConfig のインスタンスから ShimProblemConfig Type のインスタンスを構築し、_実際の_ 型のシム動作を指定するデリゲートを受け付けます。</summary>
        /// <param name="instance">_実際の_ 型のシムを使用してシム型をラップするインスタンス。</param>
        public ShimProblemConfig(global::OpenCLTemplate.MachineLearning.ProblemConfig instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///  すべての新しい shim インスタンスを現在のプロキシ動作に配置します。（存在しない場合は、実際の実装が使用されます）。
        /// </summary>
        public static void BehaveAsCurrent() {
            // Goes through Behavior, so the fallback attaches to the ProblemConfig type and not to
            // one shim object.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///  すべての新しい shim インスタンスを未実装の動作に配置します。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Also goes through Behavior, so the NotImplemented fallback covers the whole
            // ProblemConfig type.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///  型のすべてのインスタンス shim 動作を直接設定するか、または、ビヘイビアを使用して動的に shim が使用される方法を構成するフック。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only; the attached behavior cannot be read back through this class.
            set {
                // AttachToType keys the behavior on typeof(ProblemConfig), so it concerns all
                // instances of that type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.MachineLearning.ProblemConfig), value);
            }
        }
        
        /// <summary>Clone() メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ProblemConfig> Clone {
            // The delegate omits the receiver; the wrapped Instance supplies it.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set {
                // In Uncurrify<ProblemConfig, ProblemConfig>, the first type argument is the
                // receiver being added and the second is Clone's return type.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.ProblemConfig, global::OpenCLTemplate.MachineLearning.ProblemConfig>(value);
                // Binding to this.Instance confines this Clone replacement to the wrapped object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.ProblemConfig), this.Instance, "Clone", typeof(OpenCLTemplate.MachineLearning.ProblemConfig), new global::System.Type[0]);
            }
        }
        
        /// <summary>ProblemConfig コンストラクターに対して将来の呼び出しを設定するフック。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.MachineLearning.ProblemConfig, float, float, float, int> ConstructorSingleSingleSingleInt32 {
            // The delegate receives the object being built and then the three floats and the int,
            // in the constructor's order.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // Passed without Uncurrify, since the object under construction is already the
                // first parameter.
                global::System.Delegate del = value;
                // These four parameter types select the four-argument constructor and not the one
                // that also takes a KernelType.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.ProblemConfig), null, ".ctor", typeof(void), new global::System.Type[] {
                        typeof(float),
                        typeof(float),
                        typeof(float),
                        typeof(int)});
            }
        }
        
        /// <summary>ProblemConfig コンストラクターに対して将来の呼び出しを設定するフック。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.MachineLearning.ProblemConfig, float, float, float, int, global::OpenCLTemplate.MachineLearning.ProblemConfig.KernelType> ConstructorSingleSingleSingleInt32ProblemConfigKernelType {
            // Covers the five-argument constructor, whose last parameter is the KernelType nested
            // in ProblemConfig.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // As with the other constructor hook, no Uncurrify is needed.
                global::System.Delegate del = value;
                // The trailing ProblemConfig.KernelType entry is what sets this constructor apart
                // from the four-argument one.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.ProblemConfig), null, ".ctor", typeof(void), new global::System.Type[] {
                        typeof(float),
                        typeof(float),
                        typeof(float),
                        typeof(int),
                        typeof(ProblemConfig.KernelType)});
            }
        }
    }
}
