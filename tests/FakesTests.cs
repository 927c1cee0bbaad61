/*
 * Checks the generated test doubles built on the stub library. Stubs route overridable members to
 * per-instance delegates, fall back to the base class or a chosen behaviour, and report each call
 * to an observer. Shims redirect even non-virtual calls such as Vector.norm while a ShimsContext
 * is open and stop when it is disposed.
 */
using System;
using System.Collections.Generic;
using LinearAlgebra.Fakes;
using OpenCLTemplate.LinearAlgebra;
using OpenCLTemplate.LinearAlgebra.Fakes;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using OpenCLTemplate.CLGLInterop;
using OpenCLTemplate.CLGLInterop.Fakes;
using OpenCLTemplate.Fakes;
using Xunit;

namespace Tests
{
    public class FakesTests
    {
        /// <summary>
        /// Logs each stubbed call as Type.Method(args); with no arguments string.Join gives an
        /// empty list, hence Vector.ToString().
        /// </summary>
        sealed class RecordingObserver : IStubObserver
        {
            public List<string> Calls = new List<string>();

            public void Enter(Type stubbedType, Delegate stubCall, params object[] arguments)
            {
                Calls.Add(stubbedType.Name + "." + stubCall.Method.Name + "(" + string.Join(",", arguments) + ")");
            }
        }

        [Fact]
        public void Stubs_DelegateCallBaseBehaviorsAndObserver()
        {
            StubMatrix matrix = new StubMatrix(new double[,] { { 1, 2 } });
            // An assigned delegate wins; once it is cleared the result depends on CallBase, then
            // on the instance behaviour: the base Matrix text, null from the default behaviour, or
            // NotImplementedException.
            matrix.ToString01 = () => "fake";
            Assert.Equal("fake", matrix.ToString());

            matrix.ToString01 = null;
            matrix.CallBase = true;
            Assert.Equal("1\t2\n", matrix.ToString());

            matrix.CallBase = false;
            Assert.Null(matrix.ToString());
            matrix.InstanceBehavior = StubBehaviors.NotImplemented;
            Assert.Throws<NotImplementedException>(() => matrix.ToString());

            RecordingObserver observer = new RecordingObserver();
            StubVector vector = new StubVector(1, 2, 3);
            vector.InstanceObserver = observer;
            vector.CallBase = true;
            Assert.Equal("(1, 2, 3)", vector.ToString());
            Assert.Equal(new[] { "Vector.ToString()" }, observer.Calls);

            // With no TextGet the stub keeps Form's own Text property; once TextGet is set, reads
            // come from it and the setter no longer shows through.
            using (StubfrmCLInfo form = new StubfrmCLInfo())
            {
                form.Text = "stored";
                Assert.Equal("stored", form.Text);
                form.TextGet = () => "test's own";
                form.Text = "again";
                Assert.Equal("test's own", form.Text);
            }
        }

        [Fact]
        public void Shims_AllInstancesBoundInstanceAndNotImplemented()
        {
            Vector a = new Vector(3, 4, 0);
            Vector b = new Vector(0, 0, 2);
            using (ShimsContext.Create())
            {
                // The instance shim on b outranks the AllInstances one, so b gives -1 rather than
                // 0 while a gives 3 × 100.
                ShimVector.AllInstances.norm = self => self.x * 100;
                new ShimVector(b).norm = () => -1.0;
                Assert.Equal(300.0, a.norm());
                Assert.Equal(-1.0, b.norm());
            }
            // Disposing the context restores the real norm: 5 for (3,4,0), 2 for (0,0,2).
            Assert.Equal(5.0, a.norm());
            Assert.Equal(2.0, b.norm());

            using (ShimsContext.Create())
            {
                // BehaveAsNotImplemented makes every unshimmed ShimVector member throw until the
                // context ends.
                ShimVector.BehaveAsNotImplemented();
                Assert.Throws<NotImplementedException>(() => a.norm());
            }
            Assert.Equal(5.0, a.norm());
        }

        [Fact]
        public void Shims_InstanceShimThroughUncurrify()
        {
            floatSymPosDefMatrix m = new floatSymPosDefMatrix(2);
            floatSymPosDefMatrix other = new floatSymPosDefMatrix(2);
            using (ShimsContext.Create())
            {
                // Only m is shimmed; other still runs the stub's own ToString.
                new ShimfloatSymPosDefMatrix(m).ToString = () => "shim";
                Assert.Equal("shim", m.ToString());
                Assert.Equal("floatSymPosDefMatrix 2x2", other.ToString());
            }
            Assert.Equal("floatSymPosDefMatrix 2x2", m.ToString());
        }
    }
}
