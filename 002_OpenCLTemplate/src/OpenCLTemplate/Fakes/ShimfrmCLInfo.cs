/*
 * Lets tests replace the constructor and non-public instance methods of frmCLInfo with delegates,
 * either for one object or for every object of the type. A ShimfrmCLInfo wraps one instance, and
 * its per-instance setters register detours tied to that instance through base.Instance. The
 * static Constructor and the AllInstances setters pass null as the instance, so their detours
 * apply to every frmCLInfo. Every setter hands its delegate to ShimRuntime together with the
 * method name and its parameter types. Behavior decides what happens to members that have no
 * detour. As with any Fakes shim, detours only take effect while a ShimsContext is open.
 */
namespace OpenCLTemplate.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using OpenCLTemplate;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;

    [DebuggerNonUserCode, DebuggerDisplay("frmCLInfo の shim"), ShimClass(typeof(frmCLInfo))]
    public class ShimfrmCLInfo : ShimBase<frmCLInfo> {
        #region Constructors
        [DebuggerHidden]
        public ShimfrmCLInfo() {
        }

        /// <summary>
        /// Wraps an existing object, so the per-instance properties below affect only that object
        /// and leave other frmCLInfo instances running their real code.
        /// </summary>
        [DebuggerHidden]
        public ShimfrmCLInfo(frmCLInfo instance) : base(instance) {
        }

        #endregion

        #region Methods
        /// <summary>
        /// Sets the type-wide fallback to ShimBehaviors.CurrentProxy, which defers to whatever
        /// ShimBehaviors.Current is at the moment an undetoured member is called.
        /// </summary>
        [DebuggerHidden]
        public static void BehaveAsCurrent() {
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the fallback so that calling any member without a detour throws instead of running,
        /// which exposes calls a test did not expect.
        /// </summary>
        [DebuggerHidden]
        public static void BehaveAsNotImplemented() {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Redirects the IComponent members of the wrapped instance to target, then returns this so
        /// Bind calls and property sets can be chained. The six overloads below follow the same
        /// pattern, one per interface.
        /// </summary>
        [DebuggerHidden]
        public ShimfrmCLInfo Bind(IComponent target) {
            // The null check runs before anything is registered, so a null target leaves the shim
            // unchanged.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<frmCLInfo, ShimfrmCLInfo, IComponent>(this, target);
            return this;
        }

        [DebuggerHidden]
        public ShimfrmCLInfo Bind(ISynchronizeInvoke target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<frmCLInfo, ShimfrmCLInfo, ISynchronizeInvoke>(this, target);
            return this;
        }

        [DebuggerHidden]
        public ShimfrmCLInfo Bind(IBindableComponent target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<frmCLInfo, ShimfrmCLInfo, IBindableComponent>(this, target);
            return this;
        }

        [DebuggerHidden]
        public ShimfrmCLInfo Bind(IContainerControl target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<frmCLInfo, ShimfrmCLInfo, IContainerControl>(this, target);
            return this;
        }

        [DebuggerHidden]
        public ShimfrmCLInfo Bind(IDropTarget target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<frmCLInfo, ShimfrmCLInfo, IDropTarget>(this, target);
            return this;
        }

        [DebuggerHidden]
        public ShimfrmCLInfo Bind(IWin32Window target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<frmCLInfo, ShimfrmCLInfo, IWin32Window>(this, target);
            return this;
        }

        [DebuggerHidden]
        public ShimfrmCLInfo Bind(IDisposable target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<frmCLInfo, ShimfrmCLInfo, IDisposable>(this, target);
            return this;
        }

        #endregion

        #region Shims

        #region Properties

        #region Behavior

        /// <summary>
        /// Write-only property that attaches the fallback to typeof(frmCLInfo) as a whole, not to
        /// one instance. Setting it again replaces the earlier behavior.
        /// </summary>
        [DebuggerHidden]
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(frmCLInfo), value);
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Constructor

        /// <summary>
        /// Static because a constructor detour cannot be tied to an object that does not exist yet.
        /// The delegate receives the freshly allocated object in place of the real constructor
        /// body.
        /// </summary>
        [DebuggerHidden]
        public static FakesDelegates.Action<frmCLInfo> Constructor {
            [ShimMethod(".ctor", 20)]
            set {
                // The empty Type array selects the parameterless constructor only, and null as the
                // instance makes the detour apply to every construction.
                ShimRuntime.SetShimPublicInstance(value, typeof(frmCLInfo), null, ".ctor", typeof(void), new Type[0]);
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// The delegate omits the object itself, because this shim already knows which instance it
        /// belongs to.
        /// </summary>
        [DebuggerHidden]
        public FakesDelegates.Action<bool> DisposeBoolean {
            [ShimMethod("Dispose", 36)]
            set {
                // Uncurrify turns an Action<bool> into an Action<frmCLInfo, bool> that ignores its
                // first argument, which is the shape ShimRuntime expects for instance methods.
                FakesDelegates.Action<frmCLInfo, bool> aDelegate = FakesExtensions.Uncurrify<frmCLInfo, bool>(value);
                // The single typeof(bool) entry picks the Dispose overload taking one bool, so a
                // parameterless Dispose would not be affected. The name string has to match the
                // method name exactly.
                ShimRuntime.SetShimNonPublicInstance(aDelegate, typeof(frmCLInfo), base.Instance, "Dispose", typeof(void), new Type[] { typeof(bool) });
            }
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Parameterless methods use the one-argument Uncurrify overload, which produces an
        /// Action&lt;frmCLInfo&gt;.
        /// </summary>
        [DebuggerHidden]
        public FakesDelegates.Action InitializeComponent {
            [ShimMethod("InitializeComponent", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<frmCLInfo>(value), typeof(frmCLInfo), base.Instance, "InitializeComponent", typeof(void), new Type[0]);
            }
        }

        #endregion

        #region ReadImportantRegistryEntries

        /// <summary>
        /// Same registration as InitializeComponent, keyed by a different method name.
        /// </summary>
        [DebuggerHidden]
        public FakesDelegates.Action ReadImportantRegistryEntries {
            [ShimMethod("ReadImportantRegistryEntries", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<frmCLInfo>(value), typeof(frmCLInfo), base.Instance, "ReadImportantRegistryEntries", typeof(void), new Type[0]);
            }
        }

        #endregion

        #region btnWriteToRegistry_Click

        /// <summary>
        /// Event-handler detours keep the sender and EventArgs parameters. The object-and-EventArgs
        /// pair in the Type array identifies the handler overload.
        /// </summary>
        [DebuggerHidden]
        public FakesDelegates.Action<object, EventArgs> btnWriteToRegistry_ClickObjectEventArgs {
            [ShimMethod("btnWriteToRegistry_Click", 36)]
            set {
                FakesDelegates.Action<frmCLInfo, object, EventArgs> aDelegate = FakesExtensions.Uncurrify<frmCLInfo, object, EventArgs>(value);
                ShimRuntime.SetShimNonPublicInstance(aDelegate, typeof(frmCLInfo), base.Instance, "btnWriteToRegistry_Click", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
            }
        }

        #endregion

        #region cmbCurDevice_SelectedIndexChanged

        /// <summary>
        /// Identical in shape to the other handler properties. Only the name string differs, so a
        /// typo there would register against a method that does not exist.
        /// </summary>
        [DebuggerHidden]
        public FakesDelegates.Action<object, EventArgs> cmbCurDevice_SelectedIndexChangedObjectEventArgs {
            [ShimMethod("cmbCurDevice_SelectedIndexChanged", 36)]
            set {
                FakesDelegates.Action<frmCLInfo, object, EventArgs> aDelegate = FakesExtensions.Uncurrify<frmCLInfo, object, EventArgs>(value);
                ShimRuntime.SetShimNonPublicInstance(aDelegate, typeof(frmCLInfo), base.Instance, "cmbCurDevice_SelectedIndexChanged", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
            }
        }

        #endregion

        #region cmbDevices_SelectedIndexChanged

        [DebuggerHidden]
        public FakesDelegates.Action<object, EventArgs> cmbDevices_SelectedIndexChangedObjectEventArgs {
            [ShimMethod("cmbDevices_SelectedIndexChanged", 36)]
            set {
                FakesDelegates.Action<frmCLInfo, object, EventArgs> aDelegate = FakesExtensions.Uncurrify<frmCLInfo, object, EventArgs>(value);
                ShimRuntime.SetShimNonPublicInstance(aDelegate, typeof(frmCLInfo), base.Instance, "cmbDevices_SelectedIndexChanged", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
            }
        }

        #endregion

        #region frmCLInfo_DoubleClick

        /// <summary>
        /// Registered against base.Instance, so a double-click handler on other objects keeps its
        /// real code.
        /// </summary>
        [DebuggerHidden]
        public FakesDelegates.Action<object, EventArgs> frmCLInfo_DoubleClickObjectEventArgs {
            [ShimMethod("frmCLInfo_DoubleClick", 36)]
            set {
                FakesDelegates.Action<frmCLInfo, object, EventArgs> aDelegate = FakesExtensions.Uncurrify<frmCLInfo, object, EventArgs>(value);
                ShimRuntime.SetShimNonPublicInstance(aDelegate, typeof(frmCLInfo), base.Instance, "frmCLInfo_DoubleClick", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
            }
        }

        #endregion

        #region frmCLInfo_Load

        [DebuggerHidden]
        public FakesDelegates.Action<object, EventArgs> frmCLInfo_LoadObjectEventArgs {
            [ShimMethod("frmCLInfo_Load", 36)]
            set {
                // The uncurried delegate receives the instance first, then the sender and
                // arguments, in that order.
                FakesDelegates.Action<frmCLInfo, object, EventArgs> aDelegate = FakesExtensions.Uncurrify<frmCLInfo, object, EventArgs>(value);
                ShimRuntime.SetShimNonPublicInstance(aDelegate, typeof(frmCLInfo), base.Instance, "frmCLInfo_Load", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
            }
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Type-wide versions of the instance properties above. These delegates already take
        /// frmCLInfo as their first parameter, because the caller must be told which object is
        /// running.
        /// </summary>
        public static class AllInstances {
            #region Methods

            #region Dispose

            [DebuggerHidden]
            public static FakesDelegates.Action<frmCLInfo, bool> DisposeBoolean {
                [ShimMethod("Dispose", 36)]
                set {
                    // Passing null in place of an instance applies the detour to every frmCLInfo,
                    // including ones created after the setter runs.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(frmCLInfo), null, "Dispose", typeof(void), new Type[] { typeof(bool) });
                }
            }

            #endregion

            #region InitializeComponent

            [DebuggerHidden]
            public static FakesDelegates.Action<frmCLInfo> InitializeComponent {
                [ShimMethod("InitializeComponent", 36)]
                set {
                    // No Uncurrify step is needed here, because the delegate already has the
                    // instance-first shape.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(frmCLInfo), null, "InitializeComponent", typeof(void), new Type[0]);
                }
            }

            #endregion

            #region ReadImportantRegistryEntries

            [DebuggerHidden]
            public static FakesDelegates.Action<frmCLInfo> ReadImportantRegistryEntries {
                [ShimMethod("ReadImportantRegistryEntries", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(frmCLInfo), null, "ReadImportantRegistryEntries", typeof(void), new Type[0]);
                }
            }

            #endregion

            #region btnWriteToRegistry_Click

            [DebuggerHidden]
            public static FakesDelegates.Action<frmCLInfo, object, EventArgs> btnWriteToRegistry_ClickObjectEventArgs {
                [ShimMethod("btnWriteToRegistry_Click", 36)]
                set {
                    // If a per-instance detour and this type-wide one both exist, the shim runtime
                    // decides which one runs. The code here only registers the delegate.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(frmCLInfo), null, "btnWriteToRegistry_Click", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
                }
            }

            #endregion

            #region cmbCurDevice_SelectedIndexChanged

            [DebuggerHidden]
            public static FakesDelegates.Action<frmCLInfo, object, EventArgs> cmbCurDevice_SelectedIndexChangedObjectEventArgs {
                [ShimMethod("cmbCurDevice_SelectedIndexChanged", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(frmCLInfo), null, "cmbCurDevice_SelectedIndexChanged", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
                }
            }

            #endregion

            #region cmbDevices_SelectedIndexChanged

            [DebuggerHidden]
            public static FakesDelegates.Action<frmCLInfo, object, EventArgs> cmbDevices_SelectedIndexChangedObjectEventArgs {
                [ShimMethod("cmbDevices_SelectedIndexChanged", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(frmCLInfo), null, "cmbDevices_SelectedIndexChanged", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
                }
            }

            #endregion

            #region frmCLInfo_DoubleClick

            [DebuggerHidden]
            public static FakesDelegates.Action<frmCLInfo, object, EventArgs> frmCLInfo_DoubleClickObjectEventArgs {
                [ShimMethod("frmCLInfo_DoubleClick", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(frmCLInfo), null, "frmCLInfo_DoubleClick", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
                }
            }

            #endregion

            #region frmCLInfo_Load

            [DebuggerHidden]
            public static FakesDelegates.Action<frmCLInfo, object, EventArgs> frmCLInfo_LoadObjectEventArgs {
                [ShimMethod("frmCLInfo_Load", 36)]
                set {
                    // The last type-wide detour. Like the others, it replaces any delegate
                    // registered earlier for the same method and signature.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(frmCLInfo), null, "frmCLInfo_Load", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
                }
            }

            #endregion

            #endregion
        }
    }
}
