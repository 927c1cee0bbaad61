namespace OpenCLTemplate.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;

    /// <summary>
    ///     OpenCLRTBController の shim
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(OpenCLRTBController))]
    [System.Diagnostics.DebuggerDisplay("OpenCLRTBController の shim")]
    public class ShimOpenCLRTBController : ShimBase<OpenCLRTBController>
    {
        #region 組み込みコード

        /// <summary>
        ///     ShimOpenCLRTBController の新しいインスタンスを初期化します。
        /// </summary>
        public ShimOpenCLRTBController()
        {
            // Do nothing
        }

        /// <summary>
        ///     ShimOpenCLRTBController の新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="instance">
        ///     このシムの staticリソース 以外を処理するインスタンス
        /// </param>
        public ShimOpenCLRTBController(OpenCLRTBController instance) : base(instance)
        {
            // Do nothing
        }

        /// <summary>
        ///     <see cref="IShimBehavior.Current"/> をアタッチし、このクラスのシム化されたメソッドの
        ///     デフォルトの動作に対する動作を、オリジナル コードから実装する新しいインスタンスを返します。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy forwards to whatever ShimBehaviors.Current is when a shimmed member is
            // called, not when this line runs. Changing Current later therefore still changes what
            // these members do.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        ///     <see cref="IShimBehavior.NotImplemented"/> をアタッチし、このクラスのシム化されたメソッドの
        ///     デフォルトの動作に対する動作を、例外から実装する新しいインスタンスを返します。
        ///     <see cref="NotImplementedException"/>。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any shimmed member without an assigned delegate throws
            // NotImplementedException. An unexpected call into the controller then fails the test
            // instead of running real editor code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        #endregion

        #region パブリック プロパティ

        /// <summary>
        ///     OpenCLRTBController のインスタンスまたはこの型の任意の子クラスの
        ///     shim する動作に[IShimBehavior], OpenCLRTBController] のインスタンスを
        ///     設定します。
        /// </summary>
        /// <value>
        ///     この型のシムに委託を行うメソッドが呼ばれたときにのみ、 カスタム動作に
        ///     設定可能な <see cref="IShimBehavior"/> オブジェクト。
        /// </value>
        public static IShimBehavior Behavior
        {
            // The property is write-only, so a test cannot read back which behavior is attached.
            set
            {
                // The behavior is attached to this exact type. Shims take effect only inside an
                // active ShimsContext, so setting this outside one has no effect on calls.
                ShimBehaviors.AttachToType(typeof(OpenCLRTBController), value);
            }
        }

        /// <summary>
        ///     OpenCLRTBController を生成します。
        ///     シム化された <see cref="OpenCLRTBController.#ctor(System.Windows.Forms.RichTextBox)"/> のためのフェイク委譲フック。
        /// </summary>
        /// <example>
        ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
        ///     フェイク シムの振る舞いを <see cref="ShimBehaviors.CurrentProxy"/> か、 <see cref="ShimBehaviors.Current"/>。
        ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
        ///     <code>
        /// ShimOpenCLRTBController.BehaveAsCurrent(); // シムの動作を定義する
        /// var instance = new OpenCLRTBController();
        /// <br/>
        /// OpenCLRTBController.ConstructorRichTextBox = (@this, RTB) => { return new OpenCLRTBController(RTB); 。
        ///     </code>
        ///     フェイク インスタンスのための BaseConstructor シナリオでは、 匿名コンストラクタを呼ぶことが可能です。
        ///     。フェイク コンストラクタに委譲します。
        ///     <code>
        /// OpenCLRTBController.ConstructorRichTextBox = (@this, RTB) => { @this.ConstructorRichTextBox(RTB); 。
        ///     </code>
        /// </example>
        public static FakesDelegates.Action<OpenCLRTBController, System.Windows.Forms.RichTextBox> ConstructorRichTextBox
        {
            // The second argument is a BindingFlags value: 20 is Instance (4) plus Public (16). It
            // matches the public-instance registration below.
            [ShimMethod(".ctor", 20)]
            set
            {
                // A null instance means the detour runs for every controller constructed while the
                // shim is active. The delegate gets the half-built object as its first argument.
                // The Type array picks the overload, so it must list exactly the RichTextBox
                // parameter.
                ShimRuntime.SetShimPublicInstance(value, typeof(OpenCLRTBController), null, ".ctor", typeof(void), new System.Type[]{typeof(System.Windows.Forms.RichTextBox)});
            }
        }

        /// <summary>
        ///     シム化された <see cref="OpenCLRTBController.StartedUpdating(System.Windows.Forms.RichTextBox)"/> のためのフェイク委譲フック。
        /// </summary>
        /// <example>
        ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
        ///     フェイク シムの振る舞いを <see cref="ShimBehaviors.CurrentProxy"/> か、 <see cref="ShimBehaviors.Current"/>。
        ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
        ///     <code>
        /// ShimOpenCLRTBController.BehaveAsCurrent(); // シムの動作を定義する
        /// var instance = new OpenCLRTBController();
        /// <br/>
        /// instance.StartedUpdatingRichTextBox = RTB => { richTextBox.BackColor = Color.DarkBlue; };
        ///     </code>
        ///     キーワード "this" と "value" と "base" は C# の予約語です。
        ///     従って、@が付いた "@this" と "@value" と "@base" を代わりに使ってください。
        /// </example>
        public FakesDelegates.Action<System.Windows.Forms.RichTextBox> StartedUpdatingRichTextBox
        {
            // 36 is Instance (4) plus NonPublic (32). StartedUpdating is therefore looked up among
            // non-public instance methods, which is why the call below is
            // SetShimNonPublicInstance.
            [ShimMethod("StartedUpdating", 36)]
            set
            {
                // Uncurrify turns the one-argument test delegate into one that also takes the
                // controller first, the shape the runtime calls with. Passing this.Instance limits
                // the detour to that one controller, so other controllers keep their own code.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<OpenCLRTBController, System.Windows.Forms.RichTextBox>(value), typeof(OpenCLRTBController), this.Instance, "StartedUpdating", typeof(void), new System.Type[]{typeof(System.Windows.Forms.RichTextBox)});
            }
        }

        /// <summary>
        ///     シム化された <see cref="OpenCLRTBController.StoppedUpdating(System.Windows.Forms.RichTextBox)"/> のためのフェイク委譲フック。
        /// </summary>
        /// <example>
        ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
        ///     フェイク シムの振る舞いを <see cref="ShimBehaviors.CurrentProxy"/> か、 <see cref="ShimBehaviors.Current"/>。
        ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
        ///     <code>
        /// ShimOpenCLRTBController.BehaveAsCurrent(); // シムの動作を定義する
        /// var instance = new OpenCLRTBController();
        /// <br/>
        /// instance.StoppedUpdatingRichTextBox = RTB => { richTextBox.BackColor = Color.DarkBlue; };
        ///     </code>
        ///     キーワード "this" と "value" と "base" は C# の予約語です。
        ///     従って、@が付いた "@this" と "@value" と "@base" を代わりに使ってください。
        /// </example>
        public FakesDelegates.Action<System.Windows.Forms.RichTextBox> StoppedUpdatingRichTextBox
        {
            // Flag 36 marks StoppedUpdating as a non-public instance method.
            [ShimMethod("StoppedUpdating", 36)]
            set
            {
                // Same pairing as StartedUpdating: flag 36 and the non-public lookup must agree.
                // The single RichTextBox entry in the Type array must match the method's parameter
                // list.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<OpenCLRTBController, System.Windows.Forms.RichTextBox>(value), typeof(OpenCLRTBController), this.Instance, "StoppedUpdating", typeof(void), new System.Type[]{typeof(System.Windows.Forms.RichTextBox)});
            }
        }

        /// <summary>
        ///     シム化された <see cref="OpenCLRTBController.Update"/> のためのフェイク委譲フック。
        /// </summary>
        /// <example>
        ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
        ///     フェイク シムの振る舞いを <see cref="ShimBehaviors.CurrentProxy"/> か、 <see cref="ShimBehaviors.Current"/>。
        ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
        ///     <code>
        /// ShimOpenCLRTBController.BehaveAsCurrent(); // シムの動作を定義する
        /// var instance = new OpenCLRTBController();
        /// <br/>
        /// instance.Update = () => { return; };
        ///     </code>
        ///     キーワード "this" と "value" と "base" は C# の予約語です。
        ///     従って、@が付いた "@this" と "@value" と "@base" を代わりに使ってください。
        /// </example>
        public FakesDelegates.Action Update
        {
            // Flag 20 marks Update as a public instance method.
            [ShimMethod("Update", 20)]
            set
            {
                // The empty Type array selects the parameterless Update. Flag 20 and the public
                // lookup agree, since Update is public.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<OpenCLRTBController>(value), typeof(OpenCLRTBController), this.Instance, "Update", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        ///     シム化された rTB_KeyUp(Object Sender, KeyEventArgs evt) のためのフェイク委譲フック。
        /// </summary>
        /// <example>
        ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
        ///     フェイク シムの振る舞いを <see cref="ShimBehaviors.CurrentProxy"/> か、 <see cref="ShimBehaviors.Current"/>。
        ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
        ///     <code>
        /// ShimOpenCLRTBController.BehaveAsCurrent(); // シムの動作を定義する
        /// var instance = new OpenCLRTBController();
        /// <br/>
        /// instance.rTB_KeyUpObjectKeyEventArgs = (Sender, evt) => { return; };
        ///     </code>
        ///     キーワード "this" と "value" と "base" は C# の予約語です。
        ///     従って、@が付いた "@this" と "@value" と "@base" を代わりに使ってください。
        /// </example>
        public FakesDelegates.Action<object, System.Windows.Forms.KeyEventArgs> rTB_KeyUpObjectKeyEventArgs
        {
            // Flag 36 marks rTB_KeyUp as a non-public instance method.
            [ShimMethod("rTB_KeyUp", 36)]
            set
            {
                // rTB_KeyUp is non-public and is matched by the (object, KeyEventArgs) pair. The
                // Type array must keep that order for the lookup to find it.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<OpenCLRTBController, object, System.Windows.Forms.KeyEventArgs>(value), typeof(OpenCLRTBController), this.Instance, "rTB_KeyUp", typeof(void), new System.Type[]{typeof(object), typeof(System.Windows.Forms.KeyEventArgs)});
            }
        }
        #endregion

        #region 組み込みメンバー
        #region すべてのインスタンスのためのシム
        /// <summary>
        ///     すべてのインスタンスのためのフェイク委譲フック
        ///     OpenCLTemplate.OpenCLRTBController
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            ///     このシムメソッドの動作を設定することができる、
            ///     <see cref="ShimOpenCLRTBController"/> クラスのインスタンス
            ///     シム化された <see cref="OpenCLRTBController.StartedUpdating(System.Windows.Forms.RichTextBox)"/> を null にすることは。
            /// </summary>
            /// <example>
            ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
            ///     フェイク シムの振る舞いを <see cref="ShimBehaviors.CurrentProxy"/> か、 <see cref="ShimBehaviors.Current"/>。
            ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
            ///     <code>
            /// ShimOpenCLRTBController.BehaveAsCurrent(); // シムの動作を定義する
            /// var instance = new OpenCLRTBController();
            /// <br/>
            /// ShimOpenCLRTBController.AllInstances.StartedUpdatingRichTextBox = (@this, RTB) => { richTextBox.BackColor = Color.DarkBlue; };
            ///     </code>
            ///     キーワード "this" と "value" と "base" は C# の予約語です。
            ///     従って、@が付いた "@this" と "@value" と "@base" を代わりに使ってください。
            /// </example>
            public static FakesDelegates.Action<OpenCLTemplate.OpenCLRTBController, System.Windows.Forms.RichTextBox> StartedUpdatingRichTextBox
            {
                // Flag 36, non-public instance lookup, as in the per-instance hook.
                [ShimMethod("StartedUpdating", 36)]
                set
                {
                    // A null instance applies this delegate to every controller. Unlike the
                    // per-instance property, the delegate takes the controller explicitly as its
                    // first argument, so no Uncurrify step is needed.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(OpenCLRTBController), null, "StartedUpdating", typeof(void), new System.Type[]{typeof(System.Windows.Forms.RichTextBox)});
                }
            }

            /// <summary>
            ///     このシムメソッドの動作を設定することができる、
            ///     <see cref="ShimOpenCLRTBController"/> クラスのインスタンス
            ///     シム化された <see cref="OpenCLRTBController.StoppedUpdating(System.Windows.Forms.RichTextBox)"/> を null にすることは。
            /// </summary>
            /// <example>
            ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
            ///     フェイク シムの振る舞いを <see cref="ShimBehaviors.CurrentProxy"/> か、 <see cref="ShimBehaviors.Current"/>。
            ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
            ///     <code>
            /// ShimOpenCLRTBController.BehaveAsCurrent(); // シムの動作を定義する
            /// var instance = new OpenCLRTBController();
            /// <br/>
            /// ShimOpenCLRTBController.AllInstances.StoppedUpdatingRichTextBox = (@this, RTB) => { richTextBox.BackColor = Color.DarkBlue; };
            ///     </code>
            ///     キーワード "this" と "value" と "base" は C# の予約語です。
            ///     従って、@が付いた "@this" と "@value" と "@base" を代わりに使ってください。
            /// </example>
            public static FakesDelegates.Action<OpenCLTemplate.OpenCLRTBController, System.Windows.Forms.RichTextBox> StoppedUpdatingRichTextBox
            {
                // Flag 36, non-public instance lookup.
                [ShimMethod("StoppedUpdating", 36)]
                set
                {
                    // Applies to every controller, like the StartedUpdating hook above. The Type
                    // array must keep the single RichTextBox entry.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(OpenCLRTBController), null, "StoppedUpdating", typeof(void), new System.Type[]{typeof(System.Windows.Forms.RichTextBox)});
                }
            }

            /// <summary>
            ///     このシムメソッドの動作を設定することができる、
            ///     <see cref="ShimOpenCLRTBController"/> クラスのインスタンス
            ///     シム化された <see cref="OpenCLRTBController.Update"/> を null にすることは。
            /// </summary>
            /// <example>
            ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
            ///     フェイク シムの振る舞いを <see cref="ShimBehaviors.CurrentProxy"/> か、 <see cref="ShimBehaviors.Current"/>。
            ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
            ///     <code>
            /// ShimOpenCLRTBController.BehaveAsCurrent(); // シムの動作を定義する
            /// var instance = new OpenCLRTBController();
            /// <br/>
            /// ShimOpenCLRTBController.AllInstances.Update = @this => { return; };
            ///     </code>
            ///     キーワード "this" と "value" と "base" は C# の予約語です。
            ///     従って、@が付いた "@this" と "@value" と "@base" を代わりに使ってください。
            /// </example>
            public static FakesDelegates.Action<OpenCLTemplate.OpenCLRTBController> Update
            {
                // Flag 20, public instance lookup.
                [ShimMethod("Update", 20)]
                set
                {
                    // Every controller's parameterless Update is replaced. The delegate receives
                    // the controller it was called on.
                    ShimRuntime.SetShimPublicInstance(value, typeof(OpenCLRTBController), null, "Update", typeof(void), new System.Type[0]);
                }
            }

            /// <summary>
            ///     このシムメソッドの動作を設定することができる、
            ///     <see cref="ShimOpenCLRTBController"/> クラスのインスタンス
            ///     シム化された rTB_KeyUp を null にすることは。
            /// </summary>
            /// <example>
            ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
            ///     フェイク シムの振る舞いを <see cref="ShimBehaviors.CurrentProxy"/> か、 <see cref="ShimBehaviors.Current"/>。
            ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
            ///     <code>
            /// ShimOpenCLRTBController.BehaveAsCurrent(); // シムの動作を定義する
            /// var instance = new OpenCLRTBController();
            /// <br/>
            /// ShimOpenCLRTBController.AllInstances.rTB_KeyUpObjectKeyEventArgs = (@this, Sender, evt) => { return; };
            ///     </code>
            ///     キーワード "this" と "value" と "base" は C# の予約語です。
            ///     従って、@が付いた "@this" と "@value" と "@base" を代わりに使ってください。
            /// </example>
            public static FakesDelegates.Action<OpenCLTemplate.OpenCLRTBController, object, System.Windows.Forms.KeyEventArgs> rTB_KeyUpObjectKeyEventArgs
            {
                // Flag 36, non-public instance lookup.
                [ShimMethod("rTB_KeyUp", 36)]
                set
                {
                    // Every controller's key-release handler is replaced. The delegate receives
                    // the controller, then the sender and the event arguments in that order.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(OpenCLRTBController), null, "rTB_KeyUp", typeof(void), new System.Type[]{typeof(object), typeof(System.Windows.Forms.KeyEventArgs)});
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        ///     StringsToMark の shim
        /// </summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(OpenCLRTBController.StringsToMark))]
        [System.Diagnostics.DebuggerDisplay("StringsToMark の shim")]
        public class ShimStringsToMark : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<OpenCLRTBController.StringsToMark>
        {
            #region 組み込みコード

            /// <summary>
            ///     ShimStringsToMark の新しいインスタンスを初期化します。
            /// </summary>
            public ShimStringsToMark()
            {
                // Do nothing
            }

            /// <summary>
            ///     ShimStringsToMark の新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="instance">
            ///     このシムの staticリソース 以外を処理するインスタンス
            /// </param>
            public ShimStringsToMark(OpenCLRTBController.StringsToMark instance) : base(instance)
            {
                // Do nothing
            }

            /// <summary>
            ///     <see cref="IShimBehavior.Current"/> をアタッチし、このクラスのシム化されたメソッドの
            ///     デフォルトの動作に対する動作を、オリジナル コードから実装する新しいインスタンスを返します。
            /// </summary>
            public static void BehaveAsCurrent()
            {
                // Forwards to ShimBehaviors.Current at call time, for StringsToMark members only.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }

            /// <summary>
            ///     <see cref="IShimBehavior.NotImplemented"/> をアタッチし、このクラスのシム化されたメソッドの
            ///     デフォルトの動作に対する動作を、例外から実装する新しいインスタンスを返します。
            ///     <see cref="NotImplementedException"/>。
            /// </summary>
            public static void BehaveAsNotImplemented()
            {
                // Unassigned StringsToMark shims throw NotImplementedException after this.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            #endregion

            #region パブリック プロパティ

            /// <summary>
            ///     StringsToMark のインスタンスまたはこの型の任意の子クラスの
            ///     shim する動作に[IShimBehavior], StringsToMark] のインスタンスを
            ///     設定します。
            /// </summary>
            /// <value>
            ///     この型のシムに委託を行うメソッドが呼ばれたときにのみ、 カスタム動作に
            ///     設定可能な <see cref="IShimBehavior"/> オブジェクト。
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                set
                {
                    // This attaches to the nested StringsToMark type alone. Setting the outer
                    // shim's Behavior leaves this type unaffected, so each needs its own call.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(OpenCLRTBController.StringsToMark), value);
                }
            }

            /// <summary>
            ///     StringsToMark を生成します。
            ///     シム化された Void .ctor() のためのフェイク委譲フック。
            /// </summary>
            /// <example>
            ///     このフェイク委譲フックは、自己のシム化されたメソッドの実装を提供します。 このフックを使用すると、
            ///     フェイク シムの振る舞いを <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/> か、 <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current"/>。
            ///     そして、API チェックをバイパスし、このフックに委譲を割り当てます。任意の実装を使用することができます。
            ///     <code>
            /// ShimStringsToMark.BehaveAsCurrent(); // シムの動作を定義する
            /// var instance = new StringsToMark();
            /// <br/>
            /// StringsToMark.Constructor = () => { return new StringsToMark(); }
            ///     </code>
            ///     フェイク インスタンスのための BaseConstructor シナリオでは、 匿名コンストラクタを呼ぶことが可能です。
            ///     。フェイク コンストラクタに委譲します。
            ///     <code>
            /// StringsToMark.Constructor = () => { this.Constructor(); }
            ///     </code>
            /// </example>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.OpenCLRTBController.StringsToMark> Constructor
            {
                // Flag 20 is Instance (4) plus Public (16), so the constructor is looked up as a
                // public instance member.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
                set
                {
                    // A null instance and an empty Type array replace the parameterless
                    // constructor for every StringsToMark created while the shim is active. The
                    // delegate receives the new object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(OpenCLRTBController.StringsToMark), null, ".ctor", typeof(void), new System.Type[0]);
                }
            }
            #endregion
        }
    }
}
