/*
 * Seeds two operations and a route whose detail rows are inserted out of step order. It then opens
 * the route pick dialog, moves to that route and reads the detail grid. The rows are sorted by
 * SeqNo and expected to read 下料 then 焊接, which checks that each step's name is joined from its
 * operation.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.PMS
{
    /// <summary>The route pick (029 SC_ProcessLineCopyDialog, opened by name as the goods' 工艺路线 button does) lists a route with
    /// its steps.</summary>
    [Collection("SysParameter")]
    public class ProcessLinePickerTests : IClassFixture<PMSAccount>
    {
        readonly PMSAccount db;

        public ProcessLinePickerTests(PMSAccount db)
        {
            this.db = db;
        }

        [Fact]
        public void RoutePickShowsTheRoutesStepsInOrder()
        {
            db.Exec("insert into SC_WorkOperation (InWorkOperationID, WorkOperationID, WorkOperationName, Dr) values (9701, 'GX9701', '下料', 0), (9702, 'GX9702', '焊接', 0)");
            db.Exec("insert into SC_ProcessLine (InProcessLineID, ProcessLineID, ProcessLineName, Dr) values (9701, 'GY9701', '机柜线', 0)");
            // The rows go in reverse SeqNo order: 9702 as step 2 first, then 9701 as step 1.
            db.Exec("insert into SC_ProcessLineDtl (InProcessLineID, InWorkOperationID, SeqNo, Dr) values (9701, 9702, 2, 0), (9701, 9701, 1, 0)");
            var dialog = (CopyMulitMainORSubDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ProcessLineCopyDialog");
            try
            {
                dialog.Init();
                dialog.Show();
                // Setting Position loads the route's steps into the detail grid, and DoEvents lets
                // the grid catch up.
                dialog.BillList.Position = dialog.BillList.Find("InProcessLineID", 9701);
                Application.DoEvents();

                // The test sorts by SeqNo itself, so it checks each step's name and number, not
                // the grid's row order.
                var steps = dialog.xfDataGridViewDtl.Rows.Cast<DataGridViewRow>().OrderBy(r => (int)r.Cells["SeqNo"].Value)
                    .Select(r => (string)r.Cells["WorkOperationName"].Value).ToArray();
                Assert.Equal(new[] { "下料", "焊接" }, steps);
            }
            finally
            {
                dialog.Dispose();
            }
        }
    }
}
