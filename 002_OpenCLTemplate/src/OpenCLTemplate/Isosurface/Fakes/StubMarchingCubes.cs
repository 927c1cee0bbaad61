/*
 * Subclasses MarchingCubes so a test can build one through either base constructor while it also
 * carries per-instance Fakes stub settings. Each constructor runs the base constructor first and
 * then the empty InitializeStub hook. CallBase, InstanceBehavior and InstanceObserver each store a
 * value in a private field. The behavior and observer getters fall back to the current default
 * when their field was never set. The class declares no overrides of its own.
 */
namespace OpenCLTemplate.Isosurface.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>
    /// Stub type of OpenCLTemplate.Isosurface.MarchingCubes
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::OpenCLTemplate.Isosurface.MarchingCubes))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of MarchingCubes")]
    public class StubMarchingCubes : global::OpenCLTemplate.Isosurface.MarchingCubes, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::OpenCLTemplate.Isosurface.MarchingCubes>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub
    {
        /// <summary>
        /// Backing field for CallBase; false until a test sets it.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Stays null until assigned, which makes the getter use the current default behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Stays null until assigned, which makes the getter use the current default observer.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubMarchingCubes(float[,,] FuncValues)
            : base(FuncValues)
        {
            // Runs only after the base constructor has finished with FuncValues.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubMarchingCubes(float[,,] FuncValues, global::OpenCLTemplate.CLCalc.Program.Variable CLEdgeCoords, global::OpenCLTemplate.CLCalc.Program.Variable CLEdgeNormals, global::OpenCLTemplate.CLCalc.Program.Variable CLElementArrayIndex)
            : base(FuncValues, CLEdgeCoords, CLEdgeNormals, CLElementArrayIndex)
        {
            // Same order as the one-argument constructor: base work first, then stub setup.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the stub should call the base implementation
        /// of all virtual methods of <see cref="T:global::OpenCLTemplate.Isosurface.MarchingCubes"/>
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
        /// Empty hook shared by both constructors.
        /// </summary>
        private void InitializeStub()
        {
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field yields the default behavior in effect at the time of the read, not
                // at construction.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Same fallback as InstanceBehavior, applied to the observer field.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
