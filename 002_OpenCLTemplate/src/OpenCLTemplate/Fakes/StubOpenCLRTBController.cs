/*
 * Subclasses OpenCLRTBController so a test can build one from a RichTextBox and attach stub
 * behavior and observers. The constructor forwards the RichTextBox to the base class and then runs
 * InitializeStub, which is empty. The stub overrides no members, so the flags and behaviors below
 * are stored but not read anywhere in this file.
 */
namespace OpenCLTemplate.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using OpenCLTemplate;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;

    [DebuggerNonUserCode, DebuggerDisplay("Stub of OpenCLRTBController"), StubClass(typeof(OpenCLRTBController))]
    public class StubOpenCLRTBController : OpenCLRTBController, IStub<OpenCLRTBController>, IStubObservable, IPartialStub, IStub {
        #region Constructors
        [DebuggerHidden]
        public StubOpenCLRTBController(RichTextBox rTBOpenCL) : base((RichTextBox) rTBOpenCL) {
            this.InitializeStub();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Stores the flag that says whether stubbed members should fall back to the base
        /// implementation. Nothing in this class reads it.
        /// </summary>
        public bool CallBase {
            [DebuggerHidden]
            get {
                return this.___callBase;
            }
            [DebuggerHidden]
            set {
                this.___callBase = value;
            }
        }

        #endregion

        #region Methods
        [DebuggerHidden]
        private void InitializeStub() {
        }

        #endregion

        #region Fields
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;

        #endregion

        #region Stub Implementations

        #region Properties

        #region InstanceBehavior

        [DebuggerHidden]
        public IStubBehavior InstanceBehavior {
            get {
                // Falls back to the global current stub behavior when no per-instance behavior was
                // set, so a null field never reaches callers.
                return StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set {
                ___instanceBehavior = value;
            }
        }

        #endregion

        #region InstanceObserver

        [DebuggerHidden]
        public IStubObserver InstanceObserver {
            get {
                // Same fallback as InstanceBehavior, using the global current observer when none
                // is assigned.
                return StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set {
                ___instanceObserver = value;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
