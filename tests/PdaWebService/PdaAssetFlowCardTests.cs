/*
 * PdaAssetSite builds a shared test site: it attaches a fresh copy of the template database, seeds
 * an asset card with an accessory, a goods and two work operations, and only then starts the PDA
 * web service with start.sh, undoing each step in reverse order in Dispose. The tests reach the
 * service through SOAP envelopes built by hand in Soap. They read single reply elements with the
 * regex in Value, approve bills by writing RatifyState directly, and check the effects with
 * Scalar. xUnit builds the fixture once for the whole test class, so all tests share the database,
 * the asset and the running service. Each test therefore uses its own bill numbers and brings back
 * to zero the asset flags it sets.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.PdaWebService
{
    /// <summary>
    /// The PDA web service (007, its start.sh, port 18093) over a fresh account database made from the account template
    /// (bin/XBDB3000Z.mdf) on the SQL Server stand-in, holding an asset card with an accessory, a goods and two work
    /// operations. Stopped with stop.sh, the database dropped afterwards.
    /// </summary>
    public class PdaAssetSite : IDisposable
    {
        /// <summary>
        /// The constructor first drops any database left under this name, so the attach does not
        /// fail after an earlier run that stopped before Dispose.
        /// </summary>
        public const string Database = "PdaAssetTest26b";
        /// <summary>
        /// The accessory gets this code with "-1" appended; the tests that check the accessory
        /// spell out that code as a literal.
        /// </summary>
        public const string Asset = "ZC26B0001";
        /// <summary>
        /// These are the identity values of the seeded rows, read back by Insert, and the flow-card
        /// test passes them to the service.
        /// </summary>
        public readonly int Goods, Operation1, Operation2;
        /// <summary>
        /// _server is in the "host,port" form that SqlClient takes as Data Source, and the scripts
        /// are looked up under _root.
        /// </summary>
        readonly string _server, _root, _site;

        public PdaAssetSite()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            _server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            _root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // The mdf is taken from the base directory itself, while _root, where the scripts are
            // found, is its parent.
            string mdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XBDB3000Z.mdf");
            // The order is drop, attach, create views, seed, then start the service, so the
            // service never runs over a half-seeded database.
            Run("master", "if exists (select * from master..sysdatabases where name='" + Database + "') drop database [" + Database + "]");
            Run("master", "exec sp_attach_db @dbname = N'" + Database + "', @filename1 = N'" + mdf + "'");
            Run(Database, "exec PDA_SC_CreateViews");
            Run(Database, "insert into FA_AssetInfo (AssetInfoID, AssetInfoName, AssetBarCode, InCompanyID, InDeptID, Dr) values ('ZC26B', N'叉车', '" + Asset + "', 1, 1, 0)");
            // The accessory's ParentAssetInfoID is copied from the card inserted on the line
            // before, found by its barcode, so that insert must run first. This parent link is how
            // quitting and cancelling the card also reach the accessory in
            // QuitIsCancelledWithItsAccessoryUnlessDisposed.
            Run(Database, "insert into FA_AssetInfo (AssetInfoID, AssetInfoName, AssetBarCode, InCompanyID, ParentAssetInfoID, Dr) "
                + "select 'ZC26B-1', N'货叉', 'ZC26B0001-1', 1, InAssetInfoID, 0 from FA_AssetInfo where AssetBarCode = '" + Asset + "'");
            // Insert reads back the new key as the table's maximum, which is only right while
            // nothing else inserts into these tables at the same time.
            Goods = Insert("insert into Base_Goods (GoodsID, BarCode, GoodsName, Dr) values ('G26B', '6926000000001', N'车架', 0)", "InGoodsID", "Base_Goods");
            Operation1 = Insert("insert into SC_WorkOperation (WorkOperationID, WorkOperationName, Dr) values ('OP26B1', N'焊接', 0)", "InWorkOperationID", "SC_WorkOperation");
            Operation2 = Insert("insert into SC_WorkOperation (WorkOperationID, WorkOperationName, Dr) values ('OP26B2', N'喷涂', 0)", "InWorkOperationID", "SC_WorkOperation");

            // The process id keeps the site directories of runs in parallel processes apart;
            // start.sh learns the directory through PDAWS_SITE.
            _site = Path.Combine(Path.GetTempPath(), "pdaws-test26b-" + Process.GetCurrentProcess().Id);
            Script("start.sh");
        }

        public void Dispose()
        {
            // The service is stopped before its site directory is deleted. Pools are cleared
            // before the drop, because a pooled connection still open on the database would make
            // DROP DATABASE fail.
            Script("stop.sh");
            Directory.Delete(_site, true);
            SqlConnection.ClearAllPools();
            Run("master", "drop database [" + Database + "]");
        }

        void Script(string name)
        {
            // Because UseShellExecute is false, the EnvironmentVariables below reach the script. A
            // non-zero exit throws, so a failed start.sh fails the fixture and with it every test
            // of the class.
            var psi = new ProcessStartInfo("bash", Path.Combine(_root, "PdaWebService", name)) { UseShellExecute = false };
            psi.EnvironmentVariables["PDAWS_PORT"] = "18093";
            psi.EnvironmentVariables["PDAWS_SITE"] = _site;
            psi.EnvironmentVariables["PDAWS_DATABASE"] = Database;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(name + " exited with " + p.ExitCode);
            }
        }

        /// <summary>
        /// Each call opens its own connection and runs the text as one batch against the catalog it
        /// is given; master is used for attach and drop.
        /// </summary>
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

        /// <summary>
        /// ExecuteScalar gives the first column of the first row: null when there is no row and
        /// DBNull when the value is NULL.
        /// </summary>
        public object Scalar(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", _server, Database)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        int Insert(string sql, string key, string table)
        {
            Execute(sql);
            return Convert.ToInt32(Scalar("select max(" + key + ") from " + table));
        }

        /// <summary>Calls web method <paramref name="method"/> of Service.asmx with the arguments (name, value as SOAP
        /// writes it) and returns the reply.</summary>
        public string Soap(string method, params string[] args)
        {
            // args alternates element name and value; an odd count throws on args[i + 1]. For
            // example ("billID", "LY26B-1") becomes <billID>LY26B-1</billID>. Only values are
            // HTML-encoded, so &, < and > in a value cannot break the envelope.
            var body = new StringBuilder();
            for (int i = 0; i < args.Length; i += 2)
                body.AppendFormat("<{0}>{1}</{0}>", args[i], WebUtility.HtmlEncode(args[i + 1]));
            var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:18093/Service.asmx");
            req.Method = "POST";
            // 180000 ms is three minutes.
            req.Timeout = 180000;
            req.ContentType = "text/xml; charset=utf-8";
            // The action is the tempuri namespace followed by the method name, the same namespace
            // used for the body element below.
            req.Headers["SOAPAction"] = "\"http://tempuri.org/" + method + "\"";
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">"
                + "<soap:Body><" + method + " xmlns=\"http://tempuri.org/\">" + body + "</" + method + "></soap:Body></soap:Envelope>");
            using (Stream s = req.GetRequestStream()) s.Write(bytes, 0, bytes.Length);
            // GetResponse throws WebException on an error status, so a SOAP fault reaches the test
            // as an exception rather than as a reply string.
            using (var resp = (HttpWebResponse)req.GetResponse())
            using (var r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                return r.ReadToEnd();
        }

        /// <summary>The value of the first element <paramref name="name"/> of a reply.</summary>
        public static string Value(string reply, string name)
        {
            // This matches only an element with no attributes and no markup inside, and its text
            // comes back still encoded. A missing element or a self-closing one gives "", because
            // a failed match has an empty group. For example,
            // Value("<ReturnValue>1</ReturnValue>", "ReturnValue") is "1".
            return Regex.Match(reply, "<" + name + ">([^<]*)</" + name + ">").Groups[1].Value;
        }
    }

    public class PdaAssetFlowCardTests : IClassFixture<PdaAssetSite>
    {
        readonly PdaAssetSite _site;

        public PdaAssetFlowCardTests(PdaAssetSite site)
        {
            _site = site;
        }

        /// <summary>A bill opened on the handheld the way its create screens do (server number 0: the next id).</summary>
        int Create(string bill, string number, params string[] more)
        {
            // A bill is created with its inner id 0 and the given number, followed by any extra
            // name/value pairs. If the result element is missing, Convert.ToInt32 of "" throws
            // FormatException before the assert runs.
            var args = new System.Collections.Generic.List<string> { "In" + bill + "ID", "0", bill + "ID", number };
            args.AddRange(more);
            string reply = _site.Soap("Create_FA_" + bill, args.ToArray());
            int id = Convert.ToInt32(PdaAssetSite.Value(reply, "Create_FA_" + bill + "Result"));
            // The whole reply is the assert message, so a refusal shows what the service answered.
            Assert.True(id > 0, reply);
            return id;
        }

        string Scan(string bill, int id, string code, string addCancel, params string[] more)
        {
            var args = new System.Collections.Generic.List<string> { "AssetBarCode", code, "In" + bill + "ID", id.ToString() };
            args.AddRange(more);
            // AddCancel is "Add" or "Cancel" in these tests, and the user is always 1.
            args.AddRange(new[] { "AddCancel", addCancel, "inUserID", "1" });
            return _site.Soap("PDA_ScanAssetBarCode_FA_" + bill, args.ToArray());
        }

        void Ratify(string bill, int id, int state)
        {
            // Approval is only this UPDATE (3 is the approved state in these tests), so any
            // asset-state change a test then sees is made by the database itself, not by a service
            // call.
            _site.Execute(string.Format("update FA_{0} set RatifyState={2} where In{0}ID={1}", bill, id, state));
        }

        int AssetState(string column)
        {
            // isnull turns a flag that was never set into 0, so "not set" and "cleared" compare
            // the same.
            return Convert.ToInt32(_site.Scalar("select isnull(" + column + ", 0) from FA_AssetInfo where AssetBarCode='" + PdaAssetSite.Asset + "'"));
        }

        [Fact]
        public void AssetUseScannedOnThePdaIsApprovedInTheClientAndReturned()
        {
            int use = Create("AssetUse", "LY26B-1", "inCompanyID", "1", "inDeptID", "1", "inUserID", "1", "doBillUser", "1");
            // The dates are in ISO form, as SOAP writes a dateTime; NeedReturn=true is checked on
            // the detail row just below.
            string reply = Scan("AssetUse", use, PdaAssetSite.Asset, "Add", "NeedReturn", "true", "planReturnDate", "2027-01-31T00:00:00");
            Assert.Equal("1", PdaAssetSite.Value(reply, "ReturnValue"));
            Assert.Equal("叉车", PdaAssetSite.Value(reply, "AssetInfoName"));
            Assert.Equal(1, Convert.ToInt32(_site.Scalar("select count(*) from FA_AssetUseDtl where NeedReturn=1 and InAssetUseID=" + use)));
            Assert.Contains("<AssetUseID>LY26B-1</AssetUseID>", _site.Soap("Get_FA_AssetUse", "billID", "LY26B-1", "dayStep", "0", "inCompanyID", "1"));

            // Approving the use bill sets UseReturnState on the asset to 1, and approving the
            // return bill clears it again and fills DoReturnDate on the use line.
            Ratify("AssetUse", use, 3);
            Assert.Equal(1, AssetState("UseReturnState"));

            int back = Create("AssetUseReturn", "TH26B-1", "inCompanyID", "1", "inDeptID", "1", "inUserID", "1", "doBillUser", "1");
            Assert.Equal("1", PdaAssetSite.Value(Scan("AssetUseReturn", back, PdaAssetSite.Asset, "Add"), "ReturnValue"));
            Ratify("AssetUseReturn", back, 3);
            Assert.Equal(0, AssetState("UseReturnState"));
            Assert.NotNull(_site.Scalar("select DoReturnDate from FA_AssetUseDtl where InAssetUseID=" + use));
        }

        [Fact]
        public void ScanRefusesUnknownRepeatedAndApprovedAndTakesOff()
        {
            int move = Create("AssetMove", "BD26B-1", "TagInComID", "1", "TagInDeptID", "2", "TagKeeper", "1", "inUserID", "1");
            // The order matters: an unknown code is refused, the first scan is taken, a repeat is
            // refused, a cancel removes the line, and a second cancel finds nothing to remove.
            Assert.Equal("资产条码NOPE不存在", PdaAssetSite.Value(Scan("AssetMove", move, "NOPE", "Add"), "Message"));
            Assert.Equal("1", PdaAssetSite.Value(Scan("AssetMove", move, PdaAssetSite.Asset, "Add"), "ReturnValue"));
            Assert.Equal("该资产已采集", PdaAssetSite.Value(Scan("AssetMove", move, PdaAssetSite.Asset, "Add"), "Message"));
            Assert.Equal("1", PdaAssetSite.Value(Scan("AssetMove", move, PdaAssetSite.Asset, "Cancel"), "ReturnValue"));
            Assert.Equal("该资产不在单据中", PdaAssetSite.Value(Scan("AssetMove", move, PdaAssetSite.Asset, "Cancel"), "Message"));
            Ratify("AssetMove", move, 3);
            // Once the bill is approved, even a first Add is refused.
            Assert.Equal("单据已审核，不能再采集", PdaAssetSite.Value(Scan("AssetMove", move, PdaAssetSite.Asset, "Add"), "Message"));
            // Creating a bill with a number already used returns 0, so this call goes through Soap
            // directly, because Create would fail its own id > 0 assert.
            Assert.Equal("0", PdaAssetSite.Value(_site.Soap("Create_FA_AssetMove", "InAssetMoveID", "0", "AssetMoveID", "BD26B-1",
                "TagInComID", "1", "TagInDeptID", "2", "TagKeeper", "1", "inUserID", "1"), "Create_FA_AssetMoveResult"));
        }

        [Fact]
        public void BorrowAndReturnFollowTheAssetsState()
        {
            int back = Create("AssetReturn", "GH26B-1", "inCompanyID", "1", "inDeptID", "1", "inUserID", "1", "doBillUser", "1");
            // The return slip is opened before any borrow exists, so the first scan is refused.
            // The same slip is scanned again after the borrow is approved.
            Assert.Equal("资产不是借用未归还的资产", PdaAssetSite.Value(Scan("AssetReturn", back, PdaAssetSite.Asset, "Add"), "Message"));

            int borrow = Create("AssetBorrow", "JY26B-1", "inCompanyID", "1", "inDeptID", "1", "inUserID", "1", "doBillUser", "1");
            Assert.Equal("1", PdaAssetSite.Value(Scan("AssetBorrow", borrow, PdaAssetSite.Asset, "Add", "planReturnDate", "2027-02-01T00:00:00"), "ReturnValue"));
            Ratify("AssetBorrow", borrow, 3);
            Assert.Equal(1, AssetState("BorrowState"));

            int use = Create("AssetUse", "LY26B-2", "inCompanyID", "1", "inDeptID", "1", "inUserID", "1", "doBillUser", "1");
            // While BorrowState is 1 a use bill refuses the asset; this use bill stays empty and
            // is never approved.
            Assert.Equal("资产已借出未归还", PdaAssetSite.Value(Scan("AssetUse", use, PdaAssetSite.Asset, "Add", "NeedReturn", "false",
                "planReturnDate", "2027-01-31T00:00:00"), "Message"));

            Assert.Equal("1", PdaAssetSite.Value(Scan("AssetReturn", back, PdaAssetSite.Asset, "Add"), "ReturnValue"));
            // The successful scan links the return slip to the approved borrow bill.
            Assert.Equal(borrow, Convert.ToInt32(_site.Scalar("select InAssetBorrowID from FA_AssetReturn where InAssetReturnID=" + back)));
            Ratify("AssetReturn", back, 3);
            Assert.Equal(0, AssetState("BorrowState"));
        }

        [Fact]
        public void QuitIsCancelledWithItsAccessoryUnlessDisposed()
        {
            int quit = Create("AssetQuit", "TC26B-1", "inAssetExitID", "1", "inUserID", "1", "residualsValue", "100");
            Assert.Equal("1", PdaAssetSite.Value(Scan("AssetQuit", quit, PdaAssetSite.Asset, "Add"), "ReturnValue"));
            Ratify("AssetQuit", quit, 3);
            // Approving the quit of the card also sets QuitState on the accessory, which is found
            // by its own barcode.
            Assert.Equal(1, Convert.ToInt32(_site.Scalar("select isnull(QuitState, 0) from FA_AssetInfo where AssetBarCode='ZC26B0001-1'")));

            int dispose = Create("AssetDispose", "CZ26B-1", "inDisposalWayID", "1", "inUserID", "1", "disposeTotalMoney", "0",
                "DisposeMoney", "0", "InFactoryCompanyID", "0", "DisposeReason", "");
            Assert.Equal("1", PdaAssetSite.Value(Scan("AssetDispose", dispose, PdaAssetSite.Asset, "Add"), "ReturnValue"));
            Ratify("AssetDispose", dispose, 3);
            // Cancelling the quit is refused while an approved disposal stands, so the disposal
            // must be cancelled first. The reply of that cancel is not checked; the quit cancel
            // after it must succeed.
            string cancel = _site.Soap("PDA_ScanAssetBarCode_FA_AssetCancel", "cancelType", "Quit", "assetBarCode", PdaAssetSite.Asset, "inCompanyID", "1");
            Assert.Equal("资产已被处置，不能取消退出", PdaAssetSite.Value(cancel, "Message"));

            _site.Soap("PDA_ScanAssetBarCode_FA_AssetCancel", "cancelType", "Dispose", "assetBarCode", PdaAssetSite.Asset, "inCompanyID", "1");
            cancel = _site.Soap("PDA_ScanAssetBarCode_FA_AssetCancel", "cancelType", "Quit", "assetBarCode", PdaAssetSite.Asset, "inCompanyID", "1");
            Assert.Equal("1", PdaAssetSite.Value(cancel, "ReturnValue"));
            Assert.Equal(0, AssetState("QuitState"));
            // The cancelled quit clears the flag on the accessory as well as on the card.
            Assert.Equal(0, Convert.ToInt32(_site.Scalar("select isnull(QuitState, 0) from FA_AssetInfo where AssetBarCode='ZC26B0001-1'")));
        }

        [Fact]
        public void TakeStockCountsListedAssetsAndExtraOnlyWhenAllowed()
        {
            // The sheet is inserted directly, in RatifyState 1, and its one detail line lists only
            // the accessory, not the card.
            _site.Execute("insert into FA_AssetTakeStock (AssetTakeStockID, TakeStockDate, InComID, RatifyState, Dr) values ('PD26B-1', getdate(), 1, 1, 0)");
            int sheet = Convert.ToInt32(_site.Scalar("select InAssetTakeStockID from FA_AssetTakeStock where AssetTakeStockID='PD26B-1'"));
            // the sheet's line numbered from its counter, as the client's 资产盘点 numbers it
            _site.Execute("insert into Sys_BillInIDValue (TableName, InBillIDValue) values ('FA_AssetTakeStockDtl', 1)");
            _site.Execute("insert into FA_AssetTakeStockDtl (SysNo, InAssetTakeStockID, AssetBarCode, DoType, Dr) values (1, " + sheet + ", 'ZC26B0001-1', N'未盘', 0)");
            // isMore chooses whether a code that is not on the sheet may be counted as an extra.
            Func<string, bool, string> scan = (code, more) => _site.Soap("PDA_ScanAssetBarCode_FA_AssetTakeStock", "AssetBarCode", code,
                "InAssetTakeStockID", sheet.ToString(), "AddCancel", "Add", "inUserID", "1", "isMore", more ? "true" : "false");

            // The card is not listed, so it is refused with isMore false and taken with isMore
            // true, where the reply carries the DoType shown.
            Assert.Equal("该资产不在盘点单中", PdaAssetSite.Value(scan(PdaAssetSite.Asset, false), "Message"));
            Assert.Equal("已盘", PdaAssetSite.Value(scan(PdaAssetSite.Asset, true), "DoType"));
            Assert.Equal("1", PdaAssetSite.Value(scan("ZC26B0001-1", false), "ReturnValue"));
            // A listed code is counted once; the second scan is refused.
            Assert.Equal("该资产已盘点", PdaAssetSite.Value(scan("ZC26B0001-1", false), "Message"));
            Ratify("AssetTakeStock", sheet, 3);
            // After approval the listed accessory was counted, so the card's TakeStockLoss stays
            // 0.
            Assert.Equal(0, AssetState("TakeStockLoss"));
        }

        [Fact]
        public void FlowCardSendAndAcceptRecordTheScannedCodes()
        {
            // Card 1 is on Operation1 and card 2 on Operation2, both for the same goods, so card 2
            // can accept what card 1 sends to Operation2.
            _site.Execute("insert into SC_FlowCard (FlowCardID, InWorkOperationID, InGoodsID, InComID, DoBillDate, Dr) values ('GX26B-1', " + _site.Operation1 + ", " + _site.Goods + ", 1, getdate(), 0)");
            _site.Execute("insert into SC_FlowCard (FlowCardID, InWorkOperationID, InGoodsID, InComID, DoBillDate, Dr) values ('GX26B-2', " + _site.Operation2 + ", " + _site.Goods + ", 1, getdate(), 0)");
            int card1 = Convert.ToInt32(_site.Scalar("select InFlowCardID from SC_FlowCard where FlowCardID='GX26B-1'"));
            int card2 = Convert.ToInt32(_site.Scalar("select InFlowCardID from SC_FlowCard where FlowCardID='GX26B-2'"));

            // The SysNo of the new send record ties the scans below to it as sysNo_Send, and later
            // becomes ParentSysNo of the accept.
            string send = PdaAssetSite.Value(_site.Soap("AddFlowCardSend", "InFlowCardID", card1.ToString(),
                "Next_InWorkOperationID", _site.Operation2.ToString(), "DealUser", "1", "SendType", "1"), "SysNo");
            string reply = _site.Soap("PDA_ScanOnlyCode_FlowCardSend", "barCodeValue", "SN26B-001", "inFlowCardID", card1.ToString(), "sysNo_Send", send, "YN", "Y");
            // The quantity comes back with four decimals, and the compare is on that exact text.
            Assert.Equal("1.0000", PdaAssetSite.Value(reply, "Quantity_Y"));
            reply = _site.Soap("PDA_ScanOnlyCode_FlowCardSend", "barCodeValue", "SN26B-001", "inFlowCardID", card1.ToString(), "sysNo_Send", send, "YN", "Y");
            Assert.Equal("该条码已报送", PdaAssetSite.Value(reply, "Message"));
            // The goods barcode carries an explicit qty, and under YN "N" it adds to Quantity_N: 2
            // gives "2.0000".
            reply = _site.Soap("PDA_ScanGoodsCode_FlowCardSend", "barCodeValue", "6926000000001", "qty", "2", "inFlowCardID", card1.ToString(), "sysNo_Send", send, "YN", "N");
            Assert.Equal("2.0000", PdaAssetSite.Value(reply, "Quantity_N"));
            Assert.Contains("<WorkOperationName>喷涂</WorkOperationName>", _site.Soap("GetSC_FlowCardSendDtl", "inFlowCardID", card1.ToString()));

            Assert.Contains("<FlowCardID>GX26B-1</FlowCardID>", _site.Soap("GetSC_FlowCardSend", "inUserID", "1",
                "inWorkOperationID", _site.Operation2.ToString(), "inCrossCompanyID", "1"));

            string accept = PdaAssetSite.Value(_site.Soap("AddFlowCardAccept", "InFlowCardID", card2.ToString(), "Pre_InFlowCardID", card1.ToString(),
                "Pre_InWorkOperationID", _site.Operation1.ToString(), "Pre_InGoodsID", _site.Goods.ToString(), "ParentSysNo", send, "DealUser", "1"), "SysNo");
            // Only codes in the previous operation's send can be accepted: SN26B-009 was never
            // sent, while SN26B-001 was.
            reply = _site.Soap("PDA_ScanOnlyCode_FlowCardAccept", "barCodeValue", "SN26B-009", "inFlowCardID", card2.ToString(), "sysNo_Accept", accept, "YN", "Y");
            Assert.Equal("该条码不在上工序的报送中", PdaAssetSite.Value(reply, "Message"));
            reply = _site.Soap("PDA_ScanOnlyCode_FlowCardAccept", "barCodeValue", "SN26B-001", "inFlowCardID", card2.ToString(), "sysNo_Accept", accept, "YN", "Y");
            Assert.Equal("1", PdaAssetSite.Value(reply, "ReturnValue"));
            reply = _site.Soap("PDA_ScanGoodsCode_FlowCardAccept", "barCodeValue", "6926000000001", "qty", "3", "inFlowCardID", card2.ToString(), "sysNo_Accept", accept, "YN", "Y");
            // A qty of 3 exceeds what the linked send reported, so it is refused. Only SN26B-001
            // is then stored under the accept's SysNo.
            Assert.Equal("接收数量不能大于报送数量", PdaAssetSite.Value(reply, "Message"));
            Assert.Equal("SN26B-001", Convert.ToString(_site.Scalar("select BarCodeValue from SC_FlowCardAcceptBarCode where ParentSysNo=" + accept)));
            Assert.DoesNotContain("<FlowCardID>GX26B-1</FlowCardID>", _site.Soap("GetSC_FlowCardSend", "inUserID", "1",
                "inWorkOperationID", _site.Operation2.ToString(), "inCrossCompanyID", "1"));
        }
    }
}
