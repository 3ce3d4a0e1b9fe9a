/*
 * Shows a searchable list of CW_Payment bills, always limited to bill type 42, and opens the
 * payment editor to create or edit them. Init sets the key and table names, runs the base setup
 * and does the first load. When the base class calls FilterData, GetFilter turns the filter
 * controls into a SQL condition and LoadData reloads the grid. LoadData refills dsList through
 * CW_PaymentControl and hands its table to the base grid. The Load event then sets column
 * captions. The salesperson picker is narrowed to the chosen department, and picking a salesperson
 * also sets the department.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.Logic;
using MELVIMEX.CW.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 付款管理
    /// </summary>
    public class CW_PaymentList : ListStandard
    {
        #region 组件设计器生成的变量
        /// <summary>
        /// Holds the listed bills; its only table, dtList, is cleared and refilled on each LoadData
        /// and is exposed to the grid through bsList and ListDataSource.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private XFLable xfLblPaymentID;
        private XFTextBox xfTxtBoxPaymentID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnUser;
        private XFLable xfLblInUserID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblInCompanyID;
        /// <summary>
        /// Backing row for the filter pickers: the department tree and salesperson box bind their
        /// Key to InDeptID and InUserID with OnPropertyChanged updates, while the supplier box is
        /// not bound to InCompanyID.
        /// </summary>
        public System.Data.DataSet dsSelect;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InCompanyID;
        /// <summary>
        /// Start of the bill date range; it and xfDaTimePicEnd are read only when xfChbIsWithTime
        /// is checked.
        /// </summary>
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFDateTimePicker xfDaTimePicEnd;
        private XFLable xfLblBillTime;
        public XFCheckBox xfChbIsWithTime;
        /// <summary>
        /// Supplies the approval-state combo box that GetFilter reads by index and value.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        /// <summary>
        /// Supplier picker whose Key holds an InSupplierID; GetFilter treats 0 as no supplier
        /// chosen.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTxtBtnInCompanyID;

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and with it the components created with it, only on
            // an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Builds the filter strip in the fixed 83-pixel top panel of xfSplitContainer2 and
        /// collapses the tree panel; data objects are configured between BeginInit and EndInit so
        /// their settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblPaymentID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.dsSelect = new System.Data.DataSet();
            this.dtSelect = new System.Data.DataTable();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPaymentID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 83;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // xfLblPaymentID
            // 
            this.xfLblPaymentID.Location = new System.Drawing.Point(305, 34);
            this.xfLblPaymentID.Name = "xfLblPaymentID";
            this.xfLblPaymentID.Size = new System.Drawing.Size(46, 19);
            this.xfLblPaymentID.TabIndex = 0;
            this.xfLblPaymentID.Text = "单号";
            this.xfLblPaymentID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPaymentID
            // 
            this.xfTxtBoxPaymentID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPaymentID.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxPaymentID.MaxLength = 60;
            this.xfTxtBoxPaymentID.Name = "xfTxtBoxPaymentID";
            this.xfTxtBoxPaymentID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPaymentID.TabIndex = 0;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // dsSelect
            // 
            this.dsSelect.DataSetName = "dsSelect";
            this.dsSelect.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSelect});
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUserID,
            this.InDeptID,
            this.InCompanyID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InUserID
            // 
            this.InUserID.ColumnName = "InUserID";
            this.InUserID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsSelect, "dtSelect.InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(355, 57);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 38;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.AcceptsReturn = true;
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsSelect, "dtSelect.InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(596, 56);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnUser.TabIndex = 37;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnUser.ButtonClick += new System.EventHandler(this.xfTxtBtnUser_ButtonClick);
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(545, 57);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 35;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(312, 57);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(42, 21);
            this.xfLblInDeptID.TabIndex = 36;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(50, 58);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(40, 19);
            this.xfLblInCompanyID.TabIndex = 34;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 90;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 91;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Location = new System.Drawing.Point(40, 36);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(54, 16);
            this.xfLblBillTime.TabIndex = 89;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 93;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(555, 31);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 96;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(95, 58);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 97;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            // 
            // CW_PaymentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_PaymentList";
            this.TabText = "采购付款管理";
            this.Text = "采购付款管理";
            this.Load += new System.EventHandler(this.CW_PaymentList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Container for the designer-created components; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CW_PaymentList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CW_PaymentList_Load(object sender, EventArgs e)
        {
            // Captions can only be set after the grid has columns, which is why this runs on Load
            // rather than in the constructor.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            // InPaymentID is the internal key passed to New and Open, and PaymentID is the bill
            // number shown to users.
            InObjectIDName = "InPaymentID";
            ObjectIDName = "PaymentID";
            MainObjectName = "CW_Payment";
            // The tree-related names are left empty because this list shows no tree.
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "CW_PaymentList";
            // The key and table names must be set before base.Init, which reads them.
            base.Init();
            // This first load uses whatever FilterCondition the base setup left.
            LoadData();
            // The tree panel is collapsed again after base.Init and LoadData, since base setup may
            // show it.
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary >
        /// 设置Header标题
        /// </summary >
        private void SetColumnCaption()
        {
            // Captions are only set once the grid has generated columns; every named column must
            // exist in the loaded data or the indexer throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                // These names come from the columns returned by CW_PaymentControl.LoadData, so a
                // renamed column there breaks this lookup.
                xfDataGridView.Columns["PaymentID"].HeaderText = "单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "付款类型";
                xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["CompanyName"].HeaderText = "供应商";
                xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["RealPay"].HeaderText = "实付金额";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Fee"].HeaderText = "手续费";
                // Custom column settings and the grid style are applied before formatting and
                // hiding, so the lines below take effect after them.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                //格式化列 
                this.xfDataGridView.Columns["RealPay"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["Fee"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // Key and flag columns stay in the grid but are hidden, so each row still carries
                // its IDs for Open and DeleteBill.
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["IsUseAdvPay"].Visible = false;

            }
        }

        /// <summary>
        /// 初始化窗体并载入数据
        /// </summary>
        public override void InitForm()
        {
            // The base form setup runs first, and the list is then reloaded with the current
            // condition.
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so a reload replaces the rows rather than adding to them.
            this.dsList.Tables[0].Clear();
            // The bill type 42 restriction is appended on every load to the condition left by
            // FilterData, so FilterData must run before LoadData; calling LoadData twice without
            // FilterData in between appends the clause again.
            if (base.FilterCondition == "")
                base.FilterCondition = " CW_Payment.inBillTypeID=42 ";
            else
                base.FilterCondition += " and CW_Payment.inBillTypeID  =42";
            // base.InCossCompanyID is passed through unchanged together with the condition.
            CW_PaymentControl.LoadData(base.FilterCondition, dsList, base.InCossCompanyID);
            // The base grid is pointed at the freshly filled table after each load.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新开一窗体
        /// </summary>
        /// <param name="inObjectIDValue">内码值</param>
        public override void New(int inObjectIDValue)
        {
            // The edit view is chosen before base.New so the base class opens a payment bill
            // editor.
            MainEdit = CW_PaymentView.Instance as IViewEdit;
            base.New(inObjectIDValue);

        }

        /// <summary>
        /// 打开一窗体
        /// </summary>
        /// <param name="inObjectIDValue">内码值</param>
        public override void Open(int inObjectIDValue)
        {
            // As in New, the payment editor must be set before the base call opens it.
            MainEdit = CW_PaymentView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除功能
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs first and the payment rows are then deleted through
            // CW_PaymentControl with the same list.
            base.DeleteBill(deleteBills);
            MELVIMEX.CW.View.Control.CW_PaymentControl.DeleteBill(deleteBills);
        }


        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The screen's own clauses come first, so the condition passed in must read as a
            // continuation after a trailing " and ", or be empty.
            base.FilterData(GetFilter() + filter);
            // Every filter change is followed by a full reload from the database.
            LoadData();
        }


        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Clauses are concatenated in a fixed order, and each is followed by " and ". For
            // example, a state selected at index 1 with value 1 plus the number text ab'c gives "
            // RatifyState = 1  and   CW_Payment.PaymentID like '%ab''c%'  and ".
            string filter = "";
            // Index 0 of the approval state list means no state filter; any higher index filters
            // on the selected value.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // QConvert.ToInt32 turns the combo's SelectedValue into the number written into
                // the clause.
                filter += string.Format(" RatifyState = {0} ", MELVIMEX.SolveZa.QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // After any clause filter is non-empty, so this check always passes; each clause
                // therefore ends with " and ", and LoadData's own " and ... =42" would then follow
                // an "and", which relies on the base class reshaping or trimming the condition.
                if (filter.Length > 1)
                    filter += " and ";
            }
            // Empty text adds no number clause, so an empty box leaves the number unfiltered.
            if (this.xfTxtBoxPaymentID.Text != null && !this.xfTxtBoxPaymentID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so a typed number with an apostrophe stays inside the
                // SQL string literal; a match anywhere in the number counts.
                filter += string.Format("  CW_Payment.PaymentID like '%{0}%' ", this.xfTxtBoxPaymentID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A key of 0 means no supplier chosen; the same rule holds for the salesperson and
            // department below.
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                // The supplier key is written in quotes, unlike the user and department keys.
                filter += string.Format(" Base_Supplier.InSupplierID= '{0}' ", this.xfTxtBtnInCompanyID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" CW_Payment.InUserID={0} ", this.xfTxtBtnUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The department is matched by its ID.
                filter += string.Format(" CW_Payment.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The date range applies only when the checkbox is ticked, whatever dates the pickers
            // hold.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both dates are written as yyyyMMdd, whatever the culture, and
                // passed through dbo.FormatDate on each side, so the range compares whatever that
                // function keeps of the value rather than the raw timestamps; the end date is
                // inclusive because BETWEEN is inclusive.
                filter += string.Format(" dbo.FormatDate(CW_Payment.BillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";

            }
            // Returns "" when no filter control is set; otherwise the string ends with " and ".
            return filter;
        }
        /// <summary>
        /// Each click creates a new single-select user picker and shows it modally, so the
        /// selection handler is wired to that one instance only.
        /// </summary>
        private void xfTxtBtnUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog xbucd = new Base_UserCopyDialog();
            // With a department chosen, the salesperson picker only lists users of that department
            // and its sub-departments.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager mgr = new Base_DeptManager();
                StringBuilder sb = new StringBuilder();
                // The result is the chosen department's ID list built by Base_DeptManager, which
                // is used for the IN clause below.
                sb = mgr.GetAllInDeptID(sb, this.xfComBoxTreInDeptID.Key);
                // The last character is dropped on the assumption that GetAllInDeptID leaves a
                // trailing separator, e.g. "3,7,9," becomes "3,7,9" for the IN list.
                sb.Remove(sb.Length - 1, 1);
                xbucd.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sb.ToString());
                xbucd.IsHide = true;
            }

            // Single selection is why the handler reads only the first returned row.
            xbucd.IsCanMultiSelect = false;
            xbucd.Init();
            xbucd.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);
            xbucd.ShowDialog();
        }
        private void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {

            // Closing the picker without a choice leaves both keys unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Setting Key updates dsSelect at once through the OnPropertyChanged binding.
            xfTxtBtnUser.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InUserID"]);
            // Picking a salesperson also sets the department to that user's department, which then
            // narrows the next picker opening and the department filter.
            xfComBoxTreInDeptID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }
    }
}
