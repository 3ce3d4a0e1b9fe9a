/*
 * Drives one barcode-generation run for a chosen request. The request id comes either from a
 * caller through InApplyBarCodeID before the form loads or from the selection dialog, and both
 * paths fill the same fields (inApplyBarCodeID, applyCount, inGoodsID, unitQuantity) and rebind
 * the two request tables. On submit, the request's IsExecute state is re-read from the database
 * and the rule items decide the route. When one item is 企业旧码, a file of old codes is imported, the
 * codes are built here on a worker thread and then saved through Invoke on the UI thread;
 * otherwise Code_EndowBarCodeManager generates them on a background thread and the form closes. On
 * closing, subscribers to CreateBarCodeFinish learn whether the run was cancelled.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BarCodeManager.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BarCodeManager.View.View
{
    public partial class Code_EndowBarCodeView : BaseForm
    {
        /// <summary>
        /// Backing field of Instance; every constructor call also overwrites it, so it holds the
        /// most recently created form.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Set to the stored last end code plus one, then incremented once per 流水码 item while codes
        /// are built, so after a run it points past the last serial used.
        /// </summary>
        private int startSerial = 0;        //开始流水码
        /// <summary>
        /// endSerial = startSerial + applyCount - 1; for a stored last end code of 100 and 50
        /// requested codes, the range is 101 to 150.
        /// </summary>
        private int endSerial = 0;          //结束流水码
        /// <summary>
        /// Read from the request's Amount column; it bounds the old-code loop, and the imported
        /// file must hold exactly this many rows.
        /// </summary>
        private int applyCount = 0;         //申请单生码数量
        private int inApplyBarCodeID = 0;   //申请单内码
        private int _InApplyBarCodeID = 0;  //外部传递的申请单内码
        private int inGoodsID = 0;          //货品内码
        /// <summary>
        /// Copied into the Quantity column of every generated row.
        /// </summary>
        private decimal unitQuantity = 0;   //单位数量
        /// <summary>
        /// Rule items for the request; each row adds one segment to every code, in the table's row
        /// order.
        /// </summary>
        private DataTable dtCode_DefRuleDtl;    //条码规则表体
        private event CreateBarCodeFinishEventHandler _CreateBarCodeFinish; //声明一个事件，生码完成之后触发，用于窗口之间通知数据状态
        /// <summary>
        /// Stays true unless the close button is pressed, so closing the window any other way also
        /// reports true.
        /// </summary>
        private bool isCreate = true;//是否生成条码成功

        /// <summary>
        /// Explicit accessors forward to the private field, which lets FormClosing raise the event
        /// directly.
        /// </summary>
        public event CreateBarCodeFinishEventHandler CreateBarCodeFinish
        {
            add { _CreateBarCodeFinish += value; }
            remove { _CreateBarCodeFinish -= value; }
        }

        public Code_EndowBarCodeView()
        {
            InitializeComponent();
            _BaseForm = this;
            this.FormClosing += new FormClosingEventHandler(Code_EndowBarCodeView_FormClosing);
        }

        /// <summary>
        /// Runs on every close, including the ones after a submission, so listeners always receive
        /// isCreate whichever path ended the form.
        /// </summary>
        void Code_EndowBarCodeView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_CreateBarCodeFinish != null)
                _CreateBarCodeFinish(isCreate);
        }

        /// <summary>
        /// Creates a new form only when none exists or the last one was disposed; otherwise the
        /// same form and its state are returned.
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Code_EndowBarCodeView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        /// <summary>
        /// Must be set before Load runs; left at 0, the form opens empty and waits for a request to
        /// be picked in the dialog.
        /// </summary>
        public int InApplyBarCodeID
        {
            get
            {
                return _InApplyBarCodeID;
            }
            set
            {
                _InApplyBarCodeID = value;
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void Code_EndowBarCodeView_Load(object sender, System.EventArgs e)
        {
            //初始化产品信息
            Base_RelTypeManager bllBase_RelType = new Base_RelTypeManager();
            // The combo's items are the product-information relation types; the bound
            // InRelCodeTypeID is matched against RelTypeID, and the selected item's text is quoted
            // later in the confirmation message.
            DataTable dtBase_RelType = bllBase_RelType.GetBase_RelType(MELVIMEX.SolveZa.EnumBase_RelType.产品信息);//获取项目信息类型
            xfComboxInRelCodeTypeID.DataSource = dtBase_RelType;
            xfComboxInRelCodeTypeID.DisplayMember = "RelTypeName";
            xfComboxInRelCodeTypeID.ValueMember = "RelTypeID";

            // The grid is first bound to the designer's empty level table, so SetColumnCaption
            // finds its columns even when no request was passed in.
            xfdgCode_ApplyBarCodeLevel.DataSource = this.bsCode_ApplyBarCodeLevel;
            xfdgCode_ApplyBarCodeLevel.ReadOnly = true;
            SetColumnCaption();
            //如果生成窗体被调用，则给生码单编号赋值
            if (_InApplyBarCodeID != 0)
            {
                // Setting Key shows the request in the picker; the field inApplyBarCodeID is what
                // the rest of the code reads.
                this.xfTxtBtnInApplyBarCodeID.Key = _InApplyBarCodeID;
                this.inApplyBarCodeID = _InApplyBarCodeID;
                Code_ApplyBarCodeManager bllCode_ApplyBarCode = new Code_ApplyBarCodeManager();
                dtCode_ApplyBarCode = bllCode_ApplyBarCode.GetApplyInfo(inApplyBarCodeID);
                bsCode_ApplyBarCode.DataSource = dtCode_ApplyBarCode;
                dtCode_ApplyBarCodeLevel = bllCode_ApplyBarCode.getTableInfo(inApplyBarCodeID);
                bsCode_ApplyBarCodeLevel.DataSource = dtCode_ApplyBarCodeLevel;
                // the grid's columns came from the designer's table, in another order: made again from this one
                // (under Mono they would show its values by position, under the wrong headers)
                xfdgCode_ApplyBarCodeLevel.DataSource = null;
                xfdgCode_ApplyBarCodeLevel.DataSource = bsCode_ApplyBarCodeLevel;
                SetColumnCaption();
                // Rows[0] requires GetApplyInfo to return at least one row for the id; an empty
                // result throws here.
                applyCount = QConvert.ToInt32(dtCode_ApplyBarCode.Rows[0]["Amount"]);
                inGoodsID = QConvert.ToInt32(dtCode_ApplyBarCode.Rows[0]["InGoodsID"]);
                this.xfTxtBoxUnitQuantity.Text = QConvert.ToString(dtCode_ApplyBarCode.Rows[0]["UnitQuantity"]);
                this.unitQuantity = QConvert.ToDecimal(dtCode_ApplyBarCode.Rows[0]["UnitQuantity"]);
                this.xfBtnEndowBarCode.Enabled = true;
                this.xfBtnEndowBarCode.Focus();
            }
            xfdgCode_ApplyBarCodeLevel.ContextMenuStrip = null;
        }

        /// <summary>
        /// Columns are looked up by name, and a missing name yields null so the property set
        /// throws; every rebinding must therefore use a table that has all eight names.
        /// DisplayIndex 1 moves the rule name into second place.
        /// </summary>
        public void SetColumnCaption()
        {
            this.xfdgCode_ApplyBarCodeLevel.Columns["PackLevel"].HeaderText = "包装级别";
            this.xfdgCode_ApplyBarCodeLevel.Columns["Count"].HeaderText = "生码数量";
            this.xfdgCode_ApplyBarCodeLevel.Columns["Rate"].HeaderText = "比例";
            this.xfdgCode_ApplyBarCodeLevel.Columns["IsCreate"].HeaderText = "生成条码";

            this.xfdgCode_ApplyBarCodeLevel.Columns["InDefRuleID"].Visible = false;
            this.xfdgCode_ApplyBarCodeLevel.Columns["DefRuleName"].HeaderText = "条码规则";
            this.xfdgCode_ApplyBarCodeLevel.Columns["InUnitID"].Visible = false;
            this.xfdgCode_ApplyBarCodeLevel.Columns["UnitName"].HeaderText = "单位";
            this.xfdgCode_ApplyBarCodeLevel.Columns["DefRuleName"].DisplayIndex = 1;
        }

        #region 生码单号单击事件
        /// <summary>
        /// 生码单号单击事件
        /// </summary>
        private void xfTxtBtnInApplyBarCodeID_ButtonClick(object sender, EventArgs e)
        {
            // The filter lists only requests whose IsExecute is 0 or null and whose OPType is 1 or
            // null; with single selection, the callback reads only the first row.
            Code_ApplyBarCodeCopyDialog frm = new Code_ApplyBarCodeCopyDialog();
            frm.Condition = string.Format(@" (IsExecute=0 or IsExecute is Null) and (OPType=1 or OPType is Null)");
            frm.Text = "生码"; 
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Code_ApplyBarCodeCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }
        #endregion

        #region  生码选择单据回调
        /// <summary>
        /// Unlike Load, this takes Amount, InGoodsID and UnitQuantity from the selected row rather
        /// than from the GetApplyInfo table; a null or empty selection leaves all state unchanged.
        /// </summary>
        private void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInApplyBarCodeID.Key = QConvert.ToInt32(rowCopy[0]["InApplyBarCodeID"]);
                this.inApplyBarCodeID = this.xfTxtBtnInApplyBarCodeID.Key;
                applyCount = QConvert.ToInt32(rowCopy[0]["Amount"]);
                inGoodsID = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                this.xfTxtBoxUnitQuantity.Text = QConvert.ToString(rowCopy[0]["UnitQuantity"]);
                this.unitQuantity = QConvert.ToDecimal(rowCopy[0]["UnitQuantity"]);
                Code_ApplyBarCodeManager bllCode_ApplyBarCode = new Code_ApplyBarCodeManager();
                dtCode_ApplyBarCode = bllCode_ApplyBarCode.GetApplyInfo(inApplyBarCodeID);
                bsCode_ApplyBarCode.DataSource = dtCode_ApplyBarCode;
                dtCode_ApplyBarCodeLevel = bllCode_ApplyBarCode.getTableInfo(inApplyBarCodeID);
                bsCode_ApplyBarCodeLevel.DataSource = dtCode_ApplyBarCodeLevel;
                // the grid's columns came from the designer's table, in another order: made again from this one
                // (under Mono they would show its values by position, under the wrong headers)
                xfdgCode_ApplyBarCodeLevel.DataSource = null;
                xfdgCode_ApplyBarCodeLevel.DataSource = bsCode_ApplyBarCodeLevel;
                SetColumnCaption();
                this.xfBtnEndowBarCode.Enabled = true;
                this.xfBtnEndowBarCode.Focus();
                
            }
        }
        #endregion

        #region 生码提交事件

        private void xfBtnEndowBarCode_Click(object sender, EventArgs e)
        {
            // Key 0 means no request has been chosen yet.
            if (xfTxtBtnInApplyBarCodeID.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("【生码单】不能为空！");
            }
            else
            {
                SqlDataAccess da = new SqlDataAccess();
                // IsExecute is re-read at submit time, so a request finished or started elsewhere
                // since it was selected is caught: 1 is done, 2 is in progress, and any other
                // value proceeds.
                int isExecute = QConvert.ToInt32(da.GetColumnValueObject("inApplyBarCodeID", inApplyBarCodeID, "IsExecute", "Code_ApplyBarCode"));
                if (isExecute == 1)
                    MsgBox.ShowMsgOK("该生码单已经生成条码！");
                else if (isExecute == 2)
                    MsgBox.ShowMsgOK("该生码单正在生成条码,请等待！");
                else
                {
                    // A single item named 企业旧码 is enough to switch to the import route;
                    // dtCode_DefRuleDtl is kept on the form because CreateOldBarCode walks it
                    // later.
                    Boolean isCondOld = false;
                    Code_DefRuleManager bllCode_DefRule = new Code_DefRuleManager();
                    this.dtCode_DefRuleDtl = bllCode_DefRule.GetItemColumnsWithInApplyID(inApplyBarCodeID);
                    if (dtCode_DefRuleDtl.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtCode_DefRuleDtl.Rows)
                        {
                            if (dr["ItemName"].Equals("企业旧码"))
                                isCondOld = true;
                        }
                    }
                    if (isCondOld)
                        ImportOldBarCode();
                    else
                        CreateBarCode();
                }
            }
        }
        #endregion

        #region 条码规则中包含企业旧码规则的生码方式

        private void ImportOldBarCode()
        {
            ImportDataFromFileForm frm = new ImportDataFromFileForm();
            // The dialog gets the single-column dtOldBarCode as its template; the table it hands
            // back replaces this field in the callback.
            frm.DtSource = this.dtOldBarCode;
            frm.Init();
            frm.Text = "条码规则中包含企业旧码元素，导入企业旧码";
            frm.ImportDataFileFileComplete += new ImportDataFileFileCompleteEventHander(_ImportDataFromFileForm_ImportDataFileFileComplete);
            frm.ShowDialog();

        }
        #endregion

        #region 导入企业旧码

        private void _ImportDataFromFileForm_ImportDataFileFileComplete(DataTable dtSource)
        {
            DialogResult result = MessageBox.Show("确定要生成条码吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (result == DialogResult.Yes)
            {
                // From here on, the first column of each imported row supplies one old code.
                this.dtOldBarCode = dtSource;
                xfPnlProgress.Visible = true;
                tsProgressBar.Visible = true;
                Code_DefRuleManager bllCode_DefRule = new Code_DefRuleManager();
                int laseEndCode = QConvert.ToInt32(bllCode_DefRule.GetLaseEndCode(inApplyBarCodeID));
                this.startSerial = laseEndCode + 1;
                this.endSerial = startSerial + applyCount - 1;
                tsProgressBar.Minimum = startSerial;
                tsProgressBar.Maximum = endSerial;
                // The counts must match exactly: 49 or 51 rows for 50 requested codes stops before
                // any thread starts, and the submit button stays enabled.
                if (applyCount != this.dtOldBarCode.Rows.Count)
                {
                    MsgBox.ShowMsgOK("导入的企业旧码文件必须包含" + applyCount + "个条码,请检查你导入的企业旧码文件。");
                }
                else
                {
                    xfBtnEndowBarCode.Enabled = false;
                    // The button is disabled so a second run cannot start; as a background thread,
                    // the worker does not keep the process alive.
                    Thread thread = new Thread(new ThreadStart(CreateOldBarCode));
                    thread.IsBackground = true;
                    thread.Start();

                }
            }
        }
        #endregion

        #region 按企业旧码生成条码

        /// <summary>
        /// 按企业旧码生成条码
        /// </summary>
        private void CreateOldBarCode()
        {
            string barCodeValue = "";
            string serialNumberTmp = "";
            int i = 1;
            ShowProgressDelegate showProgress = new ShowProgressDelegate(this.ShowProgress);
            Code_ApplyBarCodeManager bllCode_ApplyBarCode = new Code_ApplyBarCodeManager();
            // The goods id, goods barcode and Base_Goods rows are fetched once for the whole run;
            // dtBase_Goods.Rows[0] is read only when a 型号 item exists.
            string goodsID = bllCode_ApplyBarCode.GetGoodsID(inApplyBarCodeID);
            string goodsBarCode = bllCode_ApplyBarCode.GetBarCodeValue(inApplyBarCodeID);
            Base_GoodsManager bllBase_Goods = new Base_GoodsManager();
            DataTable dtBase_Goods = bllBase_Goods.GetBase_GoodsByGoodsID(goodsID);
            // i starts at 1 and becomes each row's Seq; the break after applyCount rows only
            // guards, since the counts were checked equal before the thread started.
            foreach (DataRow drOldBarCode in dtOldBarCode.Rows)
            {
                barCodeValue = "";
                serialNumberTmp = "";
                if (i > applyCount)
                    break;
                else
                {
                    // Ends silently once the form's handle is gone, because Invoke needs it; no
                    // rows are saved in that case.
                    if (!this.IsHandleCreated)
                        return;
                    // Invoke blocks the worker until the UI thread has updated the progress bar.
                    this.Invoke(showProgress, new object[] { 1, applyCount, i });

                    // Each rule item appends one segment; rules [货品编号, 流水码, 企业旧码] give goods id +
                    // formatted serial + old code. Any unrecognised item appends its ItemPara as
                    // literal text.
                    foreach (DataRow dr in dtCode_DefRuleDtl.Rows)
                    {
                        if (dr["ItemName"].ToString().Equals("货品编号"))
                        {
                            barCodeValue = barCodeValue + goodsID;
                        }
                        else if (dr["ItemName"].ToString().Equals("商品条码"))
                        {
                            barCodeValue = barCodeValue + goodsBarCode;
                        }
                        else if (dr["ItemName"].ToString().Equals("型号"))
                        {
                            barCodeValue = barCodeValue + dtBase_Goods.Rows[0]["Model"];
                        }
                        else if (dr["ItemName"].ToString().Equals("流水码"))
                        {
                            // The post-increment uses the current serial and then advances it;
                            // serialNumberTmp keeps the last one for the SerialNumber column and
                            // stays empty if the rule has no serial item.
                            serialNumberTmp = FlowCode.ConvertFlowCode((this.startSerial++).ToString(), QConvert.ToInt32(dr["ItemLenght"]));
                            barCodeValue = barCodeValue + serialNumberTmp;
                        }
                        else if (dr["ItemName"].ToString().Equals("验证码"))
                        {
                            // A fresh RandomCode value is drawn for each code, sized by
                            // ItemLenght.
                            barCodeValue = barCodeValue + RandomCode.GetRandom(QConvert.ToInt32(dr["ItemLenght"])).ToString();
                        }
                        else if (dr["ItemName"].ToString().Equals("日期"))
                        {
                            // ItemPara is the date format string, applied with the invariant
                            // culture; the clock is read again for each code.
                            barCodeValue = barCodeValue + DateTime.Now.ToString(dr["ItemPara"].ToString(), DateTimeFormatInfo.InvariantInfo);
                        }
                        else if (dr["ItemName"].ToString().Equals("企业旧码"))
                        {
                            barCodeValue = barCodeValue + drOldBarCode[0];
                        }
                        else
                        {
                            barCodeValue = barCodeValue + dr["ItemPara"];
                        }
                    }
                    // Rows accumulate in the designer table dtCode_OperationInStorage; "Seq" finds
                    // the column named "seq" because DataTable column lookup falls back to a
                    // case-insensitive match.
                    DataRow drProBarCode = dtCode_OperationInStorage.NewRow();
                    drProBarCode["Seq"] = i;
                    drProBarCode["InApplyBarCodeID"] = this.inApplyBarCodeID;
                    drProBarCode["BarCodeValue"] = barCodeValue;
                    drProBarCode["SerialNumber"] = serialNumberTmp;
                    drProBarCode["InGoodsID"] = this.inGoodsID;
                    drProBarCode["Quantity"] = this.unitQuantity;//单位数量
                    dtCode_OperationInStorage.Rows.Add(drProBarCode);
                    i++;
                }
                
            }
            try
            {
                // The rows are inserted by SaveCreateOldBarCode on the UI thread, which then marks
                // the request executed and advances the current serial by applyCount.
                CreateBarCodeCompleteDelegate save = new CreateBarCodeCompleteDelegate(this.SaveCreateOldBarCode);
                if (this.IsHandleCreated)
                {
                    // Invoke passes exceptions thrown in SaveCreateOldBarCode back to this thread,
                    // where the catch below shows them.
                    this.Invoke(save, inApplyBarCodeID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ShowProgress(int minStep, int totalStep, int currentStep)
        {
            this.xfPnlProgress.Visible = true;
            this.tsProgressBar.Minimum = minStep;
            this.tsProgressBar.Maximum = totalStep;
            this.tsProgressBar.Value = currentStep;
            // Multiplying before dividing keeps integer math meaningful: step 1 of 3 gives 100*1/3
            // = 33, while 1/3*100 would give 0.
            this.tsProcessLblValue.Text = 100 * currentStep / totalStep + "%";
        }

        /// <summary>
        /// The parameter shadows the field of the same name and carries the same value.
        /// </summary>
        private void SaveCreateOldBarCode(int inApplyBarCodeID)
        {
            Code_EndowBarCodeManager bllCode_EndowBarCode = new Code_EndowBarCodeManager();
            // The order is: insert rows, mark executed, advance serial, log, message, then close,
            // which fires FormClosing with isCreate still true.
            bllCode_EndowBarCode.BatchInsertProBar(dtCode_OperationInStorage);
            Code_ApplyBarCodeManager bllCode_ApplyBarCode = new Code_ApplyBarCodeManager();
            bllCode_ApplyBarCode.UpdateCode_ApplyBarCode(UserInfo.InUserID, inApplyBarCodeID);//修改生码单状态为已执行
            Code_DefRuleManager bllCode_DefRule = new Code_DefRuleManager();
            bllCode_DefRule.UpdateCurrrentSeril(applyCount, inApplyBarCodeID);
            Sys_LogManager.InsertSys_Log(this.Text, "生成条码", xfTxtBtnInApplyBarCodeID.objectIDValue, "成功");
            MessageBox.Show("生成【 " + applyCount + " 】个条码成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        #endregion

        #region 调用生码线程生成条码
        //生成条码,生成条码用线程生成
        private void CreateBarCode()
        {
            // The confirmation names the request and its relation type; Cancel returns without
            // changing anything.
            if (MsgBox.ShowMsgOKCancelAsterisk("生码单【" + xfTxtBtnInApplyBarCodeID.Text + "】的条码关联方式为【" + xfComboxInRelCodeTypeID.Text + "】，\n\n执行提交系统会在后台自动生成条码,请在【生码管理】菜单里查看条码的生码状态。确定要生成条码吗?") == DialogResult.OK)
            {
                xfBtnEndowBarCode.Enabled = false;
                Thread thread = new Thread(new ThreadStart(DoCreateBarCode));
                thread.IsBackground = true;
                thread.Start();
                // The success log is written right after the thread starts, before the manager has
                // finished generating.
                Sys_LogManager.InsertSys_Log(this.Text, "生成条码", xfTxtBtnInApplyBarCodeID.objectIDValue, "成功");
                // The UI thread blocks for one second and then closes; generation carries on in
                // the background thread after the form is gone, and its status is checked
                // elsewhere, as the message says.
                Thread.Sleep(1000);
                this.Close();
            }
        }

        private void DoCreateBarCode()
        {
            Code_EndowBarCodeManager bllCode_EndowBarCode = new Code_EndowBarCodeManager();
            // Reads the form's fields from the worker thread; they were set before the thread
            // started.
            bllCode_EndowBarCode.CreateBarCode(inApplyBarCodeID, inGoodsID, applyCount, UserInfo.InUserID);
        }
        #endregion

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            // This is the only path that reports false to CreateBarCodeFinish.
            this.isCreate = false;
            this.Close();
        }

    }
}
