/*
 * Gives tests a SparseLinalg subclass that carries the Fakes stub settings: a CallBase flag, a
 * per-instance behavior and a per-instance observer. No SparseLinalg member is overridden here.
 * Every call on an instance therefore runs SparseLinalg's own code, and no code in this class
 * reads the three settings.
 */
namespace OpenCLTemplate.LinearAlgebra.Fakes
{
    using OpenCLTemplate.Fakes;

    /// <summary>
    /// SparseLinalg のスタブ
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Stub of SparseLinalg")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(SparseLinalg))]
    public class StubSparseLinalg : SparseLinalg, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<SparseLinalg>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub
    {
        /// <summary>
        /// スタブのインスタンス メソッドが元のメソッドを呼び出すかどうかを示す値を返します。
        /// </summary>
        public bool CallBase
        {
            get { return this.___callBase; }
            set { this.___callBase = value; }
        }

        /// <summary>
        /// Defaults to false; only the CallBase property reads or writes it.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Empty hook that the constructor calls once, so nothing is prepared before first use.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>
        /// スタブの初期化
        /// </summary>
        public StubSparseLinalg()
        {
            this.InitializeStub();
        }

        /// <summary>
        /// Stays null until a test assigns a behavior to this one instance.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// 現在のスタブの既定の動作に応答するデリゲートを取得または設定します。
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // Returns the assigned behavior, or the framework's current behavior while the field
            // is still null.
            get { return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }

        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// 現在のスタブの監視を提供する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            // Same fallback as InstanceBehavior, applied to the observer.
            get { return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set { this.___instanceObserver = value; }
        }
    }
}
