/*
 * A subclass of GLFont that tests can construct directly and inspect through the Fakes stub
 * interfaces. Both constructors let GLFont build the font first and then run InitializeStub, which
 * is empty. The stub adds only a CallBase flag and per-instance behavior and observer slots, and
 * those slots fall back to the current defaults when left null.
 */
namespace OpenCLTemplate.CLGLInterop.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>
    /// GLFont のスタブ
    ///</summary>
    [DebuggerDisplay("Stub of GLFont")]
    [DebuggerNonUserCode()]
    [StubClass(typeof(GLFont))]
    public class StubGLFont : OpenCLTemplate.CLGLInterop.GLFont, IStub<OpenCLTemplate.CLGLInterop.GLFont>, IStubObservable, IPartialStub, IStub
    {
        /// <summary>
        /// Backs CallBase and is false until a test sets it.
        /// </summary>
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// 既定の構成動作で、<see cref="StubGLFont"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public StubGLFont(System.String filename)
            : base(filename)
        {
            // Runs only after the GLFont(filename) constructor has finished, so base-class setup
            // is complete before stub setup.
            this.InitializeStub();
        }
        
        /// <summary>
        /// 既定の構成動作で、<see cref="StubGLFont"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public StubGLFont(System.Drawing.Font f, float GLNormalizationScale)
            : base(f, GLNormalizationScale)
        {
            // Same order for the Font-based constructor: GLFont receives f and
            // GLNormalizationScale first.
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
                // An unset field is null, and in that case the current default behavior is
                // returned, so even a fresh stub reports a behavior.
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
                // Like InstanceBehavior: a null field yields the current default observer instead.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
