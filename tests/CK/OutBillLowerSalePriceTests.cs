/*
 * Saves sales out bills with a line that breaks a check and collects the texts of the warning
 * boxes the save raises, answering each with Cancel. ResaveOneLineBillAnsweringCancel saves a
 * one-line bill through the logic manager, reopens it in the view, puts it into modify and saves
 * again through SaveAnsweringCancel. That helper polls the open forms on a timer while Save runs,
 * reads each box's text and closes it; the tests assert on the collected texts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.CK
{
    /// <summary>销售发货出库单 (019 CK_StorageOutBillView) and a generated 组装出库单: 保存 with a line priced below its goods' 销售限价,
    /// or with a line whose 实际数量 is not its 单据数量.</summary>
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
            // Lower sale price 8 against an actual price of 7 on the line: the message must quote
            // both numbers for row 1.
            int goods = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, LowerSalePrice, Dr) values ('G59', '茶杯', " + db.Unit + ", 8, 0)", "InGoodsID", "Base_Goods");
            Assert.Contains(ResaveOneLineBillAnsweringCancel(goods, line => line["RealPrice"] = 7m), m => m.StartsWith("第1行记录的货品销售实际价7") && m.Contains("小于销售限价8"));
        }

        /// <summary>A bill whose only (so last) line has 实际数量 1 against 单据数量 2: 保存 asks 数量不相等 for that line.</summary>
        [Fact]
        public void LastLineWithAnotherQuantityThanTheBillsAsksAndCancelKeepsTheBillUnsaved()
        {
            // Only VirtualQuantity becomes 2 against Quantity 1, so the quantity message for row 1
            // is expected.
            Assert.Contains("第1行记录的【实际数量】与【单据数量】不相等。确定要继续吗？", ResaveOneLineBillAnsweringCancel(db.Goods, line => line["VirtualQuantity"] = 2m));
        }

        /// <summary>A saved bill with one line of 1 of the goods (set gives the line's other values), opened, 修改 and 保存 answering
        /// 取消: the boxes' texts; the bill stays unsaved.</summary>
        List<string> ResaveOneLineBillAnsweringCancel(int goods, Action<DataRow> set)
        {
            // LoadBill with key 0 gives the bill's tables and NewBill adds a head row with a new
            // key, which the line copies.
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
            // Quantity and BaseQuantity are both 1; set then changes price or document quantity
            // before the row is added, so the stored bill already breaks a check.
            line["Quantity"] = line["BaseQuantity"] = 1m;
            set(line);
            ds.Tables["CK_StorageOutBillDtl"].Rows.Add(line);
            // The first save must succeed so the view can open the stored bill.
            Assert.True(manager.SaveBill());

            var view = new CK_StorageOutBillView();
            try
            {
                view.Show();
                view.OpenCurrentBill(Convert.ToInt32(head["InStorageOutBillID"]));
                view.ModifyBill();
                Application.DoEvents();

                List<string> messages = SaveAnsweringCancel(view);
                // After Cancel the view must not be back in the OPEN state, showing the second
                // save did not complete.
                Assert.NotEqual("OPEN", view.OperationType); // not saved
                return messages;
            }
            finally
            {
                view.Dispose();
            }
        }

        /// <summary>组装单 > 单据处理 > 生成组装出库单 (CK_AssDisemblyView.CreateCK_StorageOutBill), 实际数量 typed, 保存: the part's lines carry its 销售限价.</summary>
        [Fact]
        public void GeneratedAssemblyOutBillAsksForAPartBelowTheLowerSalePrice()
        {
            // Part with a lower sale price of 3.5; its assembly line below is priced 2.
            int part = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, LowerSalePrice, Dr) values ('G62', '灯罩', " + db.Unit + ", 3.5, 0)", "InGoodsID", "Base_Goods");
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InAssDisemblyID), 0) + 1 from CK_AssDisembly"));
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql(string.Format("insert into CK_AssDisembly (InAssDisemblyID, AssDisemblyID, InBillTypeID, InGoodsID, InUnitID, InWareHouseID, Quantity, "
                + "virtualQuantity, Price, TotalMoney, RatifyState, InComID, Dr) values ({0}, 'ZZ62-{0}', 60, {1}, {2}, {3}, 2, 2, 10, 20, 1, 1, 0)", id, db.Goods, db.Unit, db.WareHouse));
            // Part line at rate 1 and price 2 with quantity 2.
            da.ExecuteSql(string.Format("insert into CK_AssDisemblyDtl (InAssDisemblyID, InGoodsID, InUnitID, InWareHouseID, Rate, Price, virtualQuantity, Quantity, Dr) "
                + "values ({0}, {1}, {2}, {3}, 1, 2, 2, 2, 0)", id, part, db.Unit, db.WareHouse2));

            var view = new CK_AssemblyOutBillView();
            view.BRO_CK_AssDisembly = new BillRelObject { InObjectIDValue = id, ObjectIDValue = "ZZ62-" + id, InBillTypeIDValue = 56, ObjectTableName = "CK_AssDisembly" };
            view.FunctionID = "CK_AssDisemblyView";
            try
            {
                view.Init();
                view.Show();
                view.NewOpenBill();
                Application.DoEvents();
                DataRow line = view.ObjectDataSet.Tables["CK_StorageOutBillDtl"].Select("InGoodsID = " + part)[0];
                // 实际数量 typed as 2 on the generated part line before saving.
                line["Quantity"] = line["BaseQuantity"] = 2m;

                Assert.Contains(SaveAnsweringCancel(view), m => m.StartsWith("第1行记录的货品销售实际价") && m.Contains("小于销售限价3.5"));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        /// <summary>保存, answering 取消 to each message box; gives the boxes' texts.</summary>
        static List<string> SaveAnsweringCancel(EditBaseForm view)
        {
            var messages = new List<string>();
            // A WinForms timer ticks on the UI thread while the modal boxes opened by Save run
            // their message loop, so it can close them from there, polling every 100 ms.
            var cancel = new Timer { Interval = 100 };
            cancel.Tick += delegate
            {
                // The open forms are copied to a list first, since closing one changes
                // Application.OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms with a private msgbox_text field count as message boxes; other
                    // open forms are left alone.
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null) continue;
                    messages.Add((string)text.GetValue(open));
                    // Setting DialogResult on a modal form closes it with that answer.
                    open.DialogResult = DialogResult.Cancel;
                }
            };
            cancel.Start();
            // The timer is disposed even if Save throws, so polling stops once the save returns.
            try { view.Save(); }
            finally { cancel.Dispose(); }
            return messages;
        }
    }
}
