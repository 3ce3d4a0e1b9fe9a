/*
 * Shows a filterable list of asset depreciation bills on top of ListStandard. InitializeComponent
 * places the filter controls in the upper panel, and the grid is fed from dsList, whose first
 * table FA_AssetDepreciationControl.LoadData fills. Init and InitForm set the base-class
 * identifiers and load the rows. FilterData puts the clauses built by GetFilter in front of the
 * incoming condition, hands the result to the base class and then reloads. New and Open set
 * MainEdit to the depreciation editor before delegating, and the Load event renames and hides grid
 * columns once they exist.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.FA.View.Control;
using System.Collections.Generic;

namespace MELVIMEX.FA.View.View
{
	/// <summary>
	/// Inherits the grid, split containers, tree view and bill handling from ListStandard and adds
	/// the depreciation-specific filters, captions and data calls.
	/// </summary>
	public class FA_AssetDepreciationList : MELVIMEX.UI.Win.Common.ListStandard
	{
        /// <summary>
        /// Starts with one table, dtList, which is the Tables[0] that LoadData clears and refills
        /// and that SetColumnCaption checks for columns.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetDepreciationID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetDepreciationID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDepreciationDate;
        /// <summary>
        /// Start of the bill-date range; GetFilter uses it only while xfChbIsWithTime is checked.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDepreciationDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDepreciationMonth;
        /// <summary>
        /// End of the bill-date range, paired with xfDatTimPicDepreciationDate1 under the same
        /// checkbox.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDepreciationDate2;
        /// <summary>
        /// When checked, GetFilter adds a BETWEEN clause on DepreciationDate.
        /// </summary>
        private XFCheckBox xfChbIsWithTime;
        /// <summary>
        /// GetFilter reads the displayed text to decide whether to filter and uses Key as the
        /// department value.
        /// </summary>
        public XFComboBoxTree xfCmbBoxInDeptID;
        /// <summary>
        /// When checked, GetFilter adds a clause that matches DepreciationMonth against
        /// xfDatTimPicDepreciationMonth.
        /// </summary>
        private XFCheckBox xfChbIsWithTime2;
        private UCRatifyState ucRatifyState1;
        private XFLable xfLable1;
        private XFComboBox xfCmbBoxRatifyState;
        private XFDateTimePicker xfDatTimPicDepreciationMonth;
        private XFTextButtonUser xfTxtBtnInUserID;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Only components created with the components container are released here; when
			// disposing is false, only the base class runs.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// SuspendLayout and BeginInit wrap the property settings so that layout and data
		/// initialisation run once, at the matching ResumeLayout and EndInit calls.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetDepreciationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetDepreciationID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDepreciationDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDepreciationDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDepreciationMonth = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicDepreciationDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime2 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfDatTimPicDepreciationMonth = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDepreciationMonth);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetDepreciationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetDepreciationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDepreciationDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDepreciationDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDepreciationMonth);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicDepreciationDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 89;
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
            // xfLblAssetDepreciationID
            // 
            this.xfLblAssetDepreciationID.Location = new System.Drawing.Point(266, 34);
            this.xfLblAssetDepreciationID.Name = "xfLblAssetDepreciationID";
            this.xfLblAssetDepreciationID.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetDepreciationID.TabIndex = 70;
            this.xfLblAssetDepreciationID.Text = "折旧单号";
            this.xfLblAssetDepreciationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetDepreciationID
            // 
            this.xfTxtBoxAssetDepreciationID.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxAssetDepreciationID.MaxLength = 60;
            this.xfTxtBoxAssetDepreciationID.Name = "xfTxtBoxAssetDepreciationID";
            this.xfTxtBoxAssetDepreciationID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetDepreciationID.TabIndex = 0;
            // 
            // xfLblDepreciationDate
            // 
            this.xfLblDepreciationDate.Location = new System.Drawing.Point(40, 33);
            this.xfLblDepreciationDate.Name = "xfLblDepreciationDate";
            this.xfLblDepreciationDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblDepreciationDate.TabIndex = 71;
            this.xfLblDepreciationDate.Text = "开单日期";
            this.xfLblDepreciationDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDepreciationDate1
            // 
            this.xfDatTimPicDepreciationDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDepreciationDate1.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicDepreciationDate1.Name = "xfDatTimPicDepreciationDate1";
            this.xfDatTimPicDepreciationDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDepreciationDate1.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(541, 36);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 73;
            this.xfLblInDeptID.Text = "经办部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(301, 62);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 74;
            this.xfLblInUserID.Text = "经办人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDepreciationMonth
            // 
            this.xfLblDepreciationMonth.Location = new System.Drawing.Point(40, 61);
            this.xfLblDepreciationMonth.Name = "xfLblDepreciationMonth";
            this.xfLblDepreciationMonth.Size = new System.Drawing.Size(54, 19);
            this.xfLblDepreciationMonth.TabIndex = 75;
            this.xfLblDepreciationMonth.Text = "折旧月份";
            this.xfLblDepreciationMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicDepreciationDate2
            // 
            this.xfDatTimPicDepreciationDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDepreciationDate2.Location = new System.Drawing.Point(178, 34);
            this.xfDatTimPicDepreciationDate2.Name = "xfDatTimPicDepreciationDate2";
            this.xfDatTimPicDepreciationDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicDepreciationDate2.TabIndex = 1;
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
            // xfChbIsWithTime2
            // 
            this.xfChbIsWithTime2.AutoSize = true;
            this.xfChbIsWithTime2.Location = new System.Drawing.Point(23, 63);
            this.xfChbIsWithTime2.Name = "xfChbIsWithTime2";
            this.xfChbIsWithTime2.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime2.TabIndex = 87;
            this.xfChbIsWithTime2.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.xfLable1);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Location = new System.Drawing.Point(556, 61);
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
            // xfDatTimPicDepreciationMonth
            // 
            this.xfDatTimPicDepreciationMonth.CustomFormat = "yyyy-MM";
            this.xfDatTimPicDepreciationMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDepreciationMonth.Location = new System.Drawing.Point(95, 61);
            this.xfDatTimPicDepreciationMonth.Name = "xfDatTimPicDepreciationMonth";
            this.xfDatTimPicDepreciationMonth.Size = new System.Drawing.Size(165, 21);
            this.xfDatTimPicDepreciationMonth.TabIndex = 91;
            // 
            // xfTxtBtnInUserID
            // 
            this.xfTxtBtnInUserID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FilterSql = "";
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(356, 62);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInUserID.TabIndex = 92;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            // 
            // FA_AssetDepreciationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetDepreciationList";
            this.TabText = "资产折旧管理";
            this.Text = "资产折旧管理";
            this.Load += new System.EventHandler(this.FA_AssetDepreciationList_Load);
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

		/// <summary>
		/// Null until InitializeComponent creates it; Dispose releases what was registered in it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FA_AssetDepreciationList()
		{
			// The constructor only builds the controls; rows are loaded later by Init or InitForm.
			InitializeComponent();
		}

        private void FA_AssetDepreciationList_Load(object sender, EventArgs e)
        {
            // Captions are applied only when the form loads; if no columns exist by then,
            // SetColumnCaption changes nothing.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化数据列表
        /// </summary>
        public override void Init()
        {
            // The tab caption is copied from the window text before the base initialisation runs.
            this.TabText = this.Text;
            base.Init();
            // These identifiers are assigned after base.Init, so they are the values in effect for
            // the LoadData call below.
            InObjectIDName = "InAssetDepreciationID";
            ObjectIDName = "AssetDepreciationID";
            MainObjectName = "FA_AssetDepreciation";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            // A single space starts the list with a blank condition, so the first load passes no
            // clause of its own.
            FilterCondition = " ";
            // This list has no tree to filter by, so the left panel is hidden and the tree
            // settings above stay empty.
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.FunctionID = "FA_AssetDepreciationList";
            // The list loads once during Init, and InitForm loads it again.
            LoadData();
        }

        /// <summary>
        /// 加载主制单数据控件和子表数据
        /// </summary>
        public override void LoadData()
        {
            // The base work runs first, before this class replaces the table contents.
            base.LoadData();
            // The shared table is emptied first so that a reload replaces the rows rather than
            // adding to them.
            dsList.Tables[0].Clear();
            // Fills dsList using the current FilterCondition and the company id held in
            // InCossCompanyID.
            FA_AssetDepreciationControl.LoadData(this.FilterCondition, this.dsList, base.InCossCompanyID);
            // The grid source is set again after filling, so the list reflects the newly loaded
            // rows.
            base.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue">制单号</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New so the base class opens the depreciation
            // editor.
            base.MainEdit = FA_AssetDepreciationView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue">制单号</param>
        public override void Open(int inObjectIDValue)
        {
            // MainEdit must be set before base.Open for the same reason as in New.
            base.MainEdit = FA_AssetDepreciationView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class handles the bills first, then the logic layer deletes the same list.
            base.DeleteBill(deleteBills);
            FA_AssetDepreciationControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 按照过滤条件过滤数据,更新数据源然后加载主制单数据控件和刷新DataGridView
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // The conditions built from the on-screen controls go in front of the incoming filter,
            // which closes the trailing " and " that GetFilter leaves.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 设置DataGridView列表头
        /// </summary>
        private void SetColumnCaption()
        {
            // The columns exist only after data has been loaded; without this check, indexing a
            // named column on an empty schema would throw.
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                // The id, company, department, user, bill-user and Dr columns stay in the data but
                // are hidden; the readable names appear in CompanyName, DeptName and UserName.
                this.xfDataGridView.Columns["InAssetDepreciationID"].Visible = false;
                this.xfDataGridView.Columns["AssetDepreciationID"].HeaderText = "折旧单号";
                this.xfDataGridView.Columns["DepreciationDate"].HeaderText = "折旧日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["DepreciationMonth"].HeaderText = "折旧月份";
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["Dr"].Visible = false;
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "经办单位";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "经办部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "经办人";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                
            }
        }
        public override void InitForm()
        {
            // Rows are loaded again here after the base form setup, on top of the load done in
            // Init.
            base.InitForm();
            ///加载列表数据
            LoadData();
        }

        /// <summary>
        /// 设置查询条件返回查询字符串
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Example: if status entry 2 has the value 1 and the bill box holds A'1, the result is
            // " FA_AssetDepreciation.RatifyState = 1  and  AssetDepreciationID like '%A''1%'  and
            // ".
            string wstrFilter = "";
            // Index 0 of the status list means no status filter, so only a later entry adds a
            // RatifyState clause.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                wstrFilter += string.Format(" FA_AssetDepreciation.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (wstrFilter.Length > 1)
                    wstrFilter += " and ";
            }

            // An empty box adds no clause; a non-empty value matches anywhere inside the bill
            // number.
            if (this.xfTxtBoxAssetDepreciationID.Text != null && !this.xfTxtBoxAssetDepreciationID.Text.ToString().Equals(""))
            {
                // Single quotes typed by the user are doubled so they stay inside the SQL string
                // literal of the LIKE pattern.
                wstrFilter += string.Format(" AssetDepreciationID like '%{0}%' ", this.xfTxtBoxAssetDepreciationID.Text.ToString().Replace("'", "''"));
                if (wstrFilter.Length > 1)
                    wstrFilter += " and ";
            }

            // The test is on the displayed text, but the clause compares InDeptID with the Key of
            // the selection.
            if (this.xfCmbBoxInDeptID.Text != null && !this.xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // The Key is written inside quotes, so the comparison is against a quoted value.
                wstrFilter += string.Format(" FA_AssetDepreciation.InDeptID = '{0}' ", xfCmbBoxInDeptID.Key);
                if (wstrFilter.Length > 1)
                    wstrFilter += " and ";
            }
            // As with the department, the text decides whether to filter and the Key supplies the
            // compared value.
            if (this.xfTxtBtnInUserID.Text != null && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                // Key starts at 0 as set in InitializeComponent, and the clause uses whatever Key
                // holds when the text is non-empty.
                wstrFilter += string.Format(" FA_AssetDepreciation.InUserID = '{0}' ", xfTxtBtnInUserID.Key);
                if (wstrFilter.Length > 1)
                    wstrFilter += " and ";
            }

            // Both bounds are inclusive under BETWEEN; if the first picker is later than the
            // second, no rows match.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both pickers are formatted as yyyyMMdd with the invariant culture, so the SQL
                // receives plain digits whatever the UI culture, and dbo.FormatDate is applied to
                // both the column and the bounds.
                wstrFilter += string.Format(" dbo.FormatDate(DepreciationDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicDepreciationDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicDepreciationDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (wstrFilter.Length > 1)
                    wstrFilter += " and ";
            }
            // This month test does not depend on the bill-date range, so when both checkboxes are
            // set, both clauses apply.
            if (this.xfChbIsWithTime2.Checked)
            {
                // Style 120 cut to char(7) yields a yyyy-MM string, so any day within the chosen
                // month matches the stored month.
                wstrFilter += string.Format(" convert(char(7),DepreciationMonth,120)=convert(char(7),'{0}',120)", xfDatTimPicDepreciationMonth.Value.ToString("yyyy-MM", System.Globalization.CultureInfo.InvariantCulture));
                if (wstrFilter.Length > 1)
                    wstrFilter += " and ";

            }

            // The returned text is either empty or ends with " and ", because every clause appends
            // a trailing " and "; the caller must always append a further condition after it.
            return wstrFilter;
        }

	}
}
