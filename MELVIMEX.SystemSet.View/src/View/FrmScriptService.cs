/*
 * A database maintenance form with eight tabs: free-form update scripts, read-only query scripts,
 * stock row adjustment, cleanup of expired barcode requests, running .sql upgrade files,
 * recalculating cost and stock, finding duplicate outbound barcodes, and browsing or deleting
 * exception logs. Each tab's buttons build a SQL filter string or command from the form's controls
 * and pass it to a logic-layer manager or a data-access object, then bind the returned DataTable
 * to that tab's grid. Filters are assembled by string concatenation, so every piece of user text
 * goes through EscapeSqlValue first. Managers are created fresh per action, so no state carries
 * between tabs except the last query result and the selected Key values on the picker controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;
using Jacksonsoft;


namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 数据库脚本窗口
    /// </summary>
    public partial class FrmScriptService : BaseForm
    {
        /// <summary>
        /// 申请条码管理
        /// </summary>
        private Code_ApplyBarCodeManager _Code_ApplyBarCodeManager;

        /// <summary>
        /// 商品库存管理
        /// </summary>
        private CK_GoodsStockManager _CK_GoodsStockManager;

        /// <summary>
        /// 库存查询结果
        /// </summary>
        private DataTable dtResult;

        /// <summary>
        /// Only builds the controls and wires their event handlers; data loading and tab trimming
        /// happen in Init.
        /// </summary>
        public FrmScriptService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化..
        /// </summary>
        public override void Init()
        {
            // Base initialization runs first, before this form touches its grids.
            base.Init();
            // Fills the stock grid at start-up with only the company filter, because every picker
            // and text box is still empty.
            SelectData();
            // Hides the grid's own context-menu delete on the barcode-request list, so rows can
            // only be removed through the filtered remove button.
            this.xfdgvApplyBarCodeList.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;
            this.xfdgvApplyBarCodeList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;

            // For this SID value, three maintenance tabs are dropped. Indexes shift after each
            // removal: of tabs 0..7, RemoveAt(2) drops stock adjustment, the second RemoveAt(2)
            // drops expired-barcode removal, and RemoveAt(3) then drops cost recalculation. That
            // leaves the update, query, upgrade, duplicate-barcode and error-log tabs, so the
            // order of these calls matters.
            if (SysParameter.SID.Equals("3000G"))
            {
                this.xfTabControl1.TabPages.RemoveAt(2);
                this.xfTabControl1.TabPages.RemoveAt(2);
                this.xfTabControl1.TabPages.RemoveAt(3);
            }
            // Defaults the error-log range to the last seven days; the end picker keeps its own
            // default value.
            this.xfDatTimPicErrorStart.Value = DateTime.Now.AddDays(-7);
        }

        /// <summary>
        /// 执行语句
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExcute_Click(object sender, EventArgs e)
        {
            // Runs the whole text box as one command. Any failure, including a cancelled or faulty
            // script, is shown as a message and re-enables the button.
            try
            {
                // Trimming makes a box of only spaces or newlines count as empty.
                string sql = this.xfTxtBoxScript.Text.Trim();
                if (sql == "")
                {
                    MessageBox.Show("请输入要执行的脚本");
                    return;
                }
                DialogResult drMsg = MsgBox.ShowMsgOKCancelWarning("确定要执行脚本吗？");
                if (drMsg == System.Windows.Forms.DialogResult.OK)
                {
                    // The button stays disabled while the statement runs, so it cannot be clicked
                    // twice; both the success path and the catch turn it back on.
                    this.xfBtnExcute.Enabled = false;
                    IDataAccess _IDA = DALFactory.CreateDataAccess();
                    int result = _IDA.ExecuteSql(sql);
                    MessageBox.Show("脚本执行成功！");
                    this.xfBtnExcute.Enabled = true;
                    // A log entry is written only on success; failures reach only the message box.
                    Sys_LogManager.InsertSys_Log(this.Text, "数据库脚本维护", "增删改语句", "成功");
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
                this.xfBtnExcute.Enabled = true;
            }
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfButton1_Click(object sender, EventArgs e)
        {
            // Runs the query text and binds the result. The keyword check comes after the
            // confirmation prompt, so a rejected script still asks first.
            try
            {
                string sql = this.xfTxtBoxSelect.Text.Trim();
                if (sql == "")
                {
                    MsgBox.ShowMsgOKInformation("请输入要执行的脚本");
                    return;
                }
                DialogResult drMsg = MsgBox.ShowMsgOKCancelWarning("确定要执行脚本吗？");
                if (drMsg == System.Windows.Forms.DialogResult.OK)
                {
                    // A plain substring test on the upper-cased text, so any occurrence of these
                    // words is rejected, including one inside a longer identifier or a string
                    // literal, such as a column named LastUpdateTime.
                    if (sql.ToUpper().Contains("UPDATE") || sql.ToUpper().Contains("DELETE") || sql.ToUpper().Contains("INSERT"))
                    {
                        MsgBox.ShowMsgOKInformation("脚本语句错误,语句中不能包括：update、delete、insert等关键字。只可执行查询的脚本,请检查！");
                        return;
                    }
                    this.xfBtnSelect.Enabled = false;
                    IDataAccess _IDA = DALFactory.CreateDataAccess();
                    // The result is also kept in dtResult; export works from the grid rather than
                    // from this field.
                    dtResult = _IDA.GetDataTableBySQL(sql);
                    this.xfDGVResult.DataSource = dtResult;    
                    this.xfBtnSelect.Enabled = true;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
                this.xfBtnSelect.Enabled = true;
            }
        }

        /// <summary>
        /// The stock query button reuses the same loader that Init calls.
        /// </summary>
        private void xfBtnStockSelect_Click(object sender, EventArgs e)
        {
            SelectData();
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        void SelectData()
        {
            // Starts with "where 1=1" so every optional filter below can simply append " and ...".
            // The stock rows are always limited to the logged-in user's company.
            string strWhere = " where 1=1 " + string.Format(" and CK_GoodsStock.inCompanyID={0}", MELVIMEX.SolveZa.UserInfo.InCompanyID);
            //过滤条件
            if (xfTxtBoxGoodsID.Text.Trim().Length != 0)
            {
                // Each text filter is a contains match. Quotes are doubled by EscapeSqlValue, but
                // % and _ typed by the user still act as LIKE wildcards.
                strWhere += string.Format(" and  GoodsID like '%{0}%'", EscapeSqlValue(xfTxtBoxGoodsID.Text.Trim()));
            }
            if (xfTxtBoxGoodsName.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  GoodsName like '%{0}%'", EscapeSqlValue(xfTxtBoxGoodsName.Text.Trim()));
            }
            if (xfTxtBoxBarCode.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  BarCode like '%{0}%'", EscapeSqlValue(xfTxtBoxBarCode.Text.Trim()));
            }
            if (xfTxtBoxSpec.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  Spec like '%{0}%'", EscapeSqlValue(xfTxtBoxSpec.Text.Trim()));
            }

            #region 查询其子类

            //查询其子类
            Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
            // A Key of 0 means nothing was picked, so no type filter is added.
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {
                StringBuilder strInGoodsTypeId = new StringBuilder();
                // The manager fills the StringBuilder with the chosen type and its descendants.
                // The final character is dropped before the list goes into IN (...). An empty
                // result would make Remove fail, because Length - 1 would be -1.
                string str = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strInGoodsTypeId, xfComBoxTreInGoodsTypeID.Key).ToString();
                str = str.Remove(str.Length - 1, 1);

                strWhere += string.Format(" and InGoodsTypeID in ( {0})  ", str);
            }

            Base_WareHouseManager _Base_WareHouseManager = new Base_WareHouseManager();
            // The warehouse filter works the same way as the type filter, but is qualified with
            // CK_GoodsStock because the stock query joins more than one table holding
            // InWareHouseID.
            if (xfComBoxTreInWareHouseID.Key != 0)
            {
                StringBuilder strInWareHouseID = new StringBuilder();
                string str = _Base_WareHouseManager.GetAllInWareHouseID(strInWareHouseID, xfComBoxTreInWareHouseID.Key).ToString();
                str = str.Remove(str.Length - 1, 1);

                strWhere += string.Format(" and CK_GoodsStock.InWareHouseID in ( {0})  ", str);
            }

            #endregion


            // The field is replaced on each load; it holds no state that other handlers depend on.
            _CK_GoodsStockManager = new CK_GoodsStockManager();
            DataTable dtGoodsStockStatistics = _CK_GoodsStockManager.CK_AdujstGoodsStock(strWhere);
            this.xfdgvGoodsStockStatistics.DataSource = dtGoodsStockStatistics;
            // FormName and the two SetDataGridViewColumn calls are applied after binding, because
            // they work on the columns the new DataSource creates.
            this.xfdgvGoodsStockStatistics.FormName = this.Name;
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgvGoodsStockStatistics);
            SetDataGridViewColumn.SetCustomDefColumn(xfdgvGoodsStockStatistics);
            this.xfdgvGoodsStockStatistics.SetDGColumnsStyle();
            //隐藏右键删除键
            this.xfdgvGoodsStockStatistics.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;

            // Contains guards keep the hide step from throwing when the query returns no such
            // column. Both IDs stay in the grid because the update and delete handlers read them
            // from the selected row.
            if (this.xfdgvGoodsStockStatistics.Columns.Contains("InWareHouseID")) this.xfdgvGoodsStockStatistics.Columns["InWareHouseID"].Visible = false;
            if (this.xfdgvGoodsStockStatistics.Columns.Contains("FIFOSysno")) this.xfdgvGoodsStockStatistics.Columns["FIFOSysno"].Visible = false;
        }

        /// <summary>
        /// 修改库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnStockUpdate_Click(object sender, EventArgs e)
        {
            // Works on the row holding the current cell. The quantity, amount and batch come from
            // the text boxes below the grid, not from the row itself.
            if (this.xfdgvGoodsStockStatistics.Rows.Count <= 0) return;

            DialogResult result = MsgBox.ShowMsgOKCancel("确定要修改库存数据吗？");
            if (result == DialogResult.OK)
            {
                try
                {
                    int row = this.xfdgvGoodsStockStatistics.CurrentCell.RowIndex;
                    // A negative row index means no data row is current.
                    if (row < 0) return;

                    int InGoodsID = QConvert.ToInt32(this.xfdgvGoodsStockStatistics.Rows[row].Cells["InGoodsID"].Value);
                    int InWareHouseID = QConvert.ToInt32(this.xfdgvGoodsStockStatistics.Rows[row].Cells["inWareHouseID"].Value);
                    int FIFOSysno = QConvert.ToInt32(this.xfdgvGoodsStockStatistics.Rows[row].Cells["FIFOSysno"].Value);
                    string GoodsName = QConvert.ToString(this.xfdgvGoodsStockStatistics.Rows[row].Cells["FIFOSysno"].Value);
                    string PurchaseBatch = this.xfTxtBoxPurchaseBatch.Text;

                    #region 保质期

                    //先判断此货品是否开启保质期
                    Base_GoodsManager _BaseGoodsManager = new Base_GoodsManager();
                    bool isExistPurchase = false;//物料是否已开启批次
                    // The method both returns a value and sets its out argument; the returned
                    // value is the one kept, and when it is true a batch number becomes mandatory.
                    isExistPurchase = _BaseGoodsManager.IsExistPurchase(QConvert.ToInt32(this.xfdgvGoodsStockStatistics.Rows[row].Cells["InGoodsID"].FormattedValue), out isExistPurchase);//判断货品是否开启了保质期
                    if (isExistPurchase)
                    {
                        if (PurchaseBatch.Equals("")) { MsgBox.ShowMsgOKInformation("【批次】不能为空！"); return; }
                    }
                    #endregion

                    if (this.xfTxtBoxQuantity.Text.Trim().Length == 0) { MsgBox.ShowMsgOKInformation("【数量】不能为空！"); return; }
                    if (this.xfTxtBoxMoney.Text.Trim().Length == 0) { MsgBox.ShowMsgOKInformation("【金额】不能为空！"); return; }
                    // Both fields are checked only for being empty; QConvert turns the text into
                    // decimals, with no range check here.
                    decimal Quantity = QConvert.ToDecimal(this.xfTxtBoxQuantity.Text);
                    decimal Money = QConvert.ToDecimal(this.xfTxtBoxMoney.Text);

                    _CK_GoodsStockManager = new CK_GoodsStockManager();

                    // A return value of 1 counts as success; any other value is logged and
                    // reported as a failure. The grid is not reloaded, so press query to see the
                    // new figures.
                    int outSysNo = _CK_GoodsStockManager.AdjustStock(InGoodsID, InWareHouseID, Quantity, Money, PurchaseBatch, FIFOSysno);
                    if (outSysNo == 1)
                    {
                        Sys_LogManager.InsertSys_Log(this.Text, "库存调整[货品：" + GoodsName + "]", "", "成功");
                        MsgBox.ShowMsgOKInformation("修改成功!");
                    }
                    else
                    {
                        Sys_LogManager.InsertSys_Log(this.Text, "库存调整", "", "失败");
                        MsgBox.ShowMsgOKInformation("修改失败!");
                    }
                }
                catch (Exception ex)
                {

                    // The error text is shown and the exception is then passed on to the caller.
                    MsgBox.ShowMsgOKInformation("修改失败!" + ex.Message);
                    throw ex;
                }
            
            }
        }

        /// <summary>
        /// 删除库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnStockDelete_Click(object sender, EventArgs e)
        {
            // Unlike update, this asks for confirmation before checking that a row is current.
            DialogResult result = MsgBox.ShowMsgOKCancel("确定要删除库存数据吗？");
            if (result == DialogResult.OK)
            {
                if (this.xfdgvGoodsStockStatistics.CurrentCell == null) return;
                int row = this.xfdgvGoodsStockStatistics.CurrentCell.RowIndex;
                if (row < 0) return;

                #region 保质期

                //先判断此货品是否开启保质期
                Base_GoodsManager _BaseGoodsManager = new Base_GoodsManager();
                bool isExistPurchase = false;//物料是否已开启批次
                isExistPurchase = _BaseGoodsManager.IsExistPurchase(QConvert.ToInt32(this.xfdgvGoodsStockStatistics.Rows[row].Cells["InGoodsID"].FormattedValue), out isExistPurchase);//判断货品是否开启了保质期
                if (isExistPurchase)
                {
                    if (this.xfTxtBoxPurchaseBatch.Text.Trim().Equals("")) { MsgBox.ShowMsgOKInformation("【批次】不能为空！"); return; }
                }
                #endregion


                int FIFOSysno = QConvert.ToInt32(this.xfdgvGoodsStockStatistics.Rows[row].Cells["FIFOSysno"].Value);
                string PurchaseBatch = this.xfTxtBoxPurchaseBatch.Text;

                _CK_GoodsStockManager = new CK_GoodsStockManager();

                // Uses the row's FIFOSysno together with the batch typed in the text box. As with
                // update, 1 means success and the grid is not refreshed.
                int outSysNo = _CK_GoodsStockManager.DeleteStock(FIFOSysno,PurchaseBatch);
                if (outSysNo == 1)
                {
                    Sys_LogManager.InsertSys_Log(this.Text, "删除库存记录成功", "", "失败");
                    MsgBox.ShowMsgOKInformation("删除库存记录成功!");
                }
                else
                    MsgBox.ShowMsgOKInformation("删除库存记录失败!"); 
            }
        }

        /// <summary>
        /// 加载申请条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnSelectOverCode_Click(object sender, EventArgs e)
        {
            // Builds condition fragments that each begin with " and " and contain no "where"; an
            // empty string adds no condition at all.
            string strWhere = "";
            if (this.xfTxtBoxApplyBarCodeID.Text.Trim().Length > 0)
            {
                strWhere += string.Format(" and ApplyBarCodeID='{0}' ", EscapeSqlValue(xfTxtBoxApplyBarCodeID.Text.Trim()));
            }
            // Key holds the InGoodsID set by the goods dialog; 0 means no goods filter.
            if (xfTxtBtnInGoodsID.Key != 0)
            {
                strWhere += string.Format(" and Code_ApplyBarCode.InGoodsID={0} ", xfTxtBtnInGoodsID.Key);
            }

            #region 单据时间
            if (this.xfChbIsWithTime.Checked)
            {
                // Both dates are formatted as eight-digit year-month-day strings with the
                // invariant culture, so the text does not depend on the machine's locale. Both
                // sides go through dbo.FormatDate, so the comparison ignores the time of day.
                strWhere += string.Format(" and  dbo.FormatDate(Code_ApplyBarCode.DoBillDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicStartBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }
            #endregion

            _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
            DataTable dt = _Code_ApplyBarCodeManager.GetApplyBarCodeList(strWhere);
            #region 如果没有数据，则显示信息
            // The empty table is still bound, which clears rows left from an earlier search.
            if (dt.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所查询的记录");
                xfdgvApplyBarCodeList.DataSource = dt;
            }
            #endregion
            else xfdgvApplyBarCodeList.DataSource = dt;
        }

        /// <summary>
        ///  移除过期条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnDelete_Click(object sender, EventArgs e)
        {
            
            _Code_ApplyBarCodeManager = new Code_ApplyBarCodeManager();
            // The count shown in the prompt is the number of rows in the grid. The deletion itself
            // rebuilds the filter from the controls, so it acts on whatever those controls select
            // now.
            int count=this.xfdgvApplyBarCodeList.Rows.Count;
            DialogResult drMsg = MsgBox.ShowMsgOKCancel("确定要移除过期条码["+count+"]条记录吗？");
            if (drMsg == System.Windows.Forms.DialogResult.OK)
            {
                // This must build the same filter as the query handler, so that the rows removed
                // match the rows that query would list.
                string strWhere = "";
                if (this.xfTxtBoxApplyBarCodeID.Text.Trim().Length > 0)
                {
                    strWhere += string.Format(" and ApplyBarCodeID='{0}' ", EscapeSqlValue(xfTxtBoxApplyBarCodeID.Text.Trim()));
                }
                if (xfTxtBtnInGoodsID.Key != 0)
                {
                    strWhere += string.Format(" and Code_ApplyBarCode.InGoodsID={0} ", xfTxtBtnInGoodsID.Key);
                }

                #region 单据时间
                if (this.xfChbIsWithTime.Checked)
                {
                    strWhere += string.Format(" and dbo.FormatDate(Code_ApplyBarCode.DoBillDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicStartBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                }
                #endregion

                try
                {
                    int _count = _Code_ApplyBarCodeManager.DeleteOverBarCode(strWhere);
                    MessageBox.Show("删除[" + _count + "]条申请记录成功！");
                    // Reloads the list by calling the query handler directly; sender and e are not
                    // used there, so null is passed. If nothing is left, the query shows its "no
                    // records" message.
                    xfBtnSelectOverCode_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 过期货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnOverGoodsID_ButtonClick(object sender, EventArgs e)
        {
            // The single-select dialog is initialized, and its completion handler attached, before
            // the modal ShowDialog, so the selection arrives while the dialog is open.
            Base_GoodsCopyDialog _Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 过期货品
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_GoodsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Only the Key (InGoodsID) is stored; this is what the barcode filters read.
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnUpdate_Click(object sender, EventArgs e)
        {
            // Only the path text is checked here; a path that does not exist fails later, when
            // ExecuteSQLFile opens the FileStream, and is reported by the catch below.
            if (this.xfTxtBoxImportFile.Text == "")
            {
                MessageBox.Show("请选择升级文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DialogResult drMsg = MessageBox.Show("确定要升级文件吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (drMsg == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The file runs on its own SqlConnection to the business database, not through
                    // IDataAccess.
                    string cs = DALFactory.BusinessDatabase;

                    this.ExecuteSQLFile(cs, this.xfTxtBoxImportFile.Text);

                    MessageBox.Show("恭喜您，产品升级成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Sys_LogManager.InsertSys_Log(this.Text, "数据库脚本维护", "数据库升级", "成功");
                    // The cursor is restored on both the success and the failure path.
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {

                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void xfBtnSelectFile_Click(object sender, EventArgs e)
        {
            ImportDataShow(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        private void ImportDataShow()
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog();
            loadFileDialog.Filter = "sql文件(*.sql)|*.sql";
            // Lets the user pick only .sql files; a cancelled dialog leaves the path box
            // unchanged.
            if (loadFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileExt = loadFileDialog.FileName;
                if (fileExt == "")
                {
                    MessageBox.Show("请选择你要导入的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    SelectDataFileFileCompleteDelegate dgSelectFileHandle = new SelectDataFileFileCompleteDelegate(selectFile);
                    // The chosen path reaches the text box through a delegate run by Invoke on the
                    // form's thread; since the dialog already runs on that thread, the call
                    // completes before ImportDataShow returns.
                    this.Invoke(dgSelectFileHandle, loadFileDialog.FileName);
                }
            }
        }

        private void selectFile(string filePath)
        {
            this.xfTxtBoxImportFile.Text = filePath;
        }

        /// <summary>
        /// Splits the file into batches on GO lines and runs each batch with ExecuteNonQuery in
        /// turn. It returns the affected-row count of the last batch only. For a file of "create
        /// table ... / GO / insert ...", two commands run and the insert's count comes back.
        /// </summary>
        public int ExecuteSQLFile(string connectionString, string sqlFileName)
        {
            int lineResult = 0;

            // The using block disposes the connection on both success and failure; the reader and
            // stream are closed by hand in both paths.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {

                FileStream fs = new FileStream(sqlFileName, FileMode.Open);
                // The file is decoded as GB2312, so scripts saved in another encoding may have
                // their non-ASCII text misread.
                StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("gb2312"));
                try
                {
                    SqlCommand command = connection.CreateCommand();
                    connection.Open();
                    StringBuilder sbSQL = new StringBuilder();
                    string lineSQL = "";
                    while ((lineSQL = sr.ReadLine()) != null)
                    {
                        // Only a line that is exactly GO after trimming, in any case, ends a
                        // batch. GO is a client-side separator that the server does not accept, so
                        // it is never sent. A line such as "GO 2" stays inside the batch text.
                        if (lineSQL.Trim().ToUpper() != "GO")
                        {
                            sbSQL.AppendLine(lineSQL);
                        }
                        else
                        {

                            command.CommandText = sbSQL.ToString();

                            lineResult = command.ExecuteNonQuery();
                            // The builder is cleared so the next batch starts empty.
                            sbSQL.Remove(0, sbSQL.Length);

                        }
                    }
                    // Text after the last GO, or a file with no GO at all, runs as a final batch.
                    if (sbSQL.ToString().Length > 0)
                    {
                        command.CommandText = sbSQL.ToString();

                        lineResult = command.ExecuteNonQuery();
                        sbSQL.Remove(0, sbSQL.Length);
                    }

                    sr.Close();
                    fs.Close();

                    return lineResult;
                }
                catch (Exception ex)
                {
                    // No transaction is used, so batches that ran before a failing one stay
                    // applied. The bare throw keeps the original stack trace.
                    sr.Close();
                    fs.Close();
                    lineResult = 0;
                    throw;
                }
            }



        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfComBoxTreInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            // Same dialog pattern as the goods picker; the result lands on the warehouse picker's
            // Key, which SelectData reads.
            Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new Base_WareHouseCopyDialog();
            _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
            _Base_WareHouseCopyDialog.Init();
            _Base_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            _Base_WareHouseCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 选择仓库信息
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the previously chosen warehouse in place.
            if (rowCopy == null || rowCopy.Length == 0) return;
            xfComBoxTreInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }

        /// <summary>
        /// 所有货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfCheBoxAllGoods_CheckedChanged(object sender, EventArgs e)
        {
            // With all goods checked, the goods picker is disabled, since its Key is then ignored
            // by the recalculation.
            this.xfTxtBtnReDoGoodsName.Enabled = !this.xfCheBoxAllGoods.Checked;
        }

        /// <summary>
        /// 货品名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnReDoGoodsName_ButtonClick(object sender, EventArgs e)
        {
            // A second goods dialog handler feeds the recalculation tab's picker instead of the
            // barcode tab's picker.
            Base_GoodsCopyDialog _Base_GoodsCopyDialog = new Base_GoodsCopyDialog();
            _Base_GoodsCopyDialog.IsCanMultiSelect = false;
            _Base_GoodsCopyDialog.Init();
            _Base_GoodsCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsCopyDialog_SelectedDataComplete1);
            _Base_GoodsCopyDialog.ShowDialog();
        }

        /// <summary>
        /// 重新计算出库单成本用
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_GoodsCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                this.xfTxtBtnReDoGoodsName.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            }
        }

        /// <summary>
        /// 重新计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnReDo_Click(object sender, EventArgs e)
        {
            // bo = true asks for every item to be recalculated. Otherwise a picked item is
            // required, and a Key of 0 stops the run.
            bool bo = false;
            if (this.xfCheBoxAllGoods.Checked)
                bo = true;
            else
            {
                if (this.xfTxtBtnReDoGoodsName.Key == 0)
                {
                    MsgBox.ShowMsgOK("货品名称不能为空！");
                    return;
                }
            }
            // The Key is passed even when all goods are checked; it may then be 0 or a stale
            // choice.
            int InGoodsID = this.xfTxtBtnReDoGoodsName.Key;

            if (MsgBox.ShowMsgOKCancel("请先备份数据库再重新计算成本，确定要重新计算吗？") == DialogResult.Cancel)
                return;

            // The argument array's order must match ReSet, which reads index 0 as the all-goods
            // flag and index 1 as the item ID.
            WaitWindow.Show(ReSet, "正在重新计算,请稍等......", new object[] { bo, InGoodsID });

            // The completion message follows the WaitWindow.Show call.
            MsgBox.ShowMsgOK("重新计算完成！");
        }

        /// <summary>
        /// 重新计算出库单成本和库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReSet(object sender, Jacksonsoft.WaitWindowEventArgs e)
        {
            // A local manager is used here, which hides the field of the same name; the work runs
            // inside the wait window's callback.
            CK_GoodsStockManager _CK_GoodsStockManager = new CK_GoodsStockManager();
            _CK_GoodsStockManager.ReSetGoodsStockAndOutPrice(QConvert.ToBoolean(e.Arguments[0]), QConvert.ToInt32(e.Arguments[1]));//重新计算一个货品或者计算全部
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            DialogResult drm = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (drm == System.Windows.Forms.DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;

                // Exports the rows currently shown in the query grid, under the sheet title given
                // here.
                ExportToExcel.DataGridViewExportToExcel(this.xfDGVResult, "查询数据");

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 查询出库重复条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnSelectOut_Click(object sender, EventArgs e)
        {
            if (this.xfTxtBoxStorageOutBillID.Text.Trim().Length == 0)
            {
                MsgBox.ShowMsgOK("请输入出库单号");
                return;
            }
            // Uses SqlDataAccess directly rather than the factory used on the script tabs.
            SqlDataAccess sql = new SqlDataAccess();
            // Resolves the typed bill number to its internal IDs and collects the barcodes
            // attached to that bill's detail lines. It then returns the rows of
            // Code_OperationOutStorage holding any of those barcode values, so a value that
            // appears more than once there shows up more than once in the grid.
            string strOutBarCode = string.Format(
                                      @"select BarCodeValue from dbo.Code_OperationOutStorage 
                                        where barCodeValue in 
                                        (select  CK_StorageOutBillBarCode.BarCodeValue 
                                        from CK_StorageOutBillBarCode
                                        inner join dbo.CK_StorageOutBillDtl on CK_StorageOutBillBarCode.ParentSysNo=CK_StorageOutBillDtl.SysNo
                                        inner join CK_StorageOutBill on CK_StorageOutBill.InStorageOutBillID=CK_StorageOutBillDtl.InStorageOutBillID
                                        where CK_StorageOutBill.InStorageOutBillID in 
                                        (select InStorageOutBillID from CK_StorageOutBill where StorageOutBillID='{0}')
                                        )", EscapeSqlValue(xfTxtBoxStorageOutBillID.Text.Trim()));
            DataTable dtOutBarCode = sql.GetDataTableBySQL(strOutBarCode);
            this.xfdgvOutBarCode.DataSource = dtOutBarCode;
        }

        /// <summary>
        /// 查询系统错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnSelectError_Click(object sender, EventArgs e)
        {
            // Compares full date-time values, so the same day with a later start time is also
            // rejected.
            if (this.xfDatTimPicErrorStart.Value > this.xfDatTimPicErrorEnd.Value)
            {
                MsgBox.ShowMsgOKWarning("查询的开始日期不能大于结束日期!");
                return;
            }
            LoadSys_Exception();
        }

        private void LoadSys_Exception()
        {
            DataTable dtSys_Exception = new DataTable();
            dtSys_Exception = MELVIMEX.SystemSet.Logic.Sys_ExceptionManager.GetSys_Exception(this.xfDatTimPicErrorStart.Value, this.xfDatTimPicErrorEnd.Value);
            this.xfdgvSys_Exception.DataSource = dtSys_Exception;
            // The first column of the result is hidden after binding, so this relies on the column
            // order the manager returns.
            this.xfdgvSys_Exception.Columns[0].Visible = false;

        }

        private void xfBtnDeleteError_Click(object sender, EventArgs e)
        {
            if (this.xfdgvSys_Exception.Rows.Count <= 0) return;


            if (MsgBox.ShowMsgOKCancelQuestion("确定要删除错误日志吗？") == DialogResult.OK)
            {
                // Deletes every row currently listed, not just the selected one, one call per
                // InExceptionID. The grid cannot add rows, so there is no empty new-row entry to
                // read.
                foreach (DataGridViewRow row in this.xfdgvSys_Exception.Rows)
                {
                    MELVIMEX.SystemSet.Logic.Sys_ExceptionManager.DeleteSys_Exception(QConvert.ToInt32(row.Cells["InExceptionID"].Value));
                }
                MsgBox.ShowMsgOKInformation("删除成功！");
                // Reloads with the same date range, so the grid shows what is left.
                LoadSys_Exception();
            }
        }

        private void xfdgvSys_Exception_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header clicks and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (this.xfdgvSys_Exception.SelectedRows.Count <= 0) return;

            // With full-row, single selection, the first selected row is the clicked row; its
            // detail column is copied into the multi-line box below the grid.
            this.xfTxtBoxError.Text = this.xfdgvSys_Exception.SelectedRows[0].Cells["详细信息"].Value.ToString();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside one SQL string literal; for
            // example, O'Neil becomes O''Neil. Null is returned unchanged.
            if (value == null) return value;
            return value.Replace("'", "''");
        }
    }
}
