/*
 * Lets a test replace the methods, constructors, operators and type initializer of
 * floatSymPosDefMatrix and its nested types with delegates, using Microsoft Fakes shims. Every
 * property here is write-only. Assigning a delegate calls ShimRuntime, which finds the target
 * member by name, return type and parameter types, and sends later calls to that delegate.
 * Per-instance properties pass this.Instance, so the detour covers only the wrapped object. The
 * AllInstances classes and the constructor properties pass null, so they cover every object of the
 * type. The Behavior setters decide what happens to members left without a delegate, and a
 * ShimsContext must be open while detours are assigned.
 */
namespace OpenCLTemplate.LinearAlgebra.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    using OpenCLTemplate.LinearAlgebra;
    
    
    /// <summary>
    ///floatSymPosDefMatrix のシム型です。
    ///</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(OpenCLTemplate.LinearAlgebra.floatSymPosDefMatrix))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("floatSymPosDefMatrix の shim")]
    public class ShimfloatSymPosDefMatrix : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<floatSymPosDefMatrix> {
        
        /// <summary>
        /// Leaves the choice of wrapped object to the parameterless base constructor. Every
        /// per-instance setter below reads this.Instance, so that must be the object whose calls
        /// should be detoured.
        /// </summary>
        public ShimfloatSymPosDefMatrix() {
        }
        
        /// <summary>
        /// Wraps an existing matrix. Setters such as CLCholesky or LinearSolveSingleArrayBoolean
        /// then detour calls on this object only. Other floatSymPosDefMatrix objects keep running
        /// their own code unless an AllInstances shim covers them.
        /// </summary>
        public ShimfloatSymPosDefMatrix(floatSymPosDefMatrix instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Detours the non-public static AuxLSAtACL(float[,], float[]). The delegate's two inputs
        /// and its floatSymPosDefMatrix result line up one to one with the Type array and return
        /// type given to ShimRuntime. If the real signature changes, the lookup no longer matches
        /// that method.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[,], float[], floatSymPosDefMatrix> AuxLSAtACLSingleMdArray2SingleArray {
            // The number after the method name is a System.Reflection.BindingFlags value. Here 40
            // is Static plus NonPublic (8 + 32), which agrees with the SetShimNonPublicStatic call
            // below. Throughout this file, 20 goes with public instance setters, 24 with public
            // static ones and 36 with non-public instance ones.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AuxLSAtACL", 40)]
            set {
                // A static member has no receiver, so the delegate is passed as it is, with no
                // Uncurrify and no instance argument. The detour then covers every caller of the
                // method.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(floatSymPosDefMatrix), "AuxLSAtACL", typeof(floatSymPosDefMatrix), new Type[] {
                            typeof(float[,]),
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// Detours the one-argument public static AuxLeastSquaresAtA(float[,]). The next property
        /// targets a two-argument overload with the same name, so the Type array decides which
        /// method is replaced, not the name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[,], floatSymPosDefMatrix> AuxLeastSquaresAtASingleMdArray2 {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AuxLeastSquaresAtA", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "AuxLeastSquaresAtA", typeof(floatSymPosDefMatrix), new Type[] {
                            typeof(float[,])});
            }
        }
        
        /// <summary>
        /// Second AuxLeastSquaresAtA overload, with a float[] after the float[,]. Assigning this
        /// one leaves the one-argument version above running its own code, and the reverse is also
        /// true. A test that must cover both paths sets both properties.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[,], float[], floatSymPosDefMatrix> AuxLeastSquaresAtASingleMdArray2SingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AuxLeastSquaresAtA", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "AuxLeastSquaresAtA", typeof(floatSymPosDefMatrix), new Type[] {
                            typeof(float[,]),
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// Detours the non-public static AuxLeastSquaresAtAnoCL(float[,], float[]). Its parameter
        /// and return types match the public two-argument AuxLeastSquaresAtA, so only the name and
        /// the non-public lookup keep the two detours apart.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[,], float[], floatSymPosDefMatrix> AuxLeastSquaresAtAnoCLSingleMdArray2SingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AuxLeastSquaresAtAnoCL", 40)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(floatSymPosDefMatrix), "AuxLeastSquaresAtAnoCL", typeof(floatSymPosDefMatrix), new Type[] {
                            typeof(float[,]),
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// AuxLeastSquaresAtb exists twice with different access. This property reaches the
        /// non-public two-argument form that returns float[]. The next one reaches the public
        /// three-argument form. The visibility flag and the Type array together pick the target.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[,], float[], float[]> AuxLeastSquaresAtbSingleMdArray2SingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AuxLeastSquaresAtb", 40)]
            set {
                // The return type, typeof(float[]), is part of the lookup along with the name and
                // the parameter list.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(floatSymPosDefMatrix), "AuxLeastSquaresAtb", typeof(float[]), new Type[] {
                            typeof(float[,]),
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// Public three-argument AuxLeastSquaresAtb(float[,], float[], float[]). The delegate's
        /// last type argument is the float[] return value, not a fourth input. So the delegate has
        /// three inputs, matching the three-element Type array.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[,], float[], float[], float[]> AuxLeastSquaresAtbSingleMdArray2SingleArraySingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AuxLeastSquaresAtb", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "AuxLeastSquaresAtb", typeof(float[]), new Type[] {
                            typeof(float[,]),
                            typeof(float[]),
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// Sends every floatSymPosDefMatrix member without a detour to ShimBehaviors.CurrentProxy.
        /// That proxy forwards to whatever behavior ShimBehaviors.Current holds when the call
        /// happens, so later changes to Current still take effect.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Makes every floatSymPosDefMatrix member without an assigned detour throw when reached.
        /// This shows which calls a test reaches without expecting them.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only. AttachToType attaches the chosen behavior to the whole type, not to the
        /// wrapped instance, so it affects all floatSymPosDefMatrix objects. BehaveAsCurrent and
        /// BehaveAsNotImplemented are shortcuts for this setter.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(floatSymPosDefMatrix), value);
            }
        }
        
        /// <summary>
        /// Detours the non-public parameterless CLCholesky on the wrapped object. Uncurrify turns
        /// the receiver-less Action into one that takes the instance first, which is the shape
        /// ShimRuntime needs for instance methods. this.Instance then limits the detour to this one
        /// object.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action CLCholesky {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLCholesky", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "CLCholesky", typeof(void));
            }
        }
        
        /// <summary>
        /// Replaces the non-public CheckDecomposition on this instance. The supplied Func decides
        /// the bool result, so a test can force either outcome.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CheckDecomposition {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CheckDecomposition", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "CheckDecomposition", typeof(bool));
            }
        }
        
        /// <summary>
        /// Public ComputeCholesky on the wrapped object. ComputeCholesky, CLCholesky and
        /// NoCLCholesky are separate members. Detouring this one does not stop the other two from
        /// running their own code when something calls them directly.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ComputeCholesky {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ComputeCholesky", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "ComputeCholesky", typeof(void));
            }
        }
        
        /// <summary>
        /// Detours the public constructor that takes an int. The instance passed to ShimRuntime is
        /// null because a constructor has no existing receiver. That is why this is a static
        /// property that applies to every new floatSymPosDefMatrix built with this signature. The
        /// delegate receives the object under construction first and the int second.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix, int> ConstructorInt32 {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix), null, ".ctor", typeof(void), new Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// The same constructor detour for the float[] overload. Only the Type array separates it
        /// from the int overload above, so a test that replaces both ways of construction sets both
        /// properties.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix, float[]> ConstructorSingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix), null, ".ctor", typeof(void), new Type[] {
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// get_Determinant is the getter behind the Determinant property. Reading Determinant on
        /// the wrapped object returns the delegate's float instead of running the real getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float> DeterminantGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Determinant", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "get_Determinant", typeof(float));
            }
        }
        
        /// <summary>
        /// Static Dot(float[], float[]) returning float. As a static detour it applies wherever Dot
        /// is called, including calls made from inside floatSymPosDefMatrix.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[], float> DotSingleArraySingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dot", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "Dot", typeof(float), new Type[] {
                            typeof(float[]),
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// Eigenvalues takes an int and hands back two results: a List&lt;float&gt; return value
        /// and a List&lt;float[]&gt; through an out parameter. The OutFunc type arguments list the
        /// int, then the out list, then the return type. A replacement must assign the out list
        /// before returning, as C# requires.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<int, System.Collections.Generic.List<float[]>, System.Collections.Generic.List<float>> EigenvaluesInt32ListOfSingleArrayOut {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Eigenvalues", 20)]
            set {
                // After Uncurrify the delegate takes the instance first, then the int, then the
                // out list. That order matches the real method's parameters with the receiver in
                // front.
                // The out parameter is described with MakeByRefType. Without it, the lookup would
                // look for a by-value List<float[]> parameter and would not find Eigenvalues.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "Eigenvalues", typeof(System.Collections.Generic.List<float>), new Type[] {
                            typeof(int),
                            typeof(System.Collections.Generic.List<float[]>).MakeByRefType()});
            }
        }
        
        /// <summary>
        /// Static Identity(int) returning a floatSymPosDefMatrix. While the detour is in place, any
        /// request for an identity matrix, whatever the size, gets whatever the delegate builds.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, floatSymPosDefMatrix> IdentityInt32 {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Identity", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "Identity", typeof(floatSymPosDefMatrix), new Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// get_Item with two ints is the getter of the two-index indexer. Reads of this[i, j] on
        /// the wrapped object go to the delegate, so reading m[1, 2] calls it with 1 and 2.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, float> ItemGetInt32Int32 {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "get_Item", typeof(float), new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// Setter side of the same indexer. set_Item receives row and column first and the assigned
        /// float last, so m[1, 2] = 5f reaches the delegate as (1, 2, 5f). The getter is a separate
        /// detour, and replacing only one leaves the other on the real code.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, int, float> ItemSetInt32Int32Single {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Item", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "set_Item", typeof(void), new Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(float)});
            }
        }
        
        /// <summary>
        /// Public static LeastSquares(float[,], float[]) returning float[]. The three-argument
        /// overload on the next property is a different method, told apart by its Type array.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[,], float[], float[]> LeastSquaresSingleMdArray2SingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LeastSquares", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "LeastSquares", typeof(float[]), new Type[] {
                            typeof(float[,]),
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// LeastSquares overload with a second float[] after the first. The delegate's final
        /// float[] type argument is the result, not an input.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[,], float[], float[], float[]> LeastSquaresSingleMdArray2SingleArraySingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LeastSquares", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "LeastSquares", typeof(float[]), new Type[] {
                            typeof(float[,]),
                            typeof(float[]),
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// LinearSolve(float[], bool) on the wrapped object. It is a different member from linsolve
        /// and linsolveCL, which have their own properties further down and are not covered by this
        /// detour.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], bool, float[]> LinearSolveSingleArrayBoolean {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LinearSolve", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "LinearSolve", typeof(float[]), new Type[] {
                            typeof(float[]),
                            typeof(bool)});
            }
        }
        
        /// <summary>
        /// Non-public LocalInitCL on the wrapped object. It takes no arguments and returns nothing,
        /// so an empty Action turns it into a no-op.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LocalInitCL {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LocalInitCL", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "LocalInitCL", typeof(void));
            }
        }
        
        /// <summary>
        /// Non-public MultiplyCL(float[]) on this instance. MultiplyNoCL below has the same
        /// signature but is a separate method, so each needs its own detour.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[]> MultiplyCLSingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MultiplyCL", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "MultiplyCL", typeof(float[]), new Type[] {
                            typeof(float[])});
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[]> MultiplyNoCLSingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MultiplyNoCL", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "MultiplyNoCL", typeof(float[]), new Type[] {
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// C# operator overloads are static methods named op_Multiply. Two exist here with the same
        /// name and their operand types in opposite order. This one matches a float[] on the left
        /// and the matrix on the right, as in v * m.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], floatSymPosDefMatrix, float[]> MultiplyOpSingleArrayfloatSymPosDefMatrix {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Multiply", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "op_Multiply", typeof(float[]), new Type[] {
                            typeof(float[]),
                            typeof(floatSymPosDefMatrix)});
            }
        }
        
        /// <summary>
        /// Matrix on the left and float[] on the right, as in m * v. Swapping the order in the Type
        /// array would select the other operator.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, float[], float[]> MultiplyOpfloatSymPosDefMatrixSingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Multiply", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "op_Multiply", typeof(float[]), new Type[] {
                            typeof(floatSymPosDefMatrix),
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// Non-public NoCLCholesky on the wrapped object, with the same receiver-only shape as
        /// CLCholesky.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action NoCLCholesky {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NoCLCholesky", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "NoCLCholesky", typeof(void));
            }
        }
        /// <summary>
        /// Public static NonLinearLS. It takes a floatSymPosDefMatrix.ComputeResidueGrad delegate,
        /// a float[], two ints, a double passed by reference and a float, and returns float[]. The
        /// generic Func types cannot carry a ref parameter, so a delegate type from
        /// OpenCLTemplateDelegates is used. MakeByRefType on the double keeps the lookup matched to
        /// the ref signature.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Delegates.OpenCLTemplateDelegates.Ref4Func7<OpenCLTemplate.LinearAlgebra.floatSymPosDefMatrix.ComputeResidueGrad, float[], int, int, double, float, float[]> NonLinearLSfloatSymPosDefMatrixComputeResidueGradSingleArrayInt32Int32DoubleRefSingle {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NonLinearLS", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(floatSymPosDefMatrix), "NonLinearLS", typeof(float[]), new Type[] {
                            typeof(OpenCLTemplate.LinearAlgebra.floatSymPosDefMatrix.ComputeResidueGrad),
                            typeof(float[]),
                            typeof(int),
                            typeof(int),
                            typeof(double).MakeByRefType(),
                            typeof(float)});
            }
        }
        
        /// <summary>
        /// Non-public static NormAtb(float[,], float[], int, int) returning double. The two ints
        /// follow the arrays in both the delegate and the Type array, and the two must stay in the
        /// same order.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[,], float[], int, int, double> NormAtbSingleMdArray2SingleArrayInt32Int32 {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NormAtb", 40)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(floatSymPosDefMatrix), "NormAtb", typeof(double), new Type[] {
                            typeof(float[,]),
                            typeof(float[]),
                            typeof(int),
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// Replaces the static constructor. The runtime runs a type initializer at most once per
        /// application domain, so this detour matters only if it is in place before
        /// floatSymPosDefMatrix is first initialized.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // No Type array is needed: a static constructor takes no parameters, so the name
                // and the void return identify it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(floatSymPosDefMatrix), ".cctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Detours ToString() on the wrapped object. Inside this class the property name hides the
        /// inherited ToString method. The AllInstances counterpart, ToString01, reaches the same
        /// method.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "ToString", typeof(string));
            }
        }
        
        /// <summary>
        /// Non-public linsolveCL(float[]) on this instance. It is separate from linsolve below,
        /// even though the two share parameter and return types.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[]> linsolveCLSingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("linsolveCL", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "linsolveCL", typeof(float[]), new Type[] {
                            typeof(float[])});
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[]> linsolveSingleArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("linsolve", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix), this.Instance, "linsolve", typeof(float[]), new Type[] {
                            typeof(float[])});
            }
        }
        
        /// <summary>
        /// Detours for every floatSymPosDefMatrix object at once. Each setter passes null instead
        /// of an instance, and each delegate takes the receiving matrix as its first argument, so
        /// one delegate can tell objects apart by that argument. Only instance members appear here,
        /// because static members and constructors already apply to every caller.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// No Uncurrify here, because the Action&lt;floatSymPosDefMatrix&gt; already takes the
            /// receiver explicitly, which is what ShimRuntime expects for an instance method.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix> CLCholesky {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLCholesky", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(floatSymPosDefMatrix), null, "CLCholesky", typeof(void));
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, bool> CheckDecomposition {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CheckDecomposition", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(floatSymPosDefMatrix), null, "CheckDecomposition", typeof(bool));
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix> ComputeCholesky {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ComputeCholesky", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix), null, "ComputeCholesky", typeof(void));
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, float> DeterminantGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Determinant", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix), null, "get_Determinant", typeof(float));
                }
            }
            
            /// <summary>
            /// All-instance form of Eigenvalues. The delegate takes the receiving matrix first,
            /// then the int, then the out List&lt;float[]&gt;, and returns the List&lt;float&gt;
            /// result. The Type array still lists only the method's own parameters, without the
            /// receiver.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<floatSymPosDefMatrix, int, System.Collections.Generic.List<float[]>, System.Collections.Generic.List<float>> EigenvaluesInt32ListOfSingleArrayOut {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Eigenvalues", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix), null, "Eigenvalues", typeof(System.Collections.Generic.List<float>), new Type[] {
                                typeof(int),
                                typeof(System.Collections.Generic.List<float[]>).MakeByRefType()});
                }
            }
            
            /// <summary>
            /// All-instance indexer getter: for m[i, j] the delegate is called with (m, i, j).
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, int, int, float> ItemGetInt32Int32 {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix), null, "get_Item", typeof(float), new Type[] {
                                typeof(int),
                                typeof(int)});
                }
            }
            
            /// <summary>
            /// For m[i, j] = v on any matrix, the delegate is called with (m, i, j, v).
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix, int, int, float> ItemSetInt32Int32Single {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Item", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix), null, "set_Item", typeof(void), new Type[] {
                                typeof(int),
                                typeof(int),
                                typeof(float)});
                }
            }
            
            /// <summary>
            /// Type-wide LinearSolve detour. Every matrix's LinearSolve(float[], bool) goes to one
            /// delegate, which receives the matrix first.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, float[], bool, float[]> LinearSolveSingleArrayBoolean {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LinearSolve", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix), null, "LinearSolve", typeof(float[]), new Type[] {
                                typeof(float[]),
                                typeof(bool)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix> LocalInitCL {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LocalInitCL", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(floatSymPosDefMatrix), null, "LocalInitCL", typeof(void));
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, float[], float[]> MultiplyCLSingleArray {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MultiplyCL", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(floatSymPosDefMatrix), null, "MultiplyCL", typeof(float[]), new Type[] {
                                typeof(float[])});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, float[], float[]> MultiplyNoCLSingleArray {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MultiplyNoCL", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(floatSymPosDefMatrix), null, "MultiplyNoCL", typeof(float[]), new Type[] {
                                typeof(float[])});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix> NoCLCholesky {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NoCLCholesky", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(floatSymPosDefMatrix), null, "NoCLCholesky", typeof(void));
                }
            }
            
            /// <summary>
            /// Covers ToString() on every instance. Inside this static class the name ToString01 is
            /// used, and it targets the same "ToString" method as the per-instance ToString
            /// property.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, string> ToString01 {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix), null, "ToString", typeof(string));
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, float[], float[]> linsolveCLSingleArray {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("linsolveCL", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(floatSymPosDefMatrix), null, "linsolveCL", typeof(float[]), new Type[] {
                                typeof(float[])});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix, float[], float[]> linsolveSingleArray {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("linsolve", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(floatSymPosDefMatrix), null, "linsolve", typeof(float[]), new Type[] {
                                typeof(float[])});
                }
            }
        }
        
        /// <summary>
        /// Shim for the nested NonlinearOptimizProblem type, with the same per-instance,
        /// all-instance and behavior setters as the outer shim.
        /// </summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(OpenCLTemplate.LinearAlgebra.floatSymPosDefMatrix.NonlinearOptimizProblem))]
        [global::System.Diagnostics.DebuggerDisplayAttribute("NonlinearOptimizProblem の shim")]
        public class ShimNonlinearOptimizProblem : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<floatSymPosDefMatrix.NonlinearOptimizProblem> {
            
            /// <summary>
            /// Parameterless form. The per-instance Solve setters below bind to whatever
            /// this.Instance refers to.
            /// </summary>
            public ShimNonlinearOptimizProblem() {
            }
            
            public ShimNonlinearOptimizProblem(floatSymPosDefMatrix.NonlinearOptimizProblem instance) : 
                    base(instance) {
            }
            
            public static void BehaveAsCurrent() {
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            public static void BehaveAsNotImplemented() {
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>
            /// Attaches the fallback only to NonlinearOptimizProblem. floatSymPosDefMatrix and the
            /// other nested types each keep their own Behavior setting, because AttachToType is
            /// keyed by the Type passed.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(floatSymPosDefMatrix.NonlinearOptimizProblem), value);
                }
            }
            
            /// <summary>
            /// Detours the public parameterless constructor of every NonlinearOptimizProblem. The
            /// delegate receives the object being built.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix.NonlinearOptimizProblem> Constructor {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
                set {
                    // No parameter types are given, which matches a constructor with no
                    // parameters.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix.NonlinearOptimizProblem), null, ".ctor", typeof(void));
                }
            }
            
            /// <summary>
            /// Solve with one float[] on the wrapped object. The three-argument overload below is
            /// separate, so replacing one leaves the other running.
            /// </summary>
            public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], float[]> SolveSingleArray {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Solve", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix.NonlinearOptimizProblem), this.Instance, "Solve", typeof(float[]), new Type[] {
                                typeof(float[])});
                }
            }
            
            /// <summary>
            /// Solve(float[], int, float) returning float[]. The inputs come in the order array,
            /// int, float in both the delegate and the Type array.
            /// </summary>
            public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float[], int, float, float[]> SolveSingleArrayInt32Single {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Solve", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix.NonlinearOptimizProblem), this.Instance, "Solve", typeof(float[]), new Type[] {
                                typeof(float[]),
                                typeof(int),
                                typeof(float)});
                }
            }
            
            public static class AllInstances {
                
                /// <summary>
                /// ComputeResidueGrad is detoured here only for all instances, with no per-instance
                /// property in this shim. It takes a float[] by value, a float[] and a float[,]
                /// both by reference, and a bool by value. The Type array marks the two middle
                /// parameters with MakeByRefType, and a replacement can assign new arrays through
                /// them that the caller then sees.
                /// </summary>
                public static Microsoft.QualityTools.Testing.Fakes.Delegates.OpenCLTemplateDelegates.Ref2Ref3Action5<OpenCLTemplate.LinearAlgebra.floatSymPosDefMatrix.NonlinearOptimizProblem, float[], float[], float[,], bool> ComputeResidueGradSingleArraySingleArrayRefSingleMdArray2RefBoolean {
                    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ComputeResidueGrad", 20)]
                    set {
                        Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix.NonlinearOptimizProblem), null, "ComputeResidueGrad", typeof(void), new Type[] {
                                    typeof(float[]),
                                    typeof(float[]).MakeByRefType(),
                                    typeof(float[,]).MakeByRefType(),
                                    typeof(bool)});
                    }
                }
                
                /// <summary>
                /// All-instance Solve(float[]). The delegate receives the NonlinearOptimizProblem
                /// first, then the array.
                /// </summary>
                public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix.NonlinearOptimizProblem, float[], float[]> SolveSingleArray {
                    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Solve", 20)]
                    set {
                        Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix.NonlinearOptimizProblem), null, "Solve", typeof(float[]), new Type[] {
                                    typeof(float[])});
                    }
                }
                
                public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<floatSymPosDefMatrix.NonlinearOptimizProblem, float[], int, float, float[]> SolveSingleArrayInt32Single {
                    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Solve", 20)]
                    set {
                        Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix.NonlinearOptimizProblem), null, "Solve", typeof(float[]), new Type[] {
                                    typeof(float[]),
                                    typeof(int),
                                    typeof(float)});
                    }
                }
            }
            
            /// <summary>
            /// Shim for ResidueFunction nested in NonlinearOptimizProblem. This shim offers only
            /// the constructor that wraps an instance, so per-instance detours start from an
            /// existing ResidueFunction object.
            /// </summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(OpenCLTemplate.LinearAlgebra.floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction))]
            [global::System.Diagnostics.DebuggerDisplayAttribute("ResidueFunction の shim")]
            public class ShimResidueFunction : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction> {
                
                public ShimResidueFunction(floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction instance) : 
                        base(instance) {
                }
                
                public static void BehaveAsCurrent() {
                    Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
                }
                
                public static void BehaveAsNotImplemented() {
                    Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
                }
                
                public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
                    set {
                        Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction), value);
                    }
                }
                
                /// <summary>
                /// ComputeResidueGradient(float[], bool, out float[]) returning float on the
                /// wrapped object. The out float[] comes last in the Type array as a by-ref type.
                /// The OutFunc lists it just before the float result, and a replacement must assign
                /// it.
                /// </summary>
                public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<float[], bool, float[], float> ComputeResidueGradientSingleArrayBooleanSingleArrayOut {
                    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ComputeResidueGradient", 20)]
                    set {
                        Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction), this.Instance, "ComputeResidueGradient", typeof(float), new Type[] {
                                    typeof(float[]),
                                    typeof(bool),
                                    typeof(float[]).MakeByRefType()});
                    }
                }
                
                /// <summary>
                /// Detours the non-public parameterless constructor for every ResidueFunction. The
                /// non-public instance lookup (36) matters here, because a search for public
                /// constructors would not find it.
                /// </summary>
                public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction> Constructor {
                    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
                    set {
                        Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction), null, ".ctor", typeof(void));
                    }
                }
                
                /// <summary>
                /// InitY(float[]) on the wrapped object. The delegate takes the array and returns
                /// nothing.
                /// </summary>
                public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float[]> InitYSingleArray {
                    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitY", 20)]
                    set {
                        Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction), this.Instance, "InitY", typeof(void), new Type[] {
                                    typeof(float[])});
                    }
                }
                
                /// <summary>
                /// All-instance detours for ResidueFunction. There is no constructor entry here
                /// because the static Constructor property above already covers every object.
                /// </summary>
                public static class AllInstances {
                    
                    /// <summary>
                    /// Every ResidueFunction's ComputeResidueGradient goes to one delegate. It is
                    /// called with the receiver, the float[], the bool and the out float[] it must
                    /// assign, and it returns the float.
                    /// </summary>
                    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction, float[], bool, float[], float> ComputeResidueGradientSingleArrayBooleanSingleArrayOut {
                        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ComputeResidueGradient", 20)]
                        set {
                            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction), null, "ComputeResidueGradient", typeof(float), new Type[] {
                                        typeof(float[]),
                                        typeof(bool),
                                        typeof(float[]).MakeByRefType()});
                        }
                    }
                    
                    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction, float[]> InitYSingleArray {
                        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitY", 20)]
                        set {
                            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.ResidueFunction), null, "InitY", typeof(void), new Type[] {
                                        typeof(float[])});
                        }
                    }
                }
            }
            
            /// <summary>
            /// SampleResidueFunctions is shimmed through the non-generic ShimBase, which is given
            /// only the Type. The class offers only the type-wide behavior setters and holds
            /// ShimResidueExp.
            /// </summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(OpenCLTemplate.LinearAlgebra.floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions))]
            [global::System.Diagnostics.DebuggerDisplayAttribute("SampleResidueFunctions の shim")]
            public sealed class ShimSampleResidueFunctions : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
                
                /// <summary>
                /// Private, so no code outside this class can create it. The base receives only the
                /// shimmed Type, since there is no instance to wrap.
                /// </summary>
                private ShimSampleResidueFunctions() : 
                        base(typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions)) {
                }
                
                public static void BehaveAsCurrent() {
                    Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
                }
                
                public static void BehaveAsNotImplemented() {
                    Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
                }
                
                /// <summary>
                /// Attaches behavior to SampleResidueFunctions only. Members of the nested
                /// ResidueExp follow the Behavior set on ShimResidueExp.
                /// </summary>
                public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
                    set {
                        Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions), value);
                    }
                }
                
                /// <summary>
                /// Shim for ResidueExp nested in SampleResidueFunctions, covering its float
                /// constructor and its F method.
                /// </summary>
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(OpenCLTemplate.LinearAlgebra.floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions.ResidueExp))]
                [global::System.Diagnostics.DebuggerDisplayAttribute("ResidueExp の shim")]
                public class ShimResidueExp : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions.ResidueExp> {
                    
                    public ShimResidueExp() {
                    }
                    
                    /// <summary>
                    /// Wraps an existing ResidueExp, so the F detour below applies to that object
                    /// only.
                    /// </summary>
                    public ShimResidueExp(floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions.ResidueExp instance) : 
                            base(instance) {
                    }
                    
                    public static void BehaveAsCurrent() {
                        Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
                    }
                    
                    public static void BehaveAsNotImplemented() {
                        Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
                    }
                    
                    public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
                        set {
                            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions.ResidueExp), value);
                        }
                    }
                    
                    /// <summary>
                    /// Detours the public ResidueExp(float) constructor for every new ResidueExp.
                    /// The delegate receives the object under construction and the float argument.
                    /// </summary>
                    public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions.ResidueExp, float> ConstructorSingle {
                        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
                        set {
                            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions.ResidueExp), null, ".ctor", typeof(void), new Type[] {
                                        typeof(float)});
                        }
                    }
                    
                    /// <summary>
                    /// F(bool, out float[]) returning float on the wrapped ResidueExp. After
                    /// Uncurrify the receiver comes first and the by-ref float[] stays last,
                    /// matching the Type array. The replacement must assign that array before
                    /// returning.
                    /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<bool, float[], float> FBooleanSingleArrayOut {
                        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("F", 20)]
                        set {
                            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions.ResidueExp), this.Instance, "F", typeof(float), new Type[] {
                                        typeof(bool),
                                        typeof(float[]).MakeByRefType()});
                        }
                    }
                    
                    public static class AllInstances {
                        
                        /// <summary>
                        /// All-instance form of F. The delegate receives the ResidueExp explicitly
                        /// as its first argument, so no Uncurrify is needed.
                        /// </summary>
                        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions.ResidueExp, bool, float[], float> FBooleanSingleArrayOut {
                            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("F", 20)]
                            set {
                                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(floatSymPosDefMatrix.NonlinearOptimizProblem.SampleResidueFunctions.ResidueExp), null, "F", typeof(float), new Type[] {
                                            typeof(bool),
                                            typeof(float[]).MakeByRefType()});
                            }
                        }
                    }
                }
            }
        }
    }
}
