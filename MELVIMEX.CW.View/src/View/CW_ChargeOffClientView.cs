/*
 * Edits one sales write-off record: the current row of the CW_ChargeOffClient table, reached
 * through bsCW_ChargeOffClient. Init registers the dataset, table name, key column names and view
 * control with the base editing form, which then drives new, save and toolbar handling through the
 * overrides here. A record is filled in one of two ways. An outside caller can set
 * BRO_CW_ChargeOffClient, InClientID and SpareChargeOffMoney before NewOpenBill runs. Otherwise
 * the user picks a client and then an outbound bill with an outstanding balance through copy
 * dialogs. On SAVE, ExecuteToolStripCommandBefore checks the required fields, reloads the linked
 * bill's client into _OtherInClientID, compares it with the chosen client, and writes the amount
 * into the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 销售销账单视图
    /// </summary>
    public class CW_ChargeOffClientView : EditEnterpriseForm
    {
        /// <summary>
        /// Shared by all instances of this view; written by the constructor and by the Instance
        /// setter.
        /// </summary>
        private static BaseForm _BaseForm;
        /// <summary>
        /// Prefill relation supplied by the caller. It is read by NewOpenBill and
        /// CreateCW_ChargeOffClient and reset to null after each new bill.
        /// </summary>
        private BillRelObject _BRO_CW_ChargeOffClient = null;
        /// <summary>
        /// Client key supplied with the relation. It is used only when the relation carries a
        /// positive bill ID.
        /// </summary>
        private int inClientID = 0;
        /// <summary>
        /// Remaining amount supplied with the relation. It is copied both into the amount box and
        /// into the row's ChargeOffMoney column.
        /// </summary>
        private decimal _SpareChargeOffMoney = 0;
        /// <summary>
        /// Created in Init with this form as its argument, then handed to the base as ViewControl.
        /// </summary>
        private Control.CW_ChargeOffClientControl _CW_ChargeOffClientControl;
        private System.ComponentModel.IContainer components = null;

        public CW_ChargeOffClientView()
        {
            InitializeComponent();
            // Every construction overwrites the shared instance, so Instance returns the most
            // recently created view.
            _BaseForm = this;
        }


        /// <summary>
        /// 获取要实例化的销售销账单窗体
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // Single shared form. A disposed form is replaced with a fresh one, and any caller
                // holding the old reference gets a dead window.
                if (_BaseForm == null || _BaseForm.IsDisposed) _BaseForm = new CW_ChargeOffClientView();
                return CW_ChargeOffClientView._BaseForm;
            }
            // Assigning null here makes the next read build a new view.
            set
            {
                CW_ChargeOffClientView._BaseForm = value;
            }
        }

        /// <summary>
        /// 销售开单关系
        /// </summary>
        public BillRelObject BRO_CW_ChargeOffClient
        {
            get { return _BRO_CW_ChargeOffClient; }
            set { _BRO_CW_ChargeOffClient = value; }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int InClientID
        {
            get { return inClientID; }
            set { inClientID = value; }
        }

        /// <summary>
        /// 销售 待核销金额
        /// </summary>
        public decimal SpareChargeOffMoney
        {
            get { return _SpareChargeOffMoney; }
            set { _SpareChargeOffMoney = value; }
        }
        /// <summary>
        /// 本地模式：销售销账单视图 Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CW_ChargeOffClientView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 初始化 销售销账单编辑 窗体
        /// </summary>
        public override void Init()
        {
            // The tab caption takes the window caption set in the designer.
            this.TabText = this.Text;

            base.Init();

            _CW_ChargeOffClientControl = new Control.CW_ChargeOffClientControl(this);
            this.ViewControl = _CW_ChargeOffClientControl;
            // MainObjectName matches the DataTable's TableName. ObjectIDName and InObjectIDName
            // match its text bill-number column and its integer key column.
            this.MainObjectName = "CW_ChargeOffClient";
            this.ObjectIDName = "ChargeOffClientID";
            this.InObjectIDName = "InChargeOffClientID";
            this.ObjectDataSet = this.dsCW_ChargeOffClient;

            // The report button is forced visible on this form.
            this.tsBtn_Report.Visible = true;
            // When the execute button has drop-down items, it and its separator are hidden on this
            // form.
            if (this.tsBtn_Execute.DropDownItems.Count > 0)
            {
                this.tsBtn_Execute.Visible = false;
                this.tsSepExecuteHeader.Visible = false;
            }
            // Money decimals follow the system-wide money format setting.
            xfChargeOffMoney.intDecimal = SysParameter.FormatNumberMoney;
            // Widens the company and department pickers of the shared bill footer by 80.
            ucBillDeptUserDate1.xfTxtBtnInCompanyID.WidthAdd = 80;
            ucBillDeptUserDate1.xfComBoxTreInDeptID.WidthAdd = 80;
            // The copy command is hidden for this bill type.
            tsBtn_Copy.Visible = false;
        }

        /// <summary>
        /// 结束初始化销售销账单窗体视图
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 编辑后的处理
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits pending edits on the current row so bound values are in the dataset before
            // the base logic reads it.
            if (bsCW_ChargeOffClient.Current != null)
            {
                (bsCW_ChargeOffClient.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 新开视图(根据关联打开视图).
        /// 只有新开窗口时才调用,用于把界面进入一个新的编辑状态.
        /// 重载它包括把调用时的编辑状态数据传给新窗体;
        /// 并且在需要的时候调用或处理有前后台联合的数据
        /// </summary>
        public override void NewOpenBill()
        {
            // The base call comes first. CreateCW_ChargeOffClient then writes into
            // bsCW_ChargeOffClient.Current, and skips the row write if there is no current row.
            base.NewOpenBill();
            // The relation is applied once and then cleared, so a later new bill on this reused
            // form does not inherit the previous prefill.
            if (_BRO_CW_ChargeOffClient != null) CreateCW_ChargeOffClient();
            _BRO_CW_ChargeOffClient = null;
        }

        /// <summary>
        /// 根据不同单据状态等控制视图中工具条各控件是否可见和可用
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Set after the base call, so the ratify button stays visible whatever the base
            // decided.
            tsBtn_Ratify.Visible = true;
        }

        /// <summary>
        /// 执行视图（窗体）工具条命令之前事件
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Each failed check sets this to false and returns at once, so only the first failing
            // field is reported to the user.
            bool isBefore = true;
            // string.Equals is ordinal and case-sensitive, so the command names must match exactly
            // in upper case.
            if (commandName.Equals("NEW"))
            {
                // Clears the amount carried over from the previous document when a new one starts.
                xfChargeOffMoney.Text = "0";
            }
            if (commandName.Equals("SAVE"))
            {
                #region 数据的检测
                // Both the key and the displayed text must be present. A key without text, or text
                // without a key, is treated as empty.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    isBefore = false;
                    return isBefore;
                }

                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    isBefore = false;
                    return isBefore;
                }

                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    isBefore = false;
                    return isBefore;
                }

                // The bill number is bound to ChargeOffClientID and is compared after QConvert, so
                // a null value counts as empty too.
                if (QConvert.ToString(this.xfTxtBoxChargeOffClientID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【销售销账单号】不能为空！");
                    isBefore = false;
                    return isBefore;
                }
                if (this.xfTxtBtnInClientID.Key == 0 || this.xfTxtBtnInClientID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【客户名称】不能为空！");
                    isBefore = false;
                    return isBefore;
                }

                // Only zero is rejected. The amount box allows negatives (isNegative), so negative
                // write-offs pass this check.
                if (QConvert.ToDecimal(xfChargeOffMoney.Text) == 0)
                {
                    MsgBox.ShowMsgOKInformation("【销账金额】不能为零！");
                    isBefore = false;
                    return isBefore;
                }
                // Re-reads the client from the stored bill at save time, so a value cached by the
                // bill dialog or by CreateCW_ChargeOffClient is replaced by the one on record.
                if (xfTxtBtnInSalesBillID.Key > 0)
                {
                    MELVIMEX.CK.Logic.CK_StorageOutBillManager storageOutBillManager = new CK_StorageOutBillManager();
                    _OtherInClientID = storageOutBillManager.SelectInCompanyID(xfTxtBtnInSalesBillID.Key);
                }
                // The client must equal the client of the linked sales bill. When no bill is
                // linked, there is nothing to compare against and the check is skipped.
                if (xfTxtBtnInSalesBillID.Key > 0 && xfTxtBtnInClientID.Key != _OtherInClientID)
                {
                    MsgBox.ShowMsgOKInformation("【客户】与销售开单关联的【客户】不一致,不能保存！");
                    isBefore = false;
                    return isBefore;
                }
                // When a check fails, the early returns exit before this point, so a rejected save
                // leaves the row uncommitted.
                if (bsCW_ChargeOffClient != null)
                {
                    DataRowView rv = bsCW_ChargeOffClient.Current as DataRowView;
                    if (rv != null)
                    {
                        // The amount box binding has no OnPropertyChanged mode, so text set in
                        // code may not have reached the row yet. It is written explicitly here,
                        // and EndEdit then commits it before the base save runs.
                        rv["ChargeOffMoney"] = xfChargeOffMoney.Text;
                    }
                    bsCW_ChargeOffClient.EndEdit();
                }
                #endregion
            }
            return isBefore;
        }

        /// <summary>
        /// Each click builds a new single-select client dialog. The chosen key comes back through
        /// _Base_ClientCopyDialog_SelectedDataComplete.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog _Base_ClientCopyDialog = new Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // An empty or cancelled selection leaves the current value unchanged. Only the first
            // row is used, since multi-select is off.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the key is set. Its binding uses OnPropertyChanged, so the row's InClientID
            // updates at once. The picked bill is not cleared, so a client change after picking a
            // bill is caught by the client check on SAVE.
            this.xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        private void xfTxtBtnInSalesBillID_ButtonClick(object sender, EventArgs e)
        {
            // The bill filter is built from the client key, so without a client the dialog would
            // have nothing to match on.
            if (xfTxtBtnInClientID.Key == 0)
            {
                MsgBox.ShowMsgOK("请先选择客户!");
                return;
            }
            CK_StorageOutBillSubCopyDialog _CK_StorageOutBillSubCopyDialog = new CK_StorageOutBillSubCopyDialog();
            _CK_StorageOutBillSubCopyDialog.InBillTypeID = "14,32";
            // Lists only bills that still have an outstanding amount (total greater than paid plus
            // written off) and that belong to the chosen client. This is why a client must be
            // picked first.
            _CK_StorageOutBillSubCopyDialog.Filter = " and  isNull(TotalMainMoney,0)>isNull( BillPaySumMoney,0)+isNull(ChargeOffMoney,0) and CK_StorageOutBill.InCompanyID=" + xfTxtBtnInClientID.Key;
            _CK_StorageOutBillSubCopyDialog.Init();
            _CK_StorageOutBillSubCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CK_StorageOutBillSubCopyDialog_SelectedDataComplete);
            _CK_StorageOutBillSubCopyDialog.ShowDialog();
        }
        /// <summary>
        /// Fills the bill key, the amount and the cached client, all from the first selected row.
        /// </summary>
        private void _CK_StorageOutBillSubCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Outstanding amount is the bill total minus what is already paid and already written
            // off; for example 1000 - (600 + 150) = 250. Null columns become 0 through QConvert.
            decimal tempChargeOffMoeny = QConvert.ToDecimal(rowCopy[0]["TotalMainMoney"]) - (QConvert.ToDecimal(rowCopy[0]["BillPaySumMoney"]) + QConvert.ToDecimal(rowCopy[0]["ChargeOffMoney"]));
            // The bill key binding is OnPropertyChanged, so InSalesBillID updates immediately. The
            // amount's text binding lacks that mode, which is why SAVE writes ChargeOffMoney
            // again.
            xfTxtBtnInSalesBillID.Key = QConvert.ToInt32(rowCopy[0]["InStorageOutBillID"]);
            // A settled bill would give 0 here, which SAVE rejects. The dialog filter already
            // excludes such bills: with total 500, paid 500 and written off 0, the test 500 > 500
            // fails.
            xfChargeOffMoney.Text = QConvert.ToString(tempChargeOffMoeny);
            // Caches the bill's client so the save check can compare it with the chosen client.
            _OtherInClientID = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
        }

        /// <summary>
        /// Called from NewOpenBill, after the base has opened the new bill.
        /// </summary>
        private void CreateCW_ChargeOffClient()
        {
            if (_BRO_CW_ChargeOffClient == null) return;

            // Only a relation carrying a positive bill ID pre-fills the form. InClientID and
            // SpareChargeOffMoney must be set by the caller before NewOpenBill for these values to
            // be right.
            if (_BRO_CW_ChargeOffClient.InObjectIDValue > 0)
            {
                xfTxtBtnInSalesBillID.Key = _BRO_CW_ChargeOffClient.InObjectIDValue;
                this.xfTxtBtnInClientID.Key = inClientID;//客户
                xfChargeOffMoney.Text = QConvert.ToString(_SpareChargeOffMoney);//待核销金额
                // Seeds the cached client. On SAVE it is reloaded from the stored bill anyway,
                // because the bill key set here is positive.
                _OtherInClientID = inClientID;
                // Same reason as on save: the amount is pushed into the current row directly
                // instead of relying on the text binding.
                DataRowView rv = bsCW_ChargeOffClient.Current as DataRowView;
                if (rv != null)
                    rv["ChargeOffMoney"] = _SpareChargeOffMoney;
            }
        }

        #region 组件设计器创建的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and through it the binding source and the other
            // components created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCW_ChargeOffClient = new System.Data.DataSet();
            this.dtCW_ChargeOffClient = new System.Data.DataTable();
            this.InChargeOffClientID = new System.Data.DataColumn();
            this.ChargeOffClientID = new System.Data.DataColumn();
            this.InClientID2 = new System.Data.DataColumn();
            this.DoBillUser8 = new System.Data.DataColumn();
            this.DoBillDate9 = new System.Data.DataColumn();
            this.Remark10 = new System.Data.DataColumn();
            this.RatifyState11 = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.ChargeOffTime = new System.Data.DataColumn();
            this.InSalesBillID = new System.Data.DataColumn();
            this.ChargeOffMoney = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.bsCW_ChargeOffClient = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxChargeOffClientID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInClientID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicMPSDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInSalesBillID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChargeOffMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_ChargeOffClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChargeOffClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChargeOffClient)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(131, 15);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(778, 272);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCW_ChargeOffClient
            // 
            this.dsCW_ChargeOffClient.DataSetName = "dsCW_ChargeOffClient";
            this.dsCW_ChargeOffClient.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_ChargeOffClient});
            // 
            // dtCW_ChargeOffClient
            // 
            this.dtCW_ChargeOffClient.Columns.AddRange(new System.Data.DataColumn[] {
            this.InChargeOffClientID,
            this.ChargeOffClientID,
            this.InClientID2,
            this.DoBillUser8,
            this.DoBillDate9,
            this.Remark10,
            this.RatifyState11,
            this.InUserID,
            this.InDeptID,
            this.InComID,
            this.ChargeOffTime,
            this.InSalesBillID,
            this.ChargeOffMoney,
            this.Dr});
            this.dtCW_ChargeOffClient.TableName = "CW_ChargeOffClient";
            // 
            // InChargeOffClientID
            // 
            this.InChargeOffClientID.ColumnName = "InChargeOffClientID";
            this.InChargeOffClientID.DataType = typeof(int);
            // 
            // ChargeOffClientID
            // 
            this.ChargeOffClientID.ColumnName = "ChargeOffClientID";
            // 
            // InClientID2
            // 
            this.InClientID2.ColumnName = "InClientID";
            this.InClientID2.DataType = typeof(int);
            // 
            // DoBillUser8
            // 
            this.DoBillUser8.ColumnName = "DoBillUser";
            this.DoBillUser8.DataType = typeof(int);
            // 
            // DoBillDate9
            // 
            this.DoBillDate9.ColumnName = "DoBillDate";
            this.DoBillDate9.DataType = typeof(System.DateTime);
            // 
            // Remark10
            // 
            this.Remark10.ColumnName = "Remark";
            // 
            // RatifyState11
            // 
            this.RatifyState11.ColumnName = "RatifyState";
            this.RatifyState11.DataType = typeof(int);
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.Caption = "InDeptID";
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // ChargeOffTime
            // 
            this.ChargeOffTime.ColumnName = "ChargeOffTime";
            this.ChargeOffTime.DataType = typeof(System.DateTime);
            // 
            // InSalesBillID
            // 
            this.InSalesBillID.ColumnName = "InSalesBillID";
            this.InSalesBillID.DataType = typeof(int);
            // 
            // ChargeOffMoney
            // 
            this.ChargeOffMoney.ColumnName = "ChargeOffMoney";
            this.ChargeOffMoney.DataType = typeof(decimal);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(int);
            // 
            // bsCW_ChargeOffClient
            // 
            this.bsCW_ChargeOffClient.DataMember = "CW_ChargeOffClient";
            this.bsCW_ChargeOffClient.DataSource = this.dsCW_ChargeOffClient;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(420, 10);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(31, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxChargeOffClientID
            // 
            this.xfTxtBoxChargeOffClientID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxChargeOffClientID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_ChargeOffClient, "InChargeOffClientID", true));
            this.xfTxtBoxChargeOffClientID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChargeOffClient, "ChargeOffClientID", true));
            this.xfTxtBoxChargeOffClientID.Location = new System.Drawing.Point(453, 10);
            this.xfTxtBoxChargeOffClientID.MaxLength = 30;
            this.xfTxtBoxChargeOffClientID.Name = "xfTxtBoxChargeOffClientID";
            this.xfTxtBoxChargeOffClientID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxChargeOffClientID.TabIndex = 0;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInClientID.Location = new System.Drawing.Point(73, 71);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInClientID.TabIndex = 1;
            this.xfLblInClientID.Text = "客户名称";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInClientID
            // 
            this.xfTxtBtnInClientID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInClientID.BtnShow = true;
            this.xfTxtBtnInClientID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_ChargeOffClient, "InClientID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInClientID.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.xfTxtBtnInClientID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInClientID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInClientID.InObjectIDName = "InClientID";
            this.xfTxtBtnInClientID.IsMaxShow = true;
            this.xfTxtBtnInClientID.Key = 0;
            this.xfTxtBtnInClientID.Location = new System.Drawing.Point(132, 71);
            this.xfTxtBtnInClientID.Name = "xfTxtBtnInClientID";
            this.xfTxtBtnInClientID.ObjectIDName = "ClientID";
            this.xfTxtBtnInClientID.objectIDValue = null;
            this.xfTxtBtnInClientID.ObjectName = "ClientName";
            this.xfTxtBtnInClientID.objectNameValue = null;
            this.xfTxtBtnInClientID.Size = new System.Drawing.Size(280, 21);
            this.xfTxtBtnInClientID.TabIndex = 1;
            this.xfTxtBtnInClientID.TableNameOrViewName = "Base_Client";
            this.xfTxtBtnInClientID.ButtonClick += new System.EventHandler(this.xfTxtBtnInClientID_ButtonClick);
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(72, 156);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(54, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChargeOffClient, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(132, 158);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(574, 67);
            this.xfMulTxtBoxRemark.TabIndex = 4;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(15, 15);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(120, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "销售销账单";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(584, 10);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "开单日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicMPSDate
            // 
            this.xfDatTimPicMPSDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_ChargeOffClient, "ChargeOffTime", true));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChargeOffClient, "ChargeOffTime", true));
            this.xfDatTimPicMPSDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMPSDate.Location = new System.Drawing.Point(639, 10);
            this.xfDatTimPicMPSDate.Name = "xfDatTimPicMPSDate";
            this.xfDatTimPicMPSDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicMPSDate.TabIndex = 2;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 237);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(778, 35);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_ChargeOffClient, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_ChargeOffClient, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_ChargeOffClient, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_ChargeOffClient, "InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_ChargeOffClient, "InComID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 11, 0, 0, 0, 0);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 0);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(778, 35);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInSalesBillID);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfChargeOffMoney);
            this.xfPanelTop.Controls.Add(this.xfLblQuantity);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicMPSDate);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxChargeOffClientID);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInClientID);
            this.xfPanelTop.Controls.Add(this.xfLblInClientID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(778, 237);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfTxtBtnInSalesBillID
            // 
            this.xfTxtBtnInSalesBillID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInSalesBillID.BtnShow = true;
            this.xfTxtBtnInSalesBillID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_ChargeOffClient, "InSalesBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInSalesBillID.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.xfTxtBtnInSalesBillID.FunctionName = "CK_StorageOutBillView";
            this.xfTxtBtnInSalesBillID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSalesBillID.InObjectIDName = "InStorageOutBillID";
            this.xfTxtBtnInSalesBillID.IsMaxShow = true;
            this.xfTxtBtnInSalesBillID.Key = 0;
            this.xfTxtBtnInSalesBillID.Location = new System.Drawing.Point(132, 115);
            this.xfTxtBtnInSalesBillID.Name = "xfTxtBtnInSalesBillID";
            this.xfTxtBtnInSalesBillID.ObjectIDName = "StorageOutBillID";
            this.xfTxtBtnInSalesBillID.objectIDValue = null;
            this.xfTxtBtnInSalesBillID.ObjectName = "StorageOutBillID";
            this.xfTxtBtnInSalesBillID.objectNameValue = null;
            this.xfTxtBtnInSalesBillID.Size = new System.Drawing.Size(280, 21);
            this.xfTxtBtnInSalesBillID.TabIndex = 25;
            this.xfTxtBtnInSalesBillID.TableNameOrViewName = "CK_StorageOutBill";
            this.xfTxtBtnInSalesBillID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSalesBillID_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(73, 115);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 21);
            this.xfLable1.TabIndex = 24;
            this.xfLable1.Text = "出库开单";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChargeOffMoney
            // 
            this.xfChargeOffMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChargeOffClient, "ChargeOffMoney", true));
            this.xfChargeOffMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfChargeOffMoney.IsInput = true;
            this.xfChargeOffMoney.isNegative = true;
            this.xfChargeOffMoney.Location = new System.Drawing.Point(550, 115);
            this.xfChargeOffMoney.Name = "xfChargeOffMoney";
            this.xfChargeOffMoney.Size = new System.Drawing.Size(156, 21);
            this.xfChargeOffMoney.TabIndex = 22;
            this.xfChargeOffMoney.Text = "0.00";
            // 
            // xfLblQuantity
            // 
            this.xfLblQuantity.ForeColor = System.Drawing.Color.Blue;
            this.xfLblQuantity.Location = new System.Drawing.Point(472, 115);
            this.xfLblQuantity.Name = "xfLblQuantity";
            this.xfLblQuantity.Size = new System.Drawing.Size(74, 21);
            this.xfLblQuantity.TabIndex = 23;
            this.xfLblQuantity.Text = "销账金额";
            this.xfLblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_ChargeOffClientView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 297);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_ChargeOffClientView";
            this.TabText = "销售销账单编辑";
            this.Text = "销售销账单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_ChargeOffClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChargeOffClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChargeOffClient)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Holds the CW_ChargeOffClient table. Init assigns it to ObjectDataSet so the base can
        /// load and save it.
        /// </summary>
        public DataSet dsCW_ChargeOffClient;
        private DataTable dtCW_ChargeOffClient;
        private DataColumn InChargeOffClientID;
        private DataColumn ChargeOffClientID;
        /// <summary>
        /// Maps to the column named InClientID. The digit suffixes on these fields belong only to
        /// the field names, not to the column names.
        /// </summary>
        private DataColumn InClientID2;
        private DataColumn DoBillUser8;
        private DataColumn DoBillDate9;
        private DataColumn Remark10;
        private DataColumn RatifyState11;
        /// <summary>
        /// Every editable control binds to this source. Its Current row is the one that EndEdit,
        /// the SAVE checks and the prefill read or write.
        /// </summary>
        private BindingSource bsCW_ChargeOffClient;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblMPSID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxChargeOffClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInClientID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInClientID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicMPSDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn InUserID;
        private DataColumn InDeptID;
        private DataColumn InComID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQuantity;
        private DataColumn ChargeOffTime;
        private DataColumn InSalesBillID;
        private DataColumn ChargeOffMoney;
        /// <summary>
        /// No control on this form binds Dr or RatifyState. They are carried in the row only.
        /// </summary>
        private DataColumn Dr;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSalesBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        /// <summary>
        /// The amount box: Init sets its decimal places, it accepts negatives, and its Text binding
        /// does not use OnPropertyChanged.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfChargeOffMoney;
        /// <summary>
        /// Client of the linked bill. It is written by the bill picker, by the prefill and by the
        /// SAVE reload, and read only by the SAVE client comparison.
        /// </summary>
        private int _OtherInClientID = 0;
    }
}
