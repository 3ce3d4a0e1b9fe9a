using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        public StockTakeAmountTests(ScreenAccount db)
        {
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
                Application.DoEvents();
                var grid = (XFDataGridView)edit.GetType().GetField("xfdgCK_StockTakeDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in grid.Rows)
                    if (!r.IsNewRow && Convert.ToString(r.Cells["InGoodsID"].Value) == "701") row = r;

                row.Cells["Quantity"].Value = 65m;

                Assert.Equal(15m, Convert.ToDecimal(line["TotalMoney"]));
                Assert.Equal(15m, Convert.ToDecimal(row.Cells["TotalMoney"].Value));
                Assert.Equal(5m, Convert.ToDecimal(line["ProfitLossQuantity"]));
            }
            finally
            {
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
                line["Quantity"] = 65;
                lines.Rows.Add(line);

                CheckBox zero = (CheckBox)edit.GetType().GetField("xfChkBoxIsContainZero", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                zero.Checked = !zero.Checked;

                Assert.Same(line, lines.Select("InGoodsID = 701").Single());
            }
            finally
            {
                if (edit != null) { edit.ObjectDataSet.RejectChanges(); edit.Dispose(); }
                list.Dispose();
            }
        }
    }
}
