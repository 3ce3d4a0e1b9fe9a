/*
 * Draws a check box at the left of a DataGridView column header and keeps its own checked flag for
 * that header. Paint records where the glyph was drawn, in coordinates relative to the cell.
 * OnMouseClick tests the click point against that rectangle, flips the flag and reports the new
 * state, with the header's mouse arguments, through OnCheckBoxClicked. A click registers only
 * after the header has been painted at least once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace MELVIMEX.UI.Win.Controls
{
    /// <summary>表头复选框点击：复选框状态和表头单元格鼠标参数</summary>
    public delegate void DatagridviewcheckboxHeaderEventHander(object sender, DatagridviewCheckboxHeaderEventArgs eCheBox, DataGridViewCellMouseEventArgs eCell);

    public class DatagridviewCheckboxHeaderEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and read-only afterwards, so handlers see the state that
        /// held at the moment of the click.
        /// </summary>
        private bool _CheckedState;

        public DatagridviewCheckboxHeaderEventArgs(bool checkedState)
        {
            _CheckedState = checkedState;
        }

        /// <summary>点击后复选框是否勾选</summary>
        public bool CheckedState
        {
            get { return _CheckedState; }
        }
    }

    /// <summary>带复选框的列表头：点击复选框时切换勾选状态并引发 OnCheckBoxClicked</summary>
    public class DatagridviewCheckboxHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// This is the header's own state only. Nothing here reads or writes row cells; any effect
        /// on rows is left to the event's subscribers.
        /// </summary>
        private bool _Checked;
        /// <summary>
        /// Kept relative to the cell's top-left corner to match
        /// DataGridViewCellMouseEventArgs.Location, which is also cell-relative. It is Empty until
        /// the first Paint, so clicks before that miss.
        /// </summary>
        private Rectangle checkBoxBounds = Rectangle.Empty;

        public event DatagridviewcheckboxHeaderEventHander OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                errorText, cellStyle, advancedBorderStyle, paintParts);
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            // Example: a 20 px tall header with a 13 px glyph places the box 3 px from the left
            // edge and (20-13)/2 = 3 px from the top.
            Point location = new Point(cellBounds.X + 3, cellBounds.Y + (cellBounds.Height - size.Height) / 2);
            checkBoxBounds = new Rectangle(location.X - cellBounds.X, location.Y - cellBounds.Y, size.Width, size.Height);
            // The glyph is drawn after the base paint, so it sits on top of the header text and
            // background.
            CheckBoxRenderer.DrawCheckBox(graphics, location, _Checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (checkBoxBounds.Contains(e.Location))
            {
                // The state flips before the event is raised, so CheckedState in the arguments is
                // the new state.
                _Checked = !_Checked;
                if (OnCheckBoxClicked != null)
                    OnCheckBoxClicked(this, new DatagridviewCheckboxHeaderEventArgs(_Checked), e);
                // Invalidating only this header repaints the glyph at once; a cell that is not
                // attached to a grid skips this.
                if (this.DataGridView != null) this.DataGridView.InvalidateCell(this);
            }
            // The base click handling still runs for every click, inside or outside the box, so
            // sorting or selection behaves as it does for a plain header.
            base.OnMouseClick(e);
        }
    }
}
