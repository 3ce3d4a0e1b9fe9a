using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A bill's line grid bound through a BindingSource with its new-entry row on: a blank line made by moving into the
    /// new-entry row (Down in the last line, 生产加工单's 工序 cell) is taken out by 删除行, from the grid and from the table.
    /// </summary>
    public class GridBlankLineTests
    {
        [Fact]
        public void ABlankLineMadeByDownIsRemovedByDeleteRow()
        {
            DataTable lines = new DataTable("SC_ProcessingDtl");
            lines.Columns.Add("InGoodsID", typeof(int));
            lines.Columns.Add("InWorkOperationID", typeof(string));
            lines.Rows.Add(701, "1");
            var grid = new XFDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, AllowUserToDeleteRows = true, DataSource = new BindingSource { DataSource = lines } };
            var form = new Form();
            form.Controls.Add(grid);
            try
            {
                form.Show();
                Application.DoEvents();
                grid.CurrentCell = grid.Rows[0].Cells["InWorkOperationID"];
                grid.CurrentCell = grid.Rows[1].Cells["InWorkOperationID"];
                Application.DoEvents();
                grid.ContextMenuStrip.Items["tsmi_Delete"].PerformClick();
                Application.DoEvents();

                Assert.Equal(new object[] { 701 }, lines.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r["InGoodsID"]));
                Assert.Equal(2, grid.Rows.Count);
                Assert.True(grid.Rows[1].IsNewRow);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
