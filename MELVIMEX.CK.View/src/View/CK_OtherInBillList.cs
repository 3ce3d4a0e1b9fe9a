/*
 * Shows a searchable list of other warehouse receipts, which are CK_StorageInBill rows limited to
 * a chosen set of bill types. Init binds the company picker and the bill type combo, lets the base
 * class set up, and then calls LoadData. Later searches go through FilterData: GetFilter turns the
 * search panel into SQL text, which is placed in front of the caller's filter before the list
 * reloads. LoadData sends the filter to CK_StorageInBillControl, which refills dsList, and the
 * grid is rebound to its first table. New and Open set CK_OtherInBillView as the edit view before
 * handing over to the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System.Collections;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// List form for other warehouse receipts. It narrows the shared CK_StorageInBill data to the
    /// bill types offered in the type combo, and builds its own filter text from the search panel.
    /// </summary>
    public class CK_OtherInBillList : ListStandard
    {
        /// <summary>
        /// Holds dtList and dtSelect. LoadData clears and refills the first table, and the grid
        /// shows that table after every load.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private DataColumn mainColRatifyState;
        private System.Windows.Forms.BindingSource bsList;
        private XFLable xfLblStorageInBillID;
        private XFTextBox xfTxtBoxStorageInBillID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblSaleUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        /// <summary>
        /// Has InDeptID and SaleUser columns. The department tree's Key is data-bound to
        /// dtSelect.InDeptID, so the picked department flows into this table when it changes.
        /// </summary>
        private DataTable dtSelect;
        private DataColumn InDeptID;
        private DataColumn SaleUser;
        
        private XFTextBox xfTxtBoxContacter;
        private XFLable xfLblCliContacter;
        private UCBillDefItems ucBillDefItems1;
        private XFTextBox xftxtBoxRelBillID;
        private XFLable xfLable1;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblSalesBillTime;
        /// <summary>
        /// While ticked, GetFilter adds a bill-date range running from xfDatTimPicSalesBillTime to
        /// xfDaTimePicEnd. While unticked, both pickers are ignored.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFDateTimePicker xfDaTimePicEnd;
        private UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSaleUser;
        /// <summary>
        /// Adds the "not finished" quantity test to the filter when ticked.
        /// </summary>
        private XFCheckBox xfChkBoxNoFinishBill;
        
        public MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        /// <summary>
        /// Its Key holds the picked company id. Key is set only by the dialog handlers below, and 0
        /// means no company, in which case no company clause is added.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private XFLable xfLblInBillTypeID;
        /// <summary>
        /// Its values are InObjectID values from the bill type table. Value 0 is the "all" row that
        /// Init inserts.
        /// </summary>
        private XFComboBox xfComBoxBillTypeID;
        /// <summary>
        /// Only builds the controls. Data is loaded later, in Init.
        /// </summary>
        public CK_OtherInBillList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs when the form loads. SetColumnCaption does nothing until the grid has columns.
        /// </summary>
        private void CK_OtherInBillList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// Sets the object names the base list uses, fills the company picker and the bill type
        /// combo, and then loads the first page. The combo must be filled before LoadData, because
        /// LoadData reads its selected value.
        /// </summary>
        public override void Init()
        {
            // The tab caption copies the form text, which is set in InitializeComponent.
            TabText = this.Text;
            // These three names tell the base list which key columns and object this form works
            // on. The tree-related names are left empty, and the designer collapses the tree panel
            // and hides the tree view.
            InObjectIDName = "InStorageInBillID";
            ObjectIDName = "StorageInBillID";
            MainObjectName = "CK_StorageInBill";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            //ID来设定
            FunctionID = "CK_OtherInBillList";


            // The company picker starts in client mode. The button handler picks its dialog from
            // ObjectName, so "ClientName" here means the client dialog opens by default.
            xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
            xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
            xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
            xfTxtBtnInCompanyID.ObjectName = "ClientName";
            xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            // Gets the bill types registered for CK_StorageInBillView, plus the extra condition
            // below.
            Base_BillTypeManager billtypemanager = new Base_BillTypeManager();
            //根据你的表为"Base_BillType"（可能不同,如XS_SalesBill）
            string strCondition = " and InBillTypeID=33 or (isnull(IsSysBill,0)=0 and FunctionID='CK_StorageInBillView') ";
            // The condition text is appended to the query run by the manager, so it has to start
            // with " and ".
            DataTable billTypeTableList = billtypemanager.GetBase_BillType("CK_StorageInBillView", strCondition);
            // A synthetic "all" row with id 0 is put at the top. Both LoadData and GetFilter treat
            // a selected value of 0 as "no type chosen". Columns 0 and 2 are set by position, so
            // they depend on the column order the manager returns.
            DataRow billRow = billTypeTableList.NewRow();
            billRow[0] = 0;
            billRow[2] = "--全部--";
            billTypeTableList.Rows.InsertAt(billRow, 0);
            xfComBoxBillTypeID.DataSource = billTypeTableList;
            xfComBoxBillTypeID.DisplayMember = "ObjectName";
            xfComBoxBillTypeID.ValueMember = "InObjectID";
            // Index 0 is the inserted "all" row, so the first LoadData takes the subquery branch
            // and shows every offered type.
            xfComBoxBillTypeID.SelectedIndex = 0;
            // base.Init runs after the combo is bound and before LoadData, so the base setup is in
            // place when the list is loaded.
            base.Init();
            // Runs once the combo and base setup are ready, which fills the grid for the first
            // time.
            LoadData();
        }
        /// <summary>
        /// 设置标题
        /// </summary>
        private void SetColumnCaption()
        {
            // There are no grid columns until data has been bound once. Without this guard, every
            // indexer below would throw on an empty grid.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // The status column is narrowed and moved to the first display position. The
                // header texts that follow replace the raw column names.
                this.xfDataGridView.Columns["RatifyState"].Width = 70;
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                this.xfDataGridView.Columns["StorageInBillID"].HeaderText = "单号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";

                this.xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                this.xfDataGridView.Columns["CompanyName"].HeaderText = "来往单位";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                this.xfDataGridView.Columns["PoClearName"].HeaderText = "结算期限";

                this.xfDataGridView.Columns["DoPlace"].HeaderText = "地点";
                this.xfDataGridView.Columns["DoTime"].HeaderText = "发货时间";
                this.xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                this.xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["Fax"].HeaderText = "传真";

                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";  
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";

                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                // These columns are looked up by name, so the query must keep returning them. A
                // missing name throws here.
                this.xfDataGridView.Columns["虚拟付款金额"].Visible = false;
                this.xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
                this.xfDataGridView.Columns["ChargeOffMoney"].Visible = false;

                //设置自定义的列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                // Number formats for quantity and money come next. Price and money display follow
                // the rules for CK_StorageInBillView, the same function id that Init uses to
                // select bill types.
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_StorageInBillView", null);

                // Internal id columns are hidden after the styling calls, so any visibility those
                // calls set cannot show them again.
                this.xfDataGridView.Columns["InStorageInBillID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["SaleUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;

                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InPoClearID"].Visible = false;


                // The custom-field panel needs the main object name and the split container before
                // SetUserDefLabelText1 builds its labels. The date field gets a checkbox so that
                // "no date" can be told apart from a picked date.
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                ucBillDefItems1.MainObjectName = this.MainObjectName;
                ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(xfSplitContainer2.Panel1.Width, xfSplitContainer2.Panel1.Height);
                ucBillDefItems1.SetUserDefLabelText1();
            }
        }
        /// <summary>
        /// Reloads the data each time the form is initialised again, so the list matches the
        /// current filter.
        /// </summary>
        public override void InitForm()
        {
            // The base form is initialised first, and then the list reloads with the current
            // FilterCondition.
            base.InitForm();
            LoadData();
        }
        /// <summary>
        /// 需Get数据
        /// </summary>
        public override void LoadData()
        {
            // The base load runs before this form clears and refills the data set.
            base.LoadData();
            // Clearing the first table first means LoadData replaces the rows rather than adding
            // to them.
            dsList.Tables[0].Clear();
            // Type 0 is the "all" entry. In that case a subquery limits rows to the same set of
            // types the combo lists. Otherwise GetFilter has already put the chosen type into
            // FilterCondition.
            if (QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue) == 0)
            {
                // This subquery repeats the bill type condition that Init uses to fill the combo.
                // If one changes, the other must change too, or "all" will show types the combo
                // doesn't offer.
                string strCondition = "  CK_StorageInBill.InBillTypeID In(SELECT InBillTypeID FROM Base_BillType WHERE InBillTypeID=33 or (isnull(IsSysBill,0)=0 and FunctionID='CK_StorageInBillView'))";
                // An empty FilterCondition cannot be joined with " and ", so the type restriction
                // is passed on its own.
                if (FilterCondition.Trim().Length>0)
                    MELVIMEX.CK.View.Control.CK_StorageInBillControl.LoadData(FilterCondition+" and "+strCondition, dsList, base.InCossCompanyID);
                else  MELVIMEX.CK.View.Control.CK_StorageInBillControl.LoadData(strCondition, dsList, base.InCossCompanyID);
            }
            else
            {
                // base.InCossCompanyID is passed in all three calls. Whatever the control does
                // with it, it is applied the same way whichever branch runs.
                MELVIMEX.CK.View.Control.CK_StorageInBillControl.LoadData(FilterCondition, dsList, base.InCossCompanyID);
            }
            
            // The grid is rebound to the refreshed table on every load.
            ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// 新建一个存货Bill单
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The edit view is set before calling base.New, so the base class opens the
            // other-receipt editor.
            MainEdit = CK_OtherInBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开一个存货Bill单
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same as New: MainEdit must be set before the base opens the bill.
            MainEdit = CK_OtherInBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs first, then the control deletes the listed bills.
            base.DeleteBill(deleteBills);
            MELVIMEX.CK.View.Control.CK_StorageInBillControl.DeleteBill(deleteBills);
        }


        /// <summary>
        /// 升级定义.
        /// 数据过滤.
        /// 增加数据过滤功能,重载父类中的过滤功能
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The panel filter goes in front of the filter passed in. GetFilter ends every clause
            // with " and ", so the passed text finishes the expression. For example, a status of 1
            // plus filter "1=1" gives " RatifyState = 1  and 1=1".
            base.FilterData(GetFilter() + filter);
            // The reload comes after the base call, so LoadData works from the filter state that
            // base.FilterData leaves.
            LoadData();
        }
        /// <summary>
        /// Builds a SQL condition from the search panel. Every clause added is followed by " and ".
        /// An empty panel returns an empty string. Text values are put inside LIKE '%...%' with
        /// single quotes doubled.
        /// </summary>
        private string GetFilter()
        {
            // Each clause below is added only when its control holds a value. Clauses go in a
            // fixed order, each starting with a space.
            string str = "";

            //不是所有的列表过滤都有这个条件,因此放到这里.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // SelectedIndex 0 is the combo's "any status" entry, so only a later entry adds a
                // clause, using the entry's numeric value.
                str += " " + string.Format("RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (str.Length > 1)
                    str += " and ";
            }

            if (xfTxtBoxStorageInBillID.Text != null &&
                !xfTxtBoxStorageInBillID.Text.ToString().Equals(""))
            {
                // Doubling quotes keeps a typed ' inside the string literal. For example, O'Neil
                // becomes O''Neil.
                str += " " + string.Format("StorageInBillID like '%{0}%' ", xfTxtBoxStorageInBillID.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                    str += " and ";
            }
            
            // The type clause names the table because InBillTypeID may also exist in joined views.
            if (QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue) != 0)
            {
                // Only a non-zero combo value gets here, so the clause always names a real bill
                // type id.
                str += " " + string.Format("CK_StorageInBill.InBillTypeID ={0} ", xfComBoxBillTypeID.SelectedValue.ToString().Replace("'", "''"));
                if (str.Length > 1)
                    str += " and ";
            }

            // A key of 0 means no company has been picked.
            if (xfTxtBtnInCompanyID.Key != 0)
            {
                // The key is an integer from the picker, so it goes into the SQL without quotes.
                str += " " + string.Format("CK_StorageInBill.InCompanyID ={0} ", xfTxtBtnInCompanyID.Key);
                str += " and ";
            }

            // Contacter is matched as a substring on the bill's own column. A dialog handler may
            // have filled it in when a company was picked.
            if (!xfTxtBoxContacter.Text.Equals(""))
            {
                str += " " + string.Format("CK_StorageInBill.Contacter like '%{0}%' ", xfTxtBoxContacter.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                    str += " and ";
            }

            // The department is matched by its InDeptID.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                str += " " + string.Format("v_Base_Dept.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (str.Length > 1)
                    str += " and ";
            }

            if (xfTxtBtnSaleUser.Key != 0)
            {
                // The salesperson picker's Key is compared with the bill's SaleUser column.
                str += " " + string.Format("CK_StorageInBill.SaleUser ={0} ", xfTxtBtnSaleUser.Key);
                if (str.Length > 1)
                    str += " and ";
            }
            // Both ends go through dbo.FormatDate, so the range is compared at the precision that
            // function returns. The between check includes both end dates.
            if (xfChbIsWithTime.Checked)
            {
                // Both ends are written as eight-digit year-month-day text using the invariant
                // culture, so the SQL text is the same whatever the machine's regional settings.
                str += " " + string.Format("dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (str.Length > 1)
                    str += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString.Text != null &&
                !ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                // The three custom string fields are each matched as substrings. An empty box adds
                // nothing.
                str += " " + string.Format("MUserDefString like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                    str += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null &&
                !ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                str += " " + string.Format("MUserDefString1 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                    str += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null &&
                !ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                str += " " + string.Format("MUserDefString2 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                    str += " and ";
            }
            // A value of 0 in a numeric custom field counts as "not set", so a search for exactly
            // zero is not possible.
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // The test reads Text, while the clause uses TextValue. The value is quoted, so
                // the database compares it as text against MUserDefNumeric.
                str += " " + string.Format("MUserDefNumeric = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (str.Length > 1)
                    str += " and ";
            }
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                // Same rule for the second custom numeric field.
                str += " " + string.Format("MUserDefNumeric1 = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (str.Length > 1)
                    str += " and ";
            }
            // A key of 0 means no custom key item is chosen.
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                // The custom key is compared as a bare integer.
                str += " " + string.Format("MUserDefKey = {0} ", ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (str.Length > 1)
                    str += " and ";
            }
            // This clause is used only when the picker's checkbox is ticked, which Init turns on.
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                // Only the day is compared, after dbo.FormatDate on both sides. Any time of day on
                // either side is ignored.
                str += " " + string.Format("dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (str.Length > 1)
                    str += " and ";
            }
            if (xftxtBoxRelBillID.Text != null &&
                !xftxtBoxRelBillID.Text.ToString().Equals(""))
            {
                // The related bill number is matched as a substring, with quotes doubled like the
                // other text fields.
                str += " " + string.Format("CK_StorageInBill.RelBillID like '%{0}%' ", xftxtBoxRelBillID.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                    str += " and ";
            }
            // Null quantities are read as 0. A bill with no quantity therefore never counts as
            // unfinished.
            if (xfChkBoxNoFinishBill.Checked)
            {
                // Keeps bills whose finished quantity is below the total quantity.
                str += " " + " isnull(CK_StorageInBill.TotalFinishQuantity,0)<isnull(CK_StorageInBill.TotalQuantity,0)";
                if (str.Length > 1)
                    str += " and ";
            }
            // If any clause was added, the result ends with " and ". FilterData relies on this to
            // join its own filter after it.
            return str;
        }
        /// <summary>
        /// The dialog is chosen from the picker's ObjectName. Init sets "ClientName", and the other
        /// branches run only if something changes ObjectName later.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // An empty ObjectName means no company source has been set, so the user is asked to
            // choose a bill type first.
            if (xfTxtBtnInCompanyID.ObjectName.Equals(""))
            {
                // Shown when the picker has no ObjectName. The message asks the user to choose a
                // bill type first.
                MsgBox.ShowMsgOK("请先选择单据类型。");
            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                // A new dialog is made on each click, and the result handler is attached before
                // the modal ShowDialog call.
                Base_ClientCopyDialog crd = new Base_ClientCopyDialog();
                crd.Init();
                crd.SelectedDataComplete2 += _Base_ClientCopyDialog_SelectedDataComplete2;
                crd.ShowDialog();
            }

            else if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {

                // The supplier dialog reports through the same two-argument event shape as the
                // client dialog.
                Base_SupplierCopyDialog crd = new Base_SupplierCopyDialog();
                crd.Init();
                crd.SelectedDataComplete2 += _Base_SupplierCopyDialog_SelectedDataComplete2;
                crd.ShowDialog();
            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("FactoryCompanyName"))
            {
                // The factory company dialog uses the one-argument SelectedDataComplete event,
                // which is why its handler takes only an array of rows.
                Base_FactoryCompanyCopyDialog crd = new Base_FactoryCompanyCopyDialog();
                crd.Init();
                crd.SelectedDataComplete += _Base_FactoryCompanyCopyDialog_SelectedDataComplete;
                crd.ShowDialog();
            }
        }

        /// <summary>
        /// An empty or null selection leaves the current company and contact unchanged. Only the
        /// first row is used.
        /// </summary>
        private void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The company key comes from InFactoryCompanyID. The contact is read from the same
            // first row, not from a separate address row.
            xfTxtBtnInCompanyID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            xfTxtBoxContacter.Text = MELVIMEX.SolveZa.QConvert.ToString(rowCopy[0]["Contacter"]);
        }
        /// <summary>
        /// 获取选定供应商资料
        /// </summary>
        /// <param name="rowMainCopy">供应商主记录</param>
        /// <param name="rowSubCopy">供应商地址子记录</param>
        private void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // The supplier main row and at least one address row are both needed. The contact
            // comes from the first address row.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy["InSupplierID"]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }
        /// <summary>
        /// 获取选定客户资料
        /// </summary>
        /// <param name="rowMainCopy">客户主记录</param>
        /// <param name="rowSubCopy">客户地址子记录</param>
        private void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // Same rule as for suppliers. The key is InClientID, and the contact is taken from the
            // first address row.
            if (rowMainCopy == null |
                rowSubCopy == null
                || rowSubCopy.Length <= 0) return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy["InClientID"]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }

        #region 组件设计器生成的代码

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
            // The components container owns the parts created with it in InitializeComponent, so
            // disposing it frees them before the base form is disposed.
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
            this.InDeptID = new System.Data.DataColumn();
            this.SaleUser = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageInBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xftxtBoxRelBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfChkBoxNoFinishBill = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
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
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(935, 541);
            this.xfSplitContainer1.SplitterDistance = 151;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(151, 541);
            this.xfTreeView.Visible = false;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChkBoxNoFinishBill);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xftxtBoxRelBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCliContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(935, 541);
            this.xfSplitContainer2.SplitterDistance = 194;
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
            this.InDeptID,
            this.SaleUser});
            this.dtSelect.TableName = "dtSelect";
            // 
            // InDeptID
            // 
            this.InDeptID.ColumnName = "InDeptID";
            // 
            // SaleUser
            // 
            this.SaleUser.ColumnName = "SaleUser";
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(47, 60);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(47, 19);
            this.xfLblStorageInBillID.TabIndex = 0;
            this.xfLblStorageInBillID.Text = "单号";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageInBillID
            // 
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(95, 59);
            this.xfTxtBoxStorageInBillID.MaxLength = 60;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(316, 85);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(35, 19);
            this.xfLblInDeptID.TabIndex = 3;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(40, 85);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblSaleUser.TabIndex = 4;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfComBoxTreInDeptID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.dsList, "dtSelect.InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(356, 83);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInDeptID.TabIndex = 5;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(556, 60);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(62, 21);
            this.xfLblInCompanyID.TabIndex = 31;
            this.xfLblInCompanyID.Text = "来往单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(620, 60);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 2;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(620, 84);
            this.xfTxtBoxContacter.MaxLength = 20;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxContacter.TabIndex = 3;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(573, 84);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(45, 21);
            this.xfLblCliContacter.TabIndex = 33;
            this.xfLblCliContacter.Text = "联系人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(1, 108);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 11, 18, 19, 41, 46);
            this.ucBillDefItems1.MUserDefKey = 0;
            this.ucBillDefItems1.MUserDefNumeric = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefNumeric1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefString = null;
            this.ucBillDefItems1.MUserDefString1 = null;
            this.ucBillDefItems1.MUserDefString2 = null;
            this.ucBillDefItems1.Name = "ucBillDefItems1";
            this.ucBillDefItems1.Size = new System.Drawing.Size(817, 97);
            this.ucBillDefItems1.TabIndex = 0;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xftxtBoxRelBillID
            // 
            this.xftxtBoxRelBillID.Location = new System.Drawing.Point(620, 34);
            this.xftxtBoxRelBillID.MaxLength = 60;
            this.xftxtBoxRelBillID.Name = "xftxtBoxRelBillID";
            this.xftxtBoxRelBillID.Size = new System.Drawing.Size(164, 21);
            this.xftxtBoxRelBillID.TabIndex = 6;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(551, 35);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(67, 19);
            this.xfLable1.TabIndex = 59;
            this.xfLable1.Text = "关联单据号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 61;            
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(41, 34);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 62;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 65;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 63;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 33);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 70;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FilterSql = "";
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(95, 84);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnSaleUser.TabIndex = 71;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // xfChkBoxNoFinishBill
            // 
            this.xfChkBoxNoFinishBill.AutoSize = true;
            this.xfChkBoxNoFinishBill.Location = new System.Drawing.Point(558, 12);
            this.xfChkBoxNoFinishBill.Name = "xfChkBoxNoFinishBill";
            this.xfChkBoxNoFinishBill.Size = new System.Drawing.Size(60, 16);
            this.xfChkBoxNoFinishBill.TabIndex = 76;
            this.xfChkBoxNoFinishBill.Text = "未完成";
            this.xfChkBoxNoFinishBill.UseVisualStyleBackColor = true;
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(283, 59);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(69, 21);
            this.xfLblInBillTypeID.TabIndex = 138;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(357, 59);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(163, 20);
            this.xfComBoxBillTypeID.TabIndex = 137;
            // 
            // CK_OtherInBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 566);
            this.Name = "CK_OtherInBillList";
            this.TabText = "其它入库管理";
            this.Text = "其它入库管理";
            this.Load += new System.EventHandler(this.CK_OtherInBillList_Load);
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
