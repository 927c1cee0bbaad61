/*
 * Gives tests a floatSymPosDefMatrix subclass whose ToString can be replaced per instance. A
 * ToString call first reports itself to the observer, if there is one. It then runs the ToString01
 * delegate when one is set, otherwise the base ToString when CallBase is true, and otherwise asks
 * the instance behavior for a result. Both constructors pass their argument straight to the
 * matching base constructor.
 */
namespace OpenCLTemplate.LinearAlgebra.Fakes
{
    using OpenCLTemplate.Fakes;
    using System;

    /// <summary>
    /// floatSymPosDefMatrix のスタブ
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Stub of floatSymPosDefMatrix")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(floatSymPosDefMatrix))]
    public class StubfloatSymPosDefMatrix : floatSymPosDefMatrix, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<floatSymPosDefMatrix>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub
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
        /// False by default, so when ToString01 is unset the call goes to the behavior and not to
        /// the base class.
        /// </summary>
        private bool ___callBase;

        private void InitializeStub()
        {
        }

        /// <summary>
        /// スタブの初期化
        /// </summary>
        public StubfloatSymPosDefMatrix(int n)
            :
                base(n)
        {
            // The base constructor has already run with n by the time this setup step happens.
            this.InitializeStub();
        }

        /// <summary>
        /// スタブの初期化
        /// </summary>
        public StubfloatSymPosDefMatrix(float[] vals)
            :
                base(vals)
        {
            // Same as the size constructor, but the base is built from the vals array.
            this.InitializeStub();
        }

        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// 現在のスタブの既定の動作に応答するデリゲートを取得または設定します。
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get { return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }

        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// 現在のスタブの監視を提供する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get { return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set { this.___instanceObserver = value; }
        }

        /// <summary>
        /// スタブのメンバーが呼び出されたときに返される値を設定します。スタブのメンバーが割り当てられていない場合は、コードは元のメソッドを呼び出すか、その目的のスタブ動作を強制的に使用します。
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;

        /// <summary>
        /// スタブのメソッドが呼び出されたときに返される値を設定します。スタブのメソッドが割り当てられていない場合は、コードは元のメソッドを呼び出すか、その目的のスタブ動作を強制的に使用します。
        /// </summary>
        public override string ToString()
        {
            // Read through the interface so the getter's fallback to the current observer applies
            // even when this instance has no observer of its own.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The observer is handed a delegate to this very method, which identifies the
                // call. Enter comes before any branch, so the call is reported whichever path
                // produces the result.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> recording_ToString = this.ToString;
                observer.Enter(typeof(floatSymPosDefMatrix), recording_ToString);
            }

            // Copied to a local so that the null check and the call use the same delegate even if
            // the field is reassigned in between.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> impl = this.ToString01;
            if ((impl != null))
            {
                return impl();
            }

            if (this.___callBase)
            {
                return base.ToString();
            }
            else
            {
                // Example: with ToString01 null and CallBase false, the result is whatever the
                // behavior returns for this stub and the member name "ToString".
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
                return behavior.Result<StubfloatSymPosDefMatrix, string>(this, "ToString");
            }
        }
    }
}
