 /*
  * A search-list window that totals purchase statement detail amounts, grouped by supplier,
  * department or buyer. Init copies the stored defaults into the two combos and calls FilterData,
  * which hands off to GetFilter. GetFilter reads the filter controls (supplier, department, buyer,
  * optional date range, company and payment state) into a WHERE fragment, sets the group column
  * and the summed columns, and calls LoadData. LoadData runs a stored procedure and assigns the
  * result to ListDataSource. The public properties keep a field and a control in step, but queries
  * read only the controls, and the lookup dialogs write only to the controls' Key values.
  */
 using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
  
using System.Drawing;
 
using System.ComponentModel;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 采购对账单明细统计
    /// </summary>
    public class CW_CGPayCompareDtlStatisticsView : SearchListStandard
    {
        private XFDataGridView xfdgvCW_NoPayment;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel2;
        /// <summary>
        /// Department tree picker. GetFilter reads its Key as the department filter, and the buyer
        /// lookup reads it to limit which users are offered.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInDeptID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesMan;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInSupplierID;
        /// <summary>
        /// Supplier picker. Its Key is set by the property setter or by the supplier dialog's
        /// selection callback, and 0 means no supplier filter.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInSupplierID;
        /// <summary>
        /// Buyer picker. GetFilter compares its Key with the bill's A.SaleUser column, so picking a
        /// user filters on that column.
        /// </summary>
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnBuyerUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStorageInBillID;
        /// <summary>
        /// Drop-down list holding the three grouping texts that GetFilter's switch matches.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComboBoxStatisticsType;
        /// <summary>
        /// Drop-down list holding the three payment-state texts. Only the two texts other than 所有款项
        /// add a condition.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxState;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 类私有变量声明
        /// <summary>
        /// These are the defaults pushed into the combos by Init. They must match the designer item
        /// texts exactly.
        /// </summary>
        private string selectType = "所有款项";

        /// <summary>
        /// The default must match the first grouping text, or the first query matches no case and
        /// loads nothing.
        /// </summary>
        private string _StatisticsType = "按供应商统计";
        /// <summary>
        /// The three ID fields return whatever was last set through their properties. Picks made in
        /// the lookup dialogs change only the control Key, so these getters can differ from what
        /// the query uses.
        /// </summary>
        private int _InSupplierID = 0;
        private int _InDeptID = 0;
        private int _InUserID = 0;
        #endregion

        #region 属性设置
        /// <summary>
        /// The getter returns the stored field, not the combo's current text, so a choice the user
        /// makes in the combo is not reflected here.
        /// </summary>
        public string SelectType
        {
            get
            {
                return selectType;
            }
            set
            {
                // The setter keeps the field and the state combo in step. The combo text is what
                // GetFilter actually reads.
                selectType = value;
                // If the value is neither 欠付款 nor 已付款, GetFilter adds no payment-state condition,
                // which gives the same rows as 所有款项.
                xfCmbBoxState.Text = value;
            }
        }


        public string StatisticsType
        {
            get
            {
                return _StatisticsType;
            }
            set
            {
                // The combo text must be one of the three listed items, or GetFilter matches no
                // branch and loads nothing.
                _StatisticsType = value;
                xfComboBoxStatisticsType.Text = value;
            }
        }

        public int InSupplierID
        {
            get
            {
                return _InSupplierID;
            }
            set
            {
                // GetFilter reads the control's Key, not this field, so both are set. A value of 0
                // clears the supplier filter.
                _InSupplierID = value;
                xfTxtBtnInSupplierID.Key = value;
            }
        }

        public int InDeptID
        {
            get
            {
                return _InDeptID;
            }
            set
            {
                // A value of 0 clears the department filter, and it also lifts the department
                // limit on the buyer lookup.
                _InDeptID = value;
                xfComBoxTreInDeptID.Key = value;
            }
        }
        public int InUserID
        {
            get
            {
                return _InUserID;
            }
            set
            {
                // A value of 0 clears the buyer filter.
                _InUserID = value;
                xfTxtBtnBuyerUser.Key = value;
            }
        }
        #endregion

        #region 系统生成代码
        /// <summary>
        /// Only builds the designer controls. No data is loaded until Init runs.
        /// </summary>
        public CW_CGPayCompareDtlStatisticsView()
        {
            InitializeComponent();
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // FunctionName is assigned before base.Init, while the list type, function ID and ID
            // column name are assigned after it.
            TabText = this.Text;
            FunctionName = "CK_StorageInBillList";

            base.Init();

            ListFormType = 2;
            FunctionID = "CK_StorageInBillView";
            InObjectIDName = "单据内部号";
            // Pushes the values held in the fields, which may have been set through the properties
            // before the controls were ready, into the combos before the first query.
            xfCmbBoxState.Text = selectType;
            // With the defaults, the first query groups by supplier and lists all amounts.
            xfComboBoxStatisticsType.Text = _StatisticsType;
            // The filter argument is ignored. FilterData always rebuilds the filter from the
            // current controls.
            FilterData("");
        }

        /// <summary>
        /// Runs the statistics procedure for one analyse type and WHERE fragment and binds the
        /// result to the list grid.
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // The base load runs before the procedure call, so anything it sets on the grid comes
            // before the new data source.
            base.LoadData();

            // A new DataSet and table are made on every call, so each query replaces the grid's
            // rows rather than adding to the previous ones.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add("tempnew");
            // type.ToString("D") gives the enum's numeric value, so the procedure receives the
            // integer code, not the member name. The current user's ID is passed so the procedure
            // can scope rows to that user.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", dataSet, dataSet.Tables[0].TableName, int.Parse(type.ToString("D")), "CK_StorageInBillList", strWhere, UserInfo.InUserID);
            // Only the first table is bound. Any further result sets the procedure returns land in
            // the same named table or are not shown.
            ListDataSource = dataSet.Tables[0];
            base.SetNotSortMode();
            // The grid's context menu is removed and its column auto-sizing turned off after the
            // data source is set, overriding what the base load applied.
            xfDataGridView.ContextMenuStrip = null;

            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }


        /// <summary>
        /// 设置过滤条件，并加载数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {         
            // The returned string is discarded, because GetFilter already loads the data itself.
            GetFilter();
        }


        /// <summary>
        /// Builds the WHERE fragment for the chosen grouping, sets the group column and total
        /// columns, and loads the grid. The query only runs when the statistics combo has no
        /// selected text, and the switch matches the combo's visible text exactly, so renaming an
        /// item in the designer list silently stops that grouping from loading.
        /// </summary>
        private string GetFilter()
        {
            // When no filter control is set, the fragment stays empty and the procedure receives
            // an empty WHERE fragment.
            string strWhere = "";
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {

                // Each case repeats the same filter building. A change to one filter has to be
                // made in all three cases to keep the groupings consistent.
                switch (xfComboBoxStatisticsType.Text)
                {
                    // Trace: with supplier Key 12, buyer Key 5, department 0, date box unchecked,
                    // company 0 and 所有款项, strWhere ends as " and  V_Base_Supplier.InSupplierID= 12
                    // and  A.SaleUser= 5".
                    case "按供应商统计":
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            // Every fragment starts with "and", so fragments can be appended in
                            // any order. A key of 0 means nothing was picked, and that filter is
                            // left out.
                            strWhere = strWhere + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            // The department filter matches only that exact department ID.
                            // Sub-departments are added only for the buyer lookup, not here.
                            strWhere = strWhere + " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfTxtBtnBuyerUser.Key != 0)
                        {
                            strWhere = strWhere + " and  A.SaleUser= " + xfTxtBtnBuyerUser.Key.ToString();
                        }
                        // The dates are formatted as eight-digit year-month-day strings with the
                        // invariant culture, so the text sent does not depend on the user's
                        // regional settings.
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both sides go through dbo.FormatDate, so the time of day is dropped
                            // and the end date is included. For example, 2024-03-01 to 2024-03-31
                            // keeps a bill stored at 2024-03-31 17:00.
                            strWhere += string.Format(" and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        //判断公司
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            // The company filter applies when the selected value converts to a
                            // non-zero integer. A value that converts to 0 adds no company
                            // condition.
                            strWhere += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Unpaid is total minus paid minus charged off, with NULL counted as 0.
                        // For example, 1000 - 600 - 100 = 300 is owing, and 1000 - 900 - 100 = 0
                        // is paid. With "所有款项" neither condition is added, so both states are
                        // listed.
                        if (xfCmbBoxState.Text == "欠付款")
                        {
                            strWhere += "and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                        }

                        if (xfCmbBoxState.Text == "已付款")
                        {
                            // A bill whose payments and charge-offs exceed its total gives a
                            // negative remainder. For example, 1000 - 1100 - 0 = -100 matches
                            // neither state condition and is listed only under 所有款项.
                            strWhere += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                        }

                        // The grouping column has to be set before LoadData binds the new data
                        // source.
                        base.GroupByColumn = "供应商名称";
                        // The dictionaries are cleared before Add because Add throws on a
                        // duplicate key, which would happen on the second query in the same
                        // window. The keys must match the column names the procedure returns for
                        // the totals to sum.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        // All three summed columns start at 0M. The values are zeroed again on
                        // each query because the dictionaries are cleared first.
                        this._dicStatisticsColumnSet.Add("总金额", 0M);                   
                        _dicStatisticsColumnSet.Add("已付金额", 0M);
                        _dicStatisticsColumnSet.Add("未付金额", 0M);
                        // The enum member picks the analyse code the procedure receives. This
                        // grouping passes the Client member while using the supplier group column.
                        LoadData(eumCWStatisticsAnalyseType.CW_CGPayCompare_Dtl_Client, strWhere);
                        break;

                    // This uses the same filter as the supplier grouping. Only the group column
                    // and the analyse type passed to the procedure differ.
                    case "按部门统计":
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            strWhere = strWhere + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            strWhere = strWhere + " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfTxtBtnBuyerUser.Key != 0)
                        {
                            strWhere = strWhere + " and  A.SaleUser= " + xfTxtBtnBuyerUser.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        //判断公司
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfCmbBoxState.Text == "欠付款")
                        {
                            strWhere += "and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                        }

                        if (xfCmbBoxState.Text == "已付款")
                        {
                            strWhere += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                        }

                        // The group column name has to match a column in the procedure's result
                        // for the department analyse type.
                        base.GroupByColumn = "部门";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("总金额", 0M);
                        _dicStatisticsColumnSet.Add("已付金额", 0M);
                        _dicStatisticsColumnSet.Add("未付金额", 0M);
                        // Only the analyse type passed here and the group column above differ from
                        // the supplier case.
                        LoadData(eumCWStatisticsAnalyseType.CW_CGPayCompare_Dtl_Dept, strWhere);
                        break;

                    // This uses the same filter again, grouped by the buyer column with the
                    // SalesMan analyse type.
                    case "按业务员统计":
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            strWhere = strWhere + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            strWhere = strWhere + " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfTxtBtnBuyerUser.Key != 0)
                        {
                            strWhere = strWhere + " and  A.SaleUser= " + xfTxtBtnBuyerUser.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        //判断公司
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfCmbBoxState.Text == "欠付款")
                        {
                            strWhere += "and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                        }

                        if (xfCmbBoxState.Text == "已付款")
                        {
                            strWhere += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                        }

                        // The group column is the buyer column 业务员. This is the same user that the
                        // A.SaleUser filter matches.
                        base.GroupByColumn = "业务员";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("总金额", 0M);
                        _dicStatisticsColumnSet.Add("已付金额", 0M);
                        _dicStatisticsColumnSet.Add("未付金额", 0M);
                        // The SalesMan analyse type tells the procedure to return rows keyed by
                        // buyer.
                        LoadData(eumCWStatisticsAnalyseType.CW_CGPayCompare_Dtl_SalesMan, strWhere);
                        break;


                    // Any other grouping text leaves strWhere empty and skips LoadData, so the
                    // grid keeps whatever it showed before.
                    default: break;
                }
            }

            // The returned fragment is empty when the SelectedText check fails or no case matched.
            return strWhere;
        }
        #endregion

        #region 事件
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // A new dialog is made on every click, so the selection handler attached below never
            // builds up across clicks.
            Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new Base_SupplierNameCopyDialog();
            _Base_SupplierCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierCopyDialog.Init();
            // The handler is attached before ShowDialog, so the pick is available as soon as the
            // dialog reports completion.
            _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);

            _Base_SupplierCopyDialog.ShowDialog();
        }
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current supplier unchanged. Only the first
            // row is used, since multi-select is off.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Only the Key changes here. The grid is not queried again until the filter is
            // applied.
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        private void xfTxtBtnBuyerUser_ButtonClick(object sender, EventArgs e)
        {
            // As with the supplier lookup, a new dialog is made on each click.
            Base_UserCopyDialog _Base_UserCopyDialog = new Base_UserCopyDialog();
            // When a department is chosen, the buyer lookup is limited to that department and
            // every department GetAllInDeptID returns for it.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager _Base_DeptManager = new Base_DeptManager();
                StringBuilder InDeptIDs = new StringBuilder();
                // GetAllInDeptID fills the builder with the chosen department and the other IDs it
                // collects for it.
                InDeptIDs = _Base_DeptManager.GetAllInDeptID(InDeptIDs, xfComBoxTreInDeptID.Key);
                // The last character is removed from the collected ID list before it goes inside
                // "in (...)".
                InDeptIDs.Remove(InDeptIDs.Length - 1, 1);
                // The collected IDs go into the dialog's filter, so only users whose department is
                // in that set are listed.
                _Base_UserCopyDialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", InDeptIDs.ToString());
                _Base_UserCopyDialog.IsHide = true;
            }
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            // The selection callback writes only the buyer Key and leaves the department picker
            // alone.
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);

            _Base_UserCopyDialog.ShowDialog();
        }
        private void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current buyer unchanged. Only the first
            // row is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Reads the InUserID column of the first selected row. This is the value later
            // compared with A.SaleUser.
            this.xfTxtBtnBuyerUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        /// <summary>
        /// Opens the source document of the current grid row in the editor that matches its 单据类型
        /// value.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            // The same inObjectIDValue is passed both to open the editor and to load the bill into
            // it.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string functionName = "";
                // The bill type comes from the current row of xfDataGridView, so the row selected
                // in that grid picks the editor.
                string BillType = QConvert.ToString(xfDataGridView.CurrentRow.Cells["单据类型"].Value);
                // Three bill types map to an editor. For any other type, functionName stays empty
                // and the rights filter below becomes FunctionID='' or FunctionID=''.
                if (BillType == "采购退货出库开单")
                    functionName = "CK_PurchaseReturnOutBillView";
                else if (BillType == "采购收货入库开单")
                    functionName = "CK_StorageInBillView";
                else if (BillType == "POS入库开单")
                    functionName = "CK_MelvimexInBillView";

                // The permission check looks up the editor picked above or, as
                // EditBaseForm.HasRight does, its list, so each document type needs its own right.
                DataRow[] _dtRightFunction = SysParameter.UserRightFunction.Select("FunctionID='" + functionName + "' or FunctionID='" + functionName.Replace("View", "List") + "'");
                // A null or empty match shows the no-permission message and returns without
                // opening anything.
                if (_dtRightFunction == null || _dtRightFunction.Length <= 0)
                {
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
                }
                // If the returned form is not an EditBaseForm, the as-cast gives null, the next
                // line throws, and the catch below shows the exception's message.
                BaseForm baseForm = MELVIMEX.UI.Win.Common.Function.GetInstance.OpenFunctionEditBase(functionName, inObjectIDValue) as BaseForm;
                EditBaseForm _sendBaseForm = baseForm as EditBaseForm;
                // OperationType is set before OpenCurrentBill, so the editor is already in open
                // mode when the bill loads.
                _sendBaseForm.OperationType = "OPEN";
                _sendBaseForm.OpenCurrentBill(inObjectIDValue);
                // The editor is shown in the same DockPanel as this view, not as a separate
                // window.
                _sendBaseForm.Show(this.DockPanel);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception err)
            {
                // The wait cursor is reset here as well as on success, so it never stays stuck
                // after an error.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Only the exception's message text is shown. The exception is not rethrown.
                MessageBox.Show(err.Message);
            }
        }

        #endregion

        #region 系统生成
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components is released only on an explicit dispose. base.Dispose runs in both cases.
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.xfdgvCW_NoPayment = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBtnBuyerUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfCmbBoxState = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoPayment)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(18, 8);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(293, 6);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(89, 6);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(261, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(35, 10);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(505, 6);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(704, 7);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(654, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(447, 7);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxState);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnBuyerUser);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable3);
            this.xfSplitContainer2.Size = new System.Drawing.Size(883, 541);
            this.xfSplitContainer2.SplitterDistance = 85;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(753, 7);
            // 
            // xfdgvCW_NoPayment
            // 
            this.xfdgvCW_NoPayment.AllowUserToAddRows = false;
            this.xfdgvCW_NoPayment.AllowUserToDeleteRows = false;
            this.xfdgvCW_NoPayment.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvCW_NoPayment.CellClickColumnName = "";
            this.xfdgvCW_NoPayment.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCW_NoPayment.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoPayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvCW_NoPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvCW_NoPayment.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvCW_NoPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvCW_NoPayment.EditShowDropDownGoodsForm = false;
            this.xfdgvCW_NoPayment.EnableHeadersVisualStyles = false;
            this.xfdgvCW_NoPayment.FormName = "";
            this.xfdgvCW_NoPayment.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvCW_NoPayment.InObjectIDName = "";
            this.xfdgvCW_NoPayment.IsEnterToTab = true;
            this.xfdgvCW_NoPayment.IsOpenGoods = true;
            this.xfdgvCW_NoPayment.IsShowSelectBtn = true;
            this.xfdgvCW_NoPayment.IsUseEditCell = true;
            this.xfdgvCW_NoPayment.Location = new System.Drawing.Point(0, 0);
            this.xfdgvCW_NoPayment.MainObjectName = "";
            this.xfdgvCW_NoPayment.ModelName = "";
            this.xfdgvCW_NoPayment.ModoleDGName = "";
            this.xfdgvCW_NoPayment.MultiSelect = false;
            this.xfdgvCW_NoPayment.Name = "xfdgvCW_NoPayment";
            this.xfdgvCW_NoPayment.ObjectDataSet = null;
            this.xfdgvCW_NoPayment.OwnerForm = null;
            this.xfdgvCW_NoPayment.ReadOnly = true;
            this.xfdgvCW_NoPayment.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoPayment.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvCW_NoPayment.RowTemplate.Height = 23;
            this.xfdgvCW_NoPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvCW_NoPayment.Size = new System.Drawing.Size(883, 541);
            this.xfdgvCW_NoPayment.StatisticsTypeName = "";
            this.xfdgvCW_NoPayment.SubInIDName = "";
            this.xfdgvCW_NoPayment.SubObjectName = "";
            this.xfdgvCW_NoPayment.TabIndex = 35;
            this.xfdgvCW_NoPayment.UCBillDefItems = null;
            this.xfdgvCW_NoPayment.UCBillQtyMoney = null;
            this.xfdgvCW_NoPayment.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBtnBuyerUser
            // 
            this.xfTxtBtnBuyerUser.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnBuyerUser.BtnShow = true;
            this.xfTxtBtnBuyerUser.FunctionName = "Base_UserView";
            this.xfTxtBtnBuyerUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnBuyerUser.InObjectIDName = "InUserID";
            this.xfTxtBtnBuyerUser.IsMaxShow = true;
            this.xfTxtBtnBuyerUser.Key = 0;
            this.xfTxtBtnBuyerUser.Location = new System.Drawing.Point(89, 57);
            this.xfTxtBtnBuyerUser.Name = "xfTxtBtnBuyerUser";
            this.xfTxtBtnBuyerUser.ObjectIDName = "UserID";
            this.xfTxtBtnBuyerUser.objectIDValue = null;
            this.xfTxtBtnBuyerUser.ObjectName = "UserName";
            this.xfTxtBtnBuyerUser.objectNameValue = null;
            this.xfTxtBtnBuyerUser.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBtnBuyerUser.TabIndex = 76;
            this.xfTxtBtnBuyerUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnBuyerUser.ButtonClick += new System.EventHandler(xfTxtBtnBuyerUser_ButtonClick);
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(238, 56);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInSupplierID.TabIndex = 75;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BorderColor = System.Drawing.Color.Black;
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(293, 57);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 74;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(xfTxtBtnInSupplierID_ButtonClick);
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
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(505, 56);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInDeptID.TabIndex = 73;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(472, 59);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(31, 17);
            this.xfLblInDeptID.TabIndex = 70;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.Location = new System.Drawing.Point(32, 59);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(51, 17);
            this.xfLblSalesMan.TabIndex = 71;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvCW_NoPayment);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 25);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(883, 541);
            this.xfPanel2.TabIndex = 38;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(31, 32);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(55, 19);
            this.xfLblStorageInBillID.TabIndex = 78;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按供应商统计",
            "按部门统计",
            "按业务员统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(89, 32);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 77;
            // 
            // xfCmbBoxState
            // 
            this.xfCmbBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxState.FormattingEnabled = true;
            this.xfCmbBoxState.Items.AddRange(new object[] {
            "所有款项",
            "欠付款",
            "已付款"});
            this.xfCmbBoxState.Location = new System.Drawing.Point(293, 32);
            this.xfCmbBoxState.Name = "xfCmbBoxState";
            this.xfCmbBoxState.Size = new System.Drawing.Size(142, 20);
            this.xfCmbBoxState.TabIndex = 81;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Black;
            this.xfLable3.Location = new System.Drawing.Point(224, 32);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(70, 19);
            this.xfLable3.TabIndex = 80;
            this.xfLable3.Text = "对账单数据";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CW_CGPayCompareDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 566);
            this.Controls.Add(this.xfPanel2);
            this.Name = "CW_CGPayCompareDtlStatisticsView";
            this.Text = "采购对账单明细统计";
            this.Controls.SetChildIndex(this.xfPanel2, 0);
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoPayment)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
