/*
 * Sales invoice list screen whose search controls feed a SQL filter, with rows loaded through
 * CW_SaleVoiceControl via the alias which. FilterData puts the clauses from GetFilter in front of
 * the caller's filter, passes the result to base.FilterData, then calls LoadData. LoadData clears
 * dsList, refills it from FilterCondition and InCossCompanyID, and binds its first table as
 * ListDataSource. SetColumnCaption runs on Load to set headers and hide key columns. New and Open
 * set MainEdit to CW_SaleVoiceView.Instance before their base calls, and DeleteBill passes the
 * same list to the base step and then to the control.
 */
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using which = MELVIMEX.CW.View.Control.CW_SaleVoiceControl;
using System.Collections;
namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// Sales invoicing list screen that builds a SQL filter from its search controls and shows
    /// matching CW_SaleVoice rows.
    /// </summary>
    public class CW_SaleVoiceList : ListStandard
    {
        #region
        /// <summary>
        /// dsList holds the single table dtList; bsList binds to it through DataMember "dtList",
        /// and LoadData empties and refills its first table.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        #endregion

        #region
        private System.Windows.Forms.BindingSource bsList;
        private System.ComponentModel.IContainer components = null;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCashID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSaleVoiceID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        #endregion

        #region
        /// <summary>
        /// dsSelect holds dtSelect with four int columns; xfComBoxTreInDeptID's Key is bound to
        /// dtSelect.InDeptID with OnPropertyChanged, so choosing a department writes into that
        /// column at once.
        /// </summary>
        public System.Data.DataSet dsSelect;
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InUserID;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn InCompanyID;
        private System.Data.DataColumn GatheringAccountID;
        /// <summary>
        /// When checked, GetFilter adds a date range with xfDatTimPicSalesBillTime as the start and
        /// xfDaTimePicEnd as the end.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        private UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfCmbBoxTreInvoice;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTextButtonUser1;
        #endregion

        public CW_SaleVoiceList()
        {
            InitializeComponent();
            // SetColumnCaption runs each time Load fires; if the grid has no columns then, it
            // changes nothing.
            this.Load += new System.EventHandler(CW_SaleVoiceList_Load);
        }

        void CW_SaleVoiceList_Load(object sender, System.EventArgs e)
        {
            this.SetColumnCaption();
        }

        #region
        public override void Init()
        {
            this.TabText = this.Text;
            // These names must be set before base.Init(), which runs next and reads them.
            InObjectIDName = "InSaleVoiceID";
            ObjectIDName = "SaleVoiceID";
            MainObjectName = "CW_SaleVoice";
            // The tree-related names are empty strings, and InitializeComponent sets
            // xfSplitContainer1.Panel1Collapsed to true.
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "CW_SaleVoiceList";
            base.Init();
            // Data is loaded right after base.Init, using FilterCondition as it stands at that
            // point.
            LoadData();
        }

        //设置各列标题名
        void SetColumnCaption()
        {

            // The columns exist only once data is bound. Without this check, the name lookups
            // below would fail on an empty grid.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["SaleVoiceID"].HeaderText = "单号";
                xfDataGridView.Columns["VoiceDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["InVoiceName"].HeaderText = "开票类型";
                xfDataGridView.Columns["VoiceNumber"].HeaderText = "开票号码";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                // Custom column settings and the grid style are applied after the captions and
                // before the key columns are hidden, so the visibility set below comes last.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // The key columns stay in the data source for row identification but are hidden
                // from the user.
                xfDataGridView.Columns["InSaleVoiceID"].Visible = false;
                xfDataGridView.Columns["InInVoiceID"].Visible = false;
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            // InitForm also reloads the grid after the base step, so each path through Init or
            // InitForm ends with LoadData.
            LoadData();
        }
        #endregion

        #region
        //加载数据
        public override void LoadData()
        {
            base.LoadData();
            // Rows are cleared first so each reload replaces the grid contents instead of
            // appending to them.
            this.dsList.Tables[0].Clear();
            // Fills dsList using the accumulated FilterCondition, limited to the current
            // InCossCompanyID.
            which.LoadData(FilterCondition, dsList, this.InCossCompanyID);
            // ListDataSource is assigned after the refill so the grid shows the reloaded rows.
            ListDataSource = dsList.Tables[0];
        }

        //创建
        public override void New(int inObjectIDValue)
        {
            // The edit view must be assigned before the base call, which opens it with the given
            // id.
            MainEdit = CW_SaleVoiceView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        //打开
        public override void Open(int inObjectIDValue)
        {
            // As in New, MainEdit must be set before base.Open uses it to open the bill.
            MainEdit = CW_SaleVoiceView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        #endregion

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base step runs first, then the same bill list is passed to which.DeleteBill.
            base.DeleteBill(deleteBills);
            which.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter leaves a trailing " and " after its last clause, so it must come first and
            // the caller's filter completes the condition.
            base.FilterData(GetFilter() + filter);
            // LoadData then refills dsList from the current FilterCondition.
            LoadData();
        }

        //共用的过滤条件
        private string GetFilter()
        {
            // Worked example: a state value of 1 and user key 7, with nothing else set, give "
            // RatifyState = 1  and  CW_SaleVoice.InUserID = '7'  and ".
            string strFilter = "";
            // Index 0 of the state combo means no state restriction, so only later entries add a
            // RatifyState clause.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                strFilter += string.Format(" RatifyState = {0} ", MELVIMEX.SolveZa.QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Each clause is longer than one character, so this check always passes after a
                // clause is added, and every clause ends with " and ".
                if (strFilter.Length > 1) strFilter += " and ";
            }

            // Text that is blank or only whitespace is not skipped; only the empty string is.
            if (xfTxtBoxSaleVoiceID.Text != null && !xfTxtBoxSaleVoiceID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal. The
                // wrapping % signs match the number anywhere in SaleVoiceID, e.g. "12" matches
                // "SV0123".
                strFilter += string.Format("  CW_SaleVoice.SaleVoiceID like '%{0}%' ", xfTxtBoxSaleVoiceID.Text.ToString().Replace("'", "''")); if (strFilter.Length > 1) strFilter += " and ";
            }
            // The invoice-type clause needs a positive key, while the user and department clauses
            // below need only a nonzero key.
            if (this.xfCmbBoxTreInvoice.Key > 0)
            {
                strFilter  += string.Format(" CW_SaleVoice.InInVoiceID = '{0} '",this.xfCmbBoxTreInvoice.Key); if (strFilter.Length > 1) strFilter += " and ";
            }
            if (this.xfTextButtonUser1.Key != 0)
            {

                // The user key is written inside quotes, whereas the department key below is
                // written bare.
                strFilter += string.Format(" CW_SaleVoice.InUserID = '{0}' ", this.xfTextButtonUser1.Key);
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // A nonzero key switches this clause on; the department is matched by its key.
                strFilter  += string.Format(" CW_SaleVoice.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (strFilter.Length > 1) strFilter += " and ";
            }
            // The pickers are formatted as yyyyMMdd with the invariant culture, so the strings do
            // not depend on the machine's locale.
            if (this.xfChbIsWithTime.Checked)
            {

                // Both the column and the picker values go through dbo.FormatDate so they are
                // compared in the same form. BETWEEN includes both the start and end dates.
                strFilter += string.Format(" dbo.FormatDate(CW_SaleVoice.VoiceDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            // Returns "" when no control is set, so FilterData then passes only the caller's
            // filter to the base.
            return strFilter;
        }


        #region
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not from a finalizer, and
            // only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the search controls inside xfSplitContainer2.Panel1, which is fixed at 84 pixels,
        /// and binds the department combo to dsSelect. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout wrap the property settings so the data objects and the layout
        /// are finalized once, at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblCashID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSaleVoiceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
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
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer1.Panel2
            // 
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.SplitterDistance = 114;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(114, 541);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTextButtonUser1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxTreInvoice);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSaleVoiceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCashID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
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
            // xfTxtBoxSaleVoiceID
            // 
            this.xfTxtBoxSaleVoiceID.Location = new System.Drawing.Point(95, 59);
            this.xfTxtBoxSaleVoiceID.MaxLength = 60;
            this.xfTxtBoxSaleVoiceID.Name = "xfTxtBoxSaleVoiceID";
            this.xfTxtBoxSaleVoiceID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxSaleVoiceID.TabIndex = 0;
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
            // 
            // dtSelect
            // 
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
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(85, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 79;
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
            // CW_SaleVoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_SaleVoiceList";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TabText = "销售开票管理";
            this.Text = "销售开票管理";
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
    }
}
