/*
 * Shows a whole-number percentage in a grid cell as a filled bar with a caption centered over it.
 * The column installs the cell as its template, and the grid clones that template for each new
 * cell. The cell returns a placeholder image as its formatted value and paints the bar and text
 * itself.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OpenTKLib
{
    /// <summary>
    /// Image column whose cells are drawn as progress bars; the grid copies its CellTemplate for
    /// each row.
    /// </summary>
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {

        public DataGridViewProgressColumn()
        {
            CellTemplate = new DataGridViewProgressCell();
        }

    }

    /// <summary>
    /// Image cell whose value is a percentage, painted as a bar in ProgressColor with ProgressText
    /// over it.
    /// </summary>
    public class DataGridViewProgressCell : DataGridViewImageCell
    {
        public Color ProgressColor = Color.FromArgb(50, 153, 171);
        public string ProgressText = "";

        /// <summary>
        /// One 1x1 bitmap shared by all cells, returned instead of building an image per value; the
        /// base painting below never draws it.
        /// </summary>
        static readonly Bitmap emptyImage = new Bitmap(1, 1);

        public DataGridViewProgressCell()
        {
            // Declares int as the value type, which is the only type Paint reads as a percentage.
            ValueType = typeof(int);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return emptyImage;
        }

        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base class paints background, border and selection, but ContentForeground is
            // masked out, so the placeholder image is not drawn over the bar.
            base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            // A null or non-int value shows as 0, and values are clamped to 0..100, so 150 draws a
            // full bar and -5 an empty one.
            int percent = (value is int) ? (int)value : 0;
            percent = System.Math.Max(0, System.Math.Min(100, percent));
            using (Brush bar = new SolidBrush(ProgressColor))
            {
                // The bar is inset 2 px on every side; e.g. a 104 px wide cell at 50 percent gives
                // (104 - 4) * 50 / 100 = 50 px.
                g.FillRectangle(bar, cellBounds.X + 2, cellBounds.Y + 2, (cellBounds.Width - 4) * percent / 100, cellBounds.Height - 4);
            }
            // The text is drawn after the bar so it stays visible on top of it, centered in the
            // full cell bounds.
            TextRenderer.DrawText(g, ProgressText, cellStyle.Font, cellBounds, cellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// The grid makes new cells by cloning the template, so both public fields are copied here
        /// or new cells would fall back to their defaults.
        /// </summary>
        public override object Clone()
        {
            DataGridViewProgressCell cell = (DataGridViewProgressCell)base.Clone();
            cell.ProgressColor = ProgressColor;
            cell.ProgressText = ProgressText;
            return cell;
        }
    }
}
