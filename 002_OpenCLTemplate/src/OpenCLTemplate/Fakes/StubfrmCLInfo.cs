/*
 * Lets a test replace the frmCLInfo form's overridable text, string conversion, default-button,
 * validation and message-handling members with delegates, or let the real form code run instead.
 * Every override here takes the same path. It first reports the call to InstanceObserver when one
 * is attached. It then runs the matching delegate field if a test assigned one, otherwise calls
 * the Form implementation when ___callBase is true, and only as a last resort asks
 * InstanceBehavior for the result. The delegate fields, ___callBase, InstanceObserver and
 * InstanceBehavior are per-instance state, so a test sets them on the object before form code
 * reaches the member. An assigned delegate always wins over ___callBase, because it is checked
 * first.
 */
using System;
using System.Windows.Forms;
using Microsoft.QualityTools.Testing.Fakes;

namespace OpenCLTemplate.Fakes
{
    /// <summary>Stub of frmCLInfo</summary>
    public partial class StubfrmCLInfo : global::OpenCLTemplate.frmCLInfo, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::OpenCLTemplate.frmCLInfo>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub
    {
        /// <summary>
        /// Both accessors are overridden so reads and writes can be intercepted separately, through
        /// TextGet and TextSetString.
        /// </summary>
        public override string Text
        {
            get {
                // AttachBackingFieldToText runs before the observer, delegate and base checks, so
                // it is called even when TextGet returns early.
                this.AttachBackingFieldToText();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver upcastInstanceObserver = this.InstanceObserver;
                if (upcastInstanceObserver != null)
                {
                    // A property accessor can't be turned into a delegate the way the methods
                    // below are, so StubRuntime.BindProperty builds one; this getter passes true
                    // where the setter passes false.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> upcastTypedStub = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(System.Windows.Forms.Form), "Text", true, typeof(string));
                    // The observer is told the member belongs to Form, the type that declares the
                    // overridden property, not to frmCLInfo.
                    upcastInstanceObserver.Enter(typeof(System.Windows.Forms.Form), upcastTypedStub);
                }
                // Example: with TextGet = () => "x" the getter returns "x" here and base.Text is
                // never read, even when ___callBase is true.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> impl = this.TextGet;
                if (impl != null)
                {
                    return impl();
                }
                if (___callBase)
                {
                    return base.Text;
                }
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior upcastInstanceBehavior = this.InstanceBehavior;
                // Reached only when no delegate is set and ___callBase is false; the behavior
                // attached to this instance decides what comes back for get_Text.
                return (string)upcastInstanceBehavior.Result<StubfrmCLInfo, string>(this, "get_Text");
            }
            set {
                this.AttachBackingFieldToText();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver upcastInstanceObserver = this.InstanceObserver;
                if (upcastInstanceObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> upcastTypedStub = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(System.Windows.Forms.Form), "Text", false, typeof(string));
                    // The assigned value is forwarded so the observer sees what was written, not
                    // just that a write happened.
                    upcastInstanceObserver.Enter(typeof(System.Windows.Forms.Form), upcastTypedStub, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> impl = this.TextSetString;
                if (impl != null)
                {
                    impl(value);
                    return;
                }
                // With no setter delegate and ___callBase true, the write reaches Form.Text and
                // changes the form's real caption.
                if (___callBase)
                {
                    base.Text = value;
                    return;
                }
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior upcastInstanceBehavior = this.InstanceBehavior;
                // With neither a delegate nor a base call, the attached behavior handles the
                // write; depending on which behavior it is, the value may be ignored or the call
                // may throw.
                upcastInstanceBehavior.VoidResult<StubfrmCLInfo>(this, "set_Text");
            }
        }
        
        /// <summary>
        /// DebuggerNonUserCode lets a debugger running Just My Code step over this dispatch and
        /// land in the test's delegate or the base call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver upcastInstanceObserver = this.InstanceObserver;
            if (upcastInstanceObserver != null)
            {
                // Unlike Text, a method converts straight to a delegate, and this one is bound to
                // the override itself, so the observer can identify the member called.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> upcastTypedStub = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                upcastInstanceObserver.Enter(typeof(System.Windows.Forms.Form), upcastTypedStub);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> impl = this.ToString01;
            if (impl != null)
            {
                return impl();
            }
            if (___callBase)
            {
                return base.ToString();
            }
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior upcastInstanceBehavior = this.InstanceBehavior;
            // With no delegate and ___callBase false, the string comes from the attached behavior
            // rather than from Form.ToString.
            return (string)upcastInstanceBehavior.Result<StubfrmCLInfo, string>(this, "ToString");
        }
        
        /// <summary>
        /// UpdateDefaultButton is protected, so a test cannot call it directly; assigning
        /// UpdateDefaultButton01 changes what happens when form code calls it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void UpdateDefaultButton()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver upcastInstanceObserver = this.InstanceObserver;
            if (upcastInstanceObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action upcastTypedStub = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.UpdateDefaultButton);
                upcastInstanceObserver.Enter(typeof(System.Windows.Forms.Form), upcastTypedStub);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action impl = this.UpdateDefaultButton01;
            if (impl != null)
            {
                // The delegate replaces the whole method; returning here keeps both the base
                // update and the behavior from also running.
                impl();
                return;
            }
            if (___callBase)
            {
                base.UpdateDefaultButton();
                return;
            }
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior upcastInstanceBehavior = this.InstanceBehavior;
            upcastInstanceBehavior.VoidResult<StubfrmCLInfo>(this, "UpdateDefaultButton");
        }
        
