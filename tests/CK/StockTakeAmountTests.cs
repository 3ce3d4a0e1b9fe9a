/*
 * Drives the stock-take edit screen on the ScreenAccount fixture's account, where goods 701
 * exists. The first two tests open the list through the function registry, call New to get its
 * edit form, add a line straight into the form's dataset and then change a grid cell or a check
 * box, reaching the private controls by reflection. The third seeds a saved bill with one line and
 * one scanned barcode in SQL, reopens it for modifying and deletes the line from the grid's
 * context menu. Each test rejects its unsaved changes and disposes the forms in a finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Tests.UIWin;
using Xunit;

namespace Tests.CK
{
    /// <summary>盘点单 (019 CK_StockTakeView): a counted quantity typed into a line gives it the 盈亏 of counted minus book
    /// (on the scratch account of the framework's tests, goods 701 螺丝).</summary>
    [Collection("SysParameter")]
    public class StockTakeAmountTests : IClassFixture<ScreenAccount>
    {
        readonly ScreenAccount db;

        public StockTakeAmountTests(ScreenAccount db)
        {
            this.db = db;
        }

        [Fact]
        public void CountedQuantityGivesTheLineItsDifferenceTimesPrice()
        {
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_StockTakeList");
            EditBaseForm edit = null;
            try
            {
                list.Show();
                Application.DoEvents();
                // New(0) opens a fresh bill, whose edit form MainEdit then holds.
                list.New(0);
                edit = (EditBaseForm)list.MainEdit;
                // a line as the warehouse's count lists it: 60 on the books at price 3, nothing counted yet
                DataTable lines = edit.ObjectDataSet.Tables["CK_StockTakeDtl"];
                DataRow line = lines.NewRow();
                line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StockTakeDtl");
                line["InGoodsID"] = 701;
                line["GoodsName"] = "螺丝";
                line["PaperQuantity"] = 60;
                line["Price"] = 3;
                line["Quantity"] = 0;
                lines.Rows.Add(line);
                // DoEvents lets the grid take up the added row before it is searched.
                Application.DoEvents();
                // The line grid is a private field of the edit form, so it is fetched by
                // reflection.
                var grid = (XFDataGridView)edit.GetType().GetField("xfdgCK_StockTakeDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in grid.Rows)
                    if (!r.IsNewRow && Convert.ToString(r.Cells["InGoodsID"].Value) == "701") row = r;

                // Worked numbers: 65 counted against 60 on the books gives ProfitLossQuantity 5,
                // and 5 at price 3 gives TotalMoney 15, on both the data row and the grid cell.
                row.Cells["Quantity"].Value = 65m;

                Assert.Equal(15m, Convert.ToDecimal(line["TotalMoney"]));
                Assert.Equal(15m, Convert.ToDecimal(row.Cells["TotalMoney"].Value));
                Assert.Equal(5m, Convert.ToDecimal(line["ProfitLossQuantity"]));
            }
            finally
            {
                // The edit form is only made once New has run, so it is checked for null before
                // its unsaved rows are dropped.
                if (edit != null) { edit.ObjectDataSet.RejectChanges(); edit.Dispose(); }
                list.Dispose();
            }
        }

        /// <summary>整盘 unticked, a line entered by hand, then 包含0库存 ticked: the hand line stays.</summary>
        [Fact]
        public void ZeroStockBoxWithoutWholeWarehouseKeepsTheHandLines()
        {
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_StockTakeList");
            EditBaseForm edit = null;
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                edit = (EditBaseForm)list.MainEdit;
                ((CheckBox)edit.GetType().GetField("xfChkBoxISAnalyse", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit)).Checked = false;
                DataTable lines = edit.ObjectDataSet.Tables["CK_StockTakeDtl"];
                DataRow line = lines.NewRow();
                line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StockTakeDtl");
                line["InGoodsID"] = 701;
                line["GoodsName"] = "螺丝";
                // No PaperQuantity or Price is set; the line carries only the counted quantity.
                line["Quantity"] = 65;
                lines.Rows.Add(line);

                CheckBox zero = (CheckBox)edit.GetType().GetField("xfChkBoxIsContainZero", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                // Flipping the box from whatever state it starts in changes Checked once, which is
                // the change under test.
                zero.Checked = !zero.Checked;

                // Single throws if the toggle added or dropped a line for 701, and Same proves the
                // hand-entered row object itself is still there.
                Assert.Same(line, lines.Select("InGoodsID = 701").Single());
            }
            finally
            {
                if (edit != null) { edit.ObjectDataSet.RejectChanges(); edit.Dispose(); }
                list.Dispose();
            }
        }

        /// <summary>A saved bill's line with a scanned barcode, 修改, the line selected and 删除行: its barcode goes too.</summary>
        [Fact]
        public void DeletedLineTakesItsScannedBarcodeAlong()
        {
            // Header, line and barcode are written straight to the table; the barcode's
            // ParentSysNo 9811 ties it to the line.
            db.Run(ScreenAccount.Name, "insert into CK_StockTake (InStockTakeID, StockTakeID, RatifyState, Dr) values (9801, 'PD9801', 1, 0)");
            db.Run(ScreenAccount.Name, "insert into CK_StockTakeDtl (SysNo, InStockTakeID, InGoodsID, InUnitID, Quantity, Dr) values (9811, 9801, 701, 901, 1, 0)");
            db.Run(ScreenAccount.Name, "insert into CK_StockTakeBarCode (SysNo, ParentSysNo, InGoodsID, BarCodeValue, ScanType, Dr) values (9821, 9811, 701, 'BC9821', 1, 0)");
            var view = new CK_StockTakeView();
            try
            {
                view.Show();
                view.OpenCurrentBill(9801);
                // ModifyBill puts the opened bill into editing before a line is chosen.
                view.ModifyBill();
                Application.DoEvents();
                var grid = (XFDataGridView)typeof(CK_StockTakeView).GetField("xfdgCK_StockTakeDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                // The first row that is not the new-row placeholder is selected, which is the line
                // the delete item then acts on.
                grid.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow).Selected = true;
                grid.ContextMenuStrip.Items["tsmi_Delete"].PerformClick();

                // The count is read from the table, so the deletion must have reached the
                // database, not just the form's dataset.
                Assert.Equal(0, Convert.ToInt32(DALFactory.GetDataAccess().GetObject("select count(*) from CK_StockTakeBarCode where ParentSysNo=9811")));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }
    }
}
