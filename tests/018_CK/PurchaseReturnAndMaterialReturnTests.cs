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
            line["PurchaseBatch"] = "RS18";
            line["Quantity"] = line["BaseQuantity"] = 6m;
            ds.Tables["CK_StorageInBillDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            db.Ratify("CK_StorageInBill", "InStorageInBillID", Convert.ToInt32(ds.Tables["CK_StorageInBill"].Rows[0]["InStorageInBillID"]), 3);

            var dialog = new CK_BatchStock { InGoodsID = db.Goods, InWareHouseID = db.WareHouse };
            try
            {
                dialog.Show();
                DataGridView grid = (DataGridView)dialog.Controls.Find("xfdgvBatchStock", true)[0];
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in grid.Rows)
                    if ("RS18".Equals(r.Cells["PurchaseBatch"].Value)) row = r;

                Assert.Equal("杯厂", row.Cells["SupplierName"].Value);
                Assert.Equal(db.Supplier, Convert.ToInt32(row.Cells["InSupplierID"].Value));
            }
            finally
            {
                dialog.Dispose();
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
                foreach (string c in new[] { "InDeliveryTermsID", "InPaymentID", "InPaymentMethodID", "InTransportID", "InFreightID", "InPOClearID" })
                    supplier.Columns.Add(c, typeof(int));
                supplier.Rows.Add(0, 0, 0, 0, 0, 0);
                var contact = new DataTable();
                contact.Columns.Add("SysNo", typeof(int));
                contact.Columns.Add("InSupplierID", typeof(int));
                foreach (string c in new[] { "Contacter", "Phone", "Mobile", "Fax" }) contact.Columns.Add(c);
                contact.Rows.Add(1, db.Supplier, "李四", "0571-3", "138", "0571-4");

                typeof(CK_OutBillView).GetMethod("_Base_SupplierCopyDialog_SelectedDataComplete2", Own)
                    .Invoke(view, new object[] { supplier.Rows[0], new[] { contact.Rows[0] } });

                var bill = (DataRowView)view.bsCK_StorageOutBill.Current;
                Assert.Equal("李四", bill["Contacter"]);
                Assert.Equal("0571-3", bill["Phone"]);
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
