/*
 * Lets tests replace what MultiClassSVM's constructors and methods do, both public and non-public,
 * by registering delegates with ShimRuntime. Setters on the nested AllInstances class pass a null
 * instance, so their detours reach every MultiClassSVM. The static constructor and
 * GetCrossValidationSet setters also act on the whole type. Instance setters first pass the
 * delegate through Uncurrify, which adds the MultiClassSVM receiver as its first parameter, and
 * then bind it to this.Instance, the wrapped object. Each registration finds its target by type,
 * method name, return type and exact parameter types, and the static Behavior setter attaches a
 * fallback for calls that no delegate covers.
 */
namespace OpenCLTemplate.MachineLearning.Fakes {
    using System;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>MultiClassSVM の Fakes Shim Type。</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("MultiClassSVM の shim")]
    public partial class ShimMultiClassSVM : ShimBase<global::OpenCLTemplate.MachineLearning.MultiClassSVM> {
        /// <summary>すべてのインスタンス ビヘイビアを組み立てるために使用する Fakes Shim Type。</summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static class AllInstances {
            /// <summary>Classify(object) メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.MachineLearning.MultiClassSVM, object> ClassifyObject {
                // The second attribute argument is 36 on every member registered through
                // SetShimNonPublicInstance, 20 on every one registered through
                // SetShimPublicInstance and 24 on the one registered through SetShimPublicStatic,
                // so the attribute and the ShimRuntime call below it are paired this way
                // throughout.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Classify", 36)]
                set {
                    // In the all-instances form the delegate already takes the MultiClassSVM
                    // receiver as its first parameter, so it is passed on unchanged, with no
                    // Uncurrify step.
                    // A null instance argument applies the detour to every MultiClassSVM, not to
                    // one object. The Type array must list the parameter types exactly, because it
                    // is what tells Classify(object) apart from the other Classify overloads.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "Classify", typeof(void), new global::System.Type[] {
                            typeof(object)});
                }
            }
            
            /// <summary>Classify(Program.CLCalc.Image2D, float[]&) メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<global::OpenCLTemplate.MachineLearning.MultiClassSVM, global::OpenCLTemplate.CLCalc.Program.Image2D, float[], float[]> ClassifyProgramCLCalcImage2DSingleArrayOut {
                // This Classify overload returns float[] and has a by-reference float[] parameter,
                // so the OutFunc replacement has an out parameter that C# requires it to assign
                // before it returns.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Classify", 20)]
                set {
                    // MakeByRefType produces the float[]& type; a plain typeof(float[]) would not
                    // match this overload's by-reference parameter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "Classify", typeof(float[]), new global::System.Type[] {
                            typeof(global::OpenCLTemplate.CLCalc.Program.Image2D),
                            typeof(float[]).MakeByRefType()});
                }
            }
            
            /// <summary>Classify(TrainingUnit, float&) メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingUnit, float, float> ClassifyTrainingUnitSingleOut {
                // Of the Classify overloads, this one is picked out by the TrainingUnit parameter
                // together with the by-reference float.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Classify", 20)]
                set {
                    // The float return type and float& parameter together pin down this overload;
                    // the replacement must set the out float, as in the Image2D form.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "Classify", typeof(float), new global::System.Type[] {
                            typeof(TrainingUnit),
                            typeof(float).MakeByRefType()});
                }
            }
            
            /// <summary>ClassifyWithRejection(TrainingUnit) メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingUnit, float> ClassifyWithRejectionTrainingUnit {
                // ClassifyWithRejection is shimmed through this single TrainingUnit-to-float hook
                // in AllInstances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ClassifyWithRejection", 20)]
                set {
                    // As in every AllInstances setter, the null instance argument makes the detour
                    // cover all MultiClassSVM objects.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "ClassifyWithRejection", typeof(float), new global::System.Type[] {
                            typeof(TrainingUnit)});
                }
            }
            
            /// <summary>GetHitRate(TrainingSet) メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet, float> GetHitRateTrainingSet {
                // GetHitRate takes a TrainingSet and returns float; the Func's first type argument
                // is the receiver that the detour is called on.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHitRate", 20)]
                set {
                    // The one-element Type array matches GetHitRate(TrainingSet) and nothing else.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "GetHitRate", typeof(float), new global::System.Type[] {
                            typeof(TrainingSet)});
                }
            }
            
            /// <summary>GetInternalHitRate() メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.MachineLearning.MultiClassSVM, float> GetInternalHitRate {
                // The delegate takes only the receiver, because GetInternalHitRate has no
                // parameters.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetInternalHitRate", 20)]
                set {
                    // The empty Type array, new Type[0], is how a parameterless method is named to
                    // ShimRuntime.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "GetInternalHitRate", typeof(float), new global::System.Type[0]);
                }
            }
            
            /// <summary>Train() メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.MachineLearning.MultiClassSVM> Train {
                // This hook and TrainSingleSingle both target "Train"; only their Type arrays tell
                // them apart.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Train", 20)]
                set {
                    // The empty array selects the parameterless Train(), and typeof(void) matches
                    // its lack of a return value.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "Train", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>Train(Single, Single) メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.MachineLearning.MultiClassSVM, float, float> TrainSingleSingle {
                // The delegate gets the receiver plus the two float arguments of Train(float,
                // float).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Train", 20)]
                set {
                    // Listing both float parameters keeps this registration apart from the
                    // parameterless Train() one above.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "Train", typeof(void), new global::System.Type[] {
                            typeof(float),
                            typeof(float)});
                }
            }
            
            /// <summary>TrainWithCrossValidation(TrainingSet) メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet, float> TrainWithCrossValidationTrainingSet {
                // The first of the two TrainWithCrossValidation overloads takes only a TrainingSet
                // and returns a float.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TrainWithCrossValidation", 20)]
                set {
                    // A single TrainingSet entry in the array keeps this overload apart from the
                    // one that also takes two float arrays.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "TrainWithCrossValidation", typeof(float), new global::System.Type[] {
                            typeof(TrainingSet)});
                }
            }
            
            /// <summary>TrainWithCrossValidation(TrainingSet, Single[], Single[]) メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet, float[], float[], float> TrainWithCrossValidationTrainingSetSingleArraySingleArray {
                // The second overload adds two float[] parameters, and the delegate receives them
                // in the same order.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TrainWithCrossValidation", 20)]
                set {
                    // The array must list TrainingSet, float[] and float[] in order to match this
                    // overload and not the one-argument form.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "TrainWithCrossValidation", typeof(float), new global::System.Type[] {
                            typeof(TrainingSet),
                            typeof(float[]),
                            typeof(float[])});
                }
            }
            
            /// <summary>initMultiSVM(TrainingSet, ProblemConfig) メソッドに対して将来の呼び出しを設定するフック。</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet, ProblemConfig> initMultiSVMTrainingSetProblemConfig {
                // initMultiSVM is registered as a non-public instance method, so the attribute
                // carries 36 and the call below uses SetShimNonPublicInstance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("initMultiSVM", 36)]
                set {
                    // The null instance lets the replacement run for whatever MultiClassSVM calls
                    // initMultiSVM(TrainingSet, ProblemConfig).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, "initMultiSVM", typeof(void), new global::System.Type[] {
                            typeof(TrainingSet),
                            typeof(ProblemConfig)});
                }
            }
        }
        
        /// <summary>ShimMultiClassSVM Type の新しいインスタンスを構築します。</summary>
        public ShimMultiClassSVM() {
        }
        
        /// <summary>MultiClassSVM のインスタンスから ShimMultiClassSVM Type のインスタンスを構築し、_実際の_ 型のシム動作を指定するデリゲートを受け付けます。</summary>
        /// <param name="instance">_実際の_ 型のシムを使用してシム型をラップするインスタンス。</param>
        public ShimMultiClassSVM(global::OpenCLTemplate.MachineLearning.MultiClassSVM instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///  すべての新しい shim インスタンスを現在のプロキシ動作に配置します。（存在しない場合は、実際の実装が使用されます）。
        /// </summary>
        public static void BehaveAsCurrent() {
            // Goes through the static Behavior setter, so the fallback attaches to the
            // MultiClassSVM type as a whole rather than to this shim object.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///  すべての新しい shim インスタンスを未実装の動作に配置します。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Like BehaveAsCurrent, this replaces the type-wide fallback through the Behavior
            // setter; only calls without a registered delegate are affected.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///  型のすべてのインスタンス shim 動作を直接設定するか、または、ビヘイビアを使用して動的に shim が使用される方法を構成するフック。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // The property is write-only, so the behavior currently attached cannot be read back
            // through this class.
            set {
                // AttachToType keys the behavior on typeof(MultiClassSVM), so it concerns every
                // instance of that type, not only the object wrapped here.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), value);
            }
        }
        
        /// <summary>Classify(object) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> ClassifyObject {
            // Unlike the AllInstances form, this delegate omits the receiver; the object it
            // applies to is this shim's Instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Classify", 36)]
            set {
                // Uncurrify turns the receiver-less Action<object> into a delegate that takes the
                // MultiClassSVM first, the form that an instance-method registration is given.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, object>(value);
                // Passing this.Instance instead of null ties the detour to the wrapped object
                // alone.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "Classify", typeof(void), new global::System.Type[] {
                        typeof(object)});
            }
        }
        
        /// <summary>Classify(Program.CLCalc.Image2D, float[]&) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<OpenCLTemplate.CLCalc.Program.Image2D, float[], float[]> ClassifyProgramCLCalcImage2DSingleArrayOut {
            // The receiver is left out here; the remaining OutFunc type arguments match the
            // Image2D parameter, the out float[] and the float[] result.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Classify", 20)]
            set {
                // Uncurrify's type arguments start with MultiClassSVM, the receiver it adds, and
                // then repeat the OutFunc's own type arguments.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, global::OpenCLTemplate.CLCalc.Program.Image2D, float[], float[]>(value);
                // The detour is bound to this.Instance, and MakeByRefType again matches the out
                // float[] parameter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "Classify", typeof(float[]), new global::System.Type[] {
                        typeof(OpenCLTemplate.CLCalc.Program.Image2D),
                        typeof(float[]).MakeByRefType()});
            }
        }
        
        /// <summary>Classify(TrainingUnit, float&) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<TrainingUnit, float, float> ClassifyTrainingUnitSingleOut {
            // This is the per-object hook for Classify(TrainingUnit, out float); the replacement
            // must still assign the out float.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Classify", 20)]
            set {
                // Adds the MultiClassSVM receiver in front of the TrainingUnit, out float and
                // float result, so ShimRuntime can bind it to one object.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingUnit, float, float>(value);
                // This targets the same overload as the AllInstances
                // ClassifyTrainingUnitSingleOut, but only for the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "Classify", typeof(float), new global::System.Type[] {
                        typeof(TrainingUnit),
                        typeof(float).MakeByRefType()});
            }
        }
        
        /// <summary>ClassifyWithRejection(TrainingUnit) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TrainingUnit, float> ClassifyWithRejectionTrainingUnit {
            // A per-object replacement for ClassifyWithRejection that receives just the
            // TrainingUnit.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ClassifyWithRejection", 20)]
            set {
                // Uncurrify<MultiClassSVM, TrainingUnit, float> gives the delegate the receiver as
                // its first parameter, ahead of TrainingUnit, with float as the result.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingUnit, float>(value);
                // The registration is scoped to this.Instance, with the single TrainingUnit
                // parameter type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "ClassifyWithRejection", typeof(float), new global::System.Type[] {
                        typeof(TrainingUnit)});
            }
        }
        
        /// <summary>MultiClassSVM コンストラクターに対して将来の呼び出しを設定するフック。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet> ConstructorTrainingSet {
            // Constructor hooks are static, since no instance exists before construction; the
            // delegate's first parameter is the object being built.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The name ".ctor", a void return and a TrainingSet-only array select the
                // one-argument constructor, and the null instance applies this to every such
                // construction.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, ".ctor", typeof(void), new global::System.Type[] {
                        typeof(TrainingSet)});
            }
        }
        
        /// <summary>MultiClassSVM コンストラクターに対して将来の呼び出しを設定するフック。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet, ProblemConfig> ConstructorTrainingSetProblemConfig {
            // This hook serves the two-argument constructor; the delegate receives the new object,
            // the TrainingSet and the ProblemConfig.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The TrainingSet and ProblemConfig entries keep this registration apart from the
                // TrainingSet-only constructor above.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), null, ".ctor", typeof(void), new global::System.Type[] {
                        typeof(TrainingSet),
                        typeof(ProblemConfig)});
            }
        }
        
        /// <summary>GetCrossValidationSet(TrainingSet, Single) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TrainingSet, float, TrainingSet> GetCrossValidationSetTrainingSetSingle {
            // GetCrossValidationSet is static, which is why this hook sits on the class itself and
            // its attribute carries 24.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCrossValidationSet", 24)]
            set {
                // SetShimPublicStatic takes no instance and the delegate is passed through
                // unchanged, because a static method has no receiver for Uncurrify to add;
                // Func<TrainingSet, float, TrainingSet> matches its parameters and return type
                // directly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), "GetCrossValidationSet", typeof(TrainingSet), new global::System.Type[] {
                        typeof(TrainingSet),
                        typeof(float)});
            }
        }
        
        /// <summary>GetHitRate(TrainingSet) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TrainingSet, float> GetHitRateTrainingSet {
            // Per-object GetHitRate hook; the delegate sees only the TrainingSet argument.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHitRate", 20)]
            set {
                // Uncurrify adds the MultiClassSVM receiver in front of TrainingSet, with float
                // kept as the result.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet, float>(value);
                // Bound to this.Instance, so other MultiClassSVM objects are not affected by this
                // registration.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "GetHitRate", typeof(float), new global::System.Type[] {
                        typeof(TrainingSet)});
            }
        }
        
        /// <summary>GetInternalHitRate() メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float> GetInternalHitRate {
            // Func<float> has no parameters, matching the parameterless GetInternalHitRate once
            // the receiver is removed.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetInternalHitRate", 20)]
            set {
                // Uncurrify<MultiClassSVM, float> gives the delegate a receiver parameter, so
                // ShimRuntime can call it as an instance method.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, float>(value);
                // An empty Type array together with this.Instance targets the parameterless method
                // on the wrapped object only.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "GetInternalHitRate", typeof(float), new global::System.Type[0]);
            }
        }
        
        /// <summary>Train() メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Train {
            // A bare Action is enough here, since Train() takes no arguments and returns nothing.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Train", 20)]
            set {
                // With only MultiClassSVM as its type argument, Uncurrify produces an Action that
                // takes the receiver and nothing else.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM>(value);
                // The empty array selects Train() rather than Train(float, float) on this
                // instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "Train", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>Train(Single, Single) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float, float> TrainSingleSingle {
            // Per-object hook for Train(float, float); the two floats reach the delegate in call
            // order.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Train", 20)]
            set {
                // Uncurrify puts the receiver ahead of the two float parameters.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, float, float>(value);
                // The two float entries keep this registration apart from the parameterless Train
                // on the same instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "Train", typeof(void), new global::System.Type[] {
                        typeof(float),
                        typeof(float)});
            }
        }
        
        /// <summary>TrainWithCrossValidation(TrainingSet) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TrainingSet, float> TrainWithCrossValidationTrainingSet {
            // Per-object hook for the TrainingSet-only TrainWithCrossValidation overload.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TrainWithCrossValidation", 20)]
            set {
                // Uncurrify adds the receiver ahead of TrainingSet, with float kept as the result.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet, float>(value);
                // A single TrainingSet entry selects this overload for the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "TrainWithCrossValidation", typeof(float), new global::System.Type[] {
                        typeof(TrainingSet)});
            }
        }
        
        /// <summary>TrainWithCrossValidation(TrainingSet, Single[], Single[]) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TrainingSet, float[], float[], float> TrainWithCrossValidationTrainingSetSingleArraySingleArray {
            // Per-object hook for TrainWithCrossValidation(TrainingSet, float[], float[]).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TrainWithCrossValidation", 20)]
            set {
                // Uncurrify's type arguments are the receiver, the three parameter types in order
                // and the float result.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet, float[], float[], float>(value);
                // The three-entry array selects this overload and not the TrainingSet-only one.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "TrainWithCrossValidation", typeof(float), new global::System.Type[] {
                        typeof(TrainingSet),
                        typeof(float[]),
                        typeof(float[])});
            }
        }
        
        /// <summary>initMultiSVM(TrainingSet, ProblemConfig) メソッドに対して将来の呼び出しを設定するフック。</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TrainingSet, ProblemConfig> initMultiSVMTrainingSetProblemConfig {
            // A non-public method, so the attribute carries 36, as the AllInstances hook for
            // initMultiSVM does.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("initMultiSVM", 36)]
            set {
                // Uncurrify adds the MultiClassSVM receiver ahead of TrainingSet and
                // ProblemConfig.
                global::System.Delegate del = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.MultiClassSVM, TrainingSet, ProblemConfig>(value);
                // SetShimNonPublicInstance with this.Instance limits the initMultiSVM replacement
                // to the wrapped object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(del, typeof(global::OpenCLTemplate.MachineLearning.MultiClassSVM), this.Instance, "initMultiSVM", typeof(void), new global::System.Type[] {
                        typeof(TrainingSet),
                        typeof(ProblemConfig)});
            }
        }
    }
}
