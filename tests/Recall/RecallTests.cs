/*
 * Builds an account database for the recall module and drives recall applications and results
 * through their managers and, by reflection, through the recall screens' private pick handlers.
 * RecallDatabase attaches the template database file under a fixed name, points DALFactory at it
 * and loads the admin user before any test runs. When the class is done it restores the earlier
 * connection string and drops the database. Each test creates its own bills, either through the
 * managers' LoadBill, NewBill, SaveBill sequence or by direct SQL with fixed internal numbers. It
 * then checks what LoadBill, LoadData or a raw query returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.Recall.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.Recall
{
    /// <summary>
    /// A fresh account database on the SQL Server stand-in from the account template (bin/XBDB&lt;SID&gt;.mdf: db/ with
    /// 030_Recall.sql), logged in as admin; DALFactory points at it while the tests run.
    /// </summary>
    public class RecallDatabase : IDisposable
    {
        /// <summary>
        /// The constructor and Dispose both drop any database with this name, so a run that stopped
        /// before cleanup does not block the next attach.
        /// </summary>
        public const string Name = "StandInTest030";
        readonly string server;
        /// <summary>
        /// Connection string DALFactory held before the fixture replaced it; Dispose puts it back.
        /// </summary>
        readonly string before;
        public readonly string ConnectionString;

        public RecallDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template file is looked up in the folder of the assembly that holds
            // Recall_ApplyManager.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(Recall_ApplyManager).Assembly.Location), "XBDB3000Z.mdf");
            // Clears a database of the same name first, since sp_attach_db fails when the name is
            // already taken.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            // Saved before BusinessDatabase is overwritten so Dispose can restore it.
            before = DALFactory.BusinessDatabase;
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            DALFactory.BusinessDatabase = ConnectionString;
            // Same 3000Z as in the attached template's file name.
            SysParameter.SID = "3000Z";
            // Comes last, once the connection string and SID point at the new database.
            new Sys_UserRightManager().SysUserInfo("admin");
        }

        /// <summary>
        /// Runs on master, because the target database may not exist yet or is about to be dropped;
        /// each statement gets its own connection, closed by the using block.
        /// </summary>
        void Run(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Restored first, so later classes never see a connection string to the dropped
            // database.
            DALFactory.BusinessDatabase = before;
            // Closes pooled connections to the test database; a connection still open in the pool
            // would keep DROP DATABASE from running because the database is in use.
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
        }
    }

    /// <summary>
    /// Recall applications and results through their managers, as the recall screens (031) drive them.
    /// </summary>
    [Collection("SysParameter")]
    public class RecallTests : IClassFixture<RecallDatabase>
    {
        public RecallTests(RecallDatabase db)
        {
            // xUnit builds a new instance per test. Setting the shared static here matters because
            // other classes in the SysParameter collection may point it elsewhere between tests.
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        /// <summary>
        /// A new data-access object on each use, bound to whatever BusinessDatabase holds at that
        /// moment.
        /// </summary>
        static IDataAccess Da { get { return DALFactory.GetDataAccess(); } }

        /// <summary>
        /// Creates and saves one application with a single detail line (client 1, goods 1, quantity
        /// 4) and returns its InApplyID. ratifyState 3 is what the result pick-list filter treats
        /// as approved, 1 as not approved.
        /// </summary>
        static int NewApplication(string remark, int ratifyState)
        {
            Recall_ApplyManager manager = new Recall_ApplyManager();
            DataSet ds = new DataSet();
            // LoadBill with id 0 gives the empty bill tables. NewBill adds the head row with a
            // fresh InApplyID, which the detail line copies to link to it.
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow head = ds.Tables["Recall_Apply"].Rows[0];
            head["Remark"] = remark;
            head["RatifyState"] = ratifyState;
            DataRow line = ds.Tables["Recall_ApplyDtl"].NewRow();
            line["SysNo"] = 0;
            line["InApplyID"] = head["InApplyID"];
            line["InClientID"] = 1;
            line["InGoodsID"] = 1;
            line["Quantity"] = 4;
            line["Reason"] = "批次不合格";
            ds.Tables["Recall_ApplyDtl"].Rows.Add(line);
            // SaveBill takes no arguments: it writes the DataSet this manager received in LoadBill
            // and NewBill, which is why the edits above are made on ds directly.
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(head["InApplyID"]);
        }

        [Fact]
        public void ApplicationIsNumberedSavedReadBackAndDeleted()
        {
            int id = NewApplication("召回测试", 1);

            DataSet saved = new DataSet();
            new Recall_ApplyManager().LoadBill(id, saved);
            // The save numbers the bill with a ZHSQ prefix; the remark and the line's reason must
            // survive the round trip.
            Assert.StartsWith("ZHSQ", saved.Tables["Recall_Apply"].Rows[0]["ApplyID"].ToString());
            Assert.Equal("召回测试", saved.Tables["Recall_Apply"].Rows[0]["Remark"]);
            Assert.Equal(1, saved.Tables["Recall_ApplyDtl"].Rows.Count);
            Assert.Equal("批次不合格", saved.Tables["Recall_ApplyDtl"].Rows[0]["Reason"]);
            Assert.Equal(1, new Recall_ApplyManager().GetReCall_ApplyDtlInfo(id).Rows.Count);

            // Deleting removes the head from LoadData's list but keeps the detail row in the
            // table, flagged Dr=1, which the raw count checks.
            new Recall_ApplyManager().DeleteBill(id);
            Assert.Equal(0, Recall_ApplyManager.LoadData(" Recall_Apply.InApplyID = " + id).Rows.Count);
            Assert.Equal(1, QConvert.ToInt32(Da.GetObject("select count(*) from Recall_ApplyDtl where Dr=1 and InApplyID=" + id)));
        }

        [Fact]
        public void ResultCopyListOffersOnlyApprovedApplicationsWithoutResult()
        {
            // The two applications differ only in RatifyState, so the list has to tell 3 from 1.
            int approved = NewApplication("已审核", 3);
            int open = NewApplication("未审核", 1);
            DataSet ds = new DataSet();
            // LoadData fills the table named dtList in the given DataSet, so that table is added
            // first.
            ds.Tables.Add("dtList");
            // the filter Recall_ResultView gives the application pick list
            Recall_ApplyManager.LoadData(" InApplyID not in (select InApplyID from Recall_Result) and Recall_Apply.RatifyState=3 ", ds, UserInfo.InCompanyID);
            // Checks membership only, since the list also holds applications other tests left in
            // the shared database.
            Assert.Single(ds.Tables["dtList"].Select("InApplyID = " + approved));
            Assert.Empty(ds.Tables["dtList"].Select("InApplyID = " + open));
        }

        [Fact]
        public void ResultIsSavedWithLinesAndBarCodesAndALinesCodesAreRemoved()
        {
            int apply = NewApplication("结果", 3);
            Recall_ResultManager manager = new Recall_ResultManager();
            DataSet ds = new DataSet();
            // Same LoadBill(0), NewBill order as for applications; the new head row supplies
            // InResultID.
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow head = ds.Tables["Recall_Result"].Rows[0];
            head["InApplyID"] = apply;
            head["RecallResult"] = "已全部召回";
            int id = Convert.ToInt32(head["InResultID"]);
            int[] lines = new int[2];
            for (int i = 0; i < 2; i++)
            {
                DataRow line = ds.Tables["Recall_ResultDtl"].NewRow();
                // Line numbers are drawn before the save so each bar code row can point at its
                // line through ParentSysNo. Client ids 10 and 11 tell the two lines apart.
                lines[i] = Sys_BillInIDValueManager.GetBillInIDValue("Recall_ResultDtl");
                line["SysNo"] = lines[i];
                line["InResultID"] = id;
                line["InClientID"] = 10 + i;
                line["InGoodsID"] = 1;
                line["Quantity"] = 1;
                ds.Tables["Recall_ResultDtl"].Rows.Add(line);
                DataRow code = ds.Tables["Recall_ResultBarCodeValue"].NewRow();
                code["SysNo"] = 0;
                code["ParentSysNo"] = lines[i];
                code["InClientID"] = 10 + i;
                code["BarCodeValue"] = "RC" + i;
                ds.Tables["Recall_ResultBarCodeValue"].Rows.Add(code);
            }
            Assert.True(manager.SaveBill());

            DataSet saved = new DataSet();
            new Recall_ResultManager().LoadBill(id, saved);
            Assert.Equal("已全部召回", saved.Tables["Recall_Result"].Rows[0]["RecallResult"]);
            Assert.Equal(2, saved.Tables["Recall_ResultDtl"].Rows.Count);
            Assert.Equal(2, saved.Tables["Recall_ResultBarCodeValue"].Rows.Count);
            // LoadData accepts a filter on Recall_Apply columns, so the result list carries its
            // application; the new result must appear exactly once for it.
            Assert.Single(Recall_ResultManager.LoadData(" Recall_Apply.InApplyID = " + apply).Select("InResultID = " + id));

            // Removes the codes of the first line (SysNo lines[0], client 10) in this result; RC1
            // of the second line must be the only code left.
            new Recall_ResultManager().DeleteRecallReslutBarCode(lines[0], 10, id);
            DataSet after = new DataSet();
            new Recall_ResultManager().LoadBill(id, after);
            Assert.Equal("RC1", after.Tables["Recall_ResultBarCodeValue"].Rows[0]["BarCodeValue"]);
            Assert.Equal(1, after.Tables["Recall_ResultBarCodeValue"].Rows.Count);

            // DeleteBill is static, takes a list of result ids and reports whether the delete
            // succeeded.
            Assert.True(Recall_ResultManager.DeleteBill(new ArrayList { id }));
            Assert.Equal(0, Recall_ResultManager.LoadData(" Recall_Result.InResultID = " + id).Rows.Count);
        }

        [Fact]
        public void DeletingOneResultLineKeepsTheOtherLines()
        {
            foreach (string sql in new[] {
                "insert into Recall_Result (InResultID, ResultID, InApplyID, Dr) values (7101, 'ZHJG7101', 0, 0)",
                "insert into Recall_ResultDtl (SysNo, InResultID, InClientID, InGoodsID, Quantity, Dr) values (7101, 7101, 11, 1, 1, 0)",
                "insert into Recall_ResultDtl (SysNo, InResultID, InClientID, InGoodsID, Quantity, Dr) values (7102, 7101, 12, 1, 1, 0)",
                "insert into Recall_ResultBarCodeValue (SysNo, ParentSysNo, InClientID, BarCodeValue) values (7101, 7101, 11, 'RD1')",
                "insert into Recall_ResultBarCodeValue (SysNo, ParentSysNo, InClientID, BarCodeValue) values (7102, 7102, 12, 'RD2')" })
                Da.ExecuteSql(sql);

            new Recall_ResultManager().DeleteRecallResultDtlAndBarCode(7101, 11, 7101);
            DataSet after = new DataSet();
            new Recall_ResultManager().LoadBill(7101, after);
            Assert.Equal(7102, Convert.ToInt32(Assert.Single(after.Tables["Recall_ResultDtl"].Rows.Cast<DataRow>())["SysNo"]));
            Assert.Equal("RD2", Assert.Single(after.Tables["Recall_ResultBarCodeValue"].Rows.Cast<DataRow>())["BarCodeValue"]);
        }

        [Fact]
        public void ResultWhoseSaveFailsKeepsItsLinesForARetry()
        {
            Recall_ResultManager manager = new Recall_ResultManager();
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            ds.Tables["Recall_Result"].Rows[0]["InApplyID"] = NewApplication("重存", 3);
            ds.Tables["Recall_Result"].Rows[0]["RecallResult"] = "部分召回";
            // The id assigned by NewBill is read now so a conflicting row can be written under it
            // before the save.
            int id = Convert.ToInt32(ds.Tables["Recall_Result"].Rows[0]["InResultID"]);
            DataRow line = ds.Tables["Recall_ResultDtl"].NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Recall_ResultDtl");
            line["InResultID"] = id;
            line["InClientID"] = 10;
            line["InGoodsID"] = 1;
            line["Quantity"] = 3;
            ds.Tables["Recall_ResultDtl"].Rows.Add(line);
            // a result saved first under the same internal number: the insert breaks the primary key
            Da.ExecuteSql("insert into Recall_Result (InResultID, ResultID, InApplyID, Dr) values (" + id + ", 'ZHJG" + id + "', 0, 0)");

            // ThrowsAny accepts whichever exception type the data layer raises for the duplicate
            // key; a false return would not pass.
            Assert.ThrowsAny<Exception>(() => manager.SaveBill());

            // After the failure the manager's DataSet still holds the head and line values, so the
            // same manager can save again without re-entry.
            Assert.Equal("部分召回", ds.Tables["Recall_Result"].Rows[0]["RecallResult"]);
            Assert.Equal(3m, Convert.ToDecimal(ds.Tables["Recall_ResultDtl"].Rows[0]["Quantity"]));
            // Removing the blocking row clears the key conflict, and the second SaveBill on the
            // same manager must then write the line with quantity 3.
            Da.ExecuteSql("delete from Recall_Result where InResultID = " + id);
            Assert.True(manager.SaveBill());
            Assert.Equal(3m, Convert.ToDecimal(Da.GetObject("select Quantity from Recall_ResultDtl where InResultID = " + id)));
        }

        [Fact]
        public void PickingTheApplicationAgainGivesOnlyItsLiveLines()
        {
            int apply = NewApplication("再选", 3);
            // Next to the live line of quantity 4 from NewApplication, the application gets a line
            // marked deleted (Dr=1, quantity 5).
            Da.ExecuteSql("insert into Recall_ApplyDtl (SysNo, InApplyID, InClientID, InGoodsID, Quantity, Dr) values (7201, " + apply + ", 2, 1, 5, 1)");
            // Stands for the rows the application pick dialog hands to the handler; only InApplyID
            // is filled.
            DataTable picked = new DataTable();
            picked.Columns.Add("InApplyID", typeof(int));
            picked.Rows.Add(apply);
            // GetBaseForm builds the screen from its assembly name and full type name.
            MELVIMEX.UI.Win.Common.BaseForm view = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.Recall.View",
                "MELVIMEX.Recall.View.View.Recall_ResultView");
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                view.Init();
                MethodInfo pick = view.GetType().GetMethod("_Recall_ApplyCopyDialog_SelectedDataComplete", flags);
                pick.Invoke(view, new object[] { new[] { picked.Rows[0] } });
                DataTable codes = (DataTable)view.GetType().GetField("dtResultBarCodeValue", flags).GetValue(view);
                // A blank bar code row is added between the two picks to see whether picking again
                // clears earlier codes.
                codes.Rows.Add(codes.NewRow());
                pick.Invoke(view, new object[] { new[] { picked.Rows[0] } });

                DataTable lines = (DataTable)view.GetType().GetField("dtRecall_ResultDtl", flags).GetValue(view);
                // Exactly one line with VirtualQuantity 4: the deleted line is left out, and the
                // second pick replaces the first pick's line instead of adding a copy.
                Assert.Equal(4m, Convert.ToDecimal(Assert.Single(lines.Select())["VirtualQuantity"]));
                Assert.Empty(codes.Select());
            }
            finally { view.Dispose(); }
        }

        /// <summary>
        /// A dealer trace taken in the application's 追溯单号 picker gives lines of the sales bill the code's out-bill line
        /// came from, naming the out bill (InSalesBillID is read back, exported and recalled as an out bill's key).
        /// </summary>
        [Fact]
        public void TracePickedIntoAnApplicationGivesLinesNamingTheOutBill()
        {
            foreach (string sql in new[] {
                "insert into Base_Client (InClientID, ClientID, ClientName) values (7001, 'C7001', N'召回客户')",
                "insert into Base_Goods (InGoodsID, GoodsID, GoodsName) values (7001, 'G7001', N'召回酒')",
                "insert into XS_SalesBill (InSalesBillID, SalesBillID, InClientID, Dr) values (7001, 'XSTZ7001', 7001, 0)",
                "insert into XS_SalesBillDtl (InSalesBillID, InGoodsID, Quantity) values (7001, 7001, 2)",
                "insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InCompanyID) values (7002, 'CK7002', 7001)",
                "insert into CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, Quantity, RelBillID) values (7003, 7002, 7001, 2, 'XSTZ7001')",
                "insert into Code_OperationOutStorage (BarCodeValue, InGoodsID, InSaleOutStoID) values ('RCL-7001', 7001, 7003)" })
                Da.ExecuteSql(sql);
            // One trace row shaped like the rows the 追溯单号 picker passes on, with the dealer-trace
            // node.
            DataTable trace = new DataTable();
            trace.Columns.Add("InTraceID", typeof(int));
            trace.Columns.Add("BarCodeValue");
            trace.Columns.Add("TraceNode");
            DataRow picked = trace.Rows.Add(1, "RCL-7001", "经销商追溯");

            MELVIMEX.UI.Win.Common.BaseForm view = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.Recall.View",
                "MELVIMEX.Recall.View.View.Recall_ApplyView");
            view.Init();
            view.GetType().GetMethod("_TraceManagementCopyDialog_SelectedDataComplete", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(view, new object[] { new[] { picked } });
            DataTable lines = (DataTable)view.GetType().GetField("dtRecall_ApplyDtl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);

            DataRow line = Assert.Single(lines.Select("InGoodsID = 7001"));
            // The line names the out bill 7002 / CK7002 rather than sales bill 7001, and its
            // quantity 2 is the out-bill line's.
            Assert.Equal(7002, Convert.ToInt32(line["InSalesBillID"]));
            Assert.Equal("CK7002", line["SalesBillID"]);
            Assert.Equal("召回客户", line["ClientName"]);
            Assert.Equal(2m, Convert.ToDecimal(line["Quantity"]));
        }
    }
}
