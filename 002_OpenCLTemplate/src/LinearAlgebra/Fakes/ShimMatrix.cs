/*
 * Lets tests replace members of LinearAlgebra.Matrix with their own delegates through the Fakes
 * shim runtime. Each member follows one pattern: assigning a delegate to a set-only property hands
 * it to ShimRuntime with the target type, the member's IL name, its return type and its exact
 * parameter types, which together select one overload. Properties on a ShimMatrix object pass that
 * object's Instance, so the detour applies only to that one Matrix. The constructor shims and
 * everything in AllInstances pass null instead, and the operator shims use the static
 * registration, which takes no instance. Instance-bound delegates leave out the Matrix argument
 * and are widened with Uncurrify first, while static and AllInstances delegates already take it as
 * their first parameter; Behavior and the two BehaveAs methods attach a fallback behavior to the
 * Matrix type as a whole.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System;
using System.Diagnostics;




namespace LinearAlgebra.Fakes
{
    /// <summary>
    /// Matrix のシム型
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Matrix の shim")]
    [ShimClass(typeof(global::LinearAlgebra.Matrix))]
    public  class ShimMatrix : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::LinearAlgebra.Matrix>
    {
        /// <summary>
        /// シム型の新しいインスタンスを初期化する側面 <see cref="global::LinearAlgebra.Fakes.ShimMatrix" /> を現在の呼び出しコンテキストに追加する
        /// </summary>
        public ShimMatrix()
        {
        }
        /// <summary>
        /// シム型の新しいインスタンスを初期化する側面 <see cref="global::LinearAlgebra.Fakes.ShimMatrix" /> を現在の呼び出しコンテキストに追加する
        /// </summary>
        /// <param name="instance">現在の呼び出し </param>
        public ShimMatrix(global::LinearAlgebra.Matrix instance)
        : 
            base(instance)
        {
        }
    
    
        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.op_Addition(LinearAlgebra.Matrix,  LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> AdditionOpMatrixMatrix
        {
            // The attribute names the IL method this property targets, op_Addition, which is the
            // name C# gives the + operator. In this class the number 24 appears only on the static
            // operator shims that register with SetShimPublicStatic.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Addition", 24)]
            set
            {
                // A static operator has no receiver, so the delegate goes through unchanged and no
                // instance is given. Its two Matrix parameters are the left and right operands in
                // that order, so a + b reaches the shim as (a, b). Both the Type array (Matrix,
                // Matrix) and the Matrix return type take part in locating the method, so a change
                // to the operator's signature in Matrix means updating both here.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::LinearAlgebra.Matrix), "op_Addition", typeof(global::LinearAlgebra.Matrix), new System.Type[] { typeof(global::LinearAlgebra.Matrix), typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在のテスト コンテキストでの動作を設定する shim の現在の呼び出し 現在のスレッドで次のコード パスを作成する
        /// 
        ///             <code> ShimXxx.BehaveAsCurrent();
        /// TestMethodUsingShims();
        /// Shim.RemoveBehavior();</code>
        /// 
        ///             既存の動作を削除するのにコードが必要です。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter rather than calling AttachToType directly, so this
            // shortcut, BehaveAsNotImplemented and any custom IShimBehavior all share one
            // registration path for the Matrix type.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 現在のテスト コンテキストでの動作を設定する shim は trwows NotImplmentedException を作成する
        /// 現在のスレッドで次のコード パスを作成する
        /// 
        ///             <code> ShimXxx.BehaveAsNotImplemented();
        /// TestMethodUsingShims();
        /// Shim.RemoveBehavior();</code>
        /// 
        ///             既存の動作を削除するのにコードが必要です。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Same path as BehaveAsCurrent but with the NotImplemented behavior. Any Matrix member
            // that has no delegate attached then throws instead of running, so a test can show
            // that it reaches no unshimmed member.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 現在のテスト コンテキストで動作を設定する <see cref="global::LinearAlgebra.Matrix" /> の Shim 現在の呼び出し を取得または
        /// 設定します。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Behavior is write-only. With no getter, a test cannot read back which behavior is
            // attached and has to keep track of it itself if it wants to restore a previous one.
            set
            {
                // The behavior is attached to typeof(Matrix), not to any ShimMatrix object, so it
                // applies to the Matrix type no matter how many ShimMatrix wrappers exist or which
                // instance they wrap.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::LinearAlgebra.Matrix), value);
            }
        }


        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.CheckQuality(double[],double[])" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<double[], double[]> CheckQualityDoubleArrayDoubleArray
        {
            // In this class, instance members carry 20 on the attribute when their setter calls
            // SetShimPublicInstance and 36 when it calls SetShimNonPublicInstance. Keep the two in
            // step if a member's visibility in Matrix changes.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("CheckQuality", 20)]
            set
            {
                // The test supplies an Action over the two arrays only. Uncurrify wraps it into a
                // delegate whose first parameter is the Matrix receiver, which is the shape the
                // runtime invokes. Passing this.Instance limits the detour to the wrapped Matrix,
                // so other Matrix objects still run CheckQuality normally. The void return type
                // and the (double[], double[]) array separate this public method from the
                // non-public checkQuality further down, which also takes an int.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double[], double[]>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "CheckQuality", typeof(void), new System.Type[] { typeof(double[]), typeof(double[]) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix..ctor()" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix> Constructor
        {
            // Every constructor overload has the IL name .ctor. The four constructor properties
            // therefore differ only in the parameter Type arrays their setters pass.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Constructor shims are static properties and pass null for the instance, because
                // the object does not exist before the constructor runs. The delegate receives the
                // Matrix being constructed as its only argument, and the empty Type array selects
                // the parameterless constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix..ctor(double[,])" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix, double[,]> ConstructorDoubleMdArray2
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Targets the constructor that takes a rectangular double[,] array.
                // typeof(double[,]) is a different type from a jagged double[][], so only this
                // overload matches. The delegate gets the new Matrix first and the array second.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, ".ctor", typeof(void), new System.Type[] { typeof(double[,]) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix..ctor(int,int)" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix, int, int> ConstructorInt32Int32
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Matches the (int, int) constructor. The delegate receives the new Matrix
                // followed by the two integers in declaration order, and its body runs in place of
                // that constructor's own code.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, ".ctor", typeof(void), new System.Type[] { typeof(int), typeof(int) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix..ctor(LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> ConstructorMatrix
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Matches the constructor that takes another Matrix. In the delegate, the first
                // Matrix is the object being built and the second is the argument, so the order of
                // the two parameters matters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, ".ctor", typeof(void), new System.Type[] { typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.Determinant()" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double> Determinant
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Determinant", 20)]
            set
            {
                // A Func<double> with no parameters is enough because Uncurrify supplies the
                // receiver slot. The runtime calls this detour only when Determinant is invoked on
                // this.Instance and returns whatever the Func returns; for example, a fixed 0.0
                // makes that one matrix report as singular.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "Determinant", typeof(double), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.op_Division(LinearAlgebra.Matrix,double)" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double, global::LinearAlgebra.Matrix> DivisionOpMatrixDouble
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Division", 24)]
            set
            {
                // Registers the Matrix-by-double division operator. The delegate's parameters
                // follow the operator's order, so m / 2.0 reaches the shim as (m, 2.0). This is
                // the only division overload shimmed here, so only the exact (Matrix, double)
                // signature is detoured.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::LinearAlgebra.Matrix), "op_Division", typeof(global::LinearAlgebra.Matrix), new System.Type[] { typeof(global::LinearAlgebra.Matrix), typeof(double) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.Dot(LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double> DotMatrix
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Dot", 20)]
            set
            {
                // Dot takes one Matrix and returns a double. The uncurried delegate takes only the
                // other operand, because the receiver is fixed to this.Instance. A call such as
                // b.Dot(a) on a different Matrix b is therefore unaffected by this registration.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "Dot", typeof(double), new System.Type[] { typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.Equals(LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, bool> EqualsMatrix
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Equals", 20)]
            set
            {
                // Only the Equals(Matrix) overload is targeted, since the Type array names Matrix.
                // Equals(object) keeps its own behavior, and the Func's bool becomes the result of
                // a.Equals(b) only when a is this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix, bool>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "Equals", typeof(bool), new System.Type[] { typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.GramSchmidt()" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action GramSchmidt
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GramSchmidt", 20)]
            set
            {
                // GramSchmidt() takes no parameters and returns nothing, so the shim is a plain
                // Action. It is the first of three GramSchmidt overloads, which this setter and
                // the next two tell apart only by their parameter Type arrays.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "GramSchmidt", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.GramSchmidt(double[]&)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<double[]> GramSchmidtDoubleArrayRef
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GramSchmidt", 20)]
            set
            {
                // MakeByRefType turns double[] into double[]&, the reflection type of a
                // by-reference parameter. Without it, the registration would describe a by-value
                // double[] and would not match GramSchmidt(double[]&). RefAction is used instead
                // of Action so the shim body can assign a new array back to the caller's variable.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double[]>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "GramSchmidt", typeof(void), new System.Type[] { typeof(double[]).MakeByRefType() });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.GramSchmidt(int[],int,double[]&)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<int[], int, double[]> GramSchmidtInt32ArrayInt32DoubleArrayRef
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GramSchmidt", 20)]
            set
            {
                // Here the by-reference parameter comes last, so only the third entry uses
                // MakeByRefType, while int[] and int are passed by value. The delegate must keep
                // the same order: int[], int, then the by-reference double[].
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, int[], int, double[]>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "GramSchmidt", typeof(void), new System.Type[] { typeof(int[]), typeof(int), typeof(double[]).MakeByRefType() });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.IdentifyParameters(double[])" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], double[]> IdentifyParametersDoubleArray
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IdentifyParameters", 20)]
            set
            {
                // IdentifyParameters maps one double[] to another. Both the return type and the
                // single parameter type are given, so a change to either in Matrix would leave
                // this registration without a matching method.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double[], double[]>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "IdentifyParameters", typeof(double[]), new System.Type[] { typeof(double[]) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.IdentifyParametersWeighted(double[],double[])" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], double[], double[]> IdentifyParametersWeightedDoubleArrayDoubleArray
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IdentifyParametersWeighted", 20)]
            set
            {
                // This is the first of two IdentifyParametersWeighted overloads and takes two
                // double arrays. The second Type entry, double[] here versus Matrix in the next
                // setter, is what separates them.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double[], double[], double[]>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "IdentifyParametersWeighted", typeof(double[]), new System.Type[] { typeof(double[]), typeof(double[]) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.IdentifyParametersWeighted(double[],LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], global::LinearAlgebra.Matrix, double[]> IdentifyParametersWeightedDoubleArrayMatrix
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IdentifyParametersWeighted", 20)]
            set
            {
                // In this overload the second argument is a Matrix, so the uncurried delegate is
                // Func<double[], Matrix, double[]>. The receiver comes from this.Instance, and the
                // Matrix in the delegate is only the argument.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double[], global::LinearAlgebra.Matrix, double[]>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "IdentifyParametersWeighted", typeof(double[]), new System.Type[] { typeof(double[]), typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.Inversa()" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix> Inversa
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Inversa", 20)]
            set
            {
                // Inversa takes nothing and returns a Matrix. For this.Instance, the shim's
                // returned Matrix is handed to the caller and the real method does not run.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "Inversa", typeof(global::LinearAlgebra.Matrix), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.InvertElements()" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix> InvertElements
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("InvertElements", 20)]
            set
            {
                // Registered exactly like Inversa, with no parameters and a Matrix result. The two
                // differ only in the method name string, so a typo there would name no method on
                // Matrix.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "InvertElements", typeof(global::LinearAlgebra.Matrix), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.Item(int,int)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, double> ItemGetInt32Int32
        {
            // An indexer this[int, int] compiles to get_Item and set_Item accessor methods. That
            // is why the name here is get_Item rather than Item.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Item", 20)]
            set
            {
                // The Func receives the two int indices in the order they are written, so a read
                // of m[1, 2] on this.Instance reaches it as (1, 2), and its return value becomes
                // the element that was read.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, int, int, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "get_Item", typeof(double), new System.Type[] { typeof(int), typeof(int) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.Item(int,int)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, int, double> ItemSetInt32Int32Double
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_Item", 20)]
            set
            {
                // The setter accessor takes the two indices first and the assigned value last, so
                // m[1, 2] = 5.0 arrives as (1, 2, 5.0). The shim runs in place of the real store,
                // so for this instance an empty Action turns every indexed write into a no-op.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, int, int, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "set_Item", typeof(void), new System.Type[] { typeof(int), typeof(int), typeof(double) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.LUBackSubstitute(double[])" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], double[]> LUBackSubstituteDoubleArray
        {
            // LUBackSubstitute is not public, so its attribute carries 36 and the setter below
            // uses the non-public registration call.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("LUBackSubstitute", 36)]
            set
            {
                // SetShimNonPublicInstance is the non-public counterpart of the call used for
                // public members. The delegate has the same shape as a public one: one double[]
                // in, one double[] out, with the receiver fixed to this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double[], double[]>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "LUBackSubstitute", typeof(double[]), new System.Type[] { typeof(double[]) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.LUDecomp()" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LUDecomp
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("LUDecomp", 20)]
            set
            {
                // LUDecomp is public, takes no arguments and returns nothing. Assigning an empty
                // Action makes the call a no-op, but only for this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "LUDecomp", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.LinearSolve(double[])" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], double[]> LinearSolveDoubleArray
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("LinearSolve", 20)]
            set
            {
                // LinearSolve has the same signature as LUBackSubstitute, double[] to double[].
                // The two setters differ only in the method name and in the public versus
                // non-public registration call.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double[], double[]>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "LinearSolve", typeof(double[]), new System.Type[] { typeof(double[]) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.MultiplyElementWise(LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> MultiplyElementWiseMatrix
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("MultiplyElementWise", 20)]
            set
            {
                // MultiplyElementWise is an instance method taking one Matrix and returning a
                // Matrix. It is not one of the op_Multiply operators below, so shimming it leaves
                // the * operator untouched.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "MultiplyElementWise", typeof(global::LinearAlgebra.Matrix), new System.Type[] { typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.op_Multiply(double[],LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double[], global::LinearAlgebra.Matrix, double[]> MultiplyOpDoubleArrayMatrix
        {
            // All five op_Multiply overloads share this name and the number 24. Only the parameter
            // and return Type arrays in their setters tell them apart.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Multiply", 24)]
            set
            {
                // This overload puts a double[] on the left and a Matrix on the right, and returns
                // a double[]. Its mirror with the Matrix first is a separate method further down
                // and needs its own registration, so v * m and m * v are detoured independently.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::LinearAlgebra.Matrix), "op_Multiply", typeof(double[]), new System.Type[] { typeof(double[]), typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.op_Multiply(double,LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double, global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> MultiplyOpDoubleMatrix
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Multiply", 24)]
            set
            {
                // Scalar on the left: 2.0 * m arrives as (2.0, m). This overload returns a Matrix,
                // while the array overloads return double[], and the return type is part of the
                // match too.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::LinearAlgebra.Matrix), "op_Multiply", typeof(global::LinearAlgebra.Matrix), new System.Type[] { typeof(double), typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.op_Multiply(LinearAlgebra.Matrix,double)" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double, global::LinearAlgebra.Matrix> MultiplyOpMatrixDouble
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Multiply", 24)]
            set
            {
                // Scalar on the right: m * 2.0 arrives as (m, 2.0). Shimming 2.0 * m above does
                // not cover this form, because C# resolves the two expressions to different
                // op_Multiply methods.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::LinearAlgebra.Matrix), "op_Multiply", typeof(global::LinearAlgebra.Matrix), new System.Type[] { typeof(global::LinearAlgebra.Matrix), typeof(double) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.op_Multiply(LinearAlgebra.Matrix,double[])" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double[], double[]> MultiplyOpMatrixDoubleArray
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Multiply", 24)]
            set
            {
                // Matrix times array, returning double[]: m * v arrives as (m, v). Swapping the
                // Type array to (double[], Matrix) would select the other array overload instead.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::LinearAlgebra.Matrix), "op_Multiply", typeof(double[]), new System.Type[] { typeof(global::LinearAlgebra.Matrix), typeof(double[]) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.op_Multiply(LinearAlgebra.Matrix,LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> MultiplyOpMatrixMatrix
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Multiply", 24)]
            set
            {
                // Matrix times Matrix. This setter, op_Addition and op_Subtraction all share the
                // (Matrix, Matrix) to Matrix shape and differ only in the name string. Copying one
                // to make another means changing the name both here and in the attribute.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::LinearAlgebra.Matrix), "op_Multiply", typeof(global::LinearAlgebra.Matrix), new System.Type[] { typeof(global::LinearAlgebra.Matrix), typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.NormEuclidean()" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double> NormEuclidean
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("NormEuclidean", 20)]
            set
            {
                // NormEuclidean is a parameterless instance method returning double, registered
                // exactly like Determinant. A Func returning 1.0 makes every NormEuclidean call on
                // this.Instance report 1.0.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "NormEuclidean", typeof(double), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.NormalizaLinha(int)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, double> NormalizaLinhaInt32
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("NormalizaLinha", 36)]
            set
            {
                // NormalizaLinha is non-public. Its delegate takes the int argument and returns a
                // double, and Uncurrify adds the receiver slot so the runtime can pass
                // this.Instance first.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, int, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "NormalizaLinha", typeof(double), new System.Type[] { typeof(int) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.ProdEscalar(int,int)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, double> ProdEscalarInt32Int32
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProdEscalar", 36)]
            set
            {
                // ProdEscalar is non-public and takes two ints, returning a double. Its shape
                // matches the indexer getter, so the name string and the non-public call are what
                // keep this registration aimed at the right method.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, int, int, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "ProdEscalar", typeof(double), new System.Type[] { typeof(int), typeof(int) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.QuadraticError" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double> QuadraticErrorGet
        {
            // The property is shimmed through its compiled getter, get_QuadraticError. This class
            // has no set_QuadraticError registration.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_QuadraticError", 20)]
            set
            {
                // The empty Type array and double return type describe the getter. The
                // Func<double> runs on every read of QuadraticError on this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "get_QuadraticError", typeof(double), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.RSquareCorrectedIndex" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double> RSquareCorrectedIndexGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_RSquareCorrectedIndex", 20)]
            set
            {
                // Same pattern for RSquareCorrectedIndex: only the getter accessor is detoured, so
                // reads on this instance return the Func's value.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "get_RSquareCorrectedIndex", typeof(double), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.RSquareIndex" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double> RSquareIndexGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_RSquareIndex", 20)]
            set
            {
                // RSquareIndex is handled the same way. Shimming it does not affect
                // RSquareCorrectedIndex, which is a separate getter with its own registration.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "get_RSquareIndex", typeof(double), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.ReDimensiona(int,int)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, int> ReDimensionaInt32Int32
        {
            // ReDimensiona is another non-public instance member, which is why it carries 36 and
            // uses the non-public registration call below.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ReDimensiona", 36)]
            set
            {
                // The delegate receives the two int arguments in declaration order and returns
                // nothing. While this shim is in place, whatever the real method would do to
                // this.Instance does not happen.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, int, int>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "ReDimensiona", typeof(void), new System.Type[] { typeof(int), typeof(int) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.op_Subtraction(LinearAlgebra.Matrix,  LinearAlgebra.Matrix)" /> メソッドの shim を設定する
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> SubtractionOpMatrixMatrix
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Subtraction", 24)]
            set
            {
                // Mirror of op_Addition at the top: a static (Matrix, Matrix) to Matrix operator.
                // a - b arrives as (a, b), so the shim must respect operand order when it builds
                // the result.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::LinearAlgebra.Matrix), "op_Subtraction", typeof(global::LinearAlgebra.Matrix), new System.Type[] { typeof(global::LinearAlgebra.Matrix), typeof(global::LinearAlgebra.Matrix) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.SubtraiLinha(int,int,double)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, int, double> SubtraiLinhaInt32Int32Double
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SubtraiLinha", 36)]
            set
            {
                // SubtraiLinha is non-public and takes (int, int, double) with no result. The two
                // ints cannot be told apart by type, so the Action must use them in the order this
                // Type array declares.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, int, int, double>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "SubtraiLinha", typeof(void), new System.Type[] { typeof(int), typeof(int), typeof(double) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.ToString()" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
            set
            {
                // Only the parameterless ToString on Matrix is targeted, selected by the empty
                // Type array and string return type. The Func's string is returned only for calls
                // on this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, string>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "ToString", typeof(string), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.Transpose()" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix> Transpose
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Transpose", 20)]
            set
            {
                // Transpose takes no arguments and returns a Matrix. Because the registration uses
                // this.Instance, transposing any other Matrix, including a different Matrix
                // returned by this shim, runs the real method.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "Transpose", typeof(global::LinearAlgebra.Matrix), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.checkQuality(double[],double[],int)" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<double[], double[], int> checkQualityDoubleArrayDoubleArrayInt32
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("checkQuality", 36)]
            set
            {
                // checkQuality, written in lower case and non-public, is separate from the public
                // CheckQuality above. It differs in the case of its name and in the extra int
                // parameter, so shimming one never affects the other.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, double[], double[], int>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "checkQuality", typeof(void), new System.Type[] { typeof(double[]), typeof(double[]), typeof(int) });
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.colCount" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> colCountGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_colCount", 20)]
            set
            {
                // colCount is shimmed through its getter, get_colCount. The Func<int> supplies the
                // value colCount reports for this.Instance only.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, int>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "get_colCount", typeof(int), new System.Type[0]);
            }
        }

        /// <summary>
        /// 現在の呼び出しコンテキストでのみ動作する <see cref="global::LinearAlgebra.Matrix.rowCount" /> メソッドの shim を設定する
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> rowCountGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_rowCount", 20)]
            set
            {
                // rowCount mirrors colCount. Shimming one leaves the other reading from the real
                // Matrix.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::LinearAlgebra.Matrix, int>(value), typeof(global::LinearAlgebra.Matrix), this.Instance, "get_rowCount", typeof(int), new System.Type[0]);
            }
        }
    
        /// <summary>
        /// シムの動作のインスタンスを定義するクラス。
        /// </summary>
        public static class AllInstances
        {
        
            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.CheckQuality(double[],double[])" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix, double[], double[]> CheckQualityDoubleArrayDoubleArray
            {
                // Every property inside AllInstances is static, and each delegate lists the Matrix
                // receiver as its first parameter, so no Uncurrify step is needed before
                // registration.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("CheckQuality", 20)]
                set
                {
                    // Passing null in the instance slot makes this CheckQuality detour apply to
                    // every Matrix rather than one wrapped object. The delegate's first argument
                    // tells the shim which Matrix the call was made on.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "CheckQuality", typeof(void), new System.Type[] { typeof(double[]), typeof(double[]) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.Determinant()" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double> Determinant
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Determinant", 20)]
                set
                {
                    // The Func receives the Matrix whose Determinant was called. One shim can
                    // therefore branch on the receiver, for example returning 0.0 for one
                    // particular Matrix and 1.0 for all others.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "Determinant", typeof(double), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.Dot(LinearAlgebra.Matrix)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix, double> DotMatrix
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Dot", 20)]
                set
                {
                    // Dot for all instances takes (receiver, argument): for a.Dot(b) the shim sees
                    // (a, b).
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "Dot", typeof(double), new System.Type[] { typeof(global::LinearAlgebra.Matrix) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.Equals(LinearAlgebra.Matrix)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix, bool> EqualsMatrix
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Equals", 20)]
                set
                {
                    // Again only Equals(Matrix) is targeted. For a.Equals(b) the shim gets (a, b),
                    // and its bool becomes the result on any Matrix.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "Equals", typeof(bool), new System.Type[] { typeof(global::LinearAlgebra.Matrix) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.GramSchmidt()" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix> GramSchmidt
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GramSchmidt", 20)]
                set
                {
                    // Parameterless GramSchmidt for every Matrix. The Action's single parameter is
                    // the receiver.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "GramSchmidt", typeof(void), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.GramSchmidt(double[]&)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::LinearAlgebra.Matrix, double[]> GramSchmidtDoubleArrayRef
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GramSchmidt", 20)]
                set
                {
                    // Here the by-reference array is the second delegate parameter, after the
                    // receiver. RefAction keeps it by reference so the shim can replace the
                    // caller's array.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "GramSchmidt", typeof(void), new System.Type[] { typeof(double[]).MakeByRefType() });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.GramSchmidt(int[],int,double[]&)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.RefAction<global::LinearAlgebra.Matrix, int[], int, double[]> GramSchmidtInt32ArrayInt32DoubleArrayRef
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GramSchmidt", 20)]
                set
                {
                    // The receiver comes first, then int[], int and the by-reference double[].
                    // Only that last Type entry is made by-reference, matching the instance-bound
                    // setter above.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "GramSchmidt", typeof(void), new System.Type[] { typeof(int[]), typeof(int), typeof(double[]).MakeByRefType() });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.IdentifyParameters(double[])" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double[], double[]> IdentifyParametersDoubleArray
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IdentifyParameters", 20)]
                set
                {
                    // IdentifyParameters for every Matrix: Func<Matrix, double[], double[]> gets
                    // the receiver and the input array and returns the result array.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "IdentifyParameters", typeof(double[]), new System.Type[] { typeof(double[]) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.IdentifyParametersWeighted(double[],double[])" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double[], double[], double[]> IdentifyParametersWeightedDoubleArrayDoubleArray
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IdentifyParametersWeighted", 20)]
                set
                {
                    // The (double[], double[]) overload of IdentifyParametersWeighted for all
                    // instances. The delegate has three inputs because the receiver is added ahead
                    // of the two arrays.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "IdentifyParametersWeighted", typeof(double[]), new System.Type[] { typeof(double[]), typeof(double[]) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.IdentifyParametersWeighted(double[],LinearAlgebra.Matrix)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double[], global::LinearAlgebra.Matrix, double[]> IdentifyParametersWeightedDoubleArrayMatrix
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IdentifyParametersWeighted", 20)]
                set
                {
                    // The overload whose second argument is a Matrix. In the delegate, the first
                    // Matrix is the receiver and the second is that argument, so their order must
                    // not be swapped.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "IdentifyParametersWeighted", typeof(double[]), new System.Type[] { typeof(double[]), typeof(global::LinearAlgebra.Matrix) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.Inversa()" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> Inversa
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Inversa", 20)]
                set
                {
                    // Inversa for every Matrix. The Func takes the receiver and returns the Matrix
                    // to hand back to the caller.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "Inversa", typeof(global::LinearAlgebra.Matrix), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.InvertElements()" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> InvertElements
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("InvertElements", 20)]
                set
                {
                    // InvertElements for every Matrix, with the same shape as Inversa; only the
                    // name string differs.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "InvertElements", typeof(global::LinearAlgebra.Matrix), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.Item(int,int)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, int, int, double> ItemGetInt32Int32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Item", 20)]
                set
                {
                    // Every indexed read m[i, j] on any Matrix calls this Func with (m, i, j), and
                    // its double is the value read.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "get_Item", typeof(double), new System.Type[] { typeof(int), typeof(int) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.Item(int,int)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix, int, int, double> ItemSetInt32Int32Double
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_Item", 20)]
                set
                {
                    // Every indexed write m[i, j] = v on any Matrix arrives as (m, i, j, v). With
                    // this in place, the real setter does not run for any Matrix.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "set_Item", typeof(void), new System.Type[] { typeof(int), typeof(int), typeof(double) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.LUBackSubstitute(double[])" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double[], double[]> LUBackSubstituteDoubleArray
            {
                // Non-public members in AllInstances also carry 36, matching the
                // SetShimNonPublicInstance call in their setters.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("LUBackSubstitute", 36)]
                set
                {
                    // The null instance and the non-public registration together detour
                    // LUBackSubstitute on every Matrix, with the receiver arriving as the first
                    // argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "LUBackSubstitute", typeof(double[]), new System.Type[] { typeof(double[]) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.LUDecomp()" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix> LUDecomp
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("LUDecomp", 20)]
                set
                {
                    // LUDecomp for every Matrix. The Action gets the receiver, so one shim can
                    // record which objects made the call.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "LUDecomp", typeof(void), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.LinearSolve(double[])" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double[], double[]> LinearSolveDoubleArray
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("LinearSolve", 20)]
                set
                {
                    // LinearSolve for every Matrix: the receiver and the input array go in, and
                    // the returned array becomes the call's result.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "LinearSolve", typeof(double[]), new System.Type[] { typeof(double[]) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.MultiplyElementWise(LinearAlgebra.Matrix)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> MultiplyElementWiseMatrix
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("MultiplyElementWise", 20)]
                set
                {
                    // MultiplyElementWise for every Matrix: for a.MultiplyElementWise(b) the shim
                    // sees (a, b) and returns the Matrix the call yields.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "MultiplyElementWise", typeof(global::LinearAlgebra.Matrix), new System.Type[] { typeof(global::LinearAlgebra.Matrix) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.NormEuclidean()" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double> NormEuclidean
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("NormEuclidean", 20)]
                set
                {
                    // NormEuclidean for all instances. The receiver is the only input, and the
                    // returned double is what the caller gets.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "NormEuclidean", typeof(double), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.NormalizaLinha(int)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, int, double> NormalizaLinhaInt32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("NormalizaLinha", 36)]
                set
                {
                    // Non-public NormalizaLinha for all instances: (receiver, int) to double.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "NormalizaLinha", typeof(double), new System.Type[] { typeof(int) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.ProdEscalar(int,int)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, int, int, double> ProdEscalarInt32Int32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProdEscalar", 36)]
                set
                {
                    // Non-public ProdEscalar for all instances: the receiver followed by the two
                    // ints, returning a double.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "ProdEscalar", typeof(double), new System.Type[] { typeof(int), typeof(int) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.QuadraticError" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double> QuadraticErrorGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_QuadraticError", 20)]
                set
                {
                    // QuadraticError getter for every Matrix. Each read passes in the Matrix being
                    // read.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "get_QuadraticError", typeof(double), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.RSquareCorrectedIndex" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double> RSquareCorrectedIndexGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_RSquareCorrectedIndex", 20)]
                set
                {
                    // RSquareCorrectedIndex getter for every Matrix, with the receiver as the only
                    // argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "get_RSquareCorrectedIndex", typeof(double), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.RSquareIndex" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, double> RSquareIndexGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_RSquareIndex", 20)]
                set
                {
                    // RSquareIndex getter for every Matrix, registered separately from
                    // RSquareCorrectedIndex above.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "get_RSquareIndex", typeof(double), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.ReDimensiona(int,int)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix, int, int> ReDimensionaInt32Int32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ReDimensiona", 36)]
                set
                {
                    // Non-public ReDimensiona for every Matrix: the receiver and the two ints in
                    // declaration order, with no result.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "ReDimensiona", typeof(void), new System.Type[] { typeof(int), typeof(int) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.SubtraiLinha(int,int,double)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix, int, int, double> SubtraiLinhaInt32Int32Double
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SubtraiLinha", 36)]
                set
                {
                    // Non-public SubtraiLinha for every Matrix: the receiver, then (int, int,
                    // double) in the order the Type array lists them.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "SubtraiLinha", typeof(void), new System.Type[] { typeof(int), typeof(int), typeof(double) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.ToString()" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, string> ToString01
            {
                // The property is called ToString01 here, but the name string still targets
                // Matrix.ToString; the suffix changes only the C# property name.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
                set
                {
                    // The empty Type array selects the parameterless ToString. The Func receives
                    // whichever Matrix is being formatted and returns its string.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "ToString", typeof(string), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.Transpose()" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, global::LinearAlgebra.Matrix> Transpose
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Transpose", 20)]
                set
                {
                    // Transpose for every Matrix. Unlike the instance-bound version, a Matrix
                    // returned by this shim is itself detoured when transposed.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "Transpose", typeof(global::LinearAlgebra.Matrix), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.checkQuality(double[],double[],int)" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::LinearAlgebra.Matrix, double[], double[], int> checkQualityDoubleArrayDoubleArrayInt32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("checkQuality", 36)]
                set
                {
                    // Non-public checkQuality for every Matrix, kept apart from the public
                    // CheckQuality by its name and its trailing int parameter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "checkQuality", typeof(void), new System.Type[] { typeof(double[]), typeof(double[]), typeof(int) });
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.colCount" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, int> colCountGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_colCount", 20)]
                set
                {
                    // colCount getter for every Matrix. The Func decides the value colCount
                    // reports on whichever Matrix is read.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "get_colCount", typeof(int), new System.Type[0]);
                }
            }

            /// <summary>
            /// 現在の呼び出しコンテキストですべてのインスタンスに対してのみ動作する <see cref="global::LinearAlgebra.Matrix.rowCount" /> メソッドの shim を設定する
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::LinearAlgebra.Matrix, int> rowCountGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_rowCount", 20)]
                set
                {
                    // rowCount getter for every Matrix. Like the other AllInstances registrations,
                    // it passes null so the detour is not tied to one object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::LinearAlgebra.Matrix), null, "get_rowCount", typeof(int), new System.Type[0]);
                }
            }
        }
    }
}
