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
    /// <summary>销售发货出库单 (019 CK_StorageOutBillView): 保存 with a line priced below its goods' 销售限价.</summary>
    [Collection("SysParameter")]
    public class OutBillLowerSalePriceTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public OutBillLowerSalePriceTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void LineBelowTheLowerSalePriceAsksAndCancelKeepsTheBillUnsaved()
        {
            int goods = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, LowerSalePrice, Dr) values ('G59', '茶杯', " + db.Unit + ", 8, 0)", "InGoodsID", "Base_Goods");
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
            line["InGoodsID"] = goods;
            line["InUnitID"] = db.Unit;
            line["InWareHouseID"] = db.WareHouse;
            line["Quantity"] = line["BaseQuantity"] = 1m;
            line["RealPrice"] = 7m;
            ds.Tables["CK_StorageOutBillDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());

            var view = new CK_StorageOutBillView();
            var messages = new List<string>();
            var cancel = new Timer { Interval = 100 };
            cancel.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null) continue;
                    messages.Add((string)text.GetValue(open));
                    open.DialogResult = DialogResult.Cancel;
                }
            };
            try
            {
                view.Show();
                view.OpenCurrentBill(Convert.ToInt32(head["InStorageOutBillID"]));
                view.ModifyBill();
                Application.DoEvents();
                cancel.Start();
                view.Save();

                Assert.Contains(messages, m => m.StartsWith("第1行记录的货品销售实际价7") && m.Contains("小于销售限价8"));
                Assert.NotEqual("OPEN", view.OperationType); // not saved
            }
            finally
            {
                cancel.Dispose();
                view.Dispose();
            }
        }
    }
}
