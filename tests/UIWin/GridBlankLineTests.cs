using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A bill's line grid bound through a BindingSource with its new-entry row on: a blank line made by moving into the
    /// new-entry row (Down in the last line, 生产加工单's 工序 cell) is taken out by 删除行, from the grid and from the table;
    /// 召回申请单, whose grid allows no 删除行, does not save such a line.
    /// </summary>
    [Collection("SysParameter")]
    public class GridBlankLineTests : IClassFixture<ScreenAccount>
    {
        public GridBlankLineTests(ScreenAccount db)
        {
        }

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
    
        [Fact]
        public void RecallApplicationSavesNoBlankLine()
        {
            // a line of goods 701, then the 销售发货出库单 cell of the new-entry row entered and its pick left without a choice
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.Recall.View", "MELVIMEX.Recall.View.View.Recall_ApplyView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                Application.DoEvents();
                var grid = (XFDataGridView)edit.GetType().GetField("xfdgRecall_ApplyDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                DataTable lines = grid.ObjectDataSet.Tables[grid.SubObjectName];
                lines.Rows.Add(lines.NewRow().ItemArray.Select((v, i) => lines.Columns[i].ColumnName == "SysNo" ? (object)9001
                    : lines.Columns[i].ColumnName == "InGoodsID" ? (object)701 : lines.Columns[i].ColumnName == "InApplyID" ? (object)edit.CurrInObjectIDValue : v).ToArray());
                Application.DoEvents();
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["SalesBillID"];
                Application.DoEvents();
                Assert.True(edit.Save());

                Assert.Equal(1, Convert.ToInt32(DALFactory.GetDataAccess().GetObject("select count(*) from Recall_ApplyDtl where InApplyID=" + edit.CurrInObjectIDValue)));
            }
            finally
            {
                edit.Dispose();
            }
        }
    }
}

