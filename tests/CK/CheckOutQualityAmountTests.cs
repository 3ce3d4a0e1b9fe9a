/*
 * Opens the 收货检验单 list through the framework's form factory and starts a new bill. It then adds
 * one 螺丝 line to the bill's detail table and edits the bound grid cells to check that 合格数量 follows
 * 到货数量 less 不合格数量. The grid is reached by reflection. The finally block drops the in-memory edits
 * and disposes both forms, so the bill is never saved.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Tests.UIWin;
using Xunit;

namespace Tests.CK
{
    /// <summary>收货检验单 (019 CK_StorageCheckOutView): a line's 合格数量 is its 到货数量 less its 不合格数量, as the screen's hint says
    /// (on the scratch account of the framework's tests, goods 701 螺丝).</summary>
    [Collection("SysParameter")]
    public class CheckOutQualityAmountTests : IClassFixture<ScreenAccount>
    {
        /// <summary>
        /// xUnit sets up the ScreenAccount fixture for this class; the constructor keeps nothing
        /// from it.
        /// </summary>
        public CheckOutQualityAmountTests(ScreenAccount db)
        {
        }

        [Fact]
        public void FailedAndArrivedQuantitiesGiveThePassedQuantity()
        {
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_StorageCheckOutList");
            EditBaseForm edit = null;
            try
            {
                list.Show();
                Application.DoEvents();
                list.New(0);
                edit = (EditBaseForm)list.MainEdit;
                // a line as 引用采购收货通知单 gives it: 60 arrived, all passed
                DataTable lines = edit.ObjectDataSet.Tables["CK_StorageCheckOutDtl"];
                DataRow line = lines.NewRow();
                line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageCheckOutDtl");
                line["InGoodsID"] = 701;
                line["GoodsName"] = "螺丝";
                line["Quantity"] = 60;
                line["AOGQuantity"] = 60;
                line["QualityAmount"] = 60;
                line["DisQualityAmount"] = 0;
                lines.Rows.Add(line);
                Application.DoEvents();
                var grid = (XFDataGridView)edit.GetType().GetField("xfdgCK_StorageCheckOutDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                // The row for goods 701 is found by its cell, skipping the grid's empty new row;
                // it stays null if the added line never reached the grid.
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in grid.Rows)
                    if (!r.IsNewRow && Convert.ToString(r.Cells["InGoodsID"].Value) == "701") row = r;

                // With 60 arrived, 5 failed gives 60 - 5 = 55 passed, read back from the DataRow
                // the grid is bound to.
                row.Cells["DisQualityAmount"].Value = 5m;
                Assert.Equal(55m, Convert.ToDecimal(line["QualityAmount"]));
                // Arrived lowered to 50 with 5 still failed gives 50 - 5 = 45, this time read from
                // the grid cell.
                row.Cells["AOGQuantity"].Value = 50m;
                Assert.Equal(45m, Convert.ToDecimal(row.Cells["QualityAmount"].Value));
            }
            finally
            {
                if (edit != null) { edit.ObjectDataSet.RejectChanges(); edit.Dispose(); }
                list.Dispose();
            }
        }
    }
}
