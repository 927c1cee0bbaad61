/*
 * A subclass of Vector whose ToString can be replaced for each instance in tests. Its three
 * constructors forward to the matching Vector constructors and then call the empty InitializeStub.
 * ToString first reports the call to the observer, then tries the ToString01 delegate, then the
 * base method when CallBase is set, and otherwise asks the instance behavior for a result.
 */
namespace OpenCLTemplate.CLGLInterop.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>
    /// Vector のスタブ
    ///</summary>
    [DebuggerDisplay("Stub of Vector")]
    [DebuggerNonUserCode()]
    [StubClass(typeof(Vector))]
    public class StubVector : OpenCLTemplate.CLGLInterop.Vector, IStub<OpenCLTemplate.CLGLInterop.Vector>, IStubObservable, IPartialStub, IStub
    {
        /// <summary>
        /// A replacement for ToString supplied by the test; while it is non-null it takes priority
        /// over CallBase and the behavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// 既定の構成動作で、<see cref="StubVector"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public StubVector()
        {
            this.InitializeStub();
        }
        
        /// <summary>
        /// 既定の構成動作で、<see cref="StubVector"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public StubVector(OpenCLTemplate.CLGLInterop.Vector v)
            : base(v)
        {
            // The Vector base copy constructor has already run on v by the time the stub
            // initializes.
            this.InitializeStub();
        }
        
        /// <summary>
        /// 既定の構成動作で、<see cref="StubVector"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public StubVector(double xComponent, double yComponent, double zComponent)
            : base(xComponent, yComponent, zComponent)
        {
            this.InitializeStub();
        }
        
        /// <summary>
        /// 基本クラス メソッドへの呼び出しが基本クラスに渡すかどうかを示す値を取得または設定
        ///</summary>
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
        /// 初期化
        ///</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>
        /// 法が次の状態をレンダリングするかどうかを制御するビヘイビアーを取得または設定します。
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field falls back to the current default behavior, which is what
                // ToString's last step asks for a result.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>
        /// 法が次の介入中にメソッドがレンダリングするかどうかを制御するオブザーバーを取得または設定します。
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.ToString() のためのスタブ メソッド
        /// </summary>
        public override string ToString()
        {
            // Cast through IStubObservable to use the getter, which substitutes the default
            // observer when none was set.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The observer receives a delegate to this same method, so it can record which
                // member was entered.
                System.Delegate wrapped_method_call = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                observer.Enter(typeof(Vector), wrapped_method_call);
            }
            // Copied to a local, so the null check and the call use the same delegate.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> impl = this.ToString01;
            if ((impl != null))
            {
                return impl();
            }
            // Example: with ToString01 null and CallBase true, the call returns Vector's own
            // ToString; with CallBase false it falls through to the behavior below.
            if (this.___callBase)
            {
                return base.ToString();
            }
            IStubBehavior behavior = ((IStub)(this)).InstanceBehavior;
            // The behavior receives the stub and the member name ToString and decides which string
            // is returned.
            return behavior.Result<StubVector, string>(this, "ToString");
        }
    }
}
