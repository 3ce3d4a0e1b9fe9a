/*
 * Shows SC_ManArrange bills in a ListStandard grid beside a workshop tree, and turns the search
 * panel into a SQL condition used to reload the grid. Init gives the base class its table, key and
 * tree column names before base.Init runs, then loads the data. FilterData puts GetFilter's
 * clauses in front of the incoming filter, passes the result to the base, and reloads. LoadData
 * empties dsList's first table, has SC_ManArrangeControl refill it using the base FilterCondition
 * and InCossCompanyID, and binds it to the grid; the grid's captions and hidden key columns are
 * set on Load. The picker buttons open a new selection dialog on each click, and its callback
 * writes the chosen row's key into the button; a Key of zero leaves that field out of the filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 派工单列表
    /// </summary>
    public class SC_ManArrangeList : ListStandard
    {
        /// <summary>
        /// Holds dtList and dtSelect. Because InitializeComponent adds them in that order,
        /// Tables[0] in LoadData is dtList, the table that is refilled and shown in the grid.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        /// <summary>
        /// Bound in InitializeComponent to dsList with the dtList member.
        /// </summary>
        private BindingSource bsList;

        private XFLable xfLblManArrangeID;
        private XFTextBox xfTxtBoxManArrangerID;
        private XFLable xfLblSysNo_ProcessingDtl;
        private XFLable xfLblInWorkShopID;
        private XFLable xfLblInProductLineID;
        private XFLable xfLblInWorkOperationID;
        private XFLable xfLblManArrangeUser;

        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSysNo_ProcessingDtl;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkShopID;
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInProductLineID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWorkOperationID;
        /// <summary>
        /// Has the columns InWorkShopID, InProductLineID, InWorkOperationID, ManArrangeUser and
        /// Column5. Only the first three are bound, through dsList with a dtSelect.&lt;column&gt;
        /// path, to the Key of the workshop, production line and work operation pickers.
        /// </summary>
        private DataTable dtSelect;
        private DataColumn InWorkShopID01;
        private DataColumn InProductLineID02;
        private DataColumn InWorkOperationID03;
        private DataColumn ManArrangeUser;
        private DataColumn dataColumn5;
        private XFLable xfLblInGoodsID;
        private XFLable xfLblOrderDate;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        /// <summary>
        /// When checked, GetFilter adds an order-date range built from the two date pickers. When
        /// cleared, both dates are ignored.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// GetFilter treats SelectedIndex 0 of this control's combo box as no state filter and
        /// otherwise uses its SelectedValue.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnManArrangeUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTxtBtnInGoodsID;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls, the dataset and the bindings; the base settings and the first
        /// load happen later, in Init.
        /// </summary>
        public SC_ManArrangeList()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Attached to the form's Load event in InitializeComponent.
        /// </summary>
        private void SC_ManArrangeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }


        /// <summary>
        /// The list and tree settings must be assigned before base.Init, which runs with them. The
        /// first data load follows.
        /// </summary>
        public override void Init()
        {
            // Text is set to the window title in InitializeComponent, so the tab shows the same
            // caption.
            TabText = this.Text;
            InObjectIDName = "InManArrangerID";
            ObjectIDName = "ManArrangerID";
            MainObjectName = "SC_ManArrange";
            // The tree settings name the SC_WorkShop table and its WorkShopName and InWorkShopID
            // columns for the base class.
            TableOrViewName = "SC_WorkShop";
            TextColumnName = "WorkShopName";
            TagColumName = "InWorkShopID";
            ParentColumnName = "InWorkShopID";
            RootCaption = "生产车间";

            FunctionID = "SC_ManArrangeList";
            base.Init();

            LoadData();
        }


        /// <summary>
        /// Called from the Load handler. Besides the captions, it applies the quantity number
        /// format and the shared column setup, then hides the internal key and ID columns.
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns exist only after data has been bound, so captions are skipped while the grid
            // is empty.
            if (xfDataGridView.Columns.Count > 0)
            {
                // Every name used here must be a column in the loaded result. The string indexer
                // returns null for an unknown name, and setting a property on it would then throw.
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["ManArrangerID"].HeaderText = "单号";
                xfDataGridView.Columns["FlowCardNo"].HeaderText = "流程卡";
                xfDataGridView.Columns["WorkOperProcessingID"].HeaderText = "预处理单";
                xfDataGridView.Columns["GoodsName"].HeaderText = "加工货品";
                xfDataGridView.Columns["Quantity"].HeaderText = "加工数量";
                xfDataGridView.Columns["WorkShopName"].HeaderText = "生产车间";
                xfDataGridView.Columns["ProductLineName"].HeaderText = "生产线";
                xfDataGridView.Columns["TeamsTimesName"].HeaderText = "班次";
                xfDataGridView.Columns["WorkOperationName"].HeaderText = "工序";
                xfDataGridView.Columns["ManArrangeUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";
                xfDataGridView.Columns["ManArrangeDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["ManArrangeStartDate"].HeaderText = "加工起始时间";
                xfDataGridView.Columns["ManArrangeEndDate"].HeaderText = "加工结束时间";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                // SysParameter.FormatNumber sets the decimal places. For example, 2 gives "N2",
                // which shows 1234.5 as 1,234.50.
                this.xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);//数量保留N位小数

                // The shared column setup and style are applied before the ID columns are hidden,
                // so those columns end up hidden.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // Hiding only affects display: these columns stay in the bound table, so their
                // values can still be read from each row.
                xfDataGridView.Columns["InManArrangerID"].Visible = false;
                xfDataGridView.Columns["SysNo_ProcessingDtl"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InMPSID"].Visible = false;
                xfDataGridView.Columns["InWorkShopID"].Visible = false;
                xfDataGridView.Columns["InProductLineID"].Visible = false;
                xfDataGridView.Columns["InTeamsTimesID"].Visible = false;
                xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                xfDataGridView.Columns["ManArrangeUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InBOMID"].Visible = false;
                xfDataGridView.Columns["BOMDtlSysNo"].Visible = false;
                xfDataGridView.Columns["MSPInGoodsID"].Visible = false;
            }
        }
        /// <summary>
        /// Reloads the grid after the base class has reinitialised the form.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // The table is cleared before each reload so fetched rows replace the old ones instead
            // of piling up.
            dsList.Tables[0].Clear();
            // FilterCondition belongs to the base class and changes through FilterData, so each
            // reload returns rows for the most recently applied filter, further narrowed by
            // InCossCompanyID.
            SC_ManArrangeControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            // Rebinds the grid only after the table has been filled.
            ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// New and Open differ only in which base method they call; both take
        /// SC_ManArrangeView.Instance again on every call.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must point at the edit view before base.New opens it.
            MainEdit = SC_ManArrangeView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            // MainEdit must point at the edit view before base.Open opens it.
            MainEdit = SC_ManArrangeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// The same deleteBills list is passed unchanged to both steps.
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs first, and then the selected bills are deleted through
            // SC_ManArrangeControl.
            base.DeleteBill(deleteBills);
            SC_ManArrangeControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Example: with state value 1 and workshop key 5 selected and filter "X", the base
        /// receives " SC_ManArrange.RatifyState = 1  and  SC_ManArrange.InWorkShopID=5 and X".
        /// </summary>
        public override void FilterData(string filter)
        {
            // The business filter goes first because GetFilter ends in " and " whenever it is
            // non-empty. LoadData runs afterwards so the reload sees whatever base.FilterData
            // stored.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 业务的筛选条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Each active control appends one clause plus a trailing " and ", and inactive
            // controls add nothing, so the result is empty when nothing is chosen.
            string filter = "";
            //单据状态
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // Columns are qualified with SC_ManArrange, and the order number below is not.
                filter += string.Format(" SC_ManArrange.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // filter already holds the clause just added here, so this check always passes and
                // the joining " and " is always appended.
                if (filter.Length > 1) filter += " and ";
            }
            //单号
            if (this.xfTxtBoxManArrangerID.Text != null && !this.xfTxtBoxManArrangerID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the SQL string literal. For
                // example, ab'c becomes ab''c, and the clause matches any order number containing
                // the text.
                filter += string.Format(" ManArrangerID like '%{0}%' ", this.xfTxtBoxManArrangerID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            //生产车间
            if (this.xfTxtBtnInWorkShopID.Key != 0)
            {
                // The designer sets every picker's Key to 0, so 0 means nothing has been selected,
                // both here and in the checks below.
                filter += string.Format(" SC_ManArrange.InWorkShopID={0}", this.xfTxtBtnInWorkShopID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            //生产线
            if (this.xfTxtBtnInProductLineID.Key != 0)
            {
                filter += string.Format(" SC_ManArrange.InProductLineID ={0} ", this.xfTxtBtnInProductLineID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            //工序
            if (this.xfTxtBtnInWorkOperationID.Key != 0)
            {
                filter += string.Format(" SC_ManArrange.InWorkOperationID={0} ", this.xfTxtBtnInWorkOperationID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            //货品名称
            if (this.xfTxtBtnInGoodsID.Key != 0)
            {
                filter += string.Format(" SC_ManArrange.inGoodsID ={0} ", this.xfTxtBtnInGoodsID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            //业务员
            if (this.xfTxtBtnManArrangeUser.Key != 0)
            {
                // Unlike the three bound pickers, this picker and the goods picker have no data
                // binding and no ButtonClick handler in this class.
                filter += string.Format(" SC_ManArrange.ManArrangeUser={0} ", this.xfTxtBtnManArrangeUser.Key);
                if (filter.Length > 1) filter += " and ";
            }
            //预处理单
            if (this.xfTxtBtnSysNo_ProcessingDtl.Key != 0)
            {
                // The key compared here is the SysNo value that the pre-processing dialog's
                // callback stores in this picker.
                filter += string.Format(" SC_ManArrange.SysNo_ProcessingDtl = {0} ", this.xfTxtBtnSysNo_ProcessingDtl.Key);
                if (filter.Length > 1) filter += " and ";
            }
            //开单日期
            if (this.xfChbIsWithTime.Checked)
            {
                // Applies only while the checkbox is ticked. Both the stored date and the two
                // picker values pass through dbo.FormatDate, so the comparison is made on that
                // function's output, with both ends inclusive as BETWEEN requires.
                filter += string.Format(" dbo.FormatDate(SC_ManArrange.ManArrangeDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                    this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                // Both picker values are written as eight-digit yyyyMMdd text with the invariant
                // culture, so the string passed to dbo.FormatDate does not depend on the user's
                // regional settings, and the time of day is dropped.
                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }

        /// <summary>
        /// 生产车间
        /// </summary>
        private void xfTxtBtnInWorkShopID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is created on every click and is not kept afterwards.
            MELVIMEX.PMS.View.CopyDialog.SC_WorkShopCopyDialog dialog = new MELVIMEX.PMS.View.CopyDialog.SC_WorkShopCopyDialog();
            // Single select only, so the callback gets at most the row it uses.
            dialog.IsCanMultiSelect = false;
            // The selection mode is set before Init, and the callback is attached after Init but
            // before the dialog is shown.
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkShopCopyDialog_SelectedDataComplete);
            // ShowDialog blocks until the dialog closes. The handler was attached beforehand so
            // that a selection made in the dialog reaches this form.
            dialog.ShowDialog();
        }

        /// <summary>
        /// 复制窗口返回值
        /// </summary>
        private void _SC_WorkShopCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // rowCopy is null when the dialog returns nothing, and the key is then left unchanged.
            // Only the first row is read.
            if (rowCopy != null)
            {
                // Key is bound to dtSelect.InWorkShopID with OnPropertyChanged, so setting it here
                // also writes that column.
                xfTxtBtnInWorkShopID.Key = QConvert.ToInt32(rowCopy[0]["InWorkShopID"]);
            }
        }

        /// <summary>
        /// 生产线
        /// </summary>
        private void xfTxtBtnInProductLineID_ButtonClick(object sender, EventArgs e)
        {
            // Follows the same steps as the workshop picker: single selection, Init, attach the
            // callback, then show the dialog modally.
            MELVIMEX.PMS.View.CopyDialog.SC_ProductLineCopyDialog dialog = 
                new MELVIMEX.PMS.View.CopyDialog.SC_ProductLineCopyDialog();
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProductLineCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }
        /// <summary>
        /// 复制窗口返回值
        /// </summary>
        private void _SC_ProductLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null array leaves the current production line key unchanged, and only the first
            // row is read.
            if (rowCopy != null)
            {
                // Key is bound to dtSelect.InProductLineID with the default update mode.
                xfTxtBtnInProductLineID.Key = QConvert.ToInt32(rowCopy[0]["InProductLineID"]);
            }
        }

        /// <summary>
        /// 工序
        /// </summary>
        private void xfTxtBtnInWorkOperationID_ButtonClick(object sender, EventArgs e)
        {
            // Follows the same steps as the workshop and production line pickers.
            MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog dialog = 
                new MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog();
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_WorkOperationCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }
        /// <summary>
        /// 复制窗口返回值
        /// </summary>
        private void _SC_WorkOperationCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Key is bound to dtSelect.InWorkOperationID with OnPropertyChanged.
                xfTxtBtnInWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);
            }
        }

        /// <summary>
        /// 预处理单
        /// </summary>
        private void xfTxtBtnSysNo_ProcessingDtl_ButtonClick(object sender, EventArgs e)
        {
            // Unlike the other three pickers, IsCanMultiSelect is not set here, so the dialog
            // keeps its own default.
            MELVIMEX.PMS.View.CopyDialog.SC_ProcessingCopyDialog dialog = new MELVIMEX.PMS.View.CopyDialog.SC_ProcessingCopyDialog();
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProcessingCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        /// <summary>
        /// 复制窗口返回值
        /// </summary>
        private void _SC_ProcessingCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first returned row is used, even if the dialog passes back more than one.
            if (rowCopy != null)
            {
                // The pre-processing key is taken from the SysNo column, which matches the
                // picker's InObjectIDName.
                xfTxtBtnSysNo_ProcessingDtl.Key = QConvert.ToInt32(rowCopy[0]["SysNo"]);
            }
        }


        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns what InitializeComponent created with it, such as the labels, text
            // box, date pickers, checkbox, user and goods pickers and bsList. Disposing it
            // releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.InWorkShopID01 = new System.Data.DataColumn();
            this.InProductLineID02 = new System.Data.DataColumn();
            this.InWorkOperationID03 = new System.Data.DataColumn();
            this.ManArrangeUser = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.xfLblManArrangeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxManArrangerID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblSysNo_ProcessingDtl = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWorkShopID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInProductLineID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblManArrangeUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBtnSysNo_ProcessingDtl = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInWorkShopID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInProductLineID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnInWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblOrderDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnManArrangeUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(788, 541);
            this.xfSplitContainer1.SplitterDistance = 148;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(148, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOrderDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxManArrangerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInProductLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnManArrangeUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInProductLineID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSysNo_ProcessingDtl);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSysNo_ProcessingDtl);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWorkShopID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblManArrangeUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInWorkShopID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblManArrangeID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(634, 541);
            this.xfSplitContainer2.SplitterDistance = 112;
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
            this.InWorkShopID01,
            this.InProductLineID02,
            this.InWorkOperationID03,
            this.ManArrangeUser,
            this.dataColumn5});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InWorkShopID01
            // 
            this.InWorkShopID01.ColumnName = "InWorkShopID";
            // 
            // InProductLineID02
            // 
            this.InProductLineID02.ColumnName = "InProductLineID";
            // 
            // InWorkOperationID03
            // 
            this.InWorkOperationID03.ColumnName = "InWorkOperationID";
            // 
            // ManArrangeUser
            // 
            this.ManArrangeUser.ColumnName = "ManArrangeUser";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Column5";
            // 
            // xfLblManArrangeID
            // 
            this.xfLblManArrangeID.Location = new System.Drawing.Point(36, 60);
            this.xfLblManArrangeID.Name = "xfLblManArrangeID";
            this.xfLblManArrangeID.Size = new System.Drawing.Size(54, 20);
            this.xfLblManArrangeID.TabIndex = 0;
            this.xfLblManArrangeID.Text = "单号";
            this.xfLblManArrangeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxManArrangerID
            // 
            this.xfTxtBoxManArrangerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxManArrangerID.Location = new System.Drawing.Point(95, 60);
            this.xfTxtBoxManArrangerID.MaxLength = 60;
            this.xfTxtBoxManArrangerID.Name = "xfTxtBoxManArrangerID";
            this.xfTxtBoxManArrangerID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxManArrangerID.TabIndex = 0;
            // 
            // xfLblSysNo_ProcessingDtl
            // 
            this.xfLblSysNo_ProcessingDtl.Location = new System.Drawing.Point(266, 63);
            this.xfLblSysNo_ProcessingDtl.Name = "xfLblSysNo_ProcessingDtl";
            this.xfLblSysNo_ProcessingDtl.Size = new System.Drawing.Size(85, 15);
            this.xfLblSysNo_ProcessingDtl.TabIndex = 2;
            this.xfLblSysNo_ProcessingDtl.Text = "预处理单";
            this.xfLblSysNo_ProcessingDtl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInWorkShopID
            // 
            this.xfLblInWorkShopID.Location = new System.Drawing.Point(526, 62);
            this.xfLblInWorkShopID.Name = "xfLblInWorkShopID";
            this.xfLblInWorkShopID.Size = new System.Drawing.Size(85, 18);
            this.xfLblInWorkShopID.TabIndex = 3;
            this.xfLblInWorkShopID.Text = "生产车间";
            this.xfLblInWorkShopID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInProductLineID
            // 
            this.xfLblInProductLineID.Location = new System.Drawing.Point(570, 36);
            this.xfLblInProductLineID.Name = "xfLblInProductLineID";
            this.xfLblInProductLineID.Size = new System.Drawing.Size(42, 21);
            this.xfLblInProductLineID.TabIndex = 4;
            this.xfLblInProductLineID.Text = "生产线";
            this.xfLblInProductLineID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblInWorkOperationID
            // 
            this.xfLblInWorkOperationID.Location = new System.Drawing.Point(580, 90);
            this.xfLblInWorkOperationID.Name = "xfLblInWorkOperationID";
            this.xfLblInWorkOperationID.Size = new System.Drawing.Size(32, 12);
            this.xfLblInWorkOperationID.TabIndex = 5;
            this.xfLblInWorkOperationID.Text = "工序";
            this.xfLblInWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblManArrangeUser
            // 
            this.xfLblManArrangeUser.Location = new System.Drawing.Point(34, 88);
            this.xfLblManArrangeUser.Name = "xfLblManArrangeUser";
            this.xfLblManArrangeUser.Size = new System.Drawing.Size(60, 16);
            this.xfLblManArrangeUser.TabIndex = 6;
            this.xfLblManArrangeUser.Text = "业务员";
            this.xfLblManArrangeUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBtnSysNo_ProcessingDtl
            // 
            this.xfTxtBtnSysNo_ProcessingDtl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSysNo_ProcessingDtl.BtnShow = true;
            this.xfTxtBtnSysNo_ProcessingDtl.FunctionName = "SC_ProcessingView";
            this.xfTxtBtnSysNo_ProcessingDtl.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSysNo_ProcessingDtl.InObjectIDName = "SysNo";
            this.xfTxtBtnSysNo_ProcessingDtl.IsMaxShow = true;
            this.xfTxtBtnSysNo_ProcessingDtl.Key = 0;
            this.xfTxtBtnSysNo_ProcessingDtl.Location = new System.Drawing.Point(356, 60);
            this.xfTxtBtnSysNo_ProcessingDtl.Name = "xfTxtBtnSysNo_ProcessingDtl";
            this.xfTxtBtnSysNo_ProcessingDtl.ObjectIDName = "WorkOperProcessingID";
            this.xfTxtBtnSysNo_ProcessingDtl.objectIDValue = null;
            this.xfTxtBtnSysNo_ProcessingDtl.ObjectName = "WorkOperProcessingID";
            this.xfTxtBtnSysNo_ProcessingDtl.objectNameValue = null;
            this.xfTxtBtnSysNo_ProcessingDtl.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnSysNo_ProcessingDtl.TabIndex = 7;
            this.xfTxtBtnSysNo_ProcessingDtl.TableNameOrViewName = "SC_ProcessingDtl";
            this.xfTxtBtnSysNo_ProcessingDtl.ButtonClick += new System.EventHandler(this.xfTxtBtnSysNo_ProcessingDtl_ButtonClick);
            // 
            // xfTxtBtnInWorkShopID
            // 
            this.xfTxtBtnInWorkShopID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkShopID.BtnShow = true;
            this.xfTxtBtnInWorkShopID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsList, "dtSelect.InWorkShopID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWorkShopID.FunctionName = "SC_WorkShopView";
            this.xfTxtBtnInWorkShopID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkShopID.InObjectIDName = "InWorkShopID";
            this.xfTxtBtnInWorkShopID.IsMaxShow = true;
            this.xfTxtBtnInWorkShopID.Key = 0;
            this.xfTxtBtnInWorkShopID.Location = new System.Drawing.Point(619, 60);
            this.xfTxtBtnInWorkShopID.Name = "xfTxtBtnInWorkShopID";
            this.xfTxtBtnInWorkShopID.ObjectIDName = "WorkShopID";
            this.xfTxtBtnInWorkShopID.objectIDValue = null;
            this.xfTxtBtnInWorkShopID.ObjectName = "WorkShopName";
            this.xfTxtBtnInWorkShopID.objectNameValue = null;
            this.xfTxtBtnInWorkShopID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInWorkShopID.TabIndex = 8;
            this.xfTxtBtnInWorkShopID.TableNameOrViewName = "SC_WorkShop";
            this.xfTxtBtnInWorkShopID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkShopID_ButtonClick);
            // 
            // xfTxtBtnInProductLineID
            // 
            this.xfTxtBtnInProductLineID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInProductLineID.BtnShow = true;
            this.xfTxtBtnInProductLineID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsList, "dtSelect.InProductLineID", true));
            this.xfTxtBtnInProductLineID.FunctionName = "SC_ProductLineView";
            this.xfTxtBtnInProductLineID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInProductLineID.InObjectIDName = "InProductLineID";
            this.xfTxtBtnInProductLineID.IsMaxShow = true;
            this.xfTxtBtnInProductLineID.Key = 0;
            this.xfTxtBtnInProductLineID.Location = new System.Drawing.Point(619, 33);
            this.xfTxtBtnInProductLineID.Name = "xfTxtBtnInProductLineID";
            this.xfTxtBtnInProductLineID.ObjectIDName = "ProductLineID";
            this.xfTxtBtnInProductLineID.objectIDValue = null;
            this.xfTxtBtnInProductLineID.ObjectName = "ProductLineName";
            this.xfTxtBtnInProductLineID.objectNameValue = null;
            this.xfTxtBtnInProductLineID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInProductLineID.TabIndex = 9;
            this.xfTxtBtnInProductLineID.TableNameOrViewName = "SC_ProductLine";
            this.xfTxtBtnInProductLineID.ButtonClick += new System.EventHandler(this.xfTxtBtnInProductLineID_ButtonClick);
            // 
            // xfTxtBtnInWorkOperationID
            // 
            this.xfTxtBtnInWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInWorkOperationID.BtnShow = true;
            this.xfTxtBtnInWorkOperationID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsList, "dtSelect.InWorkOperationID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnInWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnInWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnInWorkOperationID.Key = 0;
            this.xfTxtBtnInWorkOperationID.Location = new System.Drawing.Point(619, 86);
            this.xfTxtBtnInWorkOperationID.Name = "xfTxtBtnInWorkOperationID";
            this.xfTxtBtnInWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnInWorkOperationID.objectIDValue = null;
            this.xfTxtBtnInWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnInWorkOperationID.objectNameValue = null;
            this.xfTxtBtnInWorkOperationID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInWorkOperationID.TabIndex = 10;
            this.xfTxtBtnInWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnInWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWorkOperationID_ButtonClick);
            // 
            // xfLblInGoodsID
            // 
            this.xfLblInGoodsID.Location = new System.Drawing.Point(288, 86);
            this.xfLblInGoodsID.Name = "xfLblInGoodsID";
            this.xfLblInGoodsID.Size = new System.Drawing.Size(63, 20);
            this.xfLblInGoodsID.TabIndex = 14;
            this.xfLblInGoodsID.Text = "货品名称";
            this.xfLblInGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblOrderDate
            // 
            this.xfLblOrderDate.Location = new System.Drawing.Point(41, 34);
            this.xfLblOrderDate.Name = "xfLblOrderDate";
            this.xfLblOrderDate.Size = new System.Drawing.Size(53, 16);
            this.xfLblOrderDate.TabIndex = 78;
            this.xfLblOrderDate.Text = "开单日期";
            this.xfLblOrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 33);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 79;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 34);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 82;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 33);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 80;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 33);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 83;
            // 
            // xfTxtBtnManArrangeUser
            // 
            this.xfTxtBtnManArrangeUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnManArrangeUser.BtnShow = true;
            this.xfTxtBtnManArrangeUser.FunctionName = "Base_UserView";
            this.xfTxtBtnManArrangeUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnManArrangeUser.InObjectIDName = "InUserID";
            this.xfTxtBtnManArrangeUser.IsMaxShow = true;
            this.xfTxtBtnManArrangeUser.Key = 0;
            this.xfTxtBtnManArrangeUser.Location = new System.Drawing.Point(95, 86);
            this.xfTxtBtnManArrangeUser.Name = "xfTxtBtnManArrangeUser";
            this.xfTxtBtnManArrangeUser.ObjectIDName = "UserID";
            this.xfTxtBtnManArrangeUser.objectIDValue = null;
            this.xfTxtBtnManArrangeUser.ObjectName = "UserName";
            this.xfTxtBtnManArrangeUser.objectNameValue = null;
            this.xfTxtBtnManArrangeUser.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnManArrangeUser.TabIndex = 84;
            this.xfTxtBtnManArrangeUser.TableNameOrViewName = "Base_User";
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(356, 86);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 85;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // SC_ManArrangeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 566);
            this.Name = "SC_ManArrangeList";
            this.TabText = "生产派工单管理";
            this.Text = "生产派工单管理";
            this.Load += new System.EventHandler(this.SC_ManArrangeList_Load);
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
    }
}
