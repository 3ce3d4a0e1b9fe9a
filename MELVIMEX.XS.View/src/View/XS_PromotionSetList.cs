/*
 * Lists promotion bills in a ListStandard form with a filter panel. Init sets the key and object
 * names, runs the base setup, loads rows and hides the tree panel. LoadData clears and refills
 * dsList's first table through XS_PromotionSetControl and rebinds the grid. FilterData puts the
 * condition GetFilter builds from the panel inputs in front of the given filter and reloads. New
 * and Open point MainEdit at the shared XS_PromotionSetView instance before the base class opens a
 * bill, and column captions are set on Load.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using System.Windows.Forms;
using MELVIMEX.XS.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.View.View
{
    /// <summary>
    /// 零售特价促销单管理
    /// </summary>
    public class XS_PromotionSetList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Holds dtList, the first table that LoadData clears and refills, and dtSelect with
        /// InDeptID and SalesMan columns; bsList is bound to dtList.
        /// </summary>
        public System.Data.DataSet dsList;

        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesMan;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InDeptID0;
        private System.Data.DataColumn SalesMan1;
        /// <summary>
        /// 是否有开始时间
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        /// <summary>
        /// End of the date range, used only while xfChbIsWithTime is checked.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// Start of the date range and the first value of the BETWEEN in GetFilter.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        /// <summary>
        /// The text of this box is matched against PromotionSetID with LIKE in GetFilter.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPurchasePlanID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPurchasePlanID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPomotionName;
        /// <summary>
        /// User picker whose Key is an InUserID from Base_User; Key 0 adds no salesperson
        /// condition.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSalesMan;
        #region Init
        /// <summary>
        /// Status selector; its combo's SelectedValue becomes the RatifyState condition.
        /// </summary>
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        #endregion

        /// <summary>
        /// Designer container that owns the components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public XS_PromotionSetList()
        {
            // Builds the filter panel, the data set and its tables; the grid and split containers
            // are inherited from ListStandard.
            InitializeComponent();
        }

        /// <summary>
        /// Captions are applied on Load, and if the grid has no columns yet, SetColumnCaption does
        /// nothing.
        /// </summary>
        private void XS_PromotionSetList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初使化程序
        /// </summary>
        public override void Init()
        {
            // The tab caption copies the form's Text.
            this.TabText = this.Text;
            // InPromotionSetID is the key column, which SetColumnCaption hides, and PromotionSetID
            // is the bill number shown as 单号.
            base.InObjectIDName = "InPromotionSetID";
            base.ObjectIDName = "PromotionSetID";
            base.MainObjectName = "XS_PromotionSet";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FunctionID = "XS_PromotionSetList";

            // The key and object names must be set before base.Init runs.
            base.Init();

            // The first load happens during Init, so the list has rows before the form is shown.
            LoadData();

            // The tree panel stays hidden because this list uses no tree. The root caption and
            // column names above are empty.
            xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// 设置列名称
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid has no columns until data has been bound. Without this check, the lookups
            // by column name below would fail on an empty grid.
            if (xfDataGridView.Columns.Count > 0)
            {
                // Each name must exist in the loaded table. The column indexer returns null for an
                // unknown name, and setting HeaderText on it would throw.
                xfDataGridView.Columns["PromotionSetID"].HeaderText = "单号";
                xfDataGridView.Columns["PromotionSetName"].HeaderText = "活动名称";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["PromotionDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["StartDate"].HeaderText = "开始日期";
                xfDataGridView.Columns["EndDate"].HeaderText = "完成日期";
                xfDataGridView.Columns["StartTime"].HeaderText = "开始时间";
                xfDataGridView.Columns["EndTime"].HeaderText = "结束时间";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["Remark1"].HeaderText = "备注1";
                xfDataGridView.Columns["Remark2"].HeaderText = "备注2";

                //设置显示自定义的列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                //设置显示的数量金额列
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // Price and money columns are shown or hidden according to the XS_PromotionSetView
                // function.
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "XS_PromotionSetView", null);

                // These ID columns are hidden only after the shared column-formatting helpers have
                // run, so those helpers cannot make them visible again.
                xfDataGridView.Columns["InPromotionSetID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
            }
        }

        /// <summary>
        /// 初使化界面
        /// </summary>
        public override void InitForm()
        {
            // The base form setup runs before the rows are reloaded.
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // base.LoadData runs before the table is cleared and refilled.
            base.LoadData();
            // Clearing first keeps rows from the previous query from mixing with the newly loaded
            // ones, since LoadData fills the same table.
            dsList.Tables[0].Clear();

            // Rows matching the base list's FilterCondition are loaded into dsList.
            XS_PromotionSetControl.LoadData(FilterCondition, dsList);

            // The grid is rebound after every load so it shows the refreshed table.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The edit view must be assigned before base.New, which opens the bill through
            // MainEdit.
            base.MainEdit = XS_PromotionSetView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same ordering as New: MainEdit must be set before base.Open uses it.
            base.MainEdit = XS_PromotionSetView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">需要删除的帐单</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handling runs before the promotion bills are deleted through
            // XS_PromotionSetControl.
            base.DeleteBill(deleteBills);
            XS_PromotionSetControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 设置输入过滤
        /// </summary>
        public override void ReSetFilter()
        {
            // Only the base reset runs; this override does not clear the panel inputs itself.
            base.ReSetFilter();
        }

        /// <summary>
        /// 进行数据过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter output, when not empty, ends with " and ", so the filter passed in must
            // come after it to complete the last condition. Reversing the order would leave a
            // dangling "and" in the middle.
            base.FilterData(GetFilter() + filter);

            //加载数据
            this.LoadData();
        }

        /// <summary>
        /// 得到过滤的条件，过滤数据时用到
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // An empty string means no condition from the input panel, and FilterData then passes
            // only its own filter.
            string filter = "";
            // Index 0 of the status combo is treated as "no status filter". Only later entries add
            // a RatifyState condition.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" XS_PromotionSet.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Each clause adds " and " after itself. The length check always passes because a
                // clause was just appended. Example: with status and salesman set, the result is "
                // XS_PromotionSet.RatifyState = 1  and  XS_PromotionSet.InUserID = 7  and ".
                if (filter.Length > 1) filter += " and ";
            }

            // The check uses the trimmed text, but the LIKE pattern uses the text as typed, so
            // surrounding spaces stay in the pattern; for example, " 夏季" gives like '% 夏季%'.
            if (this.xfTxtBoxPomotionName.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so names containing a quote still form a valid SQL
                // string literal.
                filter += string.Format(" PromotionSetName like '%{0}%' ", this.xfTxtBoxPomotionName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // The department is matched by its ID.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" XS_PromotionSet.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // Key 0 means no salesperson is chosen. Any other key is compared directly with
            // InUserID.
            if (this.xfTxtBtnSalesMan.Key != 0)
            {
                filter += string.Format(" XS_PromotionSet.InUserID = {0} ", this.xfTxtBtnSalesMan.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (this.xfChbIsWithTime.Checked)
            {
                // Both picker values go through dbo.FormatDate on both sides, so the range
                // compares dates as formatted by that function. Both ends are inclusive because of
                // BETWEEN.
                filter += string.Format(" dbo.FormatDate(PromotionDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }

            // Whitespace-only text counts as input here, unlike the promotion name, which is
            // trimmed before the check.
            if (this.xfTxtBoxPurchasePlanID.Text != null && !this.xfTxtBoxPurchasePlanID.Text.ToString().Equals(""))
            {
                // Same LIKE match as for the name, here on PromotionSetID, with quotes doubled.
                filter += string.Format(" PromotionSetID like '%{0}%' ", this.xfTxtBoxPurchasePlanID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }           
            // Conditions appear in a fixed order: status, name, department, salesperson, date
            // range, bill number.
            return filter;
        }

        private void xfChbIsWithTime_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are enabled only while the date filter is on, which matches
            // GetFilter using them only when the box is checked.
            if (this.xfChbIsWithTime.Checked)
            {
                this.xfDatTimPicSalesBillTime.Enabled = true;
                this.xfDaTimePicEnd.Enabled = true;
            }
            else
            {
                this.xfDatTimPicSalesBillTime.Enabled = false;
                this.xfDaTimePicEnd.Enabled = false;
            }
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, and the base form's
            // Dispose runs in both cases.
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
            this.InDeptID0 = new System.Data.DataColumn();
            this.SalesMan1 = new System.Data.DataColumn();
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxPurchasePlanID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblPurchasePlanID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPomotionName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBtnSalesMan = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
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
            this.xfSplitContainer1.SplitterDistance = 153;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(153, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPomotionName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPurchasePlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPurchasePlanID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 84;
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
            this.InDeptID0,
            this.SalesMan1});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InDeptID0
            // 
            this.InDeptID0.ColumnName = "InDeptID";
            this.InDeptID0.DataType = typeof(int);
            // 
            // SalesMan1
            // 
            this.SalesMan1.ColumnName = "SalesMan";
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.Location = new System.Drawing.Point(589, 61);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(42, 18);
            this.xfLblSalesMan.TabIndex = 2;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 63;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            this.xfChbIsWithTime.CheckedChanged += new System.EventHandler(this.xfChbIsWithTime_CheckedChanged);
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(41, 34);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 60;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 61;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(94, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 59;
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 33);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 67;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfTxtBoxPurchasePlanID
            // 
            this.xfTxtBoxPurchasePlanID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPurchasePlanID.Location = new System.Drawing.Point(94, 59);
            this.xfTxtBoxPurchasePlanID.MaxLength = 60;
            this.xfTxtBoxPurchasePlanID.Name = "xfTxtBoxPurchasePlanID";
            this.xfTxtBoxPurchasePlanID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxPurchasePlanID.TabIndex = 65;
            // 
            // xfLblPurchasePlanID
            // 
            this.xfLblPurchasePlanID.Location = new System.Drawing.Point(55, 60);
            this.xfLblPurchasePlanID.Name = "xfLblPurchasePlanID";
            this.xfLblPurchasePlanID.Size = new System.Drawing.Size(38, 18);
            this.xfLblPurchasePlanID.TabIndex = 64;
            this.xfLblPurchasePlanID.Text = "单号";
            this.xfLblPurchasePlanID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(316, 36);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(35, 16);
            this.xfLblInDeptID.TabIndex = 66;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.BackColor = System.Drawing.Color.Transparent;
            this.xfLable2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xfLable2.Location = new System.Drawing.Point(575, 35);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(56, 21);
            this.xfLable2.TabIndex = 69;
            this.xfLable2.Text = "活动名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPomotionName
            // 
            this.xfTxtBoxPomotionName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPomotionName.Location = new System.Drawing.Point(636, 34);
            this.xfTxtBoxPomotionName.MaxLength = 30;
            this.xfTxtBoxPomotionName.Name = "xfTxtBoxPomotionName";
            this.xfTxtBoxPomotionName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxPomotionName.TabIndex = 68;
            // 
            // xfTxtBtnSalesMan
            // 
            this.xfTxtBtnSalesMan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSalesMan.BtnShow = true;
            this.xfTxtBtnSalesMan.FunctionName = "Base_UserView";
            this.xfTxtBtnSalesMan.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSalesMan.InObjectIDName = "InUserID";
            this.xfTxtBtnSalesMan.IsMaxShow = true;
            this.xfTxtBtnSalesMan.Key = 0;
            this.xfTxtBtnSalesMan.Location = new System.Drawing.Point(636, 59);
            this.xfTxtBtnSalesMan.Name = "xfTxtBtnSalesMan";
            this.xfTxtBtnSalesMan.ObjectIDName = "UserID";
            this.xfTxtBtnSalesMan.objectIDValue = null;
            this.xfTxtBtnSalesMan.ObjectName = "UserName";
            this.xfTxtBtnSalesMan.objectNameValue = null;
            this.xfTxtBtnSalesMan.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBtnSalesMan.TabIndex = 71;
            this.xfTxtBtnSalesMan.TableNameOrViewName = "Base_User";
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 59);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 72;
            // 
            // XS_PromotionSetList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "XS_PromotionSetList";
            this.TabText = "零售特价促销单管理";
            this.Text = "零售特价促销单管理";
            this.Load += new System.EventHandler(this.XS_PromotionSetList_Load);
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
        #endregion
    }
}
