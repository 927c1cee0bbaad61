/*
 * A test double of Matrix that lets a test replace ToString with a delegate and otherwise keeps
 * Matrix's own behaviour. Each constructor forwards its arguments to the matching base constructor
 * and then calls InitializeStub. ToString settles its result in a fixed order. It first notifies
 * the instance observer if there is one, then uses the ToString01 delegate, then the base
 * implementation when CallBase is true, and finally the stub behaviour.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace LinearAlgebra.Fakes
{
	/// <summary>Stub type of LinearAlgebra.Matrix</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.Diagnostics.DebuggerDisplay("Stub of Matrix")]
	[StubClass(typeof(global::LinearAlgebra.Matrix))]
	public class StubMatrix : LinearAlgebra.Matrix, IStub<global::LinearAlgebra.Matrix>, IStubObservable, IPartialStub, IStub
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		public StubMatrix() { this.InitializeStub(); }
		[global::System.Diagnostics.DebuggerNonUserCode]
		public StubMatrix(double[,] MatrixItems) : base(MatrixItems) { this.InitializeStub(); }
		[global::System.Diagnostics.DebuggerNonUserCode]
		public StubMatrix(global::LinearAlgebra.Matrix m) : base(m) { this.InitializeStub(); }
		[global::System.Diagnostics.DebuggerNonUserCode]
		public StubMatrix(int numRows, int numCols) : base(numRows, numCols) { this.InitializeStub(); }
		[global::System.Diagnostics.DebuggerNonUserCode]
		public bool CallBase
		{
			get { return this.___callBase; }
			set { this.___callBase = value; }
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void InitializeStub() { }
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		public IStubBehavior InstanceBehavior
		{
			// While no behaviour was assigned to this instance, the getter falls back to the
			// library's current default, so a null field here is expected.
			get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
			set { this.___instanceBehavior = value; }
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		public IStubObserver InstanceObserver
		{
			get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver); }
			set { this.___instanceObserver = value; }
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		public override string ToString()
		{
			// The base delegate is created only when an observer exists. It is handed to Enter so
			// the observer records the call against Matrix.
			var observer = ((IStubObservable)this).InstanceObserver;
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> baseToString = default(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>);
			if (observer != null)
			{
				baseToString = base.ToString;
				observer.Enter(typeof(Matrix), baseToString);
			}
            // A delegate assigned by the test takes priority over both CallBase and the behaviour.
            var impl = this.ToString01;
            if (impl != null)
                return impl();

            if (this.___callBase)
                return base.ToString();

			var behavior = ((IStub)this).InstanceBehavior;
			// The behaviour is looked up by the method name "ToString", so that string must match
			// the overridden member.
			return behavior.Result<StubMatrix, string>(this, "ToString");
		}

        /// <summary>Sets the stub of  Matrix.ToString()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
		private bool ___callBase;
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
	}
}
