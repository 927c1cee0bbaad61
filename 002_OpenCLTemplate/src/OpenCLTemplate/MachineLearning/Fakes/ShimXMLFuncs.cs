/*
 * Lets tests replace the static and instance members of XMLFuncs and its nested FileReader,
 * MultiField, MultiField.Config and ReportRow types with delegates. Each write-only property
 * passes its delegate to ShimRuntime along with the target type, the member's compiled name, its
 * return type and its parameter types, which together pick the method to detour. Static members
 * and constructors register with no instance. Instance members bind either to the one object a
 * shim instance wraps or, through the AllInstances classes, to every object of the type. The
 * Behavior setters decide what members with no delegate do, and in Microsoft Fakes these detours
 * act only while a ShimsContext is open.
 */
namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using FakesDelegates = Microsoft.QualityTools.Testing.Fakes.FakesDelegates;

    /// <summary>
    /// XMLFuncs のShimです。
    /// </summary>
    [CompilerGenerated]
    [DebuggerNonUserCode]
    [ExcludeFromCodeCoverage]
    [DebuggerDisplay("XMLFuncs の shim")]
    [ShimClass(typeof(XMLFuncs))]
    public sealed class ShimXMLFuncs : ShimBase
    {
    
        /// <summary>
        /// XMLFuncs 型シムの新しいインスタンスを初期化します。
        /// </summary>
        private ShimXMLFuncs() : 
                base(typeof(XMLFuncs))
        {
        }
    
        /// <summary>
        /// オブジェクトの既定の動作を構成します。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy reads ShimBehaviors.Current at each call, so XMLFuncs members with no
            // delegate follow whatever global shim behavior is in force at that moment, not one
            // fixed here.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>
        /// オブジェクトの "シムがインストール済みで、アクションが定義されていない場合の動作" を設定します。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, calling an XMLFuncs member that has no delegate makes Fakes throw its
            // not-implemented exception, so a test learns about calls it did not plan for.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>
        /// オブジェクトのシム動作を変更します。
        /// </summary>
        public static IShimBehavior Behavior
        {
            // Write-only: there is no getter, so a test cannot read back which behavior is
            // attached.
            set
            {
                // The behavior is attached to the type as a whole and covers every XMLFuncs member
                // without a delegate, including members this class has no property for.
                ShimBehaviors.AttachToType(typeof(XMLFuncs), value);
            }
        }
    
        /// <summary>
        /// XMLFuncs.CreateColumn(DataTable, Control) のシムを設定します。
        /// </summary>
        public static FakesDelegates.Action<DataTable,Control> CreateColumnDataTableControl
        {
            // The name, binding flags and signature in this attribute describe the same public
            // static method as the call below, so both must change together if CreateColumn
            // changes.
            [DebuggerHidden]
            [ShimMethod("CreateColumn", BindingFlags.Public | BindingFlags.Static)]
            set
            {
                // The method is picked by name, a void return type and the exact parameter list
                // (DataTable, Control), so these types must match the declaration in XMLFuncs.
                ShimRuntime.SetShimPublicStatic(value, typeof(XMLFuncs), "CreateColumn", typeof(void), new[] {typeof(DataTable), typeof(Control)});
            }
        }
    
        /// <summary>
        /// XMLFuncs.CreateForm(BindingSource, Control, List`1&lt;String&gt;, List`1&lt;String&gt;, List`1&lt;String&gt;, List`1&lt;List`1&lt;String&gt;&gt;) のシムを設定します。
        /// </summary>
        public static FakesDelegates.Action<BindingSource,Control,List<string>,List<string>,List<string>,List<List<string>>> CreateFormBindingSourceControlListOfStringListOfStringListOfStringListOfListOfString
        {
            // The six type arguments of the Action map in order to the six parameters of
            // CreateForm, and the delegate returns nothing because CreateForm is void.
            [DebuggerHidden]
            [ShimMethod("CreateForm", BindingFlags.Public | BindingFlags.Static)]
            set
            {
                // Generic parameters are given as closed types (List<string>, List<List<string>>),
                // so only a method declared with exactly these types matches.
                ShimRuntime.SetShimPublicStatic(value, typeof(XMLFuncs), "CreateForm", typeof(void), new[] {typeof(BindingSource), typeof(Control), typeof(List<System.String>), typeof(List<System.String>), typeof(List<System.String>), typeof(List<List<System.String>>)});
            }
        }
    
        /// <summary>
        /// XMLFuncs.CreateNewTable(String, String[]) のシムを設定します。
        /// </summary>
        public static FakesDelegates.Func<string,string[],DataTable> CreateNewTableStringStringArray
        {
            // The last type argument of the Func, DataTable, is the value the delegate returns to
            // the caller in place of the table CreateNewTable would build.
            [DebuggerHidden]
            [ShimMethod("CreateNewTable", BindingFlags.Public | BindingFlags.Static)]
            set
            {
                // Example: setting CreateNewTableStringStringArray = (name, cols) => new
                // DataTable(name) makes each call to XMLFuncs.CreateNewTable("T", cols) return an
                // empty table named "T" while the detour is active.
                ShimRuntime.SetShimPublicStatic(value, typeof(XMLFuncs), "CreateNewTable", typeof(DataTable), new[] {typeof(System.String), typeof(System.String[])});
            }
        }
    
        /// <summary>
        /// XMLFuncs.GenReport(List`1&lt;ReportRow&gt;) のシムを設定します。
        /// </summary>
        public static FakesDelegates.Func<List<XMLFuncs.ReportRow>,List<List<string>>> GenReportListOfXMLFuncsReportRow
        {
            // GenReport takes rows of the nested ReportRow type, and ShimReportRow below can also
            // detour their ItemRow and ItemTable getters.
            [DebuggerHidden]
            [ShimMethod("GenReport", BindingFlags.Public | BindingFlags.Static)]
            set
            {
                // The return type List<List<string>> is part of the lookup key together with the
                // single parameter type List<ReportRow>.
                ShimRuntime.SetShimPublicStatic(value, typeof(XMLFuncs), "GenReport", typeof(List<List<System.String>>), new[] {typeof(List<XMLFuncs.ReportRow>)});
            }
        }
    
        /// <summary>
        /// XMLFuncs.MakeTableFromDataGrid(DataGridView, String, DataSet) のシムを設定します。
        /// </summary>
        public static FakesDelegates.Func<DataGridView,string,DataSet,DataTable> MakeTableFromDataGridDataGridViewStringDataSet
        {
            // The delegate receives the grid, the string and the DataSet in the order
            // MakeTableFromDataGrid declares them, and returns the DataTable the caller gets.
            [DebuggerHidden]
            [ShimMethod("MakeTableFromDataGrid", BindingFlags.Public | BindingFlags.Static)]
            set
            {
                // Registered as public static with no instance, so the delegate replaces every
                // call to this method.
                ShimRuntime.SetShimPublicStatic(value, typeof(XMLFuncs), "MakeTableFromDataGrid", typeof(DataTable), new[] {typeof(DataGridView), typeof(System.String), typeof(DataSet)});
            }
        }
    
        /// <summary>
        /// XMLFuncs.FileReader のシムです。
        /// </summary>
        [CompilerGenerated]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        [DebuggerDisplay("FileReader の shim")]
        [ShimClass(typeof(XMLFuncs.FileReader))]
        public sealed class ShimFileReader : ShimBase
        {
        
            /// <summary>
            /// FileReader 型シムの新しいインスタンスを初期化します。
            /// </summary>
            private ShimFileReader() : 
                    base(typeof(XMLFuncs.FileReader))
            {
            }
        
            /// <summary>
            /// オブジェクトの既定の動作を構成します。
            /// </summary>
            public static void BehaveAsCurrent()
            {
                // Scoped to FileReader: this nested type gets its behavior only through its own
                // AttachToType call below.
                Behavior = ShimBehaviors.CurrentProxy;
            }
        
            /// <summary>
            /// オブジェクトの "シムがインストール済みで、アクションが定義されていない場合の動作" を設定します。
            /// </summary>
            public static void BehaveAsNotImplemented()
            {
                // After this, FileReader members with no delegate throw when called.
                Behavior = ShimBehaviors.NotImplemented;
            }
        
            /// <summary>
            /// オブジェクトのシム動作を変更します。
            /// </summary>
            public static IShimBehavior Behavior
            {
                set
                {
                    // The behavior covers only XMLFuncs.FileReader, not the outer XMLFuncs type.
                    ShimBehaviors.AttachToType(typeof(XMLFuncs.FileReader), value);
                }
            }
        
            /// <summary>
            /// XMLFuncs.FileReader.ReadFile(String) のシムを設定します。
            /// </summary>
            public static FakesDelegates.Func<string,List<string[]>> ReadFileString
            {
                // The delegate takes the string argument of ReadFile and returns the
                // List<string[]> the caller receives in its place.
                [DebuggerHidden]
                [ShimMethod("ReadFile", BindingFlags.Public | BindingFlags.Static)]
                set
                {
                    // Public static lookup keyed on ReadFile, a List<string[]> return type and one
                    // string parameter.
                    ShimRuntime.SetShimPublicStatic(value, typeof(XMLFuncs.FileReader), "ReadFile", typeof(List<System.String[]>), new[] {typeof(System.String)});
                }
            }
        
            /// <summary>
            /// XMLFuncs.FileReader.Trata(String) のシムを設定します。
            /// </summary>
            public static FakesDelegates.Func<string,string> TrataString
            {
                // Trata is non-public, so the attribute carries NonPublic flags and the setter
                // uses the non-public registration call; the public call would not match it.
                [DebuggerHidden]
                [ShimMethod("Trata", BindingFlags.NonPublic | BindingFlags.Static)]
                set
                {
                    // A private method can be detoured here even though a test cannot call it
                    // directly; the delegate runs wherever Trata is called from within FileReader.
                    ShimRuntime.SetShimNonPublicStatic(value, typeof(XMLFuncs.FileReader), "Trata", typeof(System.String), new[] {typeof(System.String)});
                }
            }
        }
    
        /// <summary>
        /// XMLFuncs.MultiField のシムです。
        /// </summary>
        [CompilerGenerated]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        [DebuggerDisplay("MultiField の shim")]
        [ShimClass(typeof(XMLFuncs.MultiField))]
        public class ShimMultiField : ShimBase<XMLFuncs.MultiField>
        {
        
            /// <summary>
            /// MultiField  シムの新しいインスタンスを初期化します。
            /// </summary>
            public ShimMultiField()
            {
            }
        
            /// <summary>
            /// MultiField 型シムの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="instance">
            /// シムが呼び出される、基になるオブジェクト。
            /// </param>
            public ShimMultiField(XMLFuncs.MultiField instance) : 
                    base(instance)
            {
            }
        
            /// <summary>
            /// XMLFuncs.MultiField.AddButton_Click(Object, EventArgs) のシムを設定します。
            /// </summary>
            public FakesDelegates.Action<object,EventArgs> AddButton_ClickObjectEventArgs
            {
                // Per-object shim: the delegate has no MultiField parameter, because it is tied to
                // the object this shim wraps.
                [DebuggerHidden]
                [ShimMethod("AddButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)]
                set
                {
                    // Uncurrify turns the (sender, args) delegate into one that also takes the
                    // MultiField, and passing Instance limits the detour to the wrapped object;
                    // other MultiField objects still run their own AddButton_Click.
                    ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<XMLFuncs.MultiField, object, System.EventArgs>(), typeof(XMLFuncs.MultiField), Instance, "AddButton_Click", typeof(void), new[] {typeof(System.Object), typeof(System.EventArgs)});
                }
            }
        
            /// <summary>
            /// オブジェクトの既定の動作を構成します。
            /// </summary>
            public static void BehaveAsCurrent()
            {
                // Sets the no-delegate behavior for all MultiField objects, not only the one a
                // shim instance wraps, because it is static.
                Behavior = ShimBehaviors.CurrentProxy;
            }
        
            /// <summary>
            /// オブジェクトの "シムがインストール済みで、アクションが定義されていない場合の動作" を設定します。
            /// </summary>
            public static void BehaveAsNotImplemented()
            {
                // After this, MultiField members with no delegate throw when called.
                Behavior = ShimBehaviors.NotImplemented;
            }
        
            /// <summary>
            /// オブジェクトのシム動作を変更します。
            /// </summary>
            public static IShimBehavior Behavior
            {
                set
                {
                    // Attached to MultiField only; the nested Config type has its own Behavior
                    // setter.
                    ShimBehaviors.AttachToType(typeof(XMLFuncs.MultiField), value);
                }
            }
        
            /// <summary>
            /// XMLFuncs.MultiField.MultiField(TextBox, Control) のシムを設定します。
            /// </summary>
            public static FakesDelegates.Action<XMLFuncs.MultiField,TextBox,Control> ConstructorTextBoxControl
            {
                // Constructor shims are static because no wrapped object exists yet; the
                // delegate's first argument is the object being built, followed by the TextBox and
                // the Control.
                [DebuggerHidden]
                [ShimMethod(".ctor", BindingFlags.Public | BindingFlags.Instance)]
                set
                {
                    // A null instance with the name ".ctor" replaces the (TextBox, Control)
                    // constructor for every MultiField built while the shim is in force, and the
                    // delegate runs instead of the constructor body.
                    ShimRuntime.SetShimPublicInstance(value, typeof(XMLFuncs.MultiField), null, ".ctor", typeof(void), new[] {typeof(System.Windows.Forms.TextBox), typeof(System.Windows.Forms.Control)});
                }
            }
        
            /// <summary>
            /// XMLFuncs.MultiField.GetNextTop() のシムを設定します。
            /// </summary>
            public FakesDelegates.Func<int> GetNextTop
            {
                // Example: for a shim s wrapping one MultiField m, setting s.GetNextTop = () =>
                // 120 makes m.GetNextTop() return 120, while another MultiField still computes its
                // own value.
                [DebuggerHidden]
                [ShimMethod("GetNextTop", BindingFlags.Public | BindingFlags.Instance)]
                set
                {
                    // The empty Type array selects the parameterless method, and
                    // Uncurrify<MultiField, int> adds the instance argument the runtime passes in.
                    ShimRuntime.SetShimPublicInstance(value.Uncurrify<XMLFuncs.MultiField, int>(), typeof(XMLFuncs.MultiField), Instance, "GetNextTop", typeof(int), new System.Type[0]);
                }
            }
        
            /// <summary>
            /// XMLFuncs.MultiField.UpdateListBox() のシムを設定します。
            /// </summary>
            public FakesDelegates.Action UpdateListBox
            {
                // UpdateListBox is non-public, takes no arguments and returns void, so its
                // replacement is a plain Action.
                [DebuggerHidden]
                [ShimMethod("UpdateListBox", BindingFlags.NonPublic | BindingFlags.Instance)]
                set
                {
                    // Non-public instance registration bound to the wrapped object through
                    // Instance.
                    ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<XMLFuncs.MultiField>(), typeof(XMLFuncs.MultiField), Instance, "UpdateListBox", typeof(void), new System.Type[0]);
                }
            }
        
            /// <summary>
            /// XMLFuncs.MultiField.bindedTextBox_TextChanged(Object, EventArgs) のシムを設定します。
            /// </summary>
            public FakesDelegates.Action<object,EventArgs> bindedTextBox_TextChangedObjectEventArgs
            {
                // The delegate receives the same sender and EventArgs as the handler method
                // whenever that method is invoked on the wrapped object.
                [DebuggerHidden]
                [ShimMethod("bindedTextBox_TextChanged", BindingFlags.NonPublic | BindingFlags.Instance)]
                set
                {
                    // Only the wrapped object's handler is detoured; the name is looked up exactly
                    // as written, including its casing.
                    ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<XMLFuncs.MultiField, object, System.EventArgs>(), typeof(XMLFuncs.MultiField), Instance, "bindedTextBox_TextChanged", typeof(void), new[] {typeof(System.Object), typeof(System.EventArgs)});
                }
            }
        
            /// <summary>
            /// XMLFuncs.MultiField.btnRemove_Click(Object, EventArgs) のシムを設定します。
            /// </summary>
            public FakesDelegates.Action<object,EventArgs> btnRemove_ClickObjectEventArgs
            {
                [DebuggerHidden]
                [ShimMethod("btnRemove_Click", BindingFlags.NonPublic | BindingFlags.Instance)]
                set
                {
                    // Same pattern as AddButton_Click: Uncurrify adds the MultiField argument and
                    // Instance restricts the detour to one object.
                    ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<XMLFuncs.MultiField, object, System.EventArgs>(), typeof(XMLFuncs.MultiField), Instance, "btnRemove_Click", typeof(void), new[] {typeof(System.Object), typeof(System.EventArgs)});
                }
            }
        
            /// <summary>
            /// XMLFuncs.MultiField.lstItems_SelectedIndexChanged(Object, EventArgs) のシムを設定します。
            /// </summary>
            public FakesDelegates.Action<object,EventArgs> lstItems_SelectedIndexChangedObjectEventArgs
            {
                [DebuggerHidden]
                [ShimMethod("lstItems_SelectedIndexChanged", BindingFlags.NonPublic | BindingFlags.Instance)]
                set
                {
                    // Detours lstItems_SelectedIndexChanged for the wrapped object, keyed on the
                    // (object, EventArgs) parameter list.
                    ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<XMLFuncs.MultiField, object, System.EventArgs>(), typeof(XMLFuncs.MultiField), Instance, "lstItems_SelectedIndexChanged", typeof(void), new[] {typeof(System.Object), typeof(System.EventArgs)});
                }
            }
        
            /// <summary>
            /// すべての呼び出しで XMLFuncs.MultiField のシムを処理するためのアクセス。
            /// </summary>
            public static class AllInstances
            {
            
                /// <summary>
                /// XMLFuncs.MultiField.AddButton_Click(Object, EventArgs) のシムを設定します。
                /// </summary>
                public static FakesDelegates.Action<XMLFuncs.MultiField,object,EventArgs> AddButton_ClickObjectEventArgs
                {
                    // Unlike the per-object property, this delegate takes the MultiField first,
                    // because one delegate serves every instance and needs to know which object
                    // was called.
                    [DebuggerHidden]
                    [ShimMethod("AddButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)]
                    set
                    {
                        // A null instance applies the detour to every MultiField object, including
                        // ones created after it is set.
                        ShimRuntime.SetShimNonPublicInstance(value, typeof(XMLFuncs.MultiField), null, "AddButton_Click", typeof(void), new[] {typeof(System.Object), typeof(System.EventArgs)});
                    }
                }
            
                /// <summary>
                /// XMLFuncs.MultiField.GetNextTop() のシムを設定します。
                /// </summary>
                public static FakesDelegates.Func<XMLFuncs.MultiField,int> GetNextTop
                {
                    // Example: AllInstances.GetNextTop = m => 0 makes GetNextTop return 0 on every
                    // MultiField, whatever its state.
                    [DebuggerHidden]
                    [ShimMethod("GetNextTop", BindingFlags.Public | BindingFlags.Instance)]
                    set
                    {
                        ShimRuntime.SetShimPublicInstance(value, typeof(XMLFuncs.MultiField), null, "GetNextTop", typeof(int), new System.Type[0]);
                    }
                }
            
                /// <summary>
                /// XMLFuncs.MultiField.UpdateListBox() のシムを設定します。
                /// </summary>
                public static FakesDelegates.Action<XMLFuncs.MultiField> UpdateListBox
                {
                    [DebuggerHidden]
                    [ShimMethod("UpdateListBox", BindingFlags.NonPublic | BindingFlags.Instance)]
                    set
                    {
                        // No Uncurrify here: the delegate already has the instance as its first
                        // parameter, as the runtime expects.
                        ShimRuntime.SetShimNonPublicInstance(value, typeof(XMLFuncs.MultiField), null, "UpdateListBox", typeof(void), new System.Type[0]);
                    }
                }
            
                /// <summary>
                /// XMLFuncs.MultiField.bindedTextBox_TextChanged(Object, EventArgs) のシムを設定します。
                /// </summary>
                public static FakesDelegates.Action<XMLFuncs.MultiField,object,EventArgs> bindedTextBox_TextChangedObjectEventArgs
                {
                    [DebuggerHidden]
                    [ShimMethod("bindedTextBox_TextChanged", BindingFlags.NonPublic | BindingFlags.Instance)]
                    set
                    {
                        // Every MultiField's bindedTextBox_TextChanged runs this delegate, with
                        // the object as first argument followed by the sender and EventArgs.
                        ShimRuntime.SetShimNonPublicInstance(value, typeof(XMLFuncs.MultiField), null, "bindedTextBox_TextChanged", typeof(void), new[] {typeof(System.Object), typeof(System.EventArgs)});
                    }
                }
            
                /// <summary>
                /// XMLFuncs.MultiField.btnRemove_Click(Object, EventArgs) のシムを設定します。
                /// </summary>
                public static FakesDelegates.Action<XMLFuncs.MultiField,object,EventArgs> btnRemove_ClickObjectEventArgs
                {
                    [DebuggerHidden]
                    [ShimMethod("btnRemove_Click", BindingFlags.NonPublic | BindingFlags.Instance)]
                    set
                    {
                        // Replaces btnRemove_Click on all MultiField objects.
                        ShimRuntime.SetShimNonPublicInstance(value, typeof(XMLFuncs.MultiField), null, "btnRemove_Click", typeof(void), new[] {typeof(System.Object), typeof(System.EventArgs)});
                    }
                }
            
                /// <summary>
                /// XMLFuncs.MultiField.lstItems_SelectedIndexChanged(Object, EventArgs) のシムを設定します。
                /// </summary>
                public static FakesDelegates.Action<XMLFuncs.MultiField,object,EventArgs> lstItems_SelectedIndexChangedObjectEventArgs
                {
                    [DebuggerHidden]
                    [ShimMethod("lstItems_SelectedIndexChanged", BindingFlags.NonPublic | BindingFlags.Instance)]
                    set
                    {
                        // Replaces lstItems_SelectedIndexChanged on all MultiField objects.
                        ShimRuntime.SetShimNonPublicInstance(value, typeof(XMLFuncs.MultiField), null, "lstItems_SelectedIndexChanged", typeof(void), new[] {typeof(System.Object), typeof(System.EventArgs)});
                    }
                }
            }
        
            /// <summary>
            /// XMLFuncs.MultiField.Config のシムです。
            /// </summary>
            [CompilerGenerated]
            [DebuggerNonUserCode]
            [ExcludeFromCodeCoverage]
            [DebuggerDisplay("Config の shim")]
            [ShimClass(typeof(XMLFuncs.MultiField.Config))]
            public sealed class ShimConfig : ShimBase
            {
            
                /// <summary>
                /// Config 型シムの新しいインスタンスを初期化します。
                /// </summary>
                private ShimConfig() : 
                        base(typeof(XMLFuncs.MultiField.Config))
                {
                }
            
                /// <summary>
                /// オブジェクトの既定の動作を構成します。
                /// </summary>
                public static void BehaveAsCurrent()
                {
                    // Config's own behavior; it is attached separately from the enclosing
                    // MultiField.
                    Behavior = ShimBehaviors.CurrentProxy;
                }
            
                /// <summary>
                /// オブジェクトの "シムがインストール済みで、アクションが定義されていない場合の動作" を設定します。
                /// </summary>
                public static void BehaveAsNotImplemented()
                {
                    // After this, Config members with no delegate throw when called.
                    Behavior = ShimBehaviors.NotImplemented;
                }
            
                /// <summary>
                /// オブジェクトのシム動作を変更します。
                /// </summary>
                public static IShimBehavior Behavior
                {
                    set
                    {
                        // Attached to XMLFuncs.MultiField.Config only.
                        ShimBehaviors.AttachToType(typeof(XMLFuncs.MultiField.Config), value);
                    }
                }
            
                /// <summary>
                /// XMLFuncs.MultiField.Config.Config() のシムを設定します。
                /// </summary>
                public static FakesDelegates.Action StaticConstructor
                {
                    // ".cctor" names the static constructor, so a delegate here replaces Config's
                    // type initializer and runs instead of it.
                    [DebuggerHidden]
                    [ShimMethod(".cctor", BindingFlags.NonPublic | BindingFlags.Static)]
                    set
                    {
                        // The runtime runs a type initializer at most once, so this shim has an
                        // effect only if it is set before Config is first used.
                        ShimRuntime.SetShimNonPublicStatic(value, typeof(XMLFuncs.MultiField.Config), ".cctor", typeof(void), new System.Type[0]);
                    }
                }
            }
        }
    
        /// <summary>
        /// XMLFuncs.ReportRow のシムです。
        /// </summary>
        [CompilerGenerated]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        [DebuggerDisplay("ReportRow の shim")]
        [ShimClass(typeof(XMLFuncs.ReportRow))]
        public class ShimReportRow : ShimBase<XMLFuncs.ReportRow>
        {
        
            /// <summary>
            /// ReportRow  シムの新しいインスタンスを初期化します。
            /// </summary>
            public ShimReportRow()
            {
            }
        
            /// <summary>
            /// ReportRow 型シムの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="instance">
            /// シムが呼び出される、基になるオブジェクト。
            /// </param>
            public ShimReportRow(XMLFuncs.ReportRow instance) : 
                    base(instance)
            {
            }
        
            /// <summary>
            /// オブジェクトの既定の動作を構成します。
            /// </summary>
            public static void BehaveAsCurrent()
            {
                // Sets the no-delegate behavior for all ReportRow objects.
                Behavior = ShimBehaviors.CurrentProxy;
            }
        
            /// <summary>
            /// オブジェクトの "シムがインストール済みで、アクションが定義されていない場合の動作" を設定します。
            /// </summary>
            public static void BehaveAsNotImplemented()
            {
                // After this, ReportRow members with no delegate throw when called.
                Behavior = ShimBehaviors.NotImplemented;
            }
        
            /// <summary>
            /// オブジェクトのシム動作を変更します。
            /// </summary>
            public static IShimBehavior Behavior
            {
                set
                {
                    // Attached to XMLFuncs.ReportRow only.
                    ShimBehaviors.AttachToType(typeof(XMLFuncs.ReportRow), value);
                }
            }
        
            /// <summary>
            /// XMLFuncs.ReportRow.ReportRow(DataTable, DataRow, List`1&lt;String&gt;) のシムを設定します。
            /// </summary>
            public static FakesDelegates.Action<XMLFuncs.ReportRow,DataTable,DataRow,List<string>> ConstructorDataTableDataRowListOfString
            {
                // The delegate receives the new ReportRow first, then the DataTable, DataRow and
                // List<string> passed to the constructor.
                [DebuggerHidden]
                [ShimMethod(".ctor", BindingFlags.Public | BindingFlags.Instance)]
                set
                {
                    // A null instance makes the replacement apply to every ReportRow built with
                    // this three-argument constructor.
                    ShimRuntime.SetShimPublicInstance(value, typeof(XMLFuncs.ReportRow), null, ".ctor", typeof(void), new[] {typeof(System.Data.DataTable), typeof(System.Data.DataRow), typeof(List<System.String>)});
                }
            }
        
            /// <summary>
            /// XMLFuncs.ReportRow.ItemRow のシムを設定します。
            /// </summary>
            public FakesDelegates.Func<DataRow> ItemRowGet
            {
                // ItemRow is a property, and its getter's compiled name get_ItemRow is the name
                // the lookup uses.
                [DebuggerHidden]
                [ShimMethod("get_ItemRow", BindingFlags.Public | BindingFlags.Instance)]
                set
                {
                    // Bound to the wrapped ReportRow through Instance; the delegate returns the
                    // DataRow that caller sees.
                    ShimRuntime.SetShimPublicInstance(value.Uncurrify<XMLFuncs.ReportRow, System.Data.DataRow>(), typeof(XMLFuncs.ReportRow), Instance, "get_ItemRow", typeof(System.Data.DataRow), new System.Type[0]);
                }
            }
        
            /// <summary>
            /// XMLFuncs.ReportRow.ItemTable のシムを設定します。
            /// </summary>
            public FakesDelegates.Func<DataTable> ItemTableGet
            {
                [DebuggerHidden]
                [ShimMethod("get_ItemTable", BindingFlags.Public | BindingFlags.Instance)]
                set
                {
                    // Same as ItemRowGet but for the get_ItemTable getter, returning a DataTable.
                    ShimRuntime.SetShimPublicInstance(value.Uncurrify<XMLFuncs.ReportRow, System.Data.DataTable>(), typeof(XMLFuncs.ReportRow), Instance, "get_ItemTable", typeof(System.Data.DataTable), new System.Type[0]);
                }
            }
        
            /// <summary>
            /// すべての呼び出しで XMLFuncs.ReportRow のシムを処理するためのアクセス。
            /// </summary>
            public static class AllInstances
            {
            
                /// <summary>
                /// XMLFuncs.ReportRow.ItemRow のシムを設定します。
                /// </summary>
                public static FakesDelegates.Func<XMLFuncs.ReportRow,DataRow> ItemRowGet
                {
                    [DebuggerHidden]
                    [ShimMethod("get_ItemRow", BindingFlags.Public | BindingFlags.Instance)]
                    set
                    {
                        // The delegate receives each ReportRow as its argument and returns its
                        // DataRow; a null instance covers every object.
                        ShimRuntime.SetShimPublicInstance(value, typeof(XMLFuncs.ReportRow), null, "get_ItemRow", typeof(System.Data.DataRow), new System.Type[0]);
                    }
                }
            
                /// <summary>
                /// XMLFuncs.ReportRow.ItemTable のシムを設定します。
                /// </summary>
                public static FakesDelegates.Func<XMLFuncs.ReportRow,DataTable> ItemTableGet
                {
                    [DebuggerHidden]
                    [ShimMethod("get_ItemTable", BindingFlags.Public | BindingFlags.Instance)]
                    set
                    {
                        // Replaces the ItemTable getter for every ReportRow object.
                        ShimRuntime.SetShimPublicInstance(value, typeof(XMLFuncs.ReportRow), null, "get_ItemTable", typeof(System.Data.DataTable), new System.Type[0]);
                    }
                }
            }
        }
    }
}
