/*
 * Saves sales out bills through CK_StorageOutBillManager, then opens each in the out bill screen
 * in 修改 mode. One test saves again with nothing changed and expects no 保存失败！ and the screen back
 * in OPEN. The other types a header discount and clears it, expecting the line's money back at
 * full price. Message boxes are closed from a timer and their texts collected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.View;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.CK
{
    /// <summary>销售发货出库单 (019 CK_StorageOutBillView): a saved bill opened, 修改 and 保存 again with nothing changed.</summary>
    [Collection("SysParameter")]
    public class OutBillResaveTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public OutBillResaveTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void SavedOutBillModifiedAndSavedUnchangedIsSaved()
        {
            // 20 in stock (an approved purchase in-bill), so the 2 sent out pass the availability check
            var inManager = new CK_StorageInBillManager();
            // Builds an in bill of type 6 from the fixture's supplier, the same way as the out
            // bill below.
            var inDs = new DataSet();
            inManager.LoadBill(0, inDs);
            inManager.NewBill(inDs);
            inDs.Tables["CK_StorageInBill"].Rows[0]["InBillTypeID"] = 6;
            inDs.Tables["CK_StorageInBill"].Rows[0]["InCompanyID"] = db.Supplier;
            DataRow inLine = inDs.Tables["CK_StorageInBillDtl"].NewRow();
            inLine["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillDtl");
            inLine["InStorageInBillID"] = inDs.Tables["CK_StorageInBill"].Rows[0]["InStorageInBillID"];
            inLine["InGoodsID"] = db.Goods;
            inLine["InUnitID"] = db.Unit;
            inLine["InWareHouseID"] = db.WareHouse;
            inLine["Quantity"] = inLine["BaseQuantity"] = 20m;
            inDs.Tables["CK_StorageInBillDtl"].Rows.Add(inLine);
            Assert.True(inManager.SaveBill());
            db.Ratify("CK_StorageInBill", "InStorageInBillID", Convert.ToInt32(inDs.Tables["CK_StorageInBill"].Rows[0]["InStorageInBillID"]), 3);

            var manager = new CK_StorageOutBillManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow head = ds.Tables["CK_StorageOutBill"].Rows[0];
            head["InBillTypeID"] = 14;
            head["InCompanyID"] = db.Client;
            DataRow line = ds.Tables["CK_StorageOutBillDtl"].NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageOutBillDtl");
            line["InStorageOutBillID"] = head["InStorageOutBillID"];
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            line["InWareHouseID"] = db.WareHouse;
            line["Quantity"] = line["BaseQuantity"] = 2m;
            ds.Tables["CK_StorageOutBillDtl"].Rows.Add(line);
            // Out bill of 2 against the stock of 20, saved by the manager before the screen opens
            // it.
            Assert.True(manager.SaveBill());

            var view = new CK_StorageOutBillView();
            var messages = new List<string>();
            var timer = new Timer { Interval = 100 };
            // Closes each message box and keeps its text, so a failure message is recorded instead
            // of left waiting.
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null) continue;
                    messages.Add((string)text.GetValue(open));
                    open.Close();
                }
            };
            try
            {
                view.Show();
                view.OpenCurrentBill(Convert.ToInt32(head["InStorageOutBillID"]));
                view.ModifyBill();
                Application.DoEvents();
                // The timer starts only after opening and 修改, so only boxes raised by Save are
                // collected.
                timer.Start();
                view.Save();

                Assert.DoesNotContain("保存失败！", messages);
                // OPEN is the state the screen takes after a save; staying in edit mode would mean
                // nothing was saved.
                Assert.Equal("OPEN", view.OperationType);
            }
            finally
            {
                timer.Dispose();
                view.Dispose();
            }
        }

        /// <summary>修改 a saved bill, 整单折扣 8 typed, then cleared (no discount): the line is back at price 5 × 4.</summary>
        [Fact]
        public void ClearedHeaderDiscountPutsTheLineBackAtFullPrice()
        {
            var manager = new CK_StorageOutBillManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow head = ds.Tables["CK_StorageOutBill"].Rows[0];
            head["InBillTypeID"] = 14;
            head["InCompanyID"] = db.Client;
            DataRow line = ds.Tables["CK_StorageOutBillDtl"].NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageOutBillDtl");
            line["InStorageOutBillID"] = head["InStorageOutBillID"];
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            line["InWareHouseID"] = db.WareHouse;
            // 4 at price 5 with tax 0, so amount and total are both 4 × 5 = 20.
            line["Quantity"] = line["BaseQuantity"] = 4m;
            line["Price"] = 5m;
            line["TaxRate"] = 0m;
            ds.Tables["CK_StorageOutBillDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());

            var view = new CK_StorageOutBillView();
            try
            {
                view.Show();
                view.OpenCurrentBill(Convert.ToInt32(head["InStorageOutBillID"]));
                view.ModifyBill();
                Application.DoEvents();
                // Private fields are found only on their declaring type, so the discount box is
                // looked up through CK_OutBillView instead of the runtime type.
                var discount = (Control)typeof(CK_OutBillView).GetField("xfTxtBoxTotalDiscount", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                // Typing 8 applies a whole-bill discount; clearing the text must undo it rather
                // than leave the discounted prices in place.
                discount.Text = "8";
                discount.Text = "";

                DataRow shown = view.ObjectDataSet.Tables["CK_StorageOutBillDtl"].Rows[0];
                // With no tax, AmountMoney and TotalMoney both come back to 20.
                Assert.Equal(20m, Convert.ToDecimal(shown["AmountMoney"]));
                Assert.Equal(20m, Convert.ToDecimal(shown["TotalMoney"]));
            }
            finally
            {
                // The discount edits are never saved; RejectChanges drops them before disposal.
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }
    }
}
