/*
 * Provides a floatODE46 test double by deriving from it, so the real base constructor runs with
 * the float values and delegate supplied by the test. Each stub holds a CallBase flag and an
 * optional behavior and observer, and unset values fall back to the library's current defaults.
 */
namespace OpenCLTemplate.DifferentialEquations.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    
    
    /// <summary>
    /// floatODE46 のスタブ
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46))]
    [System.Diagnostics.DebuggerDisplay("Stub of floatODE46")]
    public class StubfloatODE46 : global::OpenCLTemplate.DifferentialEquations.floatODE46, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::OpenCLTemplate.DifferentialEquations.floatODE46>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub {
        
        /// <summary>
        /// Holds the CallBase value, which stays false until a test changes it.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// null until assigned, and InstanceBehavior then substitutes the current default.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

		/// <summary>
		/// Same fallback arrangement as the behavior field, resolved through StubObservers.
		/// </summary>
		private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

		/// <summary>
		/// StubfloatODE46 のコンストラクター
		/// </summary>
		/// <param name="InitialIndepVarValue">
		/// base (OpenCLTemplate.DifferentialEquations.floatODE46) コンストラクターのスタブパラメーター 
		/// </param>
		/// <param name="StepSize">
		/// base (OpenCLTemplate.DifferentialEquations.floatODE46) コンストラクターのスタブパラメーター 
		/// </param>
		/// <param name="InitialState">
		/// base (OpenCLTemplate.DifferentialEquations.floatODE46) コンストラクターのスタブパラメーター 
		/// </param>
		/// <param name="DerivativeCalculator">
		/// base (OpenCLTemplate.DifferentialEquations.floatODE46) コンストラクターのスタブパラメーター 
		/// </param>
		public StubfloatODE46(System.Single InitialIndepVarValue, System.Single StepSize, System.Single[] InitialState, global::OpenCLTemplate.DifferentialEquations.floatODE46.DerivCalcDeleg DerivativeCalculator) : 
				base(InitialIndepVarValue, StepSize, InitialState, DerivativeCalculator) {
            // Runs after the floatODE46 base constructor has finished, so the object is complete
            // before stub setup.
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
        /// Runs once per construction and currently performs no setup.
        /// </summary>
        private void InitializeStub() {
        }

        /// <summary>
        /// スタブの振る舞いを取得または設定します。
        /// </summary>
		public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            get {
                // GetValueOrCurrent gives back the assigned behavior, or the StubBehaviors current
                // default when this field is null.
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
                // Yields the assigned observer, or the current default from StubObservers when
                // none was set.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
