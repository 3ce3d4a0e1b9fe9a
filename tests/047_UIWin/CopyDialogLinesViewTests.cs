using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.UI.Win.Common;
using Tests.CK;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// 销售退货入库单 (019 CK_SalesReturnInBillView) → 单据处理 → 引用销售订单: the pick (043 XS_SalesOrderWithChildCopyDialog,
    /// SubObjectName XS_SalesOrderDtl) reads the order's lines from v_XS_SalesOrderDtl (047 CopyMulitDataBase), so they carry
    /// the goods' names and warehouse that its captions and the return's lines read.
    /// </summary>
    [Collection("SysParameter")]
    public class CopyDialogLinesViewTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public CopyDialogLinesViewTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void ReturnTakesThePickedOrdersGoodsQuantityAndWarehouse()
        {
            int goods = db.Insert(string.Format("insert into Base_Goods (GoodsID, GoodsName, InUnitID, InWareHouseID, Dr) values ('G59', '茶壶', {0}, {1}, 0)",
                db.Unit, db.WareHouse), "InGoodsID", "Base_Goods");
            int order = db.Insert(string.Format("insert into XS_SalesOrder (SalesOrderID, OrderTime, InClientID, RatifyState, IsMStop, DoBillDate, InComID, Dr) "
                + "values ('XD59', now(), {0}, 3, 0, now(), 1, 0)", db.Client), "InSalesOrderID", "XS_SalesOrder");
            db.Insert(string.Format("insert into XS_SalesOrderDtl (InSalesOrderID, InGoodsID, InUnitID, Price, Quantity, Dr) values ({0}, {1}, {2}, 20, 3, 0)",
                order, goods, db.Unit), "SysNo", "XS_SalesOrderDtl");

            var view = new CK_SalesReturnInBillView();
            Exception picked = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CopyMulitMainORSubDataBase>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                try
                {
                    dialog.BillList.Position = dialog.BillList.Find("InSalesOrderID", order);
                    Assert.Equal("货品名称", dialog.xfDataGridViewDtl.Columns["GoodsName"].HeaderText);
                    dialog.xfBtnOK.PerformClick();
                }
                catch (Exception e) { picked = e; dialog.Close(); }
            };
            try
            {
                view.Show();
                view.NewOpenBill();
                view.xfTxtBtnInCompanyID.Key = db.Client;
                view.xfTxtBtnInCompanyID.Text = "百货店";
                timer.Start();
                view.tsBtn_Execute.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "引用销售订单").PerformClick();

                Assert.Null(picked);
                DataRow line = view.ObjectDataSet.Tables["CK_StorageInBillDtl"].Rows.Cast<DataRow>()
                    .Single(r => r.RowState != DataRowState.Deleted && r["InGoodsID"] != DBNull.Value);
                Assert.Equal("茶壶", line["GoodsName"]);
                Assert.Equal(3m, Convert.ToDecimal(line["VirtualQuantity"]));
                Assert.Equal(db.WareHouse, Convert.ToInt32(line["InWareHouseID"]));
            }
            finally
            {
                timer.Dispose();
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }
    }
}
