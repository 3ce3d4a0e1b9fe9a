/*
 * Lists loan documents for assets from the FA_AssetBorrow table in a grid with a search panel
 * above it. Init sets the base list's table and ID names, collapses the tree panel and calls
 * LoadData. LoadData clears dsList's only table, has FA_AssetBorrowControl refill it from
 * FilterCondition and the cross-company ID, and shows it as the list source. FilterData puts the
 * search-panel clauses from GetFilter in front of the given condition, passes the result to the
 * base and reloads. New and Open point MainEdit at the shared FA_AssetBorrowView before the base
 * class opens it. Grid captions are set once, on Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产借用管理
    /// </summary>
    public class FA_AssetBorrowList : MELVIMEX.UI.Win.Common.ListStandard
    {

        #region 控件
        /// <summary>
        /// Holds the single table dtList built in InitializeComponent. The code always reaches that
        /// table as Tables[0], so it must stay the first table.
        /// </summary>
        public System.Data.DataSet dsList;

        #endregion

        #region 变量
       
        private System.Data.DataTable dtList;
        /// <summary>
        /// Bound in InitializeComponent to dtList inside dsList.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        /// <summary>
        /// Container for the components created with it in InitializeComponent; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 事件
        /// <summary>
        /// 构造函数
        /// </summary>
        public FA_AssetBorrowList()
        {
            // Builds the controls and hooks the Load and borrower-button handlers, so it must run
            // before any other member touches a control.
            InitializeComponent();
        }
        /// <summary>
        /// 表单加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FA_AssetBorrowList_Load(object sender, EventArgs e)
        {
            // SetColumnCaption is called only here in this class. If the table has no columns when
            // the form loads, no captions are set.
            SetColumnCaption();
        }

        public override void Init()
        {
            // TabText is copied from Text before base.Init runs, so the tab shows the form
            // caption.
            this.TabText = Text;
            base.Init();
            // These names tie the list to the FA_AssetBorrow table and its two ID columns; the
            // grid and the base class rely on them matching the columns returned by the loader.
            InObjectIDName = "InAssetBorrowID";
            ObjectIDName = "AssetBorrowID";
            MainObjectName = "FA_AssetBorrow";
            // The tree source and caption settings are left blank because the tree panel is
            // collapsed further down.
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            // A single space is the condition that the first LoadData call below passes to the
            // loader, before any search has run.
            FilterCondition = " ";
            // Collapsing the tree panel leaves only the search panel and the grid visible.
            xfSplitContainer1.Panel1Collapsed = true;
            // FunctionID is set before the closing LoadData call, so the load runs with it already
            // in place.
            FunctionID = "FA_AssetBorrowList";
            LoadData();
        }

        /// <summary>
        /// The base class's loading runs first. The table is then refilled, and ListDataSource is
        /// pointed at the same table object on every reload.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Existing rows are cleared before the reload so the control's fill does not add to
            // rows already in the table.
            dsList.Tables[0].Clear();
            // InCossCompanyID is passed through unchanged as the cross-company ID that the loader
            // expects.
            FA_AssetBorrowControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The shared edit view is assigned before each call so the base New and Open act on
            // the loan form.
            MainEdit = FA_AssetBorrowView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = FA_AssetBorrowView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// Both calls get the same list of documents.
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handling runs first, then the control deletes the given documents.
            base.DeleteBill(deleteBills);
            FA_AssetBorrowControl.DeleteBill(deleteBills);
        }
        
        /// <summary>
        /// 单据筛选
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The clauses from the search panel come first, each ending in " and ", so the filter
            // passed in becomes the last condition. The list is then reloaded with the combined
            // condition.
            base.FilterData(GetFilter() + filter);
            // The reload uses FilterCondition, so what it shows depends on how the base FilterData
            // stored the combined condition.
            LoadData();
        }

        #endregion
        #region 方法


        /// <summary>
        /// 格式化DataGridView的列头
        /// </summary>
        private void SetColumnCaption()
        {
            // The column captions are only set once data has produced the columns; otherwise the
            // lookups by name would find no column.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["InAssetBorrowID"].Visible = false;
                this.xfDataGridView.Columns["AssetBorrowID"].HeaderText = "单号";     
                this.xfDataGridView.Columns["BorrowDate"].HeaderText = "借用日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;               
                this.xfDataGridView.Columns["InDeptID"].Visible = false;               
                this.xfDataGridView.Columns["InUserID"].Visible = false;               
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;               
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注(借用原因)";
                this.xfDataGridView.Columns["Dr"].Visible = false;               
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "借用单位";               
                this.xfDataGridView.Columns["DeptName"].HeaderText = "借用部门";              
                this.xfDataGridView.Columns["UserName"].HeaderText = "借用人";              
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                // The shared grid styling is applied after the captions and visibility have been
                // set.
                this.xfDataGridView.SetDGColumnsStyle();
            }
        }
        /// <summary>
        /// LoadData runs after the base form setup, so every InitForm call reloads the list.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        #endregion
        #region 函数
        /// <summary>
        /// Builds the search-panel part of the WHERE condition from the filled-in fields. Every
        /// clause is followed by " and ", so the result is either empty or ends with " and ". It is
        /// meant to be prefixed to another condition, not used alone.
        /// </summary>
        private string GetFilter()
        {
            // With no search field filled in, the result stays empty and only the caller's filter
            // applies.
            string strFilterCondition = "";

            // Index 0 is the "all states" entry, so only a later selection adds an approval-state
            // condition; the selected value is converted to an integer before formatting.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)//0表示“全部”状态
            {
                strFilterCondition += string.Format(" FA_AssetBorrow.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // The clause just appended is always longer than one character, so " and " is
                // always added after it.
                if (strFilterCondition.Length > 1)
                    strFilterCondition += " and ";
            }

            // Only null or empty text skips this clause. Text made only of spaces still adds a
            // LIKE clause containing those spaces.
            if (xfTxtBoxAssetBorrowID.Text != null && !xfTxtBoxAssetBorrowID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed number stays inside the quoted LIKE
                // pattern; the match is a substring search on the loan number.
                strFilterCondition += string.Format(" AssetBorrowID like '%{0}%' ", xfTxtBoxAssetBorrowID.Text.ToString().Replace("'", "''"));
                if (strFilterCondition.Length > 1)
                    strFilterCondition += " and ";
            }
            // Text in the box decides whether the clause is added, but the condition itself uses
            // Key. Its designer default is 0.
            if (xfCmbBoxInDeptID.Text != null && !xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // The condition uses the tree's selected key, but only when the box shows text, so
                // a cleared box adds no department condition.
                strFilterCondition += string.Format(" FA_AssetBorrow.InDeptID = '{0}' ", xfCmbBoxInDeptID.Key);

                if (strFilterCondition.Length > 1)
                    strFilterCondition += " and ";
            }           
            if (xfTxtBtnInUserID.Text != null && !xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                // The borrower condition uses the Key set by the user picker. Its designer default
                // is 0, so text without a picked user filters on borrower 0.
                strFilterCondition += string.Format(" FA_AssetBorrow.InUserID = '{0}' ", xfTxtBtnInUserID.Key);

                if (strFilterCondition.Length > 1)
                    strFilterCondition += " and ";
            }
            // The checkbox alone controls the date clause. When it is unchecked, both pickers are
            // ignored.
            if (xfChbIsWithTime.Checked)
            {
                // Both sides go through dbo.FormatDate, so the range is compared by date rather
                // than time of day. Both ends are inclusive, e.g. 1st to 3rd keeps loans dated on
                // the 3rd.
                strFilterCondition += string.Format(" dbo.FormatDate(BorrowDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicBorrowDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicBorrowDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (strFilterCondition.Length > 1)
                    strFilterCondition += " and ";
            }
            // A non-empty result always ends in " and ", so callers must append a further
            // condition.
            return strFilterCondition;
        }
        //点击借用人选择按钮
        private void xfTxtBtnInUserID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog ocf = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            // Single selection goes with the handler below, which reads only the first row.
            ocf.IsCanMultiSelect = false;
            ocf.Init();
            // The handler is attached before ShowDialog, so the selection arrives while the dialog
            // is still open.
            ocf.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            ocf.ShowDialog();
        }
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is used, which matches the single-selection setting on
            // the dialog; an empty or null selection leaves the current key unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only Key is set here. GetFilter reads this Key whenever the borrower box has
                // text.
                xfTxtBtnInUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the search panel in the upper pane of xfSplitContainer2, whose splitter is
        /// fixed at 87 pixels. It also binds bsList to dtList, sets the borrower picker to read
        /// Base_User and the department tree to read Base_Dept with ParentDeptID as its parent
        /// link, and wires the Load and ButtonClick events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetBorrowID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetBorrowID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBorrowDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicBorrowDate1 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicBorrowDate2 = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBtnInUserID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfCmbBoxInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetBorrowID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetBorrowID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicBorrowDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBorrowDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicBorrowDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(786, 548);
            this.xfSplitContainer2.SplitterDistance = 87;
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
            // xfLblAssetBorrowID
            // 
            this.xfLblAssetBorrowID.Location = new System.Drawing.Point(266, 34);
            this.xfLblAssetBorrowID.Name = "xfLblAssetBorrowID";
            this.xfLblAssetBorrowID.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetBorrowID.TabIndex = 70;
            this.xfLblAssetBorrowID.Text = "借用单号";
            this.xfLblAssetBorrowID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetBorrowID
            // 
            this.xfTxtBoxAssetBorrowID.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxAssetBorrowID.MaxLength = 60;
            this.xfTxtBoxAssetBorrowID.Name = "xfTxtBoxAssetBorrowID";
            this.xfTxtBoxAssetBorrowID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetBorrowID.TabIndex = 0;
            // 
            // xfLblBorrowDate
            // 
            this.xfLblBorrowDate.Location = new System.Drawing.Point(40, 33);
            this.xfLblBorrowDate.Name = "xfLblBorrowDate";
            this.xfLblBorrowDate.Size = new System.Drawing.Size(54, 19);
            this.xfLblBorrowDate.TabIndex = 71;
            this.xfLblBorrowDate.Text = "开单日期";
            this.xfLblBorrowDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicBorrowDate1
            // 
            this.xfDatTimPicBorrowDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBorrowDate1.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicBorrowDate1.Name = "xfDatTimPicBorrowDate1";
            this.xfDatTimPicBorrowDate1.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicBorrowDate1.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(562, 36);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInDeptID.TabIndex = 73;
            this.xfLblInDeptID.Text = "借用部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(40, 62);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInUserID.TabIndex = 74;
            this.xfLblInUserID.Text = "借用人";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicBorrowDate2
            // 
            this.xfDatTimPicBorrowDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicBorrowDate2.Location = new System.Drawing.Point(178, 34);
            this.xfDatTimPicBorrowDate2.Name = "xfDatTimPicBorrowDate2";
            this.xfDatTimPicBorrowDate2.Size = new System.Drawing.Size(83, 21);
            this.xfDatTimPicBorrowDate2.TabIndex = 1;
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
            this.xfCmbBoxInDeptID.Location = new System.Drawing.Point(618, 35);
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
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 61);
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
            // FA_AssetBorrowList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "FA_AssetBorrowList";
            this.TabText = "资产借用管理";
            this.Text = "资产借用管理";
            this.Load += new System.EventHandler(this.FA_AssetBorrowList_Load);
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
        private XFLable xfLblAssetBorrowID;
        private XFTextBox xfTxtBoxAssetBorrowID;
        private XFLable xfLblBorrowDate;
        private XFDateTimePicker xfDatTimPicBorrowDate1;
        private XFLable xfLblInDeptID;
        private XFLable xfLblInUserID;
        private XFDateTimePicker xfDatTimPicBorrowDate2;
        /// <summary>
        /// Gates the date-range clause in GetFilter.
        /// </summary>
        private XFCheckBox xfChbIsWithTime;
        /// <summary>
        /// Public so code outside the form can read or set the borrower picker, whose Key feeds the
        /// borrower condition.
        /// </summary>
        public XFTextButton xfTxtBtnInUserID;        
        /// <summary>
        /// Public like the borrower picker. Its Key feeds the department condition in GetFilter.
        /// </summary>
        public XFComboBoxTree xfCmbBoxInDeptID;
        /// <summary>
        /// GetFilter reads the approval-state choice through this control's own combo box member.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        private XFLable xfLable1;
        private XFComboBox xfCmbBoxRatifyState;
        #endregion
    }
}
