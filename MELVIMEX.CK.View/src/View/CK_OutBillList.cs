/*
 * Shows a filterable list of outbound storage bills for one bill type, with a filter panel above a
 * grid inherited from ListStandard. Init sets the key and table names the base class needs, then
 * loads. Each load clears the first table of dsList and refills it through
 * CK_StorageOutBillControl.LoadData, using the stored filter plus a fixed bill-type test.
 * FilterData rebuilds the filter by combining the panel text from GetFilter with the caller's
 * text, then reloads. On Load the grid columns are captioned and styled, and on Shown the money
 * columns are hidden for most bill types.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CK.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// The bill type in inBillTypeID is the state shared by loading and money-column visibility, so
    /// a subclass or caller sets it before the form loads data.
    /// </summary>
    public class CK_OutBillList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// The designer adds dtList first and dtSelect second, so Tables[0] in LoadData is always
        /// dtList, the table the grid shows.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColRatifyState;
        /// <summary>
        /// The designer binds this to the dtList member of dsList.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOutBillID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxOutBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        /// <summary>
        /// Holds only the InDeptID and SaleUser columns, and the department combo box binds its Key
        /// to dtSelect.InDeptID with OnPropertyChanged updates.
        /// </summary>
        private System.Data.DataTable dtSelect;
        private System.Data.DataColumn InDeptID;
        private System.Data.DataColumn SaleUser;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliContacter;
        private MELVIMEX.UI.Win.Common.UCBillDefItems ucBillDefItems1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xftxtBoxRelBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        /// <summary>
        /// When checked, GetFilter adds a bill-date range built from this form's start and end
        /// pickers.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Common.UCRatifyState ucRatifyState1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser xfTxtBtnSaleUser;
        public MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        /// <summary>
        /// The designer leaves ObjectName empty, and the button handler chooses its picker dialog
        /// by that value.
        /// </summary>
        public MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        /// <summary>
        /// 单据类型ID
        /// </summary>
        private int inBillTypeID = 0;
        /// <summary>
        /// The designer makes this and the next box invisible. While they stay unchecked they add
        /// nothing to the filter.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChBoxISOutBackOff;
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChBoxISOutBack;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls only and loads no rows. Rows arrive through Init, InitForm
        /// or FilterData.
        /// </summary>
        public CK_OutBillList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 单据类型
        /// </summary>
        public int InBillTypeID
        {
            get
            {
                return inBillTypeID;
            }
            // Setting the type does not reload. The new value takes effect on the next LoadData
            // and on the next ControlMoneyVisible call.
            set
            {
                inBillTypeID = value;
            }
        }

        /// <summary>
        /// Captions are set on Load; money columns are hidden later on Shown, so
        /// ControlMoneyVisible has the final say on their visibility.
        /// </summary>
        private void CK_OutBillList_Load(object sender, EventArgs e)
        {
            // Does nothing if the grid has no columns yet, because SetColumnCaption checks the
            // column count first.
            SetColumnCaption();
        }
        /// <summary>
        /// 在主Init之前执行
        /// </summary>
        public virtual void BeforeInit()
        { 
            
        }
        /// <summary>
        /// Sets the key and table names the base list uses, then lets the base class build the grid
        /// before the first load.
        /// </summary>
        public override void Init()
        {
            // Copies the designer title into the tab caption.
            this.TabText = this.Text;
            // Runs before any names are assigned, so a subclass override sees the defaults and
            // anything it sets here may be overwritten by the lines below.
            BeforeInit();
   
            // InObjectIDName is the internal key column and ObjectIDName is the bill number
            // column. Both names appear in the grid and are handled in SetColumnCaption.
            this.InObjectIDName = "InStorageOutBillID";
            this.ObjectIDName = "StorageOutBillID";

            this.MainObjectName = "CK_StorageOutBill";
            // The blank tree settings match the designer, which collapses the left panel and hides
            // the tree view.
            TableOrViewName = "";  
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";

            //设置子表的INIDNAME
            xfDataGridView.SubInIDName = InObjectIDName;
            // The names above must already be in place here, because base.Init relies on them.
            base.Init();
            // Fills the grid as soon as the base grid setup has finished.
            LoadData();
        }

        /// <summary>
        /// Renames and hides grid columns by name. This only runs once the grid has columns. After
        /// that, every name listed must exist in the loaded data, or the lookup returns null and
        /// the property access throws.
        /// </summary>
        private void SetColumnCaption()
        {
            // Skips all captions and settings when no columns exist, because every named lookup
            // below would return null on an empty grid.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                //状态
                this.xfDataGridView.Columns["RatifyState"].Width = 70;
                // Moves the approval state column to the far left, whatever order the query
                // returns.
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                this.xfDataGridView.Columns["StorageOutBillID"].HeaderText = "单号";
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

                // The total and money columns captioned here are the same ones ControlMoneyVisible
                // may hide later on Shown.
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalDisCount"].HeaderText = "折扣率";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "结算金额";
                this.xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
                this.xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                this.xfDataGridView.Columns["FreightNo"].HeaderText = "物流单号";
                this.xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                //是否回签
                this.xfDataGridView.Columns["IsOutBack"].Visible = false;
                //产品自定义项
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);
                //XF开发平台单据对象自定义项
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                //数量格式化
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);

                // The platform column style pass runs after the captions are set and the
                // custom-definition columns are configured.
                xfDataGridView.SetDGColumnsStyle();

                // Runs after the style pass and before the ID columns are hidden, so price and
                // money display follows the view's rules first.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_StorageOutBillView", null);
                // Internal key columns are hidden. Their readable counterparts, such as DeptName
                // for InDeptID and SaleUserName for SaleUser, stay visible.
                this.xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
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

                // 可扩展单据列设置
                this.ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                // The custom-item panel receives the main object name before its labels are set at
                // the end of this block.
                this.ucBillDefItems1.MainObjectName = this.MainObjectName;
                this.ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                // The panel size is copied from the upper split panel as it is at this moment.
                // Later resizing does not update it.
                this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);
                this.ucBillDefItems1.SetUserDefLabelText1();

            }
        }

        /// <summary>
        /// Runs the base form setup and then reloads. This can happen independently of Init.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            // Loads with whatever FilterCondition and bill type are current at this point.
            LoadData();
        }

        /// <summary>
        /// Always limits rows to the current bill type. For example, with type 14 and filter "A = 1
        /// and ", the query condition becomes "A = 1 and  and CK_StorageOutBill.inBillTypeID =14".
        /// With an empty filter it is just the type test.
        /// </summary>
        public override void LoadData()
        {
            // The base load runs before this form's rows are fetched. ListDataSource is only set
            // after the refill below.
            base.LoadData();
            // Clears the old rows first, because LoadData fills dsList and would otherwise mix
            // them with the new rows.
            dsList.Tables[0].Clear();
            // A whitespace-only filter counts as empty, so the query holds just the bill-type
            // test.
            if (FilterCondition.Trim().Length == 0)
                CK_StorageOutBillControl.LoadData("  CK_StorageOutBill.inBillTypeID =" + inBillTypeID, dsList, base.InCossCompanyID);
            else
                CK_StorageOutBillControl.LoadData(FilterCondition
                    + " and CK_StorageOutBill.inBillTypeID =" + inBillTypeID, dsList, base.InCossCompanyID);

            // Gives the base list the refilled dtList, which is the same table object on every
            // load.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// The base class handles the bills first, then the same list is passed to the storage
        /// control for deletion.
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            MELVIMEX.CK.View.Control.CK_StorageOutBillControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// The filter built from the panel comes first and the caller's text is appended straight
        /// after it, so the panel part must end in " and " when it holds anything.
        /// </summary>
        public override void FilterData(string filter)
        {
            // Reloads immediately, so each filter change runs a new database query rather than
            // filtering rows already in memory.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds a SQL condition from the filter panel. Each set field adds one clause followed by
        /// " and ". An empty panel returns "". Text values have single quotes doubled before they
        /// are placed inside '...' literals, and text matches are substring LIKE matches.
        /// </summary>
        private string GetFilter()
        {
            // Clauses are appended in a fixed order. For example, approval value 1 with sales user
            // key 7 gives " CK_StorageOutBill.RatifyState = 1  and  CK_StorageOutBill.SaleUser =7
            // and ".
            string filter = "";

            // Index 0 in the approval list means no state filter.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // The selected value is converted to an integer and placed in the SQL unquoted.
                filter += string.Format(@" CK_StorageOutBill.RatifyState = {0} ",
                    QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // The length test always passes once a clause has been added, so " and " follows
                // every clause.
                if (filter.Length > 1) filter += " and ";
            }
            //是否回签
            if (xfChBoxISOutBack.Checked)
            {
                // Matches bills whose IsOutBack flag is positive.
                filter += "  CK_StorageOutBill.IsOutBack >0 ";
                if (filter.Length > 1) filter += " and ";
            }
            if (xfChBoxISOutBackOff.Checked)
            {
                // IsNull turns a missing flag into 0, so bills with no flag count as not returned.
                filter += "  IsNull(CK_StorageOutBill.IsOutBack ,0)=0 ";
                if (filter.Length > 1) filter += " and ";
            }
            // Matches bill numbers that contain the typed text anywhere, not only as a prefix.
            if (xfTxtBoxOutBillID.Text != null && !xfTxtBoxOutBillID.Text.ToString().Equals(""))
            {
                filter += string.Format(" StorageOutBillID like '%{0}%' ",
                    xfTxtBoxOutBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // Key 0 means no partner chosen. The clause compares the partner ID as a quoted
            // literal.
            if (xfTxtBtnInCompanyID.Key != 0)
            {
                // The partner key comes from whichever picker dialog last set it in the handlers
                // below.
                filter += string.Format(" CK_StorageOutBill.InCompanyID ='{0}' ",
                    xfTxtBtnInCompanyID.Key);
                filter += " and ";
            }
            // The contact text may have been filled in by a partner picker, so choosing a partner
            // also narrows by that contact unless the user clears it.
            if (!xfTxtBoxContacter.Text.Equals(""))
            {
                filter += string.Format(" CK_StorageOutBill.Contacter like '%{0}%' ",
                    xfTxtBoxContacter.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // Filters by the department's ID.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                // The clause names v_Base_Dept, so the query used by
                // CK_StorageOutBillControl.LoadData has to expose a source with that name.
                filter += string.Format(" v_Base_Dept.InDeptID = {0} ", (
                    xfComBoxTreInDeptID.Key));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBtnSaleUser.Key != 0)
            {
                // The sales user key is inserted as a bare number.
                filter += string.Format(" CK_StorageOutBill.SaleUser ={0} ",
                    xfTxtBtnSaleUser.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // Both ends are passed through dbo.FormatDate and compared with between, so the range
            // includes the start and end days. The start picker must not be later than the end
            // picker, or nothing matches.
            if (xfChbIsWithTime.Checked)
            {
                // Both dates use the invariant yyyyMMdd format, so the string is digits only
                // whatever the machine's culture is.
                filter += string.Format(" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            // The three custom text fields from the bill-definition panel each add a
            // contains-match clause when they are non-empty.
            if (ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString like '%{0}%' ",
                    ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString1 like '%{0}%' ",
                    ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString2 like '%{0}%' ",
                    ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // A value of 0 counts as "not set", so this cannot filter for bills whose numeric
            // field is exactly zero.
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                // The test reads Text, but the value written into the clause comes from TextValue
                // and is compared as a quoted literal.
                filter += string.Format(" MUserDefNumeric = '{0}' ",
                    ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric1 = '{0}' ",
                    ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // Key 0 means no custom key has been chosen.
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                filter += string.Format(" MUserDefKey = {0} ",
                    ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // Compares only the formatted date of the custom date field against the picked day.
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                // Applies only while the date picker's check box is ticked, which SetColumnCaption
                // turns on.
                filter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ",
                    ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            // Matches related bill numbers that contain the typed text anywhere.
            if (xftxtBoxRelBillID.Text != null && !xftxtBoxRelBillID.Text.ToString().Equals(""))
            {
                filter += string.Format(" CK_StorageOutBill.RelBillID like '%{0}%' ",
                    xftxtBoxRelBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // A non-empty result ends in " and ", which FilterData relies on when the caller's
            // text is appended.
            return filter;
        }

        /// <summary>
        /// The partner field's ObjectName decides which picker opens: client, supplier or factory.
        /// While it is empty, no dialog opens and the user is asked to choose a bill type first.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // The designer leaves ObjectName empty, so this message shows until some other code
            // sets the field's ObjectName.
            if (this.xfTxtBtnInCompanyID.ObjectName.Equals(""))
            {
                MsgBox.ShowMsgOK("请先选择单据类型。");
            }
            else if (this.xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                // Init runs before the handler is attached and before the dialog opens, and
                // ShowDialog blocks until the dialog closes.
                Base_ClientCopyDialog uc = new Base_ClientCopyDialog();
                uc.Init();
                uc.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_ClientCopyDialog_SelectedDataComplete2);
                uc.ShowDialog();
            }
            else if (this.xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                // Built the same way as the client picker, but its rows go to the supplier
                // handler.
                Base_SupplierCopyDialog uc = new Base_SupplierCopyDialog();
                uc.Init();
                uc.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_SupplierCopyDialog_SelectedDataComplete2);
                uc.ShowDialog();
            }
            else if (this.xfTxtBtnInCompanyID.ObjectName.Equals("FactoryCompanyName"))
            {
                // Extra rows beyond the first in the selection are ignored by the handler.
                Base_FactoryCompanyCopyDialog uc = new Base_FactoryCompanyCopyDialog();
                uc.Init();
                // The factory dialog raises the single-table event, unlike the client and supplier
                // dialogs, which pass a main row and its sub rows.
                uc.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyCopyDialog_SelectedDataComplete);
                uc.ShowDialog();
            }
        }

        /// <summary>
        /// Takes only the first selected factory row. Both the partner key and the contact come
        /// from that row.
        /// </summary>
        void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length < 1)
                return;

            // QConvert is used to turn the cell values into the key and the contact text.
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            this.xfTxtBoxContacter.Text = QConvert.ToString(rowCopy[0]["Contacter"]);
        }

        /// <summary>
        /// Returns without changing the filter unless the supplier has at least one sub row,
        /// because the contact is read from the first sub row.
        /// </summary>
        void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length < 1)
                return;

            // The key comes from the main supplier row, and the contact comes only from the first
            // sub row.
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy["InSupplierID"]);
            this.xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }

        /// <summary>
        /// Same rule as the supplier picker. A client with no sub rows leaves the partner and
        /// contact unchanged.
        /// </summary>
        void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length < 1)
                return;

            // The key comes from the main client row, and the contact comes from the first sub
            // row.
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy["InClientID"]);
            this.xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }

        /// <summary>
        /// Unchecks the opposite box so the two return-sign filters never apply together.
        /// </summary>
        private void xfChBoxISOutBack_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other box raises its CheckedChanged event. That handler sees its own
            // box unchecked and does nothing, so the two handlers never loop.
            if (xfChBoxISOutBack.Checked)
            {
                xfChBoxISOutBackOff.Checked = false;
            }
        }

        private void xfChBoxISOutBackOff_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the handler above, so at most one of the two return filters is checked at a
            // time.
            if (xfChBoxISOutBackOff.Checked)
            {
                xfChBoxISOutBack.Checked = false;
            }
        }

        /// <summary>
        /// Hiding columns runs on Shown rather than Load, so it happens after the grid has been
        /// captioned and styled.
        /// </summary>
        private void CK_OutBillList_Shown(object sender, EventArgs e)
        {
            // Runs after Load has captioned the grid, so this call has the final say on money
            // columns.
            ControlMoneyVisible();
        }
        /// <summary>
        /// 控制销售明细单、销售退货通知单、入库通知单、入库明细单自定义单据的金额列不显示，
        /// 如果不需要控制，在子窗口中重载该方法
        /// </summary>
        public virtual void ControlMoneyVisible()
        {
            // For example, types 14 and 32 keep every money column, while any other type,
            // including the default 0, hides these eight columns.
            if (this.inBillTypeID != 14 && this.inBillTypeID != 32)
            {
                this.xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
                this.xfDataGridView.Columns["ChargeOffMoney"].Visible = false;
                this.xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
                this.xfDataGridView.Columns["TotalMainMoney"].Visible = false;
                this.xfDataGridView.Columns["TotalAmountMoney"].Visible = false;
                this.xfDataGridView.Columns["OtherMoney"].Visible = false;
                this.xfDataGridView.Columns["TotalDisCount"].Visible = false;
                this.xfDataGridView.Columns["TotalGiftMoney"].Visible = false;
            }
        }        

        #region 组件设计器生成的代码
        /// <summary>
        /// Disposes the designer container and the components registered with it, then lets the
        /// base form dispose its own parts.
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
        /// Designer setup. It adds the panel controls to the upper split panel, collapses the left
        /// tree panel, adds dtList and then dtSelect to dsList, and wires the Load, Shown and
        /// partner-button handlers.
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
            this.xfLblOutBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxOutBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfChBoxISOutBack = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfChBoxISOutBackOff = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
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
            this.xfSplitContainer1.CollapsePanel = MELVIMEX.UI.Win.Controls.CollapsePanel.None;
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.IsSplitterFixed = true;
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucBillDefItems1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCliContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xftxtBoxRelBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxOutBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblOutBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChBoxISOutBack);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChBoxISOutBackOff);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer2.SplitterDistance = 193;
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
            // xfLblOutBillID
            // 
            this.xfLblOutBillID.Location = new System.Drawing.Point(23, 60);
            this.xfLblOutBillID.Name = "xfLblOutBillID";
            this.xfLblOutBillID.Size = new System.Drawing.Size(72, 19);
            this.xfLblOutBillID.TabIndex = 0;
            this.xfLblOutBillID.Text = "单号";
            this.xfLblOutBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxOutBillID
            // 
            this.xfTxtBoxOutBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxOutBillID.Location = new System.Drawing.Point(96, 59);
            this.xfTxtBoxOutBillID.MaxLength = 60;
            this.xfTxtBoxOutBillID.Name = "xfTxtBoxOutBillID";
            this.xfTxtBoxOutBillID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxOutBillID.TabIndex = 1;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(546, 60);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(70, 21);
            this.xfLblInDeptID.TabIndex = 3;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(298, 59);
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(621, 58);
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
            this.xfLblInCompanyID.Location = new System.Drawing.Point(23, 85);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(72, 19);
            this.xfLblInCompanyID.TabIndex = 31;
            this.xfLblInCompanyID.Text = "来往单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(96, 85);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(424, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 32;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "";
            this.xfTxtBtnInCompanyID.Tag = "2";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(621, 85);
            this.xfTxtBoxContacter.MaxLength = 20;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxContacter.TabIndex = 3;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(546, 85);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(70, 21);
            this.xfLblCliContacter.TabIndex = 33;
            this.xfLblCliContacter.Text = "联系人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.Location = new System.Drawing.Point(2, 108);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 11, 18, 19, 57, 968);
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
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 84);
            this.ucBillDefItems1.TabIndex = 0;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xftxtBoxRelBillID
            // 
            this.xftxtBoxRelBillID.LineColor = System.Drawing.Color.Black;
            this.xftxtBoxRelBillID.Location = new System.Drawing.Point(621, 34);
            this.xftxtBoxRelBillID.MaxLength = 60;
            this.xftxtBoxRelBillID.Name = "xftxtBoxRelBillID";
            this.xftxtBoxRelBillID.Size = new System.Drawing.Size(164, 21);
            this.xftxtBoxRelBillID.TabIndex = 6;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(546, 35);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(70, 21);
            this.xfLable1.TabIndex = 61;
            this.xfLable1.Text = "关联单据号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 34);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(85, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 63;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(41, 34);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 64;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(23, 37);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 67;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 34);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 65;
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
            this.xfTxtBtnSaleUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FilterSql = "";
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(356, 59);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnSaleUser.TabIndex = 71;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // xfChBoxISOutBack
            // 
            this.xfChBoxISOutBack.AutoSize = true;
            this.xfChBoxISOutBack.Location = new System.Drawing.Point(556, 11);
            this.xfChBoxISOutBack.Name = "xfChBoxISOutBack";
            this.xfChBoxISOutBack.Size = new System.Drawing.Size(60, 16);
            this.xfChBoxISOutBack.TabIndex = 72;
            this.xfChBoxISOutBack.Text = "已回签";
            this.xfChBoxISOutBack.UseVisualStyleBackColor = true;
            this.xfChBoxISOutBack.Visible = false;
            // 
            // xfChBoxISOutBackOff
            // 
            this.xfChBoxISOutBackOff.AutoSize = true;
            this.xfChBoxISOutBackOff.Location = new System.Drawing.Point(621, 11);
            this.xfChBoxISOutBackOff.Name = "xfChBoxISOutBackOff";
            this.xfChBoxISOutBackOff.Size = new System.Drawing.Size(60, 16);
            this.xfChBoxISOutBackOff.TabIndex = 72;
            this.xfChBoxISOutBackOff.Text = "未回签";
            this.xfChBoxISOutBackOff.UseVisualStyleBackColor = true;
            this.xfChBoxISOutBackOff.Visible = false;
            // 
            // CK_OutBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_OutBillList";
            this.TabText = "出库开单管理";
            this.Text = "出库开单管理";
            this.Load += new System.EventHandler(this.CK_OutBillList_Load);
            this.Shown += new System.EventHandler(this.CK_OutBillList_Shown);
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
