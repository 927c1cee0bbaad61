/*
 * Lets tests that run under Fakes replace methods of SVM, its parameterless constructor and the
 * fallback for unshimmed calls with delegates. Each setter hands a delegate to ShimRuntime
 * together with the target type, the member name, the return type and the exact parameter types,
 * and that set of values picks the single method to detour. Instance properties on a ShimSVM
 * affect only the SVM held in Instance. The static properties of the nested AllInstances class
 * affect every SVM. The outer static properties cover the static members of SVM and the
 * constructor. No setter has a getter, so the registrations live in the Fakes runtime rather than
 * in fields here, and they hold only while a ShimsContext is active.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;
using OpenCLTemplate.CLCalc.Program;

namespace OpenCLTemplate.MachineLearning.Fakes
{
    /// <summary>
    /// SVM の Fakes シム定義ヘルパー
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::OpenCLTemplate.MachineLearning.SVM))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("SVM の shim")]
    public class ShimSVM : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<SVM>
    {
        /// <summary>
        /// Fakes シム SVM のインスタンスを初期化します
        /// </summary>
        public ShimSVM()
        {
        }
        
        /// <summary>
        /// Fakes シム SVM のインスタンスをラップして初期化します
        /// </summary>
        /// <param name="instance">実行時にシムでラップするインスタンス</param>
        public ShimSVM(global::OpenCLTemplate.MachineLearning.SVM instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// null のデリゲートに対するすべての呼び出しを現在のシム動作に設定します
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy forwards each fallback call to whatever ShimBehaviors.Current is at
            // call time. A later change of the global behavior is therefore picked up without
            // calling this method again.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// null のデリゲートに対するすべての呼び出しを未実装の動作に設定します
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Under NotImplemented, any SVM call that reaches the fallback behavior throws instead
            // of running. A test that hits a member it did not shim then fails visibly rather than
            // running the real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// このシムクラスのインスタンスすべてに対するフォールバック シム動作を取得するか設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property is write-only because the value is attached to the SVM type in the
            // runtime, not stored in this class. It cannot be read back here.
            set
            {
                // The behavior is keyed by typeof(SVM), so BehaveAsCurrent and
                // BehaveAsNotImplemented both reach the same per-type slot through this setter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.MachineLearning.SVM), value);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.CLComputeKernels(System.Int32) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM, int> CLComputeKernelsSVMInt32
        {
            // The value 40 is the BindingFlags sum NonPublic (32) + Static (8). It agrees with the
            // SetShimNonPublicStatic call below, and the same number marks every non-public static
            // shim in this class.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLComputeKernels", 40)]
            set
            {
                // The target is static, so the SVM appears as an explicit first parameter in both
                // the delegate and the Type array, in the order (SVM, int). The delegate is passed
                // on unchanged because its shape already matches the target.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), "CLComputeKernels", typeof(void), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.SVM), typeof(int) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.CLFindMaxError() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, int> CLFindMaxErrorSVM
        {
            // The flags are 40 again (NonPublic 32 + Static 8), matching the non-public static
            // registration below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLFindMaxError", 40)]
            set
            {
                // The lookup matches a static CLFindMaxError that takes exactly one SVM and
                // returns int. If SVM changes that parameter list or return type, this
                // registration no longer matches it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), "CLFindMaxError", typeof(int), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.SVM) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.CLFindMinError() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, int> CLFindMinErrorSVM
        {
            // The flags are 40 (NonPublic 32 + Static 8), the same pairing as CLFindMaxError.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLFindMinError", 40)]
            set
            {
                // This has the same signature as CLFindMaxError: one SVM parameter and an int
                // result. Only the member name string separates the two registrations.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), "CLFindMinError", typeof(int), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.SVM) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.CLSVMInit() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action CLSVMInit
        {
            // The value 36 is NonPublic (32) + Instance (4). It marks an instance member, unlike
            // the 40 on the static shims above, and agrees with SetShimNonPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLSVMInit", 36)]
            set
            {
                // Uncurrify turns the parameterless Action into an SVM-taking form that the
                // runtime can call with the receiver. Passing Instance limits the detour to the
                // SVM this shim wraps, so other SVM objects are unaffected. The empty Type array
                // selects the member with no parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "CLSVMInit", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.CLcalculateAllKernels() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> CLcalculateAllKernelsSVM
        {
            // The value 24 is Public (16) + Static (8), the flag pair used for every public static
            // shim here.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLcalculateAllKernels", 24)]
            set
            {
                // The target is public static and takes one SVM. The Action<SVM> delegate already
                // has that shape, so it goes to the runtime as-is, with no Uncurrify.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), "CLcalculateAllKernels", typeof(void), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.SVM) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.CLcalculateFx(System.Int32) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, OpenCLTemplate.MachineLearning.SVM, float> CLcalculateFxInt32SVM
        {
            // The flags are 40 (NonPublic 32 + Static 8) for this static helper.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLcalculateFx", 40)]
            set
            {
                // The parameter order here is int first, then SVM, the reverse of most other
                // static shims in this class. The delegate's type arguments follow the same order.
                // The Type array must keep that order or it will not match this method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), "CLcalculateFx", typeof(float), new global::System.Type[] { typeof(int), typeof(global::OpenCLTemplate.MachineLearning.SVM) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.CLpredictOutput(OpenCLTemplate.MachineLearning.TrainingUnit) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, OpenCLTemplate.MachineLearning.TrainingUnit, float> CLpredictOutputSVMTrainingUnit
        {
            // The flags are 24 (Public 16 + Static 8), matching SetShimPublicStatic below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLpredictOutput", 24)]
            set
            {
                // The target returns float, so the delegate's last type argument is float. The
                // return type passed here is part of what the runtime matches, alongside the (SVM,
                // TrainingUnit) parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), "CLpredictOutput", typeof(float), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.SVM), typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.CLupdateErrorsCache(OpenCLTemplate.MachineLearning.TrainingSet,System.Single,System.Single,System.Int32,System.Single,System.Single,System.Int32,System.Single,System.Single) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.TrainingSet, OpenCLTemplate.MachineLearning.SVM, float, float, int, float, float, int, float, float> CLupdateErrorsCacheTrainingSetSVMSingleSingleInt32SingleSingleInt32SingleSingle
        {
            // The flags are 40 (NonPublic 32 + Static 8).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLupdateErrorsCache", 40)]
            set
            {
                // Ten parameter types are listed in exact order: TrainingSet, SVM, float, float,
                // int, float, float, int, float, float. The Action delegate carries the same ten
                // in the same order. A difference in count or position would make the registration
                // miss this method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), "CLupdateErrorsCache", typeof(void), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), typeof(global::OpenCLTemplate.MachineLearning.SVM), typeof(float), typeof(float), typeof(int), typeof(float), typeof(float), typeof(int), typeof(float), typeof(float) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.ClassificationValue(OpenCLTemplate.MachineLearning.TrainingUnit) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.TrainingUnit, float> ClassificationValueTrainingUnit
        {
            // The value 20 is Public (16) + Instance (4). It is the pairing for every public
            // instance shim in this class, and the setter uses SetShimPublicInstance to match.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ClassificationValue", 20)]
            set
            {
                // Uncurrify with SVM, TrainingUnit and float reshapes the receiver-free Func so
                // the runtime can call it with the SVM first. Instance scopes the detour to one
                // object. Example: after new ShimSVM(a), only a.ClassificationValue(u) reaches the
                // delegate, and another SVM b still runs its own code.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, global::OpenCLTemplate.MachineLearning.TrainingUnit, float>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "ClassificationValue", typeof(float), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.Classify(OpenCLTemplate.MachineLearning.TrainingUnit) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.TrainingUnit, bool> ClassifyTrainingUnit
        {
            // The flags are 20 (Public 16 + Instance 4), as for ClassificationValue, which takes
            // the same TrainingUnit argument.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Classify", 20)]
            set
            {
                // This differs from ClassificationValue only in name and in its bool return type.
                // Both are part of the lookup, and Instance again confines the effect to the
                // wrapped SVM.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, global::OpenCLTemplate.MachineLearning.TrainingUnit, bool>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "Classify", typeof(bool), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.SVM() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> Constructor
        {
            // ".ctor" is the runtime name of an instance constructor, and 20 marks it as public
            // instance (Public 16 + Instance 4).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance applies the detour to every parameterless construction of SVM,
                // which is why the property is static although constructors are instance members.
                // The delegate receives the object being built. The empty Type array limits this
                // to the constructor without arguments.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.GetHitRate(OpenCLTemplate.MachineLearning.TrainingSet) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.TrainingSet, float> GetHitRateTrainingSet
        {
            // The flags are 20 (Public 16 + Instance 4).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHitRate", 20)]
            set
            {
                // The target takes a TrainingSet and returns float. The delegate's TrainingSet
                // argument is the caller's argument, and the receiver is supplied through
                // Uncurrify and Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, global::OpenCLTemplate.MachineLearning.TrainingSet, float>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "GetHitRate", typeof(float), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.TrainingSet) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.GetTrainingSetHitRate() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float> GetTrainingSetHitRate
        {
            // Two properties target the name GetTrainingSetHitRate with the same flags (20). Only
            // the Type array passed to the runtime tells the overloads apart.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetTrainingSetHitRate", 20)]
            set
            {
                // new Type[0] matches the overload with no parameters. GetTrainingSetHitRateInt32
                // below covers the overload that takes an int.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, float>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "GetTrainingSetHitRate", typeof(float), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.GetTrainingSetHitRate(System.Int32) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, float> GetTrainingSetHitRateInt32
        {
            // This has the same member name and flags (20) as the parameterless overload above.
            // The distinction lies entirely in the parameter list given below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetTrainingSetHitRate", 20)]
            set
            {
                // The single typeof(int) entry selects the int overload. Example:
                // svm.GetTrainingSetHitRate() and svm.GetTrainingSetHitRate(5) are detoured
                // separately, and each reaches a delegate only if its own property was set on this
                // shim.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, int, float>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "GetTrainingSetHitRate", typeof(float), new global::System.Type[] { typeof(int) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.Load(System.String) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> LoadString
        {
            // The flags are 20 (Public 16 + Instance 4).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Load", 20)]
            set
            {
                // Load takes a string and returns void. The delegate sees only that string,
                // because Uncurrify adds the SVM slot the runtime fills with the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, string>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "Load", typeof(void), new global::System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.MultiClassify(OpenCLTemplate.CLCalc.Program.Image2D) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, OpenCLTemplate.CLCalc.Program.Image2D, float[]> MultiClassifySVMProgramCLCalcImage2D
        {
            // The flags are 24 (Public 16 + Static 8), for a public static member.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MultiClassify", 24)]
            set
            {
                // The target is public static, takes an SVM and an Image2D, and returns float[].
                // The delegate's type arguments mirror that order, with the array result last.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), "MultiClassify", typeof(float[]), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.SVM), typeof(global::OpenCLTemplate.CLCalc.Program.Image2D) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.PreCalibrateCfg(System.Single,System.Single) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float, float> PreCalibrateCfgSingleSingle
        {
            // The flags are 20 (Public 16 + Instance 4).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("PreCalibrateCfg", 20)]
            set
            {
                // The two float parameters are listed in order, and Uncurrify with SVM, float,
                // float gives the runtime a delegate that receives the instance first. The detour
                // affects only the SVM held in Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, float, float>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "PreCalibrateCfg", typeof(void), new global::System.Type[] { typeof(float), typeof(float) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.PreComputeKernels() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action PreComputeKernels
        {
            // The flags are 36 (NonPublic 32 + Instance 4), the same as CLSVMInit and
            // WriteToDevice.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("PreComputeKernels", 36)]
            set
            {
                // This is a non-public instance member with no parameters. It uses the same
                // Uncurrify-plus-Instance pattern as CLSVMInit, so only the wrapped SVM is
                // affected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "PreComputeKernels", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.RemoveNonSupportVectors() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action RemoveNonSupportVectors
        {
            // The flags are 20 (Public 16 + Instance 4).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RemoveNonSupportVectors", 20)]
            set
            {
                // The empty Type array and void return select the parameterless
                // RemoveNonSupportVectors. Instance keeps the detour to one SVM.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "RemoveNonSupportVectors", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.ResetSolution() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ResetSolution
        {
            // The flags are 20 (Public 16 + Instance 4).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ResetSolution", 20)]
            set
            {
                // This has the same shape as RemoveNonSupportVectors: no parameters and a void
                // return. Only the name string differs.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "ResetSolution", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.Save(System.String) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SaveString
        {
            // The flags are 20 (Public 16 + Instance 4), the same as Load.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Save", 20)]
            set
            {
                // This mirrors Load, with one string parameter and no result. Uncurrify supplies
                // the receiver so the delegate sees just the string.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, string>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "Save", typeof(void), new global::System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.Train() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Train
        {
            // The flags are 20 (Public 16 + Instance 4).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Train", 20)]
            set
            {
                // Train has no parameters and returns void. Setting this on a wrapped instance
                // lets a test skip training for that one SVM while others still train normally.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "Train", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.TrainWithCrossValidation() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float> TrainWithCrossValidation
        {
            // This is the first of two TrainWithCrossValidation overloads, both flagged 20 (Public
            // 16 + Instance 4).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TrainWithCrossValidation", 20)]
            set
            {
                // The empty Type array selects the overload with no parameters, which returns
                // float, so the delegate is a Func<float>.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, float>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "TrainWithCrossValidation", typeof(float), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.TrainWithCrossValidation(System.Single,System.Single[],System.Single[]) の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float, float[], float[], float> TrainWithCrossValidationSingleSingleArraySingleArray
        {
            // This is the second TrainWithCrossValidation overload, with the same name and flags.
            // The parameter list below is what separates it from the one above.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TrainWithCrossValidation", 20)]
            set
            {
                // The three parameter types (float, float[], float[]) must match exactly,
                // including the arrays. The delegate takes them in that order and returns float.
                // Uncurrify puts the SVM receiver in front for the runtime.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM, float, float[], float[], float>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "TrainWithCrossValidation", typeof(float), new global::System.Type[] { typeof(float), typeof(float[]), typeof(float[]) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.WriteCLErr() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> WriteCLErrSVM
        {
            // The flags are 40 (NonPublic 32 + Static 8).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WriteCLErr", 40)]
            set
            {
                // The target is a static member taking a single SVM and returning void. The
                // Action<SVM> delegate already fits, so it is registered without reshaping.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), "WriteCLErr", typeof(void), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.SVM) });
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.WriteToDevice() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action WriteToDevice
        {
            // The flags are 36 (NonPublic 32 + Instance 4).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WriteToDevice", 36)]
            set
            {
                // This is a non-public instance member with no parameters, scoped to the wrapped
                // SVM through Instance, as with CLSVMInit and PreComputeKernels.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "WriteToDevice", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.MachineLearning.SVM.initializeWithZeros() の Fakes シムになるシム デリゲートを取得または設定します
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action initializeWithZeros
        {
            // The flags are 20 (Public 16 + Instance 4). The name keeps its lower-case first
            // letter because it must match the member string exactly.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("initializeWithZeros", 20)]
            set
            {
                // The parameterless target is found by the exact string "initializeWithZeros". A
                // differently cased name would not match.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.SVM>(value), typeof(global::OpenCLTemplate.MachineLearning.SVM), Instance, "initializeWithZeros", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// シムへの、このクラスの指定されたインスタンスのすべてのインスタンス メソッドの置換を定義します
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.CLSVMInit() の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> CLSVMInit
            {
                // The flags are 36 (NonPublic 32 + Instance 4), the same as the per-instance
                // CLSVMInit property. Here the property is static and not tied to one shim object.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLSVMInit", 36)]
                set
                {
                    // Passing null as the instance applies the detour to every SVM. The delegate's
                    // SVM parameter receives the actual receiver on each call, so no Uncurrify is
                    // needed.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "CLSVMInit", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.ClassificationValue(OpenCLTemplate.MachineLearning.TrainingUnit) の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, OpenCLTemplate.MachineLearning.TrainingUnit, float> ClassificationValueTrainingUnit
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ClassificationValue", 20)]
                set
                {
                    // With a null instance, every SVM's ClassificationValue calls this delegate.
                    // It gets the receiver and the TrainingUnit and must return the float result.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "ClassificationValue", typeof(float), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit) });
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.Classify(OpenCLTemplate.MachineLearning.TrainingUnit) の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, OpenCLTemplate.MachineLearning.TrainingUnit, bool> ClassifyTrainingUnit
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Classify", 20)]
                set
                {
                    // This applies to all SVM objects. The delegate decides the bool for any
                    // receiver and TrainingUnit pair it is given.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "Classify", typeof(bool), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit) });
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.GetHitRate(OpenCLTemplate.MachineLearning.TrainingSet) の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, OpenCLTemplate.MachineLearning.TrainingSet, float> GetHitRateTrainingSet
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHitRate", 20)]
                set
                {
                    // This applies to every instance, and the (SVM, TrainingSet) arguments arrive
                    // in the delegate in that order.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "GetHitRate", typeof(float), new global::System.Type[] { typeof(global::OpenCLTemplate.MachineLearning.TrainingSet) });
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.GetTrainingSetHitRate() の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, float> GetTrainingSetHitRate
            {
                // The parameterless overload, which shares the name and flags (20) with the int
                // overload that follows.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetTrainingSetHitRate", 20)]
                set
                {
                    // The empty Type array keeps this from catching calls to the int overload.
                    // Those go only to GetTrainingSetHitRateInt32.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "GetTrainingSetHitRate", typeof(float), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.GetTrainingSetHitRate(System.Int32) の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, int, float> GetTrainingSetHitRateInt32
            {
                // The int overload, with flags 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetTrainingSetHitRate", 20)]
                set
                {
                    // typeof(int) selects this overload for all instances. The delegate receives
                    // the receiver first, then the int.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "GetTrainingSetHitRate", typeof(float), new global::System.Type[] { typeof(int) });
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.Load(System.String) の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM, string> LoadString
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Load", 20)]
                set
                {
                    // For every SVM, Load calls the delegate with the receiver and the string
                    // argument, and nothing is returned.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "Load", typeof(void), new global::System.Type[] { typeof(string) });
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.PreCalibrateCfg(System.Single,System.Single) の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM, float, float> PreCalibrateCfgSingleSingle
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("PreCalibrateCfg", 20)]
                set
                {
                    // Both float arguments are passed through after the receiver, in the order
                    // listed in the Type array.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "PreCalibrateCfg", typeof(void), new global::System.Type[] { typeof(float), typeof(float) });
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.PreComputeKernels() の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> PreComputeKernels
            {
                // The flags are 36 (NonPublic 32 + Instance 4), as for the other non-public
                // instance targets.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("PreComputeKernels", 36)]
                set
                {
                    // The non-public parameterless member is detoured for every SVM, with the
                    // receiver given to the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "PreComputeKernels", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.RemoveNonSupportVectors() の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> RemoveNonSupportVectors
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RemoveNonSupportVectors", 20)]
                set
                {
                    // This applies to all instances. The delegate receives each SVM on which
                    // RemoveNonSupportVectors is called.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "RemoveNonSupportVectors", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.ResetSolution() の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> ResetSolution
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ResetSolution", 20)]
                set
                {
                    // Every SVM's ResetSolution is routed here. The void return means the delegate
                    // only needs to act on the receiver.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "ResetSolution", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.Save(System.String) の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM, string> SaveString
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Save", 20)]
                set
                {
                    // This is the all-instance counterpart of SaveString. The delegate gets the
                    // receiver and the string.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "Save", typeof(void), new global::System.Type[] { typeof(string) });
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.Train() の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> Train
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Train", 20)]
                set
                {
                    // Train on every SVM calls this delegate with its receiver, so no instance in
                    // the context runs the real method.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "Train", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.TrainWithCrossValidation() の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, float> TrainWithCrossValidation
            {
                // The parameterless TrainWithCrossValidation, flagged 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TrainWithCrossValidation", 20)]
                set
                {
                    // The empty Type array matches only the overload without arguments. The
                    // delegate returns its float result for any receiver.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "TrainWithCrossValidation", typeof(float), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.TrainWithCrossValidation(System.Single,System.Single[],System.Single[]) の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.SVM, float, float[], float[], float> TrainWithCrossValidationSingleSingleArraySingleArray
            {
                // The three-parameter TrainWithCrossValidation, with the same name and flags as
                // the overload above.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TrainWithCrossValidation", 20)]
                set
                {
                    // The delegate takes the receiver, then float, float[] and float[] in order,
                    // and returns float. The Type array has to list the same three types for this
                    // overload to be chosen.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "TrainWithCrossValidation", typeof(float), new global::System.Type[] { typeof(float), typeof(float[]), typeof(float[]) });
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.WriteToDevice() の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> WriteToDevice
            {
                // The flags are 36 (NonPublic 32 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WriteToDevice", 36)]
                set
                {
                    // The non-public WriteToDevice is detoured on every SVM, and the delegate
                    // receives the instance whose call was intercepted.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "WriteToDevice", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.MachineLearning.SVM.initializeWithZeros() の Fakes シムになるシム デリゲートを取得または設定します
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.SVM> initializeWithZeros
            {
                // The flags are 20 (Public 16 + Instance 4).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("initializeWithZeros", 20)]
                set
                {
                    // Every SVM's initializeWithZeros is routed to the delegate. The exact
                    // lower-case name and the empty parameter list identify the target.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.SVM), null, "initializeWithZeros", typeof(void), new global::System.Type[0]);
                }
            }
        }
    }
}
