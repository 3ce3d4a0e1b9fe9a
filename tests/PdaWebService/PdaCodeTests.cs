/*
 * Builds one shared account database and a running PDA web service for a class of xUnit tests,
 * then drives the handheld's screens and client calls against them and checks the rows they leave.
 * PdaCodeSite must insert its data in a fixed order, because each insert reads back an identity
 * (goods, apply order, bill, bill line) that a later one needs. It then activates two codes
 * through the desk's activation manager, starts the service by script and points the handheld's
 * static SysParameter settings at it. PdaCodeTests gets that one fixture instance, so every test
 * sees the rows the other tests have changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using MELVIMEX.AntiCounterfeit.Logic;
using MELVIMEX.DataBaseAccess;
using PDA;
using Xunit;

namespace Tests.PdaWebService
{
    /// <summary>
    /// The PDA web service (007, its start.sh on port 18094) over a fresh account database made from the account
    /// template (bin/XBDB3000Z.mdf: the db/ files, db/006_PDA.sql among them), holding a goods, an apply order
    /// with two activated codes, two codes in stock and an in-bill that scanned the first code. The handheld's own
    /// client (006 WebService / PDAUpDown) points at it.
    /// </summary>
    public class PdaCodeSite : IDisposable
    {
        /// <summary>
        /// The fixture drops any leftover database of this name before attaching, and drops it
        /// again in Dispose.
        /// </summary>
        public const string Database = "H27PdaCode";
        public const string Port = "18094";
        /// <summary>
        /// server is the "host,port" form SqlClient accepts; root is the parent of the test
        /// binaries folder, where bin/XBDB3000Z.mdf and the PdaWebService scripts are found; site
        /// is the temporary folder the scripts deploy the service into.
        /// </summary>
        readonly string server, root, site;
        /// <summary>
        /// Identities read back right after their inserts; later inserts and the tests use them as
        /// keys.
        /// </summary>
        public readonly int Goods, Apply;
        /// <summary>
        /// Message returned by the activation call in the constructor; the first test checks it,
        /// because activation runs only once per fixture.
        /// </summary>
        public readonly string Activated;

        public PdaCodeSite()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            // When the environment variable is unset or empty, port 14330 is used.
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // A copy left by an earlier run has to go first, because sp_attach_db refuses a name
            // that is already in use.
            Run("master", "if exists (select * from master..sysdatabases where name='" + Database + "') drop database [" + Database + "]");
            Run("master", "exec sp_attach_db @dbname = N'" + Database + "', @filename1 = N'" + Path.Combine(root, "bin", "XBDB3000Z.mdf") + "'");
            Run(Database, "insert into Base_Goods (GoodsID, GoodsName, Dr) values ('G27', N'窖藏白酒', 0)");
            // The new goods' id is taken as the largest InGoodsID, which only holds while nothing
            // else writes to Base_Goods.
            Goods = Convert.ToInt32(Scalar("select max(InGoodsID) from Base_Goods"));
            Run(Database, "insert into Code_ApplyBarCode (ApplyBarCodeID, InGoodsID, IsExecute, Dr) values ('SQ27', " + Goods + ", 1, 0)");
            Apply = Convert.ToInt32(Scalar("select max(InApplyBarCodeID) from Code_ApplyBarCode"));
            // Three codes of the apply order, all with State 0: the first two are activated below,
            // and H27A0003 stays unactivated for the goods look-up test.
            Run(Database, "insert into Code_OperationOutStorage (BarCodeValue, InApplyBarCodeID, Layer, Quantity, InGoodsID, State) values "
                + "('H27A0001', " + Apply + ", 1, 1, " + Goods + ", 0), ('H27A0002', " + Apply + ", 1, 1, " + Goods + ", 0), ('H27A0003', " + Apply + ", 1, 1, " + Goods + ", 0)");
            // the desk's 码段激活 (011 FW_SelectActiveList) activates the first two codes
            string before = DALFactory.BusinessDatabase;
            // BarCodeStepAcitve reaches the database through DALFactory's static connection
            // string, so that string points at the test database for this one call only; finally
            // restores it even if activation throws.
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Database);
            try
            {
                int count;
                string err;
                // Activates the range H27A0001 to H27A0002 for the goods; the count and error
                // outputs are discarded, and only the returned message is kept.
                Activated = new FW_ProductActiveManager().BarCodeStepAcitve(Goods, "H27A0001", "H27A0002", 1, out count, out err);
            }
            finally
            {
                DALFactory.BusinessDatabase = before;
            }
            // Stock of 12 for the goods, which the look-up screen must show as "12.00".
            Run(Database, "insert into CK_GoodsStock (InComID, InGoodsID, InWareHouseID, StockAmount) values (1, " + Goods + ", 1, 12)");
            // H27B0001 holds 10 and is in store (StoreState 1); H27B0002 holds 1 and is not. The
            // split test moves 4 from the first to the second.
            Run(Database, "insert into Code_OperationInStorage (BarCodeValue, Seq, InApplyBarCodeID, Layer, Quantity, InGoodsID, StoreState) values "
                + "('H27B0001', 1, " + Apply + ", 1, 10, " + Goods + ", 1), ('H27B0002', 2, " + Apply + ", 1, 1, " + Goods + ", 0)");
            Run(Database, "insert into Base_WareHouse (WareHouseID, WareHouseName, Dr) values ('W27', N'成品仓', 0)");
            Run(Database, "insert into CK_StorageInBill (StorageInBillID, InBillTypeID, StorageBillTime, RatifyState, Dr) values ('RK27001', 1, '2026-03-04', 3, 0)");
            // The detail line finds the newest bill and warehouse through max() subselects, so no
            // identity has to be read back in C#.
            Run(Database, "insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, InWareHouseID, Quantity, Dr) "
                + "select max(InStorageInBillID), " + Goods + ", (select max(InWareHouseID) from Base_WareHouse), 1, 0 from CK_StorageInBill");
            // Records H27A0001 as scanned on that bill line; this is the single in-bill row the
            // code-flow screen reports.
            Run(Database, "insert into CK_StorageInBillBarCode (ParentSysNo, InGoodsID, BarCodeValue, Dr) select max(SysNo), " + Goods + ", 'H27A0001', 0 from CK_StorageInBillDtl");

            // The process id in the folder name keeps concurrent test processes from sharing a
            // site.
            site = Path.Combine(Path.GetTempPath(), "pdaws-h27-" + Process.GetCurrentProcess().Id);
            // Script throws if start.sh fails, so the client settings below are only made while a
            // service is running.
            Script("start.sh");
            SysParameter.WebService = "http://127.0.0.1:" + Port + "/Service.asmx";
            SysParameter.UserID = "admin";
            SysParameter.InUserID = 1;
            SysParameter.InCompanyID = 1;
            SysParameter.CommunicationWay = "无线";
            SysParameter.IsEncrypt = "False";
            SysParameter.BarCodeInPut = "KeyDown";
            // Constructed only for its side effects; the next line relies on the static _Service
            // being set afterwards and raises its timeout to 180000 ms.
            new global::PDA.WebService();
            global::PDA.WebService._Service.Timeout = 180000;
        }

        public void Dispose()
        {
            // The service is stopped before its site folder is deleted.
            Script("stop.sh");
            Directory.Delete(site, true);
            // Pooled connections would keep the database in use and make drop database fail.
            SqlConnection.ClearAllPools();
            Run("master", "drop database [" + Database + "]");
        }

        /// <summary>
        /// Runs the named bash script from root/PdaWebService, passing port, site folder and
        /// database through environment variables. It waits for the script to exit and throws
        /// InvalidOperationException with the exit code when that code is nonzero.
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
        /// Opens a new connection to the given database for each statement and discards any result;
        /// "master" is used for attach and drop.
        /// </summary>
        public void Run(string db, string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Always runs against the fixture database and returns the first column of the first row,
        /// or null when there are no rows.
        /// </summary>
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
    /// The handheld's code screens and calls (006) answered by the web service (007) from the account's tables.
    /// </summary>
    public class PdaCodeTests : IClassFixture<PdaCodeSite>
    {
        readonly PdaCodeSite site;

        public PdaCodeTests(PdaCodeSite site)
        {
            this.site = site;
        }

        /// <summary>Types the code into the screen's box and presses the named button, as the user does.</summary>
        static void Press(Form form, string code, string button)
        {
            // The box and the click handlers are private, so reflection finds them by name; a
            // wrong name makes GetField or GetMethod return null, and the call then fails with
            // NullReferenceException.
            const BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            ((TextBox)form.GetType().GetField("txtBarcode", f).GetValue(form)).Text = code;
            // The handler is invoked with the form as sender and empty event args, just as a
            // button click would call it.
            form.GetType().GetMethod(button, f).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Each query uses a new screen, which is disposed afterwards, and reads the answer from
        /// its private txtResult box.
        /// </summary>
        static string AntiChannelQuery(string code)
        {
            using (var frm = new frmAntiChannelingQuery())
            {
                Press(frm, code, "btnOK_Click");
                return ((TextBox)typeof(frmAntiChannelingQuery).GetField("txtResult", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Text;
            }
        }

        [Fact]
        public void AntiChannelQueryAnswersAnActivatedCodeAndAnUnknownOne()
        {
            Assert.Equal("成功激活条码:2个", site.Activated);
            string known = AntiChannelQuery("H27A0001");
            Assert.StartsWith("您查询的产品是正品，产品名称：窖藏白酒", known);
            // An unknown code gives exactly the not-exists message, with nothing appended.
            Assert.Equal("您查询的防伪码不存在，请谨防假冒伪劣产品。", AntiChannelQuery("H27X9999"));
        }

        [Fact]
        public void CodeFlowScreenShowsTheBillsThatScannedTheCode()
        {
            using (var frm = new frmCodeFlowOperation())
            {
                Press(frm, "H27A0001", "btnOK_Click");
                // The screen binds a DataTable with Chinese column names; the checks read its
                // single row by those names.
                DataTable dt = (DataTable)frm.dataGrid1.DataSource;
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("入库", dt.Rows[0]["操作"]);
                Assert.Equal("RK27001", dt.Rows[0]["单据号"]);
                Assert.Equal("成品仓", dt.Rows[0]["仓库"]);
                Assert.Equal("共1条记录", frm.lblInfo.Text);

                // The same screen is reused; a code without flow records only changes lblInfo.
                Press(frm, "H27B0002", "btnOK_Click");
                Assert.Equal("条码H27B0002没有流向记录", frm.lblInfo.Text);
            }
        }

        [Fact]
        public void CancelledCodeIsNoLongerGenuineAndCannotBeCancelledTwice()
        {
            using (var frm = new frmCodeCancel())
            {
                // The first press cancels the activated code; the second press on the same code
                // reports it as already cancelled.
                Press(frm, "H27A0002", "btnOK_Click");
                Assert.Equal("防伪码H27A0002注销成功!", frm.txtResult.Text);
                Press(frm, "H27A0002", "btnOK_Click");
                Assert.Equal("防伪码H27A0002已注销!", frm.txtResult.Text);
                // H27B0001 exists only among the in-storage codes, so it counts as missing or not
                // yet shipped.
                Press(frm, "H27B0001", "btnOK_Click");
                Assert.Equal("防伪码H27B0001不存在或尚未出库!", frm.txtResult.Text);
            }
            Assert.Equal("您查询的防伪码已注销，请谨防假冒伪劣产品。", AntiChannelQuery("H27A0002"));
            // OffCount rose by exactly 1, so the repeated press did not count the code a second
            // time.
            Assert.Equal(1, Convert.ToInt32(site.Scalar("select OffCount from Code_ApplyBarCode where InApplyBarCodeID = " + site.Apply)));
        }

        [Fact]
        public void SplitMovesQuantityToTheNewCodeAndRefusesMoreThanTheOriginalHolds()
        {
            // The arguments are the original code, its current quantity, the new code and the
            // amount to move; 10 − 4 leaves 6 on H27B0001.
            Assert.Equal(1, PDAUpDown.SplitBarCode("H27B0001", 10, "H27B0002", 4));
            Assert.Equal(6m, Convert.ToDecimal(site.Scalar("select Quantity from Code_OperationInStorage where BarCodeValue = 'H27B0001'")));
            Assert.Equal(4m, Convert.ToDecimal(site.Scalar("select Quantity from Code_OperationInStorage where BarCodeValue = 'H27B0002'")));
            // The code that receives the quantity is also put in store (StoreState 1).
            Assert.Equal(1, Convert.ToInt32(site.Scalar("select StoreState from Code_OperationInStorage where BarCodeValue = 'H27B0002'")));

            // Moving 7 from a code that now holds 6 is refused; the service's error comes back as
            // a SoapException.
            var ex = Assert.Throws<SoapException>(() => PDAUpDown.SplitBarCode("H27B0001", 6, "H27B0002", 7));
            Assert.Contains("分割数量必须大于0且不能大于原始条码的数量", ex.Message);
            // The quantity is still 6, so the refused split left the original unchanged.
            Assert.Equal(6m, Convert.ToDecimal(site.Scalar("select Quantity from Code_OperationInStorage where BarCodeValue = 'H27B0001'")));
        }

        [Fact]
        public void GoodsLookUpShowsTheGoodsOfACodeWithItsStockAndSaysWhenThereIsNone()
        {
            using (var frm = new frmCheckGoodsInfo())
            {
                Press(frm, "H27A0003", "btnOK_Click");
                // H27A0003 is not activated but still resolves to its goods; specification, model
                // and unit are empty, and stock is shown with two decimals.
                Assert.Equal("货品编号：G27\r\n货品名称：窖藏白酒\r\n规格：\r\n型号：\r\n单位：\r\n库存：12.00", frm.txtResult.Text);
                Press(frm, "H27X9999", "btnOK_Click");
                Assert.Equal("系统中不存在条码H27X9999对应的货品。", frm.txtResult.Text);
            }
        }

        [Fact]
        public void ConsumerCodesUploadedTwiceAreKeptOnceWithTheirGoods()
        {
            DataTable dt = new DataTable("ConsumerBarCode");
            dt.Columns.Add("Code");
            dt.Rows.Add("H27A0001");
            Assert.True(PDAUpDown.PDA_CreateConsumerBarCode(dt));
            // A second upload of the same code still reports success, while the count below shows
            // the row is stored only once.
            Assert.True(PDAUpDown.PDA_CreateConsumerBarCode(dt));
            Assert.Equal(1, Convert.ToInt32(site.Scalar("select count(*) from XFZ_ConsumerBarCode where BarCodeValue = 'H27A0001'")));
            Assert.Equal(site.Goods, Convert.ToInt32(site.Scalar("select InGoodsID from XFZ_ConsumerBarCode where BarCodeValue = 'H27A0001'")));
        }

        [Fact]
        public void OldCodesBecomeKnownCodesOfTheBoxAndAnExceptionalOneIsExchanged()
        {
            // The apply-order list must hold SQ27 with the identity the fixture read back.
            Assert.Contains(PDAUpDown.GetCode_ApplyBarCode().Select("ApplyBarCodeID = 'SQ27'"), r => Convert.ToInt32(r["InApplyBarCodeID"]) == site.Apply);
            var client = new PackagingClient { Url = SysParameter.WebService, Timeout = 180000 };
            DataTable codes = new DataTable("PackagingBarCode");
            codes.Columns.Add("BarCodeValue");
            codes.Rows.Add("H27OLD01");
            codes.Rows.Add("H27OLD02");
            codes.Rows.Add("H27A0001");
            // The newest bill line and bill are the fixture's, because no test inserts others.
            int line = Convert.ToInt32(site.Scalar("select max(SysNo) from CK_StorageInBillDtl"));
            int bill = Convert.ToInt32(site.Scalar("select max(InStorageInBillID) from CK_StorageInBill"));
            // Sends the two old codes and H27A0001 to box H27BOX01 with user 1, no printer or
            // label, 1 copy and warehouse 0. The flags mark goods and box codes as old and do not
            // create the box code without a scanner.
            client.CK_StorageInBillPackagingCreatePrintBarCode(codes, "H27BOX01", site.Goods, 1, site.Apply, "", "", 1, bill, 0, line, true, true, false);

            // Only the two old codes become layer-1 rows of the box; H27A0001, already known as an
            // out-storage code, is not added to the in-storage table.
            Assert.Equal(2, Convert.ToInt32(site.Scalar("select count(*) from Code_OperationInStorage where RelBarCodeValue = 'H27BOX01' and InGoodsID = " + site.Goods + " and Layer = 1")));
            Assert.Equal(0, Convert.ToInt32(site.Scalar("select count(*) from Code_OperationInStorage where BarCodeValue = 'H27A0001'")));

            // The exchange looks for the old code among the line's scanned codes, so H27OLD02 is
            // put on the bill line first.
            site.Run(PdaCodeSite.Database, "insert into CK_StorageInBillBarCode (ParentSysNo, InGoodsID, BarCodeValue, Dr) values (" + line + ", " + site.Goods + ", 'H27OLD02', 0)");
            client.CK_TransferExceptionBarCode("H27OLD02", "H27NEW02", line, "商品");
            // The new code inherits the old code's box, and the old row is gone.
            Assert.Equal("H27BOX01", site.Scalar("select RelBarCodeValue from Code_OperationInStorage where BarCodeValue = 'H27NEW02'"));
            Assert.Equal(0, Convert.ToInt32(site.Scalar("select count(*) from Code_OperationInStorage where BarCodeValue = 'H27OLD02'")));
            Assert.Equal(1, Convert.ToInt32(site.Scalar("select count(*) from CK_StorageInBillBarCode where ParentSysNo = " + line + " and BarCodeValue = 'H27NEW02'")));
            // A second exchange of the same old code fails, because that code no longer exists.
            Assert.Throws<SoapException>(() => client.CK_TransferExceptionBarCode("H27OLD02", "H27NEW03", line, "商品"));
        }
    }

    /// <summary>The packaging calls of the web service that the handheld's client (006 Service) does not carry.</summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class PackagingClient : SoapHttpClientProtocol
    {
        /// <summary>
        /// Document/literal wrapped calls; the action and namespaces have to match the service's
        /// for the call to be routed.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CK_StorageInBillPackagingCreatePrintBarCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet CK_StorageInBillPackagingCreatePrintBarCode(DataTable dtPackagingBarCode, string relbarCodeValue, int inGoodsID, int inUserID, int inApplyBarCodeID,
            string printerName, string labelName, int Printcopys, int inStorageInBillID, int inWareHouseID, int parentSysNo, bool goodsBarCodeIsOld, bool boxBarCodeIsOld, bool creatBoxBarCodeNoScanner)
        {
            // Invoke returns the call's results as an array, and the DataSet is its first element.
            return (DataSet)Invoke("CK_StorageInBillPackagingCreatePrintBarCode", new object[] { dtPackagingBarCode, relbarCodeValue, inGoodsID, inUserID, inApplyBarCodeID,
                printerName, labelName, Printcopys, inStorageInBillID, inWareHouseID, parentSysNo, goodsBarCodeIsOld, boxBarCodeIsOld, creatBoxBarCodeNoScanner })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CK_TransferExceptionBarCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void CK_TransferExceptionBarCode(string oldBarCodeValue, string newBarCodeValue, int parentSysNo, string goodsBox)
        {
            Invoke("CK_TransferExceptionBarCode", new object[] { oldBarCodeValue, newBarCodeValue, parentSysNo, goodsBox });
        }
    }
}
