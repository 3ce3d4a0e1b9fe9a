/*
 * Seeds warehouse bills and master data into the shared statistics database and opens a report
 * screen by assembly and type name. It sets the screen's private filter controls by reflection,
 * runs FilterData("") and reads ListDataSource. Each test creates its own warehouse, client or
 * bill type and reads the new id back with max() right after the insert. The report rows are then
 * selected by those ids, so data from other tests does not disturb the counts.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.Statistics
{
    /// <summary>
    /// Warehouse report screens (CK_*) of 036 as a user works them: opened, a statistics type picked, searched.
    /// </summary>
    [Collection("SysParameter")]
    public class StatisticsMendsCkTests : IClassFixture<StatisticsDatabase>
    {
        /// <summary>
        /// Shared by every test in the class, so rows one test inserts stay visible to the next.
        /// </summary>
        readonly StatisticsDatabase db;

        public StatisticsMendsCkTests(StatisticsDatabase db) { this.db = db; }

        /// <summary>采购入库汇总统计 by warehouse, bill type --全部--: an approved in-bill of a user-defined in-bill type counts, as in the other statistics types.</summary>
        [Fact]
        public void WarehouseTotalsTakeTheInBillsOfAUserDefinedBillType()
        {
            // IsSysBill 0 marks a user-defined bill type for the in-bill screen; its id is read
            // back as the newest InBillTypeID.
            db.Execute("insert into Base_BillType (BillTypeName, FunctionID, IsSysBill, Dr) values ('赠品入库', 'CK_StorageInBillView', 0, 0)");
            int type = Convert.ToInt32(db.Scalar("select max(InBillTypeID) from Base_BillType"));
            db.Execute("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W36M', '赠品仓', " + UserInfo.InCompanyID + ", 0)");
            int wareHouse = Convert.ToInt32(db.Scalar("select max(InWareHouseID) from Base_WareHouse"));
            // An approved (RatifyState 3) in-bill of that type from db.Supplier, dated now, with
            // one line of 5 of db.Goods into the new warehouse.
            db.Execute(string.Format("insert into CK_StorageInBill (StorageInBillID, InBillTypeID, RatifyState, StorageBillTime, InCompanyID, InComID, Dr) " +
                "values ('RK36M', {0}, 3, getdate(), {1}, {2}, 0)", type, db.Supplier, UserInfo.InCompanyID));
            int bill = Convert.ToInt32(db.Scalar("select max(InStorageInBillID) from CK_StorageInBill"));
            db.Execute(string.Format("insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, InWareHouseID, Quantity, Dr) values ({0}, {1}, {2}, 5, 0)",
                bill, db.Goods, wareHouse));

            // dynamic lets the test call Init, FilterData and ListDataSource without referencing
            // the view type; the using block disposes the form.
            using (dynamic view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_StorageInBill_PurchaseInStatisticsView"))
            {
                view.Init();
                ((System.Windows.Forms.ComboBox)view.GetType().GetField("xfComboBoxStatisticsType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view)).Text = "按仓库统计";
                view.FilterData("");
                // Only the new warehouse's row is looked at; Single demands exactly one, and
                // quantity 5 shows the user-defined type was counted.
                DataRow[] rows = ((DataTable)view.ListDataSource).Select("仓库INID=" + wareHouse);
                Assert.Equal(5m, Convert.ToDecimal(rows.Single()["数量"]));
            }
        }

        /// <summary>
        /// Reads a private instance field of the screen, used to reach its filter controls.
        /// </summary>
        static object Field(object view, string name)
        {
            return view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }

        /// <summary>检验单统计, 销售退货检验开单 by client: with a client picked only that client's checks are summed.</summary>
        [Fact]
        public void SalesReturnChecksByClientKeepToThePickedClient()
        {
            // Each of two new clients gets an approved sales bill and an approved check of bill
            // type 16 tied to it through RelInBillID and RelBillTableName, with 10 checked, 8
            // passed and 2 failed.
            int[] clients = new int[2];
            for (int i = 0; i < 2; i++)
            {
                db.Execute("insert into Base_Client (ClientID, ClientName, Dr) values ('C36" + i + "', '门店" + i + "', 0)");
                clients[i] = Convert.ToInt32(db.Scalar("select max(InClientID) from Base_Client"));
                db.Execute("insert into XS_SalesBill (SalesBillID, InClientID, RatifyState, InComID, Dr) values ('XS36" + i + "', " + clients[i] + ", 3, " + UserInfo.InCompanyID + ", 0)");
                // max(InSalesBillID) picks the sales bill inserted just above.
                db.Execute("insert into CK_StorageCheckOut (StorageCheckOutID, InBillTypeID, CheckUser, CheckTime, RatifyState, RelInBillID, RelBillTableName, InComID, Dr) " +
                    "select 'JY36" + i + "', 16, " + UserInfo.InUserID + ", getdate(), 3, max(InSalesBillID), 'XS_SalesBill', " + UserInfo.InCompanyID + ", 0 from XS_SalesBill");
                db.Execute("insert into CK_StorageCheckOutDtl (InStorageCheckOutID, InGoodsID, Quantity, QualityAmount, DisQualityAmount, Dr) " +
                    "select max(InStorageCheckOutID), " + db.Goods + ", 10, 8, 2, 0 from CK_StorageCheckOut");
            }

            using (dynamic view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_CheckOutStatisticsView"))
            {
                // Bill type 16 as in the seeded checks, grouping by client, with the first client
                // set as the filter.
                view.Init();
                ((System.Windows.Forms.ComboBox)Field(view, "xfComBoxBillTypeID")).SelectedValue = 16;
                ((System.Windows.Forms.ComboBox)Field(view, "xfComboBoxStatisticsType")).Text = "按客户统计";
                ((MELVIMEX.UI.Win.Common.DataControls.XFTextButton)Field(view, "xfTxtBtnInClientID")).Key = clients[0];
                view.FilterData("");
                DataTable t = view.ListDataSource;
                // Exactly one row, and it must belong to the picked client, not the second one.
                Assert.Equal(clients[0], Convert.ToInt32(t.Rows.Cast<DataRow>().Single()["客户INID"]));
            }
        }

        /// <summary>销售出库明细 by warehouse (按仓库统计): with a warehouse picked the lines of that warehouse are listed.</summary>
        [Fact]
        public void SalesOutLinesByWareHouseKeepToThePickedWareHouse()
        {
            // One approved out-bill of type 14 gets a line of 2 in each of two new warehouses. The
            // filter names the second warehouse, so only 出库仓1 may be listed.
            int[] wareHouses = new int[2];
            db.Execute(string.Format("insert into CK_StorageOutBill (StorageOutBillID, InBillTypeID, RatifyState, StorageBillTime, InComID, Dr) values ('CK36W', 14, 3, getdate(), {0}, 0)",
                UserInfo.InCompanyID));
            for (int i = 0; i < 2; i++)
            {
                db.Execute("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W36W" + i + "', '出库仓" + i + "', " + UserInfo.InCompanyID + ", 0)");
                wareHouses[i] = Convert.ToInt32(db.Scalar("select max(InWareHouseID) from Base_WareHouse"));
                // max(InStorageOutBillID) ties both lines to the out-bill inserted above.
                db.Execute(string.Format("insert into CK_StorageOutBillDtl (InStorageOutBillID, InGoodsID, InWareHouseID, Quantity, Dr) select max(InStorageOutBillID), {0}, {1}, 2, 0 from CK_StorageOutBill",
                    db.Goods, wareHouses[i]));
            }

            using (dynamic view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_StorageOutBill_SalesOut2DtlStatisticsView"))
            {
                view.Init();
                ((System.Windows.Forms.ComboBox)Field(view, "xfComboBoxStatisticsType")).Text = "按仓库统计";
                ((MELVIMEX.UI.Win.Common.DataControls.XFTextButton)Field(view, "xfTxtBtnInWareHouseID")).Key = wareHouses[1];
                view.FilterData("");
                DataTable t = view.ListDataSource;
                Assert.Equal("出库仓1", t.Rows.Cast<DataRow>().Single()["仓库名称"]);
            }
        }
    }
}
