/*
 * Provides a list screen for asset split bills on top of the ListStandard base form. Init sets the
 * base's object names and a blank filter, and then LoadData clears the first table of dsList and
 * refills it through FA_AssetSplitControl, which also binds it as the list source. The search
 * panel controls feed GetFilter, which turns each filled field into a clause; FilterData puts
 * those clauses in front of the caller's condition and reloads. Three lookup buttons open
 * single-select copy dialogs, and their callbacks store the chosen row's ID in the control's Key,
 * which GetFilter reads later. New and Open point the base at the FA_AssetSplitView instance
 * before delegating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.View;
using System.Data.SqlClient;
using System.Collections;
using MELVIMEX.UI.Win;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.Control;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.FA.View.CopyDialog;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// The grid, split containers and tree view used here are not declared in this class, so they
    /// come from ListStandard; this class adds the search controls and the overrides.
    /// </summary>
    public class FA_AssetSplitList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// dsList holds the single table dtList, which InitializeComponent adds, so Tables[0] in
        /// LoadData and SetColumnCaption is always that table.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private XFLable xfLblAssetSplitID;
        private XFTextBox xfTxtBoxAssetSplitID;
        private XFLable xfLblSplitDate;
        private XFDateTimePicker xfDatTimPicSplitDate1;
        private XFLable xfLblInComID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblInUserID;
        private XFLable xfLblInAssetInfoID;
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInUserID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnTagInComID;
        private XFDateTimePicker xfDatTimPicSplitDate2;
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        private XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInAssetInfoID;
        /// <summary>
        /// GetFilter reads the approval state through the user control's own xfCmbBoxRatifyState
        /// member, not through the field of the same name declared below, even though
        /// InitializeComponent places that field inside this control.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private XFLable xfLable1;
        private XFComboBox xfCmbBoxRatifyState;
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Only builds the controls; no rows are loaded until Init runs.
        /// </summary>
        public FA_AssetSplitList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are set on Load, after Init has loaded data and created the grid columns.
        /// </summary>
        private void FA_AssetSplitList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
           
            // Text is set to the screen caption in InitializeComponent, so the tab shows the same
            // caption as the form.
            base.TabText = this.Text;
            base.Init();
            // These names must be set before LoadData, which uses FilterCondition and the object
            // names through the base list.
            this.InObjectIDName = "InAssetSplitID";
            this.ObjectIDName = "AssetSplitID";
            this.MainObjectName = "FA_AssetSplit";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            // A single space stands for "no filter" until FilterData replaces it.
            this.FilterCondition = " ";
            // No tree table or columns are configured, so the tree panel is hidden.
            this.xfSplitContainer1.Panel1Collapsed = true;
            // FunctionID is the last setting assigned before the first LoadData call.
            this.FunctionID = "FA_AssetSplitList";
            this.LoadData();
        }
        public override void LoadData()
        {   
            base.LoadData();
            // Rows are cleared before refilling so repeated loads do not add to earlier results.
            this.dsList.Tables[0].Clear();
            // The current FilterCondition and InCossCompanyID scope the rows loaded into dsList.
            FA_AssetSplitControl.LoadData(this.FilterCondition, this.dsList, this.InCossCompanyID);
            // The same table is handed to the list on each load, and SetColumnCaption relies on
            // the column names that this fill produces.
            this.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit must be assigned before base.New/base.Open so the base opens this editor.
            this.MainEdit = FA_AssetSplitView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // Same editor instance as New, so opening reuses it.
            this.MainEdit = FA_AssetSplitView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// Both the base step and FA_AssetSplitControl receive the same list of selected bills.
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs before the split rows are deleted through FA_AssetSplitControl.
            base.DeleteBill(deleteBills);
            FA_AssetSplitControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// Example: with approval state value 1 chosen and "01" typed as the split number,
        /// GetFilter returns " FA_AssetSplit.RatifyState = 1  and  AssetSplitID like '%01%'  and ",
        /// and the caller's filter is appended directly after the last "and".
        /// </summary>
        public override void FilterData(string filter)
        {
            // When any field is set, GetFilter ends with a dangling " and ", so the filter passed
            // in must be a complete condition that closes it. With no fields set, the prefix is
            // empty and the caller's filter stands alone.
            base.FilterData(GetFilter() + filter);	
            // Reloads so the grid reflects the combined filter at once.
            LoadData();
        }
        /// <summary>
        /// Hidden columns are the internal key columns (InAssetSplitID, InComID, InDeptID,
        /// InUserID, InAssetInfoID), DoBillUser and Dr; the visible ones get display captions.
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns exist only after LoadData has filled the table. Every name below must match
            // a column the load returns, or the indexer finds no column and the assignment throws.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["InAssetSplitID"].Visible = false;
                xfDataGridView.Columns["AssetSplitID"].HeaderText = "拆分单号";
                xfDataGridView.Columns["SplitDate"].HeaderText = "拆分日期";
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["SplitQty"].HeaderText = "拆分份数";
                xfDataGridView.Columns["InAssetInfoID"].Visible = false;
                xfDataGridView.Columns["AssetInfoID"].HeaderText = "资产编号";
                xfDataGridView.Columns["AssetInfoName"].HeaderText = "资产名称";
                xfDataGridView.Columns["AssetBarCode"].HeaderText = "资产条码";
                xfDataGridView.Columns["Spec"].HeaderText = "规格";
                xfDataGridView.Columns["Model"].HeaderText = "型号";
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["Dr"].Visible = false;
                xfDataGridView.Columns["CompanyName"].HeaderText = "经办单位";
                xfDataGridView.Columns["DeptName"].HeaderText = "经办部门";
                xfDataGridView.Columns["UserName"].HeaderText = "经办人";
				xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                xfDataGridView.SetDGColumnsStyle();
            }
        }

        /// <summary>
        /// base.InitForm runs before the reload, so any state it resets is in place when the rows
        /// are fetched again.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // InitForm reloads with the current FilterCondition.
            LoadData();
        }

        /// <summary>
        /// Each criterion that is set adds one clause, in a fixed order: approval state, split
        /// number, company, department, user, asset, date range.
        /// </summary>
        private string GetFilter()
        {
            // With nothing set, the method returns an empty string.
            string filter = "";
            // Index 0 is taken as "no state chosen", so no approval-state clause is added.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The selected value is converted to an integer and written without quotes, unlike
                // the ID clauses below.
                filter += String.Format(" FA_AssetSplit.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Every clause ends with " and ", so the next clause or the caller's filter must
                // complete the expression. The length test is always true right after appending.
                if (filter.Length > 1) filter += " and ";
            }

            // Only null or empty text is skipped; text made only of spaces still counts as set and
            // produces a like '% %' clause.
            if (this.xfTxtBoxAssetSplitID.Text != null && !this.xfTxtBoxAssetSplitID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text fits inside a SQL string literal. The
                // surrounding % makes this a substring match, so "01" matches "AS-0102".
                filter += String.Format(" AssetSplitID like '%{0}%' ", this.xfTxtBoxAssetSplitID.Text.ToString().Replace( "'","''"));
                if (filter.Length > 1) filter += " and ";
            }
            // The field is tested for text, but the clause uses Key. Key is set only by the dialog
            // callback, and starts at 0.
            if (this.xfTxtBtnTagInComID.Text != null && !this.xfTxtBtnTagInComID.Text.ToString().Equals(""))
            {
                filter += String.Format(" FA_AssetSplit.InComID = '{0}' ", this.xfTxtBtnTagInComID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // The department tree combo is tested on its Text, but its Key is what goes into the
            // clause, written inside quotes.
            if (this.xfCmbBoxInDeptID.Text != null && !this.xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                filter += String.Format(" FA_AssetSplit.InDeptID = '{0}' ", this.xfCmbBoxInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // If text is present but no user was picked through the dialog, Key keeps its designer
            // value of 0 and the clause becomes InUserID = '0'.
            if (this.xfTxtBtnInUserID.Text != null && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                filter += String.Format(" FA_AssetSplit.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBtnInAssetInfoID.Text != null && !this.xfTxtBtnInAssetInfoID.Text.ToString().Equals(""))
            {
                filter += String.Format(" FA_AssetSplit.InAssetInfoID = '{0}' ", this.xfTxtBtnInAssetInfoID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // Both pickers are formatted as yyyyMMdd with the invariant culture, so the time of
            // day is dropped and the digits do not depend on the machine's locale. If the first
            // date is later than the second, BETWEEN matches no rows.
            if (this.xfChbIsWithTime.Checked)
            {

                // Both sides go through dbo.FormatDate, so the range is compared on formatted
                // values rather than raw DateTime values. The pickers are ignored unless the
                // checkbox is ticked.
                filter += String.Format(" dbo.FormatDate(SplitDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSplitDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicSplitDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            // Any clause that was added leaves a trailing " and ", which FilterData relies on the
            // caller's filter to close.
            return filter;
        }

        /// <summary>
        /// A new dialog is created on each click, so the handler is attached to a fresh instance
        /// and subscriptions do not pile up. ShowDialog blocks until the dialog closes, and the Key
        /// is set through the callback.
        /// </summary>
        private void xfTxtBtnTagInComID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_CompanyCopyDialog _Base_CompanyCopyDialog = new Base_CompanyCopyDialog();
            _Base_CompanyCopyDialog.IsCanMultiSelect = false;
            _Base_CompanyCopyDialog.Init();
            _Base_CompanyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            _Base_CompanyCopyDialog.ShowDialog();
        }

        /// <summary>
        /// The dialog rows must carry an InCompanyID column, because the Key is read from that
        /// column.
        /// </summary>
        private  void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the previous Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the first row is used; the dialog is opened with multi-select off.
            xfTxtBtnTagInComID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
        }

        private void xfTxtBtnInUserID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog _Base_UserCopyDialog = new Base_UserCopyDialog();
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the company lookup: the first row's InUserID becomes the Key, and an
        /// empty selection keeps the old Key.
        /// </summary>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnInUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        /// <summary>
        /// Unlike the company and user lookups, this dialog gets a row condition, and it is
        /// assigned before Init.
        /// </summary>
        private void xfTxtBtnInAssetInfoID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.FA.View.CopyDialog.FA_AssetInfoCopyDialog _FA_AssetInfoCopyDialog = new FA_AssetInfoCopyDialog();
            // Rows whose Dr is 1 are excluded; a null Dr counts as 0 and is shown.
            _FA_AssetInfoCopyDialog.Condition ="isnull(FA_AssetInfo.Dr,0)<>1";
            _FA_AssetInfoCopyDialog.IsCanMultiSelect = false;
            _FA_AssetInfoCopyDialog.Init();
            _FA_AssetInfoCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_AssetInfoCopyDialog_SelectedDataComplete);
            _FA_AssetInfoCopyDialog.ShowDialog();
        }

        /// <summary>
        /// The first row's InAssetInfoID becomes the Key that GetFilter uses for the asset clause.
        /// </summary>
        private void _FA_AssetInfoCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnInAssetInfoID.Key = QConvert.ToInt32(rowCopy[0]["InAssetInfoID"]);
        }

        /// <summary>
        /// Components created with this.components, such as the labels, pickers and binding source,
        /// are disposed through the container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the search panel inside xfSplitContainer2.Panel1, which has a fixed splitter at
        /// 115 pixels, and adds dtList as the only table of dsList. Layout is suspended and
        /// BeginInit is called at the start, and both are undone in matching order at the end. The
        /// date pickers share TabIndex 1, and the Load handler that sets the column captions is
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetSplitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetSplitID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSplitDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSplitDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInComID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInAssetInfoID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnTagInComID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfDatTimPicSplitDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnInAssetInfoID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetSplitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetSplitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSplitDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInAssetInfoID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSplitDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSplitDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInAssetInfoID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnTagInComID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInComID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 115;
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
            // xfLblAssetSplitID
            // 
            this.xfLblAssetSplitID.Location = new System.Drawing.Point(275, 34);
            this.xfLblAssetSplitID.Name = "xfLblAssetSplitID";
            this.xfLblAssetSplitID.Size = new System.Drawing.Size(80, 19);
            this.xfLblAssetSplitID.TabIndex = 70;
            this.xfLblAssetSplitID.Text = "拆分单号";
            this.xfLblAssetSplitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetSplitID
            // 
            this.xfTxtBoxAssetSplitID.Location = new System.Drawing.Point(358, 34);
            this.xfTxtBoxAssetSplitID.MaxLength = 60;
            this.xfTxtBoxAssetSplitID.Name = "xfTxtBoxAssetSplitID";
            this.xfTxtBoxAssetSplitID.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBoxAssetSplitID.TabIndex = 0;
            // 
            // xfLblSplitDate
            // 
            this.xfLblSplitDate.Location = new System.Drawing.Point(41, 36);
            this.xfLblSplitDate.Name = "xfLblSplitDate";
            this.xfLblSplitDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblSplitDate.TabIndex = 71;
            this.xfLblSplitDate.Text = "开单日期";
            this.xfLblSplitDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSplitDate1
            // 
            this.xfDatTimPicSplitDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSplitDate1.Location = new System.Drawing.Point(95, 35);
            this.xfDatTimPicSplitDate1.Name = "xfDatTimPicSplitDate1";
            this.xfDatTimPicSplitDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicSplitDate1.TabIndex = 1;
            // 
            // xfLblInComID
            // 
            this.xfLblInComID.Location = new System.Drawing.Point(40, 63);
            this.xfLblInComID.Name = "xfLblInComID";
            this.xfLblInComID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInComID.TabIndex = 72;
            this.xfLblInComID.Text = "经办公司";
            this.xfLblInComID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(304, 61);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 73;
            this.xfLblInDeptID.Text = "经办部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(564, 61);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 74;
            this.xfLblInUserID.Text = "经办人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInAssetInfoID
            // 
            this.xfLblInAssetInfoID.Location = new System.Drawing.Point(302, 88);
            this.xfLblInAssetInfoID.Name = "xfLblInAssetInfoID";
            this.xfLblInAssetInfoID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInAssetInfoID.TabIndex = 75;
            this.xfLblInAssetInfoID.Text = "资产名称";
            this.xfLblInAssetInfoID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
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
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(621, 59);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBtnInUserID.TabIndex = 87;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            this.xfTxtBtnInUserID.ButtonClick += new System.EventHandler(this.xfTxtBtnInUserID_ButtonClick);
            // 
            // xfTxtBtnTagInComID
            // 
            this.xfTxtBtnTagInComID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnTagInComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnTagInComID.BtnShow = true;
            this.xfTxtBtnTagInComID.FunctionName = "Base_CompanyView";
            this.xfTxtBtnTagInComID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnTagInComID.InObjectIDName = "InCompanyID";
            this.xfTxtBtnTagInComID.IsMaxShow = true;
            this.xfTxtBtnTagInComID.Key = 0;
            this.xfTxtBtnTagInComID.Location = new System.Drawing.Point(95, 61);
            this.xfTxtBtnTagInComID.Name = "xfTxtBtnTagInComID";
            this.xfTxtBtnTagInComID.ObjectIDName = "CompanyID";
            this.xfTxtBtnTagInComID.objectIDValue = null;
            this.xfTxtBtnTagInComID.ObjectName = "CompanyName";
            this.xfTxtBtnTagInComID.objectNameValue = null;
            this.xfTxtBtnTagInComID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnTagInComID.TabIndex = 86;
            this.xfTxtBtnTagInComID.TableNameOrViewName = "Base_Company";
            this.xfTxtBtnTagInComID.ButtonClick += new System.EventHandler(this.xfTxtBtnTagInComID_ButtonClick);
            // 
            // xfDatTimPicSplitDate2
            // 
            this.xfDatTimPicSplitDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSplitDate2.Location = new System.Drawing.Point(177, 35);
            this.xfDatTimPicSplitDate2.Name = "xfDatTimPicSplitDate2";
            this.xfDatTimPicSplitDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicSplitDate2.TabIndex = 1;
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
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(358, 60);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfCmbBoxInDeptID.TabIndex = 88;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 38);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 89;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfTxtBtnInAssetInfoID
            // 
            this.xfTxtBtnInAssetInfoID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInAssetInfoID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInAssetInfoID.BtnShow = true;
            this.xfTxtBtnInAssetInfoID.FunctionName = "FA_AssetInfoView";
            this.xfTxtBtnInAssetInfoID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInAssetInfoID.InObjectIDName = "InAssetInfoID";
            this.xfTxtBtnInAssetInfoID.IsMaxShow = true;
            this.xfTxtBtnInAssetInfoID.Key = 0;
            this.xfTxtBtnInAssetInfoID.Location = new System.Drawing.Point(359, 87);
            this.xfTxtBtnInAssetInfoID.Name = "xfTxtBtnInAssetInfoID";
            this.xfTxtBtnInAssetInfoID.ObjectIDName = "AssetInfoID";
            this.xfTxtBtnInAssetInfoID.objectIDValue = null;
            this.xfTxtBtnInAssetInfoID.ObjectName = "AssetInfoName";
            this.xfTxtBtnInAssetInfoID.objectNameValue = null;
            this.xfTxtBtnInAssetInfoID.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBtnInAssetInfoID.TabIndex = 90;
            this.xfTxtBtnInAssetInfoID.TableNameOrViewName = "FA_AssetInfo";
            this.xfTxtBtnInAssetInfoID.ButtonClick += new System.EventHandler(this.xfTxtBtnInAssetInfoID_ButtonClick);
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Controls.Add(this.xfLable1);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Location = new System.Drawing.Point(54, 87);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(208, 21);
            this.ucRatifyState1.TabIndex = 88;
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
            // FA_AssetSplitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetSplitList";
            this.TabText = "资产拆分管理";
            this.Text = "资产拆分管理";
            this.Load += new System.EventHandler(this.FA_AssetSplitList_Load);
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
    }
}
