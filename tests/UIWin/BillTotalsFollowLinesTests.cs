using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>What a bill shows is what it saves: boxes set in code, and the totals of lines added in code.</summary>
    [Collection("SysParameter")]
    public class BillTotalsFollowLinesTests : IClassFixture<ScreenAccount>
    {
        readonly ScreenAccount db;
        public BillTotalsFollowLinesTests(ScreenAccount db) { this.db = db; }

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

        [Fact]
        public void InBillMadeBeforeShownTakesItsLinesTotals()
        {
            // 导出码 > 生成采购收货入库单: the bill's line and totals are made before the screen is shown (4 codes x 55)
            db.Run(ScreenAccount.Name, "update Base_Goods set PurchasePrice=55 where InGoodsID=701");
            db.Run(ScreenAccount.Name, "insert into Code_ApplyBarCode (InApplyBarCodeID, ApplyBarCodeID, InGoodsID, Dr) values (951, 'A951', 701, 0)");
            for (int i = 1; i <= 4; i++)
                db.Run(ScreenAccount.Name, "insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, InApplyBarCodeID) values (@c, 1, 1, 701, 951)", "@c", "C951" + i);
            CK_StorageInBillView view = new CK_StorageInBillView();
            try
            {
                view.FunctionID = "CK_StorageInBillView";
                view.InApplyBarCodeID = 951;
                view.Init();
                view.NewOpenBill();
                view.EndEdit();
                view.Show();
                Application.DoEvents();
                view.EndEdit();

                Assert.Equal(220m, ((UCBillQtyMoney)typeof(CK_InBillView).GetField("ucBillQtyMoney1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view)).TotalAmountMoney);
                Assert.Equal(4m, Convert.ToDecimal(view.MainRow["TotalQuantity"]));
                Assert.Equal(220m, Convert.ToDecimal(view.MainRow["TotalAmountMoney"]));
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
