/*
 * Tests the production QC bill's passed-quantity rule and its behaviour when a save fails. The
 * first test opens the list screen, starts a new bill, adds a line to its data set and edits grid
 * cells, checking that QualityAmount is recomputed. The second builds a bill through SC_QCManager,
 * forces a primary-key clash on save, and checks that the edits survive and that a retry succeeds
 * once the clash is removed.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.PMS
{
    /// <summary>生产质检单 (029 SC_QCView): a line's 合格数量 is its 抽检数量 less its 不合格数量, as the screen's hint says.</summary>
    [Collection("SysParameter")]
    public class QCQualityAmountTests : IClassFixture<PMSAccount>
    {
        readonly PMSAccount db;

        public QCQualityAmountTests(PMSAccount db)
        {
            this.db = db;
        }

        [Fact]
        public void FailedAndSampledQuantitiesGiveThePassedQuantity()
        {
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.View.SC_QCList");
            EditBaseForm edit = null;
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                // New(0) opens the edit form, which is then reached through MainEdit.
                edit = (EditBaseForm)list.MainEdit;
                // a line as 报送单 gives it: 2 sampled, all passed
                DataTable lines = edit.ObjectDataSet.Tables["SC_QCDtl"];
                DataRow line = lines.NewRow();
                // Takes a fresh internal number for the line from the bill-ID table.
                line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_QCDtl");
                line["InGoodsID"] = 9001;
                line["GoodsName"] = "钢板";
                line["Quantity"] = 2;
                line["QualityAmount"] = 2;
                line["DisQualityAmount"] = 0;
                lines.Rows.Add(line);
                Application.DoEvents();
                var grid = (XFDataGridView)edit.GetType().GetField("xfdgSC_QCDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in grid.Rows)
                    if (!r.IsNewRow && Convert.ToString(r.Cells["InGoodsID"].Value) == "9001") row = r;

                // With 2 sampled and 1 failed, passed becomes 2 - 1 = 1, written back to the bound
                // data row.
                row.Cells["DisQualityAmount"].Value = 1m;
                Assert.Equal(1m, Convert.ToDecimal(line["QualityAmount"]));
                // Raising sampled to 3 with 1 failed gives 3 - 1 = 2.
                row.Cells["Quantity"].Value = 3m;
                Assert.Equal(2m, Convert.ToDecimal(row.Cells["QualityAmount"].Value));
            }
            finally
            {
                // Rejecting changes drops the unsaved bill before both forms close.
                if (edit != null) { edit.ObjectDataSet.RejectChanges(); edit.Dispose(); }
                list.Dispose();
            }
        }

        [Fact]
        public void QCWhoseSaveFailsKeepsItsLinesForARetry()
        {
            var manager = new SC_QCManager();
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            ds.Tables["SC_QC"].Rows[0]["Remark"] = "抽检";
            DataRow line = ds.Tables["SC_QCDtl"].NewRow();
            line["SysNo"] = 0;
            line["InGoodsID"] = 9001;
            line["Quantity"] = 5;
            ds.Tables["SC_QCDtl"].Rows.Add(line);
            // NewBill assigned this internal number; the clashing row below reuses it.
            int id = Convert.ToInt32(ds.Tables["SC_QC"].Rows[0]["InQCID"]);
            // a bill saved first under the same internal number: the insert breaks the primary key
            db.Exec("insert into SC_QC (InQCID, QCID, Dr) values (" + id + ", 'QC" + id + "', 0)");

            Assert.ThrowsAny<Exception>(() => manager.SaveBill());

            // The failed save leaves the main row and line in the data set, so the same bill can
            // be saved again.
            Assert.Equal("抽检", ds.Tables["SC_QC"].Rows[0]["Remark"]);
            Assert.Equal(5m, Convert.ToDecimal(ds.Tables["SC_QCDtl"].Rows[0]["Quantity"]));
            // Once the clashing row is gone, the second save goes through under the same ID.
            db.Exec("delete from SC_QC where InQCID=" + id);
            Assert.True(manager.SaveBill());
            Assert.Equal(5m, Convert.ToDecimal(db.Scalar("select Quantity from SC_QCDtl where InQCID=" + id)));
        }
    }
}
