// Stand-in for the Fakes runtime's Uncurrify extensions, written for this project (see
// stubs/README.md): they turn a shim delegate for one instance into the receiver-first form.
using System;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;

namespace Microsoft.QualityTools.Testing.Fakes
{
    public static class FakesExtensions
    {
        public static FakesDelegates.Func<TThis, TResult> Uncurrify<TThis, TResult>(this FakesDelegates.Func<TResult> shim)
        {
            return shim == null ? null : new FakesDelegates.Func<TThis, TResult>((self) => shim());
        }

        public static FakesDelegates.Func<TThis, T1, TResult> Uncurrify<TThis, T1, TResult>(this FakesDelegates.Func<T1, TResult> shim)
        {
            return shim == null ? null : new FakesDelegates.Func<TThis, T1, TResult>((self, a1) => shim(a1));
        }

        public static FakesDelegates.Func<TThis, T1, T2, TResult> Uncurrify<TThis, T1, T2, TResult>(this FakesDelegates.Func<T1, T2, TResult> shim)
        {
            return shim == null ? null : new FakesDelegates.Func<TThis, T1, T2, TResult>((self, a1, a2) => shim(a1, a2));
        }

        public static FakesDelegates.Func<TThis, T1, T2, T3, TResult> Uncurrify<TThis, T1, T2, T3, TResult>(this FakesDelegates.Func<T1, T2, T3, TResult> shim)
        {
            return shim == null ? null : new FakesDelegates.Func<TThis, T1, T2, T3, TResult>((self, a1, a2, a3) => shim(a1, a2, a3));
        }

        public static FakesDelegates.Func<TThis, T1, T2, T3, T4, TResult> Uncurrify<TThis, T1, T2, T3, T4, TResult>(this FakesDelegates.Func<T1, T2, T3, T4, TResult> shim)
        {
            return shim == null ? null : new FakesDelegates.Func<TThis, T1, T2, T3, T4, TResult>((self, a1, a2, a3, a4) => shim(a1, a2, a3, a4));
        }

        public static FakesDelegates.Func<TThis, T1, T2, T3, T4, T5, TResult> Uncurrify<TThis, T1, T2, T3, T4, T5, TResult>(this FakesDelegates.Func<T1, T2, T3, T4, T5, TResult> shim)
        {
            return shim == null ? null : new FakesDelegates.Func<TThis, T1, T2, T3, T4, T5, TResult>((self, a1, a2, a3, a4, a5) => shim(a1, a2, a3, a4, a5));
        }

        public static FakesDelegates.Func<TThis, T1, T2, T3, T4, T5, T6, TResult> Uncurrify<TThis, T1, T2, T3, T4, T5, T6, TResult>(this FakesDelegates.Func<T1, T2, T3, T4, T5, T6, TResult> shim)
        {
            return shim == null ? null : new FakesDelegates.Func<TThis, T1, T2, T3, T4, T5, T6, TResult>((self, a1, a2, a3, a4, a5, a6) => shim(a1, a2, a3, a4, a5, a6));
        }

        public static FakesDelegates.Action<TThis> Uncurrify<TThis>(this FakesDelegates.Action shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis>((self) => shim());
        }

        public static FakesDelegates.Action<TThis, T1> Uncurrify<TThis, T1>(this FakesDelegates.Action<T1> shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis, T1>((self, a1) => shim(a1));
        }

        public static FakesDelegates.Action<TThis, T1, T2> Uncurrify<TThis, T1, T2>(this FakesDelegates.Action<T1, T2> shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis, T1, T2>((self, a1, a2) => shim(a1, a2));
        }

        public static FakesDelegates.Action<TThis, T1, T2, T3> Uncurrify<TThis, T1, T2, T3>(this FakesDelegates.Action<T1, T2, T3> shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3>((self, a1, a2, a3) => shim(a1, a2, a3));
        }

        public static FakesDelegates.Action<TThis, T1, T2, T3, T4> Uncurrify<TThis, T1, T2, T3, T4>(this FakesDelegates.Action<T1, T2, T3, T4> shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3, T4>((self, a1, a2, a3, a4) => shim(a1, a2, a3, a4));
        }

        public static FakesDelegates.Action<TThis, T1, T2, T3, T4, T5> Uncurrify<TThis, T1, T2, T3, T4, T5>(this FakesDelegates.Action<T1, T2, T3, T4, T5> shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3, T4, T5>((self, a1, a2, a3, a4, a5) => shim(a1, a2, a3, a4, a5));
        }

        public static FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6> Uncurrify<TThis, T1, T2, T3, T4, T5, T6>(this FakesDelegates.Action<T1, T2, T3, T4, T5, T6> shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6>((self, a1, a2, a3, a4, a5, a6) => shim(a1, a2, a3, a4, a5, a6));
        }

