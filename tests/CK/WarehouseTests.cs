/*
 * Covers the warehouse bills on a freshly attached account database: WarehouseDatabase builds it
 * once per test class, logs in and seeds base data. The tests save bills through the module's
 * managers, approve them by writing RatifyState, then read stock, codes and lists back through
 * SQL, managers and screens. One database serves every test of a class and stock sums across
 * batches, so tests compare against a figure read first or use batch names and codes of their own.
 * Helpers build lines, bills, codes, stocked goods and take-materials bills the way the screens
 * do.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// A fresh account database on the SQL Server stand-in made from the account template (bin/XBDB&lt;SID&gt;.mdf, the db/
    /// files as stubs/sqlserver/start.sh writes it), logged in as admin, with a goods, its unit, two warehouses, a supplier
    /// and a client.
    /// </summary>
    public class WarehouseDatabase : IDisposable
    {
        /// <summary>
        /// Name the template is attached under; a database left with this name is dropped first.
        /// </summary>
        public const string Name = "StandInTest018";
        readonly string server;
        readonly string before;
        /// <summary>
        /// Keys of the seeded rows, each read back as its table's newest key right after its
        /// insert.
        /// </summary>
        public readonly int Goods, Unit, WareHouse, WareHouse2, Supplier, Client;

        public WarehouseDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            // The server comes from the environment variable, falling back to a fixed port when it
            // is unset or empty.
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template data file is looked for beside the CK logic assembly in the test output
            // folder.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(CK_StorageInBillManager).Assembly.Location), "XBDB3000Z.mdf");
            // Dropping first makes every fixture start from the template's contents, whatever an
            // earlier class wrote.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            // The old connection string is kept for Dispose. BusinessDatabase is static, which is
            // why the classes share the SysParameter collection and so never run at the same time.
            before = DALFactory.BusinessDatabase;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // SID is set, then admin is loaded, before any seeding; the tests later read UserInfo
            // for the company, user id and user name.
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
            // The unit comes first because the goods row names it.
            Unit = Insert("insert into Base_Unit (UnitID, UnitName, Dr) values ('U18', '件', 0)", "InUnitID", "Base_Unit");
            Goods = Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G18', '水杯', " + Unit + ", 0)", "InGoodsID", "Base_Goods");
            WareHouse = Insert("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W18', '成品仓', 1, 0)", "InWareHouseID", "Base_WareHouse");
            WareHouse2 = Insert("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W19', '门店仓', 1, 0)", "InWareHouseID", "Base_WareHouse");
            Supplier = Insert("insert into Base_Supplier (SupplierID, SupplierName, Dr) values ('S18', '杯厂', 0)", "InSupplierID", "Base_Supplier");
            Client = Insert("insert into Base_Client (ClientID, ClientName, Dr) values ('C18', '百货店', 0)", "InClientID", "Base_Client");
        }

        /// <summary>
        /// Each statement opens its own connection to master, apart from DALFactory, because the
        /// drop and attach act on the database itself.
        /// </summary>
        void Run(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>Runs an insert and answers the table's newest key.</summary>
        public int Insert(string sql, string key, string table)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql(sql);
            return Convert.ToInt32(da.GetObject("select max(" + key + ") from " + table));
        }

        public object Scalar(string sql)
        {
            return DALFactory.GetDataAccess().GetObject(sql);
        }

        /// <summary>
        /// Sums every batch of the fixture goods in one warehouse, 0 when there is none; since
        /// tests share the database, callers compare differences rather than absolute figures.
        /// </summary>
        public decimal Stock(int wareHouse)
        {
            return Convert.ToDecimal(Scalar("select isnull(sum(StockAmount), 0) from CK_GoodsStock where InGoodsID = " + Goods + " and InWareHouseID = " + wareHouse));
        }

        /// <summary>Approves (3) or takes the approval back (1) the way the edit screens do (EditStardardForm.UpdateRatifyState).</summary>
        public void Ratify(string table, string key, int id, int state)
        {
            // Writes only the state column; the stock the tests see move after this update comes
            // from the database side, not from any screen.
            DALFactory.GetDataAccess().ExecuteSql(string.Format("update {0} set RatifyState={1} where {2}={3}", table, state, key, id));
        }

        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            SqlConnection.ClearAllPools(); // the next class's fixture drops and attaches the database again
        }
    }

    /// <summary>
    /// The warehouse bills kept through the managers the warehouse screens (019) call, on the module's schema
    /// (db/018_CK.sql), and the stock their approval moves.
    /// </summary>
    [Collection("SysParameter")]
    public class WarehouseTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public WarehouseTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// The line table is the header table's name plus Dtl, and the line copies the header key
        /// from the single header row. Price is fixed at 3 and TotalMoney at quantity times 3, so 7
        /// gives 21; the warehouse is set only when the line table has that column, which the
        /// stock-take lines need not.
        /// </summary>
        void AddLine(DataSet ds, string table, string key, decimal quantity, int wareHouse, string batch)
        {
            DataTable lines = ds.Tables[table + "Dtl"];
            DataRow line = lines.NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(table + "Dtl");
            line[key] = ds.Tables[table].Rows[0][key];
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            if (lines.Columns.Contains("InWareHouseID")) line["InWareHouseID"] = wareHouse;
            line["PurchaseBatch"] = batch;
            line["Quantity"] = quantity;
            line["BaseQuantity"] = quantity;
            line["Price"] = 3m;
            line["TotalMoney"] = quantity * 3m;
            lines.Rows.Add(line);
        }

        /// <summary>
        /// LoadBill(0) then NewBill gives an empty bill with one header row; for in bills the
        /// company column takes the supplier key. The key the save leaves in the header row is
        /// returned.
        /// </summary>
        int SaveInBill(int type, decimal quantity, string batch)
        {
            var manager = new CK_StorageInBillManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["CK_StorageInBill"].Rows[0]["InBillTypeID"] = type;
            ds.Tables["CK_StorageInBill"].Rows[0]["InCompanyID"] = db.Supplier;
            AddLine(ds, "CK_StorageInBill", "InStorageInBillID", quantity, db.WareHouse, batch);
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["CK_StorageInBill"].Rows[0]["InStorageInBillID"]);
        }

        /// <summary>
        /// Same path for a type 14 out bill to the fixture client, with the line in the first
        /// warehouse.
        /// </summary>
        int SaveOutBill(decimal quantity, string batch)
        {
            var manager = new CK_StorageOutBillManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["CK_StorageOutBill"].Rows[0]["InBillTypeID"] = 14;
            ds.Tables["CK_StorageOutBill"].Rows[0]["InCompanyID"] = db.Client;
            AddLine(ds, "CK_StorageOutBill", "InStorageOutBillID", quantity, db.WareHouse, batch);
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["CK_StorageOutBill"].Rows[0]["InStorageOutBillID"]);
        }

        /// <summary>A made code on an approved purchase (or inType) in-bill, then scanned onto a sales out-bill (its id).</summary>
        string CodeOnAnInAndASalesOutBill(out int outBill, int inType = 6)
        {
            // Ticks modulo 100000000 give a code new to this run, since several tests add codes to
            // the same shared tables.
            string code = "C18" + DateTime.Now.Ticks % 100000000;
            DALFactory.GetDataAccess().ExecuteSql(string.Format(
                "insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID) values ('{0}', 1, 1, {1})", code, db.Goods));
            int inBill = SaveInBill(inType, 1, "C1");
            AddCode("CK_StorageInBill", "InStorageInBillID", inBill, code);
            // The in bill is approved before the out bill is saved, so the code has come in before
            // it goes out; the out bill stays unapproved for the caller.
            db.Ratify("CK_StorageInBill", "InStorageInBillID", inBill, 3);
            outBill = SaveOutBill(1, "C1");
            AddCode("CK_StorageOutBill", "InStorageOutBillID", outBill, code);
            return code;
        }

        /// <summary>The code on the bill's lines, as the scan dialogs save it (the bill's code table, ParentSysNo = the line).</summary>
        void AddCode(string table, string key, int id, string code)
        {
            // One code row per line of the bill, with the line's SysNo as ParentSysNo; these bills
            // have a single line, so one row.
            DALFactory.GetDataAccess().ExecuteSql(string.Format("insert into {0}BarCode (ParentSysNo, InGoodsID, BarCodeValue, Dr) "
                + "select SysNo, InGoodsID, '{1}', 0 from {0}Dtl where {2} = {3}", table, code, key, id));
        }

        [Fact]
        public void ApprovedSalesOutBillsCodesGoOutOnItsLineAndAreGenuineOnceItIsActivated()
        {
            int outBill;
            string code = CodeOnAnInAndASalesOutBill(out outBill);

            // Approval binds the code's out record to the out line; activation afterwards reports
            // the one code in count.
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", outBill, 3);
            int count;
            new FW_ProductActiveManager().ActiveByInOutID(outBill, UserInfo.InUserID, out count);

            // The out record's InSaleOutStoID must be the out line's SysNo, not the bill key.
            Assert.Equal(db.Scalar("select SysNo from CK_StorageOutBillDtl where InStorageOutBillID = " + outBill),
                db.Scalar("select InSaleOutStoID from Code_OperationOutStorage where BarCodeValue = '" + code + "'"));
            Assert.Equal(1, count);
            Assert.Equal(1, new FW_SelectTruthManager().SelectBarCodeResult(code, false, false).Rows.Count);
        }

        [Fact]
        public void ScanDialogsSeeTheApprovedBillsACodeWentThrough()
        {
            int outBill;
            string code = CodeOnAnInAndASalesOutBill(out outBill);
            var manager = new Code_OperationInStorageManager();
            // Read once before approval, while the code has only come in, and once after, when its
            // sales out id is set.
            DataRow before = manager.GetCode_BarCodeBussiness(code, 14).Rows[0];

            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", outBill, 3);
            DataRow after = manager.GetCode_BarCodeBussiness(code, 14).Rows[0];

            Assert.NotEqual(0, Convert.ToInt32(before["InPurEntStoID"]));
            Assert.Equal(0, Convert.ToInt32(before["InSaleOutStoID"]));
            Assert.NotEqual(0, Convert.ToInt32(after["InSaleOutStoID"]));
        }

        [Fact]
        public void ConsumerCodeQueryShowsTheBillsAndClientOfACodeGoneOut()
        {
            int outBill;
            string code = CodeOnAnInAndASalesOutBill(out outBill);
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", outBill, 3);

            // Read after approval, so the code's out record is in place for the query.
            DataTable info = new CK_StorageOutBillManager().GetCodeInfoByBarCode("v_CodeInfo", code);

            // The client is the fixture client the out bill was made for, and the in bill number
            // carries the RK prefix in bills get.
            Assert.Equal("百货店", info.Rows[0]["ClientName"]);
            Assert.Equal(db.Scalar("select StorageOutBillID from CK_StorageOutBill where InStorageOutBillID = " + outBill), info.Rows[0]["StorageOutBillID"]);
            Assert.StartsWith("RK", info.Rows[0]["StorageInBillID"].ToString());
        }

        [Fact]
        public void ACodeGoneOutKeepsTheProductionInBillLineItCameInOn()
        {
            // 生产流程追溯 (Trace_SCView) reads the 生产入库 line of a sold code from its out record, as the client's code does
            int outBill;
            // Passing 23 puts the code on an in bill of that type, the one the trace screen's
            // in-bill tab lists.
            string code = CodeOnAnInAndASalesOutBill(out outBill, 23);
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", outBill, 3);

            // The screen is loaded from its assembly by name; field reads its private controls by
            // reflection.
            var view = (Form)Activator.CreateInstance(System.Reflection.Assembly.Load("MELVIMEX.TraceBack.View").GetType("MELVIMEX.TraceBack.View.View.Trace_SCView"));
            Func<string, object> field = name => view.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);
            try
            {
                view.Show();
                ((Control)field("xfTxtBoxBarCodeValue")).Text = code;
                var tabs = (TabControl)field("xfTabConTraceInfo");
                // The code is set before the tab switch, and the grids are read right after it, so
                // selecting the GOODSSTORE tab is what fills them.
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => "GOODSSTORE".Equals(t.Tag)); // 生产入库信息

                DataGridViewRow row = ((DataGridView)field("xfdgvCK_StorageInBillDtl")).Rows[0];
                Assert.Equal(db.Scalar("select WareHouseName from Base_WareHouse where InWareHouseID = " + db.WareHouse), row.Cells["WareHouseName"].Value);
                Assert.Equal(1m, Convert.ToDecimal(row.Cells["Quantity"].Value));
                // The newest type 23 bill is the one this test just approved.
                Assert.Equal(db.Scalar("select max(StorageInBillID) from CK_StorageInBill where InBillTypeID = 23"),
                    ((DataGridView)field("xfdgvCK_StorageInBill")).Rows[0].Cells["StorageInBillID"].Value);
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void CodeFlowsAssemblyGridKeepsItsCaptionsAfterAQuery()
        {
            // 条码业务流向查询 opened for a code (as 消费者信息 opens it): the query gives the 生产装配 grid a new table
            int outBill;
            // CodeValue is set before Show so the view queries this code while opening; the query
            // binds the assembly grid to a new table, and the captions must survive that.
            var view = new CK_CodeInfoView { CodeValue = CodeOnAnInAndASalesOutBill(out outBill) };
            try
            {
                view.Show();
                DataGridView grid = (DataGridView)view.Controls.Find("xfdgSC_FlowCardProcessScan", true)[0];
                Assert.Equal("工序处理单", grid.Columns["FlowCardNo"].HeaderText);
                Assert.Equal("主条码品名", grid.Columns["MainGoodsName"].HeaderText);
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void CodeFlowsPackagingGridGetsABoxCodeAndTheCodesPackedInIt()
        {
            // 条码业务流向查询's 包装关联码 grid (子条码, 父条码, 级别, 货品名称)
            string box = "B18" + DateTime.Now.Ticks % 100000000;
            // One box code at layer 2 holding two codes at layer 1 that point back to it through
            // RelBarCodeValue, with Seq giving their order.
            DALFactory.GetDataAccess().ExecuteSql(string.Format("insert into Code_OperationInStorage (BarCodeValue, RelBarCodeValue, Seq, Layer, Quantity, InGoodsID) "
                + "values ('{0}', NULL, 1, 2, 2, {1}), ('{0}a', '{0}', 1, 1, 1, {1}), ('{0}b', '{0}', 2, 1, 1, {1})", box, db.Goods));

            DataTable rel = new CK_StorageOutBillManager().GetReBarCodeValue(box);

            // The rows come back box first, then its codes in Seq order.
            Assert.Equal(new[] { box, box + "a", box + "b" }, rel.Rows.Cast<DataRow>().Select(r => (string)r["BarCodeValue"]));
            Assert.Equal(box, rel.Rows[1]["RelBarCodeValue"]);
            Assert.Equal(1, Convert.ToInt32(rel.Rows[2]["Layer"]));
            Assert.Equal(db.Scalar("select GoodsName from Base_Goods where InGoodsID = " + db.Goods), rel.Rows[0]["GoodsName"]);
        }

        [Fact]
        public void InBillIsNumberedSavedListedAndReadBackWithItsGoods()
        {
            int id = SaveInBill(6, 12, "A1");

            DataSet list = new DataSet();
            list.Tables.Add("dtList");
            // The filter goes through the department view, so only bills whose department resolves
            // are listed; LoadData fills the table at index 0.
            CK_StorageInBillManager.LoadData(" CK_StorageInBill.InBillTypeID = 6 and v_Base_Dept.DeptName is not null", list, 0);
            DataRow[] row = list.Tables[0].Select("InStorageInBillID = " + id);
            DataSet bill = new DataSet();
            new CK_StorageInBillManager().LoadBill(id, bill);

            Assert.Single(row);
            Assert.StartsWith("RK", row[0]["StorageInBillID"].ToString());
            Assert.Equal("采购收货入库", row[0]["BillTypeName"]);
            Assert.Equal("杯厂", row[0]["CompanyName"]);
            Assert.Equal("水杯", bill.Tables["CK_StorageInBillDtl"].Rows[0]["GoodsName"]);
            Assert.Equal("成品仓", bill.Tables["CK_StorageInBillDtl"].Rows[0]["WareHouseName"]);
        }

        [Fact]
        public void ApprovingAnInBillBringsItsLinesIntoStockAndTakingItBackRemovesThem()
        {
            // Stock is read first because earlier tests of the class may already have stocked this
            // warehouse.
            decimal before = db.Stock(db.WareHouse);
            int id = SaveInBill(33, 7, "A2");

            db.Ratify("CK_StorageInBill", "InStorageInBillID", id, 3);
            decimal approved = db.Stock(db.WareHouse);
            // Taking approval back (state 1) must undo the same 7.
            db.Ratify("CK_StorageInBill", "InStorageInBillID", id, 1);

            Assert.Equal(before + 7, approved);
            Assert.Equal(before, db.Stock(db.WareHouse));
        }

        [Fact]
        public void SavedOutLinesHoldAvailableStockUntilTheOutBillIsApproved()
        {
            int inBill = SaveInBill(6, 20, "A3");
            db.Ratify("CK_StorageInBill", "InStorageInBillID", inBill, 3);
            decimal stock = db.Stock(db.WareHouse);
            int outBill = SaveOutBill(5, "A3");
            int sysNo = Convert.ToInt32(db.Scalar("select SysNo from CK_StorageOutBillDtl where InStorageOutBillID = " + outBill));
            // Holds 5 of available stock for the out line, as the out screen does on save; the
            // call names the bill, its type 14, the line SysNo, the goods, the amount and the sign
            // "+".
            DALFactory.GetDataAccess().ExecuteProc("proc_CKStorageAvailableStockInOutSave",
                new object[] { 1, "CK_StorageOutBill", outBill, 14, sysNo, db.Goods, 5m, "", "+" });
            CK_GoodsStockManager manager = new CK_GoodsStockManager();
            decimal available = manager.GetGoodsAvailableAmount(1, db.Goods);

            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", outBill, 3);

            // Worked numbers: after the hold, available is stock minus 5; approval takes the 5
            // from stock and drops the hold, so stock and available both end at stock minus 5 with
            // the 5 not taken twice.
            Assert.Equal(stock - 5, available);
            Assert.Equal(stock - 5, db.Stock(db.WareHouse));
            Assert.Equal(stock - 5, manager.GetGoodsAvailableAmount(1, db.Goods));
        }

        [Fact]
        public void OutBillDeletedFromTheListNoLongerHoldsAvailableStock()
        {
            int inBill = SaveInBill(6, 20, "A9");
            db.Ratify("CK_StorageInBill", "InStorageInBillID", inBill, 3);
            CK_GoodsStockManager manager = new CK_GoodsStockManager();
            decimal available = manager.GetGoodsAvailableAmount(1, db.Goods);
            int outBill = SaveOutBill(5, "A9");
            int sysNo = Convert.ToInt32(db.Scalar("select SysNo from CK_StorageOutBillDtl where InStorageOutBillID = " + outBill));
            DALFactory.GetDataAccess().ExecuteProc("proc_CKStorageAvailableStockInOutSave",
                new object[] { 1, "CK_StorageOutBill", outBill, 14, sysNo, db.Goods, 5m, "", "+" });

            // Deleting through the list's static DeleteBill must also drop the hold, so available
            // returns to the figure read before the out bill.
            Assert.True(CK_StorageOutBillManager.DeleteBill(new System.Collections.ArrayList { outBill }));

            Assert.Equal(available, manager.GetGoodsAvailableAmount(1, db.Goods));
        }

        [Fact]
        public void BatchPickerListsABatchWithItsSupplierAndWhatOtherUnapprovedOutBillsHold()
        {
            int inBill = SaveInBill(6, 20, "BP18");
            db.Ratify("CK_StorageInBill", "InStorageInBillID", inBill, 3);
            int outBill = SaveOutBill(5, "BP18");
            var manager = new CK_GoodsStockManager();

            // Asked with 0, the batch shows what every unapproved out bill holds; asked with the
            // out bill's own key, that bill's hold is left out.
            DataRow forOther = manager.GetBatchStock(db.Goods, db.WareHouse, 0).Select("PurchaseBatch = 'BP18'")[0];
            DataRow forOwn = manager.GetBatchStock(db.Goods, db.WareHouse, outBill).Select("PurchaseBatch = 'BP18'")[0];

            // every column 请选择批号 (CK_BatchStock) names and the out bills take from the chosen batch
            foreach (string column in new[] { "SupplierID", "SupplierName", "InSupplierID", "PurchaseBatch", "Quantity", "WareQutQuantity",
                "CanOutQuantity", "Price", "WareHouseName", "inWareHouseID", "inCompanyID", "ManuDate", "ValidityDate" })
                Assert.True(forOther.Table.Columns.Contains(column), column);
            // Worked numbers: 20 received and 5 held by the unapproved out bill leave 15 that can
            // still go out; for the bill itself the held figure is 0.
            Assert.Equal(new[] { 20m, 5m, 15m }, new[] { forOther["Quantity"], forOther["WareQutQuantity"], forOther["CanOutQuantity"] }.Select(Convert.ToDecimal));
            Assert.Equal(0m, Convert.ToDecimal(forOwn["WareQutQuantity"]));
        }

        [Fact]
        public void OutQuantitiesAboveTheStockAreReportedBeforeApproval()
        {
            // Batch NONE has no stock, and 100000 is beyond anything the other tests put in.
            int outBill = SaveOutBill(100000, "NONE");

            // The check answers one row per short line, under Chinese column names such as 货品名称.
            DataTable shortOf = new CK_StorageOutBillManager().WhenBillRatiySaveJudgeOutQty(outBill, "CK_StorageOutBillView");

            Assert.Single(shortOf.Rows);
            Assert.Equal("水杯", shortOf.Rows[0]["货品名称"]);
        }

        /// <summary>A transfer of the goods from the first warehouse to the second, saved as the screen saves it</summary>
        int SaveTransfer(CK_TransferManager manager, DataSet ds, decimal quantity, string batch)
        {
            // The header's source is the first warehouse and InWareHouseID_1 the second; the line
            // takes the source warehouse.
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["CK_Transfer"].Rows[0]["InWareHouseID"] = db.WareHouse;
            ds.Tables["CK_Transfer"].Rows[0]["InWareHouseID_1"] = db.WareHouse2;
            AddLine(ds, "CK_Transfer", "InTransferID", quantity, db.WareHouse, batch);
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["CK_Transfer"].Rows[0]["InTransferID"]);
        }

        [Fact]
        public void ApprovingATransferMakesItsOutAndInBillsWhichMoveTheStock()
        {
            int inBill = SaveInBill(6, 9, "A4");
            db.Ratify("CK_StorageInBill", "InStorageInBillID", inBill, 3);
            var manager = new CK_TransferManager();
            var ds = new DataSet();
            int id = SaveTransfer(manager, ds, 4, "A4");
            // The second warehouse is read before approval so the final check measures only this
            // transfer.
            decimal second = db.Stock(db.WareHouse2);

            db.Ratify("CK_Transfer", "InTransferID", id, 3);
            // UnionSelect finds the bill approval made from the transfer in the named target
            // table; the first column of its first row is that bill's key.
            DataTable outBill = manager.UnionSelect(id, "CK_Transfer", "CK_StorageOutBill");
            DataTable inBill2 = manager.UnionSelect(id, "CK_Transfer", "CK_StorageInBill");
            // Both made bills are approved here before the second warehouse is read again.
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", Convert.ToInt32(outBill.Rows[0][0]), 3);
            db.Ratify("CK_StorageInBill", "InStorageInBillID", Convert.ToInt32(inBill2.Rows[0][0]), 3);

            // The out bill made from a transfer carries bill type 51.
            Assert.Equal(51, Convert.ToInt32(db.Scalar("select InBillTypeID from CK_StorageOutBill where InStorageOutBillID = " + outBill.Rows[0][0])));
            Assert.Equal(second + 4, db.Stock(db.WareHouse2));
        }

        [Fact]
        public void TransferApprovedAgainAfterItsApprovalWasTakenBackLetsItsNewInBillBeApproved()
        {
            var manager = new CK_TransferManager();
            var ds = new DataSet();
            int id = SaveTransfer(manager, ds, 1, "A6");

            // Approve, take back, approve again: afterwards UnionSelect must still find one out
            // bill, and approving it must be possible.
            db.Ratify("CK_Transfer", "InTransferID", id, 3);
            db.Ratify("CK_Transfer", "InTransferID", id, 1);
            db.Ratify("CK_Transfer", "InTransferID", id, 3);
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", Convert.ToInt32(manager.UnionSelect(id, "CK_Transfer", "CK_StorageOutBill").Rows[0][0]), 3);

            // CK_InBillView asks this before it approves the transfer's in bill (先应该审核调拨出库单才能审核调拨入库单)
            Assert.Equal(3, new CK_StorageOutBillManager().SelectRatifyState(Convert.ToString(ds.Tables["CK_Transfer"].Rows[0]["TransferID"])));
        }

        [Fact]
        public void ApprovedStockTakeBooksTheCountedDifference()
        {
            int inBill = SaveInBill(6, 10, "A5");
            db.Ratify("CK_StorageInBill", "InStorageInBillID", inBill, 3);
            decimal before = db.Stock(db.WareHouse);
            var manager = new CK_StockTakeManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["CK_StockTake"].Rows[0]["InWareHouseID"] = db.WareHouse;
            AddLine(ds, "CK_StockTake", "InStockTakeID", 8, db.WareHouse, "A5"); // added by hand: no book quantity
            // The save numbers the bill, and that number is what its booked out bill carries.
            Assert.True(manager.SaveBill());
            int id = Convert.ToInt32(ds.Tables["CK_StockTake"].Rows[0]["InStockTakeID"]);
            object takeNo = ds.Tables["CK_StockTake"].Rows[0]["StockTakeID"];

            // Worked numbers: 10 received in batch A5 and 8 counted leave a difference of 2,
            // booked as an approved type 49 out bill whose RelBillID is the stock-take number, and
            // stock falls by 2.
            db.Ratify("CK_StockTake", "InStockTakeID", id, 3);

            Assert.Equal(before - 2, db.Stock(db.WareHouse));
            Assert.Equal(2m, Convert.ToDecimal(db.Scalar("select sum(d.Quantity) from CK_StorageOutBillDtl d join CK_StorageOutBill h on h.InStorageOutBillID = d.InStorageOutBillID where h.InBillTypeID = 49 and h.RatifyState = 3 and h.RelBillID = '" + takeNo + "'")));
        }

        [Fact]
        public void WholeWarehouseCountListsTheGoodsWithTheColumnsTheStockTakeScreenReads()
        {
            db.Ratify("CK_StorageInBill", "InStorageInBillID", SaveInBill(6, 3, "A9"), 3);

            // The approved 3 in batch A9 must come back as its row's PaperQuantity, alongside the
            // columns the stock-take screen binds.
            DataTable goods = new CK_StockTakeManager().GetStockTakeWareHouseGoods(db.WareHouse, false);

            DataRow row = goods.Select("InGoodsID = " + db.Goods + " and PurchaseBatch = 'A9'")[0];
            Assert.Equal(3m, Convert.ToDecimal(row["PaperQuantity"]));
            foreach (string column in new[] { "CostPrice", "UserDef1", "UserDef12", "GoodsCustomAName", "GoodsCustomBName", "Length", "Width", "Height", "Weight" })
                Assert.True(goods.Columns.Contains(column), column);
        }

        [Fact]
        public void PurchaseReturnOutBillMadeFromAPurchaseBillTakesItsLinesPriceAndSupplier()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // A goods of its own with purchase price 3 and sale price 5, so a line price of 4 can
            // only come from the purchase bill line.
            da.ExecuteSql("insert into Base_Goods (GoodsID, GoodsName, InUnitID, InWareHouseID, PurchasePrice, SalePrice, Dr) values ('G18R', '杯盖', " + db.Unit + ", " + db.WareHouse + ", 3, 5, 0)");
            int goods = Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InPurchaseBillID), 0) + 1 from CG_PurchaseBill"));
            // The purchase bill is approved (3) for the fixture supplier; its one line has price
            // 4, quantity 2, discount 10 and batch R1.
            da.ExecuteSql(string.Format("insert into CG_PurchaseBill (InPurchaseBillID, PurchaseBillID, InBillTypeID, InSupplierID, RatifyState, DoBillUser, InComID, Dr) values ({0}, 'CGTZ18-{0}', 4, {1}, 3, 1, 1, 0)", id, db.Supplier));
            da.ExecuteSql(string.Format("insert into CG_PurchaseBillDtl (InPurchaseBillID, InGoodsID, InUnitID, Price, Quantity, Discount, PurchaseBatch, Dr) values ({0}, {1}, {2}, 4, 2, 10, 'R1', 0)", id, goods, db.Unit));
            var view = new CK_PurchaseReturnOutBillView();
            // The relation object names the purchase bill; NewOpenBill builds the return's lines
            // from it.
            view.BRO_CG_PurchaseBill = new BillRelObject { InObjectIDValue = id, ObjectIDValue = "CGTZ18-" + id, InBillTypeIDValue = 8, ObjectTableName = "CG_PurchaseBill" };
            view.FunctionID = "CK_PurchaseReturnOutBillView";
            view.Init();
            view.NewOpenBill();
            view.EndEdit();
            try
            {
                DataRow[] lines = view.ObjectDataSet.Tables["CK_StorageOutBillDtl"].Select("InGoodsID = " + goods);

                Assert.Single(lines);
                // The source quantity 2 lands in virtualQuantity, and the price stays the line's 4
                // although the line carries a discount of 10.
                Assert.Equal(new object[] { 4m, 2m, "R1", db.Supplier }, new object[] { Convert.ToDecimal(lines[0]["Price"]),
                    Convert.ToDecimal(lines[0]["virtualQuantity"]), lines[0]["PurchaseBatch"], Convert.ToInt32(lines[0]["InSupplierID"]) });
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        [Fact]
        public void NewPackagingTaskKeepsTheLayerCountItShows()
        {
            var view = new PackagingView();
            try
            {
                view.Init();
                view.NewOpenBill();

                // MainRow is the header row NewOpenBill made.
                Assert.Equal(1, Convert.ToInt32(view.MainRow["PackagingLayer"]));
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void DeletedInBillLeavesTheList()
        {
            int id = SaveInBill(6, 1, "A6");
            var manager = new CK_StorageInBillManager();
            // Deletion is soft: the row stays with Dr set, and LoadData leaves such rows out.
            manager.DeleteBill(id);

            Assert.Equal(0, CK_StorageInBillManager.LoadData(" CK_StorageInBill.InStorageInBillID = " + id).Rows.Count);
            Assert.True(Convert.ToBoolean(db.Scalar("select Dr from CK_StorageInBill where InStorageInBillID = " + id)));
        }

        [Fact]
        public void SavedButUnapprovedFollowUpBillsOfABillAreFound()
        {
            int source = SaveInBill(6, 3, "A7");
            string number = db.Scalar("select StorageInBillID from CK_StorageInBill where InStorageInBillID = " + source).ToString();
            int outBill = SaveOutBill(1, "A7");
            // The out bill is tied to the source through the source's number in RelBillID, which
            // is how follow-up bills are found.
            DALFactory.GetDataAccess().ExecuteSql("update CK_StorageOutBill set RelBillID = '" + number + "' where InStorageOutBillID = " + outBill);

            // An empty second argument looks through every follow-up table; the second call names
            // CK_StorageOutBill after that bill is approved and must find nothing.
            DataTable open = DALFactory.GetDataAccess().GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CK_StorageInBill", "", number });
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", outBill, 3);
            DataTable none = DALFactory.GetDataAccess().GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CK_StorageInBill", "CK_StorageOutBill", number });

            Assert.Single(open.Select("InBillID = " + outBill));
            Assert.Empty(none.Rows);
        }

        [Fact]
        public void PackagingTaskIsSavedAndListed()
        {
            var manager = new PackagingManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["Packaging"].Rows[0]["PackagingLayer"] = 2;
            // L12 = 24 is written by no other test, so the list filter finds just this task.
            ds.Tables["Packaging"].Rows[0]["L12"] = 24;
            Assert.True(manager.SaveBill());

            DataTable list = PackagingManager.LoadData(" L12 = 24 ");
            Assert.Single(list.Rows);
            Assert.StartsWith("BZ", list.Rows[0]["PackagingID"].ToString());
            // The task is numbered with the BZ prefix, and its maker is the logged-in user.
            Assert.Equal(UserInfo.UserName, list.Rows[0]["CQUserName"]);
        }

        [Fact]
        public void ReceiptsOfOneBatchAtTwoPricesAverageTheCostPrice()
        {
            int first = SaveInBill(6, 10, "P1");
            int second = SaveInBill(6, 10, "P1");
            // The price is changed in the database before either approval: the first receipt is 10
            // at 3, the second 10 at 6.
            DALFactory.GetDataAccess().ExecuteSql("update CK_StorageInBillDtl set Price = 6 where InStorageInBillID = " + second);

            db.Ratify("CK_StorageInBill", "InStorageInBillID", first, 3);
            db.Ratify("CK_StorageInBill", "InStorageInBillID", second, 3);

            // Worked numbers: (10 × 3 + 10 × 6) / 20 gives a cost price of 4.5 for 20 in stock in
            // batch P1.
            Assert.Equal(4.5m, Convert.ToDecimal(db.Scalar("select CostPrice from CK_GoodsStock where PurchaseBatch = 'P1' and InGoodsID = " + db.Goods)));
            Assert.Equal(20m, Convert.ToDecimal(db.Scalar("select StockAmount from CK_GoodsStock where PurchaseBatch = 'P1' and InGoodsID = " + db.Goods)));
        }

        [Fact]
        public void StockInListScreenLoadsTheLiveBills()
        {
            int id = SaveInBill(6, 2, "A8");
            // The list is made through the function registry the way the menu makes it, and Init
            // loads ListDataSource.
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_StorageInBillList");
            list.Init();

            Assert.Single(list.ListDataSource.Select("InStorageInBillID = " + id));
            list.Dispose();
        }

        [Fact]
        public void InBillTakesThePickedSuppliersContactIntoItsRow()
        {
            // 采购收货入库单: the supplier picker's choice (supplier, contact) fills the contact boxes, which the bill saves
            var view = new CK_StorageInBillView();
            // GetMethod finds the private handler only with both flags.
            const System.Reflection.BindingFlags own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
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
                contact.Rows.Add(1, db.Supplier, "张三", "0571-1", "139", "0571-2");

                // The handler is declared on the base CK_InBillView and gets the supplier row and
                // a one-row contact array, as the picker's selection event would pass them.
                typeof(CK_InBillView).GetMethod("_Base_SupplierCopyDialog_SelectedDataComplete2", own)
                    .Invoke(view, new object[] { supplier.Rows[0], new[] { contact.Rows[0] } });

                var bill = (DataRowView)view.bsCK_StorageInBill.Current;
                Assert.Equal("张三", bill["Contacter"]);
                Assert.Equal("139", bill["Mobile"]);
            }
            finally
            {
                view.Dispose();
            }
        }

        /// <summary>采购收货入库单 > 扫描申请单条码 (StorageImportBarCode) on a bill with a line typed already: the codes come as a new
        /// line, the typed line keeps its quantity.</summary>
        [Fact]
        public void ApplyBarCodeImportLeavesTheBillsOtherLinesAlone()
        {
            // An apply record of the fixture goods with two codes, SQ18-1 and SQ18-2, at layer 1.
            int apply = db.Insert("insert into Code_ApplyBarCode (ApplyBarCodeID, InGoodsID) values ('SQ18', " + db.Goods + ")", "InApplyBarCodeID", "Code_ApplyBarCode");
            DALFactory.GetDataAccess().ExecuteSql("insert into Code_OperationInStorage (BarCodeValue, InApplyBarCodeID, Layer, InGoodsID) values ('SQ18-1', "
                + apply + ", 1, " + db.Goods + "), ('SQ18-2', " + apply + ", 1, " + db.Goods + ")");
            var view = new CK_StorageInBillView();
            try
            {
                view.Show();
                view.NewOpenBill();
                DataTable lines = view.ObjectDataSet.Tables["CK_StorageInBillDtl"];
                DataRow typed = lines.NewRow();
                typed["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillDtl");
                typed["InGoodsID"] = db.Goods;
                typed["Quantity"] = typed["BaseQuantity"] = 3m;
                typed["Price"] = 2m;
                lines.Rows.Add(typed);

                // Importing the apply's two codes adds a line of 2, one per code, and must leave
                // the typed line at 3.
                view.StorageImportBarCode(apply);

                Assert.Equal(3m, Convert.ToDecimal(typed["BaseQuantity"]));
                Assert.Contains(lines.Rows.Cast<DataRow>(), r => r != typed && Convert.ToDecimal(r["BaseQuantity"]) == 2m);
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        [Fact]
        public void EveryWarehouseMenuRowNamesAScreenOfTheLibrary()
        {
            DataTable menu = DALFactory.GetDataAccess().GetDataTableBySQL("select ClassName from Right_FT_Function where ParentFunctionID = 'CK'");

            // More than 90 rows sit under CK, and each ClassName must resolve to a type in the CK
            // view assembly.
            Assert.True(menu.Rows.Count > 90);
            foreach (DataRow row in menu.Rows)
                Assert.NotNull(Function.GetInstance.GetType("MELVIMEX.CK.View", row["ClassName"].ToString()));
        }

        /// <summary>A goods of its own (count-exact stock), with 箱 = 12 of its unit, and stock moved by the module's procedure.</summary>
        int StockedGoods(string id, params object[] batchesAndAmounts)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Each goods from this helper is new, so its stock holds exactly what the pairs below
            // put in.
            da.ExecuteSql("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('" + id + "', '焊条', " + db.Unit + ", 0)");
            int goods = Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
            // Rate 1 for the base unit and 12 for the box, so a quantity in boxes converts at 12
            // to the base unit.
            da.ExecuteSql("insert into Base_GoodsUnit (InGoodsID, InUnitID, ExchangeRate, Dr) values (" + goods + ", " + db.Unit + ", 1, 0), (" + goods + ", " + BoxUnit() + ", 12, 0)");
            // Arguments come in batch and amount pairs, each pair booked into the first warehouse
            // through CK_StockChange; ("P1", 4, "P2", 8) stocks two batches of 4 and 8.
            for (int i = 0; i < batchesAndAmounts.Length; i += 2)
                da.ExecuteProc("CK_StockChange", new object[] { 1, goods, db.WareHouse, batchesAndAmounts[i], batchesAndAmounts[i + 1], 2m });
            return goods;
        }

        int BoxUnit()
        {
            // The box unit is made once and reused, since several tests ask for it.
            if (Convert.ToInt32(db.Scalar("select count(*) from Base_Unit where UnitID = 'BOX18'")) == 0)
                DALFactory.GetDataAccess().ExecuteSql("insert into Base_Unit (UnitID, UnitName, Dr) values ('BOX18', '箱', 0)");
            return Convert.ToInt32(db.Scalar("select max(InUnitID) from Base_Unit where UnitID = 'BOX18'"));
        }

        /// <summary>生产领料出库 (52) made from an approved take-materials bill the way 029's 单据处理 opens it.</summary>
        CK_MaterialPickingOutBillView PickingOutBill(int goods, int unit, decimal quantity)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Next keys as max plus one, since both tables are filled by hand here.
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InTakeMaterialsID), 0) + 1 from SC_TakeMaterials"));
            int sysNo = Convert.ToInt32(db.Scalar("select isnull(max(SysNo), 0) + 1 from SC_TakeMaterialsDtl"));
            da.ExecuteSql(string.Format("insert into SC_TakeMaterials (InTakeMaterialsID, TakeMaterialsID, InBillTypeID, TakeUser, DoBillUser, RatifyState, DoBillDate, TakeMaterialsDate, InDeptID, InComID, Dr) values ({0}, 'LL18-{0}', 21, 1, 1, 3, getdate(), getdate(), 1, 1, 0)", id));
            da.ExecuteSql(string.Format("insert into SC_TakeMaterialsDtl (SysNo, InTakeMaterialsID, InGoodsID, InUnitID, Quantity, FinishQuantity, Dr) values ({0}, {1}, {2}, {3}, {4}, 0, 0)", sysNo, id, goods, unit, quantity));
            var view = new CK_MaterialPickingOutBillView();
            // The relation object names the approved take-materials bill; the view is opened in
            // the screen's order of Init, NewOpenBill, EndEdit, Show, and the caller closes it.
            view.BRO_StorMaterielBill = new BillRelObject { InObjectIDValue = id, ObjectIDValue = "LL18-" + id, InBillTypeIDValue = 52, ObjectTableName = "SC_TakeMaterials" };
            view.FunctionID = "CK_MaterialPickingOutBillView";
            view.Init();
            view.NewOpenBill();
            view.EndEdit();
            view.Show();
            Application.DoEvents();
            return view;
        }

        [Fact]
        public void OutLinesMadeFromATakeMaterialsBillTakeTheStockBatchByBatch()
        {
            int goods = StockedGoods("G18B", "P1", 4m, "P2", 8m);
            var view = PickingOutBill(goods, db.Unit, 10m);
            try
            {
                DataRow[] lines = view.ObjectDataSet.Tables["CK_StorageOutBillDtl"].Select("InGoodsID = " + goods, "PurchaseBatch");

                Assert.Equal(2, lines.Length);
                // Worked numbers: 10 wanted, with P1 holding 4 and P2 holding 8, so P1 gives all 4
                // and P2 the other 6, in batch order.
                Assert.Equal(new object[] { "P1", 4m, db.WareHouse }, new[] { lines[0]["PurchaseBatch"], lines[0]["virtualQuantity"], lines[0]["InWareHouseID"] });
                Assert.Equal(new object[] { "P2", 6m, db.WareHouse }, new[] { lines[1]["PurchaseBatch"], lines[1]["virtualQuantity"], lines[1]["InWareHouseID"] });
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Close();
            }
        }

        [Fact]
        public void QuantityTypedInBoxesGivesTheLineItsBaseQuantity()
        {
            int goods = StockedGoods("G18C", "", 50m);
            var view = PickingOutBill(goods, BoxUnit(), 2m);
            try
            {
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in view.xfdgCK_StorageOutBillDtl.Rows)
                    if (!r.IsNewRow && Convert.ToString(r.Cells["InGoodsID"].Value) == goods.ToString()) row = r;

                // Worked numbers: 2 boxes at 12 each give a BaseQuantity of 24.
                row.Cells["Quantity"].Value = 2m;

                Assert.Equal(24m, Convert.ToDecimal(row.Cells["BaseQuantity"].Value));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Close();
            }
        }

        [Fact]
        public void CheckBillScreenMenuOffersTheSeededBillDisposals()
        {
            // 收货检验单 (019 CK_StorageCheckOutView) builds 单据处理 from proc_Base_BillDispose(SID, its Name) in Init:
            // Tag = the bill type its click handler switches on, Name = the check bill type the item applies to.
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_StorageCheckOutView");
            try
            {
                view.Init();
                var items = new System.Collections.Generic.List<string>();
                // Each item is recorded as Tag/Name/Text, so order and all three values are
                // checked in one comparison.
                foreach (ToolStripItem item in view.tsBtn_Execute.DropDownItems)
                    items.Add(item.Tag + "/" + item.Name + "/" + item.Text);

                Assert.Equal(new[] { "1/7/引用采购订单", "4/7/引用采购收货通知单", "6/7/生成采购收货入库单", "13/16/引用销售退货通知单",
                    "15/16/生成销售退货入库单", "17/24/引用委外加工单" }, items);
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
