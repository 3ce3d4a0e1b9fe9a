/*
 * Builds one server account database per test class from the template, seeds it with goods, a work
 * operation and post, a flow card, barcodes, a take-materials bill and assets, and starts the web
 * service over it with start.sh. It then points the handheld's static SysParameter settings and
 * its own local database at that service. The tests drive the handheld's production and asset
 * screens and check the rows on both the server and the handheld. Every test in the class shares
 * this fixture's databases, so each test uses its own barcodes or slips and removes what it adds.
 * Dispose stops the service before deleting the folders, and clears the SqlClient pools so pooled
 * connections do not hold the database when it is dropped.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PDA;
using Xunit;

namespace Tests.PdaWebService
{
    /// <summary>
    /// The PDA web service (007, its start.sh, port 18097) over a fresh account database made from the account template
    /// (bin/XBDB3000Z.mdf) holding a flow card of a goods that needs two parts at its work operation, their codes, an
    /// approved take-materials bill with a part code in stock, two assets in stock and a quit one; the handheld (006) with a
    /// local database of its own and the work post downloaded, talking to the service wirelessly. All dropped afterwards.
    /// </summary>
    public class PdaProductionSite : IDisposable
    {
        /// <summary>
        /// The database name is used for the attach, for the service's environment and for every
        /// fixture query. Any database left under this name is dropped first, so the attach can
        /// succeed.
        /// </summary>
        public const string Database = "H27cPdaProduction";
        public const string Port = "18097";
        /// <summary>
        /// Identity keys read back after the seed inserts. Tests build their queries and handheld
        /// inserts from these keys, not from fixed numbers.
        /// </summary>
        public readonly int Product, Part1, Part2, Post, FlowCard;
        /// <summary>
        /// The SQL Server data source, the folder above the test binaries, the service's site
        /// folder and the handheld's folder. Dispose deletes the last two.
        /// </summary>
        readonly string server, root, site, local;

        public PdaProductionSite()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            // The data source uses host,port form. The port comes from the environment when it is
            // set, otherwise 14330.
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The folder one level above the test binaries. The template, the service scripts and
            // PDA/DB.sql are all resolved from here.
            root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            Run("master", "if exists (select * from master..sysdatabases where name='" + Database + "') drop database [" + Database + "]");
            Run("master", "exec sp_attach_db @dbname = N'" + Database + "', @filename1 = N'" + Path.Combine(root, "bin", "XBDB3000Z.mdf") + "'");
            // Insert returns the largest key of the table after the insert. That is the row just
            // added, provided nothing else inserts into the same table in between.
            Product = Insert("insert into Base_Goods (GoodsID, GoodsName, Dr) values ('G27CP', N'电控柜', 0)", "InGoodsID", "Base_Goods");
            Part1 = Insert("insert into Base_Goods (GoodsID, GoodsName, Dr) values ('G27C1', N'主板', 0)", "InGoodsID", "Base_Goods");
            Part2 = Insert("insert into Base_Goods (GoodsID, GoodsName, Dr) values ('G27C2', N'电源', 0)", "InGoodsID", "Base_Goods");
            int operation = Insert("insert into SC_WorkOperation (WorkOperationID, WorkOperationName, Dr) values ('OP27C', N'装配', 0)", "InWorkOperationID", "SC_WorkOperation");
            Post = Insert("insert into SC_WorkPost (WorkPostID, WorkPostName, InWorkOperationID, Dr) values ('GW27C', N'装配一', " + operation + ", 0)", "InWorkPostID", "SC_WorkPost");
            // Two need-material rows under the product and the operation, one for each part, each
            // with quantity 1. An assembly scanned under one main code is complete once both parts
            // are on it, and the tests count on exactly two kinds.
            Execute("insert into Base_GoodsProcessNeedMaterials (InGoodsID, InWorkOperationID, NeedInGoodsID, Quantity, Dr) values ("
                + Product + ", " + operation + ", " + Part1 + ", 1, 0), (" + Product + ", " + operation + ", " + Part2 + ", 1, 0)");
            FlowCard = Insert("insert into SC_FlowCard (FlowCardID, FlowCardNo, InWorkOperationID, InGoodsID, IsFinish, DoBillDate, InComID, Dr) values ('LZK27C', 'NO27C', "
                + operation + ", " + Product + ", 0, getdate(), 1, 0)", "InFlowCardID", "SC_FlowCard");
            int wareHouse = Insert("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W27C', N'原料仓', 1, 0)", "InWareHouseID", "Base_WareHouse");
            // Codes with StoreState 0 and no warehouse. H27CM01 and H27CM02 hold the product and
            // serve as main codes; H27CS01 to H27CS03 hold the parts and serve as sub codes.
            Execute("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('H27CM01', 1, 1, " + Product + ", 0), ('H27CM02', 1, 1, " + Product
                + ", 0), ('H27CS01', 1, 1, " + Part1 + ", 0), ('H27CS02', 1, 1, " + Part2 + ", 0), ('H27CS03', 1, 1, " + Part1 + ", 0)");
            // The only code put in the warehouse, with StoreState 1. The take-materials test scans
            // this Part1 code out.
            Execute("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, InWareHouseID, StoreState) values ('H27CL01', 1, 1, " + Part1 + ", " + wareHouse + ", 1)");
            int take = Insert("insert into SC_TakeMaterials (TakeMaterialsID, InBillTypeID, RatifyState, TakeMaterialsDate, InComID, Dr) values ('LL27C', 21, 3, getdate(), 1, 0)",
                "InTakeMaterialsID", "SC_TakeMaterials");
            // The bill's only line asks for 5 of Part1 from that warehouse with 0 finished, so
            // scanning H27CL01 can fall on this line.
            Execute("insert into SC_TakeMaterialsDtl (InTakeMaterialsID, InGoodsID, Quantity, FinishQuantity, InWareHouseID, Dr) values (" + take + ", " + Part1 + ", 5, 0, " + wareHouse + ", 0)");
            Execute("insert into FA_AssetInfo (AssetInfoID, AssetInfoName, AssetBarCode, InCompanyID, InDeptID, Dr) values ('ZC27C1', N'叉车', 'ZC27C01', 1, 1, 0)");
            // Only this asset is inserted with QuitState 1. The cancel test scans it and expects
            // the server to show 0 afterwards.
            Execute("insert into FA_AssetInfo (AssetInfoID, AssetInfoName, AssetBarCode, InCompanyID, QuitState, Dr) values ('ZC27C2', N'台钻', 'ZC27C02', 1, 1, 0)");
            Execute("insert into FA_AssetInfo (AssetInfoID, AssetInfoName, AssetBarCode, InCompanyID, InDeptID, Dr) values ('ZC27C3', N'投影仪', 'ZC27C03', 1, 1, 0)");

            // The process id in the folder name keeps test runs in separate processes from sharing
            // one site folder.
            site = Path.Combine(Path.GetTempPath(), "pdaws-h27c-" + Process.GetCurrentProcess().Id);
            // Script waits for start.sh and throws on a nonzero exit, so a service that fails to
            // start fails the whole fixture.
            Script("start.sh");

            // the handheld: its own database, the work post downloaded
            local = Path.Combine(Path.GetTempPath(), "pda006-h27c-" + Guid.NewGuid().ToString("N"));
            // A GUID names this folder, so each fixture gets a fresh local database.
            Directory.CreateDirectory(local);
            // An empty DB.sdf is written before any DB object exists. The DB made next opens it,
            // and DB.sql fills it with tables.
            File.WriteAllBytes(Path.Combine(local, "DB.sdf"), new byte[0]);
            // This must be set before new DB(), so the handheld's database is the file in this
            // folder.
            SysParameter.AppPath = local;
            DB db = new DB();
            string[] lines = File.ReadAllLines(Path.Combine(root, "PDA", "DB.sql"));
            // Lines starting with -- are removed before the script is joined and split on ';'. A
            // comment line would otherwise be glued to the next statement. Blank pieces, such as
            // the one after the last ';', are skipped.
            foreach (string statement in string.Join("\n", Array.FindAll(lines, l => !l.TrimStart().StartsWith("--"))).Split(';'))
            {
                if (statement.Trim().Length > 0) db.ExecuteNonQuery(statement);
            }
            // The local work post takes the server's key, so scans made at this post refer to the
            // same post on both sides.
            db.ExecuteNonQuery("Insert into SC_WorkPost(InWorkPostID,WorkPostID,WorkPostName) Values(" + Post + ",'GW27C','装配一')");
            // Points the handheld at the service started above, on the fixture's port.
            SysParameter.WebService = "http://127.0.0.1:" + Port + "/Service.asmx";
            SysParameter.UserID = "admin";
            SysParameter.InUserID = 1;
            SysParameter.InCompanyID = 1;
            // These settings are static and shared by every class in the SysParameter collection.
            // This fixture sets them and does not restore them.
            SysParameter.DayStep = 0;
            SysParameter.CommunicationWay = "无线";
            SysParameter.IsEncrypt = "False";
            SysParameter.BarCodeInPut = "KeyDown";
            // The instance is made before the static _Service is used. Its timeout is then raised
            // to 180000 ms for the service calls the tests make.
            new global::PDA.WebService();
            global::PDA.WebService._Service.Timeout = 180000;
        }

        public void Dispose()
        {
            // The service is stopped before its site folder is deleted and before the database it
            // uses is dropped.
            Script("stop.sh");
            Directory.Delete(site, true);
            Directory.Delete(local, true);
            SqlConnection.ClearAllPools();
            Run("master", "drop database [" + Database + "]");
        }

        /// <summary>
        /// Runs a PdaWebService script under bash, passing the port, site folder and database as
        /// environment variables. It blocks until the script exits and throws on a nonzero exit
        /// code.
        /// </summary>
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

        /// <summary>
        /// Opens a new connection for each statement. The master catalog is used for attach and
        /// drop, which cannot run inside the account database itself.
        /// </summary>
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

        /// <summary>
        /// Returns the first column of the first row, as ExecuteScalar does. Callers convert the
        /// result themselves.
        /// </summary>
        public object Scalar(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Database)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs the insert, then reads max(key) of the table as the new row's identity. Example: if
        /// Base_Goods already held keys up to 40, Product becomes 41.
        /// </summary>
        int Insert(string sql, string key, string table)
        {
            Execute(sql);
            return Convert.ToInt32(Scalar("select max(" + key + ") from " + table));
        }
    }

    /// <summary>
    /// The handheld's production and asset screens (006) scanning through the running service (007) into the account's
    /// tables: flow-card assembly scans, their query and check, a take-materials out-bill, an asset move and cancel.
    /// </summary>
    [Collection("SysParameter")]
    public class PdaProductionTests : IClassFixture<PdaProductionSite>
    {
        readonly PdaProductionSite site;

        public PdaProductionTests(PdaProductionSite site)
        {
            this.site = site;
        }

        /// <summary>
        /// Reads a private instance field of a form by reflection, so tests can reach controls the
        /// screens keep private. A misspelt name leaves GetField null, and GetValue then throws
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Init runs before Show. The flow card LZK27C is then downloaded, and DownLoad must return
        /// 1 or the test stops here.
        /// </summary>
        Frm_SC_FlowCardView OpenFlowCard()
        {
            var frm = new Frm_SC_FlowCardView();
            frm.Init();
            frm.Show();
            Assert.Equal(1, frm.DownLoad("LZK27C"));
            return frm;
        }

        /// <summary>
        /// Counts the server's scan rows for the fixture's flow card under one main code, filtered
        /// on Dr.
        /// </summary>
        int ServerScans(string main)
        {
            return Convert.ToInt32(site.Scalar("select count(*) from SC_FlowCardProcessScan where InFlowCardID = " + site.FlowCard
                + " and RelBarCodeValue = '" + main + "' and IFNULL(Dr, 0) = 0"));
        }

        /// <summary>
        /// The first part scan returns the plain success text. The second part completes both
        /// needed materials, so the screen reports a finished assembly. After that the server holds
        /// 2 rows for H27CM01 at the fixture's post, the card's ProcessingCount is 1, and the
        /// handheld's own table holds the same 2 rows.
        /// </summary>
        [Fact]
        public void AssemblyScannedPartByPartIsRecordedAndCountedWhenComplete()
        {
            using (Frm_SC_FlowCardView frm = OpenFlowCard())
            {
                Assert.Equal("采集成功", frm.ScanProcess("H27CM01", "H27CS01"));
                Assert.Equal("完成一个装配件，继续下一个装配件处理。", frm.ScanProcess("H27CM01", "H27CS02"));
            }
            Assert.Equal(2, ServerScans("H27CM01"));
            Assert.Equal(site.Post, Convert.ToInt32(site.Scalar("select max(InWorkPostID) from SC_FlowCardProcessScan where RelBarCodeValue = 'H27CM01'")));
            Assert.Equal(1m, Convert.ToDecimal(site.Scalar("select ProcessingCount from SC_FlowCard where InFlowCardID = " + site.FlowCard)));
            Assert.Equal(2, new DB().GetData("Select * from SC_FlowCardProcessScan Where RelBarCodeValue='H27CM01'").Rows.Count);
        }

        /// <summary>
        /// H27CM01 is refused as a sub code because its goods is the product, not a needed part.
        /// H27CS03 (Part1) is accepted once and refused as a repeat. After the type switch, one
        /// scan deletes the record and a second scan finds nothing, so both sides end with no rows
        /// for H27CM02.
        /// </summary>
        [Fact]
        public void PartTheOperationDoesNotNeedIsRefusedAndMinusTakesAScanOff()
        {
            using (Frm_SC_FlowCardView frm = OpenFlowCard())
            {
                Assert.Equal("次条码的货品不是该工序所需物料", frm.ScanProcess("H27CM02", "H27CM01"));
                Assert.Equal("采集成功", frm.ScanProcess("H27CM02", "H27CS03"));
                Assert.Equal("次条码已采集", frm.ScanProcess("H27CM02", "H27CS03"));
                // Index 1 of the type combo turns the next ScanProcess into a removal of the scan
                // instead of a new one.
                Field<ComboBox>(frm, "comboBoxType").SelectedIndex = 1;
                Assert.Equal("已删除1条采集记录", frm.ScanProcess("H27CM02", "H27CS03"));
                Assert.Equal("没有该条码的采集记录", frm.ScanProcess("H27CM02", "H27CS03"));
            }
            Assert.Equal(0, ServerScans("H27CM02"));
            Assert.Equal(0, new DB().GetData("Select * from SC_FlowCardProcessScan Where RelBarCodeValue='H27CM02'").Rows.Count);
        }

        /// <summary>
        /// No scans exist under H27CM09 at first, so the check reports both need-material kinds
        /// lacking. One Part1 scan is then inserted directly on the server, and the same check
        /// reports one kind lacking.
        /// </summary>
        [Fact]
        public void QueryAndCheckScreensShowTheScansAndWhatAnAssemblyLacks()
        {
            var check = new Frm_SC_FlowCardCheckFinishQuery();
            check.Init();
            Assert.Equal("未完成装配，缺料2种", check.Check("NO27C", "H27CM09"));
            // Inserted straight into the shared server database. The finally block deletes it, so
            // later card-wide counts, such as the one below, do not include it.
            site.Execute("insert into SC_FlowCardProcessScan (InFlowCardID, InWorkPostID, ScanUserID, BarCodeValue, RelBarCodeValue, ScanDate, MainInGoodsID, SubInGoodsID, Dr) values ("
                + site.FlowCard + ", " + site.Post + ", 1, 'H27CQ01', 'H27CM09', getdate(), " + site.Product + ", " + site.Part1 + ", 0)");
            try
            {
                Assert.Equal("未完成装配，缺料1种", check.Check("NO27C", "H27CM09"));
                var query = new Frm_SC_FlowCardProcessScanQuery();
                query.Init();
                int count = query.Query("LZK27C");
                // The query screen's count must equal the server's count of scans on the whole
                // card, whatever other tests have left there.
                Assert.Equal(Convert.ToInt32(site.Scalar("select count(*) from SC_FlowCardProcessScan where InFlowCardID = " + site.FlowCard + " and IFNULL(Dr, 0) = 0")), count);
                // The grid's DataTable carries joined names: the post and the Part1 goods name
                // come back for the inserted row.
                DataRow row = ((DataTable)Field<DataGrid>(query, "dgScan").DataSource).Select("BarCodeValue = 'H27CQ01'")[0];
                Assert.Equal("装配一", row["WorkPostName"]);
                Assert.Equal("主板", row["SubGoodsName"]);
                // A card number that does not exist gives 0 rows.
                Assert.Equal(0, query.Query("LZK27X"));
            }
            finally
            {
                site.Execute("delete from SC_FlowCardProcessScan where BarCodeValue = 'H27CQ01'");
            }
        }

        [Fact]
        public void TakeMaterialsOutBillMadeOnTheHandheldTakesItsScannedCode()
        {
            int outBill;
            string pkid;
            using (var view = new frmCK_TakeMaterialView())
            {
                // The bill type is set before Init. The scan screen below and the server check
                // both expect the same type 52.
                view.InBillTypeID = 52;
                view.Init();
                // The take-materials bill number is typed into the private text box, downloaded,
                // and confirmed with OK. OK must close with DialogResult.OK.
                Field<TextBox>(view, "txtBillID").Text = "LL27C";
                view.DownLoad();
                view.OK();
                Assert.Equal(DialogResult.OK, view.DialogResult);
                // The out-bill key and PKID are read before the view is disposed. The scan screen
                // gets the same values, so its scan falls on this out-bill.
                outBill = view.InBillID;
                pkid = view.PKID;
            }
            // The out-bill made on the server keeps the type it was made with and refers back to
            // the take-materials bill.
            Assert.Equal(52, Convert.ToInt32(site.Scalar("select InBillTypeID from CK_StorageOutBill where InStorageOutBillID = " + outBill)));
            Assert.Equal("LL27C", site.Scalar("select RelBillID from CK_StorageOutBill where InStorageOutBillID = " + outBill));
            using (var scan = new frmCK_StorageOutBillBarCode())
            {
                scan.InStorageOutBillID = outBill;
                scan.PKID = pkid;
                scan.InBillTypeID = 52;
                scan.Init();
                scan.Scan("H27CL01");
            }
            // Exactly one barcode row on the out-bill, hung under the detail line of Part1, which
            // is the goods of H27CL01.
            Assert.Equal(1, Convert.ToInt32(site.Scalar("select count(*) from CK_StorageOutBillBarCode bc join CK_StorageOutBillDtl d on d.SysNo = bc.ParentSysNo "
                + "where d.InStorageOutBillID = " + outBill + " and d.InGoodsID = " + site.Part1 + " and bc.BarCodeValue = 'H27CL01'")));
            // The handheld keeps its own record of the scanned code under the bill's PKID.
            Assert.Equal(1, CK_BillCode.GetBillCode(pkid).Rows.Count);
        }

        /// <summary>
        /// The move slip is inserted on the server, and its key is reused for a local slip with a
        /// fresh PKID. The scan must then land on both sides, and the local slip is removed
        /// afterwards.
        /// </summary>
        [Fact]
        public void AssetScannedOnAMoveSlipGoesOnTheServerSlipAndTheHandheldOne()
        {
            site.Execute("insert into FA_AssetMove (AssetMoveID, MoveDate, RatifyState, Dr) values ('ZY27C', getdate(), 1, 0)");
            // max() right after the insert gives the new slip's key, the same way the fixture's
            // Insert does.
            int move = Convert.ToInt32(site.Scalar("select max(InAssetMoveID) from FA_AssetMove"));
            string pkid = Guid.NewGuid().ToString();
            FA_AssetMove.AddNewFA_AssetMove(move, "ZY27C", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 1, 1, 1, pkid, 1);
            using (var frm = new frmFA_AssetMoveBarCode())
            {
                frm.InAssetMoveID = move;
                frm.AssetMoveID = "ZY27C";
                frm.PKID = pkid;
                frm.Init();
                Assert.Equal("采集成功", frm.ScanAssetBarCode("ZC27C01"));
            }
            // The server's move slip holds exactly one line for the scanned asset.
            Assert.Equal(1, Convert.ToInt32(site.Scalar("select count(*) from FA_AssetMoveDtl where InAssetMoveID = " + move + " and AssetBarCode = 'ZC27C01'")));
            // The local move slip shows one detail row as well.
            Assert.Equal(1, FA_AssetMove.GetFA_AssetMoveDtl(move).Rows.Count);
            FA_AssetMove.DeleteFA_AssetMove(pkid);
        }

        [Fact]
        public void AssetBorrowedWithItsReturnDateAndTakenOffAgain()
        {
            // The borrow slip is built the same way as the move slip: a server row, then a local
            // slip with the same key and a fresh PKID.
            site.Execute("insert into FA_AssetBorrow (AssetBorrowID, BorrowDate, RatifyState, Dr) values ('JY27C', getdate(), 1, 0)");
            int borrow = Convert.ToInt32(site.Scalar("select max(InAssetBorrowID) from FA_AssetBorrow"));
            string pkid = Guid.NewGuid().ToString();
            FA_AssetBorrow.AddNewFA_AssetBorrow(borrow, "JY27C", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), pkid, 1);
            using (var frm = new frmFA_AssetBorrowBarCode())
            {
                frm.InAssetBorrowID = borrow;
                frm.AssetBorrowID = "JY27C";
                frm.PKID = pkid;
                frm.Init();
                // The planned return date is set before scanning. The server's borrow line must
                // then carry that date, compared by day only.
                Field<DateTimePicker>(frm, "dtpPlanReturnDate").Value = new DateTime(2027, 1, 15);
                Assert.Equal("采集成功", frm.ScanAssetBarCode("ZC27C03"));
                DataTable lines = (DataTable)Field<DataGrid>(frm, "dgLines").DataSource;
                Assert.Equal("ZC27C03", lines.Rows[0]["AssetBarCode"]);
                Assert.Equal(new DateTime(2027, 1, 15), Convert.ToDateTime(site.Scalar("select PlanReturnDate from FA_AssetBorrowDtl where InAssetBorrowID = " + borrow)).Date);

                // With chkCancel checked, the same scan takes the asset off the slip. The grid
                // empties, and a further cancel is refused because the asset is no longer on the
                // slip.
                Field<CheckBox>(frm, "chkCancel").Checked = true;
                Assert.Equal("已取消", frm.ScanAssetBarCode("ZC27C03"));
                Assert.Equal(0, ((DataTable)Field<DataGrid>(frm, "dgLines").DataSource).Rows.Count);
                Assert.Equal("该资产不在单据中", frm.ScanAssetBarCode("ZC27C03"));
            }
            // No live borrow line is left on the server for this slip.
            Assert.Equal(0, Convert.ToInt32(site.Scalar("select count(*) from FA_AssetBorrowDtl where InAssetBorrowID = " + borrow + " and IFNULL(Dr, 0) = 0")));
            FA_AssetBorrow.DeleteFA_AssetBorrow(pkid);
        }

        [Fact]
        public void UseSlipWhoseLineNeedsNoReturnDateIsDownloadedWithAllItsLines()
        {
            // This use slip is inserted with RatifyState 3, and its two lines differ. ZC27C01
            // needs no return and has a null date; ZC27C03 needs a return with a date. The
            // download must bring both lines.
            site.Execute("insert into FA_AssetUse (AssetUseID, UseDate, InComID, RatifyState, Dr) values ('LY27C', getdate(), 1, 3, 0)");
            int use = Convert.ToInt32(site.Scalar("select max(InAssetUseID) from FA_AssetUse"));
            site.Execute("insert into FA_AssetUseDtl (InAssetUseID, AssetBarCode, NeedReturn, PlanReturnDate, Dr) values ("
                + use + ", 'ZC27C01', 0, null, 0), (" + use + ", 'ZC27C03', 1, '2027-01-15', 0)");
            // CanDirect is static and shared across the collection, so its value is saved here and
            // restored in finally.
            string canDirect = SysParameter.CanDirect;
            SysParameter.CanDirect = "True";
            try
            {
                using (var frm = new frmFA_AssetUseView())
                {
                    frm.Init();
                    Field<TextBox>(frm, "txtBoxAssetUseID").Text = "LY27C";
                    // DownLoadAssetUse is private and is reached by reflection after the slip
                    // number is typed into its text box.
                    typeof(frmFA_AssetUseView).GetMethod("DownLoadAssetUse", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
                }
                Assert.Equal(2, FA_AssetUse.GetFA_AssetUseDtl(use).Rows.Count);
            }
            finally
            {
                SysParameter.CanDirect = canDirect;
                // The local slip's PKID is looked up by the server key so the downloaded slip can
                // be deleted locally.
                FA_AssetUse.DeleteFA_AssetUse(Convert.ToString(new DB().GetScalar("Select PKID from FA_AssetUse Where InAssetUseID=" + use)));
            }
        }

        [Fact]
        public void UseSlipTheServerRefusesIsNotLeftOnTheHandheld()
        {
            // This slip is inserted with RatifyState 1, unlike the downloaded one. The test
            // expects the service to refuse it and the handheld to keep no local copy.
            site.Execute("insert into FA_AssetUse (AssetUseID, UseDate, InComID, RatifyState, Dr) values ('LY27E', getdate(), 1, 1, 0)");
            // A local department and user with key 2701 give the screen's combos an entry to
            // select at index 0. Both are deleted in finally.
            new DB().ExecuteNonQuery("Insert into Base_Dept(InDeptID,DeptID,DeptName,InCompanyID) Values(2701,'D27C','装配部',1)");
            new DB().ExecuteNonQuery("Insert into Base_User(InUserID,UserID,UserName,InCompanyID,InDeptID) Values(2701,'U27C','张工',1,2701)");
            string canDirect = SysParameter.CanDirect;
            SysParameter.CanDirect = "True";
            try
            {
                using (var frm = new frmFA_AssetUseView())
                {
                    frm.Init();
                    // The form is shown before its tab and combos are set. Tab index 1 is the page
                    // whose slip number, department and user fields OK reads.
                    frm.Show();
                    Field<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                    Field<TextBox>(frm, "txtAssetUseID").Text = "LY27E";
                    Field<ComboBox>(frm, "comboBoxDept").SelectedIndex = 0;
                    Field<ComboBox>(frm, "comboBoxUser").SelectedIndex = 0;
                    frm.OK();
                    // OK must not close with DialogResult.OK, and no local slip with this number
                    // may remain.
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                }
                Assert.False(FA_AssetUse.JudgeBillExists("LY27E"));
            }
            finally
            {
                SysParameter.CanDirect = canDirect;
                new DB().ExecuteNonQuery("Delete from Base_User Where InUserID=2701");
                new DB().ExecuteNonQuery("Delete from Base_Dept Where InDeptID=2701");
            }
        }

        [Fact]
        public void CancelScreenTakesAQuitBackOnceAndRefusesAnAssetNotQuit()
        {
            using (var frm = new frmFA_AssetCancelBarCode())
            {
                // CancelType is set before Init and puts the screen in its quit mode.
                frm.CancelType = "Quit";
                frm.Init();
                // ZC27C02 is the only asset seeded with QuitState 1. The first scan takes the quit
                // back; the second is refused because the asset is no longer quit. The grid keeps
                // the single line, and the server's QuitState ends at 0.
                Assert.Equal("采集成功", frm.ScanAssetBarCode("ZC27C02"));
                Assert.Equal("资产未退出", frm.ScanAssetBarCode("ZC27C02"));
                Assert.Equal(1, ((DataTable)Field<DataGrid>(frm, "dgLines").DataSource).Rows.Count);
            }
            Assert.Equal(0, Convert.ToInt32(site.Scalar("select QuitState from FA_AssetInfo where AssetBarCode = 'ZC27C02'")));
        }
    }
}
