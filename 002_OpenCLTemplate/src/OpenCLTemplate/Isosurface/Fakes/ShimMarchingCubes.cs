namespace OpenCLTemplate.Isosurface.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>
    /// Shim for MarchingCubes
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::OpenCLTemplate.Isosurface.MarchingCubes))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("MarchingCubes の shim")]
    public class ShimMarchingCubes : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::OpenCLTemplate.Isosurface.MarchingCubes>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimMarchingCubes"/> class
        /// </summary>
        public ShimMarchingCubes()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimMarchingCubes"/> class
        /// </summary>
        public ShimMarchingCubes(global::OpenCLTemplate.Isosurface.MarchingCubes instance)
            : base(instance)
        {
        }
        
        /// <summary>
        /// Sets the static behavior to <seealso cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current()"/>.
        /// </summary>
        /// <remarks>
        /// Settting the static behavior will not affect the behavior of shims already created 
        /// through the constructors.
        /// </remarks>
        public static void BehaveAsCurrent()
        {
            // Shims built through the constructors keep whatever behavior they had, so this only
            // reaches shims whose behavior is not explicitly set.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the static behavior to <seealso cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented()"/>.
        /// </summary>
        /// <remarks>
        /// Settting the static behavior will not affect the behavior of shims already created 
        /// through the constructors.
        /// </remarks>
        public static void BehaveAsNotImplemented()
        {
            // With this behavior, a member that has no delegate attached throws instead of running
            // the real code, which makes a test fail loudly when it touches something it did not
            // configure.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Gets or sets the static behavior of the shimmed type.
        /// </summary>
        /// <remarks>
        /// The static behavior applies to all shims with their behavior not explicitly set.
        /// </remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is only a setter: the behavior is attached to the MarchingCubes type itself,
            // and reading it back through this class is not supported.
            set
            {
                // AttachToType binds the behavior to the shimmed type, so it covers every
                // instance, including ones the test never wrapped in a shim.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.Isosurface.MarchingCubes), value);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of CalcIsoSurface(Single) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float> CalcIsoSurfaceSingle
        {
            // The attribute names the real member that is rewritten; the name and the parameter
            // list built below must match a real signature exactly, or the delegate is never
            // attached.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalcIsoSurface", 20)]
            set
            {
                global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                // Passing this.Instance limits the detour to the wrapped object; the same method
                // on other MarchingCubes objects still runs the real code.
                global::OpenCLTemplate.Isosurface.MarchingCubes instance = this.Instance;
                global::System.Type returnType = typeof(void);
                global::System.Type[] parameterTypes;
                
                parameterTypes = new global::System.Type[] {
                    typeof(float)};
                // Uncurrify turns a delegate that does not take the instance into one that takes
                // it first, as the runtime calls every instance detour with the object as its
                // first argument.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::OpenCLTemplate.Isosurface.MarchingCubes, float>(), type, instance, "CalcIsoSurface", returnType, parameterTypes);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of ctor(Single[,,]) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.Isosurface.MarchingCubes, float[,,]> ConstructorSingleMdArray3
        {
            // Constructor detours are set on the static side, because no instance exists yet when
            // the test configures them.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                global::System.Type returnType = typeof(void);
                global::System.Type[] parameterTypes;
                
                parameterTypes = new global::System.Type[] {
                    typeof(float).MakeArrayType(3)};
                // A null instance applies the detour to every construction through this overload.
                // The delegate receives the new, not yet initialized object first and the array
                // second.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, type, null, ".ctor", returnType, parameterTypes);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of ctor(Single[,,], Variable, Variable, Variable) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.Isosurface.MarchingCubes, float[,,], global::OpenCLTemplate.CLCalc.Program.Variable, global::OpenCLTemplate.CLCalc.Program.Variable, global::OpenCLTemplate.CLCalc.Program.Variable> ConstructorSingleMdArray3ProgramCLCalcVariableProgramCLCalcVariableProgramCLCalcVariable
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                global::System.Type returnType = typeof(void);
                global::System.Type[] parameterTypes;
                
                // The order of these types must follow the real constructor's parameter order; if
                // either changes, the lookup no longer finds the overload.
                parameterTypes = new global::System.Type[] {
                    typeof(float).MakeArrayType(3), 
                    typeof(global::OpenCLTemplate.CLCalc.Program.Variable), 
                    typeof(global::OpenCLTemplate.CLCalc.Program.Variable), 
                    typeof(global::OpenCLTemplate.CLCalc.Program.Variable)};
                // Replacing the constructor skips the body of the real constructor, including any
                // OpenCL setup it does, so the test must seed whatever state later calls read.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, type, null, ".ctor", returnType, parameterTypes);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of Increments(Single[]) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[]> IncrementsGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Increments", 20)]
            set
            {
                // A property getter is shimmed through its accessor method "get_Increments", with
                // float[] as the return type and an empty parameter list.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::OpenCLTemplate.Isosurface.MarchingCubes, float[]>(), typeof(global::OpenCLTemplate.Isosurface.MarchingCubes), this.Instance, "get_Increments", typeof(float[]), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of Increments(Single[]) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float[]> IncrementsSetSingleArray
        {
            // The setter is a separate accessor. Shimming only the getter still lets writes reach
            // the real setter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Increments", 20)]
            set
            {
                global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                global::OpenCLTemplate.Isosurface.MarchingCubes instance = this.Instance;
                global::System.Type returnType = typeof(void);
                global::System.Type[] parameterTypes;
                
                parameterTypes = new global::System.Type[] {
                    typeof(float[])};
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::OpenCLTemplate.Isosurface.MarchingCubes, float[]>(), type, instance, "set_Increments", returnType, parameterTypes);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of InitMarchingCubes(Single[,,], Variable, Variable, Variable) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float[,,], global::OpenCLTemplate.CLCalc.Program.Variable, global::OpenCLTemplate.CLCalc.Program.Variable, global::OpenCLTemplate.CLCalc.Program.Variable> InitMarchingCubesSingleMdArray3ProgramCLCalcVariableProgramCLCalcVariableProgramCLCalcVariable
        {
            // InitMarchingCubes is not public, which is why it is registered through
            // SetShimNonPublicInstance below and why its attribute value differs from the public
            // members.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitMarchingCubes", 36)]
            set
            {
                global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                global::OpenCLTemplate.Isosurface.MarchingCubes instance = this.Instance;
                global::System.Type returnType = typeof(void);
                global::System.Type[] parameterTypes;
                
                parameterTypes = new global::System.Type[] {
                    typeof(float).MakeArrayType(3), 
                    typeof(global::OpenCLTemplate.CLCalc.Program.Variable), 
                    typeof(global::OpenCLTemplate.CLCalc.Program.Variable), 
                    typeof(global::OpenCLTemplate.CLCalc.Program.Variable)};
                // The instance detour still goes through Uncurrify here, so the test's delegate
                // takes only the four parameters and not the object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::OpenCLTemplate.Isosurface.MarchingCubes, float[,,], global::OpenCLTemplate.CLCalc.Program.Variable, global::OpenCLTemplate.CLCalc.Program.Variable, global::OpenCLTemplate.CLCalc.Program.Variable>(), type, instance, "InitMarchingCubes", returnType, parameterTypes);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of InitValues(Single[]) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[]> InitValuesGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InitValues", 20)]
            set
            {
                // This shims only the getter. A test that mocks reads of InitValues does not
                // intercept assignments, which go through set_InitValues.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::OpenCLTemplate.Isosurface.MarchingCubes, float[]>(), typeof(global::OpenCLTemplate.Isosurface.MarchingCubes), this.Instance, "get_InitValues", typeof(float[]), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of InitValues(Single[]) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float[]> InitValuesSetSingleArray
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_InitValues", 20)]
            set
            {
                global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                global::OpenCLTemplate.Isosurface.MarchingCubes instance = this.Instance;
                global::System.Type returnType = typeof(void);
                global::System.Type[] parameterTypes;
                
                parameterTypes = new global::System.Type[] {
                    typeof(float[])};
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::OpenCLTemplate.Isosurface.MarchingCubes, float[]>(), type, instance, "set_InitValues", returnType, parameterTypes);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of IsoLevel(Single) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float> IsoLevelGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsoLevel", 20)]
            set
            {
                // The getter returns float, so the declared return type is typeof(float) rather
                // than void, as it must be for the signature match.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::OpenCLTemplate.Isosurface.MarchingCubes, float>(), typeof(global::OpenCLTemplate.Isosurface.MarchingCubes), this.Instance, "get_IsoLevel", typeof(float), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of IsoLevel(Single) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float> IsoLevelSetSingle
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IsoLevel", 20)]
            set
            {
                global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                global::OpenCLTemplate.Isosurface.MarchingCubes instance = this.Instance;
                global::System.Type returnType = typeof(void);
                global::System.Type[] parameterTypes;
                
                parameterTypes = new global::System.Type[] {
                    typeof(float)};
                // Reads of IsoLevel are unaffected unless IsoLevelGet is also set.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::OpenCLTemplate.Isosurface.MarchingCubes, float>(), type, instance, "set_IsoLevel", returnType, parameterTypes);
            }
        }
        
        /// <summary>
        /// Gets or sets the behavior of SetFuncVals(Single[,,]) method.
        /// This body of the shim method is injected into the body of the instrumented method.
        /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
        /// or if the delegate is <c>null</c> the original method(s) will be called.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float[,,]> SetFuncValsSingleMdArray3
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetFuncVals", 20)]
            set
            {
                global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                global::OpenCLTemplate.Isosurface.MarchingCubes instance = this.Instance;
                global::System.Type returnType = typeof(void);
                global::System.Type[] parameterTypes;
                
                parameterTypes = new global::System.Type[] {
                    typeof(float).MakeArrayType(3)};
                // The array is passed through unchanged to the delegate. A detour that ignores it
                // leaves the real function values unset.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::OpenCLTemplate.Isosurface.MarchingCubes, float[,,]>(), type, instance, "SetFuncVals", returnType, parameterTypes);
            }
        }
        
        /// <summary>
        /// Type of AllInstances, which holds static mock methods
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Gets or sets the behavior of CalcIsoSurface(Single) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.Isosurface.MarchingCubes, float> CalcIsoSurfaceSingle
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalcIsoSurface", 20)]
                set
                {
                    global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                    global::System.Type returnType = typeof(void);
                    global::System.Type[] parameterTypes;
                    
                    parameterTypes = new global::System.Type[] {
                        typeof(float)};
                    // A null instance is what makes the detour apply across the whole type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, type, null, "CalcIsoSurface", returnType, parameterTypes);
                }
            }
            
            /// <summary>
            /// Gets or sets the behavior of GetEdgeInfo(List`1[], List`1[], List`1[]) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.Delegates.OpenCLTemplateDelegates.Out1Out2Out3Action4<global::OpenCLTemplate.Isosurface.MarchingCubes, global::System.Collections.Generic.List<float>, global::System.Collections.Generic.List<float>, global::System.Collections.Generic.List<int>> GetEdgeInfoListOfSingleOutListOfSingleOutListOfInt32Out
            {
                // GetEdgeInfo is shimmable only for all instances, as the per-instance class has
                // no matching member.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetEdgeInfo", 20)]
                set
                {
                    global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                    global::System.Type returnType = typeof(void);
                    global::System.Type[] parameterTypes;
                    
                    // MakeByRefType marks each List as an out parameter. Without it the signature
                    // would not match and the detour would not attach.
                    parameterTypes = new global::System.Type[] {
                        typeof(global::System.Collections.Generic.List<float>).MakeByRefType(), 
                        typeof(global::System.Collections.Generic.List<float>).MakeByRefType(), 
                        typeof(global::System.Collections.Generic.List<int>).MakeByRefType()};
                    // The delegate type Out1Out2Out3Action4 carries the three out lists, so the
                    // detour must assign all three before returning.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, type, null, "GetEdgeInfo", returnType, parameterTypes);
                }
            }
            
            /// <summary>
            /// Gets or sets the behavior of Increments(Single[]) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.Isosurface.MarchingCubes, float[]> IncrementsGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Increments", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.Isosurface.MarchingCubes), null, "get_Increments", typeof(float[]), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the behavior of Increments(Single[]) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.Isosurface.MarchingCubes, float[]> IncrementsSetSingleArray
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Increments", 20)]
                set
                {
                    global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                    global::System.Type returnType = typeof(void);
                    global::System.Type[] parameterTypes;
                    
                    parameterTypes = new global::System.Type[] {
                        typeof(float[])};
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, type, null, "set_Increments", returnType, parameterTypes);
                }
            }
            
            /// <summary>
            /// Gets or sets the behavior of InitMarchingCubes(Single[,,], Variable, Variable, Variable) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.Isosurface.MarchingCubes, float[,,], global::OpenCLTemplate.CLCalc.Program.Variable, global::OpenCLTemplate.CLCalc.Program.Variable, global::OpenCLTemplate.CLCalc.Program.Variable> InitMarchingCubesSingleMdArray3ProgramCLCalcVariableProgramCLCalcVariableProgramCLCalcVariable
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitMarchingCubes", 36)]
                set
                {
                    global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                    global::System.Type returnType = typeof(void);
                    global::System.Type[] parameterTypes;
                    
                    parameterTypes = new global::System.Type[] {
                        typeof(float).MakeArrayType(3), 
                        typeof(global::OpenCLTemplate.CLCalc.Program.Variable), 
                        typeof(global::OpenCLTemplate.CLCalc.Program.Variable), 
                        typeof(global::OpenCLTemplate.CLCalc.Program.Variable)};
                    // This is the non-public counterpart of the per-instance registration, with a
                    // null instance so that every object is covered.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, type, null, "InitMarchingCubes", returnType, parameterTypes);
                }
            }
            
            /// <summary>
            /// Gets or sets the behavior of InitValues(Single[]) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.Isosurface.MarchingCubes, float[]> InitValuesGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InitValues", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.Isosurface.MarchingCubes), null, "get_InitValues", typeof(float[]), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the behavior of InitValues(Single[]) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.Isosurface.MarchingCubes, float[]> InitValuesSetSingleArray
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_InitValues", 20)]
                set
                {
                    global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                    global::System.Type returnType = typeof(void);
                    global::System.Type[] parameterTypes;
                    
                    parameterTypes = new global::System.Type[] {
                        typeof(float[])};
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, type, null, "set_InitValues", returnType, parameterTypes);
                }
            }
            
            /// <summary>
            /// Gets or sets the behavior of IsoLevel(Single) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.Isosurface.MarchingCubes, float> IsoLevelGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsoLevel", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.Isosurface.MarchingCubes), null, "get_IsoLevel", typeof(float), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Gets or sets the behavior of IsoLevel(Single) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.Isosurface.MarchingCubes, float> IsoLevelSetSingle
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IsoLevel", 20)]
                set
                {
                    global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                    global::System.Type returnType = typeof(void);
                    global::System.Type[] parameterTypes;
                    
                    parameterTypes = new global::System.Type[] {
                        typeof(float)};
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, type, null, "set_IsoLevel", returnType, parameterTypes);
                }
            }
            
            /// <summary>
            /// Gets or sets the behavior of SetFuncVals(Single[,,]) method.
            /// This body of the shim method is injected into the body of the instrumented method.
            /// Can be configured to the delegate to be called whenever the containing shim method is called. If not set
            /// or if the delegate is <c>null</c> the original method(s) will be called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.Isosurface.MarchingCubes, float[,,]> SetFuncValsSingleMdArray3
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetFuncVals", 20)]
                set
                {
                    global::System.Type type = typeof(global::OpenCLTemplate.Isosurface.MarchingCubes);
                    global::System.Type returnType = typeof(void);
                    global::System.Type[] parameterTypes;
                    
                    parameterTypes = new global::System.Type[] {
                        typeof(float).MakeArrayType(3)};
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, type, null, "SetFuncVals", returnType, parameterTypes);
                }
            }
        }
    }
}
