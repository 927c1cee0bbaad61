/*
 * Provides a doubleODE46 test double by subclassing it, so each stub is a real doubleODE46 whose
 * base constructor runs with the values the test passes in. It keeps a CallBase flag plus an
 * optional behavior and observer per stub, and each of these falls back to the library's current
 * default when left unset.
 */
namespace OpenCLTemplate.DifferentialEquations.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    
    
    /// <summary>
    /// doubleODE46 のスタブ
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46))]
    [System.Diagnostics.DebuggerDisplay("Stub of doubleODE46")]
    public class StubdoubleODE46 : global::OpenCLTemplate.DifferentialEquations.doubleODE46, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::OpenCLTemplate.DifferentialEquations.doubleODE46>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub {
        
        /// <summary>
        /// Backing value for CallBase, false until a test assigns it.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Stays null until assigned, in which case InstanceBehavior reports the current default
        /// behavior instead.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

		/// <summary>
		/// Works like the behavior field, with StubObservers supplying the fallback.
		/// </summary>
		private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

		/// <summary>
		/// StubdoubleODE46 のコンストラクター
		/// </summary>
		/// <param name="InitialIndepVarValue">
		/// base (OpenCLTemplate.DifferentialEquations.doubleODE46) コンストラクターのスタブパラメーター 
		/// </param>
		/// <param name="StepSize">
		/// base (OpenCLTemplate.DifferentialEquations.doubleODE46) コンストラクターのスタブパラメーター 
		/// </param>
		/// <param name="InitialState">
		/// base (OpenCLTemplate.DifferentialEquations.doubleODE46) コンストラクターのスタブパラメーター 
		/// </param>
		/// <param name="DerivativeCalculator">
		/// base (OpenCLTemplate.DifferentialEquations.doubleODE46) コンストラクターのスタブパラメーター 
		/// </param>
		public StubdoubleODE46(System.Double InitialIndepVarValue, System.Double StepSize, System.Double[] InitialState, global::OpenCLTemplate.DifferentialEquations.doubleODE46.DerivCalcDeleg DerivativeCalculator) : 
				base(InitialIndepVarValue, StepSize, InitialState, DerivativeCalculator) {
            // Runs only after the base constructor has completed, so stub setup sees a fully built
            // object.
            this.InitializeStub();
        }

        /// <summary>
        /// virtual メンバーを全てスタブから元の呼び出し先へ呼び出すかどうかを取得または設定します。
        /// </summary>
		public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }

        /// <summary>
        /// Called once per construction and contains no setup steps.
        /// </summary>
        private void InitializeStub() {
        }

        /// <summary>
        /// スタブの振る舞いを取得または設定します。
        /// </summary>
		public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            get {
                // GetValueOrCurrent returns the stored behavior if one was assigned, and otherwise
                // the current default from StubBehaviors.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }

        /// <summary>
        /// スタブの Observer を取得または設定します。
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver {
            get {
                // Returns the assigned observer, or the current default from StubObservers when
                // none was set.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
