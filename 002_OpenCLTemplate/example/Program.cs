using System;
using LinearAlgebra.Fakes;
using Microsoft.QualityTools.Testing.Fakes;
using OpenCLTemplate.CLGLInterop;
using OpenCLTemplate.CLGLInterop.Fakes;

namespace Example
{
    /// <summary>
    /// Stubs a Matrix (a delegate, then CallBase) and shims Vector.norm for all instances.
    /// Run with MONO_ENV_OPTIONS=-O=-inline so Mono does not inline norm past the shim.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            StubMatrix matrix = new StubMatrix(new double[,] { { 1, 2 }, { 3, 4 } });
            matrix.ToString01 = () => "stubbed Matrix";
            Console.WriteLine("Matrix.ToString with ToString01: " + matrix.ToString());
            matrix.ToString01 = null;
            matrix.CallBase = true;
            Console.WriteLine("Matrix.ToString with CallBase: " + matrix.ToString().Replace("\n", "; "));

            Vector v = new Vector(3, 4, 0);
            Console.WriteLine("Vector.norm: " + v.norm());
            using (ShimsContext.Create())
            {
                ShimVector.AllInstances.norm = self => 42.0;
                Console.WriteLine("Vector.norm shimmed: " + v.norm());
            }
            Console.WriteLine("Vector.norm after the context: " + v.norm());
        }
    }
}
