/*
 * Subclasses CLObjClassifier so a test object can carry Fakes stub settings: a call-base flag, a
 * stub behavior and a call observer, the last two falling back to the global Fakes defaults when
 * unset. Both constructors run the real base constructor first, so creating the stub does whatever
 * CLObjClassifier's constructor does with its argument.
 */
namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// CLObjClassifier のスタブです。
    /// </summary>
    [CompilerGenerated]
    [DebuggerNonUserCode]
    [ExcludeFromCodeCoverage]
    [DebuggerDisplay("Stub of CLObjClassifier")]
    [StubClass(typeof(CLObjClassifier))]
    public class StubCLObjClassifier : CLObjClassifier, IStub<CLObjClassifier>, IStubObservable, IPartialStub, IStub
    {
        /// <summary>
        /// Backs CallBase; false until a test sets it.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null until set, and the getter then reports StubBehaviors' current behavior.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Null until set, and the getter then reports StubObservers' current observer.
        /// </summary>
        private IStubObserver ___instanceObserver;
    
        /// <summary>
        /// StubCLObjClassifier の新しいインスタンスを初期化します。
        /// </summary>
        public StubCLObjClassifier(bool TrainFaceDataset) : 
                base(TrainFaceDataset)
        {
            // Runs only after base(TrainFaceDataset) has completed.
            this.InitializeStub();
        }
    
        /// <summary>
        /// StubCLObjClassifier の新しいインスタンスを初期化します。
        /// </summary>
        public StubCLObjClassifier(string svmFile) : 
                base(svmFile)
        {
            this.InitializeStub();
        }
    
        /// <summary>
        /// オーバーライドされるメソッドを基本クラスの対応するメソッドで置き換えられるかどうかを示す値を取得または設定します。
        /// </summary>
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
        /// Empty and kept from being inlined; both constructors call it after the base constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeStub()
        {
        }
    
        /// <summary>
        /// スタブ動作を取得または設定します。
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field yields the global current behavior, so assigning null restores the
                // default.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
    
        /// <summary>
        /// スタブが呼び出されたときにトリガーされるオブジェクトを取得または設定します。
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // Same fallback as InstanceBehavior, through StubObservers.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
