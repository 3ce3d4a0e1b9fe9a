/*
 * Provides the edit form for a payables-increase bill, a single record held in one DataTable and
 * edited through bound controls. Init hands the dataset, the table name and the key column names
 * to the EditEnterpriseForm base, which drives the toolbar commands. On NEW the amount is reset to
 * 0 and locked. Picking a payables-reduction bill in a copy dialog fills the related-bill keys,
 * both suppliers and the amount. On SAVE the required fields are checked in a fixed order, then
 * the amount and supplier keys are copied into the current row before the edit is committed.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.View.View;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.View.CopyDialog;

namespace MELVIMEX.CW.View.View
{
    //应付款增加单
    public class CW_ChangeSupAddPaymentView : EditEnterpriseForm
    {
        /// <summary>
        /// Static, so every instance shares it: the constructor, the Instance getter and the
        /// Instance setter all overwrite it.
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// InitializeComponent runs before the instance is published, so Instance never hands out a
        /// form whose controls and dataset are not yet built.
        /// </summary>
        public CW_ChangeSupAddPaymentView()
        {
            InitializeComponent();
            // The constructor overwrites the shared instance, so the most recently built form is
            // what Instance returns.
            _BaseForm = this;
        }

        public static BaseForm Instance
        {
            get
            {
                // A disposed form is replaced with a fresh one, so callers get a usable window
                // after the previous one was closed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_ChangeSupAddPaymentView();
                }
                return _BaseForm;
            }
            // The setter accepts any BaseForm, including null or one of another type; the getter
            // replaces a null or disposed value with a new form of this type.
            set { _BaseForm = value; }
        }
        private int _inSupplierID;
        public int _InSupplierID
        {
            get { return _inSupplierID; }
            set { _inSupplierID = value; }
        }
        private decimal _SpareChargeOffMoney;
        /// <summary>
        /// Kept only in this field; InitializeComponent binds it to no column of the dataset.
        /// </summary>
        public decimal SpareChargeOffMoney
        {
            get { return _SpareChargeOffMoney; }
            set { _SpareChargeOffMoney = value; }
        }
        /// <summary>
        /// Stays null until Init runs.
        /// </summary>
        private CW_ChangeSupAddPaymentControl _CW_ChangeSupAddPaymentControl;

        private void CW_ChangeSupAddPaymentView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Holds the one table CW_ChangeSupAddPayment; Init passes it to the base as ObjectDataSet.
        /// </summary>
        public DataSet dsCW_ChangeSupAddPayment;
        /// <summary>
        /// Every bound control on the form goes through this source, so its Current row is the bill
        /// being edited.
        /// </summary>
        private BindingSource bsCW_ChangeSupAddPayment;

        #region 界面初始化  ------------------------
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Copies the caption into the tab before base.Init runs.
            TabText = Text;
            base.Init();
            // The control object is built after base.Init, and the object names below tie this
            // form to the CW_ChangeSupAddPayment table with NeedPaymentID as the bill number and
            // InNeedPaymentID as its internal key.
            _CW_ChangeSupAddPaymentControl = new CW_ChangeSupAddPaymentControl(this);
            ViewControl = _CW_ChangeSupAddPaymentControl;
            MainObjectName = "CW_ChangeSupAddPayment";
            ObjectIDName = "NeedPaymentID";
            InObjectIDName = "InNeedPaymentID";
            ObjectDataSet = dsCW_ChangeSupAddPayment;
            this.tsBtn_Report.Visible = true;
            // When the execute button has drop-down items it is hidden together with its
            // separator; with no items it keeps the base visibility.
            if (this.tsBtn_Execute.DropDownItems.Count > 0)
            {
                this.tsBtn_Execute.Visible = false;
                this.tsSepExecuteHeader.Visible = false;
            }
            //金额
            this.xfTxtBoxChangeMoney.intDecimal = SysParameter.FormatNumberMoney;
            // Widens the company and department pickers by 80 so their longer names fit.
            this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.WidthAdd = 80;
            this.ucBillDeptUserDate1.xfComBoxTreInDeptID.WidthAdd = 80;
        }
        /// <summary>
        /// 绑定控件数据，综合查询主文件应显示在明细前，录入文件应显示在明细后
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }
        #endregion

        #region 数据初始化 ------------------------
        /// <summary>
        /// 初始化新开单 
        /// </summary>
        public override void NewOpenBill()
        {
            base.NewOpenBill();
        }


        /// <summary>
        /// The cast to DataRowView holds because the source lists rows of a DataTable.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Pushes pending edits in the current row into the table; skipped when no row is
            // current.
            if (bsCW_ChangeSupAddPayment.Current != null)
            {
                (bsCW_ChangeSupAddPayment.Current as DataRowView).EndEdit();
            }
        }
        #endregion

        #region 界面控制操作 ------------------------
        /// <summary>
        /// 控制工具栏内部按钮的有效性和可见性
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible(); //把基础的各按钮可见性都控制好，下面再控制自己，如果不控制自己的话，就执行基础信息的  
            // Shows the approval button after the base visibility rules have run, overriding
            // whatever they set.
            this.tsBtn_Ratify.Visible = true;
        }
        /// <summary>
        /// 执行工具栏功能按钮的动作前的最后检查，检查成功返回TRUE,否则返回False
        /// </summary>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Stays true for any command other than a failing SAVE; commands other than NEW and
            // SAVE pass through untouched. The Equals checks are case-sensitive, so "new" matches
            // neither branch.
            bool result = true;
            if (commandName.Equals("NEW"))
            {
                // A new bill starts at 0 and the amount box is locked; the only way shown to fill
                // it is picking a payables-reduction bill, which writes the amount in.
                xfTxtBoxChangeMoney.Text = "0";
                // The box is both disabled and set read-only, so the user cannot type into it.
                xfTxtBoxChangeMoney.Enabled = false;
                xfTxtBoxChangeMoney.ReadOnly=true ;
            }
            else if (commandName.Equals("SAVE"))
            {
                // The checks stop at the first empty field, so the user sees one message at a time
                // in this order: number, bill, supplier, third-party supplier, amount, company,
                // department, salesperson.
                if (QConvert.ToString(xfTxtBoxNeedPaymentID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    result = false;
                    return result;
                }

                // A lookup counts as empty if either its key is 0 or its shown text is blank, so a
                // stale key with cleared text still fails.
                if (xfTxtBtnInNeedPaymentID.Key == 0 || xfTxtBtnInNeedPaymentID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【应付款减少单】不能为空！");
                    result = false;
                    return result;
                }
                if (xfTxtBtnFromInSupplierID.Key == 0 || xfTxtBtnFromInSupplierID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【供应商名称】不能为空！");
                    result = false;
                    return result;

                }
                if (xfTxtbtnToInSupplierID.Key == 0 || xfTxtbtnToInSupplierID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【第三方供应商】不能为空！");
                    result = false;
                    return result;
                }
                //金额
                if (QConvert.ToDecimal(xfTxtBoxChangeMoney.Text) == 0)
                {
                    MsgBox.ShowMsgOKInformation("【金额】不能为零！");
                    result = false;
                    return result;
                }
                //公司
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    result = false;
                    return result;
                }
                //业务部门
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    result = false;
                    return result;
                }
                //业务员
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    result = false;
                    return result;
                }
                // If there is no current row, dr is null and only the source's EndEdit runs.
                if (this.bsCW_ChangeSupAddPayment != null)
                {
                    // The typed amount is copied into the current row by hand before EndEdit, so
                    // the saved row holds what the box shows even if the box's own binding has not
                    // pushed the value yet.
                    DataRowView dr = this.bsCW_ChangeSupAddPayment.Current as DataRowView;
                    if (dr != null)
                        dr["ChangeMoney"] = this.xfTxtBoxChangeMoney.Text;
                    // likewise the suppliers the picked reduction bill set (their bindings write on validation only)
                    if (dr != null) { dr["FromInSupplierID"] = this.xfTxtBtnFromInSupplierID.Key; dr["ToInSupplierID"] = this.xfTxtbtnToInSupplierID.Key; }
                    // Commits the pending edit on the current row, including the values written
                    // just above.
                    this.bsCW_ChangeSupAddPayment.EndEdit();
                }
            }
            // Reaching this point means every check passed, or the command needed none.
            return result;
        }


        private void xfTxtBtnInNeedPaymentID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is built on each click and subscribed afresh, so each handler belongs
            // to only one dialog.
            CW_ChangeSupPaymentCopyDialog ChangeSupPaymentDialog = new CW_ChangeSupPaymentCopyDialog();
            ChangeSupPaymentDialog.IsCanMultiSelect = false;//只对单条进行操作
            // Init runs after single-select is set and before the handler is attached and the
            // dialog is shown modally.
            ChangeSupPaymentDialog.Init();
            ChangeSupPaymentDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_ChangeSupPaymentCopyDialog_SelectedDataComplete);
            ChangeSupPaymentDialog.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used; the dialog is set to single-select. An empty or
        /// null selection leaves the form unchanged.
        /// </summary>
        void _CW_ChangeSupPaymentCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0) return;
             // The key is bound to RelInBillID and the tag to RelBillID, so these assignments land
             // in the row's related-bill columns rather than in this bill's own number.
             xfTxtBtnInNeedPaymentID.Key = QConvert.ToInt32(rowCopy[0]["InNeedPaymentID"]);
             // The Key binding to RelInBillID updates on property change, so it reaches the row at
             // once. The Tag binding to RelBillID uses the default update mode.
             xfTxtBtnInNeedPaymentID.Tag = QConvert.ToString(rowCopy[0]["NeedPaymentID"]);
             // Both supplier bindings use the default update mode, which is why SAVE writes these
             // keys into the row by hand.
             xfTxtBtnFromInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["FromInSupplierID"]);
             xfTxtbtnToInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["ToInSupplierID"]);
             // Setting the text fills the amount even though the box is read-only after NEW.
             this.xfTxtBoxChangeMoney.Text = QConvert.ToString(rowCopy[0]["ChangeMoney"]);
            
        }
        #endregion
        
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer-created components register with this container so that Dispose can release
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container's components are disposed here; everything else is left to
            // base.Dispose.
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
            this.dsCW_ChangeSupAddPayment = new System.Data.DataSet();
            this.bsCW_ChangeSupAddPayment = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxNeedPaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicMPSDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInNeedPaymentID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtbtnToInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfTxtBtnFromInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxChangeMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLblQuantity = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.dtCW_ChangeSupAddPayment = new System.Data.DataTable();
            this.InNeedPaymentID = new System.Data.DataColumn();
            this.NeedPaymentID = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.PaymentDate = new System.Data.DataColumn();
            this.RelInBillID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.FromInSupplierID = new System.Data.DataColumn();
            this.ToInSupplierID = new System.Data.DataColumn();
            this.ChangeMoney = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_ChangeSupAddPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChangeSupAddPayment)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChangeSupAddPayment)).BeginInit();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(172, 13);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 251);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCW_ChangeSupAddPayment
            // 
            this.dsCW_ChangeSupAddPayment.DataSetName = "dsCW_ChangeSupAddPayment";
            this.dsCW_ChangeSupAddPayment.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_ChangeSupAddPayment});
            // 
            // bsCW_ChangeSupAddPayment
            // 
            this.bsCW_ChangeSupAddPayment.DataMember = "CW_ChangeSupAddPayment";
            this.bsCW_ChangeSupAddPayment.DataSource = this.dsCW_ChangeSupAddPayment;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(417, 15);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(31, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxNeedPaymentID
            // 
            this.xfTxtBoxNeedPaymentID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxNeedPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChangeSupAddPayment, "NeedPaymentID", true));
            this.xfTxtBoxNeedPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_ChangeSupAddPayment, "InNeedPaymentID", true));
            this.xfTxtBoxNeedPaymentID.Location = new System.Drawing.Point(450, 15);
            this.xfTxtBoxNeedPaymentID.MaxLength = 30;
            this.xfTxtBoxNeedPaymentID.Name = "xfTxtBoxNeedPaymentID";
            this.xfTxtBoxNeedPaymentID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxNeedPaymentID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(28, 111);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(67, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(15, 15);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(142, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "应付款增加单";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(597, 15);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(54, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "开单日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicMPSDate
            // 
            this.xfDatTimPicMPSDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_ChangeSupAddPayment, "PaymentDate", true));
            this.xfDatTimPicMPSDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChangeSupAddPayment, "PaymentDate", true));
            this.xfDatTimPicMPSDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicMPSDate.Location = new System.Drawing.Point(652, 15);
            this.xfDatTimPicMPSDate.Name = "xfDatTimPicMPSDate";
            this.xfDatTimPicMPSDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicMPSDate.TabIndex = 2;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 216);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(794, 35);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_ChangeSupAddPayment, "DoBillDate", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_ChangeSupAddPayment, "DoBillUser", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_ChangeSupAddPayment, "InComID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_ChangeSupAddPayment, "InDeptID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_ChangeSupAddPayment, "InUserID", true));
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 29, 14, 51, 51, 500);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 0);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 35);
            this.ucBillDeptUserDate1.TabIndex = 0;
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInNeedPaymentID);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfTxtbtnToInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnFromInSupplierID);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxChangeMoney);
            this.xfPanelTop.Controls.Add(this.xfLblQuantity);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicMPSDate);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxNeedPaymentID);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 216);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfTxtBtnInNeedPaymentID
            // 
            this.xfTxtBtnInNeedPaymentID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInNeedPaymentID.BtnShow = true;
            this.xfTxtBtnInNeedPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_ChangeSupAddPayment, "RelInBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInNeedPaymentID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_ChangeSupAddPayment, "RelBillID", true));
            this.xfTxtBtnInNeedPaymentID.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.xfTxtBtnInNeedPaymentID.FunctionName = "CW_ChangeSupPaymentView";
            this.xfTxtBtnInNeedPaymentID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInNeedPaymentID.InObjectIDName = "InNeedPaymentID";
            this.xfTxtBtnInNeedPaymentID.IsMaxShow = true;
            this.xfTxtBtnInNeedPaymentID.Key = 0;
            this.xfTxtBtnInNeedPaymentID.Location = new System.Drawing.Point(101, 56);
            this.xfTxtBtnInNeedPaymentID.Name = "xfTxtBtnInNeedPaymentID";
            this.xfTxtBtnInNeedPaymentID.ObjectIDName = "NeedPaymentID";
            this.xfTxtBtnInNeedPaymentID.objectIDValue = null;
            this.xfTxtBtnInNeedPaymentID.ObjectName = "NeedPaymentID";
            this.xfTxtBtnInNeedPaymentID.objectNameValue = null;
            this.xfTxtBtnInNeedPaymentID.Size = new System.Drawing.Size(486, 21);
            this.xfTxtBtnInNeedPaymentID.TabIndex = 90;
            this.xfTxtBtnInNeedPaymentID.TableNameOrViewName = "CW_ChangeSupPayment";
            this.xfTxtBtnInNeedPaymentID.ButtonClick += new System.EventHandler(this.xfTxtBtnInNeedPaymentID_ButtonClick);
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(19, 56);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(78, 21);
            this.xfLable1.TabIndex = 89;
            this.xfLable1.Text = "应付款减少单";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChangeSupAddPayment, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(101, 111);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(651, 61);
            this.xfMulTxtBoxRemark.TabIndex = 54;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(312, 83);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(96, 21);
            this.xfLable2.TabIndex = 53;
            this.xfLable2.Text = "第三方供应商";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtbtnToInSupplierID
            // 
            this.xfTxtbtnToInSupplierID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtbtnToInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtbtnToInSupplierID.BtnShow = true;
            this.xfTxtbtnToInSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_ChangeSupAddPayment, "ToInSupplierID", true));
            this.xfTxtbtnToInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtbtnToInSupplierID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(221)))), ((int)(((byte)(239)))));
            this.xfTxtbtnToInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtbtnToInSupplierID.IsMaxShow = true;
            this.xfTxtbtnToInSupplierID.Key = 0;
            this.xfTxtbtnToInSupplierID.Location = new System.Drawing.Point(410, 84);
            this.xfTxtbtnToInSupplierID.Name = "xfTxtbtnToInSupplierID";
            this.xfTxtbtnToInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtbtnToInSupplierID.objectIDValue = null;
            this.xfTxtbtnToInSupplierID.ObjectName = "SupplierName";
            this.xfTxtbtnToInSupplierID.objectNameValue = null;
            this.xfTxtbtnToInSupplierID.Size = new System.Drawing.Size(177, 21);
            this.xfTxtbtnToInSupplierID.TabIndex = 52;
            this.xfTxtbtnToInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtbtnToInSupplierID.Tag = "00";
            // 
            // xfTxtBtnFromInSupplierID
            // 
            this.xfTxtBtnFromInSupplierID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnFromInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnFromInSupplierID.BtnShow = true;
            this.xfTxtBtnFromInSupplierID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_ChangeSupAddPayment, "FromInSupplierID", true));
            this.xfTxtBtnFromInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnFromInSupplierID.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(221)))), ((int)(((byte)(239)))));
            this.xfTxtBtnFromInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnFromInSupplierID.IsMaxShow = true;
            this.xfTxtBtnFromInSupplierID.Key = 0;
            this.xfTxtBtnFromInSupplierID.Location = new System.Drawing.Point(101, 83);
            this.xfTxtBtnFromInSupplierID.Name = "xfTxtBtnFromInSupplierID";
            this.xfTxtBtnFromInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnFromInSupplierID.objectIDValue = null;
            this.xfTxtBtnFromInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnFromInSupplierID.objectNameValue = null;
            this.xfTxtBtnFromInSupplierID.Size = new System.Drawing.Size(174, 21);
            this.xfTxtBtnFromInSupplierID.TabIndex = 51;
            this.xfTxtBtnFromInSupplierID.TableNameOrViewName = "Base_Supplier";
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(2, 83);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(96, 21);
            this.xfLblInCompanyID.TabIndex = 50;
            this.xfLblInCompanyID.Text = "供应商";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxChangeMoney
            // 
            this.xfTxtBoxChangeMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_ChangeSupAddPayment, "ChangeMoney", true));
            this.xfTxtBoxChangeMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxChangeMoney.IsInput = true;
            this.xfTxtBoxChangeMoney.isNegative = true;
            this.xfTxtBoxChangeMoney.Location = new System.Drawing.Point(669, 82);
            this.xfTxtBoxChangeMoney.Name = "xfTxtBoxChangeMoney";
            this.xfTxtBoxChangeMoney.Size = new System.Drawing.Size(83, 21);
            this.xfTxtBoxChangeMoney.TabIndex = 22;
            this.xfTxtBoxChangeMoney.Text = "0.00";
            // 
            // xfLblQuantity
            // 
            this.xfLblQuantity.ForeColor = System.Drawing.Color.Blue;
            this.xfLblQuantity.Location = new System.Drawing.Point(596, 85);
            this.xfLblQuantity.Name = "xfLblQuantity";
            this.xfLblQuantity.Size = new System.Drawing.Size(64, 21);
            this.xfLblQuantity.TabIndex = 23;
            this.xfLblQuantity.Text = "金额";
            this.xfLblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtCW_ChangeSupAddPayment
            // 
            this.dtCW_ChangeSupAddPayment.Columns.AddRange(new System.Data.DataColumn[] {
            this.InNeedPaymentID,
            this.NeedPaymentID,
            this.RatifyState,
            this.PaymentDate,
            this.RelInBillID,
            this.RelBillID,
            this.FromInSupplierID,
            this.ToInSupplierID,
            this.ChangeMoney,
            this.Remark,
            this.InComID,
            this.InDeptID,
            this.InUserID,
            this.DoBillUser,
            this.DoBillDate});
            this.dtCW_ChangeSupAddPayment.TableName = "CW_ChangeSupAddPayment";
            // 
            // InNeedPaymentID
            // 
            this.InNeedPaymentID.ColumnName = "InNeedPaymentID";
            this.InNeedPaymentID.DataType = typeof(int);
            // 
            // NeedPaymentID
            // 
            this.NeedPaymentID.ColumnName = "NeedPaymentID";
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // PaymentDate
            // 
            this.PaymentDate.ColumnName = "PaymentDate";
            this.PaymentDate.DataType = typeof(System.DateTime);
            // 
            // RelInBillID
            // 
            this.RelInBillID.ColumnName = "RelInBillID";
            this.RelInBillID.DataType = typeof(int);
            // 
            // RelBillID
            // 
            this.RelBillID.ColumnName = "RelBillID";
            // 
            // FromInSupplierID
            // 
            this.FromInSupplierID.ColumnName = "FromInSupplierID";
            this.FromInSupplierID.DataType = typeof(int);
            // 
            // ToInSupplierID
            // 
            this.ToInSupplierID.ColumnName = "ToInSupplierID";
            this.ToInSupplierID.DataType = typeof(int);
            // 
            // ChangeMoney
            // 
            this.ChangeMoney.ColumnName = "ChangeMoney";
            this.ChangeMoney.DataType = typeof(decimal);
            // 
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // DoBillUser
            // 
            this.DoBillUser.ColumnName = "DoBillUser";
            this.DoBillUser.DataType = typeof(int);
            // 
            // DoBillDate
            // 
            this.DoBillDate.ColumnName = "DoBillDate";
            this.DoBillDate.DataType = typeof(System.DateTime);
            // 
            // CW_ChangeSupAddPaymentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 276);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_ChangeSupAddPaymentView";
            this.TabText = "应付款增加单编辑";
            this.Text = "应付款增加单编辑";
            this.Load += new System.EventHandler(this.CW_ChangeSupAddPaymentView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_ChangeSupAddPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_ChangeSupAddPayment)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_ChangeSupAddPayment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblMPSID;
        /// <summary>
        /// Text is bound to NeedPaymentID and Tag to InNeedPaymentID; SAVE rejects an empty Text
        /// first, before any other check.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxNeedPaymentID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        /// <summary>
        /// Both Value and Text are bound to the same PaymentDate column.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicMPSDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelBottom;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        /// <summary>
        /// Binds DoBillDate, DoBillUser, InComID, InDeptID and InUserID, and supplies the company,
        /// department and salesperson checks on SAVE.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        /// <summary>
        /// Text is bound to the decimal ChangeMoney column. Init sets its decimal places from
        /// SysParameter.FormatNumberMoney.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfTxtBoxChangeMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblQuantity;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// Looks up Base_Supplier; Key is bound to ToInSupplierID, and the copy dialog fills it
        /// from the picked reduction bill.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTxtbtnToInSupplierID;
        /// <summary>
        /// Same lookup as the third-party picker, with Key bound to FromInSupplierID instead.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTxtBtnFromInSupplierID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        /// <summary>
        /// Looks up CW_ChangeSupPayment. Key is bound to RelInBillID with OnPropertyChanged and Tag
        /// to RelBillID. Its button opens the copy dialog rather than a plain lookup.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInNeedPaymentID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        /// <summary>
        /// Named CW_ChangeSupAddPayment to match the binding source's DataMember and
        /// MainObjectName; it holds the fifteen columns declared below.
        /// </summary>
        private System.Data.DataTable dtCW_ChangeSupAddPayment;
        private System.Data.DataColumn InNeedPaymentID;
        private System.Data.DataColumn NeedPaymentID;
        /// <summary>
        /// No control on this form is bound to this column.
        /// </summary>
        private System.Data.DataColumn RatifyState;
        private System.Data.DataColumn PaymentDate;
        /// <summary>
        /// Holds the internal key of the reduction bill this increase bill was copied from; the
        /// reduction-bill picker's Key writes it.
        /// </summary>
        private System.Data.DataColumn RelInBillID;
        private System.Data.DataColumn RelBillID;
        private System.Data.DataColumn FromInSupplierID;
        private System.Data.DataColumn ToInSupplierID;
        private System.Data.DataColumn ChangeMoney;
        private System.Data.DataColumn Remark;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn DoBillUser;
        private System.Data.DataColumn DoBillDate;
    }
}
