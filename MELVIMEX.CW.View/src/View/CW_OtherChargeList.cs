/*
 * Lists other-charge receipts from the CW_OtherCharge table and lets the user search them. Search
 * boxes in the top panel are turned into SQL condition text by GetFilter. FilterData puts that
 * text in front of the caller's filter, passes it to the base list and reloads, and LoadData then
 * refills dsList through CW_OtherChargeControl. Lookup buttons open copy dialogs whose
 * SelectedDataComplete callbacks write the chosen row's ID into a control's Key, which GetFilter
 * reads, with Key 0 meaning not set. The company-type combo decides which table the party lookup
 * searches.
 */
namespace MELVIMEX.CW.View.View
{
    using MELVIMEX.BaseInfo.Logic;
    using MELVIMEX.BaseInfo.View.CopyDialog;
    using MELVIMEX.CG.View;
    using MELVIMEX.CW.View;
    using MELVIMEX.CW.View.CopyDialog;
    using MELVIMEX.CW.View.Control;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Common.DataControls;
    using DataControls = MELVIMEX.UI.Win.Common.DataControls;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// A search-and-list form built on ListStandard. The grid, the split containers and the
    /// Init/FilterData/LoadData cycle come from the base class, and this class overrides them for
    /// receipts.
    /// </summary>
    public class CW_OtherChargeList : ListStandard
    {
        /// <summary>
        /// dsList holds only dtList. LoadData clears and refills Tables[0], which is that table,
        /// and bsList is bound to the same table.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblCashID;
        private XFTextBox xfTxtBoxCashID;
        private XFLable xfLblInCompanyID;
        private DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private DataControls.XFTextButton xfTxtBtnUser;
        private XFLable xfLblInUserID;
        private XFLable xfLblInDeptID;
        private DataControls.XFTextButton xfTxtBtnInCompanyID;
        private XFLable xfLable3;
        private DataControls.XFTextButton xfTxtBtnGatheringAccountID;
        /// <summary>
        /// dsSelect holds dtSelect, whose four int columns are binding targets. The Key of the
        /// department tree, the party lookup and the account lookup are bound to three of them. The
        /// user lookup's Key has no binding.
        /// </summary>
        public DataSet dsSelect;
        private DataTable dtSelect;
        private DataColumn InUserID;
        private DataColumn InDeptID;
        private DataColumn InCompanyID;
        private DataColumn GatheringAccountID;
        private XFComboBox xfComBoxCompType;
        private XFLable xfLable4;
        /// <summary>
        /// GetFilter adds the bill-date range only while this box is checked, so the two date
        /// pickers have no effect otherwise.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFDateTimePicker xfDaTimePicEnd;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblBillTime;
        /// <summary>
        /// Supplies the approval-state combo that GetFilter reads, where index 0 means any state.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        private IContainer components = null;

