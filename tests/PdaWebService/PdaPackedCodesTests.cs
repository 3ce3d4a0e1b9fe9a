/*
 * Sets up its own account database, a PDA web service on port 18099 and a local SQL CE database
 * for the handheld. It checks that codes scanned into a box on an in-bill enter the warehouse when
 * the bill is approved and leave it when the approval is taken back, and that the in-bill type
 * screen's packaging button gives a type other than the default. The fixture swaps the handheld's
 * static AppPath, CommunicationWay and _Service for its own and puts them back in Dispose. The
 * "SysParameter" collection keeps test classes in that collection from running in parallel while
 * those statics are swapped. Approval goes through a raw SOAP request built by hand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Pda = global::PDA;

namespace Tests.PdaWebService
{
    /// <summary>
    /// The PDA web service (007, start.sh on port 18099) over a fresh account database from the account template
    /// (bin/XBDB3000Z.mdf) holding a goods, a warehouse, two product codes and a box code, none in stock; the handheld (006)
    /// wireless, its local database made from PDA/DB.sql in a folder of its own. All dropped afterwards.
    /// </summary>
    public class PdaPackedCodesSite : IDisposable
    {
        public const string Database = "H27ePdaPackedCodes";
        public readonly int Goods, WareHouse;
        /// <summary>
        /// _appPath, _way and _service keep the handheld's static settings from before the swap so
        /// Dispose can restore them.
        /// </summary>
        readonly string _server, _root, _site, _local, _appPath, _way;
        readonly Pda.Service _service;

        public PdaPackedCodesSite()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            _server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            _root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            Run("master", "if exists (select * from master..sysdatabases where name='" + Database + "') drop database [" + Database + "]");
            // The template file is taken from the test binaries folder itself.
            Run("master", "exec sp_attach_db @dbname = N'" + Database + "', @filename1 = N'" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XBDB3000Z.mdf") + "'");
            // The unit is inserted first so that the goods can refer to it through max(InUnitID).
            Execute("insert into Base_Unit (UnitID, UnitName, Dr) values ('U27E', N'箱', 0)");
            Execute("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G27E', N'洗衣粉', (select max(InUnitID) from Base_Unit), 0)");
            Execute("insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W27E', N'成品仓', 1, 0)");
            Goods = Convert.ToInt32(Scalar("select max(InGoodsID) from Base_Goods"));
            WareHouse = Convert.ToInt32(Scalar("select max(InWareHouseID) from Base_WareHouse"));
            // Two product codes at layer 1 with quantity 1, then the box code at layer 2 with
            // quantity 2; all have StoreState 0 and no warehouse.
            foreach (string code in new[] { "P27E-0001", "P27E-0002" })
                Execute("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('" + code + "', 1, 1, " + Goods + ", 0)");
            Execute("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('B27E-0001', 2, 2, " + Goods + ", 0)");

            // The process id keeps the service site and the local folder apart from other test
            // processes.
            _site = Path.Combine(Path.GetTempPath(), "pdaws-test27e-" + Process.GetCurrentProcess().Id);
            Script("start.sh");

            _local = Path.Combine(Path.GetTempPath(), "pda-local-27e-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(_local);
            File.WriteAllBytes(Path.Combine(_local, "DB.sdf"), new byte[0]);
            using (var c = new SqlCeConnection("data source=" + Path.Combine(_local, "DB.sdf")))
            {
                c.Open();
                // The whole of DB.sql runs as a single command to create the handheld's tables.
                new SqlCeCommand(File.ReadAllText(Path.Combine(_root, "PDA", "DB.sql")), c).ExecuteNonQuery();
                // The local warehouse gets the server's InWareHouseID, so the warehouse the test
                // selects on the handheld matches the server's row.
                new SqlCeCommand("insert into Base_WareHouse (InWareHouseID, WareHouseID, WareHouseName) values (" + WareHouse + ", 'W27E', '成品仓')", c).ExecuteNonQuery();
            }
            // the handheld's DB reads AppPath when used: setting it is enough
            _appPath = Pda.SysParameter.AppPath;
            _way = Pda.SysParameter.CommunicationWay;
            _service = Pda.WebService._Service;
            Pda.SysParameter.AppPath = _local;
            Pda.SysParameter.CommunicationWay = "无线";
            Pda.SysParameter.IsEncrypt = "False";
            // Every handheld call now goes to this fixture's service, wireless and unencrypted.
            Pda.WebService._Service = new Pda.Service { Url = "http://127.0.0.1:18099/Service.asmx", Timeout = 180000 };
        }

        public void Dispose()
        {
            // The handheld statics are restored first, so a failure while stopping the service or
            // deleting folders still leaves them as they were.
            Pda.SysParameter.AppPath = _appPath;
            Pda.SysParameter.CommunicationWay = _way;
            Pda.WebService._Service = _service;
            Script("stop.sh");
            Directory.Delete(_site, true);
            Directory.Delete(_local, true);
            // Pooled connections would keep the database in use and block the drop.
            SqlConnection.ClearAllPools();
            Run("master", "drop database [" + Database + "]");
        }

        void Script(string name)
        {
            var psi = new ProcessStartInfo("bash", Path.Combine(_root, "PdaWebService", name)) { UseShellExecute = false };
            psi.EnvironmentVariables["PDAWS_PORT"] = "18099";
            psi.EnvironmentVariables["PDAWS_SITE"] = _site;
            psi.EnvironmentVariables["PDAWS_DATABASE"] = Database;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(name + " exited with " + p.ExitCode);
            }
        }

        void Run(string db, string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", _server, db)))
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
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", _server, Database)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>RatifyBill of the service (rs 3 approves, 6 takes the approval back) on an in-bill.</summary>
        public string Ratify(int rs, int inBillID)
        {
            // Approval is posted as a hand-written SOAP 1.1 envelope naming the in-bill table and
            // its id column. The raw response XML is returned, and an HTTP error status makes
            // GetResponse throw a WebException.
            var req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://127.0.0.1:18099/Service.asmx");
            req.Method = "POST";
            req.Timeout = 180000;
            req.ContentType = "text/xml; charset=utf-8";
            req.Headers["SOAPAction"] = "\"http://tempuri.org/RatifyBill\"";
            byte[] body = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<RatifyBill xmlns=\"http://tempuri.org/\"><rs>" + rs + "</rs><CurrInObjectIDValue>" + inBillID + "</CurrInObjectIDValue>"
                + "<MainObjectName>CK_StorageInBill</MainObjectName><InObjectIDName>InStorageInBillID</InObjectIDName></RatifyBill></soap:Body></soap:Envelope>");
            using (Stream st = req.GetRequestStream()) st.Write(body, 0, body.Length);
            using (var resp = req.GetResponse())
            using (var r = new StreamReader(resp.GetResponseStream(), System.Text.Encoding.UTF8))
                return r.ReadToEnd();
        }
    }

    /// <summary>
    /// Codes packed into a box on a production in-bill go into (and out of) the warehouse with their box when the bill is
    /// approved (and the approval taken back); the in-bill list's storage-type choice that opens the packaging screen.
    /// </summary>
    [Collection("SysParameter")]
    public class PdaPackedCodesTests : IClassFixture<PdaPackedCodesSite>
    {
        readonly PdaPackedCodesSite _site;

        public PdaPackedCodesTests(PdaPackedCodesSite site)
        {
            _site = site;
        }

        [Fact]
        public void PackedCodesFollowTheirBoxWhenTheInBillIsApprovedAndTakenBack()
        {
            // The service issues a new id pair for the in-bill, and the bill is then created with
            // that pair.
            DataTable id = Pda.WebService._Service.GetNewBillIDValue("CK_StorageInBill", 1);
            int inBill = Convert.ToInt32(id.Rows[0]["InBillID"]);
            Pda.WebService._Service.Create_CK_StorageInBill(inBill, id.Rows[0]["BillID"].ToString(), 23, "", "", "", 0, 0, 0, "", 1, "");
            // The detail line starts with zero quantities; the scans below are what fill it.
            _site.Execute("insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, InWareHouseID, Quantity, BaseQuantity, BarCodeCount, Dr) values ("
                + inBill + ", " + _site.Goods + ", " + _site.WareHouse + ", 0, 0, 0, 0)");
            using (var scan = new Pda.frmCK_StorageInBillPackagingBarCode { InStorageInBillID = inBill, StorageInBillID = id.Rows[0]["BillID"].ToString(),
                PKID = Guid.NewGuid().ToString(), RatifyInfo = "未申请审核" })
            {
                // Init runs before any scan so the screen is loaded for this bill.
                scan.Init();
                ((ComboBox)scan.Controls.Find("comboBoxWareHouse", true)[0]).SelectedValue = _site.WareHouse;
                // The two product codes are scanned with the default code type; switching the type
                // to 装箱 makes the next scan the box that takes them.
                scan.Scan("P27E-0001");
                scan.Scan("P27E-0002");
                ((ComboBox)scan.Controls.Find("comboBoxCodeType", true)[0]).Text = "装箱";
                scan.Scan("B27E-0001");
                Assert.Equal("采集成功", scan.Controls.Find("lblMessage", true)[0].Text);
            }
            // The warehouse id is appended to this query to count the box's codes that are in
            // store there.
            const string packed = "select count(*) from Code_OperationInStorage where RelBarCodeValue = 'B27E-0001' and StoreState = 1 and InWareHouseID = ";

            // An empty RatifyBillResult element means approval (rs 3) returned no error text.
            Assert.Contains("<RatifyBillResult />", _site.Ratify(3, inBill));
            Assert.Equal(1, Convert.ToInt32(_site.Scalar("select StoreState from Code_OperationInStorage where BarCodeValue = 'B27E-0001'")));
            // After approval, both product codes are in store (StoreState 1) in the fixture
            // warehouse through their box.
            Assert.Equal(2, Convert.ToInt32(_site.Scalar(packed + _site.WareHouse)));

            Assert.Contains("<RatifyBillResult />", _site.Ratify(6, inBill));
            Assert.Equal(0, Convert.ToInt32(_site.Scalar(packed + _site.WareHouse)));
            // Taking the approval back (rs 6) returns both codes to StoreState 0 with no
            // warehouse.
            Assert.Equal(2, Convert.ToInt32(_site.Scalar("select count(*) from Code_OperationInStorage where RelBarCodeValue = 'B27E-0001' and StoreState = 0 and InWareHouseID is null")));
        }

        [Fact]
        public void PackagingChoiceIsNotTheDefaultStorageType()
        {
            using (var type = new Pda.frmCK_StorageInType())
            {
                // The form is shown because PerformClick only raises Click on a button that can be
                // selected, which requires it to be visible.
                type.Show();
                ((Button)type.Controls.Find("buttonPackaging", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, type.DialogResult);
                // The packaging button closes the choice with OK and sets a type other than
                // "Default"; the default button then sets "Default".
                Assert.NotEqual("Default", type.StorageType);
                ((Button)type.Controls.Find("buttonDefault", true)[0]).PerformClick();
                Assert.Equal("Default", type.StorageType);
            }
        }
    }
}