        public static FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6, T7> Uncurrify<TThis, T1, T2, T3, T4, T5, T6, T7>(this FakesDelegates.Action<T1, T2, T3, T4, T5, T6, T7> shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6, T7>((self, a1, a2, a3, a4, a5, a6, a7) => shim(a1, a2, a3, a4, a5, a6, a7));
        }

        public static FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6, T7, T8> Uncurrify<TThis, T1, T2, T3, T4, T5, T6, T7, T8>(this FakesDelegates.Action<T1, T2, T3, T4, T5, T6, T7, T8> shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6, T7, T8>((self, a1, a2, a3, a4, a5, a6, a7, a8) => shim(a1, a2, a3, a4, a5, a6, a7, a8));
        }

        public static FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6, T7, T8, T9> Uncurrify<TThis, T1, T2, T3, T4, T5, T6, T7, T8, T9>(this FakesDelegates.Action<T1, T2, T3, T4, T5, T6, T7, T8, T9> shim)
        {
            return shim == null ? null : new FakesDelegates.Action<TThis, T1, T2, T3, T4, T5, T6, T7, T8, T9>((self, a1, a2, a3, a4, a5, a6, a7, a8, a9) => shim(a1, a2, a3, a4, a5, a6, a7, a8, a9));
        }

        public static FakesDelegates.RefAction<TThis, T1> Uncurrify<TThis, T1>(this FakesDelegates.RefAction<T1> shim)
        {
            return shim == null ? null : new FakesDelegates.RefAction<TThis, T1>((TThis self, ref T1 a1) => shim(ref a1));
        }

        public static FakesDelegates.RefAction<TThis, T1, T2> Uncurrify<TThis, T1, T2>(this FakesDelegates.RefAction<T1, T2> shim)
        {
            return shim == null ? null : new FakesDelegates.RefAction<TThis, T1, T2>((TThis self, T1 a1, ref T2 a2) => shim(a1, ref a2));
        }

        public static FakesDelegates.RefAction<TThis, T1, T2, T3> Uncurrify<TThis, T1, T2, T3>(this FakesDelegates.RefAction<T1, T2, T3> shim)
        {
            return shim == null ? null : new FakesDelegates.RefAction<TThis, T1, T2, T3>((TThis self, T1 a1, T2 a2, ref T3 a3) => shim(a1, a2, ref a3));
        }

        public static FakesDelegates.RefAction<TThis, T1, T2, T3, T4> Uncurrify<TThis, T1, T2, T3, T4>(this FakesDelegates.RefAction<T1, T2, T3, T4> shim)
        {
            return shim == null ? null : new FakesDelegates.RefAction<TThis, T1, T2, T3, T4>((TThis self, T1 a1, T2 a2, T3 a3, ref T4 a4) => shim(a1, a2, a3, ref a4));
        }

        public static FakesDelegates.OutFunc<TThis, T1, T2, TResult> Uncurrify<TThis, T1, T2, TResult>(this FakesDelegates.OutFunc<T1, T2, TResult> shim)
        {
            return shim == null ? null : new FakesDelegates.OutFunc<TThis, T1, T2, TResult>((TThis self, T1 a1, out T2 a2) => shim(a1, out a2));
        }

        public static FakesDelegates.OutFunc<TThis, T1, T2, T3, TResult> Uncurrify<TThis, T1, T2, T3, TResult>(this FakesDelegates.OutFunc<T1, T2, T3, TResult> shim)
        {
            return shim == null ? null : new FakesDelegates.OutFunc<TThis, T1, T2, T3, TResult>((TThis self, T1 a1, T2 a2, out T3 a3) => shim(a1, a2, out a3));
        }

        /// <summary>
        /// For the shapes whose receiver type cannot be inferred: the result converts to the
        /// receiver-first delegate type it is assigned to, and to Delegate as the shim itself.
        /// </summary>
        public static dynamic Uncurrify(this Delegate shim)
        {
            return shim == null ? null : new Uncurried(shim);
        }

        /// <summary>
        /// Public, as the runtime binder only sees the conversions of a type it can access.
        /// </summary>
        public sealed class Uncurried : DynamicObject
        {
            readonly Delegate shim;

            public Uncurried(Delegate shim)
            {
                this.shim = shim;
            }

            public static implicit operator Delegate(Uncurried uncurried)
            {
                return uncurried.shim;
            }

            public override bool TryConvert(ConvertBinder binder, out object result)
            {
                if (binder.Type.IsInstanceOfType(shim))
                {
                    result = shim;
                    return true;
                }
                ParameterExpression[] parameters = binder.Type.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                result = Expression.Lambda(binder.Type, Expression.Invoke(Expression.Constant(shim), parameters.Skip(1)), parameters).Compile();
                return true;
            }
        }
    }
}