        public CW_OtherChargeList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// SetColumnCaption does nothing while the grid has no columns, so on Load the captions
        /// apply only if data is already bound by then.
        /// </summary>
        private void CW_OtherChargeList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old party ID belongs to the previous type's table, so it is cleared before the
            // lookup is rebound.
            this.xfTxtBtnInCompanyID.Key = 0;
            this.SetBindInCompanyID();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base step runs before the receipt-specific delete.
            CW_OtherChargeControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // The caller's filter is appended straight after that " and ", so it must be a
            // complete condition. If it were empty while any box is set, the result would end in a
            // dangling "and".
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// Example: state value 1 and receipt text A'1 give " RatifyState = 1  and
        /// CW_OtherCharge.CashID like '%A''1%'  and ", and the caller's filter follows directly.
        /// </summary>
        private string GetFilter()
        {
            // Each active criterion appends its clause followed by " and ". The length check after
            // the append is always true, so the joiner is added every time. With nothing selected
            // the result is "", and base.FilterData receives only the caller's filter.
            string str = "";
            // Index 0 of the approval box means no state filter. The selected value goes in as an
            // integer.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                str = str + $" RatifyState = {QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue)} ";
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // Only null and "" are skipped. Text made of spaces still adds a like clause
            // containing those spaces.
            if ((this.xfTxtBoxCashID.Text != null) && !this.xfTxtBoxCashID.Text.ToString().Equals(""))
            {
                // Partial match on the receipt number. Single quotes are doubled so the text stays
                // inside the SQL string literal.
                str = str + $"  CW_OtherCharge.CashID like '%{this.xfTxtBoxCashID.Text.ToString().Replace("'", "''")}%' ";
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // A Key of 0 means no account has been picked. The lookup callbacks and the
            // company-type handler reset or set Key, never a text value.
            if (this.xfTxtBtnGatheringAccountID.Key != 0)
            {
                str = str + $" CW_OtherCharge.GatheringAccountID ={this.xfTxtBtnGatheringAccountID.Key} ";
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // Index 0 is the "--请选择--" placeholder, so only a real type adds a clause. The
            // displayed text itself is compared with CompanyTypeID.
            if (this.xfComBoxCompType.SelectedIndex > 0)
            {
                str = str + $" CW_OtherCharge.CompanyTypeID = '{this.xfComBoxCompType.Text} '";
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // The ID is only meaningful for the type chosen above. Changing the type clears this
            // Key, so a client ID never filters as a supplier.
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                str = str + $" CW_OtherCharge.InCompanyID = {this.xfTxtBtnInCompanyID.Key} ";
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // The only place this Key is set is the user lookup callback, which also sets the
            // department Key. Picking a user therefore usually adds the department clause as well.
            if (this.xfTxtBtnUser.Key != 0)
            {
                str = str + $" CW_OtherCharge.InUserID = '{this.xfTxtBtnUser.Key}' ";
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // Matches the chosen department by its Key.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                str = str + $" CW_OtherCharge.InDeptID = {this.xfComBoxTreInDeptID.Key} ";
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            // Both the bill time and the two picker values are passed through dbo.FormatDate. This
            // lets the range compare dates regardless of time of day, and both end dates are
            // inclusive.
            if (this.xfChbIsWithTime.Checked)
            {
                str = str + $" dbo.FormatDate(CW_OtherCharge.BillTime)  between dbo.FormatDate('{this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)}') and dbo.FormatDate('{this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)}') ";
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            return str;
        }

        /// <summary>
        /// The base is told the record ID column (InCashID), the displayed number column (CashID),
        /// the main table and the function ID before base.Init runs. The remaining names are left
        /// blank. The grid is filled once Init completes.
        /// </summary>
        public override void Init()
        {
            base.TabText = base.Text;
            base.InObjectIDName = "InCashID";
            base.ObjectIDName = "CashID";
            base.MainObjectName = "CW_OtherCharge";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.FunctionID = "CW_OtherChargeList";
            base.Init();
            this.LoadData();
        }

        /// <summary>
        /// Reloads after the base form setup, so the grid reflects the current search boxes.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// Builds and places the controls and binds the dept, party and account Keys to dtSelect
        /// with OnPropertyChanged updates. It also wires the lookup buttons, the type combo and
        /// Load. The party lookup starts set to supplier tables. No combo item is selected at first
        /// (index -1), which GetFilter's "&gt; 0" test also treats as no type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new DataSet();
            this.dtList = new DataTable();
            this.xfLblCashID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCashID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.dsSelect = new System.Data.DataSet();
            this.dtSelect = new System.Data.DataTable();
            this.InUserID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.GatheringAccountID = new System.Data.DataColumn();
            this.xfTxtBtnUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInUserID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnGatheringAccountID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxCompType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCashID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCashID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnGatheringAccountID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxCompType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable4);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 108;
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
            // xfTxtBoxCashID
            // 
            this.xfTxtBoxCashID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCashID.Location = new System.Drawing.Point(95, 59);
            this.xfTxtBoxCashID.MaxLength = 60;
            this.xfTxtBoxCashID.Name = "xfTxtBoxCashID";
            this.xfTxtBoxCashID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxCashID.TabIndex = 0;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(301, 85);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(54, 19);
            this.xfLblInCompanyID.TabIndex = 2;
            this.xfLblInCompanyID.Text = "单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(614, 57);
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
            // xfTxtBtnUser
            // 
            this.xfTxtBtnUser.AcceptsReturn = true;
            this.xfTxtBtnUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnUser.BtnShow = true;
            this.xfTxtBtnUser.FunctionName = "Base_UserView";
            this.xfTxtBtnUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnUser.InObjectIDName = "InUserID";
            this.xfTxtBtnUser.IsMaxShow = true;
            this.xfTxtBtnUser.Key = 0;
            this.xfTxtBtnUser.Location = new System.Drawing.Point(614, 83);
            this.xfTxtBtnUser.Name = "xfTxtBtnUser";
            this.xfTxtBtnUser.ObjectIDName = "UserID";
            this.xfTxtBtnUser.objectIDValue = null;
            this.xfTxtBtnUser.ObjectName = "UserName";
            this.xfTxtBtnUser.objectNameValue = null;
            this.xfTxtBtnUser.Size = new System.Drawing.Size(163, 21);
            this.xfTxtBtnUser.TabIndex = 31;
            this.xfTxtBtnUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnUser.ButtonClick += new System.EventHandler(this.xfTxtBtnUser_ButtonClick);
            // 
            // xfLblInUserID
            // 
            this.xfLblInUserID.Location = new System.Drawing.Point(564, 84);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new System.Drawing.Size(48, 21);
            this.xfLblInUserID.TabIndex = 28;
            this.xfLblInUserID.Text = "业务员";
            this.xfLblInUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(566, 58);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(42, 21);
            this.xfLblInDeptID.TabIndex = 29;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsSelect, "dtSelect.InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(356, 83);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 33;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBtnGatheringAccountID
            // 
            this.xfTxtBtnGatheringAccountID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnGatheringAccountID.BtnShow = true;
            this.xfTxtBtnGatheringAccountID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsSelect, "dtSelect.GatheringAccountID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnGatheringAccountID.FunctionName = "CW_AccountantSubjectView";
            this.xfTxtBtnGatheringAccountID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnGatheringAccountID.InObjectIDName = "InSubjectID";
            this.xfTxtBtnGatheringAccountID.IsMaxShow = true;
            this.xfTxtBtnGatheringAccountID.Key = 0;
            this.xfTxtBtnGatheringAccountID.Location = new System.Drawing.Point(356, 58);
            this.xfTxtBtnGatheringAccountID.Name = "xfTxtBtnGatheringAccountID";
            this.xfTxtBtnGatheringAccountID.ObjectIDName = "SubjectID";
            this.xfTxtBtnGatheringAccountID.objectIDValue = null;
            this.xfTxtBtnGatheringAccountID.ObjectName = "SubjectName";
            this.xfTxtBtnGatheringAccountID.objectNameValue = null;
            this.xfTxtBtnGatheringAccountID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnGatheringAccountID.TabIndex = 27;
            this.xfTxtBtnGatheringAccountID.TableNameOrViewName = "CW_AccountantSubject";
            this.xfTxtBtnGatheringAccountID.ButtonClick += new System.EventHandler(this.xfTxtBtnGatheringAccountID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(296, 59);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(57, 21);
            this.xfLable3.TabIndex = 30;
            this.xfLable3.Text = "收款账户";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxCompType
            // 
            this.xfComBoxCompType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCompType.FormattingEnabled = true;
            this.xfComBoxCompType.Items.AddRange(new object[] {
            "--请选择--",
            "客户",
            "供应商"});
            this.xfComBoxCompType.Location = new System.Drawing.Point(95, 84);
            this.xfComBoxCompType.Name = "xfComBoxCompType";
            this.xfComBoxCompType.Size = new System.Drawing.Size(165, 20);
            this.xfComBoxCompType.TabIndex = 46;
            this.xfComBoxCompType.SelectedIndexChanged += new System.EventHandler(this.xfComBoxCompType_SelectedIndexChanged);
            // 
            // xfLable4
            // 
            this.xfLable4.Location = new System.Drawing.Point(40, 84);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(54, 21);
            this.xfLable4.TabIndex = 45;
            this.xfLable4.Text = "单位类型";
            this.xfLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // CW_OtherChargeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CW_OtherChargeList";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TabText = "其它收入单管理";
            this.Text = "其它收入单管理";
            this.Load += new System.EventHandler(this.CW_OtherChargeList_Load);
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

        /// <summary>
        /// The base load runs first. The receipt table is then refilled and handed to the grid as
        /// its data source.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Cleared first so rows from the previous filter do not stay mixed with the new
            // result.
            this.dsList.Tables[0].Clear();
            // Queries with the condition and company ID held by the base list. The rows are
            // written into dsList, whose first table is then shown.
            CW_OtherChargeControl.LoadData(base.FilterCondition, this.dsList, base.InCossCompanyID);
            base.ListDataSource = this.dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The shared edit view is assigned before base.New or base.Open, which act on
            // MainEdit.
            base.MainEdit = CW_OtherChargeView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// Uses the same order as New, so MainEdit is already the shared receipt view when
        /// base.Open receives the record ID.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = CW_OtherChargeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// Repoints the party lookup between the supplier and client tables and column names. The
        /// placeholder item, or no selection, matches neither branch and leaves the previous
        /// settings in place. The ObjectName set here is what the party button checks to choose its
        /// dialog.
        /// </summary>
        private void SetBindInCompanyID()
        {
            if (this.xfComBoxCompType.SelectedItem != null)
            {
                if (this.xfComBoxCompType.SelectedItem.ToString() == "供应商")
                {
                    this.xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                    this.xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                    this.xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                    this.xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                    this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
                }
                else if (this.xfComBoxCompType.SelectedItem.ToString() == "客户")
                {
                    this.xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                    this.xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                    this.xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                    this.xfTxtBtnInCompanyID.ObjectName = "ClientName";
                    this.xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
                }
            }
        }

        private void SetColumnCaption()
        {
            // Columns exist only after data has been bound. The named columns must all be present
            // in the loaded table, or the indexer lookup fails.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["CashID"].HeaderText = "单号";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "单位";
                this.xfDataGridView.Columns["CompanyTypeID"].HeaderText = "单位类型";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["SubjectName"].HeaderText = "收款账户";
                this.xfDataGridView.Columns["GatheringMoney"].HeaderText = "收款金额";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                // Custom column settings and styles are applied before the format and visibility
                // overrides below, so these later lines take effect last.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // The money column's decimals follow the system parameter. For example, a value of
                // 2 gives the format "N2".
                this.xfDataGridView.Columns["GatheringMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // The internal ID columns are hidden. Like the captions above, each of these
                // column names must exist in the loaded table.
                this.xfDataGridView.Columns["InCashID"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["GatheringAccountID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        private void xfTxtBtnGatheringAccountID_ButtonClick(object sender, EventArgs e)
        {
            // Starts with "0," so the list is never empty. Every entry ends in a comma, which the
            // Substring below strips before ",8" is appended. Example: if the collected string is
            // "0,12,15," the filter becomes "InSubjectID in (0,12,15,8)".
            string inParentSubjectIDStr = "0,";
            CW_AccountantSubjectCopyDialog dialog = new CW_AccountantSubjectCopyDialog();
            dialog.IsCanMultiSelect = false;
            dialog.InSubjectID = 5;
            dialog.Init();
            // Only direct children of subject 5 are passed as roots. GetAccountantSubject appends
            // their descendants' IDs to inParentSubjectIDStr by ref, so Init must run first to
            // fill TreeDataSource.
            DataRow[] rows = dialog.TreeDataSource.Select("ParentSubjectID=5 ");
            dialog.GetAccountantSubject(rows, dialog.TreeDataSource, ref inParentSubjectIDStr);
            // The lookup shows only the collected subject IDs plus subject 8. Each branch of
            // GetFilter ends its clause with a trailing " and ".
            dialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", inParentSubjectIDStr.Substring(0, inParentSubjectIDStr.Length - 1) + ",8");
            dialog.LoadData();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Multi-select is off, so only the first row is read. A null or empty selection leaves the
        /// previous Key, and so the filter, unchanged.
        /// </summary>
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                this.xfTxtBtnGatheringAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
            }
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // A party lookup needs a chosen type, because the table it searches depends on it.
            if (QConvert.ToString(this.xfComBoxCompType.Text).Equals("") || QConvert.ToString(this.xfComBoxCompType.Text).Equals("--请选择--"))
            {
                MsgBox.ShowMsgOKInformation("【单位类型】不能为空，请先选择单位类型。");
                this.xfComBoxCompType.Focus();
            }
            else if (this.xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                Base_ClientNameCopyDialog dialog = new Base_ClientNameCopyDialog();
                dialog.IsCanMultiSelect = false;
                dialog.Init();
                dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_ClientCopyDialog_SelectedDataComplete);
                dialog.ShowDialog();
            }
            else if (this.xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                Base_SupplierNameCopyDialog dialog2 = new Base_SupplierNameCopyDialog();
                dialog2.IsCanMultiSelect = false;
                dialog2.Init();
                dialog2.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_SupplierCopyDialog_SelectedDataComplete);
                dialog2.ShowDialog();
            }
        }

        /// <summary>
        /// The client row carries its ID in InClientID. It goes into the same Key that GetFilter
        /// compares with CW_OtherCharge.InCompanyID.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }

        /// <summary>
        /// Same as the client callback, but the supplier row's ID column is InSupplierID.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
            }
        }

        private void xfTxtBtnUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog dialog = new Base_UserCopyDialog();
            // When a department is picked, the user lookup is limited to it and its
            // sub-departments. GetAllInDeptID returns a comma-terminated ID list, and the trailing
            // comma is removed before it goes inside "in (...)".
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager manager = new Base_DeptManager();
                StringBuilder builder = new StringBuilder();
                builder = manager.GetAllInDeptID(builder, this.xfComBoxTreInDeptID.Key);
                // Example: if the builder holds "3,7,9," the filter becomes "v_Base_Dept.InDeptID
                // in (3,7,9)".
                builder.Remove(builder.Length - 1, 1);
                dialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", builder.ToString());
                dialog.IsHide = true;
            }
            // Single selection is set before Init, as in the other lookups, and the callback reads
            // only row 0.
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(this._Base_UserCopyDialog_SelectedDataComplete1);
            dialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                // Picking a user also sets the department to that user's, so the department filter
                // follows the salesperson.
                this.xfTxtBtnUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
                this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
            }
        }
    }
}
