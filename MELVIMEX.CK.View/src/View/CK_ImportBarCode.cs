/*
 * Loads scanned barcodes from a handheld collector or a text file into the form's dsBarCode set,
 * then, on a worker thread, turns them into goods lines and barcode rows of the stock bill held in
 * DsBillSource. Loose codes sit in table 1, codes tagged with a collector bill number in table 2
 * and pack pairs in table 0, while the grid pairs reference bills with collector bills in table 3.
 * Init prepares the lists and labels; loading binds the collector bills and enables OK, and OK
 * starts ImportBarCode, which runs DoBillBarCode and then DoRelBillBarCode. Each code is first
 * vetted by BeforeAnlyBarCode against the bill type, and the finished event hands dsBarCode to its
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.View;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using System.IO;
using System.Data.OleDb;
using System.Data;
using System.Threading;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.PMS.Logic;
using MELVIMEX.XS.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.Scanner;
using MELVIMEX.Scanner.Communication;
using MELVIMEX.BarCodeManager.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// Dialog owned by a bill editor: the caller sets the bill number, type, object names and
    /// DsBillSource, calls Init, and listens to ImportBarCodeFinised; DsBillSource is changed in
    /// place rather than returned.
    /// </summary>
    public class CK_ImportBarCode : BaseForm
    {
        #region Constructor
        public CK_ImportBarCode()
        {
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// Backing field for IsDoBarCode, read by xfBtnOK_Click and ImportBarCode; besides choosing
        /// whether codes are analysed, it decides whether the progress panel is revealed or the
        /// whole form is hidden during the run.
        /// </summary>
        private bool _isDoBarCode = true;
        /// <summary>
        /// The one worker that runs ImportBarCode; it stays assigned after the run ends, so
        /// xfBtnOK_Click never starts a second import from the same form, and xfBtnCancel_Click
        /// aborts it while it is alive.
        /// </summary>
        private Thread _thread = null;

        #region Properties
        /// <summary>
        /// Passed with cqPkID to PCPDADB.GetScannerOperationBill, which returns the collector bill
        /// header that DoBillBarCodeWithBillID copies into DsBillSource table 0.
        /// </summary>
        private string _MainObjectName = "";
        public string MainObjectName
        {
            get { return _MainObjectName; }
            set { _MainObjectName = value; }
        }

        /// <summary>
        /// Key given to Sys_BillInIDValueManager.GetBillInIDValue to draw the SysNo of each new
        /// goods line; that SysNo then becomes ParentSysNo of the barcode rows under the line.
        /// </summary>
        private string _SubObjectName = "";
        public string SubObjectName
        {
            get { return _SubObjectName; }
            set { _SubObjectName = value; }
        }

        /// <summary>
        /// Key used to draw the SysNo of every barcode row added to DsBillSource table 2.
        /// </summary>
        private string _BarCodeObjectName = "";
        /// <summary>
        /// 条码对象
        /// </summary>
        public string BarCodeObjectName
        {
            get { return _BarCodeObjectName; }
            set { _BarCodeObjectName = value; }
        }

        /// <summary>
        /// 是否分析导入的条码并生成单据明细
        /// true:分析条码，写入单据明细
        /// false:不分析，直接触发导入完成事件
        /// </summary>
        public bool IsDoBarCode
        {
            get { return _isDoBarCode; }
            set { _isDoBarCode = value; }
        }

        /// <summary>
        /// This column name and ObjectIDName are skipped when the collector header is copied into
        /// DsBillSource table 0, so the bill keeps its own internal ID and number.
        /// </summary>
        private string _InObjectIDName;
        /// <summary>
        /// 主表内部ID字段名
        /// </summary>
        public string InObjectIDName
        {
            get { return _InObjectIDName; }
            set { _InObjectIDName = value; }
        }

        private string _ObjectIDName;
        /// <summary>
        /// 主表单据号字段名
        /// </summary>
        public string ObjectIDName
        {
            get { return _ObjectIDName; }
            set { _ObjectIDName = value; }
        }

        /// <summary>
        /// Written into column 1 of every goods line the import creates, next to the new SysNo in
        /// column 0, tying the line to the open bill.
        /// </summary>
        private int _InStorageBillID = 0;
        /// <summary>
        /// 仓库出入库单ID
        /// </summary>
        public int InStorageBillID
        {
            get { return _InStorageBillID; }
            set { _InStorageBillID = value; }
        }

        private string _StorageBillID;
        /// <summary>
        /// 仓库出入库单号
        /// </summary>
        public string StorageBillID
        {
            get { return _StorageBillID; }
            set { _StorageBillID = value; }
        }

        /// <summary>
        /// Sent with each code to GetCode_BarCodeBussiness; on CK_StorageOut line tables the value
        /// 8 selects the goods' purchase price instead of its sale price.
        /// </summary>
        private int _InBillTypeID = 0;
        /// <summary>
        /// 仓库出入库单类型ID
        /// </summary>
        public int InBillTypeID
        {
            get { return _InBillTypeID; }
            set { _InBillTypeID = value; }
        }

        /// <summary>
        /// Compared by exact name in BeforeAnlyBarCode and by substring in Init and in the
        /// warehouse choice, so a bill type whose name changes falls into different checks and
        /// defaults.
        /// </summary>
        private string _BillTypeName = "";
        /// <summary>
        /// 仓库单类型
        /// </summary>
        public string BillTypeName
        {
            get { return _BillTypeName; }
            set { _BillTypeName = value; }
        }

        /// <summary>
        /// Source kind of the loaded codes as EnumScannerDBType text (TXT or DB); the collector and
        /// file buttons set it, and only DB turns on the header copy and the per-warehouse line
        /// matching.
        /// </summary>
        private string dbType = "";

        /// <summary>
        /// Distinct collector bill numbers plus a leading placeholder row; it feeds both the bill
        /// combo and the combo column of the mapping grid. Its only column is added in Init.
        /// </summary>
        private DataTable dtCQQRelBillID = new DataTable();
        /// <summary>
        /// Collector bills read from the PC copy of the device database; it stays empty for text
        /// sources, which keeps xfCmbBoxInBillID_SelectedIndexChanged from doing anything.
        /// </summary>
        private DataTable dtScannerOperationBill = new DataTable();
        /// <summary>
        /// PKID of the collector bill last picked in the combo; DoBillBarCodeWithBillID uses it to
        /// read that bill's header.
        /// </summary>
        private string cqPkID = "";

        /// <summary>
        /// Reference bill numbers; Init copies the first column of each row into the grid table so
        /// the user can pair each one with a collector bill.
        /// </summary>
        private DataTable _dtRelBillID = null;
        /// <summary>
        /// 引用单据号数据
        /// </summary>
        public DataTable DtRelBillID
        {
            get { return _dtRelBillID; }
            set { _dtRelBillID = value; }
        }

        /// <summary>
        /// The bill being filled, edited in place: table 0 holds the header in row 0, table 1 the
        /// goods lines keyed by SysNo, and table 2 the barcode rows pointing to a line through
        /// ParentSysNo.
        /// </summary>
        private DataSet _dsBillSource = null;
        /// <summary>
        /// 数据源
        /// </summary>
        public DataSet DsBillSource
        {
            get { return _dsBillSource; }
            set { _dsBillSource = value; }
        }

        #endregion Events

        #region Methods

        #region events

        /// <summary>
        /// Private delegate field behind the public event; ImportBarCode checks it for null before
        /// raising it with dsBarCode.
        /// </summary>
        private event ImportBarCodeFinisedEventHander _ImportBarCodeFinised;

        /// <summary>
        /// 导入条码完成
        /// </summary>
        public event ImportBarCodeFinisedEventHander ImportBarCodeFinised
        {
            add
            {
                _ImportBarCodeFinised += value;
            }

            remove
            {
                {
                    _ImportBarCodeFinised -= value;
                }
            }
        }

        /// <summary>
        /// Supplies the business rows for each scanned code and, for collector rows without a
        /// warehouse, the warehouse of a code.
        /// </summary>
        private Code_OperationInStorageManager _Code_OperationInStorageManager = new Code_OperationInStorageManager();

        /// <summary>
        /// Goods and warehouse lists are loaded once in Init and searched in memory for every code,
        /// so records added after the form opens are not found by the import.
        /// </summary>
        private DataTable dtBase_Goods = new DataTable();
        private Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        private DataTable dtBase_WareHouse = new DataTable();
        private Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();
        /// <summary>
        /// Delegate around ShowProgress, created in Init and run through this.Invoke so the worker
        /// thread updates the label and bar on the UI thread.
        /// </summary>
        private ShowProgressBarCode showProgressBarCode = null;
        #endregion

        /// <summary>
        /// Prepares the dialog: seeds the reference grid, hides the progress panel, writes the bill
        /// captions, fixes the collect type from the bill type and caches goods and warehouses.
        /// </summary>
        public override void Init()
        {
            base.Init();

            // Adding the CQQBillID column here means Init runs once per instance; a second call
            // would add a column with the same name, which the DataTable rejects with an
            // exception.
            if (dtCQQRelBillID == null)
                dtCQQRelBillID = new DataTable();
            dtCQQRelBillID.Columns.Add("CQQBillID");


            // Only the first column of each reference row is copied; the CQQBillID column is left
            // empty for the user to pick in the grid.
            if (_dtRelBillID != null)
            {
                foreach (DataRow dr in _dtRelBillID.Rows)
                {
                    DataRow dRow = this.dtOppositeBarCode.NewRow();
                    dRow[0] = dr[0];
                    this.dtOppositeBarCode.Rows.Add(dRow);
                }
            }

            // Column 0 (RelBillID) is read-only and column 1 (CQQBillID) is the one the user
            // edits; BindingScannerBill later turns it into a drop-down over the loaded bills.
            xfdgOppositeBarCode.DataSource = dtOppositeBarCode;
            xfdgOppositeBarCode.Columns[0].HeaderText = "引用单据号";
            xfdgOppositeBarCode.Columns[1].HeaderText = "采集关联单据号";
            xfdgOppositeBarCode.Columns[0].ReadOnly = true;

            if (_Code_OperationInStorageManager == null)
                _Code_OperationInStorageManager = new Code_OperationInStorageManager();

            if (showProgressBarCode == null)
                showProgressBarCode = new ShowProgressBarCode(ShowProgress);

            // Shrinks the form by the progress panel's height so the panel sits outside the
            // visible area until xfBtnOK_Click grows the form back.
            this.Size = new Size(this.Width, this.Height - xfPanButton.Height);
            if (_StorageBillID == null)
            {
                _StorageBillID = "";
            }
            if (_BillTypeName == null)
            {
                _BillTypeName = "";
            }
            // Appends the number and type to the designer captions; nulls were turned into empty
            // strings just above so the appends and the Contains calls below work.
            xfLblStorageInBillID.Text += _StorageBillID;
            xfLblBillTypeName.Text += _BillTypeName;
            xfBtnOK.Enabled = false;
            // Picks the collector operation from the bill type name; the indexes follow the item
            // order in xfComBoxCQType, so 1 is inbound, 2 outbound, 3 stocktake and 4 transfer. A
            // name with none of these words leaves no item selected, which makes
            // xfBtnFormFile_Click refuse to open.
            if (_BillTypeName.ToString().Contains("入库") || _BillTypeName.ToString().Contains("仓库初始化"))
            {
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
            // Locked so the operation always matches the bill type; both load buttons read its
            // text.
            xfComBoxCQType.Enabled = false;

            // Read once here; every goods and warehouse lookup during the import uses these cached
            // tables.
            dtBase_Goods = _Base_GoodsManager.GetBase_Goods();
            dtBase_WareHouse = _Base_WareHouseManager.GetBase_WareHouse();

        }

        /// <summary>
        /// Reads codes straight from the configured collector: text models give a file that
        /// ReadTextFileBarCode parses, database models give a copied database whose bills are
        /// listed; either way BindingScannerBill fills the bill list and enables OK.
        /// </summary>
        private void xfBtnFormCQQ_Click(object sender, EventArgs e)
        {
            // No collector model configured means nothing can be read, so the user is sent to the
            // settings first.
            if (SysParameter.CQIFactory.Equals(""))
            {
                MessageBox.Show("请先设置采集器型号,【系统】->【设置】->【基础参数】");
                return;
            }

            // The operation name selects what is read: part of the file name or path for text
            // models and the bill filter for database models.
            string operType = this.xfComBoxCQType.Text.ToString();

            string filePath = "";
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Base_ScannerManager scannerMag = new Base_ScannerManager();
                // The model's storage kind decides between the text branch and the database
                // branch; a model matching neither leaves the form unchanged.
                dbType = scannerMag.GetBase_ScannerDBType(SysParameter.CQIFactory);

                if (dbType.Equals(EnumScannerDBType.TXT.ToString()))
                {
                    // Only these two models yield a path; for any other text model filePath stays
                    // empty, ReadTextFileBarCode returns at once, and only rows loaded earlier are
                    // bound.
                    if (SysParameter.CQIFactory == "STK-8848")
                    {
                        filePath = STK_8848.GetPath(operType);
                    }
                    else if (SysParameter.CQIFactory == "bsc-118")
                    {
                        filePath = TP1100NA.GetFile(operType + ".txt");
                    }

                    ReadTextFileBarCode(filePath);

                    // Only bill-tagged codes in table 2 feed the bill list; loose and pack codes
                    // stay in their own tables for DoBillBarCode and the finished event.
                    BindingScannerBill(dsBarCode.Tables[2]);
                }
                else if (dbType.Equals(EnumScannerDBType.DB.ToString()))
                {
                    // The device database is copied to the PC path first; a failed copy stops here
                    // so no stale PC copy is read.
                    bool isExist = PCPDACopyFile.CopyFileFromPDAToPC(SysParameter.DevicePDADBPath, SysParameter.PcPDADBPath);
                    if (!isExist)
                    {
                        MessageBox.Show("同步采集器数据库文件失败，请检查采集器是否正常连接到电脑机器！", "提示");
                        return;
                    }
                    // An empty result returns quietly and leaves the bill list and OK button as
                    // they were.
                    dtScannerOperationBill = PCPDADB.GetScannerOperationBills(operType);
                    if (dtScannerOperationBill == null || dtScannerOperationBill.Rows.Count <= 0)
                        return;

                    BindingScannerBill(dtScannerOperationBill);
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message so the dialog does not show a wait
                // cursor; it is reset again below for the normal path.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Active only for database collectors. Picking a bill replaces table 2 with that bill's
        /// codes, so DoBillBarCodeWithBillID later reads exactly those; picking the placeholder
        /// matches no bill and leaves table 2 unchanged.
        /// </summary>
        private void xfCmbBoxInBillID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dtScannerOperationBill == null || dtScannerOperationBill.Rows.Count <= 0)
                return;

            string CQQBillID = QConvert.ToString(xfCmbBoxInBillID.SelectedValue.ToString());
            DataRow[] rows = dtScannerOperationBill.Select(string.Format("CQQBillID='{0}'", CQQBillID));
            if (rows == null || rows.Length <= 0)
                return;

            // Remembered for DoBillBarCodeWithBillID, which reads the header of this collector
            // bill.
            cqPkID = QConvert.ToString(rows[0]["PKID"]);
            int inBillID = QConvert.ToInt32(rows[0]["InBillID"]);

            DataTable dtBarCode = PCPDADB.GetScannerOperationBillCode(cqPkID, 1);

            // Cleared so codes of a bill picked earlier do not mix with the new one.
            dsBarCode.Tables[2].Rows.Clear();
            foreach (DataRow dr in dtBarCode.Rows)
            {
                DataRow dRow = dsBarCode.Tables[2].NewRow();
                // Every code keeps its collector bill number, which is what the import filters
                // on through the combo's selected bill.
                dRow["CQQBillID"] = CQQBillID;
                dRow["BarCodeValue"] = QConvert.ToString(dr["BarCodeValue"]);
                // A zero warehouse on the device is filled from GetBarcodeWarehouse, because
                // DoBillBarCodeWithBillID matches lines by goods and warehouse for database
                // sources.
                if (QConvert.ToInt32(dr["InWareHouseID"]) == 0)
                    dRow["InWareHouseID"] = _Code_OperationInStorageManager.GetBarcodeWarehouse(QConvert.ToString(dr["BarCodeValue"]));
                else dRow["InWareHouseID"] = QConvert.ToInt32(dr["InWareHouseID"]);
                dsBarCode.Tables[2].Rows.Add(dRow);
            }
        }

        /// <summary>
        /// 【1】.从文件导入采集数据 
        /// </summary>
        private void xfBtnFormFile_Click(object sender, EventArgs e)
        {
            // The collect type must be set (Init picks it from the bill type). The file dialog
            // writes into dsBarCode itself and reports through the completion handler; dbType is
            // set to TXT so the import skips the header copy and matches lines by goods alone.
            if (QConvert.ToString(xfComBoxCQType.Text).Length <= 0)
            {
                MsgBox.ShowMsgOKInformation("【采集类型】不能为空！");
                return;
            }
            dbType = EnumScannerDBType.TXT.ToString();
            ImportBarCodeFormFile _ImportBarCodeFormFile = new ImportBarCodeFormFile();
            _ImportBarCodeFormFile.DsSource = dsBarCode;
            _ImportBarCodeFormFile.CodeType = "唯一条码";
            _ImportBarCodeFormFile.Init();
            _ImportBarCodeFormFile.ImportBarCodeFormFileComplete += new ImportBarCodeFormFileCompleteEventHander(_ImportBarCodeFormFile_ImportBarCodeFormFileComplete);
            _ImportBarCodeFormFile.ShowDialog();
        }

        /// <summary>
        /// Receives the set filled by the file dialog: bill-tagged codes rebuild the bill list,
        /// otherwise OK is enabled as long as loose or pack codes arrived.
        /// </summary>
        private void _ImportBarCodeFormFile_ImportBarCodeFormFileComplete(DataSet dsSource)
        {
            // An empty or table-less set means the dialog produced nothing, so the form stays as
            // it was.
            if (dsSource == null || dsSource.Tables.Count == 0)
                return;
            if (dsSource.Tables[2].Rows.Count > 0)
            {
                BindingScannerBill(dsSource.Tables[2]);
            }
            else
            {
                // The bill combo and grid list are not rebuilt in this case, so only the
                // loose-code pass has input.
                if (dsSource.Tables[0].Rows.Count > 0 || dsSource.Tables[1].Rows.Count > 0)
                {
                    xfBtnOK.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Appends one row per text line to dsBarCode; the number of comma-separated fields picks
        /// the table, and earlier rows are never cleared, so reading a file twice adds its codes
        /// twice.
        /// </summary>
        private void ReadTextFileBarCode(string filePath)
        {
            // An empty path means no file applies to this model, and nothing is read.
            if (filePath == "")
                return;

            string[] rowArray = new string[0];
            try
            {
                using (StreamReader SR = new StreamReader(filePath))
                {
                    string Line;
                    while ((Line = SR.ReadLine()) != null)
                    {
                        // Each line is trimmed and then split on commas, e.g. "B01,A001" gives two
                        // fields.
                        rowArray = Line.Trim().Split(Convert.ToChar(','));
                        DataRow drNew;
                        // A single field is a loose code for table 1, handled by DoBillBarCode.
                        if (rowArray.Length == 1)
                        {
                            drNew = dsBarCode.Tables[1].NewRow();
                            drNew["BarCodeValue"] = QConvert.ToString(rowArray[0]).Trim();
                            dsBarCode.Tables[1].Rows.Add(drNew);
                        }
                        else if (rowArray.Length == 2)
                        {
                            // A blank bill number turns the pair into a loose code, e.g. ",A001"
                            // lands in table 1 as A001.
                            if (rowArray[0].Trim() == "")
                            {
                                drNew = dsBarCode.Tables[1].NewRow();
                                drNew["BarCodeValue"] = QConvert.ToString(rowArray[1]).Trim();
                                dsBarCode.Tables[1].Rows.Add(drNew);
                            }
                            else
                            {
                                // The bill number is kept as written, not trimmed; it is the key
                                // the bill combo, the grid pairs and the table 2 filters compare
                                // exactly.
                                drNew = dsBarCode.Tables[2].NewRow();
                                drNew["CQQBillID"] = rowArray[0];
                                drNew["BarCodeValue"] = rowArray[1].Trim();
                                dsBarCode.Tables[2].Rows.Add(drNew);
                            }
                        }
                        else if (rowArray.Length == 3)
                        {
                            // The lead field gives the order: 1 means item then pack, 2 means pack
                            // then item, so "1,A001,P01" and "2,P01,A001" both store BarCodeValue
                            // A001 and PackBarCodeValue P01. Any other lead value still adds a row
                            // with both columns empty.
                            drNew = dsBarCode.Tables[0].NewRow();
                            if (QConvert.ToInt32(rowArray[0]) == 1)
                            {
                                drNew["BarCodeValue"] = rowArray[1].Trim();
                                drNew["PackBarCodeValue"] = rowArray[2].Trim();
                            }
                            else if (QConvert.ToInt32(rowArray[0]) == 2)
                            {
                                drNew["BarCodeValue"] = rowArray[2].Trim();
                                drNew["PackBarCodeValue"] = rowArray[1].Trim();
                            }
                            dsBarCode.Tables[0].Rows.Add(drNew);
                        }
                        else
                        {
                            // Each bad line warns once and reading goes on with the next line, so
                            // a file with many bad lines raises many messages.
                            MessageBox.Show("数据源格式不对，请确定数据源是否正确。");
                        }
                    }
                    SR.Close();
                }
            }
            catch (Exception exp)
            {
                // A read failure is reported, and rows read before it stay in the tables.
                MessageBox.Show("读取TXT文件错误:" + exp.Message);
            }
        }

        /// <summary>
        /// Rebuilds the bill list from the distinct CQQBillID values of the given table, adds the
        /// placeholder, binds the combo and the grid's drop-down column, and enables OK.
        /// </summary>
        private void BindingScannerBill(DataTable dtScannerOperationBill)
        {
            dtCQQRelBillID.Rows.Clear();
            foreach (DataRow dr in dtScannerOperationBill.Rows)
            {
                // The duplicate test reads column 0 while the copy reads the CQQBillID column, so
                // distinct values come out right when column 0 is CQQBillID, as in dsBarCode table
                // 2.
                DataRow[] rows = dtCQQRelBillID.Select(string.Format(" CQQBillID='{0}' ", dr[0].ToString()));
                if (rows.Length <= 0)
                {
                    DataRow drNew = dtCQQRelBillID.NewRow();
                    drNew["CQQBillID"] = dr["CQQBillID"];
                    dtCQQRelBillID.Rows.Add(drNew);
                }
            }

            // The placeholder goes first; DoRelBillBarCode compares the combo text with this exact
            // string to see whether a bill was picked.
            DataRow drFirst = dtCQQRelBillID.NewRow();
            drFirst["CQQBillID"] = "--请选择单号--";
            dtCQQRelBillID.Rows.InsertAt(drFirst, 0);
            xfCmbBoxInBillID.DataSource = dtCQQRelBillID;
            xfCmbBoxInBillID.DisplayMember = "CQQBillID";
            xfCmbBoxInBillID.ValueMember = "CQQBillID";
            xfCmbBoxInBillID.SelectedIndex = 0;

            // Turns the grid's CQQBillID column into a drop-down over the same list, so each
            // reference bill can be paired with a collector bill; the pairs live in dsBarCode
            // table 3, which DoRelBillBarCode walks.
            SetDataGridViewColumn.SetDataGridViewComboBoxColumn(xfdgOppositeBarCode, dtCQQRelBillID, "CQQBillID", "CQQBillID", "CQQBillID", "采集关联单据号");
            xfBtnOK.Enabled = true;
        }

        /// <summary>
        /// After confirmation, starts the import on a worker thread; the button is disabled at once
        /// so one click yields one run.
        /// </summary>
        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMsgOKCancelAsterisk("确定要将导入的条码与单据号 【" + _StorageBillID + "】 进行关联吗？") == DialogResult.OK)
            {
                xfBtnOK.Enabled = false;

                // Grows the form back by the panel height hidden in Init so the progress bar
                // shows; without analysis the form is only hidden, and ImportBarCode closes it
                // after raising the event.
                if (IsDoBarCode)
                    this.Size = new Size(this.Width, this.Height + xfPanButton.Height);
                else
                    this.Visible = false;

                // Only one worker is ever started per form. Cross-thread checks are switched off
                // because the worker reads the combo and check box and closes the form directly;
                // the switch is static, so it stays off for every control in the process.
                if (_thread == null)
                {
                    System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                    _thread = new Thread(ImportBarCode);
                    _thread.Start();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. Loose codes are handled first, then bill-linked codes, both
        /// writing into DsBillSource; the event then receives dsBarCode, the raw collected codes in
        /// all four tables, and the form is closed on the UI thread.
        /// </summary>
        private void ImportBarCode()
        {
            if (IsDoBarCode)
            {
                while (!this.IsHandleCreated) ;
                // 读取基础采集数据
                DoBillBarCode(dsBarCode);

                // 按单据号关联读取采集数据
                DoRelBillBarCode(dsBarCode);

                // Shown from the worker thread before the event, so subscribers run only after the
                // user dismisses it.
                MessageBox.Show("导入货品条码完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // 触发完成事件
                if (_ImportBarCodeFinised != null)
                    _ImportBarCodeFinised(dsBarCode);

                while (!this.IsHandleCreated) ;
                // Close goes through Invoke so the form is disposed on the thread that owns it.
                this.Invoke(new CloseImportBarCodeForm(delegate() { this.Close(); }));

            }
            else
            {
                // Without analysis the event fires with the raw tables and no code is vetted or
                // written to DsBillSource.
                if (_ImportBarCodeFinised != null)
                    _ImportBarCodeFinised(dsBarCode);

                this.Close();
            }
        }

        /// <summary>
        /// 条码分析之前的操作
        /// </summary>
        /// <param name="barCodeValue">条码</param>
        /// <param name="barCode">条码信息</param>
        /// <returns>
        /// 0 ：跳过，
        /// 1 ：不跳过
        /// -1：结束
        /// </returns>
        private int BeforeAnlyBarCode(string barCodeValue, DataRow barCode)
        {
            // Starts at 1 (keep) and only a failed check changes it. Each failed check asks the
            // user; when two checks fail for one code, the answer to the later question wins,
            // since each assignment overwrites the earlier one.
            int _Result = 1;

            // A missing row ends the rows of the current scanned code.
            if (barCode == null)
            {
                _Result = -1;
                return _Result;
            }
            #region
            // A stage counts as reached when its ID is above 0; the checks below combine the three
            // intake IDs (purchase, production, initial stock) with the issue, sale and return
            // IDs.
            int inPurEntStoID = QConvert.ToInt32(barCode["InPurEntStoID"]);
            int inManEntStoID = QConvert.ToInt32(barCode["InManEntStoID"]);
            int inStartWareHouseID = QConvert.ToInt32(barCode["InStartWareHouseID"]);
            int inSaleOutStoID = QConvert.ToInt32(barCode["InSaleOutStoID"]);
            int inSaleBackStoID = QConvert.ToInt32(barCode["InSaleBackStoID"]);
            int inExWarehouseID = QConvert.ToInt32(barCode["InExWarehouseID"]);
            int inExBackWarehouseID = QConvert.ToInt32(barCode["InExBackWarehouseID"]);
            int otherExWarehouseID = QConvert.ToInt32(barCode["OtherExWarehouseID"]);
            int otherExBackWarehouseID = QConvert.ToInt32(barCode["OtherExBackWarehouseID"]);


            // These outbound types need at least one intake ID and no sale-out ID; e.g.
            // InPurEntStoID 12 with InSaleOutStoID 0 passes and keeps 1.
            if (BillTypeName == "采购退货出库开单" ||
               BillTypeName == "销售发货出库开单" ||
               BillTypeName == "其它出库开单" ||
               BillTypeName == "盘点单" ||
               BillTypeName == "调拨订单" ||
                BillTypeName == "销售直接发货出库开单")
            {
                if ((inPurEntStoID <= 0 && inManEntStoID <= 0 && inStartWareHouseID <= 0))
                {
                    // The answer is mapped at the end of the method: Yes gives -1, which stops the
                    // rows of this barcode; No gives 0, which the callers treat as skipping this row.
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }

                if (inSaleOutStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
            }
            else if (BillTypeName == "生产领料出库开单")
            {
                if ((inPurEntStoID <= 0 && inManEntStoID <= 0 && inStartWareHouseID <= 0))
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }

                if (inSaleOutStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
                else if (inExWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
            }
            else if (BillTypeName == "生产退料入库开单")
            {
                if ((inPurEntStoID <= 0 && inManEntStoID <= 0 && inStartWareHouseID <= 0))
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }

                if (inExWarehouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未领料出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
                else if (inExBackWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经退料入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
            }
            else if (BillTypeName == "其它领用出库开单")
            {
                if ((inPurEntStoID <= 0 && inManEntStoID <= 0 && inStartWareHouseID <= 0))
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
                if (inSaleOutStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
                else if (otherExWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
            }
            else if (BillTypeName == "其它退还入库开单")
            {
                if ((inPurEntStoID <= 0 && inManEntStoID <= 0 && inStartWareHouseID <= 0))
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }

                if (otherExWarehouseID <= 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未领料出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
                else if (otherExBackWarehouseID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经退料入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
            }
            else if (BillTypeName == "销售退货入库开单")
            {
                if (((inPurEntStoID > 0 || inManEntStoID > 0 || inStartWareHouseID > 0) && inSaleOutStoID <= 0))
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】还未出库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
            }
            else if (BillTypeName == "采购收货入库开单"
                || BillTypeName == "其它入库开单"
                || BillTypeName == "委外生产入库单"
                || BillTypeName == "仓库初始化"
                || BillTypeName == "生产入库开单"
                || BillTypeName == "采购直接收货入库开单")
            {
                if (inPurEntStoID > 0 || inManEntStoID > 0 || inStartWareHouseID > 0 || inSaleBackStoID > 0)
                {
                    if (MsgBox.ShowMsgYesNoAsterisk("条码【" + barCodeValue + "】已经入库，不能进行【" + BillTypeName + "】操作，是否结束导入？") == DialogResult.Yes)
                        _Result = 0;
                    else _Result = -1;
                }
            }
            #endregion
            // Only the two failure values are swapped; a code that passed every check returns 1
            // unchanged.
            if (_Result != 1)
                _Result = _Result == 0 ? -1 : 0;
            return _Result;
        }


        /// <summary>
        /// 操作基础条码采集数据 
        /// </summary>
        /// <param name="dsSource">导入的数据</param>
        private void DoBillBarCode(DataSet dsSource)
        {
            // Handles loose codes from dsBarCode table 1. Each scanned code can return several
            // business rows; every row is vetted, skipped if already on the bill, attached to a
            // goods line found by InGoodsID alone, and recorded as a barcode row.
            if (dsSource == null)
                return;

            #region parmeter
            string barCodeValue = "";
            int inGoodsID = 0;
            int inSysNo = 0;
            int inWareHouseId = 0;// ckwarehoseid
            DataRow[] parentRows = null; // 父记录
            DataRow[] barCodeRows = null; // 子记录
            DataRow[] findRows = null;//Base_Goods
            DataRow[] findRows2 = null;//wareHouse
            DataTable dtResult = null; 
            int noParent = 0;
            #endregion

            // Zero totals make ShowProgress update only the label, leaving the bar untouched.
            ShowProgressBarCode _handler = showProgressBarCode;
            this.Invoke(_handler, new object[] { 0, 0, 0, "正在分析条码，大约需要几秒钟时间，请等待......" });

            foreach (DataRow drBarCode in dsSource.Tables[1].Rows)
            {
                // One-based position of the scanned code, shown as e.g. "【3/10】" next to the code.
                noParent++;
                barCodeValue = drBarCode["BarCodeValue"].ToString();

                // 正在分析条码
                ShowProgressBarCode _handler4 = showProgressBarCode;
                this.Invoke(_handler4, new object[] { 0, dsSource.Tables[1].Rows.Count, noParent, "【" + noParent + "/" + dsSource.Tables[1].Rows.Count + "】，" + barCodeValue });

                // May return several rows per scanned code, each with its own InGoodsID,
                // BarCodeValue and Layer, so one scan of a pack can bring in the pack and its
                // inner codes; barCodeValue is then replaced by each row's value.
                dtResult = _Code_OperationInStorageManager.GetCode_BarCodeBussiness(barCodeValue, _InBillTypeID);

                foreach (DataRow row in dtResult.Rows)
                {
                    inGoodsID = QConvert.ToInt32(row["InGoodsID"]);
                    barCodeValue = row["BarCodeValue"].ToString();
                    // A break here leaves only this scanned code's rows; the outer loop goes on
                    // with the next scanned code.
                    int isNext = BeforeAnlyBarCode(barCodeValue, row);
                    if (isNext == 0) //跳过，如已出库的
                        continue;
                    else if (isNext == -1)  // 结束
                        break;

                    // 数据源已有的数据，检查是否扫描重复的条码
                    barCodeRows = _dsBillSource.Tables[2].Select(string.Format(" InGoodsID = {0} and BarCodeValue='{1}'", inGoodsID, barCodeValue));
                    // A code already under the same goods is skipped without a message, so running
                    // the import again does not raise quantities twice.
                    if (barCodeRows != null && barCodeRows.Length > 0)
                        continue;

                    // Only the first matching line is used; in this pass lines are matched by
                    // InGoodsID alone, whatever their warehouse.
                    parentRows = _dsBillSource.Tables[1].Select(string.Format(" InGoodsID = {0} ", inGoodsID));

                    // 插入到父记录
                    if (this.BillTypeName.Contains("入"))
                    {
                        // For receipt bills the warehouse comes from the existing goods line. When
                        // the line has none, or there is no line yet, it falls back to the system
                        // default warehouse, as in DoBillBarCodeWithBillID.
                        if (parentRows != null && parentRows.Length > 0 && QConvert.ToInt32(parentRows[0]["InWareHouseID"]) > 0)
                            inWareHouseId = QConvert.ToInt32(parentRows[0]["InWareHouseID"]);
                        else
                            inWareHouseId = SysParameter.InWareHouseID;
                    }
                    else
                        inWareHouseId = QConvert.ToInt32(row["InWareHouseID"]);

                    // Layer 1 rows add one unit each; other layers are packs counted through a
                    // rate. Outbound bills have already taken the warehouse reported by the
                    // business row for this code.
                    if (QConvert.ToInt32(row["Layer"]) == 1)
                    {
                        //获取录入条码的产品基础信息 
                        findRows = dtBase_Goods.Select(string.Format("InGoodsID={0}", inGoodsID));
                        // Goods missing from the cached list stop this scanned code's rows with a
                        // message; nothing is written for the row.
                        if (findRows.Length <= 0)
                        {
                            MsgBox.ShowMsgOKInformation("系统中不存在与条码【" + barCodeValue + "】对应的产品信息！");
                            break;
                        }

                        if (parentRows.Length <= 0)
                        {
                            DataRow dBillRow = _dsBillSource.Tables[1].NewRow();

                            // A new SysNo is drawn for the line; it is also kept in inSysNo as
                            // ParentSysNo for the barcode row added at the end of the loop.
                            inSysNo = Sys_BillInIDValueManager.GetBillInIDValue(_SubObjectName);
                            dBillRow[0] = inSysNo; //SysNo
                            dBillRow[1] = _InStorageBillID;
                            dBillRow["InGoodsID"] = inGoodsID;
                            dBillRow["GoodsID"] = findRows[0]["GoodsID"];
                            dBillRow["GoodsName"] = findRows[0]["GoodsName"];
                            dBillRow["ShortName"] = findRows[0]["ShortName"];
                            dBillRow["Spec"] = findRows[0]["Spec"];
                            dBillRow["UnitName"] = findRows[0]["UnitName"];
                            dBillRow["InUnitID"] = findRows[0]["InUnitID"];
                            dBillRow["BarCode"] = findRows[0]["BarCode"];
                            dBillRow["Quantity"] = 1;
                            dBillRow["BarCode"] = findRows[0]["BarCode"];
                            dBillRow["GoodsTypeName"] = findRows[0]["GoodsTypeName"];
                            dBillRow["PassDays"] = findRows[0]["PassDays"];
                            dBillRow["MemoryCode"] = findRows[0]["MemoryCode"];
                            dBillRow["UserDef1"] = findRows[0]["UserDef1"];
                            dBillRow["UserDef2"] = findRows[0]["UserDef2"];
                            dBillRow["UserDef3"] = findRows[0]["UserDef3"];
                            dBillRow["UserDef4"] = findRows[0]["UserDef4"];
                            dBillRow["UserDef5"] = findRows[0]["UserDef5"];
                            dBillRow["UserDef6"] = findRows[0]["UserDef6"];
                            dBillRow["UserDef7"] = findRows[0]["UserDef7"];
                            dBillRow["UserDef8"] = findRows[0]["UserDef8"];
                            dBillRow["UserDef9"] = findRows[0]["UserDef9"];
                            dBillRow["UserDef10"] = findRows[0]["UserDef10"];
                            dBillRow["UserDef11"] = findRows[0]["UserDef11"];
                            dBillRow["UserDef12"] = findRows[0]["UserDef12"];

                            // The line table's name prefix tells outbound lines from inbound ones.
                            // Amount starts at one unit price, tax is amount × rate / 100, total
                            // is amount + tax; e.g. sale price 50 at rate 13 gives tax 6.5 and
                            // total 56.5.
                            if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                            {
                                dBillRow["TaxRate"] = SysParameter.GoodsTaxRate;
                                if (_InBillTypeID == 8)
                                {
                                    dBillRow["Price"] = findRows[0]["PurchasePrice"];
                                    dBillRow["AmountMoney"] = findRows[0]["PurchasePrice"];
                                }
                                else
                                {
                                    dBillRow["Price"] = findRows[0]["SalePrice"];
                                    dBillRow["AmountMoney"] = findRows[0]["SalePrice"];
                                }

                                dBillRow["TaxMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                dBillRow["TotalMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) + QConvert.ToDecimal(dBillRow["TaxMoney"]);
                            }
                            else if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                            {
                                dBillRow["TaxRate"] = SysParameter.GoodsTaxRate;
                                dBillRow["Price"] = findRows[0]["PurchasePrice"];
                                dBillRow["AmountMoney"] = findRows[0]["PurchasePrice"];
                                dBillRow["TaxMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                dBillRow["TotalMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) + QConvert.ToDecimal(dBillRow["TaxMoney"]);


                                bool _OutExistPurchase = false;
                                // The flag ends up as IsExistPurchase's return value; when it is
                                // true a fresh number from the PurchaseBatch sequence is written
                                // to the line.
                                _OutExistPurchase = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(findRows[0]["InGoodsID"]), out _OutExistPurchase);
                                if (_OutExistPurchase)
                                {
                                    int _Index = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                                    dBillRow["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", _Index);
                                }
                            }

                            // The warehouse name comes from the cached list; an ID not in the list
                            // leaves the name empty.
                            if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                            {
                                dBillRow["InWareHouseID"] = inWareHouseId;
                                findRows2 = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseId));
                                if (findRows2 != null && findRows2.Length > 0)
                                    dBillRow["WareHouseName"] = QConvert.ToString(findRows2[0]["WareHouseName"]);
                            }
                            _dsBillSource.Tables[1].Rows.Add(dBillRow);
                        }
                        else
                        {
                            // An existing line keeps its SysNo, which becomes the parent of the
                            // new barcode row.
                            inSysNo = QConvert.ToInt32(parentRows[0]["SysNo"]);

                            parentRows[0]["InUnitID"] = findRows[0]["InUnitID"];
                            parentRows[0]["UnitName"] = findRows[0]["UnitName"];
                            // One more unit adds one unit price to the amount, and tax and total
                            // are recomputed from the whole amount; e.g. amount 100 becomes 150
                            // after a code priced 50, giving tax 19.5 at 13%.
                            parentRows[0]["Quantity"] = QConvert.ToSingle(parentRows[0]["Quantity"]) + 1;

                            if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                            {
                                if (_InBillTypeID == 8)
                                {
                                    parentRows[0]["Price"] = findRows[0]["PurchasePrice"];
                                }
                                else
                                {
                                    parentRows[0]["Price"] = findRows[0]["SalePrice"];
                                }
                                parentRows[0]["AmountMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["Price"]);
                                parentRows[0]["TaxMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                parentRows[0]["TotalMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["TaxMoney"]);
                            }
                            else if (_dsBillSource.Tables[1].Columns.Contains("Price")
                               && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                            {
                                // Inbound lines add the purchase price straight to the amount and
                                // leave the line's Price column as it is.
                                parentRows[0]["AmountMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(findRows[0]["PurchasePrice"]);
                                parentRows[0]["TaxMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                parentRows[0]["TotalMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["TaxMoney"]);
                            }
                            // The line's warehouse is overwritten with this code's warehouse, so
                            // on outbound bills the last code added decides the line's warehouse.
                            if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                            {
                                parentRows[0]["InWareHouseID"] = inWareHouseId;
                                findRows2 = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseId));
                                if (findRows2 != null && findRows2.Length > 0)
                                    parentRows[0]["WareHouseName"] = QConvert.ToString(findRows2[0]["WareHouseName"]);
                            }
                        }
                    }
                    else
                    {
                        // Reset for every row, so GetRate is called again for each pack row.
                        decimal conversionFactor = 0;
                        // Rows of the same result whose RelBarCodeValue is this code are its inner
                        // codes. When any are listed they count themselves and the pack adds
                        // nothing; when none are, the pack adds GetRate(goods, layer) units, e.g.
                        // 12 for a box rated 12.
                        DataRow[] dtPackBarCodeRows = dtResult.Select(string.Format(" RelBarCodeValue='{0}'", barCodeValue));
                        if (parentRows.Length > 0)
                        {
                            inSysNo = QConvert.ToInt32(parentRows[0]["SysNo"]);
                            findRows = dtBase_Goods.Select(string.Format("InGoodsID={0}", inGoodsID));
                            // The unit is refreshed from the goods record even when the quantity
                            // does not change.
                            parentRows[0]["InUnitID"] = QConvert.ToSingle(findRows[0]["InUnitID"]);
                            parentRows[0]["UnitName"] = findRows[0]["UnitName"];
                            if (dtPackBarCodeRows.Length == 0)
                            {
                                int layer = QConvert.ToInt32(row["Layer"]);
                                if (conversionFactor == 0)
                                    conversionFactor = _Base_GoodsManager.GetRate(inGoodsID, layer);
                                parentRows[0]["Quantity"] = QConvert.ToDecimal(parentRows[0]["Quantity"]) + conversionFactor;


                                if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                    && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                                {
                                    // The amount grows by the line price times the rate; e.g.
                                    // price 5 and rate 12 add 60, after which tax and total are
                                    // recomputed.
                                    parentRows[0]["AmountMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["Price"]) * conversionFactor;
                                    parentRows[0]["TaxMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                    parentRows[0]["TotalMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["TaxMoney"]);
                                }
                                else if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                   && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                                {
                                    parentRows[0]["AmountMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["Price"]) * conversionFactor;
                                    parentRows[0]["TaxMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                    parentRows[0]["TotalMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["TaxMoney"]);
                                }

                                if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                                {
                                    parentRows[0]["InWareHouseID"] = inWareHouseId;
                                    findRows2 = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseId));
                                    if (findRows2 != null && findRows2.Length > 0)
                                        parentRows[0]["WareHouseName"] = QConvert.ToString(findRows2[0]["WareHouseName"]);
                                }

                            }
                        }
                        else
                        {
                            //不存在父记录，增加父记录
                            findRows = dtBase_Goods.Select(string.Format("InGoodsID={0}", inGoodsID));
                            // A pack with no line yet creates one, or ends this scanned code's
                            // rows if its goods are unknown.
                            if (findRows.Length <= 0)
                            {
                                MsgBox.ShowMsgOKInformation("系统中不存在与条码【" + barCodeValue + "】对应的产品信息！");
                                break;
                            }

                            DataRow dBillRow = _dsBillSource.Tables[1].NewRow();

                            inSysNo = Sys_BillInIDValueManager.GetBillInIDValue(_SubObjectName);
                            dBillRow[0] = inSysNo; //SysNo
                            dBillRow[1] = _InStorageBillID;
                            dBillRow["InGoodsID"] = inGoodsID;
                            dBillRow["GoodsID"] = findRows[0]["GoodsID"];
                            dBillRow["GoodsName"] = findRows[0]["GoodsName"];
                            dBillRow["ShortName"] = findRows[0]["ShortName"];
                            dBillRow["Spec"] = findRows[0]["Spec"];
                            dBillRow["UnitName"] = findRows[0]["UnitName"];
                            dBillRow["InUnitID"] = findRows[0]["InUnitID"];
                            dBillRow["BarCode"] = findRows[0]["BarCode"];
                            if (dtPackBarCodeRows.Length == 0)
                            {
                                int layer = QConvert.ToInt32(row["Layer"]);
                                if (conversionFactor == 0)
                                    conversionFactor = _Base_GoodsManager.GetRate(inGoodsID, layer);
                                dBillRow["Quantity"] =conversionFactor;
                            }
                            else
                            {
                                // A pack with listed inner codes starts its line at 0, so its
                                // units come only from those inner rows.
                                dBillRow["Quantity"] = 0;
                            }
                            dBillRow["BarCode"] = findRows[0]["BarCode"];
                            dBillRow["GoodsTypeName"] = findRows[0]["GoodsTypeName"];
                            dBillRow["PassDays"] = findRows[0]["PassDays"];
                            dBillRow["MemoryCode"] = findRows[0]["MemoryCode"];
                            dBillRow["UserDef1"] = findRows[0]["UserDef1"];
                            dBillRow["UserDef2"] = findRows[0]["UserDef2"];
                            dBillRow["UserDef3"] = findRows[0]["UserDef3"];
                            dBillRow["UserDef4"] = findRows[0]["UserDef4"];
                            dBillRow["UserDef5"] = findRows[0]["UserDef5"];
                            dBillRow["UserDef6"] = findRows[0]["UserDef6"];
                            dBillRow["UserDef7"] = findRows[0]["UserDef7"];
                            dBillRow["UserDef8"] = findRows[0]["UserDef8"];
                            dBillRow["UserDef9"] = findRows[0]["UserDef9"];
                            dBillRow["UserDef10"] = findRows[0]["UserDef10"];
                            dBillRow["UserDef11"] = findRows[0]["UserDef11"];
                            dBillRow["UserDef12"] = findRows[0]["UserDef12"];

                            if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                            {
                                if (_InBillTypeID == 8)
                                {
                                    dBillRow["Price"] = findRows[0]["PurchasePrice"];
                                }
                                else
                                {
                                    dBillRow["Price"] = findRows[0]["SalePrice"];
                                }
                                // The amount is price times the starting quantity, so a
                                // zero-quantity line starts with a zero amount.
                                dBillRow["AmountMoney"] = QConvert.ToDecimal(dBillRow["Price"]) * QConvert.ToDecimal(dBillRow["Quantity"]);
                                dBillRow["TaxRate"] = SysParameter.GoodsTaxRate;
                                dBillRow["TaxMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                dBillRow["TotalMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) + QConvert.ToDecimal(dBillRow["TaxMoney"]);
                            }
                            else if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                            {
                                dBillRow["Price"] = findRows[0]["PurchasePrice"];
                                dBillRow["AmountMoney"] = QConvert.ToDecimal(dBillRow["Price"]) * QConvert.ToDecimal(dBillRow["Quantity"]);
                                dBillRow["TaxRate"] = SysParameter.GoodsTaxRate;
                                dBillRow["TaxMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                dBillRow["TotalMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) + QConvert.ToDecimal(dBillRow["TaxMoney"]);

                                // For new pack lines on inbound bills the batch number depends on
                                // the cost method from GetCostMethod: only goods using 分批认定法 get a
                                // new PurchaseBatch value.
                                string _InventoryType = _Base_GoodsManager.GetCostMethod(QConvert.ToInt32(findRows[0]["InGoodsID"]));
                                if (_InventoryType == "分批认定法")
                                {
                                    int _Index = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                                    dBillRow["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", _Index);
                                }
                            }

                            if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                            {
                                dBillRow["InWareHouseID"] = inWareHouseId;
                                findRows2 = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseId));
                                if (findRows2 != null && findRows2.Length > 0)
                                    dBillRow["WareHouseName"] = QConvert.ToString(findRows2[0]["WareHouseName"]);
                            }
                            _dsBillSource.Tables[1].Rows.Add(dBillRow);
                        }
                    }


                    // Every accepted row, single item or pack, gets a barcode row under the line's
                    // SysNo from whichever branch ran, so the duplicate check finds it on later
                    // rows and later runs.
                    DataRow drNew = _dsBillSource.Tables[2].NewRow();
                    drNew["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(_BarCodeObjectName); ;
                    drNew["ParentSysNo"] = inSysNo;
                    drNew["InGoodsID"] = inGoodsID;
                    drNew["BarCodeValue"] = barCodeValue;
                    _dsBillSource.Tables[2].Rows.Add(drNew);
                }
            }
            Console.WriteLine("结束");
        }

        /// <summary>
        /// 操作基础条码采集数据 
        /// </summary>
        /// <param name="dsSource">导入的数据</param>
        private void DoBillBarCodeWithBillID(DataSet dsSource, int type)
        {
            // Same analysis as DoBillBarCode, over collector-tagged codes in table 2: type 0 takes
            // all of them, any other value only those of the bill shown in the combo. For database
            // sources it also copies the collector header and matches lines by goods and
            // warehouse.
            if (dsSource == null)
                return;

            #region parameter
            string barCodeValue = "";
            int inGoodsID = 0;
            int inSysNo = 0;
            int inWareHouseId = 0;//ckwarehoseid
            DataRow[] parentRows = null;
            DataRow[] barCodeRows = null;
            DataRow[] findRows = null;
            DataRow[] findRows2 = null;
            int noParent = 0;
            DataTable dtResult = null;
            #endregion

            ShowProgressBarCode _handler = showProgressBarCode;
            this.Invoke(_handler, new object[] { 0, 0, 0, "正在分析条码，大约需要几秒钟时间，请等待......" });

            DataRow[] RelBillRows = null;
            // For type 1 the filter uses the combo text, which
            // xfCmbBoxInBillID_SelectedIndexChanged has also used to refill table 2.
            if (type == 0)
                RelBillRows = dsSource.Tables[2].Select();
            else
                RelBillRows = dsSource.Tables[2].Select(string.Format("CQQBillID='{0}'", xfCmbBoxInBillID.Text));

            // Copies each header column the bill shares with the collector bill into row 0 of
            // table 0, skipping the two ID columns; the bill must already have its header row, and
            // the local table hides the field of the same name.
            if (dbType.Equals(EnumScannerDBType.DB.ToString()))
            {
                DataTable dtScannerOperationBill = PCPDADB.GetScannerOperationBill(_MainObjectName, cqPkID);
                foreach (DataColumn dc in dtScannerOperationBill.Columns)
                {
                    if (dc.ColumnName.Equals(InObjectIDName) || dc.ColumnName.Equals(ObjectIDName))
                    { continue; }
                    if (_dsBillSource.Tables[0].Columns.Contains(dc.ColumnName))
                        _dsBillSource.Tables[0].Rows[0][dc.ColumnName] = dtScannerOperationBill.Rows[0][dc.ColumnName];
                }
            }
            foreach (DataRow dr in RelBillRows)
            {
                noParent++;
                barCodeValue = dr["BarCodeValue"].ToString();

                //正在分析条码
                ShowProgressBarCode _handler4 = showProgressBarCode;
                // Progress counts against the filtered rows, e.g. "【2/5】" when five codes belong
                // to the chosen bill.
                this.Invoke(_handler4, new object[] { 0, RelBillRows.Length, noParent, "【" + noParent + "/" + RelBillRows.Length + "】，" + barCodeValue });
                dtResult = _Code_OperationInStorageManager.GetCode_BarCodeBussiness(barCodeValue, _InBillTypeID);
                foreach (DataRow row in dtResult.Rows)
                {
                    inGoodsID = QConvert.ToInt32(row["InGoodsID"]);
                    barCodeValue = QConvert.ToString(row["BarCodeValue"]);
                    // As in DoBillBarCode, a break ends only the current scanned code's rows.
                    int isNext = BeforeAnlyBarCode(barCodeValue, row);
                    if (isNext == 0) //跳过，如已出库的
                        continue;
                    else if (isNext == -1)//结束
                        break;

                    // 数据源已有的数据，检查是否扫描重复的条码
                    barCodeRows = _dsBillSource.Tables[2].Select(string.Format(" InGoodsID = {0} and BarCodeValue='{1}'", inGoodsID, barCodeValue));
                    // A code already on the bill under the same goods is skipped, so a repeated
                    // import adds nothing.
                    if (barCodeRows != null && barCodeRows.Length > 0)
                        continue;

                    // 插入父记录
                    if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID") && dbType.Equals(EnumScannerDBType.DB.ToString()))
                    {
                        // For database sources the warehouse comes from the collected row, and
                        // lines are keyed by goods and warehouse, so one goods from two warehouses
                        // yields two lines; other sources use the DoBillBarCode rule on the
                        // existing line.
                        inWareHouseId = QConvert.ToInt32(dr["InWareHouseID"]);
                        parentRows = _dsBillSource.Tables[1].Select(string.Format(" InGoodsID = {0} and InWareHouseID={1}", inGoodsID, inWareHouseId));
                    }
                    else
                    {
                        parentRows = _dsBillSource.Tables[1].Select(string.Format(" InGoodsID = {0} ", inGoodsID));
                        if (this.BillTypeName.Contains("入"))
                        {
                            if (parentRows != null && parentRows.Length > 0
                                && QConvert.ToInt32(parentRows[0]["InWareHouseID"]) > 0)
                            {
                                inWareHouseId = QConvert.ToInt32(parentRows[0]["InWareHouseID"]);
                            }
                            else
                            {
                                inWareHouseId = SysParameter.InWareHouseID;
                            }
                        }
                        else
                        {
                            inWareHouseId = QConvert.ToInt32(row["InWareHouseID"]);
                        }
                    }

                    // Layer 1 rows add single units, exactly as in DoBillBarCode.
                    if (QConvert.ToInt32(row["Layer"]) == 1)
                    {
                        //获取录入条码的产品基础信息 
                        findRows = dtBase_Goods.Select(string.Format("InGoodsID={0}", inGoodsID));
                        // Unknown goods stop this scanned code's rows with a message.
                        if (findRows.Length <= 0)
                        {
                            MsgBox.ShowMsgOKInformation("系统中不存在与条码【" + barCodeValue + "】对应的产品信息！");
                            break;
                        }

                        // With warehouse matching, a goods already on the bill under another
                        // warehouse still gets a new line here.
                        if (parentRows.Length <= 0)
                        {
                            DataRow dBillRow = _dsBillSource.Tables[1].NewRow();

                            inSysNo = Sys_BillInIDValueManager.GetBillInIDValue(_SubObjectName);
                            dBillRow[0] = inSysNo; //SysNo
                            dBillRow[1] = _InStorageBillID;
                            dBillRow["InGoodsID"] = inGoodsID;
                            dBillRow["GoodsID"] = findRows[0]["GoodsID"];
                            dBillRow["GoodsName"] = findRows[0]["GoodsName"];
                            dBillRow["ShortName"] = findRows[0]["ShortName"];
                            dBillRow["Spec"] = findRows[0]["Spec"];
                            dBillRow["UnitName"] = findRows[0]["UnitName"];
                            dBillRow["InUnitID"] = findRows[0]["InUnitID"];
                            dBillRow["BarCode"] = findRows[0]["BarCode"];
                            dBillRow["Quantity"] = 1;
                            dBillRow["BarCode"] = findRows[0]["BarCode"];
                            dBillRow["GoodsTypeName"] = findRows[0]["GoodsTypeName"];
                            dBillRow["PassDays"] = findRows[0]["PassDays"];
                            dBillRow["MemoryCode"] = findRows[0]["MemoryCode"];
                            dBillRow["UserDef1"] = findRows[0]["UserDef1"];
                            dBillRow["UserDef2"] = findRows[0]["UserDef2"];
                            dBillRow["UserDef3"] = findRows[0]["UserDef3"];
                            dBillRow["UserDef4"] = findRows[0]["UserDef4"];
                            dBillRow["UserDef5"] = findRows[0]["UserDef5"];
                            dBillRow["UserDef6"] = findRows[0]["UserDef6"];
                            dBillRow["UserDef7"] = findRows[0]["UserDef7"];
                            dBillRow["UserDef8"] = findRows[0]["UserDef8"];
                            dBillRow["UserDef9"] = findRows[0]["UserDef9"];
                            dBillRow["UserDef10"] = findRows[0]["UserDef10"];
                            dBillRow["UserDef11"] = findRows[0]["UserDef11"];
                            dBillRow["UserDef12"] = findRows[0]["UserDef12"];

                            if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                            {
                                dBillRow["TaxRate"] = SysParameter.GoodsTaxRate;
                                if (_InBillTypeID == 8)
                                {
                                    dBillRow["Price"] = findRows[0]["PurchasePrice"];
                                    dBillRow["AmountMoney"] = findRows[0]["PurchasePrice"];
                                }
                                else
                                {
                                    dBillRow["Price"] = findRows[0]["SalePrice"];
                                    dBillRow["AmountMoney"] = findRows[0]["SalePrice"];
                                }

                                dBillRow["TaxMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                dBillRow["TotalMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) + QConvert.ToDecimal(dBillRow["TaxMoney"]);
                            }
                            else if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                            {
                                // Here the batch number is drawn before the price is set; the
                                // result is the same as in DoBillBarCode.
                                bool _OutExistPurchase = false;
                                _OutExistPurchase = _Base_GoodsManager.IsExistPurchase(inGoodsID, out _OutExistPurchase);
                                if (_OutExistPurchase)
                                {
                                    int _Index = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                                    dBillRow["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", _Index);
                                }
                                dBillRow["TaxRate"] = SysParameter.GoodsTaxRate;
                                dBillRow["Price"] = findRows[0]["PurchasePrice"];
                                dBillRow["AmountMoney"] = findRows[0]["PurchasePrice"];
                                dBillRow["TaxMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                dBillRow["TotalMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) + QConvert.ToDecimal(dBillRow["TaxMoney"]);
                            }

                            if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                            {
                                dBillRow["InWareHouseID"] = inWareHouseId;
                                findRows2 = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseId));
                                if (findRows2 != null && findRows2.Length > 0)
                                {
                                    dBillRow["WareHouseName"] = QConvert.ToString(findRows2[0]["WareHouseName"]);
                                }
                            }
                            _dsBillSource.Tables[1].Rows.Add(dBillRow);
                        }
                        else
                        {
                            inSysNo = QConvert.ToInt32(parentRows[0]["SysNo"]);

                            parentRows[0]["InUnitID"] = findRows[0]["InUnitID"];
                            parentRows[0]["UnitName"] = findRows[0]["UnitName"];
                            // One more unit; amount, tax and total follow the rule used for single
                            // codes in DoBillBarCode.
                            parentRows[0]["Quantity"] = QConvert.ToSingle(parentRows[0]["Quantity"]) + 1;

                            if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                            {
                                if (_InBillTypeID == 8)
                                {
                                    parentRows[0]["Price"] = findRows[0]["PurchasePrice"];
                                }
                                else
                                {
                                    parentRows[0]["Price"] = findRows[0]["SalePrice"];
                                }
                                parentRows[0]["AmountMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["Price"]);
                                parentRows[0]["TaxMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                parentRows[0]["TotalMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["TaxMoney"]);
                            }
                            else if (_dsBillSource.Tables[1].Columns.Contains("Price")
                               && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                            {
                                parentRows[0]["AmountMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(findRows[0]["PurchasePrice"]);
                                parentRows[0]["TaxMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                parentRows[0]["TotalMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["TaxMoney"]);
                            }

                            if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                            {
                                // The warehouse is rewritten on the line; with warehouse matching
                                // it equals the value the line was found by.
                                parentRows[0]["InWareHouseID"] = inWareHouseId;
                                findRows2 = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseId));
                                if (findRows2 != null && findRows2.Length > 0)
                                {
                                    parentRows[0]["WareHouseName"] = QConvert.ToString(findRows2[0]["WareHouseName"]);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Pack rows: inner codes listed in the same result count themselves;
                        // otherwise the pack adds GetRate(goods, layer) units.
                        decimal conversionFactor = 0;
                        DataRow[] dtPackBarCodeRows = dtResult.Select(string.Format(" RelBarCodeValue='{0}'", barCodeValue));
                        if (parentRows.Length > 0)
                        {
                            inSysNo = QConvert.ToInt32(parentRows[0]["SysNo"]);
                            findRows = dtBase_Goods.Select(string.Format("InGoodsID={0}", inGoodsID));
                            parentRows[0]["InUnitID"] = QConvert.ToSingle(findRows[0]["InUnitID"]);
                            parentRows[0]["UnitName"] = findRows[0]["UnitName"];
                            if (dtPackBarCodeRows.Length == 0)
                            {
                                int layer = QConvert.ToInt32(row["Layer"]);
                                if (conversionFactor == 0)
                                    conversionFactor = _Base_GoodsManager.GetRate(inGoodsID, layer);
                                parentRows[0]["Quantity"] = QConvert.ToDecimal(parentRows[0]["Quantity"]) + conversionFactor;

                                if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                    && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                                {
                                    parentRows[0]["AmountMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["Price"]) * conversionFactor;
                                    parentRows[0]["TaxMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                    parentRows[0]["TotalMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["TaxMoney"]);
                                }
                                else if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                   && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                                {
                                    parentRows[0]["AmountMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["Price"]) * conversionFactor;
                                    parentRows[0]["TaxMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                    parentRows[0]["TotalMoney"] = QConvert.ToDecimal(parentRows[0]["AmountMoney"]) + QConvert.ToDecimal(parentRows[0]["TaxMoney"]);
                                }

                                if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                                {
                                    parentRows[0]["InWareHouseID"] = inWareHouseId;
                                    findRows2 = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseId));
                                    if (findRows2 != null && findRows2.Length > 0)
                                        parentRows[0]["WareHouseName"] = QConvert.ToString(findRows2[0]["WareHouseName"]);
                                }
                            }
                        }
                        else
                        {
                            //不存在父记录，增加父记录
                            findRows = dtBase_Goods.Select(string.Format("InGoodsID={0}", inGoodsID));
                            // A pack with no line yet creates one, or ends this scanned code's
                            // rows if its goods are unknown.
                            if (findRows.Length <= 0)
                            {
                                MsgBox.ShowMsgOKInformation("系统中不存在与条码【" + barCodeValue + "】对应的产品信息！");
                                break;
                            }

                            DataRow dBillRow = _dsBillSource.Tables[1].NewRow();

                            inSysNo = Sys_BillInIDValueManager.GetBillInIDValue(_SubObjectName);
                            dBillRow[0] = inSysNo; //SysNo
                            dBillRow[1] = _InStorageBillID;
                            dBillRow["InGoodsID"] = inGoodsID;
                            dBillRow["GoodsID"] = findRows[0]["GoodsID"];
                            dBillRow["GoodsName"] = findRows[0]["GoodsName"];
                            dBillRow["ShortName"] = findRows[0]["ShortName"];
                            dBillRow["Spec"] = findRows[0]["Spec"];
                            dBillRow["UnitName"] = findRows[0]["UnitName"];
                            dBillRow["InUnitID"] = findRows[0]["InUnitID"];
                            dBillRow["BarCode"] = findRows[0]["BarCode"];
                            if (dtPackBarCodeRows.Length == 0)
                            {
                                int layer = QConvert.ToInt32(row["Layer"]);
                                if (conversionFactor == 0)
                                    conversionFactor = _Base_GoodsManager.GetRate(inGoodsID, layer);
                                dBillRow["Quantity"] = conversionFactor;
                            }
                            else
                            {
                                // Zero quantity for a pack whose inner codes are listed; those
                                // inner rows raise it.
                                dBillRow["Quantity"] = 0;
                            }
                            dBillRow["BarCode"] = findRows[0]["BarCode"];
                            dBillRow["GoodsTypeName"] = findRows[0]["GoodsTypeName"];
                            dBillRow["PassDays"] = findRows[0]["PassDays"];
                            dBillRow["MemoryCode"] = findRows[0]["MemoryCode"];
                            dBillRow["UserDef1"] = findRows[0]["UserDef1"];
                            dBillRow["UserDef2"] = findRows[0]["UserDef2"];
                            dBillRow["UserDef3"] = findRows[0]["UserDef3"];
                            dBillRow["UserDef4"] = findRows[0]["UserDef4"];
                            dBillRow["UserDef5"] = findRows[0]["UserDef5"];
                            dBillRow["UserDef6"] = findRows[0]["UserDef6"];
                            dBillRow["UserDef7"] = findRows[0]["UserDef7"];
                            dBillRow["UserDef8"] = findRows[0]["UserDef8"];
                            dBillRow["UserDef9"] = findRows[0]["UserDef9"];
                            dBillRow["UserDef10"] = findRows[0]["UserDef10"];
                            dBillRow["UserDef11"] = findRows[0]["UserDef11"];
                            dBillRow["UserDef12"] = findRows[0]["UserDef12"];

                            if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageOut"))
                            {
                                if (_InBillTypeID == 8)
                                {
                                    dBillRow["Price"] = findRows[0]["PurchasePrice"];
                                }
                                else
                                {
                                    dBillRow["Price"] = findRows[0]["SalePrice"];
                                }
                                dBillRow["AmountMoney"] = QConvert.ToDecimal(dBillRow["Price"]) * QConvert.ToDecimal(dBillRow["Quantity"]);
                                dBillRow["TaxRate"] = SysParameter.GoodsTaxRate;
                                dBillRow["TaxMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                dBillRow["TotalMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) + QConvert.ToDecimal(dBillRow["TaxMoney"]);
                            }
                            else if (_dsBillSource.Tables[1].Columns.Contains("Price")
                                && _dsBillSource.Tables[1].TableName.StartsWith("CK_StorageIn"))
                            {
                                bool _OutExistPurchase = false;
                                _OutExistPurchase = _Base_GoodsManager.IsExistPurchase(inGoodsID, out _OutExistPurchase);
                                if (_OutExistPurchase)
                                {
                                    int _Index = Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                                    dBillRow["PurchaseBatch"] = Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", _Index);
                                }

                                dBillRow["Price"] = findRows[0]["PurchasePrice"];
                                dBillRow["AmountMoney"] = QConvert.ToDecimal(dBillRow["Price"]) * QConvert.ToDecimal(dBillRow["Quantity"]);
                                dBillRow["TaxRate"] = SysParameter.GoodsTaxRate;
                                dBillRow["TaxMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) * SysParameter.GoodsTaxRate / 100;
                                dBillRow["TotalMoney"] = QConvert.ToDecimal(dBillRow["AmountMoney"]) + QConvert.ToDecimal(dBillRow["TaxMoney"]);
                            }

                            if (_dsBillSource.Tables[1].Columns.Contains("InWareHouseID"))
                            {
                                dBillRow["InWareHouseID"] = inWareHouseId;
                                findRows2 = dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", inWareHouseId));
                                if (findRows2 != null && findRows2.Length > 0)
                                    dBillRow["WareHouseName"] = QConvert.ToString(findRows2[0]["WareHouseName"]);
                            }
                            _dsBillSource.Tables[1].Rows.Add(dBillRow);
                        }
                    }


                    // Records the code under the line's SysNo so later rows and runs see it as
                    // already imported.
                    DataRow drNew = _dsBillSource.Tables[2].NewRow();
                    drNew["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(_BarCodeObjectName); ;
                    drNew["ParentSysNo"] = inSysNo;
                    drNew["InGoodsID"] = inGoodsID;
                    drNew["BarCodeValue"] = barCodeValue;
                    _dsBillSource.Tables[2].Rows.Add(drNew);

                }
            }
            Console.WriteLine("结束");
        }




        /// <summary>
        ///  操作条码对应的仓库单唯一标记条码
        /// </summary>
        /// <param name="dsSource">导入的数据</param>
        private void DoRelBillBarCode(DataSet dsSource)
        {
            // Chooses how bill-tagged codes are matched: a picked collector bill, all tagged
            // codes, or the reference-bill pairs from the grid.
            if (dsSource == null)
                return;

            #region

            // A picked collector bill wins over the check box; the check box imports every tagged
            // code; with neither, the pairs in table 3 are used.
            if (xfCmbBoxInBillID.Text != "--请选择单号--")
            {
                DoBillBarCodeWithBillID(dsSource, 1);
            }
            else if (xfChkBoxAll.Checked)
            {
                DoBillBarCodeWithBillID(dsSource, 0);
            }
            else
            {
                string RelBillID = "";
                string CQQBillID = "";
                string barCodeRow = "";
                DataRow[] barCodeRows = null;
                DataRow[] subRows = null;
                DataTable dtPackBarCode = null;
                int tmpIndex = 0;

                #endregion

                // Each pair links a reference bill to the collector bill chosen for it in the
                // grid; only codes of that collector bill are applied to lines of that reference
                // bill.
                foreach (DataRow dr in dsSource.Tables[3].Rows)
                {
                    tmpIndex = 0;
                    RelBillID = dr["RelBillID"].ToString();
                    CQQBillID = dr["CQQBillID"].ToString();
                    barCodeRow = "";
                    dtPackBarCode = null;

                    ShowProgressBarCode _handler = showProgressBarCode;
                    // Zero totals update only the label, naming the reference bill being
                    // processed.
                    this.Invoke(_handler, new object[] { 0, 0, 0, "正在分析引用单据【" + RelBillID + "】的关联条码...." });

                    barCodeRows = dsSource.Tables[2].Select(string.Format("CQQBillID='{0}'", CQQBillID));
                    foreach (DataRow drBarCode in barCodeRows)
                    {
                        tmpIndex++;
                        barCodeRow = drBarCode["BarCodeValue"].ToString();

                        //正在分析条码
                        ShowProgressBarCode _handler4 = showProgressBarCode;
                        this.Invoke(_handler4, new object[] { 0, barCodeRows.Length, tmpIndex, "【" + tmpIndex + "/" + barCodeRows.Length + "】，" + barCodeRow });

                        // Business rows of the scanned code, which may include a pack and its
                        // inner codes, as in DoBillBarCode.
                        dtPackBarCode = _Code_OperationInStorageManager.GetCode_BarCodeBussiness(barCodeRow, _InBillTypeID);
                        foreach (DataRow row in dtPackBarCode.Rows)
                        {
                            // The prompts and the inner-code lookup below use the scanned value,
                            // not each row's own BarCodeValue.
                            int isNext = BeforeAnlyBarCode(barCodeRow, row);
                            if (isNext == 0) //跳过，如已出库的
                                continue;
                            else if (isNext == -1)  // 结束
                                break;

                            // The line must come from the reference bill: exactly one line with
                            // this goods and RelBillID, or the row is dropped. This pass never
                            // creates lines and leaves prices and amounts unchanged.
                            subRows = _dsBillSource.Tables[1].Select(string.Format(" InGoodsID = {0} and RelBillID='{1}'", QConvert.ToInt32(row["InGoodsID"]), RelBillID));
                            if (subRows != null && subRows.Length == 1)
                            {
                                DataRow[] addRows = _dsBillSource.Tables[2].Select(
                                    string.Format(" InGoodsID = {0} and ParentSysNo ={1} " +
                                    "and BarCodeValue='{2}'", QConvert.ToInt32(row["InGoodsID"]),
                                    QConvert.ToInt32(subRows[0]["SysNo"]),
                                    row["BarCodeValue"].ToString()));

                                // A code already under that line is not added again.
                                if (addRows != null && addRows.Length <= 0)
                                {
                                    decimal conversionFactor = 0;
                                    DataRow[] dtPackBarCodeRows = dtPackBarCode.Select(string.Format(" RelBarCodeValue='{0}'", barCodeRow));
                                    // With no rows referring to the scanned code the row adds its
                                    // rate. When rows do refer to it only Layer 1 rows add one
                                    // unit; e.g. a scanned box whose three inner codes come back
                                    // as Layer 1 rows adds 3, the box itself nothing.
                                    if (dtPackBarCodeRows.Length == 0)
                                    {
                                        int layer = QConvert.ToInt32(row["Layer"]);
                                        if (conversionFactor == 0)
                                            conversionFactor = _Base_GoodsManager.GetRate(QConvert.ToInt32(subRows[0]["InGoodsID"]), layer);
                                        subRows[0]["Quantity"] = QConvert.ToDecimal(subRows[0]["Quantity"]) + conversionFactor;
                                    }
                                    else
                                    {
                                        if (QConvert.ToInt32(row["Layer"]) == 1)
                                            subRows[0]["Quantity"] = QConvert.ToSingle(subRows[0]["Quantity"]) + 1;
                                    }

                                    // The barcode row takes its goods and parent from the matched
                                    // line.
                                    DataRow drNew = _dsBillSource.Tables[2].NewRow();
                                    drNew["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(_BarCodeObjectName);
                                    drNew["ParentSysNo"] = QConvert.ToInt32(subRows[0]["SysNo"]);
                                    drNew["InGoodsID"] = subRows[0]["InGoodsID"];
                                    drNew["BarCodeValue"] = row["BarCodeValue"];
                                    _dsBillSource.Tables[2].Rows.Add(drNew);
                                }
                            }
                        }
                    }
                }
            }
            Console.WriteLine("结束");
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. The label always shows the text; the bar changes
        /// only when a total is given.
        /// </summary>
        private void ShowProgress(int minStep, int totalStep, int currentStep, string info)
        {
            xfLblBarCode.Text = info;
            // Callers pass zeros with status messages, and the bar keeps its last position for
            // those.
            if (totalStep == 0)
                return;

            // Minimum and Maximum are set before Value, which must lie in that range; callers pass
            // a one-based index no greater than the count.
            xfProgressBar.Minimum = minStep;
            xfProgressBar.Maximum = totalStep;
            xfProgressBar.Value = currentStep;
        }

        #endregion

        /// <summary>
        /// 下载条码采集文件模板
        /// </summary>
        private void xfLinkLable1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The template ships under the application's Template folder; without it there is
            // nothing to copy.
            string defaultFile = SysParameter.ApplicationPath + "\\Template\\条码采集格式.txt";
            if (!File.Exists(defaultFile))
            {
                MsgBox.ShowMsgOKInformation("未找到数据导入标准模板！");
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "条码采集格式.txt";
            saveFileDialog.RestoreDirectory = true;

            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                string saveFile = saveFileDialog.FileName.ToString();
                // Overwrites any file of the same name the user picked.
                File.Copy(defaultFile, saveFile, true);
                DialogResult dr = MessageBox.Show("下载数据导入标准模板成功,是否打开下载的模板？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dr == DialogResult.Yes)
                {
                    // Opens the saved file with the program the system associates with .txt files.
                    System.Diagnostics.Process.Start(saveFile);
                }
            }
        }

        /// <summary>
        /// Aborting stops the worker mid-run; lines and barcode rows already written to
        /// DsBillSource stay, and the finished event is not raised.
        /// </summary>
        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            if (_thread != null && _thread.IsAlive)
                _thread.Abort();

            this.Close();
        }

        private void CloseForm()
        {
            this.Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and dsBarCode; the order of tables added to dsBarCode fixes the
        /// indexes used throughout: 0 pack pairs, 1 loose codes, 2 bill-tagged codes with an
        /// integer InWareHouseID, 3 reference-to-collector pairs bound to the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxCQType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnFormCQQ = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnFormFile = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBillTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.dsBarCode = new System.Data.DataSet();
            this.dtPackBarCode = new System.Data.DataTable();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.PackBarCodeValue2 = new System.Data.DataColumn();
            this.dtBarCode = new System.Data.DataTable();
            this.BarCodeValue0 = new System.Data.DataColumn();
            this.dtBillBarCode = new System.Data.DataTable();
            this.CQQBillID0 = new System.Data.DataColumn();
            this.BarCode1 = new System.Data.DataColumn();
            this.InWareHouseID1 = new System.Data.DataColumn();
            this.dtOppositeBarCode = new System.Data.DataTable();
            this.RelBillID0 = new System.Data.DataColumn();
            this.CQQBillID = new System.Data.DataColumn();
            this.xfdgOppositeBarCode = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfProgressBar = new MELVIMEX.UI.Win.Controls.XFProgressBar(this.components);
            this.xfPanButton = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblBarCode = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTabControl1 = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxInBillID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfLinkLable1 = new MELVIMEX.UI.Win.Controls.XFLinkLable(this.components);
            this.xfChkBoxAll = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOppositeBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgOppositeBarCode)).BeginInit();
            this.xfPanButton.SuspendLayout();
            this.xfTabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(43, 63);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(65, 12);
            this.xfLable1.TabIndex = 4;
            this.xfLable1.Text = "采集类型：";
            // 
            // xfComBoxCQType
            // 
            this.xfComBoxCQType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCQType.FormattingEnabled = true;
            this.xfComBoxCQType.Items.AddRange(new object[] {
            "包装采集",
            "入库采集",
            "出库采集",
            "盘点采集",
            "调拨采集"});
            this.xfComBoxCQType.Location = new System.Drawing.Point(106, 60);
            this.xfComBoxCQType.Name = "xfComBoxCQType";
            this.xfComBoxCQType.Size = new System.Drawing.Size(244, 20);
            this.xfComBoxCQType.TabIndex = 5;
            // 
            // xfBtnFormCQQ
            // 
            this.xfBtnFormCQQ.Location = new System.Drawing.Point(71, 89);
            this.xfBtnFormCQQ.Name = "xfBtnFormCQQ";
            this.xfBtnFormCQQ.Size = new System.Drawing.Size(125, 25);
            this.xfBtnFormCQQ.TabIndex = 8;
            this.xfBtnFormCQQ.Text = "采集器下载条码";
            this.xfBtnFormCQQ.UseVisualStyleBackColor = true;
            this.xfBtnFormCQQ.Click += new System.EventHandler(this.xfBtnFormCQQ_Click);
            // 
            // xfBtnFormFile
            // 
            this.xfBtnFormFile.Location = new System.Drawing.Point(222, 89);
            this.xfBtnFormFile.Name = "xfBtnFormFile";
            this.xfBtnFormFile.Size = new System.Drawing.Size(127, 25);
            this.xfBtnFormFile.TabIndex = 9;
            this.xfBtnFormFile.Text = "文件导入条码";
            this.xfBtnFormFile.UseVisualStyleBackColor = true;
            this.xfBtnFormFile.Click += new System.EventHandler(this.xfBtnFormFile_Click);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.AutoSize = true;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(55, 16);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(53, 12);
            this.xfLblStorageInBillID.TabIndex = 10;
            this.xfLblStorageInBillID.Text = "单据号：";
            // 
            // xfLblBillTypeName
            // 
            this.xfLblBillTypeName.AutoSize = true;
            this.xfLblBillTypeName.Location = new System.Drawing.Point(43, 38);
            this.xfLblBillTypeName.Name = "xfLblBillTypeName";
            this.xfLblBillTypeName.Size = new System.Drawing.Size(65, 12);
            this.xfLblBillTypeName.TabIndex = 11;
            this.xfLblBillTypeName.Text = "单据类型：";
            // 
            // dsBarCode
            // 
            this.dsBarCode.DataSetName = "NewDataSet";
            this.dsBarCode.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPackBarCode,
            this.dtBarCode,
            this.dtBillBarCode,
            this.dtOppositeBarCode});
            // 
            // dtPackBarCode
            // 
            this.dtPackBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue1,
            this.PackBarCodeValue2});
            this.dtPackBarCode.TableName = "PackBarCode";
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            // 
            // PackBarCodeValue2
            // 
            this.PackBarCodeValue2.ColumnName = "PackBarCodeValue";
            // 
            // dtBarCode
            // 
            this.dtBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue0});
            this.dtBarCode.TableName = "BarCode";
            // 
            // BarCodeValue0
            // 
            this.BarCodeValue0.ColumnName = "BarCodeValue";
            // 
            // dtBillBarCode
            // 
            this.dtBillBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.CQQBillID0,
            this.BarCode1,
            this.InWareHouseID1});
            this.dtBillBarCode.TableName = "BillBarCode";
            // 
            // CQQBillID0
            // 
            this.CQQBillID0.ColumnName = "CQQBillID";
            // 
            // BarCode1
            // 
            this.BarCode1.ColumnName = "BarCodeValue";
            // 
            // InWareHouseID1
            // 
            this.InWareHouseID1.ColumnName = "InWareHouseID";
            this.InWareHouseID1.DataType = typeof(int);
            // 
            // dtOppositeBarCode
            // 
            this.dtOppositeBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.RelBillID0,
            this.CQQBillID});
            this.dtOppositeBarCode.TableName = "OppositeBarCode";
            // 
            // RelBillID0
            // 
            this.RelBillID0.ColumnName = "RelBillID";
            // 
            // CQQBillID
            // 
            this.CQQBillID.ColumnName = "CQQBillID";
            // 
            // xfdgOppositeBarCode
            // 
            this.xfdgOppositeBarCode.AllowUserToAddRows = false;
            this.xfdgOppositeBarCode.AllowUserToDeleteRows = false;
            this.xfdgOppositeBarCode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgOppositeBarCode.CellClickColumnName = "";
            this.xfdgOppositeBarCode.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgOppositeBarCode.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgOppositeBarCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgOppositeBarCode.EnableHeadersVisualStyles = false;
            this.xfdgOppositeBarCode.FormName = "";
            this.xfdgOppositeBarCode.Location = new System.Drawing.Point(3, 6);
            this.xfdgOppositeBarCode.ModelName = "";
            this.xfdgOppositeBarCode.ModoleDGName = "";
            this.xfdgOppositeBarCode.MultiSelect = false;
            this.xfdgOppositeBarCode.Name = "xfdgOppositeBarCode";
            this.xfdgOppositeBarCode.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.xfdgOppositeBarCode.RowTemplate.Height = 23;
            this.xfdgOppositeBarCode.Size = new System.Drawing.Size(351, 106);
            this.xfdgOppositeBarCode.StatisticsTypeName = "";
            this.xfdgOppositeBarCode.TabIndex = 13;
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Location = new System.Drawing.Point(84, 265);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(75, 23);
            this.xfBtnOK.TabIndex = 14;
            this.xfBtnOK.Text = "确定";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(235, 265);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 15;
            this.xfBtnCancel.Text = "取消";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfProgressBar
            // 
            this.xfProgressBar.Location = new System.Drawing.Point(12, 3);
            this.xfProgressBar.Name = "xfProgressBar";
            this.xfProgressBar.Size = new System.Drawing.Size(362, 20);
            this.xfProgressBar.TabIndex = 17;
            // 
            // xfPanButton
            // 
            this.xfPanButton.BackColor = System.Drawing.Color.Transparent;
            this.xfPanButton.Controls.Add(this.xfLblBarCode);
            this.xfPanButton.Controls.Add(this.xfProgressBar);
            this.xfPanButton.Location = new System.Drawing.Point(8, 292);
            this.xfPanButton.Name = "xfPanButton";
            this.xfPanButton.Size = new System.Drawing.Size(386, 45);
            this.xfPanButton.TabIndex = 19;
            // 
            // xfLblBarCode
            // 
            this.xfLblBarCode.AutoSize = true;
            this.xfLblBarCode.Location = new System.Drawing.Point(16, 29);
            this.xfLblBarCode.Name = "xfLblBarCode";
            this.xfLblBarCode.Size = new System.Drawing.Size(0, 12);
            this.xfLblBarCode.TabIndex = 19;
            // 
            // xfTabControl1
            // 
            this.xfTabControl1.Controls.Add(this.tabPage2);
            this.xfTabControl1.Controls.Add(this.tabPage1);
            this.xfTabControl1.Location = new System.Drawing.Point(16, 120);
            this.xfTabControl1.Name = "xfTabControl1";
            this.xfTabControl1.SelectedIndex = 0;
            this.xfTabControl1.Size = new System.Drawing.Size(365, 140);
            this.xfTabControl1.TabIndex = 20;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.tabPage2.Controls.Add(this.xfChkBoxAll);
            this.tabPage2.Controls.Add(this.xfLable2);
            this.tabPage2.Controls.Add(this.xfCmbBoxInBillID);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(357, 115);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单据单号匹配";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(37, 20);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(41, 12);
            this.xfLable2.TabIndex = 1;
            this.xfLable2.Text = "单据号";
            // 
            // xfCmbBoxInBillID
            // 
            this.xfCmbBoxInBillID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxInBillID.FormattingEnabled = true;
            this.xfCmbBoxInBillID.Location = new System.Drawing.Point(84, 17);
            this.xfCmbBoxInBillID.Name = "xfCmbBoxInBillID";
            this.xfCmbBoxInBillID.Size = new System.Drawing.Size(205, 20);
            this.xfCmbBoxInBillID.TabIndex = 0;
            this.xfCmbBoxInBillID.SelectedIndexChanged += new System.EventHandler(this.xfCmbBoxInBillID_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.xfdgOppositeBarCode);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(357, 115);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "引用单据号匹配";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // xfLinkLable1
            // 
            this.xfLinkLable1.AutoSize = true;
            this.xfLinkLable1.Location = new System.Drawing.Point(257, 9);
            this.xfLinkLable1.Name = "xfLinkLable1";
            this.xfLinkLable1.Size = new System.Drawing.Size(125, 12);
            this.xfLinkLable1.TabIndex = 23;
            this.xfLinkLable1.TabStop = true;
            this.xfLinkLable1.Text = "下载条码采集文件模板";
            this.xfLinkLable1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.xfLinkLable1_LinkClicked);
            // 
            // xfChkBoxAll
            // 
            this.xfChkBoxAll.AutoSize = true;
            this.xfChkBoxAll.Location = new System.Drawing.Point(82, 47);
            this.xfChkBoxAll.Name = "xfChkBoxAll";
            this.xfChkBoxAll.Size = new System.Drawing.Size(156, 16);
            this.xfChkBoxAll.TabIndex = 2;
            this.xfChkBoxAll.Text = "忽略所有的单号全部导入";
            this.xfChkBoxAll.UseVisualStyleBackColor = true;
            // 
            // CK_ImportBarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 365);
            this.Controls.Add(this.xfLinkLable1);
            this.Controls.Add(this.xfTabControl1);
            this.Controls.Add(this.xfPanButton);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnOK);
            this.Controls.Add(this.xfLblBillTypeName);
            this.Controls.Add(this.xfLblStorageInBillID);
            this.Controls.Add(this.xfBtnFormFile);
            this.Controls.Add(this.xfBtnFormCQQ);
            this.Controls.Add(this.xfComBoxCQType);
            this.Controls.Add(this.xfLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CK_ImportBarCode";
            this.ShowInTaskbar = false;
            this.Text = "导入条码";
            ((System.ComponentModel.ISupportInitialize)(this.dsBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPackBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOppositeBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgOppositeBarCode)).EndInit();
            this.xfPanButton.ResumeLayout(false);
            this.xfPanButton.PerformLayout();
            this.xfTabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxCQType;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnFormCQQ;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnFormFile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTypeName;
        /// <summary>
        /// Shared by the loaders, the grid and the worker thread; the same set is passed to the
        /// finished event.
        /// </summary>
        private System.Data.DataSet dsBarCode;
        private System.Data.DataTable dtPackBarCode;
        private System.Data.DataTable dtBarCode;
        private System.Data.DataColumn BarCodeValue0;
        private System.Data.DataTable dtBillBarCode;
        private System.Data.DataColumn CQQBillID0;
        private System.Data.DataColumn BarCode1;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn PackBarCodeValue2;
        private System.Data.DataTable dtOppositeBarCode;
        private System.Data.DataColumn RelBillID0;
        private System.Data.DataColumn CQQBillID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOK;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        public MELVIMEX.UI.Win.Common.XFDataGridView xfdgOppositeBarCode;
        private MELVIMEX.UI.Win.Controls.XFProgressBar xfProgressBar;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanButton;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCode;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLinkLable xfLinkLable1;
        public MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxInBillID;
        private System.Data.DataColumn InWareHouseID1;
        /// <summary>
        /// Read by DoRelBillBarCode on the worker thread to import every tagged code when no
        /// collector bill is picked.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxAll;

        #endregion
    }
}
