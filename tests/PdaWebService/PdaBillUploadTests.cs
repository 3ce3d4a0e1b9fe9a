/*
 * PdaBillUploadSite attaches a fresh template database and seeds it with a unit, a goods using
 * that unit, a warehouse and three unique codes of that goods that are not yet in stock. It then
 * starts the service on port 18092. Calls go through the handheld's generated PDA.Service client,
 * and Soap covers the methods that client does not have. DALFactory.BusinessDatabase is pointed at
 * the test database, so the client's managers read the same rows the service wrote. It is restored
 * in Dispose, and because it is static the test class sits in the "SysParameter" collection. Each
 * test opens its own in-bill with NewInBill and scans a different code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using Xunit;

namespace Tests.PdaWebService
{
    /// <summary>
    /// The PDA web service (007) started with its own start.sh on a port of its own over a fresh account database made
    /// from the account template (bin/XBDB3000Z.mdf, the db/ files), holding a goods, its unit, a warehouse and two
    /// unique codes of that goods. The handheld's own web-service client (006 Service) makes the SOAP calls. Stopped
    /// with stop.sh afterwards.
    /// </summary>
    public class PdaBillUploadSite : IDisposable
    {
        public const string Database = "PdaBillUploadTest007";
        /// <summary>
        /// The client is created when the fixture is built, but its Url is set only after start.sh
        /// has run.
        /// </summary>
        public readonly global::PDA.Service Service = new global::PDA.Service();
        public readonly int Goods, WareHouse;
        /// <summary>
        /// _before holds the business connection string that was in place before the fixture, so
        /// Dispose can put it back.
        /// </summary>
        readonly string _server, _root, _site, _before;

        public PdaBillUploadSite()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            _server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template mdf is found next to the assembly that holds CK_StorageInBillManager.
            string bin = Path.GetDirectoryName(typeof(CK_StorageInBillManager).Assembly.Location);
            Run("master", "if exists (select * from master..sysdatabases where name='" + Database + "') drop database [" + Database + "]");
            Run("master", "exec sp_attach_db @dbname = N'" + Database + "', @filename1 = N'" + Path.Combine(bin, "XBDB3000Z.mdf") + "'");
            Run(Database, "insert into Base_Unit (UnitID, UnitName, Dr) values ('U07', '瓶', 0)");
            // The goods takes the largest unit id, which is the unit inserted on the line before.
            Run(Database, "insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G07', '矿泉水', (select max(InUnitID) from Base_Unit), 0)");
            Run(Database, "insert into Base_WareHouse (WareHouseID, WareHouseName, InCompanyID, Dr) values ('W07', '饮料仓', 1, 0)");
            Goods = Convert.ToInt32(Scalar("select max(InGoodsID) from Base_Goods"));
            WareHouse = Convert.ToInt32(Scalar("select max(InWareHouseID) from Base_WareHouse"));
            // The codes go in with StoreState 0. The out-bill test shows a code in that state is
            // refused as not in stock.
            Run(Database, "insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('PDA07-0001', 1, 1, " + Goods + ", 0)");
            Run(Database, "insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('PDA07-0002', 1, 1, " + Goods + ", 0)");
            Run(Database, "insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('PDA07-0003', 1, 1, " + Goods + ", 0)");

            _root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            _site = Path.Combine(Path.GetTempPath(), "pdaws-bill-test-" + Process.GetCurrentProcess().Id);
            Script("start.sh");
            Service.Url = "http://127.0.0.1:18092/Service.asmx";
            Service.Timeout = 180000;
            _before = DALFactory.BusinessDatabase;
            // This is switched only after the service is running; from then on the client's logic
            // classes use the test database.
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", _server, Database);
        }

        public void Dispose()
        {
            // The connection string is restored first, so it is back even if a later step throws.
            DALFactory.BusinessDatabase = _before;
            Script("stop.sh");
            Directory.Delete(_site, true);
            SqlConnection.ClearAllPools();
            Run("master", "drop database [" + Database + "]");
        }

        void Script(string name)
        {
            var psi = new ProcessStartInfo("bash", Path.Combine(_root, "PdaWebService", name)) { UseShellExecute = false };
            psi.EnvironmentVariables["PDAWS_PORT"] = "18092";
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

        public object Scalar(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", _server, Database)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>A SOAP call of the service by hand (for methods the handheld's client does not carry); the reply.</summary>
        public string Soap(string method, string arguments)
        {
            var req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Service.Url);
            req.Method = "POST";
            req.Timeout = 180000;
            req.ContentType = "text/xml; charset=utf-8";
            req.Headers["SOAPAction"] = "\"http://tempuri.org/" + method + "\"";
            byte[] body = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                + method + " xmlns=\"http://tempuri.org/\">" + arguments + "</" + method + "></soap:Body></soap:Envelope>");
            using (Stream st = req.GetRequestStream()) st.Write(body, 0, body.Length);
            // An error status makes GetResponse throw, so the caller only ever sees replies that
            // were not faults.
            using (var resp = req.GetResponse())
            using (var r = new StreamReader(resp.GetResponseStream(), System.Text.Encoding.UTF8))
                return r.ReadToEnd();
        }

        /// <summary>A new direct in-bill (其它入库, 33) made through the service as the handheld's bill header does.</summary>
        public int NewInBill()
        {
            // The service hands out the inner id and the bill number together. Create must return
            // that same id, which the Assert checks; 33 is the bill type.
            DataTable id = Service.GetNewBillIDValue("CK_StorageInBill", 1);
            int inBillID = Convert.ToInt32(id.Rows[0]["InBillID"]);
            Assert.Equal(inBillID, Service.Create_CK_StorageInBill(inBillID, id.Rows[0]["BillID"].ToString(), 33, "", "", "", 0, 0, 0, "PDA", 1, ""));
            return inBillID;
        }
    }

    /// <summary>
    /// Warehouse bills uploaded from the handheld through the running service, read back as the client's warehouse
    /// screens (019, through 018's managers) read them.
    /// </summary>
    [Collection("SysParameter")]
    public class PdaBillUploadTests : IClassFixture<PdaBillUploadSite>
    {
        readonly PdaBillUploadSite _site;

        public PdaBillUploadTests(PdaBillUploadSite site)
        {
            _site = site;
        }

        [Fact]
        public void InBillScannedOnTheHandheldIsReadByTheClient()
        {
            int id = _site.NewInBill();

            // The arguments are positional; the tests vary only the code and the bill id, with 33
            // as the bill type and the seeded warehouse.
            DataTable answer = _site.Service.PDA_ScanOnlyCode_StorageIn("PDA07-0001", id, 33, _site.WareHouse, 1, 1, 1, false, 0, false);
            DataSet bill = new DataSet();
            new CK_StorageInBillManager().LoadBill(id, bill);

            Assert.Equal(1, Convert.ToInt32(answer.Rows[0]["Result"]));
            // The bill number from GetNewBillIDValue begins with "RK".
            Assert.StartsWith("RK", bill.Tables["CK_StorageInBill"].Rows[0]["StorageInBillID"].ToString());
            Assert.Equal("矿泉水", bill.Tables["CK_StorageInBillDtl"].Rows[0]["GoodsName"]);
            Assert.Equal("饮料仓", bill.Tables["CK_StorageInBillDtl"].Rows[0]["WareHouseName"]);
            Assert.Equal(1m, Convert.ToDecimal(bill.Tables["CK_StorageInBillDtl"].Rows[0]["Quantity"]));
            Assert.Equal("PDA07-0001", new CK_StorageInBill().GetCK_StorageInBillBarCode(id).Rows[0]["BarCodeValue"]);
        }

        [Fact]
        public void CodeMadeInTheClientIsTakenIntoAnInBill()
        {
            // the rule, apply bill and level the client's 码规则 and 生码单 screens keep, then its 生码
            object rule = _site.Scalar("insert into Code_DefRule (DefRuleID, DefRuleName, RatifyState, Dr) values ('GZ07', '货品流水码', 3, 0); select @@IDENTITY");
            // The rule has two items in sequence order: item 4 with its ItemPara, then item 1 with
            // length 4. The assert below expects "G070001": the goods id G07 followed by the
            // four-digit serial 0001.
            _site.Scalar("insert into Code_DefRuleDtl (InDefRuleID, InItemID, Sequences, ItemPara, Dr) values (" + rule + ", 4, 1, '自动识别', 0); "
                + "insert into Code_DefRuleDtl (InDefRuleID, InItemID, Sequences, ItemPara, ItemLenght, Dr) values (" + rule + ", 1, 2, '0', 4, 0)");
            int apply = Convert.ToInt32(_site.Scalar("insert into Code_ApplyBarCode (ApplyBarCodeID, InGoodsID, Amount, UnitQuantity, RatifyState, IsExecute, Dr) "
                + "values ('SM07', " + _site.Goods + ", 1, 1, 3, 0, 0); select @@IDENTITY"));
            _site.Scalar("insert into Code_ApplyBarCodeLevel (InApplyBarCodeID, InDefRuleID, Packlevel, Count, Rate, IsCreate, Dr) values (" + apply + ", " + rule + ", 1, 1, 1, 1, 0)");
            // CreateBarCode writes the new code into Code_OperationInStorage under this apply id,
            // which is how the next line finds it.
            new Code_EndowBarCode().CreateBarCode(apply, _site.Goods, 1, 1);
            string code = _site.Scalar("select BarCodeValue from Code_OperationInStorage where InApplyBarCodeID = " + apply).ToString();
            int id = _site.NewInBill();

            DataTable answer = _site.Service.PDA_ScanOnlyCode_StorageIn(code, id, 33, _site.WareHouse, 1, 1, 1, false, 0, false);
            DataSet bill = new DataSet();
            new CK_StorageInBillManager().LoadBill(id, bill);

            Assert.Equal("G070001", code);
            Assert.Equal(1, Convert.ToInt32(answer.Rows[0]["Result"]));
            Assert.Equal("矿泉水", bill.Tables["CK_StorageInBillDtl"].Rows[0]["GoodsName"]);
            Assert.Equal(1m, Convert.ToDecimal(bill.Tables["CK_StorageInBillDtl"].Rows[0]["Quantity"]));
        }

        [Fact]
        public void CodeScannedTwiceIsRefusedAndCountedOnce()
        {
            int id = _site.NewInBill();

            _site.Service.PDA_ScanOnlyCode_StorageIn("PDA07-0002", id, 33, _site.WareHouse, 1, 1, 1, false, 0, false);
            // The second scan of the same code on the same bill is refused, and the detail's
            // BarCodeCount stays 1.
            DataTable again = _site.Service.PDA_ScanOnlyCode_StorageIn("PDA07-0002", id, 33, _site.WareHouse, 1, 1, 1, false, 0, false);

            Assert.Equal(0, Convert.ToInt32(again.Rows[0]["Result"]));
            Assert.Equal("条码PDA07-0002已采集!", again.Rows[0]["Message"]);
            Assert.Equal(1, Convert.ToInt32(_site.Scalar("select BarCodeCount from CK_StorageInBillDtl where InStorageInBillID = " + id)));
        }

        [Fact]
        public void InBillApprovedFromTheHandheldPutsItsCodesIntoTheWarehouse()
        {
            int id = _site.NewInBill();
            _site.Service.PDA_ScanOnlyCode_StorageIn("PDA07-0003", id, 33, _site.WareHouse, 1, 1, 1, false, 0, false);

            // The handheld's client has no RatifyBill method, so it is called by hand; rs 3 is the
            // approved state.
            string reply = _site.Soap("RatifyBill", "<rs>3</rs><CurrInObjectIDValue>" + id
                + "</CurrInObjectIDValue><MainObjectName>CK_StorageInBill</MainObjectName><InObjectIDName>InStorageInBillID</InObjectIDName>");

            // The result element comes back empty; that, with RatifyState 3 and the code's
            // warehouse checked below, shows the approval went through.
            Assert.Contains("<RatifyBillResult />", reply);
            Assert.Equal(3, Convert.ToInt32(_site.Scalar("select RatifyState from CK_StorageInBill where InStorageInBillID = " + id)));
            Assert.Equal(_site.WareHouse, Convert.ToInt32(_site.Scalar("select InWareHouseID from Code_OperationInStorage where BarCodeValue = 'PDA07-0003'")));
            // Bill id 0 belongs to no bill, and its state comes back as 0.
            Assert.Equal(0, _site.Service.PDA_GetBillRatifyState("CK_StorageInBill", 0));
            // Once the bill is approved, a further scan on it is refused.
            DataTable late = _site.Service.PDA_ScanOnlyCode_StorageIn("PDA07-0002", id, 33, _site.WareHouse, 1, 1, 1, false, 0, false);
            Assert.Equal(0, Convert.ToInt32(late.Rows[0]["Result"]));
        }

        [Fact]
        public void OutBillRefusesACodeThatIsNotInStock()
        {
            // The out-bill, type 34, is made the same way as NewInBill makes in-bills, except that
            // the id returned by Create is not checked.
            DataTable id = _site.Service.GetNewBillIDValue("CK_StorageOutBill", 1);
            int outBill = Convert.ToInt32(id.Rows[0]["InBillID"]);
            _site.Service.Create_CK_StorageOutBill(outBill, id.Rows[0]["BillID"].ToString(), 34, "", "", "", 0, 0, 0, "PDA", 1, "");

            // PDA07-0001 is refused whatever the test order: its StoreState is 0, and any in-bill
            // it was scanned into is never approved.
            DataTable answer = _site.Service.PDA_ScanOnlyCode_StorageOut("PDA07-0001", outBill, 34, 1, 1, false, "", 1, false);

            Assert.Equal(0, Convert.ToInt32(answer.Rows[0]["Result"]));
            Assert.Equal("条码PDA07-0001不在库!", answer.Rows[0]["Message"]);
            Assert.Equal(0, Convert.ToInt32(_site.Scalar("select count(*) from CK_StorageOutBillDtl where InStorageOutBillID = " + outBill)));
        }
    }
}
