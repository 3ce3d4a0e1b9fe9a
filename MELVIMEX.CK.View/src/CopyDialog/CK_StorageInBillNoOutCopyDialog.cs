/*
 * Lists RatifyState 3 stock-in slips that still have open line quantity, and lets the user narrow
 * the list by slip number, bill type, partner, contact, department, salesperson and bill date.
 * Init fills a bill type tree and combo from the bill type manager, selects the "all" row and
 * loads the list once. FilterData prepends the dialog's own clauses from GetFilter to the caller's
 * filter, and LoadData then trims the trailing connector from the inherited FilterCondition,
 * appends the fixed conditions and fills dsList through CK_StorageInBillControl. Changing the type
 * combo clears and rebinds the partner picker, whose button opens a client, supplier or factory
 * lookup that writes back the partner key and contact.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

using MELVIMEX.CK.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;
using System.Data.SqlClient;
using MELVIMEX.CK.Logic;
namespace MELVIMEX.CK.View.CopyDialog
{
	/// <summary>
	/// 入库开单
	/// </summary>
    public class CK_StorageInBillNoOutCopyDialog : UI.Win.Common.CopyOneMainAndMulitSubDataBase
    {
        #region 数据列
        /// <summary>
        /// Public data set whose first table, dtList, LoadData clears and refills on every call
        /// before handing it to ListDataSource.
        /// </summary>
        public System.Data.DataSet dsList;
        /// <summary>
        /// Designer-built table with the nine columns declared below; it is the only table in
        /// dsList, so Tables[0] in LoadData refers to it.
        /// </summary>
        private System.Data.DataTable dtList;  
        /// <summary>
        /// Schema columns of dtList; InStorageInBillID (int) is the slip key, and InBillTypeID and
        /// RatifyState are typed short, matching the columns the fixed conditions in LoadData test.
        /// </summary>
        private System.Data.DataColumn mainColInStorageInBillID;
        private System.Data.DataColumn mainColStorageInBillID;
        private System.Data.DataColumn mainColInBillTypeID;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColSaleUser;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        /// <summary>
        /// Binds to the dtList member of dsList.
        /// </summary>
        private BindingSource bsList;
        #endregion
        #region 控件
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInCompanyID;
        /// <summary>
        /// Partner picker. Its Key is the partner filter value in GetFilter, with 0 meaning no
        /// partner, and its ObjectName, set by SetBindInCompanyID, decides which lookup the button
        /// opens.
        /// </summary>
        private UI.Win.Common.DataControls.XFTextButton xfTxtBtnInCompanyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContacter;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCliContacter;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxBillTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInBillTypeID;
        /// <summary>
        /// When checked, GetFilter adds the bill date range taken from the two pickers below; when
        /// unchecked, the pickers are ignored.
        /// </summary>
        public MELVIMEX.UI.Win.Controls.XFCheckBox xfChbIsWithTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        /// <summary>
        /// End of the bill date range; xfDatTimPicSalesBillTime is the start.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDaTimePicEnd;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStorageInBillID;
        /// <summary>
        /// Department tree combo bound in the designer to Base_Dept; a Key of 0 adds no department
        /// clause.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSaleUser;
        /// <summary>
        /// Salesperson picker bound to Base_User; its Key is compared with the slip's SaleUser
        /// column.
        /// </summary>
        private XFTextButtonUser xfTxtBtnSaleUser;
        /// <summary>
        /// Designer container that owns the components created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 事件
        /// <summary>
        /// Only builds the controls. The bill type tree, the combo and the first load happen in
        /// Init, which the constructor does not call.
        /// </summary>
        public CK_StorageInBillNoOutCopyDialog()
        {
            InitializeComponent();
        }
        #endregion
       
        /// <summary>
        /// Wired to the form's Load event in InitializeComponent.
        /// </summary>
        private void CK_StorageInBillCopyDialog_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// Order matters: the inherited settings and FilterCondition are set first, then the tree
        /// and combo are filled, and LoadData runs last so it sees the combo's "all" selection and
        /// the supplier-bound picker.
        /// </summary>
        public override void Init()
        {
            base.Init();

            // Inherited settings naming the key column, the main and detail tables, and the text,
            // tag and parent columns for the type tree; TableOrViewName is left empty.
            InObjectIDName=NameInputConstant.IN_STORAGE_IN_BILL_ID;
            MainObjectName = TableNames.CK_STORAGE_IN_BILL;
            TableOrViewName = "";
            TextColumnName = ColumnNames.BILL_TYPE_NAME;
            TagColumName = ColumnNames.IN_BILL_TYPE_ID;
            ParentColumnName = ColumnNames.PARENT_BILL_TYPE_ID;
            this.RootCaption = "单据类型";
            SubObjectName = TableNames.CK_STORAGE_IN_BILL_DTL;
            // The date column is qualified with the main table name because the list query joins
            // other tables that may carry a column of the same name.
            FilterCondition = SysParameter.FilterCondition.Replace(ColumnNames.DO_BILL_DATE, MainObjectName + "." + ColumnNames.DO_BILL_DATE);
            // The returned bill type table feeds both the tree and, after an extra row is
            // inserted, the combo.
            MELVIMEX.BaseInfo.Logic.Base_BillTypeManager bbtm = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();
            // This type list is repeated in the query in LoadData; the two must be kept in step.
            string strWhereExt = " and  (inBillTypeID   in (23,36,33,75)  OR (FunctionID='CK_StorageInBillView' and IsSysBill =0)) ";
            DataTable dtOutBillType = bbtm.GetBase_BillType(FormNames.CK_STORAGE_IN_BILL_VIEW, strWhereExt);
            TreeNode rootNode = new TreeNode();
            rootNode.Text = "单据类型";
            // The root tag 0 stands for all types, the same value the combo uses for "all".
            rootNode.Tag = 0;
            // Each type row becomes a child of the root with ObjectName as text and InObjectID as
            // tag. The child tags are strings while the root tag is the int 0.
            foreach (DataRow dr in dtOutBillType.Rows)
            {
                TreeNode newNode = new TreeNode();
                newNode.Text = dr["ObjectName"].ToString();
                newNode.Tag = dr["InObjectID"].ToString(); ;
                rootNode.Nodes.Add(newNode);
            }
            // The tree is built fully before it is added to the view and expanded.
            this.xfTreeView.Nodes.Add(rootNode);
            this.xfTreeView.ExpandAll();


            // Columns are set by position, so this relies on the column order returned by
            // GetBase_BillType. The "all" row is added after the tree is built, so it shows only
            // in the combo.
            DataRow drNew = dtOutBillType.NewRow();
            // Value 0 means "no type filter"; GetFilter skips the type clause when the selected
            // value is 0.
            drNew[0] = 0;
            drNew[2] = "--全部--";
            // Inserting at position 0 makes the "--全部--" row the first item, which is the index
            // selected below.
            dtOutBillType.Rows.InsertAt(drNew, 0);
            // DataSource is set before ValueMember. SetBindInCompanyID returns early while
            // ValueMember is still empty, so selection events raised during binding do not rebind
            // the picker.
            xfComBoxBillTypeID.DataSource=dtOutBillType;
            xfComBoxBillTypeID.DisplayMember="ObjectName";
            xfComBoxBillTypeID.ValueMember="InObjectID";
            // Selecting index 0 raises SelectedIndexChanged, which clears the partner fields and
            // binds the partner picker to suppliers, because 0 is not 15, 45 or 36.
            xfComBoxBillTypeID.SelectedIndex = 0;
            // Loads the list once the type filter and partner picker are in place.
            LoadData();
        }

        /// <summary>
        /// Called from Init and from FilterData. It rewrites the inherited FilterCondition in
        /// place, so the trimmed text is what remains stored after the call.
        /// </summary>
        public override void LoadData()
        {
            // Clearing first keeps rows from an earlier filter from staying in the list.
            dsList.Tables[0].Clear();
            // GetFilter ends every clause with " and ", so the trailing connector is cut before
            // the fixed conditions are appended. Example: "x=1  and " (9 chars) loses 5 and
            // becomes "x=1 ".
            if (FilterCondition.EndsWith("  and ")) FilterCondition = FilterCondition.Substring(0, FilterCondition.Length - 5);
            else if (FilterCondition.EndsWith("and ") || FilterCondition.EndsWith(" and")) FilterCondition = FilterCondition.Substring(0, FilterCondition.Length - 4);
            // An empty filter becomes " 1=1 " so the " and ..." appended below still forms a valid
            // condition.
            if (FilterCondition.Length == 0)
            {
                FilterCondition = " 1=1 ";
            }
            // Only approved slips (RatifyState=3) that still have at least one line with an open
            // quantity are listed; nulls count as 0. Example: BaseQuantity 10 and FinishQuantity 7
            // leaves 3, so the slip is listed; at 10 and 10 it is left out. The bill type list
            // here must match the one in Init, or the combo offers types that never return rows.
            MELVIMEX.CK.View.Control.CK_StorageInBillControl.LoadData(FilterCondition + " and  CK_StorageInBill.RatifyState=3  and  InStorageInBillID in (select InStorageInBillID from CK_StorageInBillDtl Where isnull(BaseQuantity,0)-isnull(FinishQuantity,0)>0) "
                                                                  + "  and  (CK_StorageInBill.inBillTypeID   in (23,36,33,75)  OR (Base_BillType.FunctionID='CK_StorageInBillView' and IsSysBill =0)) ", dsList, UserInfo.InCompanyID);
            ListDataSource = dsList.Tables[0];
            base.LoadData();

        }

        /// <summary>
        /// Runs on Load, after Init has bound data. The guards skip the setup when the grids have
        /// no columns yet. Every named column must exist in the loaded table, because indexing a
        /// missing name yields null and the property access then throws.
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {
                // Width 70 and DisplayIndex 0 make the state column the first and a narrow one.
                xfDataGridView.Columns["RatifyState"].Width = 70;
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                xfDataGridView.Columns["StorageInBillID"].HeaderText = "单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.Columns["CompanyName"].HeaderText = "企业名称";

                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["PoClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["DoPlace"].HeaderText = "地点";
                xfDataGridView.Columns["DoTime"].HeaderText = "时间";
                xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridView.Columns["Fax"].HeaderText = "传真";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                // Hidden by its Chinese column name as returned from the list query.
                xfDataGridView.Columns["虚拟付款金额"].Visible = false;
                // Custom column settings and styles are applied after the captions; the key and
                // user id columns are hidden afterwards.
                xfDataGridView.SetCustomDefColumn(MainObjectName);
                xfDataGridView.SetCustomDefColumn();
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.SetListQuantityFormat();
                xfDataGridView.SetPriceMoneyDisply(FormNames.CK_STORAGE_IN_BILL_VIEW);
                xfDataGridView.Columns[NameInputConstant.IN_STORAGE_IN_BILL_ID].Visible = false;
                xfDataGridView.Columns[NameInputConstant.IN_BILL_TYPE_ID].Visible = false;
                xfDataGridView.Columns[NameInputConstant.IN_DEPT_ID].Visible = false;
                xfDataGridView.Columns["SaleUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns[NameInputConstant.IN_COMPANY_ID].Visible = false;
                xfDataGridView.Columns[NameInputConstant.IN_TRANSPORT_ID].Visible = false;
                xfDataGridView.Columns[NameInputConstant.IN_FREIGHT_ID].Visible = false;
                xfDataGridView.Columns[NameInputConstant.IN_DELIVERY_TERMS_ID].Visible = false;
                xfDataGridView.Columns[NameInputConstant.IN_PAYMENT_ID].Visible = false;
                xfDataGridView.Columns[NameInputConstant.IN_PAYMENT_METHOD_ID].Visible = false;
                xfDataGridView.Columns[NameInputConstant.IN_PO_CLEAR_ID].Visible = false;
            }
            // The detail grid is set up only when it has more than one column, that is, once
            // detail data has been bound.
            if (xfDataGridViewDtl.Columns.Count > 1)
            {
                // Detail captions are set only after the Count check above, and every name listed
                // must exist in the bound detail table.
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["PurchaseBatch"].HeaderText = "生产批次";
                xfDataGridViewDtl.Columns["ManuDate"].HeaderText = "生产日期";
                xfDataGridViewDtl.Columns["ValidityDate"].HeaderText = "有效期";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "完成数量";
                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                // Style and read-only formatting are applied after the captions, and the id
                // columns are hidden afterwards.
                xfDataGridViewDtl.SetCustomDefColumn();
                xfDataGridViewDtl.SetDGColumnsStyle();
                xfDataGridViewDtl.SetReadOnlyFormat();
                // Header colour is reset after SetReadOnlyFormat so Quantity and WareHouseName
                // headers stay black.
                xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                // Hides the row number, key, goods, unit, relation and warehouse id columns, which
                // are only used for lookups and links.
                xfDataGridViewDtl.Columns[NameInputConstant.SYS_NO].Visible = false;
                xfDataGridViewDtl.Columns[NameInputConstant.IN_STORAGE_IN_BILL_ID].Visible = false;
                xfDataGridViewDtl.Columns[NameInputConstant.IN_GOODS_ID].Visible = false;
                xfDataGridViewDtl.Columns[NameInputConstant.IN_UNIT_ID].Visible = false;
                xfDataGridViewDtl.Columns[NameInputConstant.REL_SYS_NO].Visible = false;
                xfDataGridViewDtl.Columns[NameInputConstant.REL_BILL_ID].Visible = false;
                xfDataGridViewDtl.Columns[NameInputConstant.REL_BILL_TABLE_NAME].Visible = false;
                xfDataGridViewDtl.Columns[NameInputConstant.IN_WARE_HOUSE_ID].Visible = false;
                xfDataGridViewDtl.Columns[NameInputConstant.STORAGE_IN_BILL_ID].Visible = false;
                // Price is hidden only when present, since the detail table does not always carry
                // it.
                if (xfDataGridViewDtl.Columns.Contains(ColumnNames.PRICE)) xfDataGridViewDtl.Columns[ColumnNames.PRICE].Visible = false;


            }

        }

        /// <summary>
        /// Example: with only "12" typed in the number box and an empty caller filter,
        /// base.FilterData receives " StorageInBillID like '%12%'  and ", and LoadData later trims
        /// the final connector.
        /// </summary>
        public override void FilterData(string filter)
        {
            // The dialog's own conditions are put in front of the caller's filter. The list is
            // then reloaded so the new condition takes effect.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds a SQL condition fragment. Each non-empty criterion adds a clause followed by "
        /// and "; LoadData removes the final connector. Text input has single quotes doubled before
        /// it is embedded. Numeric keys are embedded directly.
        /// </summary>
        private string GetFilter()
        {
            // Clauses are appended in a fixed order: number, type, partner, contact, department,
            // salesperson, date. With no criterion set, the result is empty and LoadData replaces
            // it with " 1=1 ".
            string strFilter = "";
            if (xfTxtBoxStorageInBillID.Text != null && !xfTxtBoxStorageInBillID.Text.ToString().Equals(""))
            {
                // Example: input A'1 yields " StorageInBillID like '%A''1%' ", so the quote stays
                // inside the SQL literal.
                strFilter += string.Format(" StorageInBillID like '%{0}%' ", xfTxtBoxStorageInBillID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            // A selected value of 0 is the "all" row, so no type clause is added.
            if (QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue) != 0)
            {
                // The type value is written as a quoted literal and qualified with the main table
                // name, because the list query also joins Base_BillType.
                strFilter += string.Format(" {1}.InBillTypeID ='{0}' ", xfComBoxBillTypeID.SelectedValue.ToString().Replace("'", "''"), TableNames.CK_STORAGE_IN_BILL);
                if (strFilter.Length > 1) strFilter += " and ";
            }

            // Key 0 means no partner is chosen. The key is matched against InCompanyID whichever
            // partner table the picker is bound to.
            if (xfTxtBtnInCompanyID.Key != 0)
            {
                // The connector is appended without the length check used elsewhere, which gives
                // the same result because the clause has just made strFilter non-empty.
                strFilter += string.Format(" {1}.InCompanyID ='{0}' ", xfTxtBtnInCompanyID.Key, TableNames.CK_STORAGE_IN_BILL);
                strFilter +=   " and ";
            }
            if (!xfTxtBoxContacter.Text.Equals(""))
            {
                
                strFilter += string.Format(" {1}.Contacter like '%{0}%' ", xfTxtBoxContacter.Text.ToString().Replace("'", "''"),TableNames.CK_STORAGE_IN_BILL);
                if (strFilter.Length > 1) strFilter += " and ";
            }

            // The department is matched by its ID.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                // Qualified with v_Base_Dept rather than the main table, and the key is embedded
                // unquoted.
                strFilter += string.Format(" v_Base_Dept.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (strFilter.Length > 1) strFilter += " and ";
            }
            if (xfTxtBtnSaleUser.Key != 0)
            {
                // The salesperson key is embedded unquoted and qualified with the main table name.
                strFilter += string.Format(" {1}.SaleUser ={0} ", xfTxtBtnSaleUser.Key,TableNames.CK_STORAGE_IN_BILL);
                if (strFilter.Length > 1) strFilter += " and ";
            }

            // Both the bill time and the two picker values go through dbo.FormatDate, so the range
            // is compared on that function's output and not on raw timestamps.
            if (xfChbIsWithTime.Checked)
            {
                // Both dates are formatted as yyyyMMdd with the invariant culture, so the digits
                // do not depend on the user's culture. The start comes from
                // xfDatTimPicSalesBillTime and the end from xfDaTimePicEnd; if the start is later
                // than the end, SQL BETWEEN matches no rows.
                strFilter += string.Format(" dbo.FormatDate(" + ColumnNames.STORAGE_BILL_TIME + ")  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strFilter.Length > 1) strFilter += " and ";
            }
            return strFilter;
        }


        /// <summary>
        /// Which lookup dialog opens depends on ObjectName, which SetBindInCompanyID sets from the
        /// chosen bill type.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {

            // ObjectName is empty until SetBindInCompanyID has bound the picker, and then no
            // branch matches and the click does nothing.
            if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                // A new lookup is created on each click, initialised, given the completion handler
                // and shown modally. The handler copies the chosen partner key and contact into
                // the filter controls.
                BaseInfo.View.CopyDialog.Base_ClientCopyDialog edCopy = new BaseInfo.View.CopyDialog.Base_ClientCopyDialog();
                edCopy.Init();
                edCopy.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_ClientCopyDialog_SelectedDataComplete2);
                edCopy.ShowDialog();
            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {

                BaseInfo.View.CopyDialog.Base_SupplierCopyDialog edCopy = new BaseInfo.View.CopyDialog.Base_SupplierCopyDialog();
                edCopy.Init();
                edCopy.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_Base_SupplierCopyDialog_SelectedDataComplete2);
                edCopy.ShowDialog();
            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("FactoryCompanyName"))
            {
                BaseInfo.View.CopyDialog.Base_FactoryCompanyCopyDialog edCopy = new BaseInfo.View.CopyDialog.Base_FactoryCompanyCopyDialog();
                edCopy.Init();
                // The factory lookup raises the single-table event, while client and supplier
                // lookups raise the main/sub event.
                edCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyCopyDialog_SelectedDataComplete);
                edCopy.ShowDialog();
            }
        }

        #region, supplier, client, stock, empolyee's comple Event
        /// <summary>
        /// An empty selection leaves the current partner and contact unchanged. For a factory, the
        /// contact comes from the selected row itself.
        /// </summary>
        private void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length < 1) return;
            // The factory key is read from the row's InFactoryCompanyID column, and the contact
            // from the same row.
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowCopy[0]["Contacter"]);
        }

        /// <summary>
        /// A supplier with no contact rows is ignored as a whole. The contact is taken from the
        /// first sub row.
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length < 1) return;
            // The key comes from the main row's supplier id column, so it is only meaningful while
            // the picker is bound to suppliers.
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy[NameInputConstant.IN_SUPPLIER_ID]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }
        /// <summary>
        /// Same rule as for suppliers: a client without contact rows is not taken over.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowMainCopy == null | rowSubCopy == null || rowSubCopy.Length < 1) return;
            // The key comes from the main row's client id column; the contact is taken from the
            // first contact row.
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowMainCopy[NameInputConstant.IN_CLIENT_ID]);
            xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
        }


        #endregion

        /// <summary>
        /// The partner key refers to a different table for each bill type, so the key and contact
        /// are cleared before the picker is rebound.
        /// </summary>
        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
           // The list is not reloaded here. The cleared partner and the new type take effect at
           // the next FilterData call.
           xfTxtBtnInCompanyID.Key =0;
           xfTxtBoxContacter.Text = "";
            SetBindInCompanyID();
        }


        /// <summary>
        /// The picker is bound by bill type: 15 and 45 use clients, 36 uses factory companies, and
        /// every other type, including "all", uses suppliers.
        /// </summary>
        private void SetBindInCompanyID()
        {
            // This returns early while the combo has no text or no ValueMember yet, which can
            // happen when the event fires before the data source is set.
            if (this.xfComBoxBillTypeID.Text.Equals("")) return;
            if (xfComBoxBillTypeID.ValueMember.Equals("")) return;
            // Example: 45 binds clients, 36 binds factory companies, and 23 or the "all" value 0
            // bind suppliers.
            int iValue = QConvert.ToInt32(xfComBoxBillTypeID.SelectedValue);
            // Each branch sets the same five picker properties: the function, id column names,
            // display column and table. The lookup in xfTxtBtnInCompanyID_ButtonClick matches on
            // the ObjectName string set here, so the two must use the same text.
            if (iValue == 15 || iValue == 45)
            {
                xfTxtBtnInCompanyID.FunctionName = FormNames.BASE_CLIENT_VIEW;
                xfTxtBtnInCompanyID.InObjectIDName = NameInputConstant.IN_CLIENT_ID;
                xfTxtBtnInCompanyID.ObjectIDName = ColumnNames.CLIENT_ID;
                xfTxtBtnInCompanyID.ObjectName = "ClientName";
                xfTxtBtnInCompanyID.TableNameOrViewName = TableNames.BASE_CLIENT;
            }
            else if (iValue == 36)
            {
                xfTxtBtnInCompanyID.FunctionName = FormNames.BASE_FACTORY_COMPANY_VIEW;
                xfTxtBtnInCompanyID.InObjectIDName = NameInputConstant.IN_FACTORY_COMPANY_ID;
                xfTxtBtnInCompanyID.ObjectIDName = ColumnNames.FACTORY_COMPANY_ID;
                xfTxtBtnInCompanyID.ObjectName = "FactoryCompanyName";
                xfTxtBtnInCompanyID.TableNameOrViewName = TableNames.BASE_FACTORY_COMPANY;
            }
            else
            {

                xfTxtBtnInCompanyID.FunctionName = FormNames.BASE_SUPPLIER_VIEW;
                xfTxtBtnInCompanyID.InObjectIDName = NameInputConstant.IN_SUPPLIER_ID;
                xfTxtBtnInCompanyID.ObjectIDName = ColumnNames.SUPPLIER_ID;
                xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                xfTxtBtnInCompanyID.TableNameOrViewName = TableNames.BASE_SUPPLIER;
            }
        }

        #region 代码

        /// <summary>
        /// Releases the designer container together with the base form's resources.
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
        /// Designer setup: builds the dsList schema, places the filter controls in the first panel
        /// of xfSplitContainer2, collapses the first panel of xfSplitContainer1, and wires the
        /// picker ButtonClick, combo SelectedIndexChanged and form Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInStorageInBillID = new System.Data.DataColumn();
            this.mainColStorageInBillID = new System.Data.DataColumn();
            this.mainColInBillTypeID = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColSaleUser = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxBillTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInBillTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageInBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSaleUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnSaleUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 156;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(156, 550);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCliContacter);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxBillTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInBillTypeID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 550);
            this.xfSplitContainer2.SplitterDistance = 102;
            // 
            // xfCheBoxDoBillDate
            // 
            this.xfCheBoxDoBillDate.Location = new System.Drawing.Point(12, 7);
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
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInStorageInBillID,
            this.mainColStorageInBillID,
            this.mainColInBillTypeID,
            this.mainColRatifyState,
            this.mainColInDeptID,
            this.mainColSaleUser,
            this.mainColDoBillUser,
            this.mainColDoBillDate,
            this.mainColRemark});
            // 
            // mainColInStorageInBillID
            // 
            this.mainColInStorageInBillID.ColumnName = "InStorageInBillID";
            this.mainColInStorageInBillID.DataType = typeof(int);
            // 
            // mainColStorageInBillID
            // 
            this.mainColStorageInBillID.ColumnName = "StorageInBillID";
            // 
            // mainColInBillTypeID
            // 
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(short);
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColSaleUser
            // 
            this.mainColSaleUser.ColumnName = "SaleUser";
            this.mainColSaleUser.DataType = typeof(int);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.Location = new System.Drawing.Point(532, 53);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(61, 21);
            this.xfLblInCompanyID.TabIndex = 37;
            this.xfLblInCompanyID.Text = "来往单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.FunctionName = "";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(596, 53);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 38;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(596, 78);
            this.xfTxtBoxContacter.MaxLength = 20;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBoxContacter.TabIndex = 40;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(548, 78);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(45, 21);
            this.xfLblCliContacter.TabIndex = 39;
            this.xfLblCliContacter.Text = "联系人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxBillTypeID
            // 
            this.xfComBoxBillTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxBillTypeID.FormattingEnabled = true;
            this.xfComBoxBillTypeID.Location = new System.Drawing.Point(337, 53);
            this.xfComBoxBillTypeID.Name = "xfComBoxBillTypeID";
            this.xfComBoxBillTypeID.Size = new System.Drawing.Size(169, 20);
            this.xfComBoxBillTypeID.TabIndex = 36;
            this.xfComBoxBillTypeID.SelectedIndexChanged += new System.EventHandler(this.xfComBoxBillTypeID_SelectedIndexChanged);
            // 
            // xfLblInBillTypeID
            // 
            this.xfLblInBillTypeID.Location = new System.Drawing.Point(271, 54);
            this.xfLblInBillTypeID.Name = "xfLblInBillTypeID";
            this.xfLblInBillTypeID.Size = new System.Drawing.Size(64, 19);
            this.xfLblInBillTypeID.TabIndex = 35;
            this.xfLblInBillTypeID.Text = "单据类型";
            this.xfLblInBillTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(14, 32);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 65;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(27, 29);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(53, 20);
            this.xfLblSalesBillTime.TabIndex = 62;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(166, 28);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(85, 21);
            this.xfDaTimePicEnd.TabIndex = 63;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(83, 28);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 61;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(45, 54);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(35, 19);
            this.xfLblStorageInBillID.TabIndex = 59;
            this.xfLblStorageInBillID.Text = "单号";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageInBillID
            // 
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(83, 53);
            this.xfTxtBoxStorageInBillID.MaxLength = 60;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 60;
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(337, 77);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(169, 22);
            this.xfComBoxTreInDeptID.TabIndex = 68;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(300, 79);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(35, 19);
            this.xfLblInDeptID.TabIndex = 66;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSaleUser
            // 
            this.xfLblSaleUser.Location = new System.Drawing.Point(26, 79);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new System.Drawing.Size(54, 19);
            this.xfLblSaleUser.TabIndex = 67;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnSaleUser
            // 
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new System.Drawing.Point(83, 78);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBtnSaleUser.TabIndex = 69;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            // 
            // CK_StorageInBillNoOutCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "CK_StorageInBillNoOutCopyDialog";
            this.Text = "入库开单";
            this.Load += new System.EventHandler(this.CK_StorageInBillCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
