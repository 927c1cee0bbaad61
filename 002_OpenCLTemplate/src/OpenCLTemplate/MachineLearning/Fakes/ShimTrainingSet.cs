namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>Provides a test stub type for <see cref="T:OpenCLTemplate.MachineLearning.TrainingSet" /> in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingSet" />.</summary>
    [ShimClassAttribute(typeof(global::OpenCLTemplate.MachineLearning.TrainingSet))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("TrainingSet の shim")]
    public class ShimTrainingSet : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::OpenCLTemplate.MachineLearning.TrainingSet>
    {
        /// <summary>Initializes a new default shim.</summary>
        public ShimTrainingSet()
        {
        }
        
        /// <summary>Initializes a new shim.  Uses the specified instance.</summary>
        /// <param name="instance">An instance of <see cref="T:OpenCLTemplate.MachineLearning.TrainingSet" />.</param>
        public ShimTrainingSet(global::OpenCLTemplate.MachineLearning.TrainingSet instance) : 
                base(instance)
        {
        }
        
        /// <summary>Chooses the behavior of the shim when it is called prior to being set up by a behavior delegate.</summary>
        public static void BehaveAsCurrent()
        {
            // Unset members of TrainingSet will run their real code instead of a replacement
            // delegate. This applies to every TrainingSet, not one instance.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Chooses the behavior of the shim when it is called prior to being set up by a behavior delegate.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Unset members of TrainingSet will throw instead of running their real code. Use this
            // to make a test fail loudly when it reaches a member it never set up.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior of the shim.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // This is attached to the type, so it covers every TrainingSet member that has no
                // delegate. It affects all instances, including ones created before the call, for
                // as long as the current shims context lasts.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), value);
            }
        }

        /// <summary>Sets the test stub for OpenCLTemplate.MachineLearning.TrainingSet.TrainingSet() in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingSet" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.TrainingSet> Constructor
        {
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance makes this replacement apply to every constructed TrainingSet.
                // The empty type array picks the parameterless constructor. The delegate receives
                // the object being built, and the real constructor body does not run.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), null, ".ctor", typeof(void), new Type[]{});
            }
        }

        /// <summary>Sets the test stub for the static constructor of OpenCLTemplate.MachineLearning.TrainingSet in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingSet" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            [ShimMethodAttribute(".cctor", 40)]
            set
            {
                // The static constructor is registered through the non-public static path because
                // a type initializer is never public. Once replaced, TrainingSet's static fields
                // keep whatever the delegate leaves in them.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), ".cctor", typeof(void), new Type[]{});
            }
        }

        /// <summary>Sets the test stub for void OpenCLTemplate.MachineLearning.TrainingSet.addTrainingUnit(OpenCLTemplate.MachineLearning.TrainingUnit trainingUnit) in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingSet" />.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.TrainingUnit> addTrainingUnitTrainingUnit
        {
            [ShimMethodAttribute("addTrainingUnit", 20)]
            set
            {
                // Uncurrify turns the instance-less delegate into one that takes the TrainingSet
                // as its first argument. Passing base.Instance binds the replacement to this
                // shim's object only. The single-element type array must match the
                // addTrainingUnit(TrainingUnit) signature, or no method is found.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.TrainingSet, global::OpenCLTemplate.MachineLearning.TrainingUnit>(value), typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), base.Instance, "addTrainingUnit", typeof(void), new Type[] {
                            typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit)});
            }
        }

        /// <summary>Sets the test stub for int OpenCLTemplate.MachineLearning.TrainingSet.getN { get; } in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingSet" />.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> getNGet
        {
            [ShimMethodAttribute("get_getN", 20)]
            set
            {
                // getN is a property, so its getter is looked up by the method name get_getN. The
                // return type passed must stay int to match the real getter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.TrainingSet, int>(value), typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), base.Instance, "get_getN", typeof(int), new Type[] {
                        });
            }
        }

        /// <summary>Sets the test stub for void OpenCLTemplate.MachineLearning.TrainingSet.removeRandomTrainingUnit() in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingSet" />.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action removeRandomTrainingUnit
        {
            [ShimMethodAttribute("removeRandomTrainingUnit", 20)]
            set
            {
                // This is bound to base.Instance, so only this object's random removals are
                // replaced. Other TrainingSet objects still remove from their real contents.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.MachineLearning.TrainingSet>(value), typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), base.Instance, "removeRandomTrainingUnit", typeof(void), new Type[] {
                });
            }
        }
        
        /// <summary>Defines shims for all instances of <see cref="T:OpenCLTemplate.MachineLearning.TrainingSet" />.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the test stub for void OpenCLTemplate.MachineLearning.TrainingSet.addTrainingUnit(OpenCLTemplate.MachineLearning.TrainingUnit trainingUnit) in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingSet" />.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.TrainingSet, OpenCLTemplate.MachineLearning.TrainingUnit> addTrainingUnitTrainingUnit
            {
                [ShimMethodAttribute("addTrainingUnit", 20)]
                set
                {
                    // A null instance applies this to every TrainingSet. The delegate is given the
                    // receiving set explicitly as its first argument. A per-instance shim set on
                    // the same method is separate from this one.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), null, "addTrainingUnit", typeof(void), new Type[] {
                                typeof(global::OpenCLTemplate.MachineLearning.TrainingUnit)});
                }
            }
            
            /// <summary>Sets the test stub for int OpenCLTemplate.MachineLearning.TrainingSet.getN { get; } in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingSet" />.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.MachineLearning.TrainingSet, int> getNGet
            {
                [ShimMethodAttribute("get_getN", 20)]
                set
                {
                    // The getter is shared by all instances. The delegate must compute the count
                    // from the TrainingSet it is passed, because it is not tied to one object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), null, "get_getN", typeof(int), new Type[] {
                            });
                }
            }
            
            /// <summary>Sets the test stub for void OpenCLTemplate.MachineLearning.TrainingSet.removeRandomTrainingUnit() in <see cref="T:OpenCLTemplate.MachineLearning.Fakes.ShimTrainingSet" />.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.TrainingSet> removeRandomTrainingUnit
            {
                [ShimMethodAttribute("removeRandomTrainingUnit", 20)]
                set
                {
                    // Every TrainingSet's removeRandomTrainingUnit calls this delegate with the
                    // set it was called on.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.MachineLearning.TrainingSet), null, "removeRandomTrainingUnit", typeof(void), new Type[] {
                    });
                }
            }
        }
    }
}
