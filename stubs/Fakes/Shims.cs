// Stand-in for the Fakes runtime's shim side, written for this project from what the generated
// shims in 002_OpenCLTemplate call (see stubs/README.md). The detours are Harmony patches; under
// Mono, run with MONO_ENV_OPTIONS=-O=-inline so that small methods are not inlined past them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using HarmonyLib;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Microsoft.QualityTools.Testing.Fakes
{
    /// <summary>
    /// Scope of the shims: disposing it removes every detour and behavior set since.
    /// </summary>
    public sealed class ShimsContext : IDisposable
    {
        ShimsContext()
        {
        }

        internal static bool IsOpen;

        /// <summary>
        /// Unlike the Fakes runtime, which detours methods through its profiler, this stub needs no
        /// profiler: Create only drops the Harmony patches, shims and behaviors left from before
        /// and sets the flag that patch checks.
        /// </summary>
        public static IDisposable Create()
        {
            ShimRuntime.Reset();
            IsOpen = true;
            return new ShimsContext();
        }

        public void Dispose()
        {
            ShimRuntime.Reset();
            IsOpen = false;
        }
    }
}

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ShimClassAttribute : Attribute
    {
        public ShimClassAttribute(Type shimmedType)
        {
            ShimmedType = shimmedType;
        }

        public Type ShimmedType { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ShimMethodAttribute : Attribute
    {
        public ShimMethodAttribute(string name, int bindingFlags)
        {
            Name = name;
            BindingFlags = (BindingFlags)bindingFlags;
        }

        public ShimMethodAttribute(string name, BindingFlags bindingFlags)
        {
            Name = name;
            BindingFlags = bindingFlags;
        }

        public string Name { get; private set; }
        public BindingFlags BindingFlags { get; private set; }
    }

    public class ShimInvalidOperationException : InvalidOperationException
    {
        public ShimInvalidOperationException(string message) : base(message)
        {
        }
    }

    public abstract class ShimBase
    {
        protected ShimBase()
        {
        }

        protected ShimBase(Type shimmedType)
        {
        }
    }

    /// <summary>
    /// Shim of one instance: without an instance, a new uninitialized one is made.
    /// </summary>
    public abstract class ShimBase<T> : ShimBase
    {
        protected ShimBase() : this((T)FormatterServices.GetUninitializedObject(typeof(T)))
        {
        }

        protected ShimBase(T instance)
        {
            Instance = instance;
        }

        public T Instance { get; private set; }
    }

    /// <summary>
    /// What a shimmed type's members without a delegate do.
    /// </summary>
    public interface IShimBehavior
    {
    }

    public static class ShimBehaviors
    {
        public static readonly IShimBehavior NotImplemented = new NotImplementedShimBehavior();

        /// <summary>
        /// Forwards to Current as it is when a member is called.
        /// </summary>
        public static readonly IShimBehavior CurrentProxy = new CurrentProxyShimBehavior();

        /// <summary>
        /// The behavior CurrentProxy forwards to; null runs the original member.
        /// </summary>
        public static IShimBehavior Current;

        public static void AttachToType(Type type, IShimBehavior behavior)
        {
            ShimRuntime.AttachBehavior(type, behavior);
        }

        internal sealed class NotImplementedShimBehavior : IShimBehavior
        {
        }

        internal sealed class CurrentProxyShimBehavior : IShimBehavior
        {
        }
    }

    public static class ShimRuntime
    {
        const BindingFlags PublicInstance = BindingFlags.Public | BindingFlags.Instance;
        const BindingFlags NonPublicInstance = BindingFlags.NonPublic | BindingFlags.Instance;
        const BindingFlags PublicStatic = BindingFlags.Public | BindingFlags.Static;
        const BindingFlags NonPublicStatic = BindingFlags.NonPublic | BindingFlags.Static;

        static readonly Harmony harmony = new Harmony("Microsoft.QualityTools.Testing.Fakes.Shims");
        static readonly object allInstances = new object();
        static readonly Dictionary<MethodBase, Dictionary<object, Delegate>> shims = new Dictionary<MethodBase, Dictionary<object, Delegate>>();
        static readonly Dictionary<Type, IShimBehavior> behaviors = new Dictionary<Type, IShimBehavior>();
        static readonly ConditionalWeakTable<object, object> bindings = new ConditionalWeakTable<object, object>();
        static readonly HashSet<MethodBase> patched = new HashSet<MethodBase>();

        public static void SetShimPublicInstance(Delegate shim, Type type, object instance, string name, Type returnType, params Type[] parameterTypes)
        {
            set(shim, find(type, name, PublicInstance, returnType, parameterTypes), instance);
        }

        public static void SetShimNonPublicInstance(Delegate shim, Type type, object instance, string name, Type returnType, params Type[] parameterTypes)
        {
            set(shim, find(type, name, NonPublicInstance, returnType, parameterTypes), instance);
        }

        public static void SetShimPublicStatic(Delegate shim, Type type, string name, Type returnType, params Type[] parameterTypes)
        {
            set(shim, find(type, name, PublicStatic, returnType, parameterTypes), null);
        }

        public static void SetShimNonPublicStatic(Delegate shim, Type type, string name, Type returnType, params Type[] parameterTypes)
        {
            set(shim, find(type, name, NonPublicStatic, returnType, parameterTypes), null);
        }

        /// <summary>
        /// Calls made on target go to the shims set for the shim's instance.
        /// </summary>
        public static void Bind<TInstance, TShim, TInterface>(TShim shim, TInterface target) where TShim : ShimBase<TInstance>
        {
            bindings.Remove(target);
            bindings.Add(target, shim.Instance);
        }

        static MethodBase find(Type type, string name, BindingFlags flags, Type returnType, Type[] parameterTypes)
        {
            MethodBase method;
            if (name == ".ctor")
            {
                method = type.GetConstructor(flags, null, parameterTypes, null);
            }
            else
            {
                method = type.GetMethods(flags).FirstOrDefault(m => m.Name == name && m.ReturnType == returnType && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes));
            }
            if (method == null)
            {
                throw new MissingMethodException(type.FullName, name);
            }
            return method;
        }

        static void set(Delegate shim, MethodBase method, object instance)
        {
            lock (shims)
            {
                Dictionary<object, Delegate> byInstance;
                if (!shims.TryGetValue(method, out byInstance))
                {
                    byInstance = new Dictionary<object, Delegate>(new ReferenceComparer());
                    shims[method] = byInstance;
                }
                if (shim == null)
                {
                    byInstance.Remove(instance ?? allInstances);
                }
                else
                {
                    byInstance[instance ?? allInstances] = shim;
                    patch(method);
                }
            }
        }

        internal static void AttachBehavior(Type type, IShimBehavior behavior)
        {
            if (!ShimsContext.IsOpen)
            {
                return;
            }
            lock (shims)
            {
                behaviors[type] = behavior;
                foreach (MethodInfo method in type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
                {
                    if (!method.IsAbstract && !method.ContainsGenericParameters)
                    {
                        patch(method);
                    }
                }
            }
        }

        internal static void Reset()
        {
            lock (shims)
            {
                harmony.UnpatchAll(harmony.Id);
                patched.Clear();
                shims.Clear();
                behaviors.Clear();
                ShimBehaviors.Current = null;
            }
        }

        static void patch(MethodBase method)
        {
            if (!ShimsContext.IsOpen)
            {
                throw new ShimInvalidOperationException("Shims can only be set inside a ShimsContext.");
            }
            if (patched.Contains(method))
            {
                return;
            }
            MethodInfo info = method as MethodInfo;
            bool isVoid = info == null || info.ReturnType == typeof(void);
            string prefix = (method.IsStatic ? "Static" : "Instance") + (isVoid ? "VoidPrefix" : "Prefix");
            // The Fakes runtime reaches shimmed methods through its profiler. This stub instead
            // adds a Harmony prefix to each method the first time a shim or an attached behavior
            // names it, and Reset removes these prefixes again.
            harmony.Patch(method, prefix: new HarmonyMethod(typeof(ShimRuntime).GetMethod(prefix, BindingFlags.NonPublic | BindingFlags.Static)));
            patched.Add(method);
        }

        static bool InstancePrefix(MethodBase __originalMethod, object __instance, object[] __args, ref object __result)
        {
            return !dispatch(__originalMethod, __instance, __args, ref __result);
        }

        static bool InstanceVoidPrefix(MethodBase __originalMethod, object __instance, object[] __args)
        {
            object ignored = null;
            return !dispatch(__originalMethod, __instance, __args, ref ignored);
        }

        static bool StaticPrefix(MethodBase __originalMethod, object[] __args, ref object __result)
        {
            return !dispatch(__originalMethod, null, __args, ref __result);
        }

        static bool StaticVoidPrefix(MethodBase __originalMethod, object[] __args)
        {
            object ignored = null;
            return !dispatch(__originalMethod, null, __args, ref ignored);
        }

        /// <summary>
        /// Runs the shim for this call, if any, and tells whether the original is replaced.
        /// </summary>
        static bool dispatch(MethodBase method, object instance, object[] args, ref object result)
        {
            Delegate shim = null;
            IShimBehavior behavior;
            lock (shims)
            {
                Dictionary<object, Delegate> byInstance;
                if (shims.TryGetValue(method, out byInstance))
                {
                    object bound;
                    if (instance != null && !byInstance.TryGetValue(instance, out shim) && bindings.TryGetValue(instance, out bound))
                    {
                        byInstance.TryGetValue(bound, out shim);
                    }
                    if (shim == null)
                    {
                        byInstance.TryGetValue(allInstances, out shim);
                    }
                }
                behaviors.TryGetValue(method.DeclaringType, out behavior);
            }
            if (shim == null)
            {
                if (behavior is ShimBehaviors.CurrentProxyShimBehavior)
                {
                    behavior = ShimBehaviors.Current;
                }
                if (behavior is ShimBehaviors.NotImplementedShimBehavior)
                {
                    throw new NotImplementedException(method.DeclaringType.FullName + "." + method.Name);
                }
                return false;
            }

            // A shim takes the receiver first unless it was set for one instance without it.
            int offset = (instance != null && shim.GetType().GetMethod("Invoke").GetParameters().Length == args.Length + 1) ? 1 : 0;
            object[] shimArgs = new object[args.Length + offset];
            if (offset == 1)
            {
                shimArgs[0] = instance;
            }
            Array.Copy(args, 0, shimArgs, offset, args.Length);
            try
            {
                result = shim.DynamicInvoke(shimArgs);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            Array.Copy(shimArgs, offset, args, 0, args.Length);
            return true;
        }

        sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                return ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return RuntimeHelpers.GetHashCode(o);
            }
        }
    }
}
