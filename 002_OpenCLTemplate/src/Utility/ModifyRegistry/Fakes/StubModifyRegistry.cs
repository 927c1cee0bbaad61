/*
 * A test stub derived from ModifyRegistry that holds a per-instance behavior, an observer and a
 * call-base flag, plus delegate types with out and ref parameters. The constructor runs an empty
 * initializer, so all three fields start at their defaults. The behavior and observer properties
 * fall back to the library's current defaults when nothing is set on the instance.
 */
namespace Utility.ModifyRegistry.Fakes
{
    /// <summary>Stub type of Utility.ModifyRegistry.ModifyRegistry</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Utility.ModifyRegistry.ModifyRegistry))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ModifyRegistry")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubModifyRegistry : global::Utility.ModifyRegistry.ModifyRegistry, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Utility.ModifyRegistry.ModifyRegistry>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// This is only stored and returned by CallBase; no other member of this class reads it.
        /// </summary>
        private bool ___callBase;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes the stub</summary>
        public StubModifyRegistry()
        {
            this.InitializeStub();
        }

        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }

            set
            {
                this.___callBase = value;
            }
        }

        /// <summary>
        /// It has no body, so the fields keep false, null and null after construction.
        /// </summary>
        private void InitializeStub()
        {
        }

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field means no behavior was set on this instance, so the library's
                // current default behavior is returned instead.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }

            set
            {
                this.___instanceBehavior = value;
            }
        }

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Like InstanceBehavior, a null field falls back to the library's current default
                // observer.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }

            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}

namespace Microsoft.QualityTools.Testing.Fakes.Delegates
{
    /// <summary>Delegates used by OpenCLTemplate.Fakes</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class OpenCLTemplateDelegates
    {
        /// <summary>
        /// These delegate types are needed because the built-in Func and Action delegates cannot
        /// declare out or ref parameters.
        /// </summary>
        public delegate void Out0Out1Out2Action3<TOut0, TOut1, TOut2>(out TOut0 EdgeCoords, out TOut1 EdgeNormals, out TOut2 ElemArray);

        public delegate void Out1Out2Out3Action4<T0, TOut1, TOut2, TOut3>(T0 @this, out TOut1 EdgeCoords, out TOut2 EdgeNormals, out TOut3 ElemArray);

        public delegate R Ref0Func3<TRef0, T1, R>(ref TRef0 msg, T1 keyData);

        public delegate void Ref1Ref2Action4<T0, TRef1, TRef2, T3>(T0 x, ref TRef1 r, ref TRef2 gradR, T3 ComputeGrads);

        public delegate void Ref2Ref3Action5<T0, T1, TRef2, TRef3, T4>(T0 @this, T1 x, ref TRef2 r, ref TRef3 gradR, T4 ComputeGrads);

        /// <summary>
        /// The err parameter is passed by reference, so a handler can read it and also update it
        /// before returning R.
        /// </summary>
        public delegate R Ref4Func7<T0, T1, T2, T3, TRef4, T5, R>(T0 f, T1 x, T2 m, T3 maxiter, ref TRef4 err, T5 eps);
    }
}
