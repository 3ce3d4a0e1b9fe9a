/*
 * Checks that the warehouse purchase-in summary, searched by warehouse with no bill-type
 * restriction, counts an approved in-bill whose bill type has IsSysBill 0. The test inserts a bill
 * type, a warehouse, an approved in-bill header and one detail line straight into the tables. It
 * then opens the report form by assembly and type name, picks the statistics type through the
 * form's private combo box, runs FilterData and reads back the new warehouse's row. The shared
 * StatisticsDatabase fixture supplies the supplier and the goods.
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
        readonly StatisticsDatabase db;

        public StatisticsMendsCkTests(StatisticsDatabase db) { this.db = db; }

        /// <summary>采购入库汇总统计 by warehouse, bill type --全部--: an approved in-bill of a user-defined in-bill type counts, as in the other statistics types.</summary>
        [Fact]
        public void WarehouseTotalsTakeTheInBillsOfAUserDefinedBillType()
        {
            // IsSysBill 0 makes the bill type user-defined. Its new key is read back as the column
            // maximum, so nothing else may insert into Base_BillType in between.
            db.Execute("insert into Base_BillType (BillTypeName, FunctionID, IsSysBill, Dr) values ('赠品入库', 'CK_StorageInBillView', 0, 0)");
            int type = Convert.ToInt32(db.Scalar("select max(InBillTypeID) from Base_BillType"));
            db.Execute("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W36M', '赠品仓', " + UserInfo.InCompanyID + ", 0)");
            int wareHouse = Convert.ToInt32(db.Scalar("select max(InWareHouseID) from Base_WareHouse"));
            db.Execute(string.Format("insert into CK_StorageInBill (StorageInBillID, InBillTypeID, RatifyState, StorageBillTime, InCompanyID, InComID, Dr) " +
                "values ('RK36M', {0}, 3, getdate(), {1}, {2}, 0)", type, db.Supplier, UserInfo.InCompanyID));
            int bill = Convert.ToInt32(db.Scalar("select max(InStorageInBillID) from CK_StorageInBill"));
            db.Execute(string.Format("insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, InWareHouseID, Quantity, Dr) values ({0}, {1}, {2}, 5, 0)",
                bill, db.Goods, wareHouse));

            // The form is used through dynamic, so Init, FilterData and ListDataSource are bound
            // at run time. The using block disposes the form at the end.
            using (dynamic view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_StorageInBill_PurchaseInStatisticsView"))
            {
                view.Init();
                ((System.Windows.Forms.ComboBox)view.GetType().GetField("xfComboBoxStatisticsType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view)).Text = "按仓库统计";
                view.FilterData("");
                // Only the new warehouse's row is checked. Single fails if that row is missing or
                // repeated, and the expected 5 is the detail line's Quantity.
                DataRow[] rows = ((DataTable)view.ListDataSource).Select("仓库INID=" + wareHouse);
                Assert.Equal(5m, Convert.ToDecimal(rows.Single()["数量"]));
            }
        }
    }
}
