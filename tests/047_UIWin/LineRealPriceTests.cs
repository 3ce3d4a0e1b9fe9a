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
        public LineRealPriceTests(ScreenAccount db) { }

        [Fact]
        public void TypedLineTakesItsRealPrice()
        {
            // 销售计划单: quantity, price, discount and tax typed into a line; 实际价 = 价税合计 / 数量 (as the header 折扣率 sets it)
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.View.XS_SalesPlanView");
            try
            {
                view.Show();
                view.NewOpenBill();
                Application.DoEvents();
                XFDataGridView grid = (XFDataGridView)view.GetType().GetField("xfdgXS_SalesPlanDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                DataTable lines = view.ObjectDataSet.Tables["XS_SalesPlanDtl"];
                DataRow line = lines.NewRow();
                line["SysNo"] = 1;
                line["InSalesPlanID"] = view.MainRow["InSalesPlanID"];
                line["InGoodsID"] = 701;
                lines.Rows.Add(line);
                Application.DoEvents();
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow);
                row.Cells["Quantity"].Value = 2m;
                row.Cells["Price"].Value = 10m;
                row.Cells["Discount"].Value = 9m;
                row.Cells["TaxRate"].Value = 10m;
                view.EndEdit();

                Assert.Equal(19.8m, Convert.ToDecimal(line["TotalMoney"]));
                Assert.Equal(9.9m, Convert.ToDecimal(line["RealPrice"]));
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
