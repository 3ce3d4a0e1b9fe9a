/*
 * This code is a list screen for payable-increase bills, with a search panel above a grid that
 * shows the bills. Init sets the key and function names, runs the base setup and loads the data.
 * LoadData clears dtList and refills it through CW_ChangeSupAddPaymentControl, then binds the grid
 * to it. FilterData turns the search controls into a WHERE fragment with GetFilter, passes it to
 * the base class, and reloads. New and Open point MainEdit at the bill edit view before handing
 * off to the base class, and the Load event sets the grid captions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.CW.View.View
{
    public class CW_ChangeSupAddPaymentList : ListStandard
    {
        /// <summary>
        /// Container that owns the designer-created components; Dispose releases it together with
        /// the form.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds two tables: dtList, which is cleared and refilled on every load, and dtSelect,
        /// which has two integer columns.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblMPSID;
        /// <summary>
        /// Text typed here is matched anywhere inside NeedPaymentID, not only as an exact bill
        /// number.
        /// </summary>
        private XFTextBox xfTxtBoxChargeOffSupID;
        private DataTable dtSelect;
        private XFLable xfLable2;
        /// <summary>
        /// Start of the billing-date range, read only while xfChbIsWithTime is checked.
        /// </summary>
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblOrderDate;
        /// <summary>
        /// When checked, GetFilter limits the results to the range between the two date pickers;
        /// when unchecked, the pickers are ignored.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        /// <summary>
        /// End of the billing-date range, paired with xfDatTimPicSalesBillTime.
        /// </summary>
        private XFDateTimePicker xfDaTimePicEnd;
        private XFLable xfLable1;
        private DataColumn InClientID;
        private DataColumn InSalesBillID;
        /// <summary>
        /// Approval-state selector whose combo index 0 means no state filter.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        private XFTextButtonUser xfTxtBtnUser;
        private XFLable xfLblInUserID;
        /// <summary>
        /// Source-supplier picker; a Key of 0 means no supplier has been chosen.
        /// </summary>
        private XFTextButtonSupplier xftxtBtnFromInSupplierID;
        private XFLable xfLblInCompanyID;
        private XFLable xfLable3;
        /// <summary>
        /// Third-party supplier picker; a Key of 0 also means unset.
        /// </summary>
        private XFTextButtonSupplier xfTxtBtnToInSupplierID;
        private XFTextBox xfTxtBoxRelBillID;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.InClientID = new System.Data.DataColumn();
            this.InSalesBillID = new System.Data.DataColumn();
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxChargeOffSupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblOrderDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xftxtBtnFromInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnToInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
            this.xfTxtBoxRelBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            xfSplitContainer1.Panel1.SuspendLayout();
            xfSplitContainer1.Panel2.SuspendLayout(); 
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xftxtBtnFromInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnToInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOrderDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxRelBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxChargeOffSupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 106;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList,
            this.dtSelect});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // dtSelect
            // 
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InClientID,
            this.InSalesBillID});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InClientID
            // 
            this.InClientID.ColumnName = "InClientID";
            this.InClientID.DataType = typeof(int);
            // 
            // InSalesBillID
            // 
            this.InSalesBillID.ColumnName = "InSalesBillID";
            this.InSalesBillID.DataType = typeof(int);
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Location = new System.Drawing.Point(26, 59);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(68, 19);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxChargeOffSupID
            // 
            this.xfTxtBoxChargeOffSupID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxChargeOffSupID.Location = new System.Drawing.Point(95, 57);
            this.xfTxtBoxChargeOffSupID.MaxLength = 60;
            this.xfTxtBoxChargeOffSupID.Name = "xfTxtBoxChargeOffSupID";
            this.xfTxtBoxChargeOffSupID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxChargeOffSupID.TabIndex = 0;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 32);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 81;
            // 
            // xfLblOrderDate
            // 
            this.xfLblOrderDate.Location = new System.Drawing.Point(41, 37);
            this.xfLblOrderDate.Name = "xfLblOrderDate";
            this.xfLblOrderDate.Size = new System.Drawing.Size(53, 16);
            this.xfLblOrderDate.TabIndex = 80;
            this.xfLblOrderDate.Text = "开单日期";
            this.xfLblOrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 39);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 84;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 32);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 82;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(266, 57);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(86, 21);
            this.xfLable1.TabIndex = 87;
            this.xfLable1.Text = "应付款减少单";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 32);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 89;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(598, 82);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnUser.TabIndex = 95;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(544, 82);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 94;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xftxtBtnFromInSupplierID
            // 
            this.xftxtBtnFromInSupplierID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xftxtBtnFromInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xftxtBtnFromInSupplierID.BtnShow = true;
            this.xftxtBtnFromInSupplierID.FunctionName = "Base_SupplierView";
            this.xftxtBtnFromInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xftxtBtnFromInSupplierID.InObjectIDName = "InSupplierID";
            this.xftxtBtnFromInSupplierID.IsMaxShow = true;
            this.xftxtBtnFromInSupplierID.Key = 0;
            this.xftxtBtnFromInSupplierID.Location = new System.Drawing.Point(95, 82);
            this.xftxtBtnFromInSupplierID.Name = "xftxtBtnFromInSupplierID";
            this.xftxtBtnFromInSupplierID.ObjectIDName = "SupplierID";
            this.xftxtBtnFromInSupplierID.objectIDValue = null;
            this.xftxtBtnFromInSupplierID.ObjectName = "SupplierName";
            this.xftxtBtnFromInSupplierID.objectNameValue = null;
            this.xftxtBtnFromInSupplierID.Size = new System.Drawing.Size(165, 21);
            this.xftxtBtnFromInSupplierID.TabIndex = 103;
            this.xftxtBtnFromInSupplierID.TableNameOrViewName = "Base_Supplier";
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(41, 84);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(48, 19);
            this.xfLblInCompanyID.TabIndex = 101;
            this.xfLblInCompanyID.Text = "供应商";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(264, 84);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(86, 19);
            this.xfLable3.TabIndex = 100;
            this.xfLable3.Text = "第三方供应商";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnToInSupplierID
            // 
            this.xfTxtBtnToInSupplierID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnToInSupplierID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnToInSupplierID.BtnShow = true;
            this.xfTxtBtnToInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnToInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnToInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnToInSupplierID.IsMaxShow = true;
            this.xfTxtBtnToInSupplierID.Key = 0;
            this.xfTxtBtnToInSupplierID.Location = new System.Drawing.Point(356, 82);
            this.xfTxtBtnToInSupplierID.Name = "xfTxtBtnToInSupplierID";
            this.xfTxtBtnToInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnToInSupplierID.objectIDValue = null;
            this.xfTxtBtnToInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnToInSupplierID.objectNameValue = null;
            this.xfTxtBtnToInSupplierID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnToInSupplierID.TabIndex = 102;
            this.xfTxtBtnToInSupplierID.TableNameOrViewName = "Base_Supplier";
            // 
            // xfTxtBoxRelBillID
            // 
            this.xfTxtBoxRelBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxRelBillID.Location = new System.Drawing.Point(356, 57);
            this.xfTxtBoxRelBillID.MaxLength = 60;
            this.xfTxtBoxRelBillID.Name = "xfTxtBoxRelBillID";
            this.xfTxtBoxRelBillID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxRelBillID.TabIndex = 0;
            // 
            // CW_ChangeSupAddPaymentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_ChangeSupAddPaymentList";
            this.TabText = "应付款增加管理";
            this.Text = "应付款增加管理";
            this.Load += new System.EventHandler(this.CW_ChangeSupAddPaymentList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 构造函数
        /// <summary>
        /// Building the controls here also hooks the Load event, which applies the column captions.
        /// </summary>
        public CW_ChangeSupAddPaymentList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are applied only if the grid already has columns when the form loads, because
        /// SetColumnCaption checks the column count first.
        /// </summary>
        private void CW_ChangeSupAddPaymentList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #endregion



        #region 接口提供
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // Copies the window title to the tab title so both show the same caption.
            this.TabText = this.Text;
            // The key names and the function ID must be set before base.Init, which reads them.
            // After that the data is loaded straight away.
            this.InObjectIDName = "InNeedPaymentID";
            this.ObjectIDName = "NeedPaymentID";
            this.MainObjectName = "CW_ChangeSupAddPayment";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CW_ChangeSupAddPaymentList";
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 为DataGridView设置相应的标题显示
        /// </summary>
        private void SetColumnCaption()
        {
            // Column captions can only be set once the grid has been bound. Every name below is
            // indexed directly, so a column missing from the loaded data makes this method throw.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // CompanyName and FromSupplierName get the same caption, but CompanyName is hidden
                // further down, so only FromSupplierName shows it.
                this.xfDataGridView.Columns["NeedPaymentID"].HeaderText = "单号";
                this.xfDataGridView.Columns["PaymentDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "供应商";
                this.xfDataGridView.Columns["FromSupplierName"].HeaderText = "供应商";
                this.xfDataGridView.Columns["ToSupplierName"].HeaderText = "第三方供应商";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单号";
                this.xfDataGridView.Columns["ChangeMoney"].HeaderText = "应付款";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                //设置已添加的自定义列列属性
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                //装载自定义样式
                xfDataGridView.SetDGColumnsStyle();

                ////自定义设置小数点
                this.xfDataGridView.Columns["ChangeMoney"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumberMoney);


                // ID and foreign-key columns are hidden, so users see only the name columns while
                // the IDs stay in the bound data.
                this.xfDataGridView.Columns["INNeedPaymentID"].Visible = false;
                this.xfDataGridView.Columns["CompanyName"].Visible = false;
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["FromInSupplierID"].Visible = false;
                this.xfDataGridView.Columns["ToInSupplierID"].Visible = false;
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void InitForm()
        {
            // Reloads after base initialisation so the grid shows current data when the form is
            // set up again.
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clears the table of its previous rows before reloading. Without this, each filter or
            // refresh would add the new results on top of the old ones. Tables[0] is dtList,
            // because it is added to dsList first in InitializeComponent.
            this.dsList.Tables[0].Clear();

            // Fills dsList using the current FilterCondition and the InCossCompanyID value; the
            // table bound on the next line is Tables[0].
            MELVIMEX.CW.View.Control.CW_ChangeSupAddPaymentControl.LoadData(this.FilterCondition, this.dsList, this.InCossCompanyID);

            //绑定数据
            ListDataSource = this.dsList.Tables[0];

        }

        /// <summary>
        /// 新建
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // The edit form is assigned before the base call so that base.New and base.Open act on
            // this bill type's view.
            MainEdit = CW_ChangeSupAddPaymentView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            // Same assignment as in New, so opening an existing bill uses the same edit view as
            // creating one.
            MainEdit = CW_ChangeSupAddPaymentView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // Runs the base delete handling first and then deletes the listed bills through the
            // control class.
            base.DeleteBill(deleteBills);
            MELVIMEX.CW.View.Control.CW_ChangeSupAddPaymentControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 数据过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter goes first because its output ends in a trailing " and " that the incoming
            // filter has to complete. Swapping the order would leave a dangling conjunction.
            base.FilterData(GetFilter() + filter);
            // Reloads straight after the new condition is handed to the base class, so the grid
            // reflects the filter at once.
            LoadData();
        }
        #endregion


        #region 添加验证判断函数
        /// <summary>
        /// 过滤语句
        /// </summary>
        /// <returns>返回过滤语句</returns>
        private string GetFilter()
        {
            // Builds a WHERE fragment in which every active clause ends with " and ", so a
            // non-empty result always ends in " and " and relies on FilterData appending the
            // caller's filter after it. With no criteria set it returns an empty string and only
            // the caller's filter is used.
            string strFilter = "";
            // Index 0 of the approval-state combo counts as "any state", so only a later entry
            // adds a clause.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The selected state value is converted to an integer and inserted unquoted, as a
                // numeric comparison.
                strFilter += string.Format(" CW_ChangeSupAddPayment.RatifyState = {0} ", 
                    QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // After a clause has just been appended the length is always above 1, so this
                // check always passes and the joiner is always added.
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }


            // A null or empty search box adds no clause. For example, typing 12 matches every
            // NeedPaymentID that contains 12.
            if (this.xfTxtBoxChargeOffSupID.Text != null && !this.xfTxtBoxChargeOffSupID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so that typed text stays inside the SQL string
                // literal. For example, O'B becomes '%O''B%'.
                strFilter +=
                    string.Format(
                        " NeedPaymentID like '%{0}%' ", xfTxtBoxChargeOffSupID.Text.ToString().Replace("'", "''"));

                if (strFilter.Length > 1)
                    strFilter += " and ";
            }


            if (this.xfTxtBoxRelBillID.Text != null && !this.xfTxtBoxRelBillID.Text.ToString().Equals(""))
            {
                // Works the same way as the bill-number search but against RelBillID, with quotes
                // doubled in the same way.
                strFilter +=
                    string.Format(" RelBillID like '%{0}%' ",
                         xfTxtBoxRelBillID.Text.ToString().Replace("'", "''"));

                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
           


            //供应商
            if (this.xftxtBtnFromInSupplierID.Key != 0)
            {
                // The supplier ID is inserted as a bare number; a Key of 0 skips the clause, so no
                // filter on the source supplier is applied.
                strFilter += string.Format(" CW_ChangeSupAddPayment.FromInSupplierID={0} ", this.xftxtBtnFromInSupplierID.Key);
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }

            //第三方供应商
            if (this.xfTxtBtnToInSupplierID.Key != 0)
            {
                // Filters on the third-party supplier column, independently of the source-supplier
                // clause, so both can apply together.
                strFilter += string.Format(" CW_ChangeSupAddPayment.ToInSupplierID={0} ", this.xfTxtBtnToInSupplierID.Key);
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }


            //业务员
            if (this.xfTxtBtnUser.Key != 0)
            {
                // Limits the results to bills whose InUserID equals the chosen user's Key.
                strFilter += string.Format(" CW_ChangeSupAddPayment.InUserID={0} ", this.xfTxtBtnUser.Key);
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }


            //开单日期
            if (this.xfChbIsWithTime.Checked)
            {
                // Both dates are written as eight-digit year-month-day strings in the invariant
                // culture, so the text does not depend on the machine's locale. Both sides go
                // through dbo.FormatDate, and BETWEEN includes both ends. If the start is later
                // than the end, no rows match.
                strFilter +=
                    string.Format(
                        " dbo.FormatDate(CW_ChangeSupAddPayment.PaymentDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                        this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                        this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (strFilter.Length > 1)
                    strFilter += " and ";
            }

            // Example trace: with state 1 and supplier 5 selected, the result is "
            // CW_ChangeSupAddPayment.RatifyState = 1  and
            // CW_ChangeSupAddPayment.FromInSupplierID=5  and ", to which FilterData then appends
            // the caller's filter.
            return strFilter;
        }

        #endregion


    }
}
