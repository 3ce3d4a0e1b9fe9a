/*
 * Tests usp_GetStorageStatisticsAnalyseData for the sales profit, transfer, daily receive,
 * materials and purchase check reports. StorageTypesDatabase sets up its own attached database the
 * same way as the other fixture, then adds a unit, a goods, two warehouses, a supplier, a client
 * and a workshop through Insert. The test class saves each bill through its module's manager with
 * the generic Bill helper and approves it. It then calls Report with a type number, the list name
 * and the filter text the screen would build, and reads columns by their captions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.Statistics
{
    /// <summary>
    /// A fresh account database (bin/XBDB&lt;SID&gt;.mdf) logged in as admin, with a goods, two warehouses, a supplier, a client
    /// and a workshop, for the warehouse reports of usp_GetStorageStatisticsAnalyseData (毛利, 调拨, 日常领用, 领料, 检验).
    /// </summary>
    public class StorageTypesDatabase : IDisposable
    {
        /// <summary>
        /// Name under which this fixture's database is attached and dropped; it differs from the
        /// other fixture's database name.
        /// </summary>
        public const string Name = "StandInTest036H22b";
        readonly string server;
        readonly string before;
        public readonly int Goods, Unit, WareHouse, WareHouse2, Supplier, Client, WorkShop;

        public StorageTypesDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(DALFactory).Assembly.Location), "XBDB3000Z.mdf");
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            before = DALFactory.BusinessDatabase;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
            // The unit is inserted first because the goods row refers to it. Each Insert returns
            // the new key as the column maximum.
            Unit = Insert("insert into Base_Unit (UnitID, UnitName, Dr) values ('U36', '件', 0)", "InUnitID", "Base_Unit");
            Goods = Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G36', '水杯', " + Unit + ", 0)", "InGoodsID", "Base_Goods");
            // Both warehouses belong to company 1. In the transfer test, WareHouse sends and
            // WareHouse2 receives.
            WareHouse = Insert("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W36', '成品仓', 1, 0)", "InWareHouseID", "Base_WareHouse");
            WareHouse2 = Insert("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W37', '门店仓', 1, 0)", "InWareHouseID", "Base_WareHouse");
            Supplier = Insert("insert into Base_Supplier (SupplierID, SupplierName, Dr) values ('S36', '杯厂', 0)", "InSupplierID", "Base_Supplier");
            Client = Insert("insert into Base_Client (ClientID, ClientName, Dr) values ('C36', '百货店', 0)", "InClientID", "Base_Client");
            WorkShop = Insert("insert into SC_WorkShop (WorkShopID, WorkShopName, Dr) values ('WS36', '冲压车间', 0)", "InWorkShopID", "SC_WorkShop");
        }

        void Run(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the insert and returns max(key) of the table. That is the new row only while
        /// nothing else inserts into the table in between.
        /// </summary>
        public int Insert(string sql, string key, string table)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql(sql);
            return Convert.ToInt32(da.GetObject("select max(" + key + ") from " + table));
        }

        /// <summary>Approves a bill the way the edit screens do (EditStardardForm.UpdateRatifyState).</summary>
        public void Approve(string table, string key, int id)
        {
            // id is pasted into the statement unquoted, so key must be an integer column.
            DALFactory.GetDataAccess().ExecuteSql(string.Format("update {0} set RatifyState=3 where {1}={2}", table, key, id));
        }

        /// <summary>Loads a report the way the report screens do (one table "tempnew" filled by the procedure).</summary>
        public DataTable Report(int type, string listName, string filter)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // Parameters in order: report type, list name, filter text, current user.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, "tempnew",
                new object[] { type, listName, filter, UserInfo.InUserID });
            return ds.Tables[0];
        }

        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
        }
    }

    /// <summary>
    /// The warehouse report types of the 毛利, 调拨, 日常领用, 领料 and 检验 screens, computed from bills kept through the
    /// modules' managers (018, 028) and called with the screens' own filters.
    /// </summary>
    [Collection("SysParameter")]
    public class StorageStatisticsTypesTests : IClassFixture<StorageTypesDatabase>
    {
        readonly StorageTypesDatabase db;
        /// <summary>
        /// Company condition on the A alias, used by the report types whose filters put the bill's
        /// InComID under A.
        /// </summary>
        string company { get { return " and  A.InComID=" + UserInfo.InCompanyID; } }

        public StorageStatisticsTypesTests(StorageTypesDatabase db)
        {
            this.db = db;
        }

        /// <summary>A new bill of the manager with its header values and one line of the goods (values set where the line has the column).</summary>
        DataSet Bill(dynamic manager, string table, string key, Dictionary<string, object> head, Dictionary<string, object> line)
        {
            // manager is dynamic, so one helper serves every manager with LoadBill(int, DataSet),
            // NewBill(DataSet) and SaveBill().
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            // Header values are written by column name, so a name the header table lacks throws.
            foreach (var v in head) ds.Tables[table].Rows[0][v.Key] = v.Value;
            DataTable lines = ds.Tables[table + "Dtl"];
            DataRow row = lines.NewRow();
            // The line first gets its own SysNo, the header key, and the fixture's goods and unit;
            // the given values come after.
            row["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(table + "Dtl");
            row[key] = ds.Tables[table].Rows[0][key];
            row["InGoodsID"] = db.Goods;
            row["InUnitID"] = db.Unit;
            // Values whose column the line table lacks are skipped. This lets one dictionary
            // carry, for example, AmountMoney or PurchaseBatch for bills that have those columns.
            foreach (var v in line) if (lines.Columns.Contains(v.Key)) row[v.Key] = v.Value;
            lines.Rows.Add(row);
            // SaveBill's dynamic result is converted to bool for the assert.
            Assert.True(Convert.ToBoolean(manager.SaveBill()));
            // The key is read after the save. The bill is then approved, and the whole DataSet is
            // returned so callers can reuse its bill number and line SysNo.
            int id = Convert.ToInt32(ds.Tables[table].Rows[0][key]);
            db.Approve(table, key, id);
            return ds;
        }

        static Dictionary<string, object> V(params object[] pairs)
        {
            var d = new Dictionary<string, object>();
            // Arguments alternate name and value. A repeated name keeps its last value, and an odd
            // count throws IndexOutOfRangeException.
            for (int i = 0; i < pairs.Length; i += 2) d[(string)pairs[i]] = pairs[i + 1];
            return d;
        }

        /// <summary>销售毛利 by goods (55) and by client (58): revenue less the stock's cost price of the goods sold; the line's profit in 货品毛利明细 (62).</summary>
        [Fact]
        public void SalesProfitByGoodsAndClient()
        {
            // 10 go in at price 3 (30 in total) in batch P1. Then 4 go out of P1 at 10 each:
            // AmountMoney 40, TotalMoney 46.8.
            Bill(new CK_StorageInBillManager(), "CK_StorageInBill", "InStorageInBillID", V("InBillTypeID", 6, "InCompanyID", db.Supplier),
                V("InWareHouseID", db.WareHouse, "PurchaseBatch", "P1", "Quantity", 10m, "BaseQuantity", 10m, "Price", 3m, "TotalMoney", 30m));
            Bill(new CK_StorageOutBillManager(), "CK_StorageOutBill", "InStorageOutBillID", V("InBillTypeID", 14, "InCompanyID", db.Client, "SaleUser", UserInfo.InUserID),
                V("InWareHouseID", db.WareHouse, "PurchaseBatch", "P1", "Quantity", 4m, "BaseQuantity", 4m, "Price", 10m, "AmountMoney", 40m, "TotalMoney", 46.8m));
            DataTable t = db.Report(55, "CK_StorageOutBillList", " and  B. InGoodsID in (" + db.Goods + ")  and  A.InCompanyID=" + db.Client + company);
            Assert.Single(t.Rows);
            Assert.Equal(40m, Convert.ToDecimal(t.Rows[0]["销售收入"]));
            // Revenue is the line's 40, not its TotalMoney. Cost is 4 × 3 = 12, from the in-bill's
            // price, so profit is 40 - 12 = 28.
            Assert.Equal(12m, Convert.ToDecimal(t.Rows[0]["销售成本"]));
            Assert.Equal(28m, Convert.ToDecimal(t.Rows[0]["销售毛利"]));
            Assert.Equal(3m, Convert.ToDecimal(t.Rows[0]["成本单价"]));
            DataTable byClient = db.Report(58, "CK_StorageOutBillList", " and  C.GoodsName = '水杯' " + company);
            Assert.Equal("百货店", byClient.Rows[0]["客户名称"]);
            Assert.Equal(4m, Convert.ToDecimal(byClient.Rows[0]["数量"]));
            // The line detail report (62) shows the same 28 in its profit column.
            DataTable lines = db.Report(62, "CK_StorageOutBillList", " and C.InBillTypeID=14 and  A. InGoodsID in (" + db.Goods + ") ");
            Assert.Equal(28m, Convert.ToDecimal(lines.Rows[0]["profit"]));
        }

        /// <summary>调拨 by receiving warehouse (84, 调入 = InWareHouseID_1) and its details by sending warehouse (88).</summary>
        [Fact]
        public void TransferByReceivingWareHouseAndDetails()
        {
            // A transfer of 6 from WareHouse (InWareHouseID) to WareHouse2 (InWareHouseID_1). The
            // warehouses are on the header, so the line carries none.
            Bill(new CK_TransferManager(), "CK_Transfer", "InTransferID", V("InWareHouseID", db.WareHouse, "InWareHouseID_1", db.WareHouse2),
                V("PurchaseBatch", "T1", "Quantity", 6m, "BaseQuantity", 6m, "Price", 3m, "TotalMoney", 18m));
            // Grouped by receiving warehouse, the one row keys on WareHouse2 and counts the 6.
            DataTable t = db.Report(84, "CK_TransferList", " and  A.InWareHouseID_1= " + db.WareHouse2 + " and F.InCompanyID=" + UserInfo.InCompanyID);
            Assert.Single(t.Rows);
            Assert.Equal(db.WareHouse2, Convert.ToInt32(t.Rows[0]["调入仓库INID"]));
            Assert.Equal(6m, Convert.ToDecimal(t.Rows[0]["数量"]));
            // The details are filtered by the sending warehouse, yet each line names both
            // warehouses.
            DataTable lines = db.Report(88, "CK_TransferList", " and  B.InWareHouseID= " + db.WareHouse + " and  A. InGoodsID in (" + db.Goods + ") ");
            Assert.Single(lines.Rows);
            Assert.Equal("成品仓", lines.Rows[0]["调出仓库名称"]);
            Assert.Equal("门店仓", lines.Rows[0]["调入仓库名称"]);
            Assert.Equal(6m, Convert.ToDecimal(lines.Rows[0]["Quantity"]));
        }

        /// <summary>日常领用 by client (96), and the details' 未退还 filter: a line given back in part stays with its BackQuantity.</summary>
        [Fact]
        public void DailyReceiveByClientAndLinesNotGivenBack()
        {
            // Type 46 takes 5 for the client. Its saved DataSet supplies the line SysNo and the
            // bill number that the return needs.
            DataSet taken = Bill(new CK_DailyReceiveManager(), "CK_DailyReceive", "InDailyReceiveID",
                V("InBillTypeID", 46, "InClientID", db.Client, "InWareHouseID", db.WareHouse), V("Quantity", 5m, "BaseQuantity", 5m));
            DataRow line = taken.Tables["CK_DailyReceiveDtl"].Rows[0];
            // Type 47 gives 2 back and is linked to the taken line through RelSysNo and RelBillID.
            Bill(new CK_DailyReceiveManager(), "CK_DailyReceive", "InDailyReceiveID", V("InBillTypeID", 47, "InClientID", db.Client, "InWareHouseID", db.WareHouse),
                V("Quantity", 2m, "BaseQuantity", 2m, "RelSysNo", line["SysNo"], "RelBillID", taken.Tables["CK_DailyReceive"].Rows[0]["DailyReceiveID"]));
            // The summary counts only type 46, so it shows the 5 taken and not the return.
            DataTable t = db.Report(96, "CK_DailyReceiveList", "  and A.InBillTypeID=46 and  A.InClientID= " + db.Client + " and D.InCompanyID=" + UserInfo.InCompanyID);
            Assert.Single(t.Rows);
            Assert.Equal("百货店", t.Rows[0]["客户名称"]);
            Assert.Equal(5m, Convert.ToDecimal(t.Rows[0]["数量"]));
            // The 未退还 filter keeps lines whose BackQuantity is below Quantity. Here 2 < 5, so the
            // taken line stays.
            DataTable open = db.Report(99, "CK_DailyReceiveList", "  and B.InBillTypeID in (46,47)  and  IsNull(A.BackQuantity,0)<A.Quantity and B.InBillTypeID=46 ");
            Assert.Single(open.Rows);
            Assert.Equal("百货店", open.Rows[0]["客户"]);
            // The taken line shows the 2 given back by the linked return.
            Assert.Equal(2m, Convert.ToDecimal(open.Rows[0]["BackQuantity"]));
        }

        /// <summary>领料 by workshop (102) and its details (106) from a requisition kept through SC_TakeMaterialsManager.</summary>
        [Fact]
        public void MaterialsByWorkShop()
        {
            // Requisition type 21 takes 10 from WareHouse for the workshop.
            Bill(new SC_TakeMaterialsManager(), "SC_TakeMaterials", "InTakeMaterialsID", V("InBillTypeID", 21, "InWorkShopID", db.WorkShop),
                V("Quantity", 10m, "BaseQuantity", 10m, "InWareHouseID", db.WareHouse));
            DataTable t = db.Report(102, "SC_TakeMaterialsList", "  and A.InBillTypeID in (21,22)  and  A.InWorkShopID= " + db.WorkShop + " and D.InCompanyID=" + UserInfo.InCompanyID);
            Assert.Single(t.Rows);
            Assert.Equal("冲压车间", t.Rows[0]["车间"]);
            Assert.Equal(10m, Convert.ToDecimal(t.Rows[0]["数量"]));
            // The details name the workshop and the line's warehouse.
            DataTable lines = db.Report(106, "SC_TakeMaterialsList", " and  B.InWorkShopID= " + db.WorkShop + " and  F.GoodsName = '水杯' ");
            Assert.Equal("冲压车间", lines.Rows[0]["车间"]);
            Assert.Equal("成品仓", lines.Rows[0]["仓库名称"]);
        }

        /// <summary>采购检验 by supplier (122): the supplier of the purchase bill checked, its pass rate; details (132) by supplier.</summary>
        [Fact]
        public void PurchaseCheckBySupplierOfTheCheckedBill()
        {
            // An approved purchase bill of the supplier is inserted directly to serve as the bill
            // being checked.
            int purchase = db.Insert("insert into CG_PurchaseBill (PurchaseBillID, InSupplierID, RatifyState, Dr) values ('CG36', " + db.Supplier + ", 3, 0)",
                "InPurchaseBillID", "CG_PurchaseBill");
            // Check bill type 7 points at that purchase bill through RelBillTableName, RelInBillID
            // and RelBillID; its header has no supplier of its own. The line checks 10, with 8
            // passing and 2 failing.
            Bill(new CK_StorageCheckOutManager(), "CK_StorageCheckOut", "InStorageCheckOutID",
                V("InBillTypeID", 7, "CheckUser", UserInfo.InUserID, "RelBillTableName", "CG_PurchaseBill", "RelInBillID", purchase, "RelBillID", "CG36"),
                V("AOGQuantity", 10.0, "Quantity", 10.0, "QualityAmount", 8.0, "DisQualityAmount", 2.0));
            DataTable t = db.Report(122, "CK_StorageCheckOutList", " and A.InBillTypeID=7 and  C.InSupplierID= " + db.Supplier + company);
            Assert.Single(t.Rows);
            Assert.Equal("杯厂", t.Rows[0]["供应商名称"]);
            Assert.Equal(8m, Convert.ToDecimal(t.Rows[0]["合格数量"]));
            // 8 passed out of 10, so the pass rate is 8 / 10 × 100 = 80.
            Assert.Equal(80m, Convert.ToDecimal(t.Rows[0]["合格比例%"]));
            DataTable lines = db.Report(132, "CK_StorageCheckOutList", " and A.InBillTypeID=7 and  I.InCompanyID=" + UserInfo.InCompanyID);
            Assert.Equal("杯厂", lines.Rows[0]["供应商名称"]);
            Assert.Equal(2m, Convert.ToDecimal(lines.Rows[0]["不合格数量"]));
        }
    }
}
