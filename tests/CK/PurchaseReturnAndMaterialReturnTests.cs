/*
 * Tests purchase return and material return screens on the WarehouseDatabase fixture. The batch
 * picker tests save and ratify a purchase in-bill through the manager, or insert column rights,
 * then show CK_BatchStock for the fixture's goods and warehouse and read its grid by control name.
 * The contact test invokes the out bill's private supplier-picker handler with hand-built rows and
 * reads the bound head. The material return test generates an in-bill from a ratified return bill,
 * saves and ratifies it, and checks the stock.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// 采购退货出库 (the supplier of the batch it returns, the supplier's contact) and 生产退料入库 (the warehouse its lines go
    /// back into), through the warehouse screens (019) on the module's schema (db/018_CK.sql).
    /// </summary>
    [Collection("SysParameter")]
    public class PurchaseReturnAndMaterialReturnTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;
        /// <summary>
        /// Binding flags for private instance members, used to reach the supplier picker's handler.
        /// </summary>
        const System.Reflection.BindingFlags Own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        public PurchaseReturnAndMaterialReturnTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void BatchPickerShowsTheSupplierOfTheApprovedPurchaseInBill()
        {
            // 请选择批号 (CK_BatchStock), as a purchase return's batch cell opens it: the picked row's supplier goes onto the line
            var manager = new CK_StorageInBillManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["CK_StorageInBill"].Rows[0]["InBillTypeID"] = 6;
            ds.Tables["CK_StorageInBill"].Rows[0]["InCompanyID"] = db.Supplier;
            DataRow line = ds.Tables["CK_StorageInBillDtl"].NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillDtl");
            line["InStorageInBillID"] = ds.Tables["CK_StorageInBill"].Rows[0]["InStorageInBillID"];
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            line["InWareHouseID"] = db.WareHouse;
            // Batch RS18 identifies this test's row among the batches the picker lists.
            line["PurchaseBatch"] = "RS18";
            line["Quantity"] = line["BaseQuantity"] = 6m;
            ds.Tables["CK_StorageInBillDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            // The in-bill is ratified with state 3 before the picker is shown, so its batch is
            // expected in the list.
            db.Ratify("CK_StorageInBill", "InStorageInBillID", Convert.ToInt32(ds.Tables["CK_StorageInBill"].Rows[0]["InStorageInBillID"]), 3);

            var dialog = new CK_BatchStock { InGoodsID = db.Goods, InWareHouseID = db.WareHouse };
            try
            {
                dialog.Show();
                // The grid is found by name, searching nested controls as well.
                DataGridView grid = (DataGridView)dialog.Controls.Find("xfdgvBatchStock", true)[0];
                DataGridViewRow row = null;
                // The last row whose batch equals RS18 is kept; the cell value is compared as an
                // object, so only a matching string counts.
                foreach (DataGridViewRow r in grid.Rows)
                    if ("RS18".Equals(r.Cells["PurchaseBatch"].Value)) row = r;

                Assert.Equal("杯厂", row.Cells["SupplierName"].Value);
                // The row's supplier key must be the fixture's supplier, the in-bill's company.
                Assert.Equal(db.Supplier, Convert.ToInt32(row.Cells["InSupplierID"].Value));
            }
            finally
            {
                dialog.Dispose();
            }
        }

        [Fact]
        public void BatchPickerHidesThePriceByThePriceRowOfTheStockStatisticsRights()
        {
            // admin's group may not see 单价 of 货品库存统计 but may see 库存量, which comes after it
            IDataAccess da = DALFactory.GetDataAccess();
            // Group 1 may not see Price but may see Quantity; the picker must hide its Price
            // column by the Price row even though a later row of the same function allows seeing.
            da.ExecuteSql("insert into Sys_RightGroupDtl1 (InRightGroupID, FunctionID, ColumnID, ColumnName, IsCanSee, IsCanModify, Dr) values "
                + "(1, 'CK_GoodsStockStatisticView', 'Price', '单价', 0, 0, 0), (1, 'CK_GoodsStockStatisticView', 'Quantity', '库存量', 1, 0, 0)");
            var dialog = new CK_BatchStock { InGoodsID = db.Goods, InWareHouseID = db.WareHouse };
            try
            {
                dialog.Show();
                DataGridView grid = (DataGridView)dialog.Controls.Find("xfdgvBatchStock", true)[0];

                Assert.False(grid.Columns["Price"].Visible);
            }
            finally
            {
                dialog.Dispose();
                // The rights rows are deleted in finally so later tests see the rights as before.
                da.ExecuteSql("delete from Sys_RightGroupDtl1 where FunctionID = 'CK_GoodsStockStatisticView'");
            }
        }

        [Fact]
        public void PurchaseReturnTakesThePickedSuppliersContactIntoItsRow()
        {
            // 采购退货出库单: the supplier picker's choice (supplier, contact) fills the contact boxes, which the bill saves
            var view = new CK_PurchaseReturnOutBillView();
            try
            {
                view.Show();
                view.NewOpenBill();
                var supplier = new DataTable();
                // The supplier row holds six key columns, each 0.
                foreach (string c in new[] { "InDeliveryTermsID", "InPaymentID", "InPaymentMethodID", "InTransportID", "InFreightID", "InPOClearID" })
                    supplier.Columns.Add(c, typeof(int));
                supplier.Rows.Add(0, 0, 0, 0, 0, 0);
                var contact = new DataTable();
                contact.Columns.Add("SysNo", typeof(int));
                contact.Columns.Add("InSupplierID", typeof(int));
                foreach (string c in new[] { "Contacter", "Phone", "Mobile", "Fax" }) contact.Columns.Add(c);
                // One contact of the fixture's supplier; its Contacter and Phone must reach the
                // bill head.
                contact.Rows.Add(1, db.Supplier, "李四", "0571-3", "138", "0571-4");

                // The handler is looked up on CK_OutBillView; invoking it on the purchase return
                // view relies on that view deriving from it.
                typeof(CK_OutBillView).GetMethod("_Base_SupplierCopyDialog_SelectedDataComplete2", Own)
                    .Invoke(view, new object[] { supplier.Rows[0], new[] { contact.Rows[0] } });

                // bsCK_StorageOutBill.Current is the head row the binding source shows, where the
                // picked contact must land.
                var bill = (DataRowView)view.bsCK_StorageOutBill.Current;
                Assert.Equal("李四", bill["Contacter"]);
                Assert.Equal("0571-3", bill["Phone"]);
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void ApprovedMaterialReturnsInBillPutsTheLinesIntoTheWarehouseShown()
        {
            // 生产退料单 (22, its lines name no warehouse) approved; 单据处理 > 生成生产退料入库单 opens the in-bill as 029 does
            IDataAccess da = DALFactory.GetDataAccess();
            // The goods carries db.WareHouse; the return lines carry no warehouse, and the stock
            // check below expects db.WareHouse.
            da.ExecuteSql("insert into Base_Goods (GoodsID, GoodsName, InUnitID, InWareHouseID, Dr) values ('G18M', '铜管', " + db.Unit + ", " + db.WareHouse + ", 0)");
            // This insert returns no key, so the newest goods key is read back as max(InGoodsID).
            int goods = Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InTakeMaterialsID), 0) + 1 from SC_TakeMaterials"));
            // Return bill of type 22, already at RatifyState 3, with one line of 5 and
            // FinishQuantity 0.
            da.ExecuteSql(string.Format("insert into SC_TakeMaterials (InTakeMaterialsID, TakeMaterialsID, InBillTypeID, TakeUser, DoBillUser, RatifyState, DoBillDate, TakeMaterialsDate, InDeptID, InComID, Dr) values ({0}, 'TL18-{0}', 22, 1, 1, 3, getdate(), getdate(), 1, 1, 0)", id));
            da.ExecuteSql(string.Format("insert into SC_TakeMaterialsDtl (InTakeMaterialsID, InGoodsID, InUnitID, Quantity, FinishQuantity, Dr) values ({0}, {1}, {2}, 5, 0, 0)", id, goods, db.Unit));
            var view = new CK_MaterialReturnInBillView();
            // In-bill type 53 generated from the return bill, as its 单据处理 command passes it.
            view.BRO_StorMaterielBill = new BillRelObject { InObjectIDValue = id, ObjectIDValue = "TL18-" + id, InBillTypeIDValue = 53, ObjectTableName = "SC_TakeMaterials" };
            view.FunctionID = "CK_StorageInBillView";
            try
            {
                view.Init();
                view.NewOpenBill();
                view.EndEdit();
                view.Show();
                Application.DoEvents();
                // Each real grid row gets 实际数量 5; the placeholder new row is skipped.
                foreach (DataGridViewRow r in view.xfdgCK_StorageInBillDtl.Rows)
                    if (!r.IsNewRow) r.Cells["Quantity"].Value = 5m; // 实际数量, as typed
                Assert.True(view.Save());
                // The saved in-bill is taken as the latest one holding the new goods.
                int inBill = Convert.ToInt32(db.Scalar("select max(InStorageInBillID) from CK_StorageInBillDtl where InGoodsID = " + goods));

                db.Ratify("CK_StorageInBill", "InStorageInBillID", inBill, 3);

                // After ratifying, the 5 returned must be in db.WareHouse; isnull turns no stock
                // into 0, where a null would make Convert.ToDecimal throw.
                Assert.Equal(5m, Convert.ToDecimal(db.Scalar("select isnull(sum(StockAmount), 0) from CK_GoodsStock where InGoodsID = " + goods + " and InWareHouseID = " + db.WareHouse)));
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
