/*
 * Lets tests replace the behaviour of SparseLinalg and its nested CLImgSparseMatrix and
 * CLImgVector types with test delegates, using the Microsoft Fakes shim runtime. Each shim class
 * offers two scopes. Its own non-static properties detour a member only for the object the shim is
 * bound to. The static properties of its AllInstances class detour that member for every object of
 * the type. Each setter identifies the target method by declaring type, name, return type and
 * exact parameter types, then hands the delegate to ShimRuntime. The static Behavior setter
 * decides what happens to members that have no delegate. Registrations take effect only while a
 * ShimsContext is open.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace OpenCLTemplate.LinearAlgebra.Fakes
{
    /// <summary>
    /// OpenCLTemplate.LinearAlgebra.SparseLinalg 型の Shim。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("SparseLinalg の shim")]
    public class ShimSparseLinalg : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::OpenCLTemplate.LinearAlgebra.SparseLinalg>
    {
        
        /// <summary>
        /// ShimSparseLinalg の新しいインスタンスを初期化します。
        /// </summary>
        public ShimSparseLinalg()
        {
        }
        
        /// <summary>
        /// shim が現在のインスタンスのプロキシとして動作するように ShimSparseLinalg の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="instance">
        /// スレッドローカル プロパティを設定するためのインスタンス
        /// </param>
        public ShimSparseLinalg(global::OpenCLTemplate.LinearAlgebra.SparseLinalg instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// ShimSparseLinalg を CurrentInstance として動作させます
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Routes the request through the static Behavior setter below, so the CurrentProxy
            // behavior is attached to the whole SparseLinalg type rather than to any one shim
            // object.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// ShimSparseLinalg を NotImplemented として動作させます
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, calls to SparseLinalg members that have no registered delegate throw the
            // library's not-implemented exception instead of reaching real code, which exposes any
            // call a test did not expect.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        /// <value>The instance behavior.</value>
        public new static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Only a setter exists, and it hides the inherited member, so the chosen behavior is
            // always bound to the shimmed type itself and does not depend on a particular shim
            // instance.
            set
            {
                // AttachToType keys the behavior on typeof(SparseLinalg), so it also reaches
                // SparseLinalg objects that were created outside any shim.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg), value);
            }
        }
        
        /// <summary>
        /// CLDotProd(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> CLDotProdSparseLinalgCLImgVectorSparseLinalgCLImgVector
        {
            // Detours CLDotProd for the bound object only. The test delegate omits the receiver,
            // because the object the shim was built around is implied.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLDotProd", 36)]
            set
            {
                // Uncurrify wraps the receiver-less delegate in one whose first parameter is the
                // SparseLinalg receiver, which the wrapper ignores. The runtime always passes the
                // receiver first, so a plain two-argument delegate could not be registered
                // directly.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                // The shim's bound object is captured here. Passing it, rather than null, limits
                // the detour to that one SparseLinalg and leaves other instances alone.
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                // The order and types must match CLDotProd's declared parameters exactly, because
                // the runtime finds the method by name plus this signature. An array with the
                // wrong order or the wrong count would not identify the method.
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                // CLDotProd returns nothing, so the signature is completed with void, and the
                // delegate registered is an Action rather than a Func.
                global::System.Type r = typeof(void);
                // The non-public registration call is used because CLDotProd is not a public
                // member. The public members further down go through SetShimPublicInstance
                // instead.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(d, t, i, "CLDotProd", r, a);
            }
        }
        
        /// <summary>
        /// .ctor() のフェイク宣言を取得または設定します。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg> Constructor
        {
            // The constructor detour is static because no instance exists yet when construction
            // starts. The delegate receives the object under construction as its only argument.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Null for the instance argument and an empty Type array make this apply to every
                // call of the parameterless constructor. The real constructor body is replaced by
                // the test delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// DotProductNoCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float> DotProductNoCLSparseLinalgCLImgVectorSparseLinalgCLImgVector
        {
            // Per-instance detour of DotProductNoCL. The test supplies a Func taking two
            // CLImgVector values and returning float; for example, (a, b) => 2f makes every call
            // on the bound object yield 2.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DotProductNoCL", 20)]
            set
            {
                // The wrapper adds a leading SparseLinalg parameter so the runtime can pass the
                // receiver. The test's two-vector delegate still receives only the vectors.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                // DotProductNoCL, DotProduct and ExactDotProductNoCL share this two-vector
                // parameter list. Only the name string passed below tells these registrations
                // apart.
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                // The return type is part of the lookup key. It must be float here, whereas the
                // exact variant further down declares double.
                global::System.Type r = typeof(float);
                // The string "DotProductNoCL" must match the target method name exactly. A typo
                // would not be caught at compile time because the name is passed as plain text.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "DotProductNoCL", r, a);
            }
        }
        
        /// <summary>
        /// DotProduct(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float> DotProductSparseLinalgCLImgVectorSparseLinalgCLImgVector
        {
            // Per-instance detour of DotProduct. Its delegate shape is identical to that of
            // DotProductNoCL, so a test that wants to intercept both must set both properties.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DotProduct", 20)]
            set
            {
                // The same Uncurrify wrapping as the other instance setters. It drops the receiver
                // before the test delegate runs, so the test code cannot see which SparseLinalg
                // object was called.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                // Using base.Instance scopes the detour to the SparseLinalg given to the instance
                // constructor of this shim.
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                // The declared return type is float, so the delegate's Func result type and this
                // Type must agree for the runtime to accept the registration.
                global::System.Type r = typeof(float);
                // This is a public instance registration keyed on the name "DotProduct" with the
                // two-vector signature built above.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "DotProduct", r, a);
            }
        }
        
        /// <summary>
        /// ExactDotProductNoCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double> ExactDotProductNoCLSparseLinalgCLImgVectorSparseLinalgCLImgVector
        {
            // Per-instance detour of ExactDotProductNoCL. Unlike the two float dot-product
            // members, the test delegate must return double.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExactDotProductNoCL", 20)]
            set
            {
                // The Uncurrify type arguments end in double to match the return type. The
                // resulting delegate takes the receiver, then both vectors.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                // A double return type separates this method's signature from DotProductNoCL's
                // float return, even though the parameter lists are the same.
                global::System.Type r = typeof(double);
                // The runtime binds the double-returning delegate only to ExactDotProductNoCL on
                // the bound instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "ExactDotProductNoCL", r, a);
            }
        }
        
        /// <summary>
        /// ExactMultiply(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double[]> ExactMultiplySparseLinalgCLImgSparseMatrixSparseLinalgCLImgVector
        {
            // Per-instance detour of ExactMultiply. The test delegate takes a CLImgSparseMatrix
            // and a CLImgVector and returns a double array.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExactMultiply", 20)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double[]> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double[]>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                // Matrix first, then vector. The order is significant because the runtime compares
                // it position by position with the method's declared parameters.
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                // MakeArrayType turns typeof(double) into the Type for double[], which is the only
                // way to describe an array return type in this array-based signature form.
                global::System.Type r = typeof(double).MakeArrayType();
                // The wrapped delegate is registered for ExactMultiply on the bound SparseLinalg.
                // Other instances still reach whatever their own registrations or the type
                // behavior provide.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "ExactMultiply", r, a);
            }
        }
        
        /// <summary>
        /// LinSolveCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, System.Single) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]> LinSolveCLSparseLinalgCLImgSparseMatrixSparseLinalgCLImgVectorSingle
        {
            // Per-instance detour of LinSolveCL. The delegate receives a matrix, a vector and a
            // float, and returns a float array.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LinSolveCL", 20)]
            set
            {
                // The four Uncurrify type arguments after SparseLinalg mirror the three parameters
                // plus the float[] result. Any mismatch here would fail to compile against the
                // Func type of the property.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                // Three parameters, with the float last. LinSolveNoCL further down uses the
                // identical list and is distinguished only by its name.
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                        typeof(float)};
                // MakeArrayType produces float[], matching the solver's declared array return
                // type.
                global::System.Type r = typeof(float).MakeArrayType();
                // This registers the detour under the name "LinSolveCL" for the captured instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "LinSolveCL", r, a);
            }
        }
        
        /// <summary>
        /// LinSolveCLStep(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, System.Single, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector ByRef) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> LinSolveCLStepSparseLinalgCLImgSparseMatrixSparseLinalgCLImgVectorSingleSparseLinalgCLImgVectorRef
        {
            // Per-instance detour of LinSolveCLStep. Because its last parameter is passed by
            // reference, the property uses RefAction instead of Action, so the test delegate can
            // read and reassign that CLImgVector argument.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LinSolveCLStep", 20)]
            set
            {
                // Uncurrify keeps the by-reference fourth parameter in the wrapped RefAction. A
                // reassignment made inside the test delegate therefore flows back to the caller's
                // variable.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                // The signature has four entries, with the fourth built by MakeByRefType below.
                // Without that call the Type would describe a by-value CLImgVector and would not
                // match LinSolveCLStep.
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                        typeof(float),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector).MakeByRefType()};
                // The step method returns nothing. Its result reaches the caller through the
                // by-reference vector rather than a return value.
                global::System.Type r = typeof(void);
                // The name and the by-reference signature are registered together for the bound
                // object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "LinSolveCLStep", r, a);
            }
        }
        
        /// <summary>
        /// LinSolveNoCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, System.Single) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]> LinSolveNoCLSparseLinalgCLImgSparseMatrixSparseLinalgCLImgVectorSingle
        {
            // Per-instance detour of LinSolveNoCL. It has the same shape as LinSolveCL, so one
            // test delegate can be assigned to both properties when a test wants both solvers to
            // behave alike.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LinSolveNoCL", 20)]
            set
            {
                // The Uncurrify wrapper has the same type arguments as in the LinSolveCL setter.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                // Matrix, vector and float, in the declared order of LinSolveNoCL's parameters.
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                        typeof(float)};
                // The float[] return Type is built with MakeArrayType, as for the other solver.
                global::System.Type r = typeof(float).MakeArrayType();
                // Only the name string differs from the LinSolveCL registration. Both shims can
                // coexist because each name selects a different method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "LinSolveNoCL", r, a);
            }
        }
        
        /// <summary>
        /// MultiplyNoCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float[]> MultiplyNoCLSparseLinalgCLImgSparseMatrixSparseLinalgCLImgVector
        {
            // Per-instance detour of MultiplyNoCL. It takes a matrix and a vector and returns a
            // float array, in contrast to Multiply below, which returns nothing and takes a third
            // argument.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MultiplyNoCL", 20)]
            set
            {
                // The wrapped delegate takes the SparseLinalg receiver first, then the matrix and
                // vector the test delegate expects.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float[]> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float[]>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                // These are two parameters. Multiply's three-parameter list below gives it a
                // different signature, so the two members never collide.
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                // The declared result is float[], whereas ExactMultiply's is double[]. The array
                // element type is part of what the runtime matches.
                global::System.Type r = typeof(float).MakeArrayType();
                // Registers MultiplyNoCL for the bound instance only.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "MultiplyNoCL", r, a);
            }
        }
        
        /// <summary>
        /// Multiply(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> MultiplySparseLinalgCLImgSparseMatrixSparseLinalgCLImgVectorSparseLinalgCLImgVector
        {
            // Per-instance detour of Multiply, which takes a matrix and two CLImgVector arguments
            // and returns void. The test delegate is therefore an Action with three parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Multiply", 20)]
            set
            {
                // Uncurrify prepends the SparseLinalg receiver to form the four-argument Action
                // the runtime calls.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector>(value);
                global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                global::OpenCLTemplate.LinearAlgebra.SparseLinalg i = base.Instance;
                // Matrix followed by two vectors. Swapping positions would not matter to the type
                // check here, because both vector slots have the same type, but the count must be
                // three.
                global::System.Type[] a = new global::System.Type[] {
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                        typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                // A void return makes this Action-based registration distinct from the Func-based
                // MultiplyNoCL.
                global::System.Type r = typeof(void);
                // Registers Multiply with its three-parameter signature on the captured instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "Multiply", r, a);
            }
        }
        
        /// <summary>
        /// .cctor() のフェイク宣言を取得または設定します。
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // Detours the type initializer of SparseLinalg. The setter is static, and the delegate
            // takes no arguments, because a static constructor has neither a receiver nor
            // parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set
            {
                // The non-public static registration is used with no instance and an empty
                // parameter list, matching the one static constructor a type can have. The test
                // delegate then runs in place of the type's static initialization.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg), ".cctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// すべてのインスタンスにおけるメソッドのビヘイビアーを定義するクラス
        /// </summary>
        public static partial class AllInstances
        {
            
            /// <summary>
            /// CLDotProd(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> CLDotProdSparseLinalgCLImgVectorSparseLinalgCLImgVector
            {
                // The AllInstances class provides static properties whose delegates take the
                // SparseLinalg receiver explicitly as the first argument. This one detours
                // CLDotProd on every instance, letting the test see which object was called.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CLDotProd", 36)]
                set
                {
                    // No Uncurrify is needed because the delegate already includes the receiver
                    // parameter the runtime supplies.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    // The signature must equal the one used by the per-instance CLDotProd setter,
                    // because both target the same method.
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                    global::System.Type r = typeof(void);
                    // Null in the instance position is what widens the detour from one object to
                    // every SparseLinalg.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(d, t, null, "CLDotProd", r, a);
                }
            }
            
            /// <summary>
            /// DotProductNoCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float> DotProductNoCLSparseLinalgCLImgVectorSparseLinalgCLImgVector
            {
                // Detours DotProductNoCL on every SparseLinalg. For example, (self, a, b) => 0f
                // makes all such calls return 0 while the context is open.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DotProductNoCL", 20)]
                set
                {
                    // The delegate is stored unchanged, as its first parameter is already the
                    // receiver.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                    global::System.Type r = typeof(float);
                    // This is a public instance registration with a null instance, so it is
                    // type-wide.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "DotProductNoCL", r, a);
                }
            }
            
            /// <summary>
            /// DotProduct(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float> DotProductSparseLinalgCLImgVectorSparseLinalgCLImgVector
            {
                // Detours DotProduct on every SparseLinalg. The delegate receives the called
                // object followed by both vectors.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DotProduct", 20)]
                set
                {
                    // The delegate type matches the DotProductNoCL property exactly. Assigning the
                    // wrong property would detour the wrong method with no compile error.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                    global::System.Type r = typeof(float);
                    // The name "DotProduct" selects this method, and the null instance applies it
                    // to all objects.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "DotProduct", r, a);
                }
            }
            
            /// <summary>
            /// ExactDotProductNoCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double> ExactDotProductNoCLSparseLinalgCLImgVectorSparseLinalgCLImgVector
            {
                // Detours ExactDotProductNoCL for all instances. The delegate must return double,
                // matching the method's declared return type.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExactDotProductNoCL", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                    // A double return type is required to match this method, unlike the float of
                    // the other two dot-product members.
                    global::System.Type r = typeof(double);
                    // Type-wide registration keyed on ExactDotProductNoCL and its two-vector
                    // signature.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "ExactDotProductNoCL", r, a);
                }
            }
            
            /// <summary>
            /// ExactMultiply(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double[]> ExactMultiplySparseLinalgCLImgSparseMatrixSparseLinalgCLImgVector
            {
                // Detours ExactMultiply for all instances. The delegate gets the receiver, a
                // CLImgSparseMatrix and a CLImgVector, and returns double[].
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExactMultiply", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, double[]> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                    // MakeArrayType gives the double[] Type needed to match the declared return.
                    global::System.Type r = typeof(double).MakeArrayType();
                    // With a null instance, every SparseLinalg's ExactMultiply call reaches the
                    // test delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "ExactMultiply", r, a);
                }
            }
            
            /// <summary>
            /// LinSolveCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, System.Single) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]> LinSolveCLSparseLinalgCLImgSparseMatrixSparseLinalgCLImgVectorSingle
            {
                // Detours LinSolveCL on every SparseLinalg. The delegate parameters are the
                // receiver, matrix, vector and the float argument, in that order.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LinSolveCL", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    // The three-entry signature leaves out the receiver. Only the declared
                    // parameters of the method appear here.
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                            typeof(float)};
                    global::System.Type r = typeof(float).MakeArrayType();
                    // Type-wide registration for LinSolveCL.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "LinSolveCL", r, a);
                }
            }
            
            /// <summary>
            /// LinSolveCLStep(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, System.Single, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector ByRef) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> LinSolveCLStepSparseLinalgCLImgSparseMatrixSparseLinalgCLImgVectorSingleSparseLinalgCLImgVectorRef
            {
                // Detours LinSolveCLStep for all instances using a RefAction, so the delegate can
                // assign a new CLImgVector to the caller's by-reference argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LinSolveCLStep", 20)]
                set
                {
                    // The RefAction is passed straight through. Its last type parameter is the
                    // by-reference vector, and the receiver comes first.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    // The fourth Type is built below with MakeByRefType. The runtime needs it to
                    // tell this by-reference parameter apart from a by-value one.
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                            typeof(float),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector).MakeByRefType()};
                    global::System.Type r = typeof(void);
                    // A null instance makes the by-reference step detour apply to every
                    // SparseLinalg.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "LinSolveCLStep", r, a);
                }
            }
            
            /// <summary>
            /// LinSolveNoCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, System.Single) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]> LinSolveNoCLSparseLinalgCLImgSparseMatrixSparseLinalgCLImgVectorSingle
            {
                // Detours LinSolveNoCL on every SparseLinalg, with the same delegate shape as the
                // LinSolveCL property above.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("LinSolveNoCL", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float, float[]> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                            typeof(float)};
                    // The float[] return is built with MakeArrayType, as in the per-instance
                    // version.
                    global::System.Type r = typeof(float).MakeArrayType();
                    // Keyed on the name "LinSolveNoCL", so this registration and the LinSolveCL
                    // one target different methods.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "LinSolveNoCL", r, a);
                }
            }
            
            /// <summary>
            /// MultiplyNoCL(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float[]> MultiplyNoCLSparseLinalgCLImgSparseMatrixSparseLinalgCLImgVector
            {
                // Detours MultiplyNoCL for all instances. The delegate returns the float[] that
                // callers will receive.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MultiplyNoCL", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, float[]> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                    // This float[] return Type has to agree with the Func's last type argument.
                    global::System.Type r = typeof(float).MakeArrayType();
                    // Type-wide MultiplyNoCL registration.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "MultiplyNoCL", r, a);
                }
            }
            
            /// <summary>
            /// Multiply(OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector, OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> MultiplySparseLinalgCLImgSparseMatrixSparseLinalgCLImgVectorSparseLinalgCLImgVector
            {
                // Detours the void, three-argument Multiply for all instances. The delegate
                // receives the SparseLinalg, the matrix and both vectors.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Multiply", 20)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg);
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector),
                            typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector)};
                    // Void return, so this registration only replaces side effects. No value flows
                    // back to callers.
                    global::System.Type r = typeof(void);
                    // A null instance means every Multiply call on any SparseLinalg runs the test
                    // delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "Multiply", r, a);
                }
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgSparseMatrix 型の Shim。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix))]
        [global::System.Diagnostics.DebuggerDisplayAttribute("CLImgSparseMatrix の shim")]
        public class ShimCLImgSparseMatrix : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix>
        {
            
            /// <summary>
            /// ShimCLImgSparseMatrix の新しいインスタンスを初期化します。
            /// </summary>
            public ShimCLImgSparseMatrix()
            {
            }
            
            /// <summary>
            /// shim が現在のインスタンスのプロキシとして動作するように ShimCLImgSparseMatrix の新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="instance">
            /// スレッドローカル プロパティを設定するためのインスタンス
            /// </param>
            public ShimCLImgSparseMatrix(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix instance) : 
                    base(instance)
            {
            }
            
            /// <summary>
            /// ShimCLImgSparseMatrix を CurrentInstance として動作させます
            /// </summary>
            public static void BehaveAsCurrent()
            {
                // Goes through this class's own Behavior setter, so the CurrentProxy behavior is
                // tied to CLImgSparseMatrix. The SparseLinalg type keeps whatever behavior it was
                // given separately.
                Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>
            /// ShimCLImgSparseMatrix を NotImplemented として動作させます
            /// </summary>
            public static void BehaveAsNotImplemented()
            {
                // Makes CLImgSparseMatrix members that have no delegate throw the library's
                // not-implemented exception, so unexpected matrix calls surface in the test.
                Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>
            /// Gets or sets the instance behavior.
            /// </summary>
            /// <value>The instance behavior.</value>
            public new static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // Write-only and static, like the SparseLinalg version. Behaviors are tracked per
                // shimmed type, so each nested type needs its own setter.
                set
                {
                    // The behavior is attached to the nested CLImgSparseMatrix type and applies to
                    // any of its instances without a specific delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), value);
                }
            }
            
            /// <summary>
            /// .ctor(System.Int32, System.Int32) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int> ConstructorInt32Int32
            {
                // Detours the two-int constructor of CLImgSparseMatrix for every construction. The
                // delegate receives the new object and both int arguments, and runs instead of the
                // real constructor body.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
                set
                {
                    // The delegate is taken as is, because a constructor shim already receives the
                    // object being built as its first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix);
                    // Two ints, matching the constructor's declared parameters. Other constructor
                    // overloads, if any, would need a different signature and are not detoured by
                    // this one.
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(int),
                            typeof(int)};
                    global::System.Type r = typeof(void);
                    // Null instance: every call of the two-int constructor is redirected. The
                    // return Type is void because constructors return nothing.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, ".ctor", r, a);
                }
            }
            
            /// <summary>
            /// GetValue(System.Int32, System.Int32) のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, float> GetValueInt32Int32
            {
                // Per-instance detour of GetValue, a non-public member taking two ints and
                // returning float. The test writes (row, col) => value without the receiver.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 36)]
                set
                {
                    // Uncurrify adds the CLImgSparseMatrix receiver parameter that the runtime
                    // passes and then ignores it before calling the test delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float>(value);
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix);
                    // The bound matrix object limits this detour to one CLImgSparseMatrix.
                    global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix i = base.Instance;
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(int),
                            typeof(int)};
                    global::System.Type r = typeof(float);
                    // GetValue is registered through the non-public path, as CLDotProd is above,
                    // and SetValue is below.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(d, t, i, "GetValue", r, a);
                }
            }
            
            /// <summary>
            /// get_Item(System.Int32, System.Int32) のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, float> ItemGetInt32Int32
            {
                // Per-instance detour of the indexer getter, so reading matrix[i, j] on the bound
                // object returns the delegate's result. For example, (i, j) => i == j ? 1f : 0f
                // makes that matrix read like an identity matrix.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
                set
                {
                    // The wrapper takes the receiver first, then the two index arguments, and
                    // forwards only the indexes.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float>(value);
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix);
                    global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix i = base.Instance;
                    // An indexer is registered under its accessor name, get_Item, with the index
                    // types as parameters.
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(int),
                            typeof(int)};
                    global::System.Type r = typeof(float);
                    // This is a public instance registration, because the indexer is public,
                    // scoped to the bound matrix.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "get_Item", r, a);
                }
            }
            
            /// <summary>
            /// set_Item(System.Int32, System.Int32, System.Single) のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, int, float> ItemSetInt32Int32Single
            {
                // Per-instance detour of the indexer setter. Writing matrix[i, j] = v on the bound
                // object calls the delegate with i, j and v.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Item", 20)]
                set
                {
                    // The receiver is prepended, then int, int and float, in the order in which
                    // the runtime passes the setter's arguments.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float>(value);
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix);
                    global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix i = base.Instance;
                    // For an indexer setter the value comes last, after the indexes. This ordering
                    // differs from SetValue below, which takes the float first.
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(float)};
                    global::System.Type r = typeof(void);
                    // Registers set_Item for the bound instance, replacing the matrix's own store
                    // logic on that object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, i, "set_Item", r, a);
                }
            }
            
            /// <summary>
            /// get_MatrixDimension のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> MatrixDimensionGet
            {
                // Per-instance detour of the MatrixDimension property getter. The delegate takes
                // no arguments and returns the int the bound matrix should report.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MatrixDimension", 20)]
                set
                {
                    // The whole registration is written inline: the receiver-adding Uncurrify, the
                    // declaring type, the bound instance, the get_ accessor name, an int return
                    // and an empty parameter list, because getters take no parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int>(value), typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), base.Instance, "get_MatrixDimension", typeof(int), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// get_NonZeroElemsPerRow のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NonZeroElemsPerRowGet
            {
                // Per-instance detour of the NonZeroElemsPerRow getter, returning the int the
                // bound matrix should report.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_NonZeroElemsPerRow", 20)]
                set
                {
                    // As with MatrixDimension, the accessor is named get_NonZeroElemsPerRow, and
                    // an empty Type array marks it as parameterless.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int>(value), typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), base.Instance, "get_NonZeroElemsPerRow", typeof(int), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// ReadFromDevice() のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ReadFromDevice
            {
                // Per-instance detour of the parameterless void ReadFromDevice on a matrix. A
                // no-op delegate stops the real method body from running for that object.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ReadFromDevice", 20)]
                set
                {
                    // Uncurrify with only the receiver type turns the parameterless Action into
                    // one accepting the matrix. It then registers it with a void return and no
                    // parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix>(value), typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), base.Instance, "ReadFromDevice", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// SetValue(System.Single, System.Int32, System.Int32) のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<float, int, int> SetValueSingleInt32Int32
            {
                // Per-instance detour of the non-public SetValue. Its parameter order is value
                // first, then the two ints, which is the reverse of the indexer setter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", 36)]
                set
                {
                    // The wrapper's type arguments follow the float, int, int order of SetValue.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, float, int, int> d = global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, float, int, int>(value);
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix);
                    global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix i = base.Instance;
                    // This order must stay float, int, int. Listing the ints first would describe
                    // a method shaped like set_Item, not this one.
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(float),
                            typeof(int),
                            typeof(int)};
                    global::System.Type r = typeof(void);
                    // This is a non-public registration scoped to the bound matrix.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(d, t, i, "SetValue", r, a);
                }
            }
            
            /// <summary>
            /// ToString() のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
            {
                // Per-instance detour of ToString on the bound matrix. The property is named
                // ToString, so it hides the inherited method name on this shim class.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set
                {
                    // Registers a string-returning, parameterless ToString for the bound instance
                    // only.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, string>(value), typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), base.Instance, "ToString", typeof(string), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// WriteToDevice() のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action WriteToDevice
            {
                // Per-instance detour of the parameterless void WriteToDevice on the bound matrix.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WriteToDevice", 20)]
                set
                {
                    // It is registered in the same way as ReadFromDevice. Only the method name
                    // string differs.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix>(value), typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), base.Instance, "WriteToDevice", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// すべてのインスタンスにおけるメソッドのビヘイビアーを定義するクラス
            /// </summary>
            public static partial class AllInstances
            {
                
                /// <summary>
                /// GetValue(System.Int32, System.Int32) のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float> GetValueInt32Int32
                {
                    // Detours the non-public GetValue on every CLImgSparseMatrix. The delegate
                    // receives the matrix being read, then the two ints.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 36)]
                    set
                    {
                        // The receiver-first delegate is stored as is.
                        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float> d = value;
                        global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix);
                        global::System.Type[] a = new global::System.Type[] {
                                typeof(int),
                                typeof(int)};
                        global::System.Type r = typeof(float);
                        // Null instance together with the non-public path: all matrices' GetValue
                        // calls reach this delegate.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(d, t, null, "GetValue", r, a);
                    }
                }
                
                /// <summary>
                /// get_Item(System.Int32, System.Int32) のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float> ItemGetInt32Int32
                {
                    // Detours the indexer getter for every matrix. Knowing the receiver lets a
                    // test keep per-matrix data, such as a dictionary keyed by matrix.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
                    set
                    {
                        // The delegate already includes the receiver, so it is used directly.
                        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float> d = value;
                        global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix);
                        global::System.Type[] a = new global::System.Type[] {
                                typeof(int),
                                typeof(int)};
                        global::System.Type r = typeof(float);
                        // A type-wide get_Item registration.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "get_Item", r, a);
                    }
                }
                
                /// <summary>
                /// set_Item(System.Int32, System.Int32, System.Single) のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float> ItemSetInt32Int32Single
                {
                    // Detours the indexer setter for every matrix. The delegate gets the matrix,
                    // both indexes and the assigned float.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Item", 20)]
                    set
                    {
                        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int, int, float> d = value;
                        global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix);
                        // The index types come first and the value last, as in the per-instance
                        // set_Item signature.
                        global::System.Type[] a = new global::System.Type[] {
                                typeof(int),
                                typeof(int),
                                typeof(float)};
                        global::System.Type r = typeof(void);
                        // With a null instance, every matrix[i, j] = v assignment runs the test
                        // delegate.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, "set_Item", r, a);
                    }
                }
                
                /// <summary>
                /// get_MatrixDimension のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int> MatrixDimensionGet
                {
                    // Detours the MatrixDimension getter for all matrices. The delegate maps each
                    // matrix to the dimension it should report.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MatrixDimension", 20)]
                    set
                    {
                        // The receiver-taking Func is passed without wrapping, with a null
                        // instance and no parameters.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), null, "get_MatrixDimension", typeof(int), new global::System.Type[0]);
                    }
                }
                
                /// <summary>
                /// get_NonZeroElemsPerRow のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, int> NonZeroElemsPerRowGet
                {
                    // Detours the NonZeroElemsPerRow getter for all matrices.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_NonZeroElemsPerRow", 20)]
                    set
                    {
                        // This is a type-wide registration of the get_ accessor with an int
                        // return.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), null, "get_NonZeroElemsPerRow", typeof(int), new global::System.Type[0]);
                    }
                }
                
                /// <summary>
                /// ReadFromDevice() のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix> ReadFromDevice
                {
                    // Detours ReadFromDevice on every matrix. The Action receives the matrix being
                    // read.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ReadFromDevice", 20)]
                    set
                    {
                        // With a null instance and an empty signature, this reaches every
                        // parameterless ReadFromDevice call on the type.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), null, "ReadFromDevice", typeof(void), new global::System.Type[0]);
                    }
                }
                
                /// <summary>
                /// SetValue(System.Single, System.Int32, System.Int32) のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, float, int, int> SetValueSingleInt32Int32
                {
                    // Detours the non-public SetValue for all matrices. The delegate parameters
                    // are the matrix, the float value and the two ints.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", 36)]
                    set
                    {
                        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, float, int, int> d = value;
                        global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix);
                        // Float first, then the two ints, identical to the per-instance SetValue
                        // signature.
                        global::System.Type[] a = new global::System.Type[] {
                                typeof(float),
                                typeof(int),
                                typeof(int)};
                        global::System.Type r = typeof(void);
                        // The non-public, type-wide registration.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(d, t, null, "SetValue", r, a);
                    }
                }
                
                /// <summary>
                /// ToString() のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix, string> ToString01
                {
                    // Detours ToString for every matrix. The property is named ToString01 rather
                    // than ToString, but it targets the same method as the per-instance ToString
                    // property.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                    set
                    {
                        // The string-returning delegate is registered with a null instance and no
                        // parameters.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), null, "ToString", typeof(string), new global::System.Type[0]);
                    }
                }
                
                /// <summary>
                /// WriteToDevice() のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix> WriteToDevice
                {
                    // Detours WriteToDevice on every matrix. The Action receives the matrix whose
                    // data would be written.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WriteToDevice", 20)]
                    set
                    {
                        // Type-wide registration. It matches the ReadFromDevice one above except
                        // for the method name.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgSparseMatrix), null, "WriteToDevice", typeof(void), new global::System.Type[0]);
                    }
                }
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.LinearAlgebra.SparseLinalg+CLImgVector 型の Shim。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector))]
        [global::System.Diagnostics.DebuggerDisplayAttribute("CLImgVector の shim")]
        public class ShimCLImgVector : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector>
        {
            
            /// <summary>
            /// ShimCLImgVector の新しいインスタンスを初期化します。
            /// </summary>
            public ShimCLImgVector()
            {
            }
            
            /// <summary>
            /// shim が現在のインスタンスのプロキシとして動作するように ShimCLImgVector の新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="instance">
            /// スレッドローカル プロパティを設定するためのインスタンス
            /// </param>
            public ShimCLImgVector(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector instance) : 
                    base(instance)
            {
            }
            
            /// <summary>
            /// ShimCLImgVector を CurrentInstance として動作させます
            /// </summary>
            public static void BehaveAsCurrent()
            {
                // Goes through CLImgVector's own Behavior setter, so only the vector type's
                // unshimmed members take on the CurrentProxy behavior.
                Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>
            /// ShimCLImgVector を NotImplemented として動作させます
            /// </summary>
            public static void BehaveAsNotImplemented()
            {
                // Makes CLImgVector members without a delegate throw the library's not-implemented
                // exception.
                Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>
            /// Gets or sets the instance behavior.
            /// </summary>
            /// <value>The instance behavior.</value>
            public new static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // The setter is static and write-only, and is separate from the matrix and
                // SparseLinalg behaviors, because each type keeps its own.
                set
                {
                    // Binds the behavior to the nested CLImgVector type for all of its instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector), value);
                }
            }
            
            /// <summary>
            /// .ctor(System.Int32) のフェイク宣言を取得または設定します。
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, int> ConstructorInt32
            {
                // Detours the single-int constructor of CLImgVector for every construction. The
                // delegate receives the new vector and the int argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
                set
                {
                    // Constructor delegates already carry the object being built, so no Uncurrify
                    // step is needed.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, int> d = value;
                    global::System.Type t = typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector);
                    // The one int entry here matches a constructor taking a single int.
                    global::System.Type[] a = new global::System.Type[] {
                            typeof(int)};
                    global::System.Type r = typeof(void);
                    // Null instance: each new CLImgVector(int) call runs the test delegate instead
                    // of the real constructor body.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(d, t, null, ".ctor", r, a);
                }
            }
            
            /// <summary>
            /// get_Length のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> LengthGet
            {
                // Per-instance detour of the Length getter. The delegate returns the length the
                // bound vector should report; for example, () => 3 makes that vector report 3
                // regardless of its contents.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Length", 20)]
                set
                {
                    // Uncurrify adds the vector receiver. The setter then registers get_Length for
                    // the bound instance, with an int return and no parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, int>(value), typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector), base.Instance, "get_Length", typeof(int), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// ReadFromDevice() のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ReadFromDevice
            {
                // Per-instance detour of the vector's parameterless void ReadFromDevice.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ReadFromDevice", 20)]
                set
                {
                    // The same pattern as the matrix version: the wrapped Action is registered for
                    // the bound vector with void return and no parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector>(value), typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector), base.Instance, "ReadFromDevice", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// WriteToDevice() のフェイク宣言を取得または設定します。
            /// </summary>
            public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action WriteToDevice
            {
                // Per-instance detour of the vector's WriteToDevice.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WriteToDevice", 20)]
                set
                {
                    // Registers the wrapped Action for WriteToDevice on the bound vector only.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector>(value), typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector), base.Instance, "WriteToDevice", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// すべてのインスタンスにおけるメソッドのビヘイビアーを定義するクラス
            /// </summary>
            public static partial class AllInstances
            {
                
                /// <summary>
                /// get_Length のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector, int> LengthGet
                {
                    // Detours the Length getter for every CLImgVector. The delegate maps each
                    // vector to the length to report.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Length", 20)]
                    set
                    {
                        // The receiver-taking Func is registered with a null instance, so it is
                        // type-wide.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector), null, "get_Length", typeof(int), new global::System.Type[0]);
                    }
                }
                
                /// <summary>
                /// ReadFromDevice() のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> ReadFromDevice
                {
                    // Detours ReadFromDevice on every vector. The Action receives the vector being
                    // read.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ReadFromDevice", 20)]
                    set
                    {
                        // Null instance and an empty signature: all vectors' ReadFromDevice calls
                        // run the delegate.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector), null, "ReadFromDevice", typeof(void), new global::System.Type[0]);
                    }
                }
                
                /// <summary>
                /// WriteToDevice() のフェイク宣言を取得または設定します。
                /// </summary>
                public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector> WriteToDevice
                {
                    // Detours WriteToDevice on every vector, receiving the vector being written.
                    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WriteToDevice", 20)]
                    set
                    {
                        // A type-wide registration for WriteToDevice, keyed on the name, a void
                        // return and no parameters.
                        global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::OpenCLTemplate.LinearAlgebra.SparseLinalg.CLImgVector), null, "WriteToDevice", typeof(void), new global::System.Type[0]);
                    }
                }
            }
        }
    }
}
