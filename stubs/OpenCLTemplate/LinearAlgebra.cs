// Stand-in for the faked library's types (see stubs/README.md): the types the generated test
// doubles in 002_OpenCLTemplate name, the constructors their stubs chain to and the members they
// override; no OpenCL device code.
using System.Globalization;
using System.Text;

namespace LinearAlgebra
{
    /// <summary>
    /// A matrix of doubles.
    /// </summary>
    public class Matrix
    {
        public double[,] Items;

        public Matrix() : this(1, 1)
        {
        }

        public Matrix(int numRows, int numCols)
        {
            Items = new double[numRows, numCols];
        }

        public Matrix(double[,] MatrixItems)
        {
            Items = (double[,])MatrixItems.Clone();
        }

        public Matrix(Matrix m) : this(m.Items)
        {
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < Items.GetLength(0); i++)
            {
                for (int j = 0; j < Items.GetLength(1); j++)
                {
                    text.Append(j == 0 ? "" : "\t").Append(Items[i, j].ToString(CultureInfo.InvariantCulture));
                }
                text.Append("\n");
            }
            return text.ToString();
        }
    }
}

namespace Utility.ModifyRegistry
{
    public class ModifyRegistry
    {
    }
}
