/*
 * Brings scanned barcodes into an open stock bill and merges them into the bill's detail lines.
 * Codes come from a handheld collector or from a file-import dialog. The collector is read as a
 * text file or as a synced mobile database, chosen by the collector model's database type. Codes
 * land in dsBarCode: table 1 holds codes with no collector bill, and table 2 holds codes tagged
 * with a collector bill number. The caller sets the bill properties and DsBillSource and then
 * calls Init; loading a source enables OK, which starts one worker thread. The worker resolves
 * each code against goods and unit-barcode tables cached in Init, adds or accumulates lines in
 * DsBillSource table 1 with prices and tax, raises ImportBarCodeFinised and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;
using System.Threading;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.Scanner;
using System.IO;
using MELVIMEX.Scanner.Communication;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_ImportProBarCode : BaseForm
    {
        /// <summary>
        /// Header object name. DoBillBarCodeWithRelBillID passes it with cqPkID to
        /// PCPDADB.GetScannerOperationBill to read the collector's bill header.
        /// </summary>
        private string _MainObjectName;
        /// <summary>
        /// Name passed to Sys_BillInIDValueManager.GetBillInIDValue to allocate the internal id
        /// that goes into column 0 of each new detail line.
        /// </summary>
        private string _SubObjectName;
        private string _BarCodeObjectName;
        /// <summary>
        /// Internal id of the bill being filled. It is written into column 1 of every new detail
        /// line and defaults to 0 if the caller never sets it.
        /// </summary>
        private int _InStorageBillID = 0;
        /// <summary>
        /// Bill number for display. It is appended to a label in Init and quoted in the OK
        /// confirmation, and Init turns null into an empty string.
        /// </summary>
        private string _StorageBillID;
        /// <summary>
        /// Bill type name. Init runs substring tests on it to preselect the collection type, and
        /// DoBillBarCodeWithRelBillID tests it for the 入 character when picking a warehouse.
        /// </summary>
        private string _BillTypeName;
        /// <summary>
        /// Bill numbers related to the current bill. Init copies the first column of each of its
        /// rows into dtOppositeBarCode.
        /// </summary>
        private DataTable _dtRelBillID;
        /// <summary>
        /// The caller's bill. Table 0 is the header, which needs at least one row for the device
        /// header copy. Table 1 holds the detail lines that both merge methods add to or update.
        /// </summary>
        private DataSet _dsBillSource;
        /// <summary>
        /// True by default. OK then shows the progress panel and the worker merges the codes. When
        /// false, the form is hidden and subscribers get the raw codes.
        /// </summary>
        private bool _isDoBarCode = true;
        /// <summary>
        /// The single worker started by OK. It is kept so Cancel can test and stop it.
        /// </summary>
        Thread _thread = null;
        /// <summary>
        /// Bill type id. With value 8, outbound lines are priced from PurchasePrice instead of
        /// SalePrice, both when a line is created and when it is merged.
        /// </summary>
        private int _InBillTypeID = 0;
        /// <summary>
        /// Together with ObjectIDName, names the header columns that are left out when header
        /// values are copied from device data.
        /// </summary>
        private string _InObjectIDName;
        private string _ObjectIDName;
        /// <summary>
        /// Database type of the configured collector model, set in xfBtnFormCQQ_Click. It stays
        /// empty for file imports, so DoBillBarCodeWithRelBillID then keys lines by goods only and
        /// skips the header copy.
        /// </summary>
        string dbType = "";
        /// <summary>
        /// Filled only by the mobile-database path. Its rows carry CQQBillID, PKID and InBillID,
        /// which the bill combo handler reads when the user picks a bill.
        /// </summary>
        private DataTable dtScannerOperationBills = new DataTable();
        private Code_OperationInStorageManager _Code_OperationInStorageManager = new Code_OperationInStorageManager();
        private CK_GoodsStockManager _CK_GoodsStockManager = new CK_GoodsStockManager();
        /// <summary>
        /// Goods master rows loaded in Init. Both merge methods look codes up here first by BarCode
        /// and then by InGoodsID, so Init must run before OK.
        /// </summary>
        private DataTable dtBase_Goods = new DataTable();
        /// <summary>
        /// Unit barcodes, each with an InGoodsID and an ExchangeRate. They are searched only when a
        /// code matches no goods' own barcode.
        /// </summary>
        private DataTable dtBase_GoodsUnit = new DataTable();
        /// <summary>
        /// Loads the goods and unit tables. It also answers IsExistPurchase and GetCostMethod,
        /// which decide whether a new inbound line gets a batch number.
        /// </summary>
        private Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        /// <summary>
        /// Cached warehouse list. DoBillBarCodeWithRelBillID reads WareHouseName from it, while
        /// DoBillBarCode runs a query per new line instead.
        /// </summary>
        private DataTable dtBase_WareHouse = new DataTable();
        private Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();

        /// <summary>
        /// Only builds the designer controls. Data loading waits for Init, which the caller runs
        /// after setting the properties below.
        /// </summary>
        public CK_ImportProBarCode()
        {
            InitializeComponent();
        }

        #region 属性定义
        /// <summary>
        /// The properties below are plain wrappers over the fields above. Init reads StorageBillID,
        /// BillTypeName and DtRelBillID once, so set them before calling it.
        /// </summary>
        public string MainObjectName
        {
            get
            {
                return _MainObjectName;
            }
            set
            {
                _MainObjectName = value;
            }
        }
        public string SubObjectName
        {
            get
            {
                return _SubObjectName;
            }
            set
            {
                _SubObjectName = value;
            }
        }
        public string BarCodeObjectName
        {
            get
            {
                return _BarCodeObjectName;
            }
            set
            {
                _BarCodeObjectName = value;
            }
        }
        public string InObjectIDName
        {
            get
            {
                return _InObjectIDName;
            }
            set
            {
                _InObjectIDName = value;
            }
        }
        public string ObjectIDName
        {
            get
            {
                return _ObjectIDName;
            }
            set
            {
                _ObjectIDName = value;
            }
        }
        public bool IsDoBarCode
        {
            get
            {
                return _isDoBarCode;
            }
            set
            {
                _isDoBarCode = value;
            }
        }
        public int InStorageBillID
        {
            get
            {
                return _InStorageBillID;
            }
            set
            {
                _InStorageBillID = value;
            }
        }
        public string StorageBillID
        {
            get
            {
                return _StorageBillID;
            }
            set
            {
                _StorageBillID = value;
            }
        }
        public int InBillTypeID
        {
            get
            {
                return _InBillTypeID;
            }
            set
            {
                _InBillTypeID = value;
            }
        }
        public string BillTypeName
        {
            get
            {
                return _BillTypeName;
            }
            set
            {
                _BillTypeName = value;
            }
        }
        /// <summary>
        /// Read only in Init. Rows added to it after Init are not shown in dtOppositeBarCode.
        /// </summary>
        public DataTable DtRelBillID
        {
            get
            {
                return _dtRelBillID;
            }
            set
            {
                _dtRelBillID = value;
            }
        }
        /// <summary>
        /// Must be set before OK. The merge methods write straight into this DataSet object, so the
        /// caller's reference sees the new and updated lines.
        /// </summary>
        public DataSet DsBillSource
        {
            get
            {
                return _dsBillSource;
            }
            set
            {
                _dsBillSource = value;
            }
        }
        #endregion
        /// <summary>
        /// Backing delegate for the public event. ImportBarCode raises it on the worker thread, so
        /// handlers run on that thread and not on the UI thread.
        /// </summary>
        private event ImportBarCodeFinisedEventHander _ImportBarCodeFinised;
        /// <summary>
        /// Raised once per import with dsBarCode: after the merge when IsDoBarCode is true, and
        /// without any merge when it is false.
        /// </summary>
        public event ImportBarCodeFinisedEventHander ImportBarCodeFinised
        {
            add
            {
                _ImportBarCodeFinised += value;
            }
            remove
            {
                _ImportBarCodeFinised -= value;
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        public override void Init()
        {
            base.Init();

            // Recreates the manager if it was cleared. The field initializer normally sets it
            // already.
            if (_Code_OperationInStorageManager == null)
                _Code_OperationInStorageManager = new Code_OperationInStorageManager();

            // Hides the progress panel at first by shrinking the form by its height. xfBtnOK_Click
            // adds the same height back, so the two resizes must stay paired.
            this.Size = new System.Drawing.Size(this.Width, this.Height - xfPanButton.Height);

            // Null-safe defaults, so the label concatenation and the Contains tests below do not
            // throw on null.
            if (_StorageBillID == null)
            {
                _StorageBillID = "";
            }
            if (_BillTypeName == null)
            {
                _BillTypeName = "";
            }

            // Appends to the designer label text each time, so a second Init would show the bill
            // number twice.
            xfLblStorageInBillID.Text = xfLblStorageInBillID.Text + _StorageBillID.ToString();
            xfLblBillTypeName.Text = xfLblBillTypeName.Text + _BillTypeName.ToString();


            #region 管理关联单据码
            // A null related-bill table is allowed and simply leaves dtOppositeBarCode empty.
            if (_dtRelBillID != null)
            {
                foreach (DataRow dr in _dtRelBillID.Rows)
                {
                    // Only the first column is copied, so dtOppositeBarCode must have at least one
                    // column and the related table's first column must hold the bill number.
                    DataRow irow = dtOppositeBarCode.NewRow();
                    irow[0] = dr[0];
                    dtOppositeBarCode.Rows.Add(irow);
                }
            }
            //表存放采集器关联的单据单号，用于供扫描器匹配扫描单据
            if (dtCQQRelBillID == null) dtCQQRelBillID = new DataTable();
            // Init is expected to run once per instance. A second call would add the CQQBillID
            // column again and throw.
            dtCQQRelBillID.Columns.Add("CQQBillID");
            #endregion 

            // OK stays disabled until a source has been loaded. BindingScannerBill, or a file
            // import that produced rows, turns it on again.
            xfBtnOK.Enabled = false;//首先将【确定】按钮置灰，先选择或下载采集器内容条件，再【确定】导入条码

            //采集类型：盘点，入库，出库，包装,调拨
            if (_BillTypeName.ToString().Contains("入库") || _BillTypeName.ToString().Contains("仓库初始化"))
            {
                // The index is tied to the item order in the combo's designer list. Names are
                // tested in this order, so 调拨出库单 contains 出库 and gets index 2 before the 调拨 test
                // can give it 4.
                xfComBoxCQType.SelectedIndex = 1;
            }
            else if (_BillTypeName.ToString().Contains("出库") || _BillTypeName.ToString().Contains("日常领用单"))
            {
                xfComBoxCQType.SelectedIndex = 2;
            }
            else if (_BillTypeName.ToString().Contains("盘点"))
            {
                xfComBoxCQType.SelectedIndex = 3;
            }
            else if (_BillTypeName.ToString().Contains("调拨"))
            {
                xfComBoxCQType.SelectedIndex = 4;
            }
            // Locked so the collection type always follows the bill type. xfBtnFormCQQ_Click reads
            // this combo's text as the collector's bill type, and xfBtnFormFile_Click requires it
            // to be non-empty.
            xfComBoxCQType.Enabled = false;

            //基础表数据
            dtBase_Goods = _Base_GoodsManager.GetBase_Goods();
            // Goods, units and warehouses are loaded once per dialog. Goods or barcodes added
            // elsewhere while the dialog is open are not seen by the merge.
            dtBase_GoodsUnit = _Base_GoodsManager.GetBase_GoodsUnit();
            dtBase_WareHouse = _Base_WareHouseManager.GetBase_WareHouse();

        }

        #region 条码采集接口
        private void xfBtnFormCQQ_Click(object sender, EventArgs e)
        {
            // An empty collector model stops here, before any device access or cursor change.
            if (SysParameter.CQIFactory.Equals(""))
            {
                MsgBox.ShowMsgOK("请先设置采集器型号,【系统】->【设置】->【基础参数】");
                return;
            }
            // The combo text serves as the collector's bill type and, for the bsc-118 model, as
            // the text file's base name.
            scannerBillType = this.xfComBoxCQType.Text.ToString();
            string path = "";
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Looks up how the configured model stores its data. The result stays in dbType,
                // and the merge step reads it later.
                Base_ScannerManager bsc = new Base_ScannerManager();
                dbType = bsc.GetBase_ScannerDBType(SysParameter.CQIFactory);
                // The text-file path and the mobile-database path fill different tables. Text
                // files go into dsBarCode tables 1 and 2. The device database only lists bills
                // here, and their codes are loaded when a bill is selected.
                if (dbType.Equals(EnumScannerDBType.文本文件.ToString()))
                {
                    // STK-8848 derives the path from the bill type. bsc-118 fetches a file named
                    // after the bill type plus .txt.
                    if (SysParameter.CQIFactory == "STK-8848")
                    {
                        path = STK_8848.GetPath(scannerBillType);
                    }
                    else if (SysParameter.CQIFactory == "bsc-118")
                    {
                        path = Scanner.TP1100NA.GetFile(scannerBillType + ".txt");
                    }
                    // An empty path (an unrecognised collector model) makes ReadTextFileBarCode
                    // return at once, so only the bill list gets rebound.
                    ReadTextFileBarCode(path);
                    // Rebinds the bill list from table 2 even when the file filled only table 1.
                    // The combo then holds just the placeholder, and OK is still enabled for a
                    // table-1-only import.
                    BindingScannerBill(dsBarCode.Tables[2]);
                }
                else if (dbType.Equals(EnumScannerDBType.移动数据库.ToString()))
                {
                    // Copies the collector's database file from the device path to the PC path.
                    // The list below is read from that PC copy.
                    bool b = PCPDACopyFile.CopyFileFromPDAToPC(SysParameter.DevicePDADBPath, SysParameter.PcPDADBPath);
                    if (!b)
                    {
                        MsgBox.ShowMsgOK("同步采集器数据库文件失败，请检查采集器是否正常连接到电脑机器！");
                        return;
                    }
                    // Lists the bills of the chosen collection type from the copied database. Each
                    // row's PKID is what the combo handler uses later to fetch that bill's codes.
                    dtScannerOperationBills = PCPDADB.GetScannerOperationBills(scannerBillType);
                    // No bills on the device leaves the combo unbound and OK disabled.
                    if (dtScannerOperationBills == null || dtScannerOperationBills.Rows.Count <= 0) return;
                    BindingScannerBill(dtScannerOperationBills);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Backing table for the bill combo. Init adds its single CQQBillID column, and
        /// BindingScannerBill refills it on every bind.
        /// </summary>
        private DataTable dtCQQRelBillID = new DataTable();
        /// <summary>
        /// Collection type text captured when the collector is read. It picks the text file or the
        /// device bill type.
        /// </summary>
        string scannerBillType = "";
        /// <summary>
        /// PKID of the device bill last picked in the combo. DoBillBarCodeWithRelBillID uses it to
        /// read that bill's header.
        /// </summary>
        string cqPkID = "";
        private void xfCmbBoxInBillID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler only applies to the mobile-database source. For text files
            // dtScannerOperationBills stays empty and the rows already sit in table 2.
            if (dtScannerOperationBills == null || dtScannerOperationBills.Rows.Count <= 0) return;
            // SelectedValue is the CQQBillID column, because BindingScannerBill sets it as
            // ValueMember.
            string cQQBillID = QConvert.ToString(xfCmbBoxInBillID.SelectedValue.ToString());

            // The value is inlined into a DataTable filter, so a bill number containing a single
            // quote breaks the expression.
            DataRow[] rows = dtScannerOperationBills.Select(string.Format("CQQBillID='{0}'", cQQBillID));
            // The placeholder row matches no device bill, so selecting it leaves table 2 and
            // cqPkID as they were.
            if (rows == null || rows.Length <= 0) return;
            cqPkID = QConvert.ToString(rows[0]["PKID"]);
            int _inBillID = QConvert.ToInt32(rows[0]["InBillID"]);

            // Each new selection replaces table 2 completely, so only the most recently selected
            // bill's codes are imported.
            DataTable dtBarCode = PCPDADB.GetScannerOperationBillCode(cqPkID, 0);
            dsBarCode.Tables[2].Rows.Clear();
            foreach (DataRow dr in dtBarCode.Rows)
            {
                DataRow row = dsBarCode.Tables[2].NewRow();
                // Every code keeps its collector bill number, which is what the import filters
                // on through the combo's selected bill.
                row["CQQBillID"] = cQQBillID;
                // The device columns BarCodeValue and Qty are renamed to the BarCode and Quantity
                // columns the merge reads. InWareHouseID is kept per code so lines can later be
                // split by warehouse.
                row["BarCode"] = QConvert.ToString(dr["BarCodeValue"]);
                row["Quantity"] = QConvert.ToInt32(dr["Qty"]);
                row["InWareHouseID"] = QConvert.ToInt32(dr["InWareHouseID"]);
                dsBarCode.Tables[2].Rows.Add(row);
            }
        }

        private void xfBtnFormFile_Click(object sender, EventArgs e)
        {
            // An empty collection type blocks the file dialog, the same as for the collector path.
            if (QConvert.ToString(xfComBoxCQType.Text).Length <= 0)
            {
                MsgBox.ShowMsgOKInformation("【采集类型】不能为空！");
                return;
            }

            ImportBarCodeFormFile frm = new ImportBarCodeFormFile();
            // Hands dsBarCode to the dialog as its source set. The completion handler then checks
            // tables 0, 1 and 2 of the set it receives.
            frm.DsSource = dsBarCode;
            frm.CodeType = "商品条码";
            frm.Init();
            // Subscribed before the modal ShowDialog call, so the completion event has a handler
            // whenever it fires.
            frm.ImportBarCodeFormFileComplete += new ImportBarCodeFormFileCompleteEventHander(_ImportBarCodeFormFile_ImportBarCodeFormFileComplete);
            frm.ShowDialog();
         }

        /// <summary>
        /// 绑定单据列表
        /// </summary>
        /// <param name="dtScannerOperationBill"></param>
        private void BindingScannerBill(DataTable dtScannerOperationBill)
        {
            // Rebuilt from scratch on each bind, then de-duplicated by CQQBillID, so a bill that
            // has many code rows appears once.
            dtCQQRelBillID.Rows.Clear();
            foreach (DataRow dr in dtScannerOperationBill.Rows)
            {
                // Uses column 0 for the duplicate check but the named CQQBillID column for the
                // value, so the source's first column must be CQQBillID.
                DataRow[] rows = dtCQQRelBillID.Select(string.Format(" CQQBillID='{0}' ", dr[0].ToString()));
                // For source bill numbers A, A, B the second A is skipped, which gives A and B
                // before the placeholder goes in at index 0.
                if (rows.Length > 0)
                    continue;
                DataRow drnew = dtCQQRelBillID.NewRow();
                drnew["CQQBillID"] = dr["CQQBillID"];
                dtCQQRelBillID.Rows.Add(drnew);
            }
            DataRow row = dtCQQRelBillID.NewRow(); ;
            row["CQQBillID"] = "--请选择单号--";
            // The placeholder sits at index 0. DoBillBarCodeWithRelBillID skips the bill-linked
            // merge when it is still selected.
            dtCQQRelBillID.Rows.InsertAt(row, 0);

            // DisplayMember and ValueMember are both CQQBillID, so Text and SelectedValue give the
            // same bill number. DoBillBarCodeWithRelBillID filters on Text.
            xfCmbBoxInBillID.DataSource = dtCQQRelBillID;
            xfCmbBoxInBillID.DisplayMember = @"CQQBillID";
            xfCmbBoxInBillID.ValueMember = @"CQQBillID";
            xfCmbBoxInBillID.SelectedIndex = 0;
            // Enabled even when only the placeholder is listed, so codes from table 1 alone can
            // still be imported.
            xfBtnOK.Enabled = true;
        }
        /// <summary>
        /// 读取文本中的数据
        /// </summary>
        /// <param name="filePath"></param>
        private void ReadTextFileBarCode(string filePath)
        {
            // Only the empty string is rejected; a null path reaches StreamReader and is reported
            // by the catch below.
            if (filePath == "") return;

            // Both code tables are emptied first, so each read replaces what was there, including
            // codes from an earlier file import.
            dsBarCode.Tables[1].Rows.Clear();
            dsBarCode.Tables[2].Rows.Clear();
            string[] strArray = new string[] { };

            try
            {
                // StreamReader decodes the file as UTF-8 unless the file begins with a byte-order
                // mark that names another encoding.
                using (StreamReader sr = new StreamReader(filePath))
                {

                    string line;

                    while ((line = sr.ReadLine()) != null)
                    {
                        // Three fields: code in field 1 and quantity in field 2, added to the
                        // unlinked table 1. Four fields with an empty first field: also table 1.
                        // Otherwise field 0 is the collector bill number and the row goes to table
                        // 2. Any other field count warns once per bad line and keeps reading.
                        strArray = line.Trim().Split(Convert.ToChar(","));
                        // For the three-field line X,ABC123,5 the code is ABC123 and the quantity
                        // is 5. Field 0 is ignored.
                        if (strArray.Length == 3)
                        {
                            DataRow dr = dsBarCode.Tables[1].NewRow();
                            dr["BarCode"] = QConvert.ToString(strArray[1]).Trim();
                            // Quantity is stored as the trimmed text. The merge later converts it
                            // with QConvert.ToDecimal, and it skips any line that comes out as 0.
                            dr["Quantity"] = QConvert.ToString(strArray[2]).Trim();
                            dsBarCode.Tables[1].Rows.Add(dr);
                        }
                        else if (strArray.Length == 4)
                        {
                            // A four-field line such as ,x,ABC,2 has no bill number and goes to
                            // table 1 as code ABC, quantity 2. Field 1 is never read.
                            if (strArray[0].Trim().Length == 0)
                            {
                                DataRow drr = dsBarCode.Tables[1].NewRow();
                                drr["BarCode"] = strArray[2].Trim();
                                drr["Quantity"] = strArray[3].Trim();
                                dsBarCode.Tables[1].Rows.Add(drr);
                            }
                            else
                            {
                                DataRow drow = dsBarCode.Tables[2].NewRow();
                                drow["CQQBillID"] = strArray[0].Trim();
                                drow["BarCode"] = strArray[2].Trim();
                                drow["Quantity"] = strArray[3].Trim();
                                dsBarCode.Tables[2].Rows.Add(drow);
                            }
                        }
                        else
                        {
                            // A blank line also lands here, because splitting an empty string
                            // gives one field, so a trailing blank line in a file shows this box
                            // too.
                            MsgBox.ShowMsgOK("数据源格式不对，请确定数据源是否正确。");
                        }
                    }
                    sr.Close();
                }
            }
            catch (Exception exp)
            {
                // Rows read before the failure stay in tables 1 and 2, and the bill list is still
                // rebound afterwards.
                MessageBox.Show("读取TXT文件错误:" + exp.Message);
            }
        }

        void _ImportBarCodeFormFile_ImportBarCodeFormFileComplete(DataSet dsSource)
        {
            // The code below indexes tables 0, 1 and 2, so any non-empty set passed here must
            // contain at least three tables.
            if (dsSource == null || dsSource.Tables.Count == 0) return;

            // A file that carries bill numbers is bound through the bill combo, and the OK button
            // is enabled there. Otherwise OK is enabled only if packing or plain codes arrived.
            if (dsSource.Tables[2].Rows.Count > 0)
            {
                BindingScannerBill(dsSource.Tables[2]);
            }
            else
            {
                //导入条码表内容
                if (dsSource.Tables[0].Rows.Count > 0 || dsSource.Tables[1].Rows.Count > 0)
                {
                    xfBtnOK.Enabled = true;
                }
            }

        }
        #endregion

        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            // Cancelling this confirmation changes nothing, and OK stays enabled.
            if (MsgBox.ShowMsgOKCancelAsterisk("确定要将导入的条码与单据号 【" + _StorageBillID + "】 进行关联吗？") == DialogResult.OK)
            {

                // Grows the form back by the panel height that Init removed, which shows the
                // progress bar during the import.
                xfBtnOK.Enabled = false;
                // When IsDoBarCode is false, the form is hidden instead of grown, because no
                // progress is shown on that path.
                if (IsDoBarCode)
                    this.Size = new System.Drawing.Size(this.Width, this.Height + xfPanButton.Height);
                else this.Visible = false;
                // Only one worker is ever started per dialog. A second OK click after the thread
                // has finished does nothing.
                if (_thread == null)
                {
                    // Turning off cross-thread checks is what lets ImportBarCode touch
                    // xfCmbBoxInBillID.Text and call MsgBox straight from the worker thread.
                    CheckForIllegalCrossThreadCalls = false;
                    // The worker reads dsBarCode, the bill combo's text and the bill DataSet
                    // prepared earlier, so nothing else should replace them while it runs.
                    _thread = new System.Threading.Thread(new System.Threading.ThreadStart(ImportBarCode));
                    _thread.Start();
                }
            }
        }

        private void ImportBarCode()
        {
            if (IsDoBarCode)
            {
                // Spins until the window handle exists, because Invoke throws on a control whose
                // handle has not been created yet.
                while (this.IsHandleCreated == false)
                {
                };

                // Runs off the UI thread, so every control update goes through Invoke. The plain
                // scanned list (table 1) is merged first, then the rows of table 2 that belong to
                // the chosen collector bill, both into the same detail table.
                DoBillBarCode(dsBarCode);
                DoBillBarCodeWithRelBillID(dsBarCode);
                // This message box runs on the worker thread and blocks it until dismissed, so the
                // event and the close wait for the user.
                MessageBox.Show("导入货品条码完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Subscribers run on this worker thread before the form closes. They see the
                // merged bill in DsBillSource and the raw codes in dsBarCode.
                if (_ImportBarCodeFinised != null) _ImportBarCodeFinised(dsBarCode);
                while (this.IsHandleCreated == false)
                {
                };
                // Closing is marshalled to the UI thread; the progress panel stays visible until
                // this point.
                this.Invoke(new CloseImportBarCodeForm(CloseForm));
            }
            else
            {
                // When IsDoBarCode is false nothing is merged here. The subscriber receives the
                // raw dsBarCode and does its own processing.
                if (_ImportBarCodeFinised != null) _ImportBarCodeFinised(dsBarCode);
                // Closes straight from the worker thread. Cross-thread checks were switched off in
                // xfBtnOK_Click before the thread started.
                this.Close();
            }
        }

        /// <summary>
        /// 判断条码状态是否允许当前单据操作
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        private int BeforeAnlyBarCode(string barCodeValue, DataRow barCode)
        {
            //判断是否存在条码，是否已经被操作
            int rtn = 1;
            // Returns 1 when the code may be used. It returns 0 when the user answers Yes to
            // ending the import, and -1 for a null record or a No answer.
            if (barCode == null)
            {
                rtn = -1;
                return rtn;
            }
            // The checks below treat a positive id as that step having happened and 0 or less as
            // not having happened.
            int InPurEntStoID = QConvert.ToInt32(barCode["InPurEntStoID"]);
            int InManEntStoID = QConvert.ToInt32(barCode["InManEntStoID"]);
            int InStartWareHouseID = QConvert.ToInt32(barCode["InStartWareHouseID"]);
            int InSaleOutStoID = QConvert.ToInt32(barCode["InSaleOutStoID"]);
            int InSaleBackStoID = QConvert.ToInt32(barCode["InSaleBackStoID"]);
            int InExWarehouseID = QConvert.ToInt32(barCode["InExWarehouseID"]);
            int InExBackWarehouseID = QConvert.ToInt32(barCode["InExBackWarehouseID"]);
            int OtherExWarehouseID = QConvert.ToInt32(barCode["OtherExWarehouseID"]);
            int OtherExBackWarehouseID = QConvert.ToInt32(barCode["OtherExBackWarehouseID"]);
            int InDailyReceiveInID = QConvert.ToInt32(barCode["InDailyReceiveInID"]);
            int InDailyReceiveOutID = QConvert.ToInt32(barCode["InDailyReceiveOutID"]);
            int InWareHouseID = QConvert.ToInt32(barCode["InWareHouseID"]);


            // The checks run one after another, and a later prompt overwrites rtn. For a code with
            // InWareHouseID 0 and InSaleOutStoID 5, the user sees two prompts and only the second
            // answer counts.
            if (BillTypeName == "采购退货出库开单" || BillTypeName == "销售发货出库开单" || BillTypeName == "其它出库开单" || BillTypeName == "盘点单" || BillTypeName == "调拨出库单" || BillTypeName=="销售直接发货出库开单")
            {
                if (InWareHouseID == 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
                if (InSaleOutStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
            }
            else if (BillTypeName == "生产领料出库开单")
            {
                if (InWareHouseID == 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
                // Production picking also rejects codes already picked, where InExWarehouseID is
                // positive, not only codes already sold out.
                if (InSaleOutStoID > 0 || InExWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }

            }

            else if (BillTypeName == "生产退料入库开单")
            {
                // A code counts as received when the purchase, production or opening-stock id is
                // positive. A sales-return id alone does not count here.
                if (InPurEntStoID <= 0 && InManEntStoID <= 0 && InStartWareHouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
                // Because of the else-if, the already-returned check is reached only for codes
                // that have been picked.
                if (InExWarehouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未领料出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
                else if (InExBackWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经退料入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
            }
            else if (BillTypeName == "其它领用出库开单")
            {
                // Same receipt rule as the production return branch above.
                if (InPurEntStoID <= 0 && InManEntStoID <= 0 && InStartWareHouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
                // Two outbound ids are tested, but at most one of these two prompts appears,
                // because the second test is an else-if.
                if (InSaleOutStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
                else if (OtherExWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
            }
            else if (BillTypeName == "其它退还入库开单")
            {
                if (InPurEntStoID <= 0 && InManEntStoID <= 0 && InStartWareHouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
                // Mirrors the production-return branch using the other-outbound and other-return
                // ids.
                if (OtherExWarehouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未领料出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
                else if (OtherExBackWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经退料入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
            }
            else if (BillTypeName == "销售退货入库开单")
            {
                // A return is only questioned when the code was received somewhere. Codes never
                // received pass without a check.
                if (InPurEntStoID > 0 || InManEntStoID > 0 || InStartWareHouseID > 0)
                {
                    if (InSaleOutStoID <= 0)
                    {
                        if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                            rtn = 0;
                        else rtn = -1;
                    }
                }
            }
            else if (BillTypeName == "采购收货入库开单" || BillTypeName == "其它入库开单" || BillTypeName == "委外生产入库单" || BillTypeName == "仓库初始化"||BillTypeName=="生产入库开单"|| BillTypeName =="采购直接收货入库开单")
            {
                // Inbound bill types reject a code that any receipt id marks, a sales return
                // included, since receiving it again would count it twice.
                if (InPurEntStoID > 0 || InManEntStoID > 0 || InStartWareHouseID > 0 || InSaleBackStoID > 0)
                {

                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        rtn = 0;
                    else rtn = -1;
                }
            }
            // A bill type named in none of the branches gets 1 without any check.
            return rtn;
        }


        private void DoBillBarCode(DataSet dsSource)
        {
            // Merges table 1, the codes not tied to a collector bill, into the bill's detail
            // table. A null set does nothing.
            if (dsSource == null) return;
            string barCodeValue = "";
            int i = 0;
            int InID = 0;
            // drBarCode is declared outside the loop and is reset for each row, so only a
            // unit-barcode match applies conversionRatio.
            DataRow[] dr = null;
            DataRow[] drGoods = null;
            DataRow[] drBarCode = null;
            decimal conversionRatio = 0;
            // Used only to look up the warehouse name of each new line.
            SqlDataAccess sda = new SqlDataAccess();
            ShowProgressBarCode show = new ShowProgressBarCode(ShowProgress);
            // A total of 0 tells ShowProgress to update only the status text.
            this.Invoke(show, new object[] { 0, 0, 0, "正在分析条码，大约需要几秒钟时间，请等待......" });
            foreach (DataRow brow in dsSource.Tables[1].Rows)
            {
                i++;
                barCodeValue = brow["BarCode"].ToString();
                drBarCode = null;
                // Progress runs from 1 to the row count. For example, the third of 40 codes shows
                // 【3/40】 and sets the bar to 3 of 40.
                this.Invoke(show, new object[] { 0, dsSource.Tables[1].Rows.Count, i, "【" + i + "/" + dsSource.Tables[1].Rows.Count + "】，" + barCodeValue });
                decimal Quantity = QConvert.ToDecimal(brow["Quantity"]);
                // Zero-quantity lines are skipped entirely: no lookup, no prompt.
                if (Quantity != QConvert.ToDecimal(0))
                {
                    // Matches the goods' own barcode first. Only if that fails is the unit barcode
                    // table tried, whose ExchangeRate converts the scanned count into the base
                    // unit. For example, 3 cartons at rate 12 add 36.
                    drGoods = dtBase_Goods.Select(string.Format("BarCode='{0}'", barCodeValue));
                    if (drGoods.Length <= 0)
                    {
                        drBarCode = dtBase_GoodsUnit.Select(string.Format("BarCode='{0}'", barCodeValue));
                        if (drBarCode.Length <= 0)
                        {
                            if (MsgBox.ShowMsgYesNo("系统中不存在与条码【" + barCodeValue + "】对应的产品信息，是否继续导入?") == DialogResult.Yes)
                            {
                                // Yes skips this code and continues; No stops the whole loop, but
                                // the rows already merged stay in the bill.
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }
                        // The goods row is found through the unit barcode's InGoodsID, which is
                        // quoted as text in the filter.
                        drGoods = dtBase_Goods.Select(string.Format("InGoodsID='{0}'", drBarCode[0]["InGoodsID"]));
                        conversionRatio = QConvert.ToDecimal(drBarCode[0]["ExchangeRate"]);
                    }
                    else
                    {
                        conversionRatio = QConvert.ToDecimal(drGoods[0]["ExchangeRate"]);
                    }
                    // Table 1 gets one detail line per goods item, whatever the warehouse; repeat
                    // scans add to its Quantity.
                    dr = _dsBillSource.Tables[1].Select(string.Format(" InGoodsID = '{0}' ", drGoods[0]["InGoodsID"]));
 

                    if (dr.Length <= 0)
                    {
                        DataRow row = _dsBillSource.Tables[1].NewRow();
                        // Column 0 receives a newly allocated internal id for _SubObjectName, and
                        // column 1 links the line to the bill. The detail table's column order
                        // must match.
                        InID = Sys_BillInIDValueManager.GetBillInIDValue(_SubObjectName);
                        row[0] = InID;
                        row[1] = _InStorageBillID;
                        row["InGoodsID"] = drGoods[0]["InGoodsID"];
                        row["GoodsID"] = drGoods[0]["GoodsID"];
                        row["BarCode"] = drGoods[0]["BarCode"];
                        row["GoodsName"] = drGoods[0]["GoodsName"];
                        row["Spec"] = drGoods[0]["Spec"];
                        row["InUnitID"] = drGoods[0]["InUnitID"];
                        row["UnitName"] = drGoods[0]["UnitName"];
                        row["BarCode"] = drGoods[0]["BarCode"];
                        if (drBarCode == null || drBarCode.Length == 0)
                        {
                            row["Quantity"] = Quantity;
                        }
                        else
                        {
                            row["Quantity"] = Quantity * conversionRatio;
                        }
                        row["BarCode"] = drGoods[0]["BarCode"];
                        row["GoodsTypeName"] = drGoods[0]["GoodsTypeName"];
                        row["PassDays"] = drGoods[0]["PassDays"];
                        row["MemoryCode"] = drGoods[0]["MemoryCode"];
                        row["UserDef1"] = drGoods[0]["UserDef1"];
                        row["UserDef2"] = drGoods[0]["UserDef2"];
                        row["UserDef3"] = drGoods[0]["UserDef3"];
                        row["UserDef4"] = drGoods[0]["UserDef4"];
                        row["UserDef5"] = drGoods[0]["UserDef5"];
                        row["UserDef6"] = drGoods[0]["UserDef6"];
                        row["UserDef7"] = drGoods[0]["UserDef7"];
                        row["UserDef8"] = drGoods[0]["UserDef8"];
                        row["UserDef9"] = drGoods[0]["UserDef9"];
                        row["UserDef10"] = drGoods[0]["UserDef10"];
                        row["UserDef11"] = drGoods[0]["UserDef11"];
                        row["UserDef12"] = drGoods[0]["UserDef12"];
                        if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                        {
                            // A goods item's own warehouse takes precedence; otherwise the system
                            // default is used.
                            if (QConvert.ToInt32(drGoods[0]["InWareHouseID"]) != 0)
                                row["InWareHouseID"] = drGoods[0]["InWareHouseID"];
                            else
                                row["InWareHouseID"] = SysParameter.InWareHouseID;
                            // Runs a database query for every new line to get the warehouse name.
                            // The other merge method reads the cached table instead.
                            row["WareHouseName"] = sda.GetColumnValueObject("InWareHouseID", QConvert.ToInt32(row["InWareHouseID"]), "WareHouseName", "Base_WareHouse");
                        }
                        //入库单
                        if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                        {
                            //赋值单价，金额，税率，税额，合计
                            row["Price"] = drGoods[0]["PurchasePrice"];
                            // Amount is price times quantity, tax is amount times the rate in
                            // percent, and total is amount plus tax. For example, price 2.5 × 40 =
                            // 100, with rate 13 the tax is 13.00 and the total 113.00.
                            row["AmountMoney"] = QConvert.ToDecimal(drGoods[0]["PurchasePrice"]) * QConvert.ToDecimal(row["Quantity"]);
                            // The line stores the system tax rate in force at import time. The
                            // rate does not come from the goods.
                            row["TaxRate"] = SysParameter.GoodsTaxRate;
                            row["TaxMoney"] = QConvert.ToDecimal(row["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                            row["TotalMoney"] = QConvert.ToDecimal(row["AmountMoney"]) + QConvert.ToDecimal(row["TaxMoney"]);
                            bool IsExistPurchase = false;
                            // A batch number is taken from the PurchaseBatch counter per new line.
                            // Each call uses up a counter value.
                            IsExistPurchase = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(drGoods[0]["InGoodsID"]), out IsExistPurchase);
                            if (IsExistPurchase)
                            {
                                int RokuginBatch = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                                // The counter value is formatted into a batch number by the
                                // PurchaseBatch id rule.
                                row["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", RokuginBatch);
                            }
                        }
                        //出库单
                        else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                        {
                            //赋值单价，金额，税率，税额，合计
                            if (_InBillTypeID == 8)//采购实退货
                            {
                                // Bill type id 8 takes the purchase price. Every other outbound
                                // type takes the sale price.
                                row["Price"] = drGoods[0]["PurchasePrice"];
                            }
                            else
                            {
                                row["Price"] = drGoods[0]["SalePrice"];
                            }
                            // Amount uses the price just written. With SalePrice 10 and quantity 4
                            // the amount is 40, tax at rate 13 is 5.2 and the total is 45.2.
                            row["AmountMoney"] = QConvert.ToDecimal(row["Price"]) * QConvert.ToDecimal(row["Quantity"]);
                            row["TaxRate"] = SysParameter.GoodsTaxRate;
                            row["TaxMoney"] = QConvert.ToDecimal(row["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                            row["TotalMoney"] = QConvert.ToDecimal(row["AmountMoney"]) + QConvert.ToDecimal(row["TaxMoney"]);
                        }
                        // The row joins the table only after all its columns are set. A later
                        // Select in this loop finds it, and the next scan of the same goods merges
                        // into it.
                        _dsBillSource.Tables[1].Rows.Add(row);
                    }
                    else
                    {
                        // Merging overwrites the line's unit with the goods' base unit, because
                        // the added quantity is already in base units.
                        InID = QConvert.ToInt32(dr[0]["SysNo"]);
                        dr[0]["InUnitID"] = drGoods[0]["InUnitID"];
                        dr[0]["UnitName"] = drGoods[0]["UnitName"];
                        if (drBarCode != null && drBarCode.Length > 0)
                        {
                            // Repeat scans accumulate. A line at 5 plus 2 cartons scanned by a
                            // unit barcode at rate 12 becomes 29.
                            dr[0]["Quantity"] = QConvert.ToDecimal(dr[0]["Quantity"]) + Quantity * conversionRatio;
                        }
                        else
                            dr[0]["Quantity"] = QConvert.ToDecimal(dr[0]["Quantity"]) + Quantity;
                        //入库单
                        if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                        {
                            // Amount is recomputed from the accumulated quantity, not added to, so
                            // earlier manual price edits on the line are replaced by the goods'
                            // purchase price.
                            dr[0]["AmountMoney"] = QConvert.ToDecimal(drGoods[0]["PurchasePrice"]) * QConvert.ToDecimal(dr[0]["Quantity"]);
                            // Tax and total follow the new amount at the current system rate.
                            dr[0]["TaxMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                            dr[0]["TotalMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) + QConvert.ToDecimal(dr[0]["TaxMoney"]);
                        }
                        //出库单
                        else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                        {
                            //赋值单价，金额，税率，税额，合计
                            if (_InBillTypeID == 8) 
                            {
                                // The price is reset from the goods master on every merge. Amount,
                                // tax and total are then recomputed from the accumulated quantity.
                                dr[0]["Price"] = drGoods[0]["PurchasePrice"];
                            }
                            else
                            {
                                dr[0]["Price"] = drGoods[0]["SalePrice"];
                            }
                            dr[0]["AmountMoney"] = QConvert.ToDecimal(dr[0]["Price"]) * QConvert.ToDecimal(dr[0]["Quantity"]);
                            dr[0]["TaxMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                            dr[0]["TotalMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) + QConvert.ToDecimal(dr[0]["TaxMoney"]);
                        }
                    }

                }
            }

            // Only writes an end marker to the console. ImportBarCode goes on to the bill-linked
            // merge next.
            Console.WriteLine("结束");
        }

        private void DoBillBarCodeWithRelBillID(DataSet dsSource)
        {
            if (dsSource == null) return;
            // Without a selected collector bill, only the unlinked table 1 gets merged.
            if (xfCmbBoxInBillID.Text == "--请选择单号--") return;
            string barCodeValue = "";
            int i = 0;
            int InGoodsID = 0;
            int InWareHouseID = 0;
            int _InID = 0;
            DataRow[] dr = null;
            DataRow[] drGoods = null;
            DataRow[] drBarCode = null;
            decimal conversionRatio = 0;
            ShowProgressBarCode show = new ShowProgressBarCode(ShowProgress);
            this.Invoke(show, new object[] { 0, 0, 0, "正在分析条码，大约需要几秒钟时间，请等待......" });
            //出入单只导入对应的单
            DataRow[] drpackbarcode = dsSource.Tables[2].Select(string.Format("CQQBillID='{0}'", xfCmbBoxInBillID.Text));
            // For device bills the header row takes matching columns from the collector's bill,
            // except the two id columns named by InObjectIDName and ObjectIDName, which would
            // re-key the bill.
            if (dbType.Equals(EnumScannerDBType.移动数据库.ToString()))
            {
                // Reads the device bill whose PKID was stored when it was picked in the combo. The
                // header copy uses Rows[0] of this table and of table 0, so both must hold a row.
                DataTable dtScannerBillInfo = PCPDADB.GetScannerOperationBill(_MainObjectName, cqPkID);
                foreach (DataColumn dcol in dtScannerBillInfo.Columns)
                {
                    if (dcol.ColumnName.Equals(InObjectIDName) || dcol.ColumnName.Equals(ObjectIDName))
                    {

                    }
                    else
                        if (_dsBillSource.Tables[0].Columns.Contains(dcol.ColumnName)) _dsBillSource.Tables[0].Rows[0][dcol.ColumnName] = dtScannerBillInfo.Rows[0][dcol.ColumnName];
                }
            }
            // Walks only the table-2 rows tagged with the selected bill. With 10 rows, 4 of them
            // tagged B and B selected, the progress runs to 4.
            foreach (DataRow brow in drpackbarcode)
            {
                i++;
                barCodeValue = brow["BarCode"].ToString();
                drBarCode = null;
                this.Invoke(show, new object[] { 0, drpackbarcode.Length, i, "【" + i + "/" + drpackbarcode.Length + "】，" + barCodeValue });
                decimal Quantity = QConvert.ToDecimal(brow["Quantity"]);
                if (Quantity != QConvert.ToDecimal(0))
                {
                    // Same lookup order as DoBillBarCode, but the goods id is kept as an int and
                    // used unquoted in the detail filters below.
                    drGoods = dtBase_Goods.Select(string.Format("BarCode='{0}'", barCodeValue));
                    if (drGoods.Length <= 0)
                    {
                        drBarCode = dtBase_GoodsUnit.Select(string.Format("BarCode='{0}'", barCodeValue));
                        if (drBarCode.Length <= 0)
                        {
                            if (MsgBox.ShowMsgYesNo("系统中不存在与条码【" + barCodeValue + "】对应的产品信息，是否继续导入?") == DialogResult.Yes)
                            {
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }
                        InGoodsID = QConvert.ToInt32(drBarCode[0]["InGoodsID"]);
                        drGoods = dtBase_Goods.Select(string.Format("InGoodsID='{0}'", InGoodsID));
                        conversionRatio = QConvert.ToDecimal(drBarCode[0]["ExchangeRate"]);
                    }
                    else
                    {
                        InGoodsID = QConvert.ToInt32(drGoods[0]["InGoodsID"]);
                        conversionRatio = QConvert.ToDecimal(drGoods[0]["ExchangeRate"]);
                    }
                    // With device data the lines are keyed by goods and warehouse, so the same
                    // goods item scanned in two warehouses gives two lines. Otherwise the key is
                    // goods only, and the warehouse comes from the existing line (for incoming
                    // bills) or the default.
                    if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID") && dbType.Equals(EnumScannerDBType.移动数据库.ToString()))
                    {
                        // Each scanned code carries its own warehouse, so the device data decides
                        // which warehouse line it joins or creates.
                        InWareHouseID = QConvert.ToInt32(brow["InWareHouseID"]);
                        dr = _dsBillSource.Tables[1].Select(string.Format(" InGoodsID = {0} and InWareHouseID={1}", InGoodsID, InWareHouseID));//存在货品信息则进行合并
                    }
                    else
                    {
                        dr = _dsBillSource.Tables[1].Select(string.Format(" InGoodsID = {0} ", InGoodsID));

                        if (BillTypeName.Contains("入"))
                        {
                            if (dr != null && dr.Length > 0 && QConvert.ToInt32(dr[0]["InWareHouseID"]) > 0)
                            {
                                InWareHouseID = QConvert.ToInt32(dr[0]["InWareHouseID"]);
                            }
                            else
                            {
                                InWareHouseID = SysParameter.InWareHouseID;
                            }
                        }
                        else
                        {
                            InWareHouseID = SysParameter.InWareHouseID;
                        }
                    }

                    if (dr.Length <= 0)
                    {
                        DataRow row = _dsBillSource.Tables[1].NewRow();
                        _InID = Sys_BillInIDValueManager.GetBillInIDValue(_SubObjectName);
                        row[0] = _InID;
                        row[1] = _InStorageBillID;
                        row["InGoodsID"] = drGoods[0]["InGoodsID"];
                        row["GoodsID"] = drGoods[0]["GoodsID"];
                        row["BarCode"] = drGoods[0]["BarCode"];
                        row["GoodsName"] = drGoods[0]["GoodsName"];
                        row["Spec"] = drGoods[0]["Spec"];
                        row["InUnitID"] = drGoods[0]["InUnitID"];
                        row["UnitName"] = drGoods[0]["UnitName"];
                        row["BarCode"] = drGoods[0]["BarCode"];
                        // drBarCode is reset for each row, so it is set only after a unit-barcode
                        // match, and only then is the ratio applied.
                        if (drBarCode == null)
                        {
                            row["Quantity"] = Quantity;
                        }
                        else
                        {
                            row["Quantity"] = Quantity * conversionRatio;
                        }
                        row["BarCode"] = drGoods[0]["BarCode"];
                        row["GoodsTypeName"] = drGoods[0]["GoodsTypeName"];
                        row["PassDays"] = drGoods[0]["PassDays"];
                        row["MemoryCode"] = drGoods[0]["MemoryCode"];
                        row["UserDef1"] = drGoods[0]["UserDef1"];
                        row["UserDef2"] = drGoods[0]["UserDef2"];
                        row["UserDef3"] = drGoods[0]["UserDef3"];
                        row["UserDef4"] = drGoods[0]["UserDef4"];
                        row["UserDef5"] = drGoods[0]["UserDef5"];
                        row["UserDef6"] = drGoods[0]["UserDef6"];
                        row["UserDef7"] = drGoods[0]["UserDef7"];
                        row["UserDef8"] = drGoods[0]["UserDef8"];
                        row["UserDef9"] = drGoods[0]["UserDef9"];
                        row["UserDef10"] = drGoods[0]["UserDef10"];
                        row["UserDef11"] = drGoods[0]["UserDef11"];
                        row["UserDef12"] = drGoods[0]["UserDef12"];
                        if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                        {
                            // The warehouse chosen above is written even when the cached list
                            // lacks it. WareHouseName then stays unset.
                            row["InWareHouseID"] = InWareHouseID;
                            DataRow[] drWareHouse = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", InWareHouseID));
                            if (drWareHouse != null && drWareHouse.Length > 0)
                            {
                                row["WareHouseName"] = QConvert.ToString(drWareHouse[0]["WareHouseName"]);
                            }
                        }
                        //入库单
                        if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                        {
                            //赋值单价，金额，税率，税额，合计
                            string costMethod = _Base_GoodsManager.GetCostMethod(QConvert.ToInt32(drGoods[0]["InGoodsID"]));
                            // A batch number is assigned only to goods costed by batch
                            // identification, unlike DoBillBarCode, which asks IsExistPurchase.
                            if (costMethod == "分批认定法")
                            {
                                int RokuginBatch = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                                row["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", RokuginBatch);
                            }
                            row["Price"] = drGoods[0]["PurchasePrice"];
                            // Amount uses PurchasePrice directly, the same value just written to
                            // Price.
                            row["AmountMoney"] = QConvert.ToDecimal(drGoods[0]["PurchasePrice"]) * QConvert.ToDecimal(row["Quantity"]);
                            row["TaxRate"] = SysParameter.GoodsTaxRate;
                            row["TaxMoney"] = QConvert.ToDecimal(row["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                            row["TotalMoney"] = QConvert.ToDecimal(row["AmountMoney"]) + QConvert.ToDecimal(row["TaxMoney"]);
                        }
                        //出库单
                        else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                        {
                            //赋值单价，金额，税率，税额，合计
                            if (_InBillTypeID == 8) //采购实退货
                            {
                                row["Price"] = drGoods[0]["PurchasePrice"];
                            }
                            else
                            {
                                row["Price"] = drGoods[0]["SalePrice"];
                            }
                            row["AmountMoney"] = QConvert.ToDecimal(row["Price"]) * QConvert.ToDecimal(row["Quantity"]);
                            row["TaxRate"] = SysParameter.GoodsTaxRate;
                            row["TaxMoney"] = QConvert.ToDecimal(row["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                            row["TotalMoney"] = QConvert.ToDecimal(row["AmountMoney"]) + QConvert.ToDecimal(row["TaxMoney"]);
                        }


                        _dsBillSource.Tables[1].Rows.Add(row);
                    }
                    else
                    {
                        _InID = QConvert.ToInt32(dr[0]["SysNo"]);
                        dr[0]["InUnitID"] = drGoods[0]["InUnitID"];
                        dr[0]["UnitName"] = drGoods[0]["UnitName"];
                        // This test and the null test in the new-line branch agree. A drBarCode
                        // that reaches here is either null or non-empty, because an empty match
                        // has already continued or broken out.
                        if (drBarCode != null && drBarCode.Length > 0)
                        {
                            dr[0]["Quantity"] = QConvert.ToDecimal(dr[0]["Quantity"]) + Quantity * conversionRatio;
                        }
                        else
                            dr[0]["Quantity"] = QConvert.ToDecimal(dr[0]["Quantity"]) + Quantity;
                        //入库单
                        if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                        {
                            // The inbound merge leaves Price untouched and only recomputes the
                            // totals from the goods' PurchasePrice.
                            dr[0]["AmountMoney"] = QConvert.ToDecimal(drGoods[0]["PurchasePrice"]) * QConvert.ToDecimal(dr[0]["Quantity"]);
                            dr[0]["TaxMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                            dr[0]["TotalMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) + QConvert.ToDecimal(dr[0]["TaxMoney"]);
                        }
                        //出库单
                        else if (_dsBillSource.Tables[1].Columns.Contains("Price") && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                        {
                            //赋值单价，金额，税率，税额，合计
                            if (_InBillTypeID == 8) //采购实退货
                            {
                                dr[0]["Price"] = drGoods[0]["PurchasePrice"];
                            }
                            else
                            {
                                dr[0]["Price"] = drGoods[0]["SalePrice"];
                            }
                            dr[0]["AmountMoney"] = QConvert.ToDecimal(dr[0]["Price"]) * QConvert.ToDecimal(dr[0]["Quantity"]);
                            dr[0]["TaxMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                            dr[0]["TotalMoney"] = QConvert.ToDecimal(dr[0]["AmountMoney"]) + QConvert.ToDecimal(dr[0]["TaxMoney"]);

                        }

                    }

                }
            }

            Console.WriteLine("结束");
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from both merge methods, and minStep is passed as 0
        /// in every call.
        /// </summary>
        private void ShowProgress(int minStep, int totalStep, int currentStep, string info)
        {
            xfLblBarCode.Text = info;
            // A zero total is how the status-only call is made: the text is updated, but the bar
            // keeps its old range. Value must lie within Minimum..Maximum or the assignment
            // throws.
            if (totalStep == 0) return;
            this.xfProgressBar.Minimum = minStep;
            this.xfProgressBar.Maximum = totalStep;
            // currentStep never exceeds totalStep, because both come from the same row count and
            // the loop counter starts at 1.
            this.xfProgressBar.Value = currentStep;
        }

        private void xfLinkLable1_Click(object sender, EventArgs e)
        {
            // Looks for the template under the Template folder of the application path.
            string path = SysParameter.ApplicationPath + "\\Template\\条码采集格式.txt";
            if (!System.IO.File.Exists(path))
            {
                MsgBox.ShowMsgOKInformation("未找到数据导入标准模板！");
                return;
            }
            SaveFileDialog sf = new SaveFileDialog();
            sf.FileName = "条码采集格式.txt";
            sf.RestoreDirectory = true;
            System.Windows.Forms.DialogResult dr;
            // Cancelling the save dialog does nothing.
            if (sf.ShowDialog() == DialogResult.OK)
            {
                string path1 = sf.FileName.ToString();
                // Overwrites an existing file of the chosen name.
                System.IO.File.Copy(path, path1, true);
                dr = MessageBox.Show("下载数据导入标准模板成功,是否打开下载的模板？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.Yes)
                {
                    // Opens the copied file with the program the system associates with its file
                    // type.
                    System.Diagnostics.Process.Start(path1);
                }
            }
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            // Abort interrupts the merge midway. Rows already added to the bill's detail table
            // stay there.
            if (_thread != null && _thread.IsAlive)
                _thread.Abort();
            this.Close();
        }
        /// <summary>
        /// Matches the CloseImportBarCodeForm delegate that ImportBarCode invokes once the import
        /// has finished.
        /// </summary>
        private void CloseForm()
        {
            this.Close();
        }

    }
}
