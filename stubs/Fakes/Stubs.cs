// Stand-in for the Fakes runtime's stub side, written for this project from what the generated
// stubs in 002_OpenCLTemplate call (see stubs/README.md).
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StubClassAttribute : Attribute
    {
        public StubClassAttribute(Type stubbedType)
        {
            StubbedType = stubbedType;
        }

        public Type StubbedType { get; private set; }
    }

    public interface IStub
    {
        IStubBehavior InstanceBehavior { get; set; }
    }

    public interface IStub<T> : IStub
    {
    }

    public interface IStubObservable
    {
        IStubObserver InstanceObserver { get; set; }
    }

    public interface IPartialStub
    {
        bool CallBase { get; set; }
    }

    /// <summary>
    /// Answers a stub member that has no delegate and no CallBase.
    /// </summary>
    public interface IStubBehavior
    {
        TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub;

        void VoidResult<TStub>(TStub target, string name) where TStub : IStub;

        void ValueAtEnterAndReturn<TStub, TValue>(TStub target, string name, ref TValue value) where TStub : IStub;
    }

    /// <summary>
    /// Told of every stub call before it is dispatched.
    /// </summary>
    public interface IStubObserver
    {
        void Enter(Type stubbedType, Delegate stubCall, params object[] arguments);
    }

    public static class StubBehaviors
    {
        public static readonly IStubBehavior DefaultValue = new DefaultValueStubBehavior();
        public static readonly IStubBehavior NotImplemented = new NotImplementedStubBehavior();

        /// <summary>
        /// The behavior of every stub whose InstanceBehavior is not set.
        /// </summary>
        public static IStubBehavior Current = DefaultValue;

        public static IStubBehavior GetValueOrCurrent(IStubBehavior behavior)
        {
            return behavior ?? Current;
        }

        sealed class DefaultValueStubBehavior : IStubBehavior
        {
            public TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub
            {
                return default(TResult);
            }

            public void VoidResult<TStub>(TStub target, string name) where TStub : IStub
            {
            }

            public void ValueAtEnterAndReturn<TStub, TValue>(TStub target, string name, ref TValue value) where TStub : IStub
            {
            }
        }

        sealed class NotImplementedStubBehavior : IStubBehavior
        {
            public TResult Result<TStub, TResult>(TStub target, string name) where TStub : IStub
            {
                throw new NotImplementedException(typeof(TStub).Name + "." + name);
            }

            public void VoidResult<TStub>(TStub target, string name) where TStub : IStub
            {
                throw new NotImplementedException(typeof(TStub).Name + "." + name);
            }

            public void ValueAtEnterAndReturn<TStub, TValue>(TStub target, string name, ref TValue value) where TStub : IStub
            {
                throw new NotImplementedException(typeof(TStub).Name + "." + name);
            }
        }
    }

    public static class StubObservers
    {
        /// <summary>
        /// The observer of every stub whose InstanceObserver is not set; none by default.
        /// </summary>
        public static IStubObserver Current;

        public static IStubObserver GetValueOrCurrent(IStubObserver observer)
        {
            return observer ?? Current;
        }
    }

    public static class StubRuntime
    {
        /// <summary>
        /// A delegate of delegateType calling the accessor that declaringType declares, bound to
        /// target without virtual dispatch, so it reaches the base and not the stub's override.
        /// </summary>
        public static Delegate BindProperty(Type delegateType, object target, Type declaringType, string propertyName, bool getter, Type propertyType)
        {
            PropertyInfo property = declaringType.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, propertyType, Type.EmptyTypes, null);
            MethodInfo accessor = getter ? property.GetGetMethod(true) : property.GetSetMethod(true);
            Type[] parameters = getter ? new[] { declaringType } : new[] { declaringType, propertyType };
            DynamicMethod call = new DynamicMethod(accessor.Name, accessor.ReturnType, parameters, declaringType, true);
            ILGenerator il = call.GetILGenerator();
            for (short i = 0; i < parameters.Length; i++)
            {
                il.Emit(OpCodes.Ldarg, i);
            }
            il.Emit(OpCodes.Call, accessor);
            il.Emit(OpCodes.Ret);
            return call.CreateDelegate(delegateType, target);
        }
    }
}
