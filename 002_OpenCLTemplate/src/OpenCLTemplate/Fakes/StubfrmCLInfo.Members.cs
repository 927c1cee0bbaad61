using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace OpenCLTemplate.Fakes
{
    /// <summary>
    /// The delegates, behavior and observer of StubfrmCLInfo, and the backing field of its Text.
    /// </summary>
    public partial class StubfrmCLInfo
    {
        private bool ___callBase;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        private string ___textBackingField;

        /// <summary>Sets the stub of Form.get_Text()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TextGet;
        /// <summary>Sets the stub of Form.set_Text(String value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> TextSetString;
        /// <summary>Sets the stub of Form.ToString()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        /// <summary>Sets the stub of Form.UpdateDefaultButton()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateDefaultButton01;
        /// <summary>Sets the stub of Form.ValidateChildren()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ValidateChildren01;
        /// <summary>Sets the stub of Form.ValidateChildren(ValidationConstraints validationConstraints)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Windows.Forms.ValidationConstraints, bool> ValidateChildrenValidationConstraints;
        /// <summary>Sets the stub of Form.WndProc(Message&amp; m)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::System.Windows.Forms.Message> WndProcMessageRef;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public StubfrmCLInfo()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool CallBase
        {
            get { return this.___callBase; }
            set { this.___callBase = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set { this.___instanceObserver = value; }
        }

        /// <summary>
        /// Gives Text a backing field: the getter returns what the setter stored. A getter or
        /// setter delegate the test set itself is kept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void AttachBackingFieldToText()
        {
            if (this.TextGet == null)
            {
                this.TextGet = () => this.___textBackingField;
            }
            if (this.TextSetString == null)
            {
                this.TextSetString = value => this.___textBackingField = value;
            }
        }
    }
}
