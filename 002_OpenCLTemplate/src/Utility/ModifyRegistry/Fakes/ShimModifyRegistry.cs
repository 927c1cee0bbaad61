/*
 * Microsoft Fakes shim for ModifyRegistry, which lets a test replace its registry members with
 * delegates while a ShimsContext is open. Each instance property setter ties a delegate to the
 * single object held in Instance. Uncurrify turns a delegate without a target parameter into one
 * that takes ModifyRegistry first, and ShimRuntime then registers it under the member name, return
 * type and parameter types. The nested AllInstances class registers the same members with a null
 * instance, so its delegates receive the target explicitly and apply to every object. The static
 * behavior members set what unshimmed members do across the whole type.
 */
namespace Utility.ModifyRegistry.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.Win32;
    using System;
    
    
    /// <summary>
    /// Shim wrapper over ModifyRegistry; every property is write-only, so assigning a delegate is
    /// the only way to install a detour, and a later assignment takes the place of an earlier one.
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(ModifyRegistry))]
    [System.Diagnostics.DebuggerDisplayAttribute("ModifyRegistry の shim")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class ShimModifyRegistry : ShimBase<ModifyRegistry> {
        
        /// <summary>
        /// With no argument, the object exposed as Instance comes from ShimBase rather than from a
        /// constructor of this class.
        /// </summary>
        public ShimModifyRegistry() {
        }
        
        /// <summary>
        /// Wraps an existing object, so the instance-level detours below change calls made on that
        /// object alone.
        /// </summary>
        public ShimModifyRegistry(ModifyRegistry instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Registers the delegate under "get_BaseRegistryKey" with an empty parameter list, so it
        /// matches only the property getter and never the setter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<RegistryKey> BaseRegistryKeyGet {
            [ShimMethod("get_BaseRegistryKey", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, global::Microsoft.Win32.RegistryKey>(), typeof(ModifyRegistry), this.Instance, "get_BaseRegistryKey", typeof(global::Microsoft.Win32.RegistryKey), new Type[0]);
            }
        }
        
        /// <summary>
        /// The single RegistryKey entry in the type array is what tells this setter detour apart
        /// from the getter registered above.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<RegistryKey> BaseRegistryKeySetRegistryKey {
            [ShimMethod("set_BaseRegistryKey", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, Microsoft.Win32.RegistryKey>(), typeof(ModifyRegistry), this.Instance, "set_BaseRegistryKey", typeof(void), new Type[] {
                            typeof(global::Microsoft.Win32.RegistryKey)});
            }
        }
        
        /// <summary>
        /// Routes every unshimmed ModifyRegistry member to ShimBehaviors.CurrentProxy, which defers
        /// to whichever behavior is current at the moment of the call.
        /// </summary>
        public static void BehaveAsCurrent() {
            ShimBehaviors.AttachToType(typeof(ModifyRegistry), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// After this call, any ModifyRegistry member without a detour fails when called instead of
        /// running its real code.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            ShimBehaviors.AttachToType(typeof(ModifyRegistry), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// Write-only; assigning attaches the given behavior to the type as a whole, exactly as the
        /// two methods above do with fixed behaviors.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(ModifyRegistry), value);
            }
        }
        
        /// <summary>
        /// Static because construction has no existing instance to bind to; the null instance makes
        /// it apply to every construction, and the empty type array limits it to the parameterless
        /// constructor.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ModifyRegistry> Constructor {
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// The delegate receives the string argument of DeleteKey and must return its bool result.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> DeleteKeyString {
            [ShimMethod("DeleteKey", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, string, bool>(), typeof(ModifyRegistry), this.Instance, "DeleteKey", typeof(bool), new Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Matched by name together with an empty parameter list, so this detour covers only the
        /// parameterless DeleteSubKeyTree.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> DeleteSubKeyTree {
            [ShimMethod("DeleteSubKeyTree", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, bool>(), typeof(ModifyRegistry), this.Instance, "DeleteSubKeyTree", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>
        /// Read's result is typed object, so the delegate may return a value of any type, or null.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> ReadString {
            [ShimMethod("Read", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, string, object>(), typeof(ModifyRegistry), this.Instance, "Read", typeof(object), new Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Detour for the ShowError getter; the value the delegate returns is what the caller
        /// receives in place of the stored flag.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ShowErrorGet {
            [ShimMethod("get_ShowError", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, bool>(), typeof(ModifyRegistry), this.Instance, "get_ShowError", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>
        /// ShowErrorMessage is not public, so it is registered through SetShimNonPublicInstance;
        /// the types must be listed as Exception and then string to match its signature.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Exception, string> ShowErrorMessageExceptionString {
            [ShimMethod("ShowErrorMessage", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ModifyRegistry, System.Exception, string>(), typeof(ModifyRegistry), this.Instance, "ShowErrorMessage", typeof(void), new Type[] {
                            typeof(global::System.Exception),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Detour for the ShowError setter; the delegate receives the assigned bool in place of the
        /// real setter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> ShowErrorSetBoolean {
            [ShimMethod("set_ShowError", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, bool>(), typeof(ModifyRegistry), this.Instance, "set_ShowError", typeof(void), new Type[] {
                            typeof(bool)});
            }
        }
        
        /// <summary>
        /// SubKeyCount takes no arguments, so only the int return value comes from the delegate.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> SubKeyCount {
            [ShimMethod("SubKeyCount", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, int>(), typeof(ModifyRegistry), this.Instance, "SubKeyCount", typeof(int), new Type[0]);
            }
        }
        
        /// <summary>
        /// Detour for the SubKey getter; the matching setter is registered separately below.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> SubKeyGet {
            [ShimMethod("get_SubKey", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, string>(), typeof(ModifyRegistry), this.Instance, "get_SubKey", typeof(string), new Type[0]);
            }
        }
        
        /// <summary>
        /// Registered as "set_SubKey" with one string parameter, so assigning SubKey on the wrapped
        /// object calls this delegate.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SubKeySetString {
            [ShimMethod("set_SubKey", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, string>(), typeof(ModifyRegistry), this.Instance, "set_SubKey", typeof(void), new Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Same shape as SubKeyCount: no parameters, and the delegate returns an int.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> ValueCount {
            [ShimMethod("ValueCount", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, int>(), typeof(ModifyRegistry), this.Instance, "ValueCount", typeof(int), new Type[0]);
            }
        }
        
        /// <summary>
        /// The string and object types are listed in that order to match Write's parameters; the
        /// delegate receives them in the same order and returns the bool result.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object, bool> WriteStringObject {
            [ShimMethod("Write", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ModifyRegistry, string, object, bool>(), typeof(ModifyRegistry), this.Instance, "Write", typeof(bool), new Type[] {
                            typeof(string),
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Detours in this class are keyed to the type rather than to one object, which is why
        /// every delegate takes the ModifyRegistry target as its first argument.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// The null instance argument makes this getter detour apply to every ModifyRegistry,
            /// with the target passed to the delegate.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ModifyRegistry, RegistryKey> BaseRegistryKeyGet {
                [ShimMethod("get_BaseRegistryKey", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "get_BaseRegistryKey", typeof(global::Microsoft.Win32.RegistryKey), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide setter detour; the delegate receives the target and then the new
            /// RegistryKey.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ModifyRegistry, RegistryKey> BaseRegistryKeySetRegistryKey {
                [ShimMethod("set_BaseRegistryKey", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "set_BaseRegistryKey", typeof(void), new Type[] {
                                typeof(global::Microsoft.Win32.RegistryKey)});
                }
            }
            
            /// <summary>
            /// Type-wide DeleteKey detour; the arguments come in the order target, then key name.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ModifyRegistry, string, bool> DeleteKeyString {
                [ShimMethod("DeleteKey", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "DeleteKey", typeof(bool), new Type[] {
                                typeof(string)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ModifyRegistry, bool> DeleteSubKeyTree {
                [ShimMethod("DeleteSubKeyTree", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "DeleteSubKeyTree", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide Read detour; the delegate receives the target and then the string
            /// argument, and returns the object result.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ModifyRegistry, string, object> ReadString {
                [ShimMethod("Read", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "Read", typeof(object), new Type[] {
                                typeof(string)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ModifyRegistry, bool> ShowErrorGet {
                [ShimMethod("get_ShowError", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "get_ShowError", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide form of the non-public ShowErrorMessage detour, registered through the
            /// non-public entry point with the same parameter order.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ModifyRegistry, Exception, string> ShowErrorMessageExceptionString {
                [ShimMethod("ShowErrorMessage", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ModifyRegistry), null, "ShowErrorMessage", typeof(void), new Type[] {
                                typeof(global::System.Exception),
                                typeof(string)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ModifyRegistry, bool> ShowErrorSetBoolean {
                [ShimMethod("set_ShowError", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "set_ShowError", typeof(void), new Type[] {
                                typeof(bool)});
                }
            }
            
            /// <summary>
            /// Type-wide SubKeyCount detour; the target is the delegate's only argument.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ModifyRegistry, int> SubKeyCount {
                [ShimMethod("SubKeyCount", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "SubKeyCount", typeof(int), new Type[0]);
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ModifyRegistry, string> SubKeyGet {
                [ShimMethod("get_SubKey", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "get_SubKey", typeof(string), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide SubKey setter detour; the delegate receives the target and then the new
            /// string.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ModifyRegistry, string> SubKeySetString {
                [ShimMethod("set_SubKey", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "set_SubKey", typeof(void), new Type[] {
                                typeof(string)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ModifyRegistry, int> ValueCount {
                [ShimMethod("ValueCount", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "ValueCount", typeof(int), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide Write detour; the delegate receives the target, the string and the object
            /// in that order, and returns the bool result.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ModifyRegistry, string, object, bool> WriteStringObject {
                [ShimMethod("Write", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModifyRegistry), null, "Write", typeof(bool), new Type[] {
                                typeof(string),
                                typeof(object)});
                }
            }
        }
    }
}
