/*
 * Drives the purchase notice screen directly. The screen is shown and given a new bill, and then
 * its private handlers for the supplier picker and the order copy dialog are invoked by reflection
 * with hand-built rows, as if the dialogs had returned them. The results are read back from the
 * screen's binding source and data set. The second test first saves and approves an order through
 * the order manager, using the supplier, goods and unit that PurchasingDatabase creates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CG.Logic;
using MELVIMEX.CG.View.View;
using Xunit;

namespace Tests.CG
{
    /// <summary>
    /// 采购收货通知单 (017 CG_PurchaseBillView): what the supplier picker fills in goes into the bill's row.
    /// </summary>
    [Collection("SysParameter")]
    public class PurchaseNoticeSupplierTests : IClassFixture<PurchasingDatabase>
    {
        readonly PurchasingDatabase db;
        /// <summary>
        /// Binding flags for the screen's private members. The handler and field names are looked
        /// up as strings, so they must match the screen exactly.
        /// </summary>
        const System.Reflection.BindingFlags Own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        public PurchaseNoticeSupplierTests(PurchasingDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void NoticeTakesThePickedSuppliersMobileAndFaxIntoItsRow()
        {
            var view = new CG_PurchaseBillView();
            try
            {
                view.Show();
                view.NewOpenBill();
                var supplier = new DataTable();
                // The supplier row holds only the six term and payment id columns that the handler
                // is given, all set to 0.
                foreach (string c in new[] { "InDeliveryTermsID", "InPaymentID", "InPaymentMethodID", "InTransportID", "InFreightID", "InPOClearID" })
                    supplier.Columns.Add(c, typeof(int));
                supplier.Rows.Add(0, 0, 0, 0, 0, 0);
                var contact = new DataTable();
                contact.Columns.Add("SysNo", typeof(int));
                contact.Columns.Add("InSupplierID", typeof(int));
                foreach (string c in new[] { "Contacter", "Phone", "Mobile", "Fax" }) contact.Columns.Add(c);
                // The contact belongs to the fixture's supplier. Phone, Mobile and Fax have
                // distinct values, so each can be matched to its Sup* column.
                contact.Rows.Add(1, db.Supplier, "李四", "0571-3", "138", "0571-4");

                typeof(CG_PurchaseBillView).GetMethod("_Base_SupplierCopyDialog_SelectedDataComplete2", Own)
                    .Invoke(view, new object[] { supplier.Rows[0], new[] { contact.Rows[0] } });

                // The bill's head row is the Current row of the screen's bsCG_PurchaseBill binding
                // source.
                var bill = (DataRowView)((BindingSource)typeof(CG_PurchaseBillView).GetField("bsCG_PurchaseBill", Own).GetValue(view)).Current;
                Assert.Equal("0571-3", bill["SupPhone"]);
                Assert.Equal("138", bill["SupMobile"]);
                Assert.Equal("0571-4", bill["SupFax"]);
            }
            finally
            {
                view.Dispose();
            }
        }

        /// <summary>A purchase order without a clearing time (POClearTime NULL) copied into a new notice: its line is copied.</summary>
        [Fact]
        public void OrderWithoutClearingTimeIsCopiedIntoTheNotice()
        {
            var manager = new CG_PurchaseOrderManager();
            var ds = new DataSet();
            // LoadBill with key 0 builds the empty head and line tables. NewBill then adds the
            // head row that is filled below.
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow head = ds.Tables["CG_PurchaseOrder"].Rows[0];
            head["InSupplierID"] = db.Supplier;
            head["POClearTime"] = DBNull.Value;
            DataRow line = ds.Tables["CG_PurchaseOrderDtl"].NewRow();
            line["SysNo"] = 0;
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            line["Quantity"] = 3m;
            line["Price"] = 2m;
            ds.Tables["CG_PurchaseOrderDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            int order = Convert.ToInt32(head["InPurchaseOrderID"]);
            // State 3 approves the order. Only approved orders offer their lines to
            // GetNoFinishCG_PurchaseOrderDtl.
            db.Ratify("CG_PurchaseOrder", "InPurchaseOrderID", order, 3);
            var list = new DataSet();
            list.Tables.Add("dtList");
            CG_PurchaseOrderManager.LoadData(" CG_PurchaseOrder.InPurchaseOrderID = " + order + " ", list, 0);
            DataRow main = list.Tables[0].Rows[0];
            // The list row keeps POClearTime as DBNull, so the copy handler receives a head row
            // with no clearing time.
            Assert.Equal(DBNull.Value, main["POClearTime"]);
            DataRow[] lines = manager.GetNoFinishCG_PurchaseOrderDtl(order, db.Supplier).Select();

            var view = new CG_PurchaseBillView();
            try
            {
                view.Show();
                view.NewOpenBill();
                typeof(CG_PurchaseBillView).GetMethod("_CG_PurchaseOrderCopyDialog_SelectedDataComplete", Own)
                    .Invoke(view, new object[] { new[] { main }, lines });

                // The copied line is found by its goods and must keep the order's quantity of 3.
                DataRow copied = view.ObjectDataSet.Tables["CG_PurchaseBillDtl"].Select("InGoodsID = " + db.Goods)[0];
                Assert.Equal(3m, Convert.ToDecimal(copied["Quantity"]));
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
