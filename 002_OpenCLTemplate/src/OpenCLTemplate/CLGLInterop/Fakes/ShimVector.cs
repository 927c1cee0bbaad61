/*
 * Lets tests replace Vector's operators, static helpers, constructors and instance methods with
 * their own delegates while a shims context is active. Each static property setter hands its
 * delegate to ShimRuntime together with the target method's name, its return type and its
 * parameter types, so the runtime detours that exact overload. Instance properties first turn a
 * delegate that does not take the Vector into one that does, and then register it for
 * base.Instance alone. The AllInstances class registers with a null instance so every Vector is
 * affected. Behavior decides what runs for Vector members that have been given no delegate.
 */
namespace OpenCLTemplate.CLGLInterop.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>
    /// Vector のための Shim クラス。
    ///</summary>
    [DebuggerDisplay("Vector の shim")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(Vector))]
    public class ShimVector : ShimBase<Vector>
    {
        /// <summary>
        /// 既定のインスタンス動作で新しく初期化された <see cref="ShimVector"/> クラスのインスタンスを作成します。
        /// </summary>
        public ShimVector()
        {
        }
        
        /// <summary>
        /// instance を使用して、<see cref="ShimVector"/> クラスのインスタンスを作成します。
        /// </summary>
        /// <param name="instance">シムが呼び出されたときに使用されます。</param>
        public ShimVector(Vector instance): 
                base(instance)
        {
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.op_Addition(OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector> AdditionOpVectorVector
        {
            [ShimMethod("op_Addition", 24)]
            set
            {
                // The type list gives the return type first and then the parameters in order: a
                // Vector result from (Vector, Vector), which is the signature of a + b.
                ShimRuntime.SetShimPublicStatic(value, typeof(Vector), "op_Addition", typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(OpenCLTemplate.CLGLInterop.Vector));
            }
        }
        
        /// <summary>
        /// すべての静的な呼び出しを現在の Fakes のビヘイビアーに委任することによって、型 OpenCLTemplate.CLGLInterop.Vector のすべてのシム メソッドを設定します。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so it affects the whole Vector type rather than
            // the instance held by one shim.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// すべて Not Implemented 動作で型 OpenCLTemplate.CLGLInterop.Vector のすべてのシム メソッドを設定します。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Like BehaveAsCurrent, this attaches to the type, so it also covers members set up by
            // other ShimVector objects that were given no delegate.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 型 OpenCLTemplate.CLGLInterop.Vector のすべての静的シム メソッドのビヘービアーを表すデリゲートを取得または設定します。
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Attaches to typeof(Vector) itself rather than to base.Instance, so static
                // members and every instance share this behavior.
                ShimBehaviors.AttachToType(typeof(Vector), value);
            }
        }
        
        /// <summary>
        /// 固有インスタンスに対してシムを固めます。
        ///</summary>
        /// <param name="target">シムの対象。</param>
        /// <returns>
        /// シム クラスのインスタンス。
        ///</returns>
        public ShimVector Bind(System.IComparable<OpenCLTemplate.CLGLInterop.Vector> target)
        {
            // A null target throws ArgumentNullException naming target, and nothing is bound.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Routes the IComparable<Vector> members of this shim's instance to target; the three
            // type arguments are the shimmed type, this shim type and the interface whose members
            // are bound.
            ShimRuntime.Bind<Vector, ShimVector, System.IComparable<OpenCLTemplate.CLGLInterop.Vector>>(this, target);
            // Returns the same shim, so further setters or Bind calls can be chained on it.
            return this;
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.CompareTo(OpenCLTemplate.CLGLInterop.Vector) のためのシム宣言
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, int> CompareToVector
        {
            [ShimMethod("CompareTo", 20)]
            set
            {
                // Uncurrify turns the test's Func<Vector, int> into Func<Vector, Vector, int>,
                // whose first argument is the receiver, because ShimRuntime expects that form.
                // Passing base.Instance limits the detour to that one Vector; the types read as an
                // int result from one Vector parameter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Vector, Vector, int>(), typeof(Vector), base.Instance, "CompareTo", typeof(int), typeof(OpenCLTemplate.CLGLInterop.Vector));
            }
        }
        
        /// <summary>
        /// Holds the same detours as the instance properties of the outer class, but here each
        /// delegate takes the receiving Vector explicitly as its first argument. Each is registered
        /// with a null instance, so it applies to every Vector, including ones created inside the
        /// code under test.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// OpenCLTemplate.CLGLInterop.Vector.CompareTo(OpenCLTemplate.CLGLInterop.Vector) のためのシム宣言
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector, int> CompareToVector
            {
                [ShimMethod("CompareTo", 20)]
                set
                {
                    // The null in the instance slot is what widens this detour from one object to
                    // all Vector instances.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Vector), null, "CompareTo", typeof(int), typeof(OpenCLTemplate.CLGLInterop.Vector));
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.CLGLInterop.Vector.ToString() のためのシム宣言
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, string> ToString01
            {
                [ShimMethod("ToString", 20)]
                set
                {
                    // Targets Vector.ToString with no parameters and a string result; the property
                    // is named ToString01 but the method name passed is ToString.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Vector), null, "ToString", typeof(string));
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.CLGLInterop.Vector.norm() のためのシム宣言
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, double> norm
            {
                [ShimMethod("norm", 20)]
                set
                {
                    // No parameter types follow typeof(double), so only the parameterless norm is
                    // detoured.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Vector), null, "norm", typeof(double));
                }
            }
            
            /// <summary>
            /// OpenCLTemplate.CLGLInterop.Vector.normalize() のためのシム宣言
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLGLInterop.Vector> normalize
            {
                [ShimMethod("normalize", 20)]
                set
                {
                    // typeof(void) as the return type matches normalize returning nothing, which
                    // is why this delegate is an Action and not a Func.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Vector), null, "normalize", typeof(void));
                }
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.CrossProduct(OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector> CrossProductVectorVector
        {
            [ShimMethod("CrossProduct", 24)]
            set
            {
                // Registered as static, so the delegate receives both operands and no receiver: a
                // Vector result from (Vector, Vector).
                ShimRuntime.SetShimPublicStatic(value, typeof(Vector), "CrossProduct", typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(OpenCLTemplate.CLGLInterop.Vector));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.op_Division(OpenCLTemplate.CLGLInterop.Vector, double) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, double, OpenCLTemplate.CLGLInterop.Vector> DivisionOpVectorDouble
        {
            [ShimMethod("op_Division", 24)]
            set
            {
                // op_Division has two overloads, and the parameter order given here, Vector then
                // double, selects v / 2.0 and not 2.0 / v.
                ShimRuntime.SetShimPublicStatic(value, typeof(Vector), "op_Division", typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(double));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.op_Division(double, OpenCLTemplate.CLGLInterop.Vector) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double, OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector> DivisionOpDoubleVector
        {
            [ShimMethod("op_Division", 24)]
            set
            {
                // Here the parameters are double then Vector, which selects 2.0 / v; setting
                // DivisionOpVectorDouble leaves this overload untouched.
                ShimRuntime.SetShimPublicStatic(value, typeof(Vector), "op_Division", typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(double), typeof(OpenCLTemplate.CLGLInterop.Vector));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.DotProduct(OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector, double> DotProductVectorVector
        {
            [ShimMethod("DotProduct", 24)]
            set
            {
                // The return type double comes first, then the two Vector operands.
                ShimRuntime.SetShimPublicStatic(value, typeof(Vector), "DotProduct", typeof(double), typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(OpenCLTemplate.CLGLInterop.Vector));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.op_Multiply(OpenCLTemplate.CLGLInterop.Vector, double) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, double, OpenCLTemplate.CLGLInterop.Vector> MultiplyOpVectorDouble
        {
            [ShimMethod("op_Multiply", 24)]
            set
            {
                // Vector then double covers v * 3.0 but not 3.0 * v, which MultiplyOpDoubleVector
                // detours separately.
                ShimRuntime.SetShimPublicStatic(value, typeof(Vector), "op_Multiply", typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(double));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.op_Multiply(double, OpenCLTemplate.CLGLInterop.Vector) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double, OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector> MultiplyOpDoubleVector
        {
            [ShimMethod("op_Multiply", 24)]
            set
            {
                // double then Vector covers 3.0 * v only.
                ShimRuntime.SetShimPublicStatic(value, typeof(Vector), "op_Multiply", typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(double), typeof(OpenCLTemplate.CLGLInterop.Vector));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.op_Subtraction(OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector> SubtractionOpVectorVector
        {
            [ShimMethod("op_Subtraction", 24)]
            set
            {
                // A Vector result from (Vector, Vector), so this covers a - b with both operands
                // of type Vector.
                ShimRuntime.SetShimPublicStatic(value, typeof(Vector), "op_Subtraction", typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(OpenCLTemplate.CLGLInterop.Vector), typeof(OpenCLTemplate.CLGLInterop.Vector));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.ToString() のためのシム宣言
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
        {
            [ShimMethod("ToString", 20)]
            set
            {
                // Uncurrify<Vector, string> adds the receiver as a first parameter that the test's
                // delegate never sees, and base.Instance limits the detour to the Vector this shim
                // was made for.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Vector, string>(), typeof(Vector), base.Instance, "ToString", typeof(string));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.norm() のためのシム宣言
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double> norm
        {
            [ShimMethod("norm", 20)]
            set
            {
                // Same pattern as ToString: the test's Func<double> gains a Vector receiver, and
                // the detour applies only to base.Instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Vector, double>(), typeof(Vector), base.Instance, "norm", typeof(double));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector.normalize() のためのシム宣言
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action normalize
        {
            [ShimMethod("normalize", 20)]
            set
            {
                // The Action gains the receiver through Uncurrify<Vector>; typeof(void) and the
                // empty parameter list select the parameterless normalize.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Vector>(), typeof(Vector), base.Instance, "normalize", typeof(void));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector..ctor() のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLGLInterop.Vector> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // Constructor shims receive the Vector under construction as their argument. They
                // are registered with a null instance, so they run in place of the parameterless
                // constructor body for every new Vector().
                ShimRuntime.SetShimPublicInstance(value, typeof(Vector), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector..ctor(double, double, double) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLGLInterop.Vector, double, double, double> ConstructorDoubleDoubleDouble
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The three doubles after typeof(void) pick the (double, double, double)
                // constructor; for new Vector(1, 2, 3) the delegate receives the new object plus
                // 1, 2 and 3.
                ShimRuntime.SetShimPublicInstance(value, typeof(Vector), null, ".ctor", typeof(void), typeof(double), typeof(double), typeof(double));
            }
        }
        
        /// <summary>
        /// OpenCLTemplate.CLGLInterop.Vector..ctor(OpenCLTemplate.CLGLInterop.Vector) のためのシム宣言
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.CLGLInterop.Vector, OpenCLTemplate.CLGLInterop.Vector> ConstructorVector
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // A single Vector parameter selects the copy constructor, and the delegate gets
                // the new object and the source Vector.
                ShimRuntime.SetShimPublicInstance(value, typeof(Vector), null, ".ctor", typeof(void), typeof(OpenCLTemplate.CLGLInterop.Vector));
            }
        }
    }
}
