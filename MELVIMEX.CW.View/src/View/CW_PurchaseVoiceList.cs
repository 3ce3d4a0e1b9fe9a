/*
 * Shows a searchable grid of purchase invoice bills on top of the shared ListStandard list form,
 * and passes new, open and delete actions to CW_PurchaseVoiceView and CW_PurchaseVoiceControl.
 * Init sets the table and key names the base class reads, then loads data. LoadData clears the
 * first table of dsList, has the control refill it with the current filter and company, and
 * rebinds the grid. FilterData puts a fragment built by GetFilter from the search controls in
 * front of the incoming filter, then reloads. Column captions and hidden key columns are applied
 * on Load, once the grid has columns.
 */
#region Using Libraries

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls; 
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;
using System.Collections;

#endregion

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 文件名：CW_PurchaseVoiceList.cs
    /// 内容摘要：列表界面（新的采购开票）
    /// </summary>
    public class CW_PurchaseVoiceList : ListStandard
    {

        #region Define Variable

        /// <summary>
        /// 列表数据集
        /// </summary>
        public DataSet dsList;

        /// <summary>
        /// 列表数据表
        /// </summary>
        private DataTable dtList;

        /// <summary>
        /// 绑定源，主要用于绑定打开的单据
        /// </summary>
        private BindingSource bsList;

        /// <summary>
        /// 开票单号
        /// </summary>
        private XFLable xfLblCashID;

        /// <summary>
        /// 开票编号
        /// </summary>
        private XFTextBox xfTxtBoxPurchaseVoiceID;

        /// <summary>
        /// 部门
        /// </summary>
        private XFComboBoxTree xfComBoxTreInDeptID;

        /// <summary>
        /// 业务员
        /// </summary>
        private XFLable xfLblInUserID;

        /// <summary>
        /// 部门
        /// </summary>
        private XFLable xfLblInDeptID;

        /// <summary>
        /// dtSelect in dsSelect has four int columns. Of these, only InDeptID is bound here, to the
        /// Key of the department tree, with OnPropertyChanged updates.
        /// </summary>
        public DataSet dsSelect;
        private DataTable dtSelect;
        private DataColumn InUserID;
        private DataColumn InDeptID;
        private DataColumn InCompanyID;
        private DataColumn GatheringAccountID;

        /// <summary>
        /// When this box is checked, GetFilter adds a VoiceDate range running from
        /// xfDatTimPicPurchasesBillTime to xfDaTimePicEnd. When it is unchecked, both pickers are
        /// ignored.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;

        /// <summary>
        /// Upper end of the bill date range, read only while xfChbIsWithTime is checked.
        /// </summary>
        private XFDateTimePicker xfDaTimePicEnd;

        /// <summary>
        /// Lower end of the bill date range, read only while xfChbIsWithTime is checked.
        /// </summary>
        private XFDateTimePicker xfDatTimPicPurchasesBillTime;

        private XFLable xfLblBillTime;

        /// <summary>
        /// Approval state selector. GetFilter reads its xfCmbBoxRatifyState list.
        /// </summary>
        private UCRatifyState ucRatifyState1;

        /// <summary>
        /// Invoice type tree over Base_Invoice. Its Key is the chosen InInvoiceID, and 0 means
        /// nothing is chosen.
        /// </summary>
        private XFComboBoxTree xfCmbBoxTreInvoice;

        private XFLable xfLable1;

        /// <summary>
        /// User picker over Base_User. Its Key is the chosen InUserID, and 0 means no user is set.
        /// </summary>
        private XFTextButtonUser xfTextButtonUser1;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Define Function

        /// <summary>
        /// 构造函数
        /// </summary>
        public CW_PurchaseVoiceList()
        {
            // The controls must exist before the Load handler runs, because that handler reads the
            // grid's columns.
            InitializeComponent();

            this.Load += new EventHandler(CW_PurchaseVoiceList_Load);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CW_PurchaseVoiceList_Load(object sender, EventArgs e)
        {
            // On Load, captions change only if Init or InitForm has already bound rows. Otherwise
            // the column-count test in SetColumnCaption skips every change.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            InObjectIDName = "InPurchaseVoiceID"; // 单据内码字段名称，后台用到
            ObjectIDName = "PurchaseVoiceID"; // 单据号码字段名称，后台用到
            MainObjectName = "CW_PurchaseVoice";//主表名
            TableOrViewName = ""; // 中右树表或视图名称，格式为：V_Base_Account，用于从后台加载分类时用，如果没有业务分类，此值不需要给出			
            TextColumnName = ""; // 中右树文本字段名称，但此文本字段的内码唯一时此值也唯一，主要用于给中右树做匹配用
            TagColumName = ""; // 中右树标识字段名称，用于给树加载每级不同的图片（可以选择BillType,FormID,Function）三其之一，主要用于加载树的图足		
            ParentColumnName = ""; //中右树父表标识字段，主要用于中右树显示粒度的表层次结构
            RootCaption = "";    // 中右树第一根节点显示文本
            FunctionID = "CW_PurchaseVoiceList"; // 功能ID，主要用于获取子功能用
            // The names above must be set before base.Init, which reads them. LoadData then fills
            // the grid straight away.
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 设置列标题，以及隐藏部份列
        /// </summary>
        private void SetColumnCaption()
        {

            // Captions are only set once the grid has columns, that is after the first load has
            // bound data. Every column named here must be in the loaded result, or the indexer
            // returns null and the assignment throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["PurchaseVoiceID"].HeaderText = "单号";
                xfDataGridView.Columns["VoiceDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["InVoiceName"].HeaderText = "开票类型";
                xfDataGridView.Columns["VoiceNumber"].HeaderText = "开票号码";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";


                // The shared column setup and style run before the key columns are hidden. The
                // Visible settings below then come last.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // Visible only hides these key columns on screen. They stay in the bound table, so
                // the values are still there for code that reads the rows.
                xfDataGridView.Columns["InPurchaseVoiceID"].Visible = false;
                xfDataGridView.Columns["InInVoiceID"].Visible = false;
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

            }

        }

        /// <summary>
        /// 窗体载入时加载下拉框和数据
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Also called by Init, so reaching both paths loads the data twice.
            LoadData();

        }

        /// <summary>
        /// 加载数据源
        /// </summary>
        public override void LoadData()
        {
            // The base class load runs before this form's table is cleared and refilled.
            base.LoadData();
            // Clears the old rows first, because the control fills the same dsList table in place.
            dsList.Tables[0].Clear();
            // FilterCondition and InCossCompanyID come from the base class. The control writes the
            // result rows into the same dsList table that was just cleared.
            CW_PurchaseVoiceControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            // The grid is rebound to the refilled table after each load.
            ListDataSource = dsList.Tables[0];

        }

        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The edit view must be set before the base class opens the editor for a new bill.
            MainEdit = CW_PurchaseVoiceView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same as New: MainEdit is set before the base class opens the bill.
            MainEdit = CW_PurchaseVoiceView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">删除单据集</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class runs first, then the bills in deleteBills are removed through the
            // purchase invoice control.
            base.DeleteBill(deleteBills);
            CW_PurchaseVoiceControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 根据过滤条件加载数据
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // The form's own filter fragment comes first, so its trailing " and " joins onto the
            // filter passed in. LoadData then reloads the list with the combined filter.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds the fragment FilterData puts in front of the base filter. Each active clause ends
        /// in " and ", so the result is empty or ends with a dangling " and " that the caller's
        /// filter text must follow. For example, state 1 plus bill text "A1" gives " RatifyState =
        /// 1  and   CW_PurchaseVoice.PurchaseVoiceID like '%A1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            // When no search control is active, the result is the empty string, and FilterData
            // passes the incoming filter through unchanged.
            string filter = "";
            // Index 0 of the state list means no state filter; only a later entry adds a
            // RatifyState clause.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // SelectedValue is turned into an int and written without quotes. For example,
                // state 2 gives " RatifyState = 2 ".
                filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // filter is never empty right after a clause is added, so this test always passes
                // and " and " is always appended.
                if (filter.Length > 1) filter += " and ";
            }
            // Any non-empty text adds a clause, even spaces only. Typing a single space gives like
            // '% %', which matches only bill numbers that contain a space.
            if (this.xfTxtBoxPurchaseVoiceID.Text != null && !this.xfTxtBoxPurchaseVoiceID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so a quote typed in the bill number stays inside the
                // SQL string literal.
                filter += string.Format("  CW_PurchaseVoice.PurchaseVoiceID like '%{0}%' ", this.xfTxtBoxPurchaseVoiceID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // A Key of 0 or below means no invoice type is chosen.
            if (xfCmbBoxTreInvoice.Key > 0)
            {
                filter += string.Format(" CW_PurchaseVoice.InInVoiceID = '{0} '", xfCmbBoxTreInvoice.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // This test uses != 0, where the invoice test uses > 0. So here a negative Key also
            // adds a clause.
            if (xfTextButtonUser1.Key != 0)
            {
                filter += string.Format(" CW_PurchaseVoice.InUserID = '{0}' ", xfTextButtonUser1.Key);
                if (filter.Length > 1) filter += " and ";
            }

            // Filters by the chosen department's InDeptID.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                // The department key is written without quotes, so the value compares as a number.
                // For example, Key 7 gives " CW_PurchaseVoice.InDeptID = 7 ".
                filter += string.Format(" CW_PurchaseVoice.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // Both pickers are written as yyyyMMdd with the invariant culture, so the digits do
            // not depend on the user's regional calendar or date format.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both ends go through dbo.FormatDate, so the range is compared on the formatted
                // values and the picker times are not compared directly.
                filter += string.Format(" dbo.FormatDate(CW_PurchaseVoice.VoiceDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicPurchasesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                // SQL between includes both ends, so bills dated on the start day or the end day
                // are both listed. If the start is later than the end, no rows match.
                if (filter.Length > 1) filter += " and ";
            }
            // The returned fragment is joined directly in front of the caller's filter text, so
            // the caller must supply the condition that follows the final " and ".
            return filter;

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposing calls release the container. The labels, text box, check box,
            // pickers, binding source and user picker were created with this.components, so they
            // are disposed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then disposes the form and the controls it holds.
            base.Dispose(disposing);
        }

        #region 设计器前台生成代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblCashID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPurchaseVoiceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.dsSelect = new System.Data.DataSet();
            this.dtSelect = new System.Data.DataTable();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.GatheringAccountID = new System.Data.DataColumn();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicPurchasesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfCmbBoxTreInvoice = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextButtonUser1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 114;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(114, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextButtonUser1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxTreInvoice);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPurchaseVoiceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCashID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicPurchasesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 84;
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
            // xfLblCashID
            // 
            this.xfLblCashID.Location = new System.Drawing.Point(57, 61);
            this.xfLblCashID.Name = "xfLblCashID";
            this.xfLblCashID.Size = new System.Drawing.Size(37, 19);
            this.xfLblCashID.TabIndex = 0;
            this.xfLblCashID.Text = "单号";
            this.xfLblCashID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPurchaseVoiceID
            // 
            this.xfTxtBoxPurchaseVoiceID.Location = new System.Drawing.Point(95, 59);
            this.xfTxtBoxPurchaseVoiceID.MaxLength = 60;
            this.xfTxtBoxPurchaseVoiceID.Name = "xfTxtBoxPurchaseVoiceID";
            this.xfTxtBoxPurchaseVoiceID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxPurchaseVoiceID.TabIndex = 0;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 58);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 32;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // dsSelect
            // 
            this.dsSelect.DataSetName = "dsSelect";
            this.dsSelect.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSelect});
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUserID,
            this.InDeptID,
            this.InCompanyID,
            this.GatheringAccountID});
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
            // GatheringAccountID
            // 
            this.GatheringAccountID.ColumnName = "GatheringAccountID";
            this.GatheringAccountID.DataType = typeof(int);
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(567, 60);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 28;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(308, 59);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(42, 21);
            this.xfLblInDeptID.TabIndex = 29;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(24, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 82;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 80;
            // 
            // xfDatTimPicPurchasesBillTime
            // 
            this.xfDatTimPicPurchasesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicPurchasesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicPurchasesBillTime.Name = "xfDatTimPicPurchasesBillTime";
            this.xfDatTimPicPurchasesBillTime.Size = new System.Drawing.Size(85, 21);
            this.xfDatTimPicPurchasesBillTime.TabIndex = 79;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Location = new System.Drawing.Point(40, 36);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(54, 16);
            this.xfLblBillTime.TabIndex = 78;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 33);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 83;
            // 
            // xfCmbBoxTreInvoice
            // 
            this.xfCmbBoxTreInvoice.AcceptsReturn = false;
            this.xfCmbBoxTreInvoice.AllowUserAdd = true;
            this.xfCmbBoxTreInvoice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreInvoice.Filter = "";
            this.xfCmbBoxTreInvoice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreInvoice.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreInvoice.Imagelist = null;
            this.xfCmbBoxTreInvoice.InObjectIDName = "InInvoiceID";
            this.xfCmbBoxTreInvoice.Key = 0;
            this.xfCmbBoxTreInvoice.Location = new System.Drawing.Point(616, 34);
            this.xfCmbBoxTreInvoice.Name = "xfCmbBoxTreInvoice";
            this.xfCmbBoxTreInvoice.ObjectIDName = "InvoiceID";
            this.xfCmbBoxTreInvoice.ObjectName = "InvoiceName";
            this.xfCmbBoxTreInvoice.ParentInObjectIDName = "ParentInvoiceID";
            this.xfCmbBoxTreInvoice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xfCmbBoxTreInvoice.RootCaption = "开票类型";
            this.xfCmbBoxTreInvoice.Size = new System.Drawing.Size(165, 22);
            this.xfCmbBoxTreInvoice.TabIndex = 127;
            this.xfCmbBoxTreInvoice.TableNameOrViewName = "Base_Invoice";
            this.xfCmbBoxTreInvoice.WidthAdd = 0;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Black;
            this.xfLable1.Location = new System.Drawing.Point(562, 35);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 21);
            this.xfLable1.TabIndex = 128;
            this.xfLable1.Text = "开票类型";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTextButtonUser1
            // 
            this.xfTextButtonUser1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTextButtonUser1.BtnShow = true;
            this.xfTextButtonUser1.FilterSql = "";
            this.xfTextButtonUser1.FunctionName = "Base_UserView";
            this.xfTextButtonUser1.HotColor = System.Drawing.Color.Blue;
            this.xfTextButtonUser1.InObjectIDName = "InUserID";
            this.xfTextButtonUser1.IsMaxShow = true;
            this.xfTextButtonUser1.Key = 0;
            this.xfTextButtonUser1.Location = new System.Drawing.Point(617, 60);
            this.xfTextButtonUser1.Name = "xfTextButtonUser1";
            this.xfTextButtonUser1.ObjectIDName = "UserID";
            this.xfTextButtonUser1.objectIDValue = null;
            this.xfTextButtonUser1.ObjectName = "UserName";
            this.xfTextButtonUser1.objectNameValue = null;
            this.xfTextButtonUser1.Size = new System.Drawing.Size(164, 21);
            this.xfTextButtonUser1.TabIndex = 129;
            this.xfTextButtonUser1.TableNameOrViewName = "Base_User";
            // 
            // CW_PurchaseVoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_PurchaseVoiceList";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TabText = "采购开票管理";
            this.Text = "采购开票管理";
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

        #endregion


        #endregion
    }
}
