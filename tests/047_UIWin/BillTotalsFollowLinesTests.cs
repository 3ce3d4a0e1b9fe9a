using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>What a bill shows is what it saves: boxes set in code, and the totals of lines added in code.</summary>
    [Collection("SysParameter")]
    public class BillTotalsFollowLinesTests : IClassFixture<ScreenAccount>
    {
        public BillTotalsFollowLinesTests(ScreenAccount db) { }

        static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static EditBaseForm NewBill(string className)
        {
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.View." + className);
            view.Show();
            view.NewOpenBill();
            Application.DoEvents();
            return view;
        }

        [Fact]
        public void BoxTextSetInCodeIsSaved()
        {
            // 采购收货通知单 by 引用采购订单: the order's 采购批次 is put into the box in code; the bill saves what the box shows
            EditBaseForm view = NewBill("CG_PurchaseBillView");
            try
            {
                Field<TextBox>(view, "xfTxtBoxPurchaseBatchNo").Text = "PC-ORDER";
                view.EndEdit();

                Assert.Equal("PC-ORDER", view.MainRow["PurchaseBathNo"]);
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void TotalsFollowLinesAddedInCode()
        {
            // 采购订单: a line added in code (as the 引用 dialogs and scanned codes add them); the strip and the header take its totals
            EditBaseForm view = NewBill("CG_PurchaseOrderView");
            try
            {
                DataTable lines = view.ObjectDataSet.Tables["CG_PurchaseOrderDtl"];
                DataRow line = lines.NewRow();
                line["SysNo"] = 1;
                line["InPurchaseOrderID"] = view.MainRow["InPurchaseOrderID"];
                line["InGoodsID"] = 701;
                line["Quantity"] = 4m;
                line["AmountMoney"] = 10m;
                line["TotalMoney"] = 10m;
                lines.Rows.Add(line);
                view.EndEdit();

                Assert.Equal(4m, Field<UCBillQtyMoney>(view, "ucBillQtyMoney1").TotalQuantity);
                Assert.Equal(4m, Convert.ToDecimal(view.MainRow["TotalQuantity"]));
                Assert.Equal(10m, Convert.ToDecimal(view.MainRow["TotalAmountMoney"]));
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
