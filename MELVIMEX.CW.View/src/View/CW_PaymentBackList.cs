/*
 * Lists payment bills of bill type 43 in a grid and lets the user filter, open, create and delete
 * them. Init sets the object names, runs the base setup and loads the list. LoadData asks
 * CW_PaymentControl to fill the first table of dsList using FilterCondition, then rebinds the grid
 * to that table. FilterData puts the conditions built by GetFilter from the filter panel in front
 * of the caller's filter before reloading. New and Open show CW_PaymentBackView, and the form's
 * Load event sets the grid captions and formats once columns exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.Logic;
using System.Collections;
using MELVIMEX.BaseInfo.Logic;



namespace MELVIMEX.CW.View.View
{

    /// <summary>
    /// 采购退款单管理
    /// </summary>
    public class CW_PaymentBackList : ListStandard
    {
        /// <summary>
        /// Holds the single table that every LoadData call clears and refills; its first table
        /// becomes the grid's data source.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPaymentID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPaymentID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUserID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        /// <summary>
        /// Holds one table with InUserID, InDeptID and InCompanyID int columns; the user and
        /// department pickers bind their Key to the first two.
        /// </summary>
        public DataSet dsSelect;
        private DataTable dtSelect;
        private DataColumn InUserID;
        private DataColumn InDeptID;
        private DataColumn InCompanyID;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillTime;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier xfTxtBtnInCompanyID;

        private System.ComponentModel.IContainer components = null;

        public CW_PaymentBackList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so captions are applied once the
        /// form loads.
        /// </summary>
        private void CW_PaymentList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();

        }

        #region 初始化

        /// <summary>
        /// The object and ID names must be set before base.Init, which reads them; data is loaded
        /// afterwards and the tree panel is collapsed.
        /// </summary>
        public override void Init()
        {
            // The tab caption copies the window text set in InitializeComponent.
            this.TabText = this.Text;
            this.InObjectIDName = "InPaymentID";
            this.ObjectIDName = "PaymentID";
            this.MainObjectName = "CW_Payment";
            // Empty tree-related names go with the tree panel being collapsed after loading.
            this.TableOrViewName = "";
            //控制加载功能树
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CW_PaymentBackList";

            base.Init();

            LoadData();

            xfSplitContainer1.Panel1Collapsed = true;
        }

        private void SetColumnCaption()
        {
            // Columns only exist after data has been bound, and every name below must be present
            // in the loaded table or the indexer throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["PaymentID"].HeaderText = "单号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "付款类型";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "供应商";
                this.xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["RealPay"].HeaderText = "实付金额";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Fee"].HeaderText = "手续费";
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // The number of decimals comes from the system setting; with a value of 2 the
                // format is "N2" and 1234.5 shows as 1,234.50.
                this.xfDataGridView.Columns["RealPay"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["Fee"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // Internal key columns are kept in the table for opening and deleting but hidden
                // from the user.
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["IsUseAdvPay"].Visible = false;
            }


        }
        /// <summary>
        /// Runs the base form setup and then reloads the list, so the grid reflects the current
        /// FilterCondition.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            LoadData();


        }

        #endregion

        #region 数据加载


        /// <summary>
        /// The dataset is filled in place rather than replaced, so bsList and any other holder of
        /// dsList keep seeing current rows.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            //清空数据
            this.dsList.Tables[0].Clear();
            // Every load is limited to bill type 43. When no filter is set, the bill type is the
            // whole condition; otherwise it is joined with "and".
            if (FilterCondition == "")
                FilterCondition = "CW_Payment.inBillTypeID=43";
            else
                FilterCondition += " and CW_Payment.inBillTypeID  =43";
            //加载数据
            CW_PaymentControl.LoadData(this.FilterCondition, this.dsList, this.InCossCompanyID);

            // The grid is rebound to the refreshed table after every load.
            this.ListDataSource = dsList.Tables[0];
        }

        #endregion

        #region 单据操作


        public override void New(int inObjectIDValue)
        {
            // The edit view has to be assigned before the base call opens it, both here and in
            // Open.
            this.MainEdit = CW_PaymentBackView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = CW_PaymentBackView.Instance as IViewEdit;
            base.Open(inObjectIDValue);

        }
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, then the selected bills are deleted through the
            // payment control.
            base.DeleteBill(deleteBills);

            // The same ArrayList the base call received is passed on unchanged.
            CW_PaymentControl.DeleteBill(deleteBills);
        }

        #endregion

        #region   过滤数据


        /// <summary>
        /// filter is appended as raw text, so it must be a valid SQL condition fragment or empty.
        /// </summary>
        public override void FilterData(string filter)
        {
            // The screen's own conditions come first and the caller's filter is appended after the
            // trailing " and " left by GetFilter.
            base.FilterData(GetFilter() + filter);

            LoadData();
        }

        /// <summary>
        /// Each clause ends with " and " so that the next clause, or the filter text the caller
        /// appends, joins straight onto it. Quotes in typed text are doubled before going into the
        /// SQL literal.
        /// </summary>
        private string GetFilter()
        {

            // An empty result means no panel conditions; FilterData then passes only the caller's
            // filter.
            string result = "";
            // Index 0 of the state combo adds no state condition.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The selected state value is converted to an int and written without quotes, as a
                // numeric comparison.
                result += string.Format(" RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                if (result.Length > 1) result += " and ";
            }
            // Matching is by substring: typing 12 matches any payment ID containing 12, because
            // the text is wrapped in % on both sides.
            if (this.xfTxtBoxPaymentID.Text.ToString() != null && this.xfTxtBoxPaymentID.Text.ToString() != "")
            {
                result += string.Format("  CW_Payment.PaymentID like '%{0}%' ", this.xfTxtBoxPaymentID.Text.ToString().Replace("'", "''"));

                if (result.Length > 1) result += " and ";
            }
            // A key of 0 means no supplier is chosen, and the same holds for the user and
            // department keys below.
            if (xfTxtBtnInCompanyID.Key != 0)
            {
                // Unlike the user and department keys, the supplier key is written inside single
                // quotes.
                result += string.Format(" Base_Supplier.InSupplierID= '{0}' ", xfTxtBtnInCompanyID.Key);
                if (result.Length > 1) result += " and ";

            }
            if (this.xfTxtBtnUser.Key != 0)
            {
                result += string.Format(" CW_Payment.InUserID={0} ", this.xfTxtBtnUser.Key);

                if (result.Length > 1) result += " and ";

            }
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The department filter compares the chosen department's key.
                result += string.Format(" CW_Payment.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);

                if (result.Length > 1) result += " and ";

            }
            // The date range is used only while the check box is ticked, whatever the two pickers
            // show.
            if (this.xfChbIsWithTime.Checked == true)
            {
                // Both ends pass through dbo.FormatDate, so the range is compared on the formatted
                // values of the bill time and the two picker dates.
                result += string.Format(" dbo.FormatDate(CW_Payment.BillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));

                if (result.Length > 1) result += " and ";

            }

            // For example, with only the user key 7 set, the result is " CW_Payment.InUserID=7
            // and ", and FilterData appends the caller's filter to it.
            return result;
        }



        /// <summary>
        /// Opens a user picker for the salesperson filter and copies the chosen user and department
        /// back through the selection handler.
        /// </summary>
        private void xfTxtBtnUser_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog copyUser = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            // With a department chosen, the user picker only lists users in that department and
            // the departments returned by GetAllInDeptID for it.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager base_DeptManager = new Base_DeptManager();
                StringBuilder sb = new StringBuilder();
                // GetAllInDeptID fills the builder passed in and returns it; its returned value is
                // used for the filter.
                sb = base_DeptManager.GetAllInDeptID(sb, this.xfComBoxTreInDeptID.Key);

                // The last character of the department ID list is dropped before it is placed
                // inside the IN (...) clause.
                sb.Remove(sb.Length - 1, 1);
                copyUser.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sb.ToString());
                copyUser.IsHide = true;

            }

            // Single selection matches the handler, which reads only the first returned row.
            copyUser.IsCanMultiSelect = false;
            copyUser.Init();
            // The handler is attached before ShowDialog, because the dialog raises the event while
            // it is still open.
            copyUser.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);
            copyUser.ShowDialog();
        }

        /// <summary>
        /// Reads InUserID and InDeptID from the chosen row; both are converted through
        /// QConvert.ToInt32 before being assigned as keys.
        /// </summary>
        void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current user and department unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            // The department is set from the chosen user, so the department filter follows the
            // salesperson.
            xfComBoxTreInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }


        #endregion

        /// <summary>
        /// Attached to the filter panel's Paint event in InitializeComponent; it adds no drawing of
        /// its own.
        /// </summary>
        private void xfSplitContainer2_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }



        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components created with this.components as container are disposed with it; disposal
            // then passes to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter controls inside the top panel of xfSplitContainer2, fixed at a
        /// splitter distance of 84. It points bsList at the dtList member of dsList and binds the
        /// user and department picker keys to dtSelect with OnPropertyChanged updates. All DataSet
        /// and DataTable objects get BeginInit and EndInit around their setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblPaymentID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPaymentID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.dsSelect = new System.Data.DataSet();
            this.dtSelect = new System.Data.DataTable();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonSupplier(this.components);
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
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxPaymentID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblPaymentID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.xfSplitContainer2_Panel1_Paint);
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
            // xfLblPaymentID
            // 
            this.xfLblPaymentID.Location = new System.Drawing.Point(305, 34);
            this.xfLblPaymentID.Name = "xfLblPaymentID";
            this.xfLblPaymentID.Size = new System.Drawing.Size(46, 19);
            this.xfLblPaymentID.TabIndex = 0;
            this.xfLblPaymentID.Text = "单号";
            this.xfLblPaymentID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPaymentID
            // 
            this.xfTxtBoxPaymentID.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxPaymentID.MaxLength = 60;
            this.xfTxtBoxPaymentID.Name = "xfTxtBoxPaymentID";
            this.xfTxtBoxPaymentID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPaymentID.TabIndex = 0;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // dsSelect
            // 
            this.dsSelect.DataSetName = "dsSelect";
            this.dsSelect.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSelect});
            this.dtSelect.Columns.AddRange(new System.Data.DataColumn[] {
            this.InUserID,
            this.InDeptID,
            this.InCompanyID});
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(355, 58);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 38;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.AcceptsReturn = true;
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsSelect, "dtSelect.InUserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(567, 58);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnUser.TabIndex = 37;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnUser.ButtonClick += new System.EventHandler(this.xfTxtBtnUser_ButtonClick);
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(516, 59);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 35;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(312, 58);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(42, 21);
            this.xfLblInDeptID.TabIndex = 36;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(50, 59);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(40, 19);
            this.xfLblInCompanyID.TabIndex = 34;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 90;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 91;
            // 
            // xfLblBillTime
            // 
            this.xfLblBillTime.Location = new System.Drawing.Point(40, 36);
            this.xfLblBillTime.Name = "xfLblBillTime";
            this.xfLblBillTime.Size = new System.Drawing.Size(54, 16);
            this.xfLblBillTime.TabIndex = 89;
            this.xfLblBillTime.Text = "开单日期";
            this.xfLblBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 35);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 93;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(526, 34);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 96;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(95, 59);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 97;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            // 
            // CW_PaymentBackList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_PaymentBackList";
            this.TabText = "采购退款单管理";
            this.Text = "采购退款单管理";
            this.Load += new System.EventHandler(this.CW_PaymentList_Load);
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
