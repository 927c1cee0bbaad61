/*
 * Lets tests detour CLObjClassifier methods and constructors, and the static constructor of its
 * nested Config type, at run time. Each setter takes a delegate, brings it into the form that
 * takes the target object first, and registers it with ShimRuntime under the method's name, return
 * type and parameter types. The instance-bound properties tie the detour to the one object this
 * shim wraps. The AllInstances setters and the constructor setters pass a null owner, so their
 * detours cover every CLObjClassifier. Behavior and its two helper methods attach a fallback
 * behavior to a whole type.
 */
namespace OpenCLTemplate.MachineLearning.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using OpenCLTemplate.Fakes;
    using System;

    /// <summary>
    /// すべてのメンバーに関する、OpenCLTemplate.MachineLearning.CLObjClassifier 型の Fakes Shim。
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("CLObjClassifier の shim")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(CLObjClassifier))]
    public class ShimCLObjClassifier : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<OpenCLTemplate.MachineLearning.CLObjClassifier>
    {
        /// <summary>
        /// ShimCLObjClassifier のコンストラクタ
        /// </summary>
        public ShimCLObjClassifier()
        {
        }

        /// <summary>
        /// ShimCLObjClassifier のコンストラクタ
        /// </summary>
        public ShimCLObjClassifier(OpenCLTemplate.MachineLearning.CLObjClassifier instance)
            : 
                base(instance)
        {
        }

        /// <summary>
        /// シムされた型のすべてのメンバーに 'Current' 動作を割り当てます。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whatever shim behavior the framework currently has. The
            // assignment goes through the Behavior setter, so it affects the whole CLObjClassifier
            // type and not just one wrapped instance.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// シムされた型のすべてのメンバーに 'NotImplemented' 動作を割り当てます。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Same path as BehaveAsCurrent, but attaches the NotImplemented behavior to the type
            // instead.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// シムの既存のインスタンスのすべてのメンバーに対して呼び出されるデリゲートを設定して、シムの動作を設定します。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property has only a setter, so a test cannot read back which behavior is
            // attached.
            set
            {
                // Attaches to typeof(CLObjClassifier) itself, so every instance and every
                // ShimCLObjClassifier object shares the setting.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(CLObjClassifier), value);
            }
        }

        /// <summary>
        /// AddSelfTraining(Int32[], Int32, Bitmap) のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int[], int, System.Drawing.Bitmap> AddSelfTrainingInt32ArrayInt32Bitmap
        {
            // Setters that call SetShimPublicInstance carry 20 in this attribute. Setters that
            // call SetShimNonPublicInstance carry 36. The two always go together in this class.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddSelfTraining", 20)]
            set
            {
                // The test's delegate has no CLObjClassifier parameter. Uncurrify turns it into a
                // delegate whose first parameter is the target object, which is the shape
                // ShimRuntime stores.
                var uncurried_value = value.Uncurrify<CLObjClassifier, int[], int, System.Drawing.Bitmap>();
                System.Type ownerType = typeof(CLObjClassifier);
                // Instance is the wrapped object, so the detour fires only for calls made on that
                // one object. The AllInstances version of this property passes null here instead.
                CLObjClassifier owner = Instance;
                string name = "AddSelfTraining";
                System.Type returnType = typeof(void);
                // The runtime identifies the target by name, return type and this list. The
                // entries must match AddSelfTraining's parameters in count and order: int[], int,
                // Bitmap. These are the same three types that follow the owner in the Uncurrify
                // call.
                System.Type[] parameterTypes = new System.Type[3];
                parameterTypes[0] = typeof(int[]);
                parameterTypes[1] = typeof(int);
                parameterTypes[2] = typeof(System.Drawing.Bitmap);
                // Example: setting this property to a delegate that does nothing, on a shim
                // wrapping object A, makes A.AddSelfTraining do nothing. Calls made on other
                // objects are not affected by this registration.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(uncurried_value, ownerType, owner, name, returnType, parameterTypes);
            }
        }

        /// <summary>
        /// BracketMovingRegions(Byte[], Int32, Int32, List`1) のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<byte[], int, int, System.Collections.Generic.List<int>> BracketMovingRegionsByteArrayInt32Int32ListOfInt32
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("BracketMovingRegions", 36)]
            set
            {
                var uncurried_value = value.Uncurrify<CLObjClassifier, byte[], int, int, System.Collections.Generic.List<int>>();
                System.Type ownerType = typeof(CLObjClassifier);
                // Bound to the wrapped object, as in every setter of this outer class except the
                // two constructor setters.
                CLObjClassifier owner = Instance;
                string name = "BracketMovingRegions";
                System.Type returnType = typeof(void);
                System.Type[] parameterTypes = new System.Type[4];
                parameterTypes[0] = typeof(byte[]);
                parameterTypes[1] = typeof(int);
                parameterTypes[2] = typeof(int);
                parameterTypes[3] = typeof(System.Collections.Generic.List<int>);
                // Uses the non-public lookup with the four types byte[], int, int and List<int>,
                // in the order the Uncurrify call lists them after the owner.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, owner, name, returnType, parameterTypes);
            }
        }

        /// <summary>
        /// BracketRegionAround(Int32, Int32, Byte[], Int32, Int32, Boolean[], Int32[], Int32) のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, int, byte[], int, int, bool[], int[], int> BracketRegionAroundInt32Int32ByteArrayInt32Int32BooleanArrayInt32ArrayInt32
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("BracketRegionAround", 36)]
            set
            {
                var uncurried_value = value.Uncurrify<CLObjClassifier, int, int, byte[], int, int, bool[], int[], int>();
                System.Type ownerType = typeof(CLObjClassifier);
                CLObjClassifier owner = Instance;
                string name = "BracketRegionAround";
                System.Type returnType = typeof(void);
                // Eight entries, one for each type argument after CLObjClassifier in the Uncurrify
                // call: int, int, byte[], int, int, bool[], int[], int. Parameters of the same
                // type, such as the ints at indexes 0, 1, 3, 4 and 7, are told apart only by their
                // position in this array.
                System.Type[] parameterTypes = new System.Type[8];
                parameterTypes[0] = typeof(int);
                parameterTypes[1] = typeof(int);
                parameterTypes[2] = typeof(byte[]);
                parameterTypes[3] = typeof(int);
                parameterTypes[4] = typeof(int);
                parameterTypes[5] = typeof(bool[]);
                parameterTypes[6] = typeof(int[]);
                parameterTypes[7] = typeof(int);
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, owner, name, returnType, parameterTypes);
            }
        }

        /// <summary>
        /// ComputeFrameDiff() のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ComputeFrameDiff
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ComputeFrameDiff", 36)]
            set
            {
                // Parameterless method, so the whole registration fits in one call. The empty type
                // array stands for "no parameters", and Uncurrify takes only the owner type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CLObjClassifier>(), typeof(CLObjClassifier), Instance, "ComputeFrameDiff", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        /// ComputeSubFrames(Int32, Int32, Int32, Int32, List`1) のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, int, int, int, System.Collections.Generic.List<int>> ComputeSubFramesInt32Int32Int32Int32ListOfInt32
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ComputeSubFrames", 36)]
            set
            {
                var uncurried_value = value.Uncurrify<CLObjClassifier, int, int, int, int, System.Collections.Generic.List<int>>();
                System.Type ownerType = typeof(CLObjClassifier);
                CLObjClassifier owner = Instance;
                string name = "ComputeSubFrames";
                System.Type returnType = typeof(void);
                // Four int parameters followed by a List<int>, so index 4 is the only entry that
                // is not int.
                System.Type[] parameterTypes = new System.Type[5];
                parameterTypes[0] = typeof(int);
                parameterTypes[1] = typeof(int);
                parameterTypes[2] = typeof(int);
                parameterTypes[3] = typeof(int);
                parameterTypes[4] = typeof(System.Collections.Generic.List<int>);
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, owner, name, returnType, parameterTypes);
            }
        }

        /// <summary>
        /// すべてのインスタンスに対して .ctor(Boolean) のスタブを提供します
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.CLObjClassifier, bool> ConstructorBoolean
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // A constructor delegate already takes the object under construction as its first
                // argument, so there is no Uncurrify step and the value is stored as given.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.CLObjClassifier, bool> uncurried_value = value;
                System.Type ownerType = typeof(CLObjClassifier);
                System.Type returnType = typeof(void);
                System.Type[] parameterTypes = new System.Type[1];
                parameterTypes[0] = typeof(bool);
                // The owner is null, so the detour replaces the bool constructor for every new
                // CLObjClassifier. A constructor is looked up by the name .ctor with a void return
                // type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(uncurried_value, ownerType, null, ".ctor", returnType, parameterTypes);
            }
        }

        /// <summary>
        /// すべてのインスタンスに対して .ctor(String) のスタブを提供します
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.CLObjClassifier, string> ConstructorString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OpenCLTemplate.MachineLearning.CLObjClassifier, string> uncurried_value = value;
                System.Type ownerType = typeof(CLObjClassifier);
                System.Type returnType = typeof(void);
                System.Type[] parameterTypes = new System.Type[1];
                parameterTypes[0] = typeof(string);
                // The two constructors share the name .ctor and are told apart only by their
                // single parameter type: bool in ConstructorBoolean, string here.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(uncurried_value, ownerType, null, ".ctor", returnType, parameterTypes);
            }
        }

        /// <summary>
        /// ExtractFeatures(Int32[], Single[], Bitmap) のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int[], float[], System.Drawing.Bitmap> ExtractFeaturesInt32ArraySingleArrayBitmap
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ExtractFeatures", 36)]
            set
            {
                var uncurried_value = value.Uncurrify<CLObjClassifier, int[], float[], System.Drawing.Bitmap>();
                System.Type ownerType = typeof(CLObjClassifier);
                CLObjClassifier owner = Instance;
                string name = "ExtractFeatures";
                System.Type returnType = typeof(void);
                // Three parameters and no return value, matching the Action with int[], float[]
                // and Bitmap that the test supplies.
                System.Type[] parameterTypes = new System.Type[3];
                parameterTypes[0] = typeof(int[]);
                parameterTypes[1] = typeof(float[]);
                parameterTypes[2] = typeof(System.Drawing.Bitmap);
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, owner, name, returnType, parameterTypes);
            }
        }

        /// <summary>
        /// FillTrainingSet(String, TrainingSet) のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, TrainingSet> FillTrainingSetStringTrainingSet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FillTrainingSet", 36)]
            set
            {
                // Uncurrify places CLObjClassifier before string and TrainingSet, giving a
                // delegate that takes the target object and then the method's two arguments.
                var uncurried_value = value.Uncurrify<CLObjClassifier, string, OpenCLTemplate.MachineLearning.TrainingSet>();
                System.Type ownerType = typeof(CLObjClassifier);
                CLObjClassifier owner = Instance;
                string name = "FillTrainingSet";
                System.Type returnType = typeof(void);
                System.Type[] parameterTypes = new System.Type[2];
                parameterTypes[0] = typeof(string);
                parameterTypes[1] = typeof(TrainingSet);
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, owner, name, returnType, parameterTypes);
            }
        }

        /// <summary>
        /// FindSingleObj(Bitmap) のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Drawing.Bitmap, System.Collections.Generic.List<int>> FindSingleObjBitmap
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FindSingleObj", 20)]
            set
            {
                // FindSingleObj returns a value, unlike the other methods here, so its delegate is
                // a Func. The last type argument, List<int>, is the result and not a parameter.
                var uncurried_value = value.Uncurrify<CLObjClassifier, System.Drawing.Bitmap, System.Collections.Generic.List<int>>();
                System.Type ownerType = typeof(CLObjClassifier);
                CLObjClassifier owner = Instance;
                string name = "FindSingleObj";
                // The return type is part of the lookup, so it is List<int> here. The void methods
                // pass typeof(void).
                System.Type returnType = typeof(System.Collections.Generic.List<int>);
                System.Type[] parameterTypes = new System.Type[1];
                parameterTypes[0] = typeof(System.Drawing.Bitmap);
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(uncurried_value, ownerType, owner, name, returnType, parameterTypes);
            }
        }

        /// <summary>
        /// InitKernel() のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitKernel
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("InitKernel", 36)]
            set
            {
                // Same one-call form as ComputeFrameDiff: empty parameter list, non-public lookup,
                // bound to the wrapped object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CLObjClassifier>(), typeof(CLObjClassifier), Instance, "InitKernel", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        /// LoadMITFaceClassifier() のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LoadMITFaceClassifier
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("LoadMITFaceClassifier", 36)]
            set
            {
                // Only an overload of LoadMITFaceClassifier with an empty parameter list matches
                // this registration.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CLObjClassifier>(), typeof(CLObjClassifier), Instance, "LoadMITFaceClassifier", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        /// SelfTrain() のスタブを提供します
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SelfTrain
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SelfTrain", 20)]
            set
            {
                // SelfTrain is the only parameterless method in this class registered through the
                // public lookup. ComputeFrameDiff, InitKernel and LoadMITFaceClassifier go through
                // the non-public call.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<CLObjClassifier>(), typeof(CLObjClassifier), Instance, "SelfTrain", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        /// すべてのインスタンスに対する Fakes Shim。
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// すべてのインスタンスに対して AddSelfTraining(Int32[], Int32, Bitmap) のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, int[], int, System.Drawing.Bitmap> AddSelfTrainingInt32ArrayInt32Bitmap
            {
                // The static setters of this nested class register detours with a null owner, so
                // they apply to every CLObjClassifier. Each delegate receives the object the call
                // was made on as its first argument, which lets one delegate tell instances apart.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddSelfTraining", 20)]
                set
                {
                    // Already in owner-first form, so it is passed on as is, with no Uncurrify
                    // step.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, int[], int, System.Drawing.Bitmap> uncurried_value = value;
                    System.Type ownerType = typeof(CLObjClassifier);
                    string name = "AddSelfTraining";
                    System.Type returnType = typeof(void);
                    System.Type[] parameterTypes = new System.Type[3];
                    parameterTypes[0] = typeof(int[]);
                    parameterTypes[1] = typeof(int);
                    parameterTypes[2] = typeof(System.Drawing.Bitmap);
                    // Mirrors the instance-bound AddSelfTraining setter in every argument except
                    // the owner, which is null here.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(uncurried_value, ownerType, null, name, returnType, parameterTypes);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して BracketMovingRegions(Byte[], Int32, Int32, List`1) のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, byte[], int, int, System.Collections.Generic.List<int>> BracketMovingRegionsByteArrayInt32Int32ListOfInt32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("BracketMovingRegions", 36)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, byte[], int, int, System.Collections.Generic.List<int>> uncurried_value = value;
                    System.Type ownerType = typeof(CLObjClassifier);
                    string name = "BracketMovingRegions";
                    System.Type returnType = typeof(void);
                    System.Type[] parameterTypes = new System.Type[4];
                    parameterTypes[0] = typeof(byte[]);
                    parameterTypes[1] = typeof(int);
                    parameterTypes[2] = typeof(int);
                    parameterTypes[3] = typeof(System.Collections.Generic.List<int>);
                    // Non-public lookup with a null owner. byte[], int, int and List<int> line up
                    // with the last four type arguments of the delegate.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, null, name, returnType, parameterTypes);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して BracketRegionAround(Int32, Int32, Byte[], Int32, Int32, Boolean[], Int32[], Int32) のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, int, int, byte[], int, int, bool[], int[], int> BracketRegionAroundInt32Int32ByteArrayInt32Int32BooleanArrayInt32ArrayInt32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("BracketRegionAround", 36)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, int, int, byte[], int, int, bool[], int[], int> uncurried_value = value;
                    System.Type ownerType = typeof(CLObjClassifier);
                    string name = "BracketRegionAround";
                    System.Type returnType = typeof(void);
                    System.Type[] parameterTypes = new System.Type[8];
                    parameterTypes[0] = typeof(int);
                    parameterTypes[1] = typeof(int);
                    parameterTypes[2] = typeof(byte[]);
                    parameterTypes[3] = typeof(int);
                    parameterTypes[4] = typeof(int);
                    parameterTypes[5] = typeof(bool[]);
                    parameterTypes[6] = typeof(int[]);
                    parameterTypes[7] = typeof(int);
                    // The array repeats the eight parameter types that follow the leading
                    // CLObjClassifier in the delegate's type arguments, in the same order.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, null, name, returnType, parameterTypes);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して ComputeFrameDiff() のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier> ComputeFrameDiff
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ComputeFrameDiff", 36)]
                set
                {
                    // value is passed straight through. An Action that takes only a
                    // CLObjClassifier already matches a method with no parameters.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CLObjClassifier), null, "ComputeFrameDiff", typeof(void), new System.Type[0]);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して ComputeSubFrames(Int32, Int32, Int32, Int32, List`1) のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, int, int, int, int, System.Collections.Generic.List<int>> ComputeSubFramesInt32Int32Int32Int32ListOfInt32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ComputeSubFrames", 36)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, int, int, int, int, System.Collections.Generic.List<int>> uncurried_value = value;
                    System.Type ownerType = typeof(CLObjClassifier);
                    string name = "ComputeSubFrames";
                    System.Type returnType = typeof(void);
                    System.Type[] parameterTypes = new System.Type[5];
                    parameterTypes[0] = typeof(int);
                    parameterTypes[1] = typeof(int);
                    parameterTypes[2] = typeof(int);
                    parameterTypes[3] = typeof(int);
                    parameterTypes[4] = typeof(System.Collections.Generic.List<int>);
                    // List<int> is the fifth parameter after four ints; swapping entries here
                    // would describe a different signature from the one the delegate has.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, null, name, returnType, parameterTypes);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して ExtractFeatures(Int32[], Single[], Bitmap) のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, int[], float[], System.Drawing.Bitmap> ExtractFeaturesInt32ArraySingleArrayBitmap
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ExtractFeatures", 36)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, int[], float[], System.Drawing.Bitmap> uncurried_value = value;
                    System.Type ownerType = typeof(CLObjClassifier);
                    string name = "ExtractFeatures";
                    System.Type returnType = typeof(void);
                    System.Type[] parameterTypes = new System.Type[3];
                    parameterTypes[0] = typeof(int[]);
                    parameterTypes[1] = typeof(float[]);
                    parameterTypes[2] = typeof(System.Drawing.Bitmap);
                    // Same registration as the instance-bound ExtractFeatures setter, with null in
                    // place of Instance.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, null, name, returnType, parameterTypes);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して FillTrainingSet(String, TrainingSet) のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, string, TrainingSet> FillTrainingSetStringTrainingSet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FillTrainingSet", 36)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier, string, TrainingSet> uncurried_value = value;
                    System.Type ownerType = typeof(CLObjClassifier);
                    string name = "FillTrainingSet";
                    System.Type returnType = typeof(void);
                    // Two entries, string then TrainingSet, matching the delegate's type arguments
                    // after the owner.
                    System.Type[] parameterTypes = new System.Type[2];
                    parameterTypes[0] = typeof(string);
                    parameterTypes[1] = typeof(TrainingSet);
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(uncurried_value, ownerType, null, name, returnType, parameterTypes);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して FindSingleObj(Bitmap) のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CLObjClassifier, System.Drawing.Bitmap, System.Collections.Generic.List<int>> FindSingleObjBitmap
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FindSingleObj", 20)]
                set
                {
                    // A Func with the owner first and the List<int> result last. The single Bitmap
                    // between them is the one parameter type registered below.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CLObjClassifier, System.Drawing.Bitmap, System.Collections.Generic.List<int>> uncurried_value = value;
                    System.Type ownerType = typeof(CLObjClassifier);
                    string name = "FindSingleObj";
                    System.Type returnType = typeof(System.Collections.Generic.List<int>);
                    System.Type[] parameterTypes = new System.Type[1];
                    parameterTypes[0] = typeof(System.Drawing.Bitmap);
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(uncurried_value, ownerType, null, name, returnType, parameterTypes);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して InitKernel() のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier> InitKernel
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("InitKernel", 36)]
                set
                {
                    // Same empty parameter list and non-public lookup as the instance-bound
                    // InitKernel, but with a null owner.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CLObjClassifier), null, "InitKernel", typeof(void), new System.Type[0]);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して LoadMITFaceClassifier() のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier> LoadMITFaceClassifier
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("LoadMITFaceClassifier", 36)]
                set
                {
                    // Same form as InitKernel above, with only the method name changed.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CLObjClassifier), null, "LoadMITFaceClassifier", typeof(void), new System.Type[0]);
                }
            }

            /// <summary>
            /// すべてのインスタンスに対して SelfTrain() のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CLObjClassifier> SelfTrain
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SelfTrain", 20)]
                set
                {
                    // Public lookup with a null owner, so SelfTrain is detoured on every
                    // CLObjClassifier, just as the constructor setters detour every construction.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CLObjClassifier), null, "SelfTrain", typeof(void), new System.Type[0]);
                }
            }
        }

        /// <summary>
        /// Config の shim
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("Config の shim")]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(CLObjClassifier.Config))]
        public sealed class ShimConfig : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            /// <summary>
            /// The constructor is private and passes only the Config type to the base, so no
            /// ShimConfig object can be created outside this class. Every member is static and
            /// reached through the type.
            /// </summary>
            private ShimConfig()
                :
                    base(typeof(CLObjClassifier.Config))
            {
            }

            /// <summary>
            /// シムされた型のすべてのメンバーに 'Current' 動作を割り当てます。
            /// </summary>
            public static void BehaveAsCurrent()
            {
                // Goes through the Behavior setter below, which targets CLObjClassifier.Config and
                // not CLObjClassifier.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }

            /// <summary>
            /// シムされた型のすべてのメンバーに 'NotImplemented' 動作を割り当てます。
            /// </summary>
            public static void BehaveAsNotImplemented()
            {
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }

            /// <summary>
            /// シムの既存のインスタンスのすべてのメンバーに対して呼び出されるデリゲートを設定して、シムの動作を設定します。
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                set
                {
                    // The target is the nested Config type, which is a separate AttachToType call
                    // from the one made by the outer class's Behavior setter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(CLObjClassifier.Config), value);
                }
            }

            /// <summary>
            /// StaticConstructor() のスタブを提供します
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
            {
                // 40 appears only here, on the one setter that calls SetShimNonPublicStatic. The
                // instance setters carry 20 or 36.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".cctor", 40)]
                set
                {
                    // Registers a replacement for Config's static constructor under the name
                    // .cctor. No owner argument is passed, since a static constructor belongs to
                    // the type and not to an object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(CLObjClassifier.Config), ".cctor", typeof(void), new System.Type[0]);
                }
            }
        }
    }
}
