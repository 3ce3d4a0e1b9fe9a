/*
 * Checks what the warehouse look-ups hand to the screens that read them, on the account database
 * the WarehouseDatabase fixture shares across this class. Each test seeds rows with plain SQL
 * through Exec or ApprovedSalesOutBill, then reads them back through a manager or through a copy
 * dialog shown on screen. The dialogs take Init before Show, and Application.DoEvents after Show
 * and after a list move, so their grids are bound before the assertions read them. Every dialog is
 * disposed in a finally, so a failed assertion leaves no form open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// What the warehouse's look-ups give the screens that read them: a goods' warehouses with the in bills' 存储量 figures,
    /// 条码激活's pick of sales out bills and the out-bill line pick of 召回申请单 (019 copy dialogs).
    /// </summary>
    [Collection("SysParameter")]
    public class PickerColumnsTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public PickerColumnsTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// The arguments are formatted straight into the SQL text, so text values need their quotes
        /// written in sql itself.
        /// </summary>
        static void Exec(string sql, params object[] args)
        {
            DALFactory.GetDataAccess().ExecuteSql(string.Format(sql, args));
        }

        /// <summary>An approved sales out bill (id) of one line of the goods (line id), with one code gone out on the line.</summary>
        int ApprovedSalesOutBill(int id, string code)
        {
            // The id serves as the header key, as the CK-prefixed bill number and as the single
            // line's SysNo, so each test must pass an id no other test of the class uses.
            Exec("insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InBillTypeID, RatifyState, InCompanyID, InComID, "
                + "Contacter, Phone, SaleUser, DoBillUser, DoBillDate, StorageBillTime, Dr) values ({0}, 'CK{0}', 14, 3, {1}, 1, '王五', '6001', 1, 1, now(), now(), 0)", id, db.Client);
            Exec("insert into CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, InUnitID, InWareHouseID, Quantity, Dr) values ({0}, {0}, {1}, {2}, {3}, 4, 0)",
                id, db.Goods, db.Unit, db.WareHouse);
            // InSaleOutStoID takes the id, which is also the line's SysNo, so the code's out
            // record points at the line.
            Exec("insert into Code_OperationOutStorage (BarCodeValue, InGoodsID, InSaleOutStoID, State) values ('{0}', {1}, {2}, 0)", code, db.Goods, id);
            return id;
        }

        [Fact]
        public void GoodsWarehouseGivesTheCapacityFiguresTheInBillsCheck()
        {
            Exec("insert into Base_GoodsWareHouse (InGoodsID, InCompanyID, InWareHouseID, MaxQuantity, IsDefualt, Dr) values ({0}, {1}, {2}, 100, 1, 0)",
                db.Goods, UserInfo.InCompanyID, db.WareHouse);
            Exec("insert into CK_GoodsStock (InComID, InGoodsID, InWareHouseID, PurchaseBatch, StockAmount) values ({0}, {1}, {2}, '', 30)",
                UserInfo.InCompanyID, db.Goods, db.WareHouse);

            // Select picks this warehouse's row from the goods' warehouses. Worked numbers:
            // MaxQuantity 100 and StockAmount 30 give AvailableQuantity 70, with nothing held in
            // WareHouseQty.
            DataRow row = Base_GoodsManager.GetBase_GoodsCompanyWareHouse(db.Goods).Select("InWareHouseID=" + db.WareHouse)[0];

            Assert.Equal(0m, Convert.ToDecimal(row["WareHouseQty"]));
            Assert.Equal(30m, Convert.ToDecimal(row["StockAmount"]));
            Assert.Equal(70m, Convert.ToDecimal(row["AvailableQuantity"]));
        }

        [Fact]
        public void ActivationPickListsTheBillsWhoseCodesAreStillToBeActivated()
        {
            int bill = ApprovedSalesOutBill(9801, "C9801");
            var dialog = new CK_StorageOutBillCopyDialog();
            try
            {
                dialog.Init();
                dialog.Show();
                Application.DoEvents();
                Assert.Equal("单据类型", dialog.xfDataGridView.Columns["BillTypeName"].HeaderText);
                Assert.Equal("业务员", dialog.xfDataGridView.Columns["SaleUserName"].HeaderText);
                foreach (DataGridViewColumn column in dialog.xfDataGridView.Columns)
                    Assert.False(column.Visible && column.HeaderText == column.DataPropertyName, column.DataPropertyName + " shows its raw title");
                Assert.Single(dialog.ListDataSource.Select("InStorageOutBillID=" + bill));

                int count;
                // Activating the bill's codes leaves it none to activate, so after LoadData
                // queries again the bill drops out.
                new FW_ProductActiveManager().ActiveByInOutID(bill, UserInfo.InUserID, out count);
                dialog.LoadData();
                Assert.Empty(dialog.ListDataSource.Select("InStorageOutBillID=" + bill));
            }
            finally
            {
                dialog.Dispose();
            }
        }

        [Fact]
        public void OutBillLinePickHandsOverTheLinesGoods()
        {
            int bill = ApprovedSalesOutBill(9802, "C9802");
            DataRow[] picked = null;
            var dialog = new CK_StorageOutBillSubCopyDialog2 { InBillTypeID = "14" };
            try
            {
                dialog.Init();
                // The handler is attached before Show and only keeps the picked lines, so they can
                // be checked after the dialog is gone.
                dialog.SelectedDataComplete2 += delegate(DataRow main, DataRow[] lines) { picked = lines; };
                dialog.Show();
                Application.DoEvents();
                // Moving the bill list to the seeded bill fills the line grid; DoEvents lets that
                // run before the header check and the OK click.
                dialog.BillList.Position = dialog.BillList.Find("InStorageOutBillID", bill);
                Application.DoEvents();
                Assert.Equal("货品名称", dialog.xfDataGridViewDtl.Columns["GoodsName"].HeaderText);
                dialog.xfBtnOK.PerformClick();
            }
            finally
            {
                dialog.Dispose();
            }
            // picked is still null unless OK raised SelectedDataComplete2, so a missing event
            // fails here.
            Assert.Equal("水杯", picked[0]["GoodsName"]);
            Assert.Equal("CK" + bill, picked[0]["StorageOutBillID"]);
        }
    }
}
