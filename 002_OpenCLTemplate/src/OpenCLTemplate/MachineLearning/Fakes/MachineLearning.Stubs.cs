/*
 * Test doubles, built on Microsoft Fakes stubs, for MultiClassSVM, ProblemConfig, SVM, TrainingSet
 * and TrainingUnit. Each stub derives from its class and passes its constructor arguments
 * unchanged to the base constructor. The base constructor runs first, then the empty
 * InitializeStub. None of these stubs overrides a base member, so calls made on a stub instance
 * still reach the real implementation. Each stub keeps its own CallBase flag, behavior and
 * observer, so settings made on one instance do not affect another.
 */
namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using OpenCLTemplate.MachineLearning;
    
    
    /// <summary>
    /// Stub for MultiClassSVM; it adds only the Fakes plumbing members and leaves every base member
    /// as it is.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of MultiClassSVM")]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(MultiClassSVM))]
    public class StubMultiClassSVM : MultiClassSVM, IStub<MultiClassSVM>, IStubObservable, IPartialStub, IStub {
        
        /// <summary>
        /// Backing field for CallBase, exposed through IPartialStub; it starts false because
        /// nothing in the constructors sets it.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Stays null until a test assigns a behavior; the InstanceBehavior getter handles the null
        /// case by falling back to the library default.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Stays null until assigned; the InstanceObserver getter resolves the null case the same
        /// way the behavior getter does.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Hands the training set straight to the base constructor, so any validation or setup the
        /// base performs happens before InitializeStub.
        /// </summary>
        public StubMultiClassSVM(OpenCLTemplate.MachineLearning.TrainingSet TSet) : 
                base(TSet) {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Same as the single-argument overload, but also forwards the configuration object to the
        /// matching base constructor.
        /// </summary>
        public StubMultiClassSVM(OpenCLTemplate.MachineLearning.TrainingSet TSet, OpenCLTemplate.MachineLearning.ProblemConfig SVMCfg) : 
                base(TSet, SVMCfg) {
            this.InitializeStub();
        }
        
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        /// <summary>
        /// Called last in every constructor of this stub; its body is empty, so construction state
        /// comes only from the base class.
        /// </summary>
        private void InitializeStub() {
        }
        
        public IStubBehavior InstanceBehavior {
            get {
                // GetValueOrCurrent returns the assigned behavior, or the library's current
                // default when the field is still null, so reading this property does not depend
                // on an earlier assignment.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        public IStubObserver InstanceObserver {
            get {
                // Resolves an unassigned observer to the library's current observer in the same
                // way the behavior getter resolves a missing behavior.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using OpenCLTemplate.MachineLearning;
    
    
    /// <summary>
    /// Stub for ProblemConfig, with the same CallBase, behavior and observer plumbing as the other
    /// stubs in this namespace.
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of ProblemConfig")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(ProblemConfig))]
    public class StubProblemConfig : ProblemConfig, IStub<ProblemConfig>, IStubObservable, IPartialStub, IStub {
        
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Forwards lambda, C, tolerance and maximum pass count in the same order to the base
        /// constructor.
        /// </summary>
        public StubProblemConfig(float Lambda, float newC, float newTol, int newMaxPasses) : 
                base(Lambda, newC, newTol, newMaxPasses) {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Adds the kernel type to the four values above; the kernel choice is whatever the base
        /// constructor makes of it.
        /// </summary>
        public StubProblemConfig(float Lambda, float newC, float newTol, int newMaxPasses, OpenCLTemplate.MachineLearning.ProblemConfig.KernelType newKernelType) : 
                base(Lambda, newC, newTol, newMaxPasses, newKernelType) {
            this.InitializeStub();
        }
        
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        private void InitializeStub() {
        }
        
        public IStubBehavior InstanceBehavior {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        public IStubObserver InstanceObserver {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using OpenCLTemplate.MachineLearning;
    
    
    /// <summary>
    /// Stub for SVM; because only a parameterless constructor is offered, the SVM base default
    /// constructor does all of the setup.
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(SVM))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of SVM")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubSVM : SVM, IStub<SVM>, IStubObservable, IPartialStub, IStub {
        
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        public StubSVM() {
            this.InitializeStub();
        }
        
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        private void InitializeStub() {
        }
        
        public IStubBehavior InstanceBehavior {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        public IStubObserver InstanceObserver {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using OpenCLTemplate.MachineLearning;
    
    
    /// <summary>
    /// Stub for TrainingSet, built through the base parameterless constructor, so it starts in the
    /// same state as a plain TrainingSet.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(TrainingSet))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of TrainingSet")]
    public class StubTrainingSet : TrainingSet, IStub<TrainingSet>, IStubObservable, IPartialStub, IStub {
        
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        public StubTrainingSet() {
            this.InitializeStub();
        }
        
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        private void InitializeStub() {
        }
        
        public IStubBehavior InstanceBehavior {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        public IStubObserver InstanceObserver {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using OpenCLTemplate.MachineLearning;
    
    
    /// <summary>
    /// Stub for TrainingUnit; it is the only stub here whose constructor takes a feature array.
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(TrainingUnit))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of TrainingUnit")]
    public class StubTrainingUnit : TrainingUnit, IStub<TrainingUnit>, IStubObservable, IPartialStub, IStub {
        
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Passes the same feature array reference and the classification value to the base
        /// constructor; the stub keeps neither of them itself.
        /// </summary>
        public StubTrainingUnit(float[] newXVector, float Classification) : 
                base(newXVector, Classification) {
            this.InitializeStub();
        }
        
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        private void InitializeStub() {
        }
        
        public IStubBehavior InstanceBehavior {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        public IStubObserver InstanceObserver {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
