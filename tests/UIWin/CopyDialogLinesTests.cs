using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A bills-and-lines copy dialog (the warehouse out-bill's 引用销售发货通知单 and the like): the screen's LoadData sets the bills
    /// (ListDataSource) and every open bill's lines (DtSubTable); the lines grid shows the current bill's lines only, on open and
    /// after the current bill changes, so 确定 hands over the lines of the chosen bill.
    /// </summary>
    public class CopyDialogLinesTests
    {
        [Fact]
        public void LinesGridShowsOnlyTheCurrentBillsLines()
        {
            DataTable bills = new DataTable("XS_SalesBill");
            bills.Columns.Add("InSalesBillID", typeof(int));
            bills.Columns.Add("SalesBillID", typeof(string));
            bills.Rows.Add(2, "FH-2");
            bills.Rows.Add(3, "FH-3");
            DataTable lines = new DataTable("XS_SalesBillDtl");
            lines.Columns.Add("SysNo", typeof(int));
            lines.Columns.Add("InSalesBillID", typeof(int));
            lines.Rows.Add(11, 1);
            lines.Rows.Add(21, 2);
            lines.Rows.Add(31, 3);
            lines.Rows.Add(32, 3);
            var dialog = new CopyMulitMainORSubDataBase { InObjectIDName = "InSalesBillID" };
            try
            {
                dialog.ListDataSource = bills;
                dialog.DtSubTable = lines;
                dialog.Show();
                Application.DoEvents();
                Assert.Equal(new[] { 21 }, ShownLines(dialog));

                dialog.xfDataGridView.CurrentCell = dialog.xfDataGridView.Rows[1].Cells["SalesBillID"];
                Application.DoEvents();
                Assert.Equal(new[] { 31, 32 }, ShownLines(dialog));
            }
            finally
            {
                dialog.Dispose();
            }
        }

        private static int[] ShownLines(CopyMulitMainORSubDataBase dialog)
        {
            return dialog.xfDataGridViewDtl.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["SysNo"].Value).ToArray();
        }
    }
}
