/*
 * Runs a list screen, built on ListStandard, for slips from the FA_AssetUse table. Search controls
 * in the top panel feed GetFilter, which builds SQL clauses joined by "and". FilterData puts those
 * clauses in front of the incoming filter, hands the result to the base class, and reloads.
 * LoadData clears the single table in dsList and refills it through FA_AssetUseControl, using
 * FilterCondition and the company ID, then gives the table to the base list. New and Open point
 * MainEdit at the FA_AssetUseView instance before delegating. The user picker dialog writes the
 * chosen user's ID into the picker's Key.
 */
#region 引入命名空间
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

#endregion

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// FA_AssetUseList 的摘要说明。
    /// </summary>
    public class FA_AssetUseList :ListStandard
    {
        /// <summary>
        /// Holds the components created with this.components in InitializeComponent, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Contains only dtList, so Tables[0] in LoadData and SetColumnCaption is that table.
        /// bsList is bound to it by name through DataMember.
        /// </summary>
        public System.Data.DataSet dsList;
        DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblAssetUseID;
        private XFTextBox xfTxtBoxAssetUseID;
        private XFLable xfLblUseDate;
        private XFDateTimePicker xfDatTimPicUseDate1;
        private XFLable xfLblInDeptID;
        private XFLable xfLblInUserID;
        private XFDateTimePicker xfDatTimPicUseDate2;
        private XFCheckBox xfChbIsWithTime;
        public XFTextButton xfTxtBtnInUserID;
        public XFComboBoxTree xfCmbBoxInDeptID;
        private UCRatifyState ucRatifyState1;
        private XFComboBox xfCmbBoxRatifyState;
        private XFLable xfLable1;
        private XFLable xfLable2;
        private XFComboBox xfComBoxUseReturnState;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where InitializeComponent never created the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetUseID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetUseID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUseDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicUseDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicUseDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxUseReturnState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.ucRatifyState1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(0, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxUseReturnState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetUseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetUseID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicUseDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblUseDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicUseDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 86;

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
            // xfLblAssetUseID
            // 
            this.xfLblAssetUseID.Location = new System.Drawing.Point(266, 34);
            this.xfLblAssetUseID.Name = "xfLblAssetUseID";
            this.xfLblAssetUseID.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetUseID.TabIndex = 70;
            this.xfLblAssetUseID.Text = "领用单号";
            this.xfLblAssetUseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetUseID
            // 
            this.xfTxtBoxAssetUseID.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxAssetUseID.MaxLength = 60;
            this.xfTxtBoxAssetUseID.Name = "xfTxtBoxAssetUseID";
            this.xfTxtBoxAssetUseID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetUseID.TabIndex = 0;
            // 
            // xfLblUseDate
            // 
            this.xfLblUseDate.Location = new System.Drawing.Point(40, 33);
            this.xfLblUseDate.Name = "xfLblUseDate";
            this.xfLblUseDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblUseDate.TabIndex = 71;
            this.xfLblUseDate.Text = "开单日期";
            this.xfLblUseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicUseDate1
            // 
            this.xfDatTimPicUseDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicUseDate1.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicUseDate1.Name = "xfDatTimPicUseDate1";
            this.xfDatTimPicUseDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicUseDate1.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(541, 36);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 73;
            this.xfLblInDeptID.Text = "领用部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(40, 62);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 74;
            this.xfLblInUserID.Text = "领用人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicUseDate2
            // 
            this.xfDatTimPicUseDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicUseDate2.Location = new System.Drawing.Point(178, 34);
            this.xfDatTimPicUseDate2.Name = "xfDatTimPicUseDate2";
            this.xfDatTimPicUseDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicUseDate2.TabIndex = 1;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 87;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(95, 60);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInUserID.TabIndex = 88;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnInUserID.ButtonClick += new System.EventHandler(this.xfTxtBtnInUserID_ButtonClick);
            // 
            // xfCmbBoxInDeptID
            // 
            this.xfCmbBoxInDeptID.AcceptsReturn = false;
            this.xfCmbBoxInDeptID.AllowUserAdd = true;
            this.xfCmbBoxInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxInDeptID.Filter = "";
            this.xfCmbBoxInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxInDeptID.Imagelist = null;
            this.xfCmbBoxInDeptID.InObjectIDName = "InDeptID";
            this.xfCmbBoxInDeptID.Key = 0;
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(597, 35);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxInDeptID.TabIndex = 89;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.xfLable1);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Location = new System.Drawing.Point(314, 60);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(218, 21);
            this.ucRatifyState1.TabIndex = 90;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(8, 5);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = "状态";
            // 
            // xfCmbBoxRatifyState
            // 
            this.xfCmbBoxRatifyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxRatifyState.FormattingEnabled = true;
            this.xfCmbBoxRatifyState.Location = new System.Drawing.Point(41, 1);
            this.xfCmbBoxRatifyState.Name = "xfCmbBoxRatifyState";
            this.xfCmbBoxRatifyState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfCmbBoxRatifyState.Size = new System.Drawing.Size(164, 20);
            this.xfCmbBoxRatifyState.TabIndex = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(541, 62);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(54, 19);
            this.xfLable2.TabIndex = 91;
            this.xfLable2.Text = "领用状态";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxUseReturnState
            // 
            this.xfComBoxUseReturnState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxUseReturnState.FormattingEnabled = true;
            this.xfComBoxUseReturnState.Items.AddRange(new object[] {
            "",
            "需退还但未退还",
            "需退还且已退还",
            "不需要退还"});
            this.xfComBoxUseReturnState.Location = new System.Drawing.Point(598, 62);
            this.xfComBoxUseReturnState.Name = "xfComBoxUseReturnState";
            this.xfComBoxUseReturnState.Size = new System.Drawing.Size(162, 20);
            this.xfComBoxUseReturnState.TabIndex = 92;
            // 
            // FA_AssetUseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetUseList";
            this.TabText = "资产领用管理";
            this.Text = "资产领用管理";
            this.Load += new System.EventHandler(this.FA_AssetUseList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ucRatifyState1.ResumeLayout(false);
            this.ucRatifyState1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Builds the controls only and loads no data. Rows come from Init or InitForm, which both
        /// call LoadData.
        /// </summary>
        public FA_AssetUseList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #region 事件

        private void FA_AssetUseList_Load(object sender, EventArgs e)
        {
            // If the table has no columns yet when the form loads, SetColumnCaption does nothing,
            // and the grid keeps its raw column names.
            SetColumnCaption();
        }

        #endregion

        #region 重写父类方法
        public override void Init()
        {
            // Copies the window text into the tab caption before the base setup runs.
            base.TabText = this.Text;
            base.Init();
            base.InObjectIDName			= "InAssetUseID";
            base.ObjectIDName			= "AssetUseID";
            base.MainObjectName			= "FA_AssetUse";
            base.TableOrViewName		= "";
            base.TextColumnName			= "";
            base.TagColumName			= "";
            base.ParentColumnName		= "";
            base.RootCaption			= "";
            // FilterCondition starts as a single space, so the first LoadData passes a non-empty
            // condition that selects nothing extra.
            base.FilterCondition		= " ";

            // The tree panel is collapsed because this list uses no tree source; TableOrViewName
            // and the related fields are empty.
            this.xfSplitContainer1.Panel1Collapsed	= true;
            
            base.FunctionID="FA_AssetUseList";
            // Init ends with one load. InitForm also loads, so either entry point fills the grid.
            LoadData();
        }
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared before reloading, so repeated loads replace rows and do not
            // append to them.
            dsList.Tables[0].Clear();
            // FA_AssetUseControl fills dsList directly, using the current FilterCondition and the
            // company ID held by the base class.
            MELVIMEX.FA.View.Control.FA_AssetUseControl.LoadData(FilterCondition,dsList,base.InCossCompanyID);
            // The refilled table is handed back to the base list each time, so the grid shows the
            // new rows.
            base.ListDataSource= dsList.Tables[0];

        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before the base call so that the base class opens this editor form.
            MainEdit=FA_AssetUseView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit=FA_AssetUseView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// The same list of slips goes to the base class and then to FA_AssetUseControl.
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base class runs first, then the slips are deleted through the control.
            MELVIMEX.FA.View.Control.FA_AssetUseControl.DeleteBill(deleteBills);
        }

       

        public override void FilterData(string filter)
        {
            // The clauses from GetFilter must come before the incoming filter, because each one
            // ends with " and " and relies on text following it.
            base.FilterData(GetFilter()+filter);
            // Reloading right after the base call fetches rows for the combined condition.
            LoadData();
        }

        /// <summary>
        /// Renames or hides grid columns by name and then applies the grid's shared column style.
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid columns exist only after data has loaded. Every name below must be a column
            // of the loaded table.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["InAssetUseID"].Visible = false;
                this.xfDataGridView.Columns["AssetUseID"].HeaderText = "单号";
                this.xfDataGridView.Columns["UseDate"].HeaderText = "领用日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注(领用原因)";
                this.xfDataGridView.Columns["Dr"].Visible = false;
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "领用单位";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "领用部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "领用人";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";

                this.xfDataGridView.SetDGColumnsStyle();
            }
        }

        public override void InitForm()
        {
            // The base form setup runs first, then the data is reloaded.
            base.InitForm();
            LoadData();
        }
        #endregion
        #region 自己的方法
        /// <summary>
        /// Returns an empty string when no criterion is set. Otherwise it returns one clause for
        /// each filled criterion, in a fixed order: state, slip ID, department, user, date range,
        /// return state.
        /// </summary>
        private string GetFilter()
        {
            string ls_where = "";

            // Index 0 of the approval-state list is taken as "any state", so a state clause is
            // added only for later entries. The value compared is SelectedValue as an integer.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                ls_where += string.Format(" FA_AssetUse.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Every clause in this method ends with " and ", so the result is either empty or
                // ends in "and". The filter passed to FilterData is appended after it to finish
                // the expression.
                if (ls_where.Length > 1) ls_where = ls_where + " and ";
            }

            // Comparisons against Text use the Text as given, so a Text of only spaces still
            // counts as filled in and adds a clause.
            if (this.xfTxtBoxAssetUseID.Text != null && !this.xfTxtBoxAssetUseID.Text.ToString().Equals(""))
            {
                // Single quotes in the typed text are doubled so the text stays inside the SQL
                // string literal. For example, O'B becomes '%O''B%', which matches IDs that
                // contain the text anywhere.
                ls_where += string.Format(" AssetUseID like '%{0}%' ", this.xfTxtBoxAssetUseID.Text.ToString().Replace("'", "''"));
                if (ls_where.Length > 1) ls_where = ls_where + " and ";
            }

            // The check is on the displayed Text, but the value compared is Key, so the two must
            // stay in step.
            if (this.xfCmbBoxInDeptID.Text != null && !this.xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // Key is written inside quotes, so the column is compared as text even though Key
                // holds a number.
                ls_where += string.Format(" FA_AssetUse.InDeptID = '{0}' ", this.xfCmbBoxInDeptID.Key);
                if (ls_where.Length > 1) ls_where = ls_where + " and ";
            }

            // As with the department, the Text only gates the clause and Key supplies the compared
            // value. The picker dialog sets only Key.
            if (this.xfTxtBtnInUserID.Text != null && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                ls_where += string.Format(" FA_AssetUse.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (ls_where.Length > 1) ls_where = ls_where + " and ";
            }

            if (this.xfChbIsWithTime.Checked)
            {
                // Both sides go through dbo.FormatDate, so the comparison is on formatted dates
                // and not raw timestamps. BETWEEN includes both ends. The two pickers are used in
                // the given order, so start after end matches nothing.
                ls_where += string.Format(" dbo.FormatDate({0})  between dbo.FormatDate('{1}') and dbo.FormatDate('{2}') ", "UseDate", this.xfDatTimPicUseDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicUseDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (ls_where.Length > 1) ls_where = ls_where + " and ";
            }

            // These branches match the exact item texts added in InitializeComponent, so renaming
            // an item there silently drops that filter. The empty first item means "no return
            // filter".
            if (!this.xfComBoxUseReturnState.Text.Equals(""))
            {
                if (this.xfComBoxUseReturnState.Text.Equals("需退还但未退还"))
                {
                    // A slip matches if any one detail line fits the condition, so one slip can
                    // appear under more than one return state.
                    ls_where += string.Format(" FA_AssetUse.InAssetUseID IN( SELECT distinct InAssetUseID FROM FA_AssetUseDtl WHERE isnull(NeedReturn,0)=1 AND (DoReturnDate IS NULL) ) ");
                    if (ls_where.Length > 1) ls_where = ls_where + " and ";
                }
                else if (this.xfComBoxUseReturnState.Text.Equals("需退还且已退还"))
                {
                    // A slip whose returnable detail lines include both returned and unreturned
                    // ones matches this branch and the one above.
                    ls_where += string.Format(" FA_AssetUse.InAssetUseID IN( SELECT distinct InAssetUseID FROM FA_AssetUseDtl WHERE isnull(NeedReturn,0)=1 AND (DoReturnDate IS NOT NULL) ) ");
                    if (ls_where.Length > 1) ls_where = ls_where + " and ";
                }
                else if (this.xfComBoxUseReturnState.Text.Equals("不需要退还"))
                {
                    // isnull makes a detail line with no NeedReturn value count as not needing
                    // return.
                    ls_where += string.Format(" FA_AssetUse.InAssetUseID IN( SELECT distinct InAssetUseID FROM FA_AssetUseDtl WHERE isnull(NeedReturn,0)=0  ) ");
                    if (ls_where.Length > 1) ls_where = ls_where + " and ";
                }
            }
            return ls_where;
        }
        #endregion

        private void xfTxtBtnInUserID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is created on each click, so the handler is attached only to that
            // dialog and never piles up on one instance.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog Base_UserCopyDialogObj = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            Base_UserCopyDialogObj.IsCanMultiSelect = false;
            // Init runs before the handler is attached and before the dialog is shown modally. The
            // selection event fires while ShowDialog is open.
            Base_UserCopyDialogObj.Init();
            Base_UserCopyDialogObj.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            Base_UserCopyDialogObj.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // The dialog is single-select, so only the first row is read. An empty or null
            // selection leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The InUserID column of the chosen row becomes the picker's Key, which GetFilter
            // later puts into the InUserID clause.
            xfTxtBtnInUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
    }
}
