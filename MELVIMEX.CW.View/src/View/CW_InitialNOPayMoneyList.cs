/*
 * Lists bills that record amounts paid and still owed per counterparty, which is a client or a
 * supplier, and lets the user filter, create, open and delete them. FilterData puts the clauses
 * that GetFilter builds from the search controls in front of the base filter, then reloads.
 * LoadData empties the first table of dsList, has CW_InitialNOPayMoneyControl fill it, and hands
 * it to the grid. The type combo, filled by GetCompType, decides through SetBindInCompanyID which
 * lookup settings and pick dialog the company picker uses, and changing the type clears the picked
 * company. Init sets the base names, calls base.Init, loads data and then fills the type list.
 */
using System;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CW.View.Control;
using System.Collections;
using System.Data.SqlClient;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 期初应收应付管理
    /// </summary>
    public class CW_InitialNOPayMoneyList : ListStandard
    {
        /// <summary>
        /// Holds dtList and dtSelect, added in that order in InitializeComponent, so Tables[0] used
        /// by LoadData is dtList.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        /// <summary>
        /// Points at dtList through DataMember.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        private XFLable xfLblMPSID;
        private XFTextBox xfTxtBoxInCliSupID;
        /// <summary>
        /// Second table of dsList; LoadData only touches Tables[0].
        /// </summary>
        private System.Data.DataTable dtSelect;
        private XFLable xfLable2;
        /// <summary>
        /// Start of the bill-date range; GetFilter uses it only while xfChbIsWithTime is checked.
        /// </summary>
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblOrderDate;
        /// <summary>
        /// When checked, GetFilter adds the date-range clause built from the two pickers.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        /// <summary>
        /// End of the bill-date range, paired with xfDatTimPicSalesBillTime.
        /// </summary>
        private XFDateTimePicker xfDaTimePicEnd;
        private UCRatifyState ucRatifyState1;
        private XFLable xfLblInUserID;
        private XFTextButtonUser xfTxtBtnUser;
        private XFLable xfLable1;
        private XFComboBoxTree xfComBoxTreInDeptID;
        private XFLable xfLable4;
        private XFTextButton xfTxtBtnInCompanyID;
        private XFLable xfLblInCompanyID;
        /// <summary>
        /// Its display text, not its value, drives both the type clause in GetFilter and the picker
        /// settings in SetBindInCompanyID.
        /// </summary>
        private XFComboBox xfComBoxCompType;

        public CW_InitialNOPayMoneyList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开
        /// </summary>
        public override void Init()
        {
            // Text is set in InitializeComponent, so the tab shows the form's caption.
            this.TabText = this.Text;//名称
            // These names tell the base list which columns hold the internal key and the visible
            // bill number of the selected row.
            this.InObjectIDName = "InCliSupID";
            this.ObjectIDName = "CliSupID";
            this.MainObjectName = "CW_InitialNOPayMoney";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "CW_InitialNOPayMoneyList";
            // All the settings above must be in place before base.Init, and data loads only after
            // it.
            base.Init();
            // This first load runs with whatever FilterCondition the base holds, before any search
            // control has been used.
            LoadData();

            // Binding the type list here raises SelectedIndexChanged. That handler clears the
            // counterparty key and rebinds the picker to match the first entry.
            GetCompType();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent; captions are applied only here,
        /// so if the grid has no columns at that moment nothing in this file captions them later.
        /// </summary>
        private void CW_InitialNOPayMoneyList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        private void SetColumnCaption()
        {
            // Columns only exist once data has been bound. Before the first load the grid has
            // none, and looking up a column by name would fail.
            if (xfDataGridView.Columns.Count > 0)
            {
                // A name missing from the loaded table makes the column lookup return null, and
                // setting HeaderText on it throws, so these names must match the columns that
                // CW_InitialNOPayMoneyControl returns.
                xfDataGridView.Columns["RatifyState"].HeaderText = "审批状态";
                xfDataGridView.Columns["CliSupID"].HeaderText = "单号";
                xfDataGridView.Columns["InitialDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["RelTypeName"].HeaderText = "单位类型";
                xfDataGridView.Columns["CompanyName"].HeaderText = "单位名称";
                xfDataGridView.Columns["PayTotalMoney"].HeaderText = "已付金额";
                xfDataGridView.Columns["NoPayTotalMoney"].HeaderText = "欠款金额";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                // "N" plus the system's money decimals. For example, with FormatNumberMoney = 2,
                // the value 1234.5 shows as 1,234.50.
                xfDataGridView.Columns["PayTotalMoney"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.Columns["NoPayTotalMoney"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumberMoney);

                // These id columns stay in the data, so the key named by InObjectIDName can still
                // be read from the selected row while the user sees only names.
                xfDataGridView.Columns["InCliSupID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InRelTypeID"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Reloads after the base has reset the form, so the grid reflects the current
            // FilterCondition.
            LoadData();
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        public override void LoadData()
        {
            // The base runs first; the rows are then reloaded into the same table instance, so the
            // grid's source object does not change between loads.
            base.LoadData();

            // Clear the table before reloading. Otherwise every refresh or filter would add its
            // rows to the ones already loaded.
            dsList.Tables[0].Clear();
            // Rows are filled into the first table of the dataset, and that table then becomes the
            // grid's source.
            CW_InitialNOPayMoneyControl.LoadData(this.FilterCondition, dsList,InCossCompanyID);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before the base call so the base opens this bill's edit view.
            MainEdit = CW_InitialNOPayMoneyView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // Same as New: the edit view is assigned first, and the base then opens the bill with
            // the given id.
            MainEdit = CW_InitialNOPayMoneyView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base call runs first, then the bills in the list are deleted through the
            // control.
            base.DeleteBill(deleteBills);
            CW_InitialNOPayMoneyControl.DeleteBill(deleteBills);

        }

        public override void FilterData(string filter)
        {
            // The screen's own clauses come first, and each one ends with " and ", so the filter
            // passed in by the base class is joined after them into one condition.
            base.FilterData(GetFilter() + filter);
            LoadData();

        }
        private string GetFilter()
        {
            // Each active control appends one clause plus " and ". For example, approval value 1
            // and bill text A1 give "RatifyState = 1 and CliSupID like '%A1%' and ", and
            // FilterData then appends the base filter. With no control set the result is an empty
            // string.
            string sqlFilter = "";
            //审核状态
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // Index 0 of the approval list means no approval filter. Any later entry filters
                // on its value.
                sqlFilter += string.Format("  CW_InitialNOPayMoney.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (sqlFilter.Length > 1)
                    sqlFilter += " and ";
            }
            //单号过滤
            if (xfTxtBoxInCliSupID.Text != null && !xfTxtBoxInCliSupID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal. For
                // example, O'Neil becomes O''Neil. The match is a substring match on the bill
                // number.
                sqlFilter += string.Format(" CliSupID like '%{0}%' ", xfTxtBoxInCliSupID.Text.ToString().Replace("'", "''"));
                if (sqlFilter.Length > 1)
                    sqlFilter += " and ";
            }

            // A key of 0 means no salesperson was picked.
            if (xfTxtBtnUser.Key != 0)
            {
                // The user id from the salesperson picker is compared to the bill's InUserID.
                sqlFilter += string.Format(" CW_InitialNOPayMoney.InUserID ='{0}' ", xfTxtBtnUser.Key);
                if (sqlFilter.Length > 1)
                    sqlFilter += " and ";
            }

            //单位类型
            if (xfComBoxCompType.SelectedIndex > 0 && !xfComBoxCompType.Text.Equals("--全部--"))
            {
                // Compares the type's display name taken from the joined view. Index 0 is the
                // placeholder row that GetCompType inserts, so it never produces a clause.
                sqlFilter += string.Format(" V_RelInitialMoney.RelTypeName = '{0} '", xfComBoxCompType.Text.Replace("'", "''"));
                if (sqlFilter.Length > 1)
                    sqlFilter += " and ";
            }
            //查询单位
            if (xfTxtBtnInCompanyID.Key != 0)
            {
                // A key of 0 means no counterparty was picked. Otherwise rows are matched on the
                // stored company id.
                sqlFilter += string.Format(" CW_InitialNOPayMoney.InCompanyID = {0} ", xfTxtBtnInCompanyID.Key);
                if (sqlFilter.Length > 1)
                    sqlFilter += " and ";
            }
            //开单日期
            if (xfChbIsWithTime.Checked)
            {
                // This applies only when the date checkbox is ticked. BETWEEN includes both the
                // start and the end date.
                sqlFilter += string.Format(" dbo.FormatDate(CW_InitialNOPayMoney.InitialDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (sqlFilter.Length > 1)
                    sqlFilter += " and ";
            }

            //部门过滤
            if (xfComBoxTreInDeptID.Key != 0)
            {
                // The department picked is matched by its Key.
                sqlFilter += string.Format(" v_Base_Dept.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (sqlFilter.Length > 1)
                    sqlFilter += " and ";
            }

            return sqlFilter;
        }
        /// <summary>
        /// 加载单位类型信息
        /// </summary>
        private void GetCompType()
        {
            // Fetches the counterparty types allowed for this bill kind, then adds the placeholder
            // row before binding.
            MELVIMEX.BaseInfo.Logic.Base_RelTypeManager bttManager = new MELVIMEX.BaseInfo.Logic.Base_RelTypeManager();

            System.Data.DataTable dt = bttManager.GetBase_RelType(EnumBase_RelType.期初欠款单);
            System.Data.DataRow row = dt.NewRow();
            // A placeholder row with id -1 is put at index 0. This way SelectedIndex > 0 in
            // GetFilter means a real counterparty type was chosen.
            row["RelTypeID"] = -1;
            // The same text is checked in xfTxtBtnInCompanyID_ButtonClick to refuse opening a
            // picker before a real type is chosen.
            row["ReltypeName"] = "--请选择--";
            dt.Rows.InsertAt(row, 0);

            if (dt.Rows.Count > 0)
            {
                // Binding replaces the two items that the designer added to the combo.
                this.xfComBoxCompType.DataSource = dt;
                // GetFilter and SetBindInCompanyID compare the text shown here, so the type names
                // in the table must match the strings they test.
                this.xfComBoxCompType.DisplayMember = "RelTypeName";
                this.xfComBoxCompType.ValueMember = "RelTypeID";
            }
        }
        /// <summary>
        /// 绑定单位
        /// </summary>
        private void SetBindInCompanyID()
        {
            // The picker's lookup settings follow the type's display text. These strings must
            // match the names returned for the opening-balance types, or the picker keeps its
            // previous binding.
            if (this.xfComBoxCompType.Text.Equals("期初供应商所欠款"))
            {
                // InitializeComponent sets these same supplier values, so the picker starts in
                // supplier mode until a client type is chosen.
                this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            }
            else if (this.xfComBoxCompType.Text.Equals("期初客户所欠款"))
            {
                // Switches the picker to client ids, names and table, which ButtonClick recognises
                // by ObjectName "ClientName".
                this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
                this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            }
        }
        /// <summary>
        /// 选择不同的 单位类型 刷新代码 单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear the chosen counterparty whenever the type changes. A client id kept after
            // switching to supplier would filter on an unrelated company.
            this.xfTxtBtnInCompanyID.Key = 0;
            // The key is cleared before rebinding, so after any type change the company clause in
            // GetFilter stays off until a new pick.
            this.SetBindInCompanyID();
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // A counterparty can only be picked after a type is chosen, because the type decides
            // which dialog and id column are used.
            if (QConvert.ToString(this.xfComBoxCompType.Text).Equals("") || QConvert.ToString(this.xfComBoxCompType.Text).Equals("--请选择--"))
            {
                // Returns before any dialog is created, so no handler is attached and the key is
                // left as it is.
                MsgBox.ShowMsgOKInformation("【单位类型】不能为空，请先选择单位类型。");
                this.xfComBoxCompType.Focus();
                return; 
            }
            // ObjectName was set by SetBindInCompanyID. If it matches neither name, no dialog
            // opens.
            if (this.xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                // A new dialog is built on each click with single selection, and its handler is
                // attached before ShowDialog so that the selection made while it is open reaches
                // this form.
                BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog frm = new BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
                frm.IsCanMultiSelect = false;
                frm.Init();
            
                frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
                frm.ShowDialog();
            }
            else if (this.xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                // Same flow for suppliers; the chosen row's InSupplierID becomes the picker key.
                BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog frm = new BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
                frm.IsCanMultiSelect = false;
                frm.Init();
                frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
                frm.ShowDialog();
            }
        }
        private void _Base_SupplierCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // If the dialog is closed without a selection, the key that was already chosen stays.
            if (rowCopy == null || rowCopy.Length < 1) return;
            // Only the first row is read; with multi-select off the dialog returns at most one
            // row.
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        private void _Base_ClientCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length < 1) return;
            // Reads InClientID, the internal client id that GetFilter then compares to
            // InCompanyID.
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        #region 声明
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Controls created with this.components in InitializeComponent are disposed through
            // it, and only when disposing managed resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes its own controls after this form's components.
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.dtSelect = new System.Data.DataTable();
            this.xfLblMPSID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxInCliSupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblOrderDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxCompType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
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
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxCompType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOrderDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxInCliSupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblMPSID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 109;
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
            this.dtSelect.TableName = "dtSelect";
            // 
            // xfLblMPSID
            // 
            this.xfLblMPSID.Location = new System.Drawing.Point(283, 36);
            this.xfLblMPSID.Name = "xfLblMPSID";
            this.xfLblMPSID.Size = new System.Drawing.Size(68, 19);
            this.xfLblMPSID.TabIndex = 0;
            this.xfLblMPSID.Text = "单号";
            this.xfLblMPSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxInCliSupID
            // 
            this.xfTxtBoxInCliSupID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxInCliSupID.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxInCliSupID.MaxLength = 60;
            this.xfTxtBoxInCliSupID.Name = "xfTxtBoxInCliSupID";
            this.xfTxtBoxInCliSupID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxInCliSupID.TabIndex = 0;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(94, 35);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 81;
            // 
            // xfLblOrderDate
            // 
            this.xfLblOrderDate.Location = new System.Drawing.Point(41, 37);
            this.xfLblOrderDate.Name = "xfLblOrderDate";
            this.xfLblOrderDate.Size = new System.Drawing.Size(53, 16);
            this.xfLblOrderDate.TabIndex = 80;
            this.xfLblOrderDate.Text = "开单日期";
            this.xfLblOrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 38);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 84;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 35);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 82;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(53, 61);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(208, 21);
            this.ucRatifyState1.TabIndex = 86;
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(552, 87);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 90;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FilterSql = "";
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(606, 87);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnUser.TabIndex = 91;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(283, 62);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(68, 19);
            this.xfLable1.TabIndex = 92;
            this.xfLable1.Text = "部门";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 60);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(165, 22);
            this.xfComBoxTreInDeptID.TabIndex = 125;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(35, 88);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(54, 21);
            this.xfLable4.TabIndex = 128;
            this.xfLable4.Text = "单位类型";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(357, 87);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 127;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(297, 89);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInCompanyID.TabIndex = 126;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxCompType
            // 
            this.xfComBoxCompType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCompType.FormattingEnabled = true;
            this.xfComBoxCompType.Items.AddRange(new object[] {
            "客户",
            "供应商"});
            this.xfComBoxCompType.Location = new System.Drawing.Point(93, 87);
            this.xfComBoxCompType.Name = "xfComBoxCompType";
            this.xfComBoxCompType.Size = new System.Drawing.Size(165, 20);
            this.xfComBoxCompType.TabIndex = 129;
            this.xfComBoxCompType.SelectedIndexChanged += new System.EventHandler(this.xfComBoxCompType_SelectedIndexChanged);
            // 
            // CW_InitialNOPayMoneyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_InitialNOPayMoneyList";
            this.TabText = "期初应收应付管理";
            this.Text = "期初应收应付管理";
            this.Load += new System.EventHandler(this.CW_InitialNOPayMoneyList_Load);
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
