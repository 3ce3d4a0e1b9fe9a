/*
 * Opens the trace-back-and-recall report form against a database attached from the account
 * template and seeded with one code's history. Each test types the code, clicks the query button
 * and checks the three result grids. ReportDatabase is the fixture: it repeats the recall
 * fixture's attach, connection swap and admin login, then inserts rows linking the code to an out
 * bill, to two traces, to an approved application on the live trace, and to a recall result with a
 * line and the code. Dispose restores the earlier connection string and drops the database. The
 * SysParameter collection runs these tests one at a time with the others that change the same
 * static settings.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.Report
{
    /// <summary>
    /// A fresh account database on the SQL Server stand-in (bin/XBDB3000Z.mdf, with db/048_Report.sql), logged in as admin,
    /// with one code (RPT-T-0001) that went out on a sale, was traced, and was recalled.
    /// </summary>
    public class ReportDatabase : IDisposable
    {
        public const string Name = "StandInTest048";
        public const string Code = "RPT-T-0001";
        readonly string server;
        readonly string before;
        public readonly string ConnectionString;

        public ReportDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            // When SQLSERVER_STANDIN_PORT is unset or empty, the port falls back to 14330.
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(DALFactory).Assembly.Location), "XBDB3000Z.mdf");
            // Dropping before attaching keeps a database left by an aborted run from blocking the
            // attach.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            // The earlier connection string is kept so that Dispose can put it back.
            before = DALFactory.BusinessDatabase;
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            DALFactory.BusinessDatabase = ConnectionString;
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
            IDataAccess da = DALFactory.GetDataAccess();
            foreach (string sql in new[] {
                "insert into Base_Goods (InGoodsID, GoodsID, GoodsName) values (9101, 'G9101', N'召回成品')",
                "insert into Base_Client (InClientID, ClientID, ClientName) values (9101, 'C9101', N'召回客户')",
                "insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InCompanyID, InContactorID) values (9101, 'OUT9101', 1, 9101)",
                "insert into CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, Quantity) values (9101, 9101, 9101, 2)",
                "insert into CK_StorageOutBillBarCode (ParentSysNo, InGoodsID, BarCodeValue) values (9101, 9101, '" + Code + "')",
                "insert into TraceManagement (InTraceID, TraceID, BarCodeValue, TraceNode, Dr) values (9101, 'ZS9101', '" + Code + "', N'经销商追溯', 0)",
                "insert into TraceManagement (InTraceID, TraceID, BarCodeValue, TraceNode, Dr) values (9102, 'ZS9102', '" + Code + "', N'经销商追溯', 1)",
                "insert into Recall_Apply (InApplyID, ApplyID, InTraceID, RatifyState) values (9101, 'ZH9101', 9101, 3)",
                "insert into Recall_Result (InResultID, ResultID, InApplyID, RecallResult) values (9101, 'JG9101', 9101, N'已召回')",
                "insert into Recall_ResultDtl (SysNo, InResultID, InClientID, InGoodsID, Quantity) values (9101, 9101, 9101, 9101, 1)",
                "insert into Recall_ResultBarCodeValue (ParentSysNo, InClientID, BarCodeValue) values (9101, 9101, '" + Code + "')" })
                da.ExecuteSql(sql);
        }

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
            DALFactory.BusinessDatabase = before;
            // Clearing the pools releases open connections so that the drop is not blocked by the
            // database being in use.
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
        }
    }

    /// <summary>The client's trace-back-and-recall report (048 TracBackRecallFrm), opened as MainForm opens it.</summary>
    [Collection("SysParameter")]
    public class TracBackRecallFrmTests : IClassFixture<ReportDatabase>
    {
        public TracBackRecallFrmTests(ReportDatabase db)
        {
            // The connection string is set again per test because RecallDatabase, in the same
            // collection, also assigns this static setting.
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        static DataGridView Grid(Form form, string table)
        {
            // The search covers nested containers. Indexing [0] throws if no grid has that name,
            // which fails the test.
            return (DataGridView)form.Controls.Find("xfdgv" + table, true)[0];
        }

        [Fact]
        public void CodeListsWhereItWentItsLiveTracesAndItsRecall()
        {
            BaseForm form = Function.GetInstance.GetBaseForm("MELVIMEX.Report.View", "MELVIMEX.Report.View.Frm.TracBackRecallFrm");
            try
            {
                form.Init();
                // The form is shown before the click because PerformClick raises Click only when
                // the button can be selected, which requires a visible form.
                form.Show();
                form.Controls.Find("xfTxtBoxBarCodeValue", true)[0].Text = ReportDatabase.Code;
                ((Button)form.Controls.Find("xfBtnSelect", true)[0]).PerformClick();

                DataGridView outBills = Grid(form, "CK_StorageOutBill");
                // One out bill row, and one trace row carrying application ZH9101 from the live
                // trace; the deleted trace adds no row. The recall grid names the seeded client
                // and goods.
                Assert.Equal(1, outBills.Rows.Count);
                Assert.Equal("OUT9101", outBills.Rows[0].Cells["StorageOutBillID"].Value);
                DataGridView traces = Grid(form, "TraceManagement");
                Assert.Equal(1, traces.Rows.Count);
                Assert.Equal("ZH9101", traces.Rows[0].Cells["ApplyID"].Value);
                DataGridView recalls = Grid(form, "Recall_Result");
                Assert.Equal(1, recalls.Rows.Count);
                Assert.Equal("召回客户", recalls.Rows[0].Cells["ClientName"].Value);
                Assert.Equal("召回成品", recalls.Rows[0].Cells["GoodsName"].Value);
            }
            finally
            {
                // The form is disposed even when an assertion fails.
                form.Dispose();
            }
        }

        /// <summary>The grids caption their fields as the trace and recall screens do, and hide the bills' internal keys.</summary>
        [Fact]
        public void GridsShowCaptionsAndHideKeys()
        {
            BaseForm form = Function.GetInstance.GetBaseForm("MELVIMEX.Report.View", "MELVIMEX.Report.View.Frm.TracBackRecallFrm");
            try
            {
                form.Init();
                form.Show();
                form.Controls.Find("xfTxtBoxBarCodeValue", true)[0].Text = ReportDatabase.Code;
                ((Button)form.Controls.Find("xfBtnSelect", true)[0]).PerformClick();

                DataGridView outBills = Grid(form, "CK_StorageOutBill");
                // The out bill's internal key column is hidden, and the client column is captioned
                // 客户.
                Assert.False(outBills.Columns["InStorageOutBillID"].Visible);
                Assert.Equal("客户", outBills.Columns["ClientName"].HeaderText);
                DataGridView traces = Grid(form, "TraceManagement");
                Assert.Equal("追溯编号", traces.Columns["TraceID"].HeaderText);
                // In the trace grid, ClientName is captioned 要求追溯人.
                Assert.Equal("要求追溯人", traces.Columns["ClientName"].HeaderText);
                Assert.Equal("召回结果单号", Grid(form, "Recall_Result").Columns["ResultID"].HeaderText);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
