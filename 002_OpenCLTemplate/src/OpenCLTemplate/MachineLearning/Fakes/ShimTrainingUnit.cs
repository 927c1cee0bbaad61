namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Linq;
    
    
    /// <summary>Provides a test stub type for <see cref="T:OpenCLTemplate.MachineLearning.TrainingUnit" /> in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingUnit" />.</summary>
    [ShimClassAttribute(typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("TrainingUnit の shim")]
    public class ShimTrainingUnit : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::OpenCLTemplate.MachineLearning.TrainingUnit>
    {
        /// <summary>Initializes a new default shim.</summary>
        public ShimTrainingUnit()
        {
        }
        
        /// <summary>Initializes a new shim.  Uses the specified instance.</summary>
        /// <param name="instance">An instance of <see cref="T:OpenCLTemplate.MachineLearning.TrainingUnit" />.</param>
        public ShimTrainingUnit(global::OpenCLTemplate.MachineLearning.TrainingUnit instance) : 
                base(instance)
        {
        }
        
        /// <summary>Chooses the behavior of the shim when it is called prior to being set up by a behavior delegate.</summary>
        public static void BehaveAsCurrent()
        {
            // Unset TrainingUnit members fall through to their real implementation for every
            // instance.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Chooses the behavior of the shim when it is called prior to being set up by a behavior delegate.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Unset TrainingUnit members throw, which shows which member a test reached without
            // setting up.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior of the shim.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // This sets the fallback for the whole TrainingUnit type, not just this shim's
                // instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit), value);
            }
        }

        /// <summary>Sets the test stub for OpenCLTemplate.MachineLearning.TrainingUnit OpenCLTemplate.MachineLearning.TrainingUnit.Clone() in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingUnit" />.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.TrainingUnit> Clone
        {
            [ShimMethodAttribute("Clone", 20)]
            set
            {
                // This is bound to base.Instance, so only this unit's Clone is replaced. The
                // declared return type must stay TrainingUnit to match the real method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.TrainingUnit, global::OpenCLTemplate.MachineLearning.TrainingUnit>(value), typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit), base.Instance, "Clone", typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit), new Type[] {
                        });
            }
        }

        /// <summary>Sets the test stub for void OpenCLTemplate.MachineLearning.TrainingUnit.TrainingUnit(float[] input, float output) in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingUnit" />.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.TrainingUnit, global::System.Single[], float> ConstructorSingleArraySingle
        {
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
                // This is static with a null instance, so it replaces the (float[], float)
                // constructor for every new TrainingUnit. The type array must match that signature
                // exactly. The delegate gets the new object, the input array and the output value.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit), null, ".ctor", typeof(void), new Type[] {
                    typeof(float[]),
                    typeof(global::System.Single)});
            }
        }

        /// <summary>Sets the test stub for int OpenCLTemplate.MachineLearning.TrainingUnit.getDimension() in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingUnit" />.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> getDimension
        {
            [ShimMethodAttribute("getDimension", 20)]
            set
            {
                // Only this shim's TrainingUnit reports the replacement dimension. Other units
                // still run the real getDimension.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.TrainingUnit, int>(value), typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit), base.Instance, "getDimension", typeof(int), new Type[] {
                });
            }
        }
        
        /// <summary>Defines shims for all instances of <see cref="T:OpenCLTemplate.MachineLearning.TrainingUnit" />.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the test stub for OpenCLTemplate.MachineLearning.TrainingUnit OpenCLTemplate.MachineLearning.TrainingUnit.Clone() in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingUnit" />.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.TrainingUnit, OpenCLTemplate.MachineLearning.TrainingUnit> Clone
            {
                [ShimMethodAttribute("Clone", 20)]
                set
                {
                    // Every TrainingUnit's Clone calls this delegate with the unit being cloned.
                    // The delegate is responsible for any copy it returns.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit), null, "Clone", typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit), new Type[] {
                            });
                }
            }
            
            /// <summary>Sets the test stub for int OpenCLTemplate.MachineLearning.TrainingUnit.getDimension() in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingUnit" />.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.TrainingUnit, int> getDimension
            {
                [ShimMethodAttribute("getDimension", 20)]
                set
                {
                    // All TrainingUnit objects report their dimension through this delegate. It is
                    // handed the receiving unit, so it can return a different value per unit.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit), null, "getDimension", typeof(int), new Type[] {
                    });
                }
            }
        }
    }
}
