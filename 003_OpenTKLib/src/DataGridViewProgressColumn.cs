using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OpenTKLib
{
    /// <summary>
    /// Image column whose cells are DataGridViewProgressCell, so a progress value can be drawn in
    /// the grid.
    /// </summary>
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {

        public DataGridViewProgressColumn()
        {
            CellTemplate = new DataGridViewProgressCell();
        }

    }
}
