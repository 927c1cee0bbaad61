/*
 * Lets a test swap out what floatODE46 members do while it runs, either on one wrapped object or
 * across the whole type. Every delegate-typed setter sends its delegate to ShimRuntime together
 * with the type, the member name, the return type and the parameter types, and that signature
 * decides which member is detoured. The single-object setters pass this.Instance. The static
 * setters in AllInstances pass null and expect a delegate whose first argument is the called
 * object. Behavior settles what unshimmed members do, and Microsoft Fakes shims only take effect
 * inside an active ShimsContext.
 */
namespace OpenCLTemplate.DifferentialEquations.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// floatODE46 の Shim
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46))]
    [System.Diagnostics.DebuggerDisplay("floatODE46 の shim")]
    public class ShimfloatODE46 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::OpenCLTemplate.DifferentialEquations.floatODE46> {
        
        /// <summary>
        /// ShimfloatODE46 のコンストラクター
        /// </summary>
        public ShimfloatODE46() {
        }
        
        /// <summary>
        /// ShimfloatODE46 のコンストラクター
        /// </summary>
        /// <param name="instance">作成する Shim インスタンスを特定します。</param>
        public ShimfloatODE46(global::OpenCLTemplate.DifferentialEquations.floatODE46 instance) : 
                base(instance) {
        }

		/// <summary>
		/// Get AbsError を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Single[]> AbsErrorGet {
            // The flag value 20 equals BindingFlags Instance (4) plus Public (16), which agrees
            // with the SetShimPublicInstance call below.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AbsError", 20)]
            set {
                // Uncurrify turns the receiver-less Func<float[]> into the shape that takes the
                // object first, as AllInstances.AbsErrorGet takes natively. this.Instance
                // restricts the detour to the wrapped object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), this.Instance, "get_AbsError", typeof(global::System.Single[]), new System.Type[] {});
            }
		}

        /// <summary>
        /// BehaveAsCurrent を Shim で設定します。
        /// </summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy makes unshimmed floatODE46 members follow whichever shim behavior is
            // current at call time.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// BehaveAsNotImplemented を Shim で設定します。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // NotImplemented makes any floatODE46 member without a delegate throw when called, so
            // calls the test did not prepare for fail loudly.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Behavior を Shim で設定します。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // The property is write-only, so the attached behavior cannot be read back through
            // this shim.
            set {
                // AttachToType applies the behavior to the floatODE46 type as a whole, covering
                // all instances.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), value);
            }
        }

		/// <summary>
		/// .ctor を Shim で設定します。
		/// </summary>
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.floatODE46, System.Single, System.Single, System.Single[], OpenCLTemplate.DifferentialEquations.floatODE46.DerivCalcDeleg> ConstructorSingleSingleSingleArrayfloatODE46DerivCalcDeleg {
            // The constructor is shimmed statically, since there is no object to wrap before it
            // runs. The delegate gets the new floatODE46 first, then the float, float, float[] and
            // DerivCalcDeleg arguments.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // A null instance makes every construction use the delegate. The Type list of
                // Single, Single, Single[] and DerivCalcDeleg picks the constructor overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), null, ".ctor", typeof(void), new System.Type[] { typeof(System.Single), typeof(System.Single), typeof(System.Single[]), typeof(OpenCLTemplate.DifferentialEquations.floatODE46.DerivCalcDeleg)});
            }
		}
		/// <summary>
		/// get_IndepVar を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Single> IndepVarGet {
            // Detours the IndepVar getter on this object, with public instance binding (flags 20).
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IndepVar", 20)]
            set {
                // typeof(float) as the return type and no parameters identify get_IndepVar.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), this.Instance, "get_IndepVar", typeof(global::System.Single), new System.Type[] {});
            }
		}

		/// <summary>
		/// Integrate を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Single> IntegrateSingle {
            // While set, the delegate replaces Integrate(float) for the wrapped object and
            // receives its float argument.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Integrate", 20)]
            set {
                // One typeof(float) entry matches Integrate's single float parameter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), this.Instance, "Integrate", typeof(void), new System.Type[] {typeof(System.Single)});
            }
		}
		/// <summary>
		/// ResetState を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Single, System.Single[]> ResetStateSingleSingleArray {
            // The delegate mirrors ResetState's float and float[] parameters in declaration order.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ResetState", 20)]
            set {
                // The Type array order, float then float[], must follow ResetState's parameters
                // for the detour to apply to it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), this.Instance, "ResetState", typeof(void), new System.Type[] {typeof(System.Single), typeof(System.Single[])});
            }
		}
		/// <summary>
		/// SetStep を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Single> SetStepSingle {
            // Detours SetStep(float) for this object alone. Other floatODE46 objects are
            // untouched.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetStep", 20)]
            set {
                // The void return and single float parameter identify SetStep.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), this.Instance, "SetStep", typeof(void), new System.Type[] {typeof(System.Single)});
            }
		}
		/// <summary>
		/// get_State を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Single[]> StateGet {
            // Callers reading State on the wrapped object receive the array this delegate returns.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_State", 20)]
            set {
                // A float[] return with no parameters identifies get_State.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), this.Instance, "get_State", typeof(global::System.Single[]), new System.Type[] {});
            }
		}

        /// <summary>
        /// Step を Shim で設定します。
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Step {
            // The parameterless Step is public, hence flags 20 and a delegate with no arguments.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Step", 20)]
            set {
                // Because both overloads are named "Step", the empty Type array is what separates
                // this detour from Step(float).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), this.Instance, "Step", typeof(void), new System.Type[] {});
            }
        }
		/// <summary>
		/// Step を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Single> StepSingle {
            // The flag value 36 is BindingFlags Instance (4) plus NonPublic (32), since
            // Step(float) is not public.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Step", 36)]
            set {
                // The non-public registration matches the flags above, and typeof(float) selects
                // the one-argument overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), this.Instance, "Step", typeof(void), new System.Type[] {typeof(System.Single)});
            }
		}

        /// <summary>
        /// すべてのインスタンスの振る舞いを設定および返します。
        /// </summary>
        public static class AllInstances {

		    /// <summary>
		    /// Get AbsError をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.DifferentialEquations.floatODE46, System.Single[]> AbsErrorGet {
                // All-instance form of AbsErrorGet. The delegate's first argument tells it which
                // object is being read.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AbsError", 20)]
                set {
                    // null replaces a specific instance, so the detour covers all floatODE46
                    // objects, and the delegate is used as given.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), null, "get_AbsError", typeof(global::System.Single[]), new System.Type[] {});
                }
		    }

		    /// <summary>
		    /// get_IndepVar をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.DifferentialEquations.floatODE46, System.Single> IndepVarGet {
                // Type-wide IndepVar getter detour, taking the object being read.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IndepVar", 20)]
                set {
                    // Return type float with no parameters selects get_IndepVar across all
                    // objects.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), null, "get_IndepVar", typeof(global::System.Single), new System.Type[] {});
                }
		    }

		    /// <summary>
		    /// Integrate をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.floatODE46, System.Single> IntegrateSingle {
                // Every Integrate(float) call goes to this delegate, with the object and the float
                // argument.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Integrate", 20)]
                set {
                    // The null instance removes any per-object restriction.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), null, "Integrate", typeof(void), new System.Type[] {typeof(System.Single)});
                }
		    }

		    /// <summary>
		    /// ResetState をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.floatODE46, System.Single, System.Single[]> ResetStateSingleSingleArray {
                // Type-wide ResetState detour. The object comes first, then the float and float[]
                // arguments.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ResetState", 20)]
                set {
                    // Same parameter Type order as the single-object ResetState shim, so both
                    // target one method.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), null, "ResetState", typeof(void), new System.Type[] {typeof(System.Single), typeof(System.Single[])});
                }
		    }

		    /// <summary>
		    /// SetStep をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.floatODE46, System.Single> SetStepSingle {
                // All objects' SetStep calls go to this delegate with the object and the requested
                // float.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetStep", 20)]
                set {
                    // null as the instance applies the detour type-wide.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), null, "SetStep", typeof(void), new System.Type[] {typeof(System.Single)});
                }
		    }

		    /// <summary>
		    /// get_State をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.DifferentialEquations.floatODE46, System.Single[]> StateGet {
                // Answers every State read on any floatODE46, receiving the object being read.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_State", 20)]
                set {
                    // typeof(float[]) as the return type identifies get_State.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), null, "get_State", typeof(global::System.Single[]), new System.Type[] {});
                }
		    }

            /// <summary>
            /// Step をすべてのインスタンスに対して Shim で設定します。
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.floatODE46> Step {
                // Type-wide detour for the public parameterless Step, with flags 20.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Step", 20)]
                set {
                    // The empty Type array keeps this apart from the non-public Step(float).
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), null, "Step", typeof(void), new System.Type[] {});
                }
            }
		    /// <summary>
		    /// Step をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.floatODE46, System.Single> StepSingle {
                // Flags 36 (Instance 4 plus NonPublic 32) mark the non-public Step overload again.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Step", 36)]
                set {
                    // Registers the non-public Step(float) for every instance, with typeof(float)
                    // choosing the overload.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.floatODE46), null, "Step", typeof(void), new System.Type[] {typeof(System.Single)});
                }
		    }
        }
    }
}
