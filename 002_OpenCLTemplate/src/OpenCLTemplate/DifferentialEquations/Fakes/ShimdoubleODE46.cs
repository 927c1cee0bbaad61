/*
 * Lets a test replace what doubleODE46 members do at run time, either for one chosen object or for
 * every object of the type. Each delegate-typed setter passes the delegate to ShimRuntime along
 * with the target type, the member name, its return type and its parameter types, and that
 * signature picks the member to detour. Per-instance setters pass this.Instance, so only the
 * wrapped object is affected. The setters in AllInstances pass null and take the receiving object
 * as their first delegate argument. The static Behavior setter decides what members with no
 * registered delegate do, and, as with Microsoft Fakes shims in general, detours only act inside
 * an active ShimsContext.
 */
namespace OpenCLTemplate.DifferentialEquations.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// doubleODE46 の Shim
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46))]
    [System.Diagnostics.DebuggerDisplay("doubleODE46 の shim")]
    public class ShimdoubleODE46 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::OpenCLTemplate.DifferentialEquations.doubleODE46> {
        
        /// <summary>
        /// ShimdoubleODE46 のコンストラクター
        /// </summary>
        public ShimdoubleODE46() {
        }
        
        /// <summary>
        /// ShimdoubleODE46 のコンストラクター
        /// </summary>
        /// <param name="instance">作成する Shim インスタンスを特定します。</param>
        public ShimdoubleODE46(global::OpenCLTemplate.DifferentialEquations.doubleODE46 instance) : 
                base(instance) {
        }

		/// <summary>
		/// Get AbsError を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Double[]> AbsErrorGet {
            // The flag value 20 matches System.Reflection.BindingFlags Instance (4) plus Public
            // (16), the same public instance lookup that SetShimPublicInstance below performs.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AbsError", 20)]
            set {
                // Uncurrify adapts the receiver-less Func<double[]> to the shape that takes the
                // object as its first argument, which is the shape AllInstances.AbsErrorGet
                // accepts directly. this.Instance limits the detour to the wrapped object, and the
                // empty Type array selects the parameterless getter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), this.Instance, "get_AbsError", typeof(global::System.Double[]), new System.Type[] {});
            }
		}

        /// <summary>
        /// BehaveAsCurrent を Shim で設定します。
        /// </summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy defers to whatever shim behavior is current at the moment an unshimmed
            // member is called, instead of fixing one behavior for the type now.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// BehaveAsNotImplemented を Shim で設定します。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented, any doubleODE46 member that has no registered delegate throws
            // when called, so a call the test did not set up shows up as a failure.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Behavior を Shim で設定します。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // There is only a setter, so a test can attach a behavior but cannot read it back
            // here.
            set {
                // AttachToType binds the behavior to the whole doubleODE46 type, so it reaches
                // every instance and not just one shim's Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), value);
            }
        }

		/// <summary>
		/// .ctor を Shim で設定します。
		/// </summary>
		public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.doubleODE46, System.Double, System.Double, System.Double[], OpenCLTemplate.DifferentialEquations.doubleODE46.DerivCalcDeleg> ConstructorDoubleDoubleDoubleArraydoubleODE46DerivCalcDeleg {
            // The constructor is shimmed through a static setter because no object exists yet when
            // the test registers it. The delegate receives the newly allocated doubleODE46 first,
            // then the double, double, double[] and DerivCalcDeleg constructor arguments.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // Passing null as the instance makes the detour apply to every construction, and
                // value is passed without Uncurrify because it already takes the object. The four
                // Type entries name the constructor overload being replaced.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), null, ".ctor", typeof(void), new System.Type[] { typeof(System.Double), typeof(System.Double), typeof(System.Double[]), typeof(OpenCLTemplate.DifferentialEquations.doubleODE46.DerivCalcDeleg)});
            }
		}
		/// <summary>
		/// get_IndepVar を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Double> IndepVarGet {
            // Replaces the IndepVar property getter using the same public instance binding as
            // AbsErrorGet.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IndepVar", 20)]
            set {
                // typeof(double) as the return type, together with the empty parameter list,
                // identifies get_IndepVar, and the detour applies only to this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), this.Instance, "get_IndepVar", typeof(global::System.Double), new System.Type[] {});
            }
		}

		/// <summary>
		/// Integrate を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Double> IntegrateDouble {
            // While this is set, the delegate runs in place of Integrate(double) on the wrapped
            // object and receives the same double argument.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Integrate", 20)]
            set {
                // The single typeof(double) entry selects the Integrate overload that takes one
                // double.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), this.Instance, "Integrate", typeof(void), new System.Type[] {typeof(System.Double)});
            }
		}
		/// <summary>
		/// ResetState を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Double, System.Double[]> ResetStateDoubleDoubleArray {
            // The delegate takes the same double and double[] pair that ResetState receives, in
            // the same order.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ResetState", 20)]
            set {
                // The Type array lists double before double[], matching ResetState's parameter
                // order, so the detour binds to that overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), this.Instance, "ResetState", typeof(void), new System.Type[] {typeof(System.Double), typeof(System.Double[])});
            }
		}
		/// <summary>
		/// SetStep を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Double> SetStepDouble {
            // Detours SetStep(double) for the wrapped object only. Other doubleODE46 objects keep
            // their own SetStep.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetStep", 20)]
            set {
                // One typeof(double) parameter and a void return identify SetStep for the runtime.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), this.Instance, "SetStep", typeof(void), new System.Type[] {typeof(System.Double)});
            }
		}
		/// <summary>
		/// get_State を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Double[]> StateGet {
            // Replaces the State getter. Callers reading State on this object get whatever array
            // the delegate returns.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_State", 20)]
            set {
                // typeof(double[]) as the return type and no parameters identify get_State.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), this.Instance, "get_State", typeof(global::System.Double[]), new System.Type[] {});
            }
		}

        /// <summary>
        /// Step を Shim で設定します。
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Step {
            // Step with no parameters is the public overload, so it uses binding flags 20 and a
            // plain Action with no arguments.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Step", 20)]
            set {
                // Both Step overloads share the name "Step", and the empty Type array is what
                // keeps this detour off the non-public Step(double).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), this.Instance, "Step", typeof(void), new System.Type[] {});
            }
        }
		/// <summary>
		/// Step を Shim で設定します。
		/// </summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Double> StepDouble {
            // The flag value 36 is BindingFlags Instance (4) plus NonPublic (32). This
            // Step(double) is not public, so it is registered with a different lookup than the
            // public Step().
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Step", 36)]
            set {
                // SetShimNonPublicInstance pairs with the NonPublic flags above, and the
                // typeof(double) entry chooses this overload over the parameterless one.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), this.Instance, "Step", typeof(void), new System.Type[] {typeof(System.Double)});
            }
		}

        /// <summary>
        /// すべてのインスタンスの振る舞いを設定および返します。
        /// </summary>
        public static class AllInstances {

		    /// <summary>
		    /// Get AbsError をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.DifferentialEquations.doubleODE46, System.Double[]> AbsErrorGet {
                // Type-wide form of AbsErrorGet. The delegate receives the called object first, so
                // one delegate can give each object its own answer.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AbsError", 20)]
                set {
                    // null instead of an instance spreads the detour to every doubleODE46, and no
                    // Uncurrify is needed because the delegate already takes the receiver.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), null, "get_AbsError", typeof(global::System.Double[]), new System.Type[] {});
                }
		    }

		    /// <summary>
		    /// get_IndepVar をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.DifferentialEquations.doubleODE46, System.Double> IndepVarGet {
                // Type-wide form of IndepVarGet. The first delegate argument is the object whose
                // IndepVar is being read.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IndepVar", 20)]
                set {
                    // The return type double and the empty parameter list select get_IndepVar for
                    // all instances.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), null, "get_IndepVar", typeof(global::System.Double), new System.Type[] {});
                }
		    }

		    /// <summary>
		    /// Integrate をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.doubleODE46, System.Double> IntegrateDouble {
                // Replaces Integrate(double) on every object. The delegate gets the object and the
                // double argument.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Integrate", 20)]
                set {
                    // With null as the instance, there is no per-object filter on this detour.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), null, "Integrate", typeof(void), new System.Type[] {typeof(System.Double)});
                }
		    }

		    /// <summary>
		    /// ResetState をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.doubleODE46, System.Double, System.Double[]> ResetStateDoubleDoubleArray {
                // Every object's ResetState call goes to this delegate, with the object followed
                // by the double and double[] arguments.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ResetState", 20)]
                set {
                    // The parameter Type order matches the per-instance ResetState shim, so both
                    // forms target the same method.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), null, "ResetState", typeof(void), new System.Type[] {typeof(System.Double), typeof(System.Double[])});
                }
		    }

		    /// <summary>
		    /// SetStep をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.doubleODE46, System.Double> SetStepDouble {
                // Type-wide SetStep detour, receiving the object and the requested double.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetStep", 20)]
                set {
                    // null as the instance applies the detour to every doubleODE46.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), null, "SetStep", typeof(void), new System.Type[] {typeof(System.Double)});
                }
		    }

		    /// <summary>
		    /// get_State をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.DifferentialEquations.doubleODE46, System.Double[]> StateGet {
                // Every read of State on any object is answered by this delegate, which receives
                // the object being read.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_State", 20)]
                set {
                    // typeof(double[]) as the return type identifies get_State.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), null, "get_State", typeof(global::System.Double[]), new System.Type[] {});
                }
		    }

            /// <summary>
            /// Step をすべてのインスタンスに対して Shim で設定します。
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.doubleODE46> Step {
                // Type-wide detour for the public, parameterless Step, with binding flags 20 as in
                // the per-instance form.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Step", 20)]
                set {
                    // The empty Type array keeps this registration apart from the non-public
                    // Step(double).
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), null, "Step", typeof(void), new System.Type[] {});
                }
            }
		    /// <summary>
		    /// Step をすべてのインスタンスに対して Shim で設定します。
		    /// </summary>
		    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.DifferentialEquations.doubleODE46, System.Double> StepDouble {
                // Flag value 36 (Instance 4 plus NonPublic 32) again marks the non-public Step
                // overload.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Step", 36)]
                set {
                    // Uses the non-public registration, with the double parameter selecting
                    // Step(double), for every instance.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::OpenCLTemplate.DifferentialEquations.doubleODE46), null, "Step", typeof(void), new System.Type[] {typeof(System.Double)});
                }
		    }
        }
    }
}