        /// <summary>
        /// The parameterless overload has its own delegate field, ValidateChildren01, separate from
        /// the ValidationConstraints overload below, so setting one leaves the other unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool ValidateChildren()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver upcastInstanceObserver = this.InstanceObserver;
            if (upcastInstanceObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> upcastTypedStub = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>(this.ValidateChildren);
                upcastInstanceObserver.Enter(typeof(System.Windows.Forms.Form), upcastTypedStub);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> impl = this.ValidateChildren01;
            if (impl != null)
            {
                return impl();
            }
            if (___callBase)
            {
                return base.ValidateChildren();
            }
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior upcastInstanceBehavior = this.InstanceBehavior;
            return (bool)upcastInstanceBehavior.Result<StubfrmCLInfo, bool>(this, "ValidateChildren");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool ValidateChildren(global::System.Windows.Forms.ValidationConstraints validationConstraints)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver upcastInstanceObserver = this.InstanceObserver;
            if (upcastInstanceObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Windows.Forms.ValidationConstraints, bool> upcastTypedStub = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Windows.Forms.ValidationConstraints, bool>(this.ValidateChildren);
                // The constraints argument is forwarded so the observer can see which validation
                // the caller asked for.
                upcastInstanceObserver.Enter(typeof(System.Windows.Forms.Form), upcastTypedStub, validationConstraints);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Windows.Forms.ValidationConstraints, bool> impl = this.ValidateChildrenValidationConstraints;
            if (impl != null)
            {
                // The delegate receives exactly the constraints the caller passed, and its bool is
                // returned unchanged.
                return impl(validationConstraints);
            }
            if (___callBase)
            {
                return base.ValidateChildren(validationConstraints);
            }
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior upcastInstanceBehavior = this.InstanceBehavior;
            // This overload reports the same name, "ValidateChildren", as the parameterless one,
            // so the behavior sees the two as a single member.
            return (bool)upcastInstanceBehavior.Result<StubfrmCLInfo, bool>(this, "ValidateChildren");
        }
        
        /// <summary>
        /// WndProc receives the window messages sent to the form, so a delegate on
        /// WndProcMessageRef replaces the form's message handling, including everything
        /// base.WndProc would do.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void WndProc(ref global::System.Windows.Forms.Message m)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver upcastInstanceObserver = this.InstanceObserver;
            if (upcastInstanceObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::System.Windows.Forms.Message> upcastTypedStub = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::System.Windows.Forms.Message>(this.WndProc);
                // Message is a struct passed here without ref, so the observer gets a copy of m,
                // and nothing it does to that copy reaches the caller.
                upcastInstanceObserver.Enter(typeof(System.Windows.Forms.Form), upcastTypedStub, m);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::System.Windows.Forms.Message> impl = this.WndProcMessageRef;
            if (impl != null)
            {
                // The delegate takes m by ref, so changes it makes, such as setting Result, are
                // visible to the caller once WndProc returns.
                impl(ref m);
                return;
            }
            if (___callBase)
            {
                base.WndProc(ref m);
                return;
            }
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior upcastInstanceBehavior = this.InstanceBehavior;
            // The behavior may first supply a value for the ref parameter under the key
            // "WndProc.m"; this runs before VoidResult, so m is already updated when the void
            // result is produced.
            upcastInstanceBehavior.ValueAtEnterAndReturn<StubfrmCLInfo, global::System.Windows.Forms.Message>(this, "WndProc.m", ref m);
            upcastInstanceBehavior.VoidResult<StubfrmCLInfo>(this, "WndProc");
        }
    }
}
