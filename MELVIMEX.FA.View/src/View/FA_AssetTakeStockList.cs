/*
 * A list screen for asset stock-take tasks, built on ListStandard. Init sets the base class's key
 * and object names, hides the tree panel and loads the list. LoadData empties the single table in
 * dsList, refills it through FA_AssetTakeStockControl using FilterCondition and InCossCompanyID,
 * and hands that table to the grid. FilterData puts the search-control conditions from GetFilter
 * in front of the caller's filter, then reloads. New and Open point MainEdit at the shared
 * FA_AssetTakeStockView instance before the base class runs. The Load handler sets column
 * captions, which needs the table's columns to have been loaded already.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.Control;
namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 类 名 称：FA_AssetTakeStockList
    /// 功能说明：资产盘点管理
    /// </summary>
    public class FA_AssetTakeStockList : ListStandard
    {
        /// <summary>
        /// Holds the single table dtList; LoadData refills Tables[0], and SetColumnCaption checks
        /// that same table for columns.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        /// <summary>
        /// Bound to the dtList member of dsList in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetTakeStockID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetTakeStockID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTakeStockDate;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTakeStockDate1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTakeStockMonth;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTakeStockDate2;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        /// <summary>
        /// Tree combo over Base_Dept; GetFilter writes its Key, not its text, into the InDeptID
        /// condition.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxInDeptID;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime2;
        private UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxRatifyState;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTakeStockMonth;
        /// <summary>
        /// Picker over Base_User; GetFilter writes its Key into the InUserID condition.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnInUserID;

        public FA_AssetTakeStockList()
        {
            InitializeComponent();
        }

        #region 类中方法
        /// <summary>
        /// If no load has filled the table by the time Load fires, SetColumnCaption finds no
        /// columns and leaves the grid as it is.
        /// </summary>
        private void FA_AssetTakeStockList_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // TabText is copied before base.Init so the base class sees the form's title.
            base.TabText = this.Text;
            base.Init();

            base.InObjectIDName = "InAssetTakeStockID";
            base.ObjectIDName = "AssetTakeStockID";
            base.MainObjectName = "FA_AssetTakeStock";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            // Filter starts as a single space, an empty condition, so the first load is
            // unfiltered.
            base.FilterCondition = " ";
            // The tree panel is hidden; this list is driven by the search fields alone.
            this.xfSplitContainer1.Panel1Collapsed = true;
            FunctionID = "FA_AssetTakeStockList";
            LoadData();
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is emptied before reloading so rows from the previous filter are not kept
            // alongside the new ones.
            dsList.Tables[0].Clear();
            // Fills dsList using the current FilterCondition, scoped to InCossCompanyID.
            FA_AssetTakeStockControl.LoadData(FilterCondition, dsList, this.InCossCompanyID);
            // The refilled table is handed over again after each reload, so the grid always shows
            // the current rows.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The edit screen is assigned before base.New so the base class opens this screen
            // rather than one left from earlier.
            this.MainEdit = FA_AssetTakeStockView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Open uses the same shared edit screen as New, assigned before the base call for the
            // same reason.
            this.MainEdit = FA_AssetTakeStockView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class runs first and the task records are removed afterwards with the same
            // list.
            base.DeleteBill(deleteBills);
            FA_AssetTakeStockControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// With state value 1 and number A1 selected, the text passed to the base class is "
        /// FA_AssetTakeStock.RatifyState = 1  and  AssetTakeStockID like '%A1%'  and " followed by
        /// filter.
        /// </summary>
        public override void FilterData(string filter)
        {
            // Search-control conditions come first and the caller's filter follows; the result is
            // stored by the base class and read back as FilterCondition in LoadData.
            base.FilterData(GetFilter() + filter);
            // The reload reads the FilterCondition just stored, so the grid reflects the new
            // search at once.
            LoadData();
        }
        
        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Captions are set only when the table already has columns; before the first load the
            // grid has no named columns and indexing them would throw.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                // These names must match the columns returned by
                // FA_AssetTakeStockControl.LoadData; a name that is not there makes Columns[...]
                // return null, and the property access then throws.
                xfDataGridView.Columns["InAssetTakeStockID"].Visible = false;
                xfDataGridView.Columns["AssetTakeStockID"].HeaderText = "盘点单号";
                xfDataGridView.Columns["AssetTakeStockName"].HeaderText = "任务名称";
                xfDataGridView.Columns["TakeStockType"].HeaderText = "盘点类型";
                xfDataGridView.Columns["TakeStockDate"].HeaderText = "盘点日期";
                xfDataGridView.Columns["EndBuyDate"].HeaderText = "资产截至日期";
                xfDataGridView.Columns["EndTakeStockDate"].HeaderText = "任务截至日期";
                xfDataGridView.Columns["IsSubCompany"].HeaderText = "含下属单位";
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["Dr"].Visible = false;

                // The name columns are shown in place of the hidden ID columns InComID, InDeptID,
                // InUserID and DoBillUser.
                xfDataGridView.Columns["CompanyName"].HeaderText = "盘点单位";
                xfDataGridView.Columns["DeptName"].HeaderText = "盘点部门";
                xfDataGridView.Columns["UserName"].HeaderText = "盘点人";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                // Runs after the captions and visibility are set, so styling sees the final
                // columns.
                xfDataGridView.SetDGColumnsStyle();
            }
        }

        /// <summary>
        /// 初始化查询窗体,必须先调用完InitForm再LoadData(),因为默认值的设置,要选好控件才能选控件的值
        /// </summary>
        public override void InitForm()
        {
            // The reload uses whatever FilterCondition the base class holds after InitForm.
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// Builds the WHERE fragment from the search controls; an empty result adds no condition.
        /// Each clause ends with " and " so FilterData can append the caller's filter after it,
        /// which means the combined string is only complete when that filter is non-empty.
        /// </summary>
        string GetFilter()
        {
            // With no search control active, the result stays empty and FilterData passes only the
            // caller's filter.
            string filter = "";

            // Index 0 of the state combo is treated as no selection; only a later item adds a
            // RatifyState condition.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The state value is converted to an int and written without quotes, so it is
                // compared as a number.
                filter += string.Format(@" FA_AssetTakeStock.RatifyState = {0} ",
                    MELVIMEX.SolveZa.QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // The check always passes because the clause just added is longer than one
                // character, so " and " is always appended.
                if (filter.Length > 1) filter += " and ";
            }

            // An empty number box adds no condition; the match is a substring match anywhere in
            // AssetTakeStockID.
            if (xfTxtBoxAssetTakeStockID.Text != null && !xfTxtBoxAssetTakeStockID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed number stays inside the LIKE literal,
                // e.g. O'1 becomes '%O''1%'.
                filter += string.Format(" AssetTakeStockID like '%{0}%' ",
                    xfTxtBoxAssetTakeStockID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // The test is on the displayed text, but the condition uses Key; with text present and
            // Key still 0 the filter becomes InDeptID = '0'.
            if (xfCmbBoxInDeptID.Text != null && !xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetTakeStock.InDeptID = '{0}' ", xfCmbBoxInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // The user condition is added only when the picker shows text, and it uses the
            // picker's Key, quoted as the department one is.
            if (xfTxtBtnInUserID.Text != null && !xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetTakeStock.InUserID = '{0}' ", xfTxtBtnInUserID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // BETWEEN includes both ends, so a range of 20150301 to 20150331 keeps tasks on the
            // first and the last day.
            if (xfChbIsWithTime.Checked)
            {
                // Both ends pass through dbo.FormatDate, the same function applied to
                // TakeStockDate, so the compared values share one form; the picker values are
                // written as yyyyMMdd, whatever the culture.
                filter += string.Format(@" dbo.FormatDate(TakeStockDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    this.xfDatTimPicTakeStockDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicTakeStockDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }

            // The month condition is independent of the date range; both can apply at once, and
            // both clauses are then required.
            if (xfChbIsWithTime2.Checked)
            {
                // Style 120 with char(7) keeps only yyyy-mm, so any day in the picked month
                // matches, e.g. 2015-03-17 and 2015-03-01 both give 2015-03.
                filter += string.Format(" convert(char(7),TakeStockMonth,120)=convert(char(7),'{0}',120)",
                    this.xfDatTimPicTakeStockMonth.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            // The trailing " and " from the last clause stays in the result; FilterData relies on
            // the caller's filter to finish it.
            return filter;
        }
        #endregion

        #region 类中组件
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing components also releases every control created with this.components, before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the search panel inside xfSplitContainer2.Panel1, which is fixed at 90 pixels,
        /// attaches dtList to dsList and binds bsList to it. Layout is suspended while the controls
        /// are added and resumed at the end, so the panel is laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetTakeStockID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetTakeStockID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTakeStockDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicTakeStockDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTakeStockMonth = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicTakeStockDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfChbIsWithTime2 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new UCRatifyState();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxRatifyState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfDatTimPicTakeStockMonth = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicTakeStockMonth);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetTakeStockID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetTakeStockID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicTakeStockDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTakeStockDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblTakeStockMonth);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicTakeStockDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 90;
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
            // xfLblAssetTakeStockID
            // 
            this.xfLblAssetTakeStockID.Location = new System.Drawing.Point(266, 34);
            this.xfLblAssetTakeStockID.Name = "xfLblAssetTakeStockID";
            this.xfLblAssetTakeStockID.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetTakeStockID.TabIndex = 70;
            this.xfLblAssetTakeStockID.Text = "盘点单号";
            this.xfLblAssetTakeStockID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetTakeStockID
            // 
            this.xfTxtBoxAssetTakeStockID.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxAssetTakeStockID.MaxLength = 60;
            this.xfTxtBoxAssetTakeStockID.Name = "xfTxtBoxAssetTakeStockID";
            this.xfTxtBoxAssetTakeStockID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetTakeStockID.TabIndex = 0;
            // 
            // xfLblTakeStockDate
            // 
            this.xfLblTakeStockDate.Location = new System.Drawing.Point(40, 33);
            this.xfLblTakeStockDate.Name = "xfLblTakeStockDate";
            this.xfLblTakeStockDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblTakeStockDate.TabIndex = 71;
            this.xfLblTakeStockDate.Text = "开单日期";
            this.xfLblTakeStockDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicTakeStockDate1
            // 
            this.xfDatTimPicTakeStockDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTakeStockDate1.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicTakeStockDate1.Name = "xfDatTimPicTakeStockDate1";
            this.xfDatTimPicTakeStockDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicTakeStockDate1.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(541, 36);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 73;
            this.xfLblInDeptID.Text = "盘点部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(301, 62);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 74;
            this.xfLblInUserID.Text = "盘点人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTakeStockMonth
            // 
            this.xfLblTakeStockMonth.Location = new System.Drawing.Point(40, 61);
            this.xfLblTakeStockMonth.Name = "xfLblTakeStockMonth";
            this.xfLblTakeStockMonth.Size = new System.Drawing.Size(54, 19);
            this.xfLblTakeStockMonth.TabIndex = 75;
            this.xfLblTakeStockMonth.Text = "盘点月份";
            this.xfLblTakeStockMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicTakeStockDate2
            // 
            this.xfDatTimPicTakeStockDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTakeStockDate2.Location = new System.Drawing.Point(178, 34);
            this.xfDatTimPicTakeStockDate2.Name = "xfDatTimPicTakeStockDate2";
            this.xfDatTimPicTakeStockDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicTakeStockDate2.TabIndex = 1;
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
            // xfDatTimPicTakeStockMonth
            // 
            this.xfDatTimPicTakeStockMonth.CustomFormat = "yyyy-MM";
            this.xfDatTimPicTakeStockMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTakeStockMonth.Location = new System.Drawing.Point(95, 61);
            this.xfDatTimPicTakeStockMonth.Name = "xfDatTimPicTakeStockMonth";
            this.xfDatTimPicTakeStockMonth.Size = new System.Drawing.Size(165, 21);
            this.xfDatTimPicTakeStockMonth.TabIndex = 91;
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
            this.xfTxtBtnInUserID.Location = new System.Drawing.Point(356, 61);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInUserID.TabIndex = 92;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            // 
            // FA_AssetTakeStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetTakeStockList";
            this.TabText = "资产盘点管理";
            this.Text = "资产盘点管理";
            this.Load += new System.EventHandler(this.FA_AssetTakeStockList_Load);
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

    }
}
