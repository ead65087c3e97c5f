using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Column header cell with a "check all" box. A click on its column header flips CheckAll;
    /// the grid's own ColumnHeaderMouseClick handlers, attached after the cell, then see the new
    /// value. The click comes from the grid's event because Mono does not pass header clicks to
    /// the cell.
    /// </summary>
    public class DGVColumnHeader : DataGridViewColumnHeaderCell
    {
        private DataGridView grid = null;

        public bool CheckAll { get; set; }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (grid != null)
                grid.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
            grid = this.DataGridView;
            if (grid != null)
                grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == this.ColumnIndex && e.Button == MouseButtons.Left)
            {
                CheckAll = !CheckAll;
                grid.InvalidateCell(this);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);

            int size = Math.Min(13, Math.Min(cellBounds.Width, cellBounds.Height) - 2);
            Rectangle box = new Rectangle(cellBounds.X + (cellBounds.Width - size) / 2, cellBounds.Y + (cellBounds.Height - size) / 2, size, size);
            ControlPaint.DrawCheckBox(graphics, box, CheckAll ? ButtonState.Checked : ButtonState.Normal);
        }
    }
}
