// Stand-in for the faked library's types (see stubs/README.md): the types the generated test
// doubles in 002_OpenCLTemplate name, the constructors their stubs chain to and the members they
// override; no OpenCL device code.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace OpenCLTemplate.CLCalc.Program
{
    public class MemoryObject
    {
    }

    public class Variable : MemoryObject
    {
    }

    public class Image2D : MemoryObject
    {
    }
}

namespace OpenCLTemplate
{
    public class frmCLInfo : Form
    {
    }

    public class OpenCLRTBController
    {
        public RichTextBox RichTextBox;

        public OpenCLRTBController(RichTextBox rTBOpenCL)
        {
            RichTextBox = rTBOpenCL;
        }

        public class StringsToMark
        {
        }
    }
}

namespace OpenCLTemplate.CLGLInterop
{
    public static class CLGLInteropFunctions
    {
    }

    public class GLRender
    {
        public class GLVBOModel
        {
        }
    }

    public class GLFont
    {
        public string FileName;
        public Font Font;
        public float GLNormalizationScale;

        public GLFont(string filename)
        {
            FileName = filename;
        }

        public GLFont(Font f, float GLNormalizationScale)
        {
            Font = f;
            this.GLNormalizationScale = GLNormalizationScale;
        }
    }

    /// <summary>
    /// A 3D vector.
    /// </summary>
    public class Vector
    {
        public double x, y, z;

        public Vector()
        {
        }

        public Vector(Vector v) : this(v.x, v.y, v.z)
        {
        }

        public Vector(double xComponent, double yComponent, double zComponent)
        {
            x = xComponent;
            y = yComponent;
            z = zComponent;
        }

        public double norm()
        {
            return Math.Sqrt(x * x + y * y + z * z);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
        }
    }
}

namespace OpenCLTemplate.DifferentialEquations
{
    public class floatODE46
    {
        public delegate void DerivCalcDeleg(float x, float[] y, ref float[] dydx);

        public float IndepVar;
        public float StepSize;
        public float[] State;
        public DerivCalcDeleg DerivativeCalculator;

        public floatODE46(float InitialIndepVarValue, float StepSize, float[] InitialState, DerivCalcDeleg DerivativeCalculator)
        {
            IndepVar = InitialIndepVarValue;
            this.StepSize = StepSize;
            State = InitialState;
            this.DerivativeCalculator = DerivativeCalculator;
        }
    }

    public class doubleODE46
    {
        public delegate void DerivCalcDeleg(double x, double[] y, ref double[] dydx);

        public double IndepVar;
        public double StepSize;
        public double[] State;
        public DerivCalcDeleg DerivativeCalculator;

        public doubleODE46(double InitialIndepVarValue, double StepSize, double[] InitialState, DerivCalcDeleg DerivativeCalculator)
        {
            IndepVar = InitialIndepVarValue;
            this.StepSize = StepSize;
            State = InitialState;
            this.DerivativeCalculator = DerivativeCalculator;
        }
    }
}

namespace OpenCLTemplate.FourierTransform
{
    public static class CLFFTfloat
    {
    }

    public static class CLFFTdouble
    {
    }
}

namespace OpenCLTemplate.Isosurface
{
    public class MarchingCubes
    {
        public float[,,] FuncValues;
        public CLCalc.Program.Variable CLEdgeCoords, CLEdgeNormals, CLElementArrayIndex;

        public MarchingCubes(float[,,] FuncValues)
        {
            this.FuncValues = FuncValues;
        }

        public MarchingCubes(float[,,] FuncValues, CLCalc.Program.Variable CLEdgeCoords, CLCalc.Program.Variable CLEdgeNormals, CLCalc.Program.Variable CLElementArrayIndex) : this(FuncValues)
        {
            this.CLEdgeCoords = CLEdgeCoords;
            this.CLEdgeNormals = CLEdgeNormals;
            this.CLElementArrayIndex = CLElementArrayIndex;
        }
    }
}

namespace OpenCLTemplate.LinearAlgebra
{
    public class SparseLinalg
    {
        public class CLImgSparseMatrix
        {
        }

        public class CLImgVector
        {
        }
    }

    /// <summary>
    /// A symmetric positive definite matrix stored as its lower triangle.
    /// </summary>
    public class floatSymPosDefMatrix
    {
        public delegate void ComputeResidueGrad(float[] x, ref float[] r, ref float[,] gradR, bool ComputeGrads);

        public int N;
        public float[] Values;

        public floatSymPosDefMatrix(int n)
        {
            N = n;
            Values = new float[n * (n + 1) / 2];
        }

        public floatSymPosDefMatrix(float[] vals)
        {
            N = (int)Math.Round((Math.Sqrt(8 * vals.Length + 1) - 1) / 2);
            Values = vals;
        }

        public override string ToString()
        {
            return "floatSymPosDefMatrix " + N + "x" + N;
        }

        public class NonlinearOptimizProblem
        {
            public class ResidueFunction
            {
            }

            public static class SampleResidueFunctions
            {
                public class ResidueExp
                {
                }
            }
        }
    }
}

namespace OpenCLTemplate.MachineLearning
{
    public class CLObjClassifier
    {
        public bool TrainFaceDataset;
        public string SvmFile;

        public CLObjClassifier(bool TrainFaceDataset)
        {
            this.TrainFaceDataset = TrainFaceDataset;
        }

        public CLObjClassifier(string svmFile)
        {
            SvmFile = svmFile;
        }

        public static class Config
        {
        }
    }

    public class TrainingUnit
    {
        public float[] xVector;
        public float y;

        public TrainingUnit(float[] newXVector, float Classification)
        {
            xVector = newXVector;
            y = Classification;
        }
    }

    public class TrainingSet
    {
    }

    public class ProblemConfig
    {
        public enum KernelType { Linear, Polynomial, RBF }

        public float Lambda, C, tol;
        public int maxPasses;
        public KernelType kernelType;

        public ProblemConfig(float Lambda, float newC, float newTol, int newMaxPasses)
        {
            this.Lambda = Lambda;
            C = newC;
            tol = newTol;
            maxPasses = newMaxPasses;
        }

        public ProblemConfig(float Lambda, float newC, float newTol, int newMaxPasses, KernelType newKernelType) : this(Lambda, newC, newTol, newMaxPasses)
        {
            kernelType = newKernelType;
        }
    }

    public class SVM
    {
    }

    public class MultiClassSVM
    {
        public TrainingSet TrainingSet;
        public ProblemConfig Config;

        public MultiClassSVM(TrainingSet TSet)
        {
            TrainingSet = TSet;
        }

        public MultiClassSVM(TrainingSet TSet, ProblemConfig SVMCfg) : this(TSet)
        {
            Config = SVMCfg;
        }
    }

    public static class XMLFuncs
    {
        public static class FileReader
        {
        }

        public class MultiField
        {
            public static class Config
            {
            }
        }

        public class ReportRow
        {
        }
    }
}
