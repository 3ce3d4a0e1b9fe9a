/*
 * Drives handheld screens directly, reaching their private controls and event handlers by
 * reflection instead of user input. The RFID test points the reader at a temporary tag file
 * through an environment variable and pumps the message loop until the reads appear. The other
 * classes use the LocalDatabase fixture, insert their own goods, supplier, client or code rows and
 * delete them at the end. SysParameter settings are set per test, and the anti-channel test
 * restores the ones it changes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PDA;
using PDA.RFID.销邦;
using Xunit;

namespace Tests.PDA
{
    /// <summary>
    /// The PDA's RFID read screen (ReadRFID) against the reader stand-in (stubs/UHFReader), fed with
    /// the tags of a file named by RFID_STANDIN_TAGS.
    /// </summary>
    public class PdaRfidTests
    {
        /// <summary>
        /// Calls a private click handler with the form as sender and empty event args, as a button
        /// click would.
        /// </summary>
        static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void ReadScreenListsTheTagsInTheFieldAndCountsRepeatReads()
        {
            // A new GUID per run keeps runs from sharing or finding a leftover tag file.
            string tags = Path.Combine(Path.GetTempPath(), "pda006-tags-" + Guid.NewGuid().ToString("N") + ".txt");
            // The first line is a comment and the first EPC appears twice, so the screen should
            // list two tags with a count of 2 on the first; the TID part of the second line must
            // not reach the EPC column.
            File.WriteAllLines(tags, new[] { "# two tags, the first read twice", "E2003412B802011812345678", "300833B2DDD9014000000001 TID=E28011002000000000000001", "E2003412B802011812345678" });
            // Kept so the finally block can put the variable back.
            string before = Environment.GetEnvironmentVariable(UHF.TagsSetting);
            Environment.SetEnvironmentVariable(UHF.TagsSetting, tags);
            SysParameter.IsAnticollision = "False";
            SysParameter.IsSound = "False";
            ReadRFID frm = new ReadRFID();
            try
            {
                frm.Show();
                Click(frm, "btnOpenRFID_Click");
                ListView list = (ListView)typeof(ReadRFID).GetField("_lvReadID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Stopwatch wait = Stopwatch.StartNew();
                // Reads arrive while the message loop runs, so the loop pumps messages until both
                // tags are in datalist and in the list and the first tag's count reaches 2, giving
                // up after ten seconds and leaving the asserts to report it.
                while ((frm.datalist.Count < 2 || list.Items.Count < 2 || list.Items[0].SubItems[2].Text != "2") && wait.ElapsedMilliseconds < 10000)
                    Application.DoEvents();

                Assert.Equal(2, list.Items.Count);
                Assert.Equal("E2003412B802011812345678", list.Items[0].SubItems[1].Text);
                Assert.Equal("2", list.Items[0].SubItems[2].Text);
                Assert.Equal("300833B2DDD9014000000001", list.Items[1].SubItems[1].Text);
                // lblInfo counts distinct tags, two here, not the three reads.
                Assert.Equal("2", frm.lblInfo.Text);
                Click(frm, "btnRFID_Click");
                // After btnRFID_Click the DownRFID map keeps the read count per EPC, 2 for the tag
                // listed twice.
                Assert.Equal(2, frm.DownRFID.BarCodeValueList["E2003412B802011812345678"]);
            }
            finally
            {
                frm.Dispose();
                Environment.SetEnvironmentVariable(UHF.TagsSetting, before);
                File.Delete(tags);
            }
        }
    }

    /// <summary>
    /// The download screen (frmSynchroBaseInfo) on a handheld that has downloaded nothing yet.
    /// </summary>
    public class PdaDownloadScreenTests : IClassFixture<LocalDatabase>
    {
        [Fact]
        public void FirstClickOnDownloadTakesTheFocusFromTheEmptyGrid()
        {
            const BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            SysParameter.CommunicationWay = "无线";
            SysParameter.Sid = "3000Z";
            using (frmSynchroBaseInfo frm = new frmSynchroBaseInfo())
            {
                frm.Show();
                Control grid = (Control)typeof(frmSynchroBaseInfo).GetField("dataGridBaseInfo", f).GetValue(frm);
                Control download = (Control)typeof(frmSynchroBaseInfo).GetField("btnDownLoad", f).GetValue(frm);
                // The grid takes the focus first; the test then checks the download button can
                // take it from the empty grid.
                grid.Select();

                download.Select();

                Assert.Same(download, frm.ActiveControl);
            }
        }
    }

    /// <summary>
    /// The old-code screen (frmScanOldBarCode) keeping an enterprise's own codes of a downloaded goods in the
    /// handheld's database (ScanOldBarCode) and packing them into the box code scanned after them.
    /// </summary>
    public class PdaOldBarCodeTests : IClassFixture<LocalDatabase>
    {
        static void Scan(frmScanOldBarCode frm, string box, string code)
        {
            const BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            TextBox txt = (TextBox)typeof(frmScanOldBarCode).GetField(box, f).GetValue(frm);
            txt.Text = code;
            // One handler serves both boxes; the box name decides whether the text is an old code
            // or a box code.
            typeof(frmScanOldBarCode).GetMethod("ScanOnEnter", f).Invoke(frm, new object[] { txt, new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void OldCodesOfADownloadedGoodsArePackedIntoTheBoxScannedAfterThem()
        {
            // The goods must exist in the handheld's database for its code G2701 to be accepted.
            new DB().ExecuteNonQuery("Insert into Base_Goods(InGoodsID,GoodsID,GoodsName) Values(2701,'G2701','旧码水杯')");
            using (frmScanOldBarCode frm = new frmScanOldBarCode())
            {
                frm.txtGoodsID.Text = "G2701";
                Scan(frm, "txtBarcode", "OLD-0001");
                Scan(frm, "txtBarcode", "OLD-0002");
                Scan(frm, "txtRelBarCode", "BOX-0001");
                // Scanned after the box code, so it is expected to stay unpacked.
                Scan(frm, "txtBarcode", "OLD-0003");

                // All three codes are counted, the unpacked one included.
                Assert.Equal("共3条记录", frm.lblInfo.Text);
                System.Data.DataTable dt = ScanOldBarCode.GetScanOldBarCode("RelBarCodeValue='BOX-0001'");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("旧码水杯", dt.Rows[0]["GoodsName"]);
                // The unpacked code is stored with an empty RelBarCodeValue, which this query
                // matches.
                Assert.Equal(1, ScanOldBarCode.GetScanOldBarCode("BarCodeValue='OLD-0003' and RelBarCodeValue=''").Rows.Count);
                Assert.True(ScanOldBarCode.JudgeBarCodeExists("BOX-0001"));
            }
            ScanOldBarCode.DeleteAllCode();
            new DB().ExecuteNonQuery("Delete from Base_Goods Where InGoodsID=2701");
        }
    }

    /// <summary>
    /// The anti-channel query (frmAntiChannelingQuery) on a docked handheld (有线): answered from the codes
    /// synchronised into its own database (FangWeiCode), counting the queries.
    /// </summary>
    public class PdaWiredAntiChannelTests : IClassFixture<LocalDatabase>
    {
        /// <summary>
        /// Builds a new form for each query, so the growing count in the results comes from the
        /// database and not from form state.
        /// </summary>
        static string Query(string code)
        {
            const BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var frm = new frmAntiChannelingQuery())
            {
                ((TextBox)typeof(frmAntiChannelingQuery).GetField("txtBarcode", f).GetValue(frm)).Text = code;
                typeof(frmAntiChannelingQuery).GetMethod("btnOK_Click", f).Invoke(frm, new object[] { frm, EventArgs.Empty });
                return ((TextBox)typeof(frmAntiChannelingQuery).GetField("txtResult", f).GetValue(frm)).Text;
            }
        }

        [Fact]
        public void KnownCodeCountsItsQueriesAndShowsTheFirstQueryTimeFromTheSecondOn()
        {
            // Saved here so the finally block can restore both settings.
            string way = SysParameter.CommunicationWay, encrypt = SysParameter.IsEncrypt;
            SysParameter.CommunicationWay = "有线";
            SysParameter.IsEncrypt = "False";
            DB db = new DB();
            db.ExecuteNonQuery("Insert into Base_Goods(InGoodsID,GoodsID,GoodsName) Values(2702,'G2702','防窜水杯')");
            db.ExecuteNonQuery("Insert into Base_Supplier(InSupplierID,SupplierID,SupplierName) Values(2702,'S2702','杯厂')");
            db.ExecuteNonQuery("Insert into Base_Client(InClientID,ClientID,ClientName) Values(2702,'C2702','百货店')");
            // QueryCount starts at 0, so the first query reports 第1次.
            db.ExecuteNonQuery("Insert into FangWeiCode(Code,InGoodsID,InSupplierID,InClientID,QueryCount) Values('FW27001',2702,2702,2702,0)");
            try
            {
                Assert.Equal("您查询的条码为FW27001,产品名称是防窜水杯,供应商是杯厂,客户是百货店,当前是第1次查询,", Query("FW27001"));
                // From the second query on, the text adds the first query time; only its start is
                // checked, since the time differs per run.
                Assert.StartsWith("您查询的条码为FW27001,产品名称是防窜水杯,供应商是杯厂,客户是百货店,当前是第2次查询,首次查询时间为20", Query("FW27001"));
                // An unknown code gives the not-found text with no goods details.
                Assert.Equal("对不起!您查询的防伪数码不存在,请谨防假冒!", Query("FW27999"));
            }
            finally
            {
                SysParameter.CommunicationWay = way;
                SysParameter.IsEncrypt = encrypt;
                FangWeiCode.DeleteCode("FW27001");
                db.ExecuteNonQuery("Delete from Base_Goods Where InGoodsID=2702");
                db.ExecuteNonQuery("Delete from Base_Supplier Where InSupplierID=2702");
                db.ExecuteNonQuery("Delete from Base_Client Where InClientID=2702");
            }
        }
    }

    /// <summary>
    /// The code list (frmViewCQBarCode) showing a box's packed codes with the packaging columns.
    /// </summary>
    public class PdaViewCQBarCodeTests
    {
        [Fact]
        public void PackagingLinesShowTheirOwnColumns()
        {
            System.Data.DataTable codes = new System.Data.DataTable();
            foreach (string column in new[] { "BarCodeValue", "RelBarCodeValue", "Layer", "IsUp" })
                codes.Columns.Add(column);
            // One code, CQ-0001, packed into BOX-0001 at layer 1.
            codes.Rows.Add("CQ-0001", "BOX-0001", "1", "0");
            using (frmViewCQBarCode frm = new frmViewCQBarCode { FrmText = "包装明细", DtBarCode = codes, TableName = "PackagingDtl" })
            {
                frm.Init();
                frm.Show();

                DataGridTableStyle style = frm.dataGrid1.TableStyles[codes.TableName];
                Assert.NotNull(style);
                // The test expects the packaging layout to caption RelBarCodeValue as 包装条码.
                Assert.Equal("包装条码", style.GridColumnStyles["RelBarCodeValue"].HeaderText);
                // The count label reflects the single row.
                Assert.Equal("共总1条记录", frm.lblInfo.Text);
            }
        }
    }
}
