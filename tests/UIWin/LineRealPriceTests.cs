/*
 * Checks that a sales line's RealPrice is worked out from its money when the grid calculates the
 * line. The line is either typed cell by cell or picked through the goods dialog. NewBillGrid
 * shows a bill screen, opens a new bill and returns the screen's private grid by reflection. The
 * typed case writes grid cells and then calls EndEdit. The picked case first sets the goods'
 * prices through the shared ScreenAccount fixture, then calls the grid's private
 * dialog_SelectedDataComplete with goods rows. Each test disposes its screen in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>A line's 实际价 (RealPrice) follows its money as the grid calculates the line: the 销售限价 checks compare it.</summary>
    [Collection("SysParameter")]
    public class LineRealPriceTests : IClassFixture<ScreenAccount>
    {
        /// <summary>
        /// Kept so PickedLineTakesItsRealPrice can write goods prices with Run.
        /// </summary>
        readonly ScreenAccount db;

        public LineRealPriceTests(ScreenAccount db) { this.db = db; }

        /// <summary>Shows the bill screen with a new bill; its lines grid</summary>
        static XFDataGridView NewBillGrid(EditBaseForm view, string gridField)
        {
            view.Show();
            view.NewOpenBill();
            // DoEvents handles the messages queued by Show and NewOpenBill before the grid is
            // read.
            Application.DoEvents();
            return (XFDataGridView)view.GetType().GetField(gridField, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }

        [Fact]
        public void TypedLineTakesItsRealPrice()
        {
            // 销售计划单: quantity, price, discount and tax typed into a line; 实际价 = 价税合计 / 数量 (as the header 折扣率 sets it)
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.View.XS_SalesPlanView");
            try
            {
                XFDataGridView grid = NewBillGrid(view, "xfdgXS_SalesPlanDtl");
                DataTable lines = view.ObjectDataSet.Tables["XS_SalesPlanDtl"];
                DataRow line = lines.NewRow();
                line["SysNo"] = 1;
                // The header's id is copied so the line belongs to the new bill.
                line["InSalesPlanID"] = view.MainRow["InSalesPlanID"];
                line["InGoodsID"] = 701;
                lines.Rows.Add(line);
                // The grid row for the added table row must exist before First looks for it.
                Application.DoEvents();
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow);
                // Values go through the grid cells rather than the DataRow, so that the grid's own
                // line calculation runs.
                row.Cells["Quantity"].Value = 2m;
                row.Cells["Price"].Value = 10m;
                row.Cells["Discount"].Value = 9m;
                row.Cells["TaxRate"].Value = 10m;
                view.EndEdit();

                // 2 × 10 × 0.9 × 1.1 = 19.8, with discount 9 read as 90% and tax 10 as 10%.
                Assert.Equal(19.8m, Convert.ToDecimal(line["TotalMoney"]));
                // 19.8 / 2 = 9.9.
                Assert.Equal(9.9m, Convert.ToDecimal(line["RealPrice"]));
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void PickedLineTakesItsRealPrice()
        {
            // 销售单: goods 702 (售价 10, 销售限价 8) picked into a line of quantity 1; the screen prices it, 实际价 follows
            db.Run(ScreenAccount.Name, "update Base_Goods set SalePrice=10, LowerSalePrice=8 where InGoodsID=702");
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.View.XS_SalesBillView");
            try
            {
                XFDataGridView grid = NewBillGrid(view, "xfdgXS_SalesBillDtl");
                DataTable goods = new DataTable();
                goods.Columns.Add("InGoodsID", typeof(int));
                goods.Columns.Add("LowerSalePrice", typeof(decimal));
                goods.Rows.Add(702, 8m);
                // goods.Select() with no filter returns every row as a DataRow[], standing in for
                // the rows picked in the dialog.
                typeof(XFDataGridView).GetMethod("dialog_SelectedDataComplete", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { goods.Select() });

                // Single throws unless exactly one line holds goods 702.
                DataRow line = view.ObjectDataSet.Tables["XS_SalesBillDtl"].Select("InGoodsID=702").Single();
                Assert.Equal(10m, Convert.ToDecimal(line["TotalMoney"]));
                // Quantity 1 at 售价 10 gives TotalMoney 10, so RealPrice is 10 / 1 = 10.
                Assert.Equal(10m, Convert.ToDecimal(line["RealPrice"]));
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
