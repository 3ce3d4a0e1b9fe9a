/*
 * Builds a fresh database from the account template, adds the barcode and warehouse tables the
 * anti-counterfeit procedures read, and seeds goods, one out-bill and eight apply orders before
 * logging in as admin. Tests add codes through Code and then call the activation, cancellation,
 * genuineness-check and query-record managers, two screens, and the query procedure directly. A
 * code's State moves from made to activated or cancelled, and the apply order's ActiveCount or
 * OffCount moves with it. Where a test asserts counts, its codes sit on an apply order or out-bill
 * line no other test uses, so tests sharing the database don't disturb each other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.AntiCounterfeit
{
    /// <summary>
    /// A scratch account on the SQL Server stand-in made from the account template bin/XBDB3000Z.mdf (the db/ schema,
    /// db/010_AntiCounterfeit.sql included), logged in as admin as the client does. The barcode and warehouse tables the
    /// anti-counterfeit procedures read are made here with the columns those modules' code uses, where the template
    /// has none yet. Goods 7 (防伪酒), a sales out-bill 20 with line 200, apply orders 3..10 of goods 7.
    /// </summary>
    public class AntiCounterfeitAccount : IDisposable
    {
        public const string Name = "StandInTest010";
        public readonly string ConnectionString;
        readonly string server, before, sidBefore;

        public AntiCounterfeitAccount()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // Clearing the pools releases connections left into a same-named database by an
            // earlier run, so the drop can go ahead.
            SqlConnection.ClearAllPools();
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("master", "EXEC sp_attach_db @dbname=@dbname,@filename1=@filename1", "@dbname", Name,
                "@filename1", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XBDB3000Z.mdf"));
            // Each Create is skipped when the template already has that table.
            Create("Code_ApplyBarCode", "InApplyBarCodeID int not null primary key, ApplyBarCodeID nvarchar(50), InGoodsID int, ApplyBatch nvarchar(50), " +
                "Amount int, PackLevel int, InRelCodeTypeID int, IsExecute bit, ActiveCount int, OffCount int, Remark nvarchar(200), DoBillUser int, DoBillDate datetime, Dr bit");
            Create("Code_OperationOutStorage", "BarCodeValue nvarchar(100) not null primary key, InApplyBarCodeID int, InGoodsID int, InSaleOutStoID int, " +
                "State int, InActiveID int, InCancelID int");
            Create("Code_OperationInStorage", "Seq int, BarCodeValue nvarchar(100), InApplyBarCodeID int, InGoodsID int, Quantity decimal(18,4)");
            Create("CK_StorageOutBill", "InStorageOutBillID int not null primary key, StorageOutBillID nvarchar(50), InCompanyID int, Dr bit");
            Create("CK_StorageOutBillDtl", "SysNo int not null primary key, InStorageOutBillID int, InGoodsID int, ManuDate datetime, Dr bit");
            // Goods 7 carries Spec and PassDays, which the desk check returns; goods 8 lets the
            // range test show that a code of another goods is skipped.
            Run(Name, "insert into Base_Goods (InGoodsID, GoodsID, GoodsName, Spec, PassDays) values (7, 'G007', N'防伪酒', '500ml', 365)");
            Run(Name, "insert into Base_Goods (InGoodsID, GoodsID, GoodsName) values (8, 'G008', N'其他货品')");
            Run(Name, "insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InCompanyID) values (20, 'XC0020', 0)");
            Run(Name, "insert into CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, ManuDate) values (200, 20, 7, '2026-11-01')");
            // Orders 3 to 10 become SM0003 to SM0010 through the {0:0000} format. Only order 10 is
            // marked as not executed, which the statistics test expects to be left out.
            for (int apply = 3; apply <= 10; apply++)
                Run(Name, string.Format("insert into Code_ApplyBarCode (InApplyBarCodeID, ApplyBarCodeID, InGoodsID, ApplyBatch, Amount, PackLevel, IsExecute, ActiveCount, OffCount, DoBillUser, DoBillDate) " +
                    "values ({0}, 'SM{0:0000}', 7, 'B{0}', 10, 1, {1}, 0, 0, 1, '2026-12-01')", apply, apply == 10 ? 0 : 1));
            before = DALFactory.BusinessDatabase;
            sidBefore = SysParameter.SID;
            DALFactory.BusinessDatabase = ConnectionString;
            SysParameter.SID = "3000Z";
            Assert.True(new Sys_UserRightManager().SysUserInfo("admin"));
        }

        /// <summary>A code of goods 7: apply order, out-bill line (0: none), state (0 made, 1 activated, 2 cancelled).</summary>
        public void Code(string code, int apply, int line, int state, int goods = 7)
        {
            // A line of 0 is written as SQL null, so the code has no out-bill line. goods defaults
            // to 7.
            Run(Name, string.Format("insert into Code_OperationOutStorage (BarCodeValue, InApplyBarCodeID, InGoodsID, InSaleOutStoID, State) values ('{0}', {1}, {2}, {3}, {4})",
                code, apply, goods, line == 0 ? "null" : line.ToString(), state));
        }

        public object Scalar(string sql)
        {
            return DALFactory.GetDataAccess().GetObject(sql);
        }

        void Create(string table, string columns)
        {
            // The guard looks the table name up in sysobjects and creates the table only when it
            // is missing.
            Run(Name, "if not exists (select * from sysobjects where name='" + table + "') create table " + table + " (" + columns + ")");
        }

        public void Run(string db, string sql, params string[] parameters)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, db)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                // Extra arguments are read as name/value pairs, as in the other account class.
                for (int i = 0; i < parameters.Length; i += 2) cmd.Parameters.AddWithValue(parameters[i], parameters[i + 1]);
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Only the two statics are restored; the database stays until the next run drops it.
            DALFactory.BusinessDatabase = before;
            SysParameter.SID = sidBefore;
        }
    }

    /// <summary>
    /// Codes activated (by sales out-bill, file, range) and cancelled (by range, file) through the module's managers as
    /// its screens call them; the desk's genuineness check and its record; the outside query (web page, PDA) and its record.
    /// </summary>
    [Collection("SysParameter")]
    public class AntiCounterfeitTests : IClassFixture<AntiCounterfeitAccount>
    {
        readonly AntiCounterfeitAccount db;

        public AntiCounterfeitTests(AntiCounterfeitAccount db)
        {
            this.db = db;
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        int State(string code)
        {
            return Convert.ToInt32(db.Scalar("select State from Code_OperationOutStorage where BarCodeValue='" + code + "'"));
        }

        /// <summary>Saves codes into Code_BarCodeValue as the activation and cancellation screens save an imported file.</summary>
        void SaveFile(params string[] codes)
        {
            // The DataTable takes the table's name, and the rows are committed in one transaction
            // before the manager call that reads them.
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Code_BarCodeValue");
            dt.Columns.Add("BarCodeValue");
            foreach (string code in codes) dt.Rows.Add(code);
            IDataAccess access = DALFactory.CreateDataAccess();
            access.BeginTransaction();
            access.Save(ds.Tables[0]);
            access.Commit();
        }

        [Fact]
        public void DeskCheckShowsTheGoodsOfAnActivatedCodeAndKeepsTheCheck()
        {
            db.Code("T0001", 3, 200, 1);
            var manager = new FW_SelectTruthManager();

            DataTable dt = manager.SelectBarCodeResult("T0001", true, true);

            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("防伪酒", dt.Rows[0]["GoodsName"]);
            Assert.Equal(new DateTime(2026, 11, 1), Convert.ToDateTime(dt.Rows[0]["ManuDate"]));
            Assert.Equal(365, Convert.ToInt32(dt.Rows[0]["PassDays"]));
            // Keeping the check returns 1, and the record then lists 是正品 as its result.
            Assert.Equal(1, manager.InsertSeletTruth("T0001", "赵六", "0571-1", "杭州", 1, UserInfo.InUserID));
            DataTable list = manager.GetSomeTruth(" where FW_SelectTruth.BarCodeValue = 'T0001'");
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal("是正品", list.Rows[0]["Result"]);
            Assert.Equal("赵六", list.Rows[0]["SelectUser"]);
        }

        /// <summary>防伪查询 (011 FW_SelectTruthList): a code typed after the lookup of another is saved with its own result.</summary>
        [Fact]
        public void DeskCheckSavesACodeChangedAfterTheLookupWithItsOwnResult()
        {
            // T0004 is activated but has no out-bill line.
            db.Code("T0004", 3, 0, 1);
            var screen = Function.GetInstance.GetBaseForm("MELVIMEX.AntiCounterfeit.View", "MELVIMEX.AntiCounterfeit.View.View.FW_SelectTruthList");
            // field and click reach the screen's private controls and handlers by name; handlers
            // are called with a null sender.
            Func<string, dynamic> field = name => screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
            Action<string> click = name => screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });
            var ok = new Timer { Interval = 200 }; // the result and save boxes answered
            ok.Tick += delegate
            {
                // Only forms whose type name contains MessageBox are answered, and setting
                // DialogResult closes a modal form.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    box.DialogResult = DialogResult.OK;
            };
            try
            {
                screen.Init();
                ok.Start();
                field("xfTxtBoxBarCodeValue").Text = "T0004";
                click("xfBtnSelect_Click");
                // After T0004 is looked up, the box is changed to T9998, which has no code row;
                // its saved record must not carry the earlier genuine result.
                field("xfTxtBoxBarCodeValue").Text = "T9998";
                field("xfTxtBoxSelectUser").Text = "钱七";
                field("xfTxtBoxPhone").Text = "0571-2";
                field("xfTxtBoxArea").Text = "杭州";
                click("xfBtnSave_Click");

                DataTable list = new FW_SelectTruthManager().GetSomeTruth(" where FW_SelectTruth.BarCodeValue = 'T9998'");
                Assert.Equal(1, list.Rows.Count);
                Assert.NotEqual("是正品", list.Rows[0]["Result"]);
            }
            finally
            {
                ok.Dispose();
                screen.Dispose();
            }
        }

        [Fact]
        public void OnlyAnActivatedCodeIsGenuine()
        {
            // A made code, a cancelled code and a missing code all give empty tables, so only
            // state 1 yields a row.
            db.Code("T0002", 3, 0, 0);
            db.Code("T0003", 3, 0, 2);
            var manager = new FW_SelectTruthManager();

            Assert.Equal(0, manager.SelectBarCodeResult("T0002", false, false).Rows.Count);
            Assert.Equal(0, manager.SelectBarCodeResult("T0003", false, false).Rows.Count);
            Assert.Equal(0, manager.SelectBarCodeResult("T9999", false, false).Rows.Count);
        }

        [Fact]
        public void SalesOutBillActivatesTheCodesOfItsLinesButNoCancelledOne()
        {
            db.Run(AntiCounterfeitAccount.Name, "insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InCompanyID) values (21, 'XC0021', 0)");
            db.Run(AntiCounterfeitAccount.Name, "insert into CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID) values (201, 21, 7)");
            db.Code("A0001", 4, 201, 0);
            db.Code("A0002", 4, 201, 0);
            db.Code("A0003", 4, 201, 2);
            var manager = new FW_ProductActiveManager();

            int count;
            // Expected 2: A0001 and A0002 are activated, while the cancelled A0003 stays at state
            // 2.
            int result = manager.ActiveByInOutID(21, UserInfo.InUserID, out count);

            Assert.Equal(2, result);
            Assert.Equal(2, count);
            Assert.Equal(1, State("A0001"));
            Assert.Equal(2, State("A0003"));
            // Order 4 starts at ActiveCount 0 and ends at 2.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select ActiveCount from Code_ApplyBarCode where InApplyBarCodeID=4")));
            // One activation record for the line, joined to its bill number.
            DataTable list = manager.GetProductActiveList(" where FW_ProductActive.InSaleOutStoID = 201");
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal("XC0021", list.Rows[0]["StorageOutBillID"]);
            Assert.Equal(2, Convert.ToInt32(list.Rows[0]["ActiveCount"]));
        }

        [Fact]
        public void FileActivatesOnlyTheListedCodesOfItsApplyOrder()
        {
            // F0001, F0002 and F0004 are on order 5 and F0003 on order 6; the file lists F0001
            // twice.
            db.Code("F0001", 5, 0, 0);
            db.Code("F0002", 5, 0, 0);
            db.Code("F0003", 6, 0, 0);
            db.Code("F0004", 5, 0, 0);
            SaveFile("F0001", "F0002", "F0003", "F0001");
            var manager = new FW_ProductActiveManager();

            int id = manager.InsertFW_SelectActive("文件激活", 0, 5, 7, 4, UserInfo.InUserID, DateTime.Now);
            int count;
            // Expected 2: F0001, counted once despite the duplicate, and F0002. F0003 belongs to
            // another order and F0004 isn't listed.
            int result = manager.GetProductActiveCount(out count, id);

            Assert.NotEqual(0, id);
            Assert.Equal(2, result);
            Assert.Equal(2, count);
            Assert.Equal(1, State("F0002"));
            Assert.Equal(0, State("F0003"));
            Assert.Equal(0, State("F0004"));
            // The file's staging table is empty afterwards, so one file does not carry into the
            // next run.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from Code_BarCodeValue")));
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select ActiveCount from FW_ProductActive where InActiveID=" + id)));
        }

        [Fact]
        public void CodeRangeActivationCountsTheCodesOfTheGoodsOrSaysWhyNot()
        {
            // R0001 and R0002 are goods 7 on order 7; R0003 is goods 8 and falls inside the range.
            db.Code("R0001", 7, 0, 0);
            db.Code("R0002", 7, 0, 0);
            db.Code("R0003", 7, 0, 0, 8);
            var manager = new FW_ProductActiveManager();
            int count;
            string err;

            // The first run activates 2 codes and err is "0"; R0003 stays at 0 because its goods
            // differ.
            Assert.Equal("成功激活条码:2个", manager.BarCodeStepAcitve(7, "R0001", "R0003", 1, out count, out err));
            Assert.Equal("0", err);
            Assert.Equal(0, State("R0003"));
            // Repeating the same range finds nothing left in state 0 to activate.
            Assert.Equal("码段内没有可以激活的条码", manager.BarCodeStepAcitve(7, "R0001", "R0003", 1, out count, out err));
            Assert.Equal("起始码段不能大于结束码段", manager.BarCodeStepAcitve(7, "R0003", "R0001", 1, out count, out err));
            // The reversed range is refused before anything is counted, leaving count at 0.
            Assert.Equal(0, count);
        }

        [Fact]
        public void CodeRangeCancellationCancelsAndCountsOnTheApplyOrder()
        {
            // C0001 is activated and C0002 only made; range cancellation takes both, giving
            // OffCount 2 on order 8.
            db.Code("C0001", 8, 0, 1);
            db.Code("C0002", 8, 0, 0);
            var manager = new FW_ProductCancelManager();
            int count;
            string err;

            Assert.Equal("成功注销条码:2个", manager.BarCodeStepCancle(7, "C0001", "C0002", "破损", 1, out count, out err));

            Assert.Equal(2, State("C0001"));
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select OffCount from Code_ApplyBarCode where InApplyBarCodeID=8")));
            // Once cancelled, C0001 no longer passes the desk check.
            Assert.Equal(0, new FW_SelectTruthManager().SelectBarCodeResult("C0001", false, false).Rows.Count);
            DataTable list = manager.GetProductCancelList(" where FW_ProductCancel.CancelReason = '破损'");
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(2, Convert.ToInt32(list.Rows[0]["OffCount"]));
            Assert.Equal("码段注销", list.Rows[0]["CancelType"]);
        }

        [Fact]
        public void FileCancellationCancelsTheListedCodesOfItsApplyOrder()
        {
            // Only D0001 is in the file, so D0002 stays activated.
            db.Code("D0001", 9, 0, 1);
            db.Code("D0002", 9, 0, 1);
            SaveFile("D0001");
            var manager = new FW_ProductCancelManager();

            int id = manager.InsertCancleDetail("文件注销", 9, 7, "召回", 1);
            int count;
            int result = manager.GetProductCancelCount(id, out count);

            Assert.Equal(1, result);
            Assert.Equal(2, State("D0001"));
            Assert.Equal(1, State("D0002"));
            // The cancelled code is stamped with the id returned when the cancellation record was
            // made.
            Assert.Equal(id, Convert.ToInt32(db.Scalar("select InCancelID from Code_OperationOutStorage where BarCodeValue='D0001'")));
        }

        /// <summary>历史注销查询 (011 FW_SelectFilterCancelList) on a day-first culture finds the cancellation of the chosen day.</summary>
        [Fact]
        public void CancelHistorySearchOnADayFirstCultureFindsTheDaysCancellation()
        {
            // A range cancellation is inserted directly at a fixed time of day, with reason 日期 to
            // pick it out.
            db.Run(AntiCounterfeitAccount.Name, "insert into FW_ProductCancel (CancelType, InApplyBarCodeID, InGoodsID, CancelReason, OffCount, DoBillUser, DoBillDate) " +
                "values (N'码段注销', 3, 7, N'日期', 1, 1, '2026-11-20 10:00')");
            var screen = Function.GetInstance.GetBaseForm("MELVIMEX.AntiCounterfeit.View", "MELVIMEX.AntiCounterfeit.View.View.FW_SelectFilterCancelList");
            Func<string, dynamic> field = name => screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
            var ok = new Timer { Interval = 200 }; // 没有你所查询的数据信息 answered
            ok.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    box.DialogResult = DialogResult.OK;
            };
            // The current culture is kept so finally can restore it for later tests.
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                screen.Init();
                // The culture is switched after Init, so the search runs with day-first date
                // formatting.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                // Start and end are the same day; the search must still return the cancellation
                // made at a later hour of that day.
                field("xfDatTimPicStartDate").Value = new DateTime(2026, 11, 20);
                field("xfDaTimPicEndDate").Value = new DateTime(2026, 11, 20);
                // The timer starts just before the click, so a box raised by the search is
                // answered.
                ok.Start();
                screen.GetType().GetMethod("xfBtnSelect_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });

                Assert.Equal(new[] { "日期" }, ((DataTable)field("dtCancel")).Rows.Cast<DataRow>().Select(r => r["CancelReason"].ToString()));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                ok.Dispose();
                screen.Dispose();
            }
        }

        [Fact]
        public void ApplyOrderStatisticsListOrdersWhoseCodesAreMade()
        {
            // Order 3 is given ActiveCount 6 and OffCount 1.
            db.Run(AntiCounterfeitAccount.Name, "update Code_ApplyBarCode set ActiveCount = 6, OffCount = 1 where InApplyBarCodeID = 3");

            // Both filters are where-fragments ending in and, passed as the screens pass them.
            DataTable active = new FW_ProductActiveManager().GetApllyActive(" Code_ApplyBarCode.ApplyBarCodeID = 'SM0003' and ");
            DataTable cancel = new FW_ProductCancelManager().GetApllyCancel(" GoodsName like '%防伪%' and ");

            Assert.Equal(1, active.Rows.Count);
            Assert.Equal(6, Convert.ToInt32(active.Rows[0]["ActiveCount"]));
            Assert.Equal("防伪酒", active.Rows[0]["GoodsName"]);
            // Expected 7: orders 3 to 9 of goods 7. Order 10 is not executed and is left out, as
            // the next assertion checks.
            Assert.Equal(7, cancel.Rows.Count);
            Assert.Equal(0, cancel.Select("ApplyBarCodeID = 'SM0010'").Length);
        }

        /// <summary>The query of the PDA web service (007 Service.Query_SecurityCode) reads column 1 of the first row.</summary>
        string OutsideQuery(string code, int queryWay)
        {
            // Arguments go to the procedure by position; the result text is read from column 1 of
            // the first row, so an empty result throws there.
            DataTable dt = DALFactory.GetDataAccess().GetDataTableByProc("[usp_SecurityCode_Query]", new object[] { code, "127.0.0.1", queryWay, 0, "" });
            return dt.Rows[0][1].ToString();
        }

        [Fact]
        public void OutsideQueryCountsTheQueriesOfAGenuineCodeAndIsRecorded()
        {
            db.Code("Q0001", 3, 0, 1);

            // Three queries of one activated code under ways 31, 41 and 40.
            string first = OutsideQuery("Q0001", 31);
            string second = OutsideQuery("Q0001", 41);
            string trial = OutsideQuery("Q0001", 40);

            Assert.Contains("正品", first);
            Assert.Contains("防伪酒", first);
            Assert.Contains("第1次", first);
            Assert.Contains("第2次", second);
            Assert.Contains("首次查询时间", second);
            // The third call reports two earlier queries.
            Assert.Contains("已查询2次", trial);
            DataTable records = new FW_QueryRecordManager().SelectFWResult(" where SecurityCode='Q0001' and QueryWay='网络查询' ORDER BY QueryDate desc");
            // One of the three calls is recorded as 网络查询, and all three are recorded with
            // QueryRight=1.
            Assert.Equal(1, records.Rows.Count);
            Assert.Equal("正品", records.Rows[0]["查询结果"]);
            Assert.Equal(3, new FW_QueryRecordManager().SelectFWResult(" where SecurityCode='Q0001' and QueryRight=1").Rows.Count);
        }

        [Fact]
        public void OutsideQueryWarnsOfUnknownCancelledAndInactiveCodes()
        {
            // A cancelled and a made code, together with the missing Q9999, each get their own
            // warning text.
            db.Code("Q0002", 3, 0, 2);
            db.Code("Q0003", 3, 0, 0);

            Assert.Contains("不存在", OutsideQuery("Q9999", 41));
            Assert.Contains("已注销", OutsideQuery("Q0002", 41));
            Assert.Contains("尚未激活", OutsideQuery("Q0003", 41));
            // None of the three warned queries is recorded with QueryRight=1.
            Assert.Equal(0, new FW_QueryRecordManager().SelectFWResult(" where SecurityCode in ('Q9999','Q0002','Q0003') and QueryRight=1").Rows.Count);
        }
    }
}
