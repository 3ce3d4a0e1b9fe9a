/*
 * Shows a searchable, selectable list of Base_FactoryCompany rows, with a Base_CliClass tree
 * alongside it, on top of the CopyMulitDataBase dialog. Init sets the base-class table, key and
 * tree settings and then calls LoadData, which fills dsList through Base_FactoryCompanyControl and
 * hands the table to the base list. The search controls feed GetFilter, which builds a condition
 * string; FilterData puts that string in front of the caller's filter and reloads. For the region
 * condition, GetAllRegionID expands the chosen region into its descendant IDs. Column captions are
 * set when the form's Load event fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    //委外企业
    public class Base_FactoryCompanyNameCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// Public DataSet whose only table is dtList, bound through bsList; LoadData clears and
        /// refills Tables[0] on every call.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblFactoryCompanyID;
        private XFTextBox xfTxtBoxFactoryCompanyID;
        private XFLable xfLblFactoryCompanyName;
        private XFTextBox xfTxtBoxFactoryCompanyName;
        private XFComboBoxTree xfCmbTreCreditability;
        private XFComboBoxTree xfCmboBoxTreCooperateStateID;
        private XFLable xfLblCreditRatings;
        private XFLable xfLblCooperateState;
        private XFComboBoxTree xfComBoxTreInRegionID;
        private XFLable xfLblInRegionID;
        private XFLable xfLblSaleUser;
        private XFTextButtonUser xfTxtBtnSaleUser;
        private System.ComponentModel.IContainer components = null;

        public Base_FactoryCompanyNameCopyDialog()
        {
            InitializeComponent();
        }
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
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFactoryCompanyID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblFactoryCompanyName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxFactoryCompanyName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfCmbTreCreditability = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmboBoxTreCooperateStateID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblCreditRatings = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCooperateState = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInRegionID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInRegionID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            //
            // xfSplitContainer1.Panel1
            //
            this.xfSplitContainer1.Panel1.SuspendLayout();
            //
            // xfSplitContainer1.Panel2
            //
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            //
            // xfSplitContainer2.Panel1
            //
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();

            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 113;

            this.xfTreeView.Size = new System.Drawing.Size(113, 543);

            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(726, 26);

            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCooperateState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInRegionID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxFactoryCompanyName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCreditRatings);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmboBoxTreCooperateStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFactoryCompanyName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblFactoryCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxFactoryCompanyID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(675, 543);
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblFactoryCompanyID
            // 
            this.xfLblFactoryCompanyID.Location = new System.Drawing.Point(50, 30);
            this.xfLblFactoryCompanyID.Name = "xfLblFactoryCompanyID";
            this.xfLblFactoryCompanyID.Size = new System.Drawing.Size(40, 16);
            this.xfLblFactoryCompanyID.TabIndex = 6;
            this.xfLblFactoryCompanyID.Text = "编号";
            this.xfLblFactoryCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFactoryCompanyID
            // 
            this.xfTxtBoxFactoryCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFactoryCompanyID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxFactoryCompanyID.MaxLength = 60;
            this.xfTxtBoxFactoryCompanyID.Name = "xfTxtBoxFactoryCompanyID";
            this.xfTxtBoxFactoryCompanyID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxFactoryCompanyID.TabIndex = 5;
            // 
            // xfLblFactoryCompanyName
            // 
            this.xfLblFactoryCompanyName.Location = new System.Drawing.Point(302, 30);
            this.xfLblFactoryCompanyName.Name = "xfLblFactoryCompanyName";
            this.xfLblFactoryCompanyName.Size = new System.Drawing.Size(36, 19);
            this.xfLblFactoryCompanyName.TabIndex = 8;
            this.xfLblFactoryCompanyName.Text = "名称";
            this.xfLblFactoryCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxFactoryCompanyName
            // 
            this.xfTxtBoxFactoryCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFactoryCompanyName.Location = new System.Drawing.Point(339, 30);
            this.xfTxtBoxFactoryCompanyName.MaxLength = 60;
            this.xfTxtBoxFactoryCompanyName.Name = "xfTxtBoxFactoryCompanyName";
            this.xfTxtBoxFactoryCompanyName.Size = new System.Drawing.Size(180, 21);
            this.xfTxtBoxFactoryCompanyName.TabIndex = 7;
            // 
            // xfCmbTreCreditability
            // 
            this.xfCmbTreCreditability.AcceptsReturn = false;
            this.xfCmbTreCreditability.AllowUserAdd = true;
            this.xfCmbTreCreditability.BackColor = System.Drawing.Color.White;
            this.xfCmbTreCreditability.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbTreCreditability.Filter = "";
            this.xfCmbTreCreditability.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbTreCreditability.ForeColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.HotColor = System.Drawing.Color.Blue;
            this.xfCmbTreCreditability.Imagelist = null;
            this.xfCmbTreCreditability.InObjectIDName = "InCreditabilityID";
            this.xfCmbTreCreditability.Key = 0;
            this.xfCmbTreCreditability.Location = new System.Drawing.Point(611, 53);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用程度";
            this.xfCmbTreCreditability.Size = new System.Drawing.Size(180, 22);
            this.xfCmbTreCreditability.TabIndex = 52;
            this.xfCmbTreCreditability.TableNameOrViewName = "Base_Creditability";
            this.xfCmbTreCreditability.WidthAdd = 0;
            // 
            // xfCmboBoxTreCooperateStateID
            // 
            this.xfCmboBoxTreCooperateStateID.AcceptsReturn = false;
            this.xfCmboBoxTreCooperateStateID.AllowUserAdd = true;
            this.xfCmboBoxTreCooperateStateID.BackColor = System.Drawing.Color.White;
            this.xfCmboBoxTreCooperateStateID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmboBoxTreCooperateStateID.Filter = "";
            this.xfCmboBoxTreCooperateStateID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmboBoxTreCooperateStateID.ForeColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.HotColor = System.Drawing.Color.Blue;
            this.xfCmboBoxTreCooperateStateID.Imagelist = null;
            this.xfCmboBoxTreCooperateStateID.InObjectIDName = "InCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.Key = 0;
            this.xfCmboBoxTreCooperateStateID.Location = new System.Drawing.Point(339, 55);
            this.xfCmboBoxTreCooperateStateID.Name = "xfCmboBoxTreCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectIDName = "CooperateStateID";
            this.xfCmboBoxTreCooperateStateID.ObjectName = "CooperateStateName";
            this.xfCmboBoxTreCooperateStateID.ParentInObjectIDName = "ParentCooperateStateID";
            this.xfCmboBoxTreCooperateStateID.RootCaption = "合作状态";
            this.xfCmboBoxTreCooperateStateID.Size = new System.Drawing.Size(180, 22);
            this.xfCmboBoxTreCooperateStateID.TabIndex = 51;
            this.xfCmboBoxTreCooperateStateID.TableNameOrViewName = "Base_CooperateState";
            this.xfCmboBoxTreCooperateStateID.WidthAdd = 0;
            // 
            // xfLblCreditRatings
            // 
            this.xfLblCreditRatings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xfLblCreditRatings.Location = new System.Drawing.Point(285, 55);
            this.xfLblCreditRatings.Name = "xfLblCreditRatings";
            this.xfLblCreditRatings.Size = new System.Drawing.Size(54, 18);
            this.xfLblCreditRatings.TabIndex = 54;
            this.xfLblCreditRatings.Text = "合作状态";
            this.xfLblCreditRatings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCooperateState
            // 
            this.xfLblCooperateState.Location = new System.Drawing.Point(554, 55);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new System.Drawing.Size(54, 18);
            this.xfLblCooperateState.TabIndex = 53;
            this.xfLblCooperateState.Text = "信用额度";
            this.xfLblCooperateState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInRegionID
            // 
            this.xfComBoxTreInRegionID.AcceptsReturn = false;
            this.xfComBoxTreInRegionID.AllowUserAdd = true;
            this.xfComBoxTreInRegionID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInRegionID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInRegionID.Filter = "";
            this.xfComBoxTreInRegionID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInRegionID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInRegionID.Imagelist = null;
            this.xfComBoxTreInRegionID.InObjectIDName = "InRegionID";
            this.xfComBoxTreInRegionID.Key = 0;
            this.xfComBoxTreInRegionID.Location = new System.Drawing.Point(611, 28);
            this.xfComBoxTreInRegionID.Name = "xfComBoxTreInRegionID";
            this.xfComBoxTreInRegionID.ObjectIDName = "RegionID";
            this.xfComBoxTreInRegionID.ObjectName = "RegionName";
            this.xfComBoxTreInRegionID.ParentInObjectIDName = "ParentRegionID";
            this.xfComBoxTreInRegionID.RootCaption = "地区";
            this.xfComBoxTreInRegionID.Size = new System.Drawing.Size(180, 22);
            this.xfComBoxTreInRegionID.TabIndex = 55;
            this.xfComBoxTreInRegionID.TableNameOrViewName = "Base_Region";
            this.xfComBoxTreInRegionID.WidthAdd = 0;
            // 
            // xfLblInRegionID
            // 
            this.xfLblInRegionID.Location = new System.Drawing.Point(546, 30);
            this.xfLblInRegionID.Name = "xfLblInRegionID";
            this.xfLblInRegionID.Size = new System.Drawing.Size(61, 18);
            this.xfLblInRegionID.TabIndex = 56;
            this.xfLblInRegionID.Text = "所属地区";
            this.xfLblInRegionID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(36, 55);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(54, 14);
            this.xfLblSaleUser.TabIndex = 58;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(91, 55);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnSaleUser.TabIndex = 59;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // Base_FactoryCompanyNameCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Base_FactoryCompanyNameCopyDialog";
            this.Text = "委外企业";
            this.Load += new System.EventHandler(this.Base_FactoryCompanyCopyDialog_Load);
            //
            // xfSplitContainer1.Panel1
            //
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            //
            // xfSplitContainer1.Panel2
            //
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            //
            // xfSplitContainer2.Panel1
            //
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 选择字典，可以根据需要重新设置默认值，保存，调取等
        /// <summary>
        /// base.Init runs first, then the key, main object, function and tree settings are set, and
        /// only then LoadData, which reads FilterCondition.
        /// </summary>
        public override void Init()
        {
            base.Init();
            //选择窗口类，需要我们如下相应设置
            //默认条件

            ///subkey数据库主键列名
            this.InObjectIDName = "InFactoryCompanyID";  //数据库主键，区分大小写
            ///types 与数据库对应的表名或视图名
            this.MainObjectName = "Base_FactoryCompany";
            this.FunctionID = "Base_FactoryCompanyView";
            ///树状列表中表名或视图名
            this.TableOrViewName = "Base_CliClass";
            ///树状列表中表字段,显示列名
            this.TextColumnName = "CliClassName";
            ///树状列表中表字段,显示列名ID
            this.TagColumName = "InCliClassID";
            ///树状列表中表的父项列名，该列名的类型必须和SubKey的类型匹配
            this.ParentColumnName = "ParentCliClassID";
            ///树状列表的初始节点名
            this.RootCaption = "企业类型";
            // The starting condition is a single space, and the first LoadData passes it unchanged
            // to Base_FactoryCompanyControl.LoadData.
            this.FilterCondition = " ";
            //加载树状列表数据
            LoadData();
        }
        /// <summary>
        /// 填充列表
        /// </summary>
        public override void LoadData()
        {
            // DataTable.Clear removes the previous rows so a new filter result replaces the list
            // instead of being added to it.
            dsList.Tables[0].Clear();
            Base_FactoryCompanyControl.LoadData(base.FilterCondition, this.dsList, UserInfo.InCompanyID);
            // ListDataSource must point at the refreshed table before base.LoadData runs.
            this.ListDataSource = dsList.Tables[0]; ///此处的ListDao,指定列表显示的dataview
            base.LoadData();
        }
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        /// <summary>
        ///  设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // If the grid has no columns yet, every caption and visibility change is skipped;
            // otherwise each named column here is looked up by name.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["FactoryCompanyID"].HeaderText = "委外企业编号";
                this.xfDataGridView.Columns["FactoryCompanyName"].HeaderText = "委外企业名称";
                this.xfDataGridView.Columns["Corporate"].HeaderText = "法人代表";
                this.xfDataGridView.Columns["Bank"].HeaderText = "银行";
                this.xfDataGridView.Columns["BanKNo"].HeaderText = "银行账号";
                this.xfDataGridView.Columns["TaxNo"].HeaderText = "税号";
                this.xfDataGridView.Columns["Address"].HeaderText = "地址";
                this.xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                this.xfDataGridView.Columns["WebSite"].HeaderText = "网址";
                this.xfDataGridView.Columns["RegionName"].HeaderText = "地区地址";
                this.xfDataGridView.Columns["CliClassName"].HeaderText = "企业类型";
                this.xfDataGridView.Columns["CooperateDate"].HeaderText = "合作日期";
                this.xfDataGridView.Columns["CooperateState"].Visible = false;
                this.xfDataGridView.Columns["CreditRatings"].Visible = false;
                this.xfDataGridView.Columns["CooperateStateName"].HeaderText = "合作状态";
                this.xfDataGridView.Columns["CreditabilityName"].HeaderText = "信用额度";
                this.xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                //按列设置样式
                this.xfDataGridView.SetDGColumnsStyle();
                // Key and user-ID columns are hidden after SetCustomDefColumn and
                // SetDGColumnsStyle have run, so the hiding is the last change made to them.
                this.xfDataGridView.Columns["InFactoryCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InRegionID"].Visible = false;
                this.xfDataGridView.Columns["InCliClassID"].Visible = false;
                this.xfDataGridView.Columns["SaleUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }

        }
        /// <summary>
        /// 根据过滤条件过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter either returns "" or ends with " and ", so the caller's filter completes
            // the last clause; the list is then reloaded.
            base.FilterData(this.GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// 组织过滤条件字符串
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Each filled field adds one clause followed by " and ", because filter.Length > 1 is
            // always true after a clause. Example: ID "A01" with nothing else gives "
            // FactoryCompanyID like '%A01%'  and ".
            string filter = "";
            if (this.xfTxtBoxFactoryCompanyID.Text != null && !this.xfTxtBoxFactoryCompanyID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled to keep the text inside the SQL literal, so O'Neil
                // becomes O''Neil.
                filter += string.Format(" FactoryCompanyID like '%{0}%' ", this.xfTxtBoxFactoryCompanyID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBoxFactoryCompanyName.Text != null && !this.xfTxtBoxFactoryCompanyName.Text.ToString().Equals(""))
            {
                filter += string.Format(" FactoryCompanyName like '%{0}%' ", this.xfTxtBoxFactoryCompanyName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // A Key of 0 means no region is chosen, and the condition is left out.
            if (this.xfComBoxTreInRegionID.Key != 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("(");
                sb = this.GetAllRegionID(sb, this.xfComBoxTreInRegionID.Key);
                // GetAllRegionID ends every ID with a comma, so the last one is removed. Example:
                // region 5 with leaf children 7 and 8 gives "(5,7,8)".
                sb.Remove(sb.Length - 1, 1); //去除最后一个逗号
                sb.Append(")");
                filter += string.Format(" Base_FactoryCompany.inRegionID in {0} ", sb.ToString());
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBtnSaleUser.Key != 0)
            {
                // This filter compares the chosen user's display text with SaleUserName using
                // like; it does not compare the key.
                filter += string.Format(" SaleUserName like '%{0}%' ", this.xfTxtBtnSaleUser.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfCmboBoxTreCooperateStateID.Key != 0)
            {
                // Cooperate state and, below, creditability compare their stored columns with the
                // chosen key, written as a quoted string.
                filter += string.Format(" Base_FactoryCompany.CooperateState = '{0}' ", this.xfCmboBoxTreCooperateStateID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfCmbTreCreditability.Key != 0)
            {
                filter += string.Format(" Base_FactoryCompany.CreditRatings = '{0}' ", this.xfCmbTreCreditability.Key);
                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }
        /// <summary>
        /// 得到地区下的子集,不包含根目录
        /// </summary>
        /// <param name="sbRegionID"></param>
        /// <param name="parentRegionID"></param>
        /// <returns></returns>
        public StringBuilder GetAllRegionID(StringBuilder sbRegionID, int parentRegionID)
        {
            // Depth-first walk that adds the given ID and then every descendant to the builder,
            // each followed by a comma. If the builder passed in is null, a new one is created.
            Base_RegionManager _Manager = new Base_RegionManager();
            if (sbRegionID == null)
            {
                sbRegionID = new StringBuilder();
            }
            // The node's own ID is added first, so it is always in the result, even when
            // GetAllChild returns no rows.
            DataTable dtRegion = _Manager.GetAllChild(parentRegionID);
            sbRegionID.Append(parentRegionID + ",");
            if (dtRegion.Rows.Count > 0)
            {
                DataTable dtChild;
                foreach (DataRow dr in dtRegion.Rows)
                {
                    // Each child is queried again to see whether it has children. Leaves are added
                    // here; other children are added by the recursive call at its own append step.
                    // Example: 5 with children 7 (leaf) and 9 (child 10) gives "5,7,9,10,".
                    dtChild = _Manager.GetAllChild(QConvert.ToInt32(dr["InRegionID"]));
                    if (dtChild.Rows.Count == 0)
                    {
                        sbRegionID.Append(dr["InRegionID"].ToString() + ",");
                    }
                    else
                    {
                        GetAllRegionID(sbRegionID, QConvert.ToInt32(dr["InRegionID"]));
                    }
                }
            }
            return sbRegionID;
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// Column captions are applied when the form loads; if the grid has no columns yet,
        /// SetColumnCaption does nothing.
        /// </summary>
        private void Base_FactoryCompanyCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #endregion
    
    }
}
