using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Drawing;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CW.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
namespace MELVIMEX.CW.View.View
{
    public class CW_GatheringList : ListStandard
    {
        public DataSet dsList
        ;
        DataTable dtList
        ;
        private System.Windows.Forms.BindingSource bsList
        ;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGatheringID
        ;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGatheringID
        ;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID
        ;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID
        ;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnUser
        ;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID
        ;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID
        ;
        public DataSet dsSelect
        ;
        private DataTable dtSelect
        ;
        private DataColumn InUserID
        ;
        private DataColumn InDeptID
        ;
        private DataColumn InCompanyID
        ;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient xfTxtBtnInCompanyID;
        #region 构造函数
        public CW_GatheringList()
        {
            InitializeComponent();
        }
        #endregion
        #region 业务方法
        public override void Init()
        {
            base.TabText = this.Text;
            this.InObjectIDName = "InGatheringID";
            this.ObjectIDName = "GatheringID";
            this.MainObjectName = "CW_Gathering";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CW_GatheringList";
            base.Init();
            LoadData();
            this.xfSplitContainer1.Panel1Collapsed = true;

        }
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["GatheringID"].HeaderText = "单号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "收款类型";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["ClientID"].HeaderText = "客户编号";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["GatheringMoney"].HeaderText = "收款金额";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Fee"].HeaderText = "手续费";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                this.xfDataGridView.Columns["GatheringMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["Fee"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["InGatheringID"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["IsUseAdvPay"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            this.dsList.Tables[0].Clear();
            if (this.FilterCondition == "") { this.FilterCondition = "CW_Gathering.inBillTypeID  =40"; }
            else { this.FilterCondition += " and CW_Gathering.inBillTypeID  =40"; }
            CW_GatheringControl.LoadData(this.FilterCondition, this.dsList, this.InCossCompanyID);

            this.ListDataSource = this.dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            this.MainEdit = CW_GatheringView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CW_GatheringView.Instance as IViewEdit;
            base.Open(inObjectIDValue);

        }
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            CW_GatheringControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)      //筛选
        {
            string tmpFilter = this.GetFilter();
            base.FilterData(tmpFilter + filter);
            this.LoadData();
        }

        private string GetFilter()
        {
            string tmpFilter = "";
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                tmpFilter += string.Format(" CW_Gathering.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }
            if (this.xfTxtBoxGatheringID.Text != null && !this.xfTxtBoxGatheringID.Text.ToString().Equals(""))
            {
                tmpFilter += string.Format("  CW_Gathering.GatheringID like '%{0}%' ", this.xfTxtBoxGatheringID.Text.ToString().Replace("'", "''"));
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                tmpFilter += string.Format(" InClientID='{0}' ", this.xfTxtBtnInCompanyID.Key);
                if (tmpFilter.Length > 1)
                    tmpFilter += " and ";
            }
            if (this.xfTxtBtnUser.Key != 0)
            {
                tmpFilter += string.Format(" CW_Gathering.InUserID = '{0}' ", this.xfTxtBtnUser.Key);
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                tmpFilter += string.Format(" CW_Gathering.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }
            if (xfChbIsWithTime.Checked == true)
            {
                tmpFilter += string.Format(" dbo.FormatDate(BillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (tmpFilter.Length > 1) tmpFilter += " and ";
            }
            return tmpFilter;
        }
        #endregion

        #region 事件
        private void xfTxtBtnUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog Base_UserCopyDialog = new Base_UserCopyDialog();
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager Base_DeptManager = new MELVIMEX.BaseInfo.Logic.Base_DeptManager();
                StringBuilder DeptAll = new StringBuilder();
                DeptAll = Base_DeptManager.GetAllInDeptID(DeptAll, this.xfComBoxTreInDeptID.Key);
                DeptAll = DeptAll.Remove(DeptAll.Length - 1, 1);
                Base_UserCopyDialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", DeptAll.ToString());
                Base_UserCopyDialog.IsHide = true;
            }
            Base_UserCopyDialog.IsCanMultiSelect = false;
            Base_UserCopyDialog.Init();
            Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);
            Base_UserCopyDialog.ShowDialog();
        }
        private void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
                this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblGatheringID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGatheringID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.dsSelect = new System.Data.DataSet();
            this.dtSelect = new System.Data.DataTable();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonClient(this.components);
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
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGatheringID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGatheringID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 80;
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
            // xfLblGatheringID
            // 
            this.xfLblGatheringID.Location = new System.Drawing.Point(319, 33);
            this.xfLblGatheringID.Name = "xfLblGatheringID";
            this.xfLblGatheringID.Size = new System.Drawing.Size(32, 19);
            this.xfLblGatheringID.TabIndex = 0;
            this.xfLblGatheringID.Text = "单号";
            this.xfLblGatheringID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGatheringID
            // 
            this.xfTxtBoxGatheringID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGatheringID.Location = new System.Drawing.Point(356, 32);
            this.xfTxtBoxGatheringID.MaxLength = 60;
            this.xfTxtBoxGatheringID.Name = "xfTxtBoxGatheringID";
            this.xfTxtBoxGatheringID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxGatheringID.TabIndex = 0;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(57, 59);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(34, 19);
            this.xfLblInCompanyID.TabIndex = 2;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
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
            this.xfComBoxTreInDeptID.TabIndex = 33;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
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
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.AcceptsReturn = true;
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(603, 57);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnUser.TabIndex = 32;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnUser.ButtonClick += new System.EventHandler(this.xfTxtBtnUser_ButtonClick);
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(546, 58);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInUserID.TabIndex = 30;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(319, 58);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(35, 21);
            this.xfLblInDeptID.TabIndex = 31;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 33);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 76;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 78;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Location = new System.Drawing.Point(40, 34);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(54, 16);
            this.xfLblBillTime.TabIndex = 74;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 75;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(561, 32);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 81;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(96, 58);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 82;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            // 
            // CW_GatheringList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_GatheringList";
            this.TabText = "销售收款管理";
            this.Text = "销售收款管理";
            this.Load += new System.EventHandler(this.CW_GatheringList_Load);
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
        private void CW_GatheringList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
    }
}
