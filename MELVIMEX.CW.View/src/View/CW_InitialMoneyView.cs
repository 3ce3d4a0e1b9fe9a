/*
 * Provides an edit form for one opening-amount bill held as a row of the CW_InitialMoney
 * DataTable, with controls built by the designer and bound to that row's columns through a
 * BindingSource. Init hands the form to a CW_InitialMoneyControl and registers the table name, key
 * column names and dataset with the base form. Before a SAVE command,
 * ExecuteToolStripCommandBefore checks the required fields and commits pending edits. A
 * subject-picker dialog writes the key it returns back into the subject field. A static field
 * keeps the last created or assigned form, so Instance can reuse it until it is disposed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.View.CopyDialog;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.CW.View.View
{
    public class CW_InitialMoneyView : EditEnterpriseForm
    {
        /// <summary>
        /// Passed to the base form as ObjectDataSet in Init; EnforceConstraints is turned off, so
        /// no key or null constraints apply to its table.
        /// </summary>
        public System.Data.DataSet dsCW_InitialMoney;
        private DataTable dtCW_InitialMoney;
        private DataColumn InInitialID;
        private DataColumn InitialID;
        private DataColumn DoBillUser;
        private DataColumn DoBillDate;
        private DataColumn Remark;
        private DataColumn RatifyState;
        private System.Windows.Forms.BindingSource bsCW_InitialMoney;
        private XFLable xfLblMPSID;
        private XFTextBox xfTxtBoxInitialID;
        private XFLable xfLblRemark;
        private XFMulitTextBox xfMulTxtBoxRemark;
        private XFLable xfLblTitle;
        private XFDateTimePicker xfDatTimPicInitialDate;
        private XFLable xfLable3;
        private XFPanel xfPanelBottom;
        private XFPanel xfPanelTop;
        private DataColumn InitialDate;
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn InUserID;
        private DataColumn InDeptID;
        private DataColumn InComID;
        private XFLable xfLblRealPay;
        private XFLable xfLblInFromInSubjectID;
        private DataColumn InSubjectID;
        private DataColumn InitialMoney;
        private XFTextButton xfTxtBtnInSubjectID;
        private XFDecimalTextBox xfTxtBoxInitialMoney;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// All bindings enable formatting, but only the amount box writes back to the source on
        /// each property change; the other controls keep the default update mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCW_InitialMoney = new System.Data.DataSet();
            this.dtCW_InitialMoney = new System.Data.DataTable();
            this.InInitialID = new System.Data.DataColumn();
            this.InitialID = new System.Data.DataColumn();
            this.DoBillUser = new System.Data.DataColumn();
            this.DoBillDate = new System.Data.DataColumn();
            this.Remark = new System.Data.DataColumn();
            this.RatifyState = new System.Data.DataColumn();
            this.InitialDate = new System.Data.DataColumn();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InSubjectID = new System.Data.DataColumn();
            this.InitialMoney = new System.Data.DataColumn();
            this.bsCW_InitialMoney = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxInitialID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicInitialDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfPanelBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBtnInSubjectID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblRealPay = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInFromInSubjectID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxInitialMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_InitialMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_InitialMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_InitialMoney)).BeginInit();
            this.xfPanelBottom.SuspendLayout();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(138, 15);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Controls.Add(this.xfPanelBottom);
            this.pnlBaseInfo.Size = new System.Drawing.Size(750, 266);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelBottom, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            // 
            // dsCW_InitialMoney
            // 
            this.dsCW_InitialMoney.DataSetName = "dsCW_InitialMoney";
            this.dsCW_InitialMoney.EnforceConstraints = false;
            this.dsCW_InitialMoney.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCW_InitialMoney});
            // 
            // dtCW_InitialMoney
            // 
            this.dtCW_InitialMoney.Columns.AddRange(new System.Data.DataColumn[] {
            this.InInitialID,
            this.InitialID,
            this.DoBillUser,
            this.DoBillDate,
            this.Remark,
            this.RatifyState,
            this.InitialDate,
            this.InUserID,
            this.InDeptID,
            this.InComID,
            this.InSubjectID,
            this.InitialMoney});
            this.dtCW_InitialMoney.TableName = "CW_InitialMoney";
            // 
            // InInitialID
            // 
            this.InInitialID.ColumnName = "InInitialID";
            this.InInitialID.DataType = typeof(int);
            // 
            // InitialID
            // 
            this.InitialID.ColumnName = "InitialID";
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
            // Remark
            // 
            this.Remark.ColumnName = "Remark";
            // 
            // RatifyState
            // 
            this.RatifyState.ColumnName = "RatifyState";
            this.RatifyState.DataType = typeof(int);
            // 
            // InitialDate
            // 
            this.InitialDate.ColumnName = "InitialDate";
            this.InitialDate.DataType = typeof(System.DateTime);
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
            // InSubjectID
            // 
            this.InSubjectID.ColumnName = "InSubjectID";
            this.InSubjectID.DataType = typeof(int);
            // 
            // InitialMoney
            // 
            this.InitialMoney.ColumnName = "InitialMoney";
            this.InitialMoney.DataType = typeof(decimal);
            // 
            // bsCW_InitialMoney
            // 
            this.bsCW_InitialMoney.DataMember = "CW_InitialMoney";
            this.bsCW_InitialMoney.DataSource = this.dsCW_InitialMoney;
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblMPSID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblMPSID.ForeColor = System.Drawing.Color.White;
            this.xfLblMPSID.Location = new System.Drawing.Point(420, 9);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(31, 21);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxInitialID
            // 
            this.xfTxtBoxInitialID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxInitialID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCW_InitialMoney, "InitialID", true));
            this.xfTxtBoxInitialID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_InitialMoney, "InitialID", true));
            this.xfTxtBoxInitialID.Location = new System.Drawing.Point(453, 9);
            this.xfTxtBoxInitialID.MaxLength = 30;
            this.xfTxtBoxInitialID.Name = "xfTxtBoxInitialID";
            this.xfTxtBoxInitialID.Size = new System.Drawing.Size(126, 21);
            this.xfTxtBoxInitialID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(58, 144);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(57, 21);
            this.xfLblRemark.TabIndex = 9;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_InitialMoney, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(119, 145);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(574, 54);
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
            this.xfLblTitle.Text = "期初金额单";
            // 
            // xfLable3
            // 
            this.xfLable3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable3.ForeColor = System.Drawing.Color.White;
            this.xfLable3.Location = new System.Drawing.Point(583, 8);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(32, 21);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "日期";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicInitialDate
            // 
            this.xfDatTimPicInitialDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicInitialDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_InitialMoney, "InitialDate", true));
            this.xfDatTimPicInitialDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCW_InitialMoney, "InitialDate", true));
            this.xfDatTimPicInitialDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicInitialDate.Location = new System.Drawing.Point(616, 8);
            this.xfDatTimPicInitialDate.Name = "xfDatTimPicInitialDate";
            this.xfDatTimPicInitialDate.Size = new System.Drawing.Size(126, 21);
            this.xfDatTimPicInitialDate.TabIndex = 2;
            // 
            // xfPanelBottom
            // 
            this.xfPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelBottom.Controls.Add(this.ucBillDeptUserDate1);
            this.xfPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanelBottom.Location = new System.Drawing.Point(0, 231);
            this.xfPanelBottom.Name = "xfPanelBottom";
            this.xfPanelBottom.Size = new System.Drawing.Size(750, 35);
            this.xfPanelBottom.TabIndex = 25;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCW_InitialMoney, "DoBillDate", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCW_InitialMoney, "DoBillUser", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCW_InitialMoney, "InComID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCW_InitialMoney, "InDeptID", true));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCW_InitialMoney, "InUserID", true));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 8, 15, 4, 16, 792);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = ((short)(0));
            this.ucBillDeptUserDate1.InDeptID = ((short)(0));
            this.ucBillDeptUserDate1.InUserID = ((short)(0));
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 0);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(750, 35);
            this.ucBillDeptUserDate1.TabIndex = 0;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBoxInitialMoney);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInSubjectID);
            this.xfPanelTop.Controls.Add(this.xfLblRealPay);
            this.xfPanelTop.Controls.Add(this.xfLblInFromInSubjectID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicInitialDate);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxInitialID);
            this.xfPanelTop.Controls.Add(this.xfLblMPSID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(750, 231);
            this.xfPanelTop.TabIndex = 26;
            // 
            // xfTxtBtnInSubjectID
            // 
            this.xfTxtBtnInSubjectID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInSubjectID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInSubjectID.BtnShow = true;
            this.xfTxtBtnInSubjectID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCW_InitialMoney, "InSubjectID", true));
            this.xfTxtBtnInSubjectID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnInSubjectID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSubjectID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnInSubjectID.IsMaxShow = true;
            this.xfTxtBtnInSubjectID.Key = ((short)(0));
            this.xfTxtBtnInSubjectID.Location = new System.Drawing.Point(119, 71);
            this.xfTxtBtnInSubjectID.Name = "xfTxtBtnInSubjectID";
            this.xfTxtBtnInSubjectID.ObjectIDName = "SubjectID";
            this.xfTxtBtnInSubjectID.objectIDValue = null;
            this.xfTxtBtnInSubjectID.ObjectName = "SubjectName";
            this.xfTxtBtnInSubjectID.objectNameValue = null;
            this.xfTxtBtnInSubjectID.Size = new System.Drawing.Size(223, 21);
            this.xfTxtBtnInSubjectID.TabIndex = 58;
            this.xfTxtBtnInSubjectID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnInSubjectID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSubjectID_ButtonClick);
            // 
            // xfLblRealPay
            // 
            this.xfLblRealPay.Location = new System.Drawing.Point(58, 107);
            this.xfLblRealPay.Name = "xfLblRealPay";
            this.xfLblRealPay.Size = new System.Drawing.Size(57, 21);
            this.xfLblRealPay.TabIndex = 52;
            this.xfLblRealPay.Text = "金额";
            this.xfLblRealPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInFromInSubjectID
            // 
            this.xfLblInFromInSubjectID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInFromInSubjectID.Location = new System.Drawing.Point(58, 71);
            this.xfLblInFromInSubjectID.Name = "xfLblInFromInSubjectID";
            this.xfLblInFromInSubjectID.Size = new System.Drawing.Size(57, 21);
            this.xfLblInFromInSubjectID.TabIndex = 51;
            this.xfLblInFromInSubjectID.Text = "账户科目";
            this.xfLblInFromInSubjectID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxInitialMoney
            // 
            this.xfTxtBoxInitialMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCW_InitialMoney, "InitialMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxInitialMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxInitialMoney.IsInput = true;
            this.xfTxtBoxInitialMoney.Location = new System.Drawing.Point(119, 107);
            this.xfTxtBoxInitialMoney.Name = "xfTxtBoxInitialMoney";
            this.xfTxtBoxInitialMoney.Size = new System.Drawing.Size(223, 21);
            this.xfTxtBoxInitialMoney.TabIndex = 59;
            this.xfTxtBoxInitialMoney.Text = "0.00";
            // 
            // CW_InitialMoneyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 291);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_InitialMoneyView";
            this.TabText = "期初金额单编辑";
            this.Text = "期初金额单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsCW_InitialMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCW_InitialMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCW_InitialMoney)).EndInit();
            this.xfPanelBottom.ResumeLayout(false);
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by every caller of Instance; the constructor overwrites it, so the most recently
        /// constructed form replaces any earlier one.
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;

        public CW_InitialMoneyView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// Returns the stored form and creates a new one when none is stored or the stored one has
        /// been disposed.
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            set { _BaseForm = value; }
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new CW_InitialMoneyView();
                }
                return _BaseForm;
            }
        }

        CW_InitialMoneyControl _CW_InitialMoneyControl;

        private void CW_InitialMoneyView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The object names and dataset are assigned after base.Init returns, so base.Init cannot
        /// rely on them.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            _CW_InitialMoneyControl = new CW_InitialMoneyControl(this);
            this.ViewControl = _CW_InitialMoneyControl;

            this.MainObjectName = "CW_InitialMoney";
            this.ObjectIDName = "InitialID";
            this.InObjectIDName = "InInitialID";
            this.ObjectDataSet = dsCW_InitialMoney;

            // The number of decimal places in the amount box follows the system money format
            // parameter.
            xfTxtBoxInitialMoney.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumberMoney;

            this.tsBtn_Report.Visible = true;
            this.tsBtn_Copy.Visible = false;

            // The Execute button and its separator are hidden only when the button has drop-down
            // items.
            if (tsBtn_Execute.DropDownItems.Count > 0)
            {
                tsBtn_Execute.Visible = false;
                this.tsSepExecuteHeader.Visible = false;
            }
        }

        public override void EndInit()
        {
            base.EndInit();
        }



        /// <summary>
        /// After the base commit, this also ends the edit on the current row view so that typed
        /// values reach the DataRow. The step is skipped when there is no current row, for example
        /// when the table is empty.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (bsCW_InitialMoney.Current != null)
            {
                (bsCW_InitialMoney.Current as DataRowView).EndEdit();
            }
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();

            tsBtn_Ratify.Visible = true;
        }

        /// <summary>
        /// Returning false cancels the command, and only SAVE is checked. Checks run in order and
        /// stop at the first failure, so the user sees one message at a time.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool _blnR = true;

            if (commandName.Equals("SAVE"))
            {

                if (QConvert.ToString(this.xfTxtBoxInitialID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    _blnR = false;
                    return _blnR;
                }
                if (QConvert.ToString(xfTxtBtnInSubjectID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【账户科目】不能为空！");
                    _blnR = false;
                    return _blnR;
                }
                if (QConvert.ToString(this.xfTxtBoxInitialID.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    _blnR = false;
                    return _blnR;
                }
                // A zero amount is treated as empty, so a bill with an amount of 0 cannot be
                // saved.
                if (QConvert.ToDecimal(xfTxtBoxInitialMoney.Text) == 0)
                {
                    MsgBox.ShowMsgOKInformation("【金额】不能为空！");
                    _blnR = false;
                    return _blnR;
                }

                #region 增加了公司，部门，业务员验证是否为空。
                // Company, department and user each need both a nonzero key and non-blank text to
                // pass.
                if (this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    _blnR = false;
                    return _blnR;
                }
                if (this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || this.ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    _blnR = false;
                    return _blnR;
                }
                if (this.ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || this.ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    _blnR = false;
                    return _blnR;
                }
                #endregion
                // Commits the binding edits only after every check has passed, so the row holds
                // the values that were just validated.
                if (this.bsCW_InitialMoney != null) this.bsCW_InitialMoney.EndEdit();
            }


            return _blnR;
        }

        /// <summary>
        /// Opens the subject picker as a modal dialog. The completion handler is attached before
        /// ShowDialog so that it is in place whenever the dialog reports a selection.
        /// </summary>
        private void xfTxtBtnInSubjectID_ButtonClick(object sender, EventArgs e)
        {
            CW_AccountantSubjectCopyDialog dialog = new CW_AccountantSubjectCopyDialog();
            dialog.InSubjectID = 5;
            dialog.Init();
            dialog.SelectedDataComplete += _CW_AccountantSubjectCopyDialog_SelectedDataComplete;
            dialog.ShowDialog();
        }

        /// <summary>
        /// Only the first selected row is used. A null or empty selection leaves the subject field
        /// unchanged.
        /// </summary>
        void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;

            xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

    }
}
