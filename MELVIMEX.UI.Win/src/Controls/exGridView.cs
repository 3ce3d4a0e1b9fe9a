/*
 * Draws a two-level column header on a DataGridView. MergeHeader is called from the grid's
 * CellPainting handler for every cell and paints only header cells whose column is in columnNames.
 * It puts the column's own title in the lower half and a slice of the shared caption in the upper
 * half. The static IsEnLarged flag is shared by all grids, so the header height is doubled only
 * once until the flag is set back to false.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 表格多层表头：在 CellPainting 中调用 MergeHeader，把若干列的表头上半部合并显示一个标题，
    /// 下半部仍显示各列标题。第一次合并时把表头加高一倍（IsEnLarged 记录已加高，窗体构造时设为 false）。
    /// </summary>
    public class exGridView
    {
        /// <summary>表头是否已加高</summary>
        public static bool IsEnLarged = false;

        public void MergeHeader(object sender, DataGridViewCellPaintingEventArgs e, List<string> columnNames, string caption)
        {
            DataGridView dgv = sender as DataGridView;
            // Only real header cells pass: RowIndex -1 is the header row, and ColumnIndex -1 is
            // the top-left corner.
            if (dgv == null || e.RowIndex != -1 || e.ColumnIndex < 0 || columnNames == null) return;
            if (!columnNames.Contains(dgv.Columns[e.ColumnIndex].Name)) return;
            if (!IsEnLarged)
            {
                IsEnLarged = true;
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // DisableResizing keeps the grid from resizing the header back; for example, a
                // 23-pixel header becomes 46.
                dgv.ColumnHeadersHeight = dgv.ColumnHeadersHeight * 2;
            }

            // 合并标题的范围：这些列中显示出来的表头
            Rectangle group = Rectangle.Empty;
            foreach (string name in columnNames)
            {
                if (!dgv.Columns.Contains(name) || !dgv.Columns[name].Visible) continue;
                Rectangle rect = dgv.GetCellDisplayRectangle(dgv.Columns[name].Index, -1, false);
                // Columns scrolled out of view report zero width and are left out of the union.
                if (rect.Width <= 0) continue;
                group = group.IsEmpty ? rect : Rectangle.Union(group, rect);
            }

            Rectangle cell = e.CellBounds;
            int half = cell.Height / 2;
            e.PaintBackground(cell, false);
            Rectangle lower = new Rectangle(cell.X, cell.Y + half, cell.Width, cell.Height - half);
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            TextRenderer.DrawText(e.Graphics, dgv.Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font, lower, e.CellStyle.ForeColor, flags);
            using (Pen pen = new Pen(dgv.GridColor))
            {
                e.Graphics.DrawLine(pen, cell.Left, cell.Y + half, cell.Right, cell.Y + half);
                e.Graphics.DrawLine(pen, cell.Right - 1, cell.Y + half, cell.Right - 1, cell.Bottom);
            }
            if (!group.IsEmpty)
            {
                Region clip = e.Graphics.Clip;
                // The caption is centered over the whole group but clipped to this cell's upper
                // half, so each cell paints its own slice. Example: group X 100 width 200, cell X
                // 150 width 100 → text centered at 200, and only the 150–250 part is drawn here.
                e.Graphics.SetClip(new Rectangle(cell.X, cell.Y, cell.Width, half));
                TextRenderer.DrawText(e.Graphics, caption, e.CellStyle.Font, new Rectangle(group.X, cell.Y, group.Width, half), e.CellStyle.ForeColor, flags);
                e.Graphics.Clip = clip;
            }
            // Handled stops the default painting from drawing over the two halves.
            e.Handled = true;
        }
    }
}
