/*
 * PdaAssetReturnSite starts the service on port 18098 over a fresh template database holding one
 * asset. It then builds the handheld's local database by writing an empty DB.sdf and running the
 * statements of PDA/DB.sql, and fills the static SysParameter values that the handheld code reads.
 * Because that state is static, the test class joins the "SysParameter" collection, which xUnit
 * does not run in parallel with other classes of the same collection. The test approves a borrow
 * with SQL, creates and scans a return slip through the handheld forms and the running service,
 * then approves the slip and checks that the asset is back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using PDA;
using Xunit;

namespace Tests.PdaWebService
{
    /// <summary>
    /// The PDA web service (007, its start.sh, port 18098) over a fresh account database made from the account template
    /// (bin/XBDB3000Z.mdf) holding an asset in stock; the handheld (006) with a local database of its own, talking to the
    /// service wirelessly. All dropped afterwards.
    /// </summary>
    public class PdaAssetReturnSite : IDisposable
    {
        public const string Database = "H27dPdaAssetReturn";
        /// <summary>
        /// Each fixture uses its own port, so this service does not clash with the other service
        /// fixtures.
        /// </summary>
        public const string Port = "18098";
        readonly string server, root, site, local;

        public PdaAssetReturnSite()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            Run("master", "if exists (select * from master..sysdatabases where name='" + Database + "') drop database [" + Database + "]");
            // Here the template mdf is taken from root/bin.
            Run("master", "exec sp_attach_db @dbname = N'" + Database + "', @filename1 = N'" + Path.Combine(root, "bin", "XBDB3000Z.mdf") + "'");
            Execute("insert into FA_AssetInfo (AssetInfoID, AssetInfoName, AssetBarCode, InCompanyID, InDeptID, Dr) values ('ZC27D1', N'叉车', 'ZC27D01', 1, 1, 0)");

            site = Path.Combine(Path.GetTempPath(), "pdaws-h27d-" + Process.GetCurrentProcess().Id);
            Script("start.sh");

            // A new Guid makes the local directory unique, even across fixtures in the same
            // process.
            local = Path.Combine(Path.GetTempPath(), "pda006-h27d-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(local);
            File.WriteAllBytes(Path.Combine(local, "DB.sdf"), new byte[0]);
            // AppPath is set to the directory holding the new DB.sdf before DB is created and
            // DB.sql is run through it.
            SysParameter.AppPath = local;
            DB db = new DB();
            string[] lines = File.ReadAllLines(Path.Combine(root, "PDA", "DB.sql"));
            // Whole-line "--" comments are removed, the rest is joined with newlines and split on
            // ';', and empty pieces are skipped. A comment after code on the same line is kept.
            foreach (string statement in string.Join("\n", Array.FindAll(lines, l => !l.TrimStart().StartsWith("--"))).Split(';'))
            {
                if (statement.Trim().Length > 0) db.ExecuteNonQuery(statement);
            }
            // All the SysParameter values are set before the handheld's WebService is constructed.
            SysParameter.WebService = "http://127.0.0.1:" + Port + "/Service.asmx";
            SysParameter.UserID = "admin";
            SysParameter.InUserID = 1;
            SysParameter.InCompanyID = 1;
            SysParameter.DayStep = 0;
            SysParameter.CanDirect = "True";
            SysParameter.CommunicationWay = "无线";
            SysParameter.IsEncrypt = "False";
            SysParameter.BarCodeInPut = "KeyDown";
            // The new instance is not kept; from here on only the static _Service is used, with
            // its timeout raised to three minutes.
            new global::PDA.WebService();
            global::PDA.WebService._Service.Timeout = 180000;
        }

        public void Dispose()
        {
            Script("stop.sh");
            Directory.Delete(site, true);
            // Both the service site and the handheld's local directory are removed. Pools are
            // cleared so that the drop does not find the database still in use.
            Directory.Delete(local, true);
            SqlConnection.ClearAllPools();
            Run("master", "drop database [" + Database + "]");
        }

        void Script(string name)
        {
            var psi = new ProcessStartInfo("bash", Path.Combine(root, "PdaWebService", name)) { UseShellExecute = false };
            psi.EnvironmentVariables["PDAWS_PORT"] = Port;
            psi.EnvironmentVariables["PDAWS_SITE"] = site;
            psi.EnvironmentVariables["PDAWS_DATABASE"] = Database;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(name + " exited with " + p.ExitCode);
            }
        }

        void Run(string db, string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Execute(string sql)
        {
            Run(Database, sql);
        }

        public object Scalar(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Database)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// 资产归还 on the handheld (006 frmFA_AssetReturnList / frmFA_AssetReturnBarCode) through the running service (007).
    /// </summary>
    [Collection("SysParameter")]
    public class PdaAssetReturnTests : IClassFixture<PdaAssetReturnSite>
    {
        readonly PdaAssetReturnSite site;

        public PdaAssetReturnTests(PdaAssetReturnSite site)
        {
            this.site = site;
        }

        /// <summary>
        /// A BorrowState that is NULL makes Convert.ToInt32 return 0.
        /// </summary>
        int BorrowState()
        {
            return Convert.ToInt32(site.Scalar("select BorrowState from FA_AssetInfo where AssetBarCode = 'ZC27D01'"));
        }

        [Fact]
        public void BorrowedAssetScannedOnANewReturnSlipIsBackOnceApproved()
        {
            // The borrow bill is written directly and in RatifyState 1. BorrowState only turns 1
            // after the separate update to 3, so the database reacts to that update.
            site.Execute("insert into FA_AssetBorrow (AssetBorrowID, BorrowDate, InComID, RatifyState, Dr) values ('JY27D', getdate(), 1, 1, 0)");
            int borrow = Convert.ToInt32(site.Scalar("select max(InAssetBorrowID) from FA_AssetBorrow"));
            site.Execute("insert into FA_AssetBorrowDtl (InAssetBorrowID, AssetBarCode, Dr) values (" + borrow + ", 'ZC27D01', 0)");
            site.Execute("update FA_AssetBorrow set RatifyState = 3 where InAssetBorrowID = " + borrow);
            Assert.Equal(1, BorrowState());

            int back;
            DataRow slip;
            // CreateBill on the list form returns the new slip's inner id, and the slip row is
            // read while the form is still open.
            using (var list = new frmFA_AssetReturnList())
            {
                list.LoadData();
                back = list.CreateBill();
                Assert.True(back > 0);
                slip = FA_AssetReturn.GetFA_AssetReturn(" Where InAssetReturnID=" + back).Rows[0];
            }
            Assert.Equal(1, Convert.ToInt32(site.Scalar("select RatifyState from FA_AssetReturn where InAssetReturnID = " + back)));
            using (var frm = new frmFA_AssetReturnBarCode())
            {
                // The barcode form needs the slip's inner id, its number and its PKID before Init.
                frm.InAssetReturnID = back;
                frm.AssetReturnID = Convert.ToString(slip["AssetReturnID"]);
                frm.PKID = Convert.ToString(slip["PKID"]);
                frm.Init();
                Assert.Equal("采集成功", frm.ScanAssetBarCode("ZC27D01"));
            }
            Assert.Equal(1, FA_AssetReturn.GetFA_AssetReturnDtl(back).Rows.Count);
            // The scan, not the test, links the slip to the borrow bill.
            Assert.Equal(borrow, Convert.ToInt32(site.Scalar("select InAssetBorrowID from FA_AssetReturn where InAssetReturnID = " + back)));

            site.Execute("update FA_AssetReturn set RatifyState = 3 where InAssetReturnID = " + back);
            Assert.Equal(0, BorrowState());
            // The as DateTime? cast turns DBNull into null, so NotNull checks that a real date was
            // written.
            Assert.NotNull(site.Scalar("select DoReturnDate from FA_AssetBorrowDtl where InAssetBorrowID = " + borrow) as DateTime?);
            // Only the return slip is deleted afterwards; the borrow bill and the asset row stay
            // in the database, which is dropped in Dispose.
            FA_AssetReturn.DeleteFA_AssetReturn(Convert.ToString(slip["PKID"]));
        }
    }
}
