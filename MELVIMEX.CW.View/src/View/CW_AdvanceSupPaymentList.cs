/*
 * Lists advance supplier payment bills in the shared list grid and builds the search clause from
 * the query panel. Init sets the key and column names the ListStandard base uses, then loads data.
 * FilterData puts GetFilter's clause in front of the caller's filter, hands the result to the
 * base, and reloads. LoadData refills the first table of dsList through
 * CW_AdvanceSupPaymentControl and binds it to the grid. The payment-account picker opens a subject
 * dialog whose rows are limited to an id list built from subject 5's children, plus subject 8.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.View.View;
using MELVIMEX.CW.View.CopyDialog;
using MELVIMEX.CW.View.Control;
using MELVIMEX.CW.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 预付款单列表
    /// </summary>
    public partial class CW_AdvanceSupPaymentList : ListStandard
    {
        //预付款列表
        public DataSet dsList = new DataSet();
        //预付款单视图
        DataTable dtList;
        //预付款绑定源
        BindingSource bsList;
        //选择表
        DataTable dtSelect;

        /// <summary>
        /// 预付款单列表
        /// </summary>
        public CW_AdvanceSupPaymentList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主表界面初始化
        /// </summary>
        private void CW_AdvanceSupPaymentList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 主表界面初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = Text;
            // These names tell the base list which columns hold the internal id and the visible
            // bill number of each row.
            InObjectIDName = "InAdvanceSupPaymentID";
            ObjectIDName = "AdvanceSupPaymentID";
            MainObjectName = "CW_AdvanceSupPayment";
            TableOrViewName = "";
            TextColumnName = "SupplierName";
            TagColumName = "InSupplierID";
            ParentColumnName = "InSupplierID";
            RootCaption = "供应商";
            this.FunctionID = "CW_AdvanceSupPaymentList";
            // The base must finish setting up with the names above before LoadData runs, since
            // LoadData relies on that setup.
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are named directly below, so this runs only after data has produced grid
            // columns; an empty grid is left alone.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["AdvanceSupPaymentID"].HeaderText = "单号";
                xfDataGridView.Columns["AdvancePaymentDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                xfDataGridView.Columns["SupplierName"].HeaderText = "供应商";
                xfDataGridView.Columns["SubjectName"].HeaderText = "付款账户";
                xfDataGridView.Columns["PaymentMoney"].HeaderText = "预付款金额";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "业务部门";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.Columns["InAdvanceSupPaymentID"].Visible = false;
                xfDataGridView.Columns["InSupplierID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;

                // Money is shown with the decimal places in SysParameter.FormatNumberMoney; a
                // value of 2 gives the format "N2".
                xfDataGridView.Columns["PaymentMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList, the first table added to dsList in InitializeComponent, so old
            // rows are removed before the control fills it again.
            dsList.Tables[0].Clear();
            // The query uses the filter stored by FilterData and is limited to the current
            // InCossCompanyID.
            CW_AdvanceSupPaymentControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before the base call, so the base opens this bill's edit view for
            // the new bill.
            MainEdit = CW_AdvanceSupPaymentView.Instance as IViewEdit;
            base.New(inObjectIDValue);
            
        }

        /// <summary>
        /// 打开 
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            // Same order as New: the edit view must be set before the base opens the bill.
            MainEdit = CW_AdvanceSupPaymentView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
            
        }

        /// <summary>
        /// 删除多条预付款单
        /// </summary>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base runs first, and then the control deletes the same list of bills.
            base.DeleteBill(deleteBills);
            CW_AdvanceSupPaymentControl.DeleteBill(deleteBills);
        }

        /// <summary> 
        /// 筛选
        /// </summary>
        public override void FilterData(string filter)
        {
            // GetFilter ends each clause with " and ", so the caller's filter can follow it
            // directly.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 筛选条件
        /// </summary>
        /// <returns></returns>
        string GetFilter()
        {
            string filter = "";
            #region  单据
            // Index 0 adds no state clause. Any higher index filters on the combo box's selected
            // value.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // For example, a selected value of 2 followed by supplier key 7 gives "
                // CW_AdvanceSupPayment.RatifyState = 2  and  CW_AdvanceSupPayment.InSupplierID = 7
                // and ".
                filter += string.Format(" CW_AdvanceSupPayment.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";
            }
            #endregion

            #region  单据

            if (xfTxtBoxAdvanceSupPaymentID.Text != null && !xfTxtBoxAdvanceSupPaymentID.Text.ToString().Equals(""))
            {
                // Each single quote in the typed text is doubled, so the text stays inside the
                // quoted LIKE pattern and matches anywhere in the bill number.
                filter += string.Format(" AdvanceSupPaymentID like '%{0}%' ", xfTxtBoxAdvanceSupPaymentID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            #endregion 
            #region  供应商
            // Key 0 is the designer default and means no supplier was picked, so no clause is
            // added. The same holds for the account and user pickers below.
            if (xfTxtBoxSupplierName.Key != 0)
            {
                filter += string.Format(" CW_AdvanceSupPayment.InSupplierID = {0} ", xfTxtBoxSupplierName.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            #endregion

            #region  付款账户
            if (xfTxtBtnPaymentAccountID.Key != 0)
            {
                filter += "  CW_AdvanceSupPayment.InSubjectID= " + xfTxtBtnPaymentAccountID.Key;
                if (filter.Length > 1)
                    filter += " and ";
            }
            #endregion

            #region  业务员
            if (xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" CW_AdvanceSupPayment.InUserID='{0}' ", xfTxtBtnUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            #endregion

            #region 时间
            if (xfChbIsWithTime.Checked == true)
            {
                // Both pickers are written as yyyyMMdd in the invariant culture, and both sides
                // are passed through dbo.FormatDate. BETWEEN includes both end dates, and the time
                // of day does not affect the comparison.
                filter += string.Format(" dbo.FormatDate(CW_AdvanceSupPayment.AdvancePaymentDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            #endregion

            return filter;
        }

        private void xfLblOrderDate_Click(object sender, EventArgs e)
        {

        }

        #region 预付款付款账户

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // expandid starts as "0," and GetAccountantSubject adds ids to it through the ref
            // parameter. Every entry ends with a comma.
            string expandid = "0,";
            CW_AccountantSubjectCopyDialog _CW_AccountantSubjectCopyDialog = new CW_AccountantSubjectCopyDialog();
            // Only one subject can be picked, which matches the handler reading only rowCopy[0].
            _CW_AccountantSubjectCopyDialog.IsCanMultiSelect = false;
            _CW_AccountantSubjectCopyDialog.InSubjectID = 5;//父节点编号
            _CW_AccountantSubjectCopyDialog.Init();
            // The walk starts from the direct children of subject 5 in the dialog's tree data, so
            // Init must run first to fill TreeDataSource.
            DataRow[] _indr = _CW_AccountantSubjectCopyDialog.TreeDataSource.Select("ParentSubjectID=5 ");
            _CW_AccountantSubjectCopyDialog.GetAccountantSubject(_indr, _CW_AccountantSubjectCopyDialog.TreeDataSource, ref expandid);
            // The trailing comma is cut off and 8 is added. For example, "0,12,13," becomes
            // "0,12,13,8", which is then used inside "in (...)".
            _CW_AccountantSubjectCopyDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", expandid.Substring(0, expandid.Length - 1) + ",8");
            _CW_AccountantSubjectCopyDialog.LoadData();

            // The handler is attached before the modal ShowDialog, so the selection is received
            // while the dialog is open.
            _CW_AccountantSubjectCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            _CW_AccountantSubjectCopyDialog.ShowDialog();
        }
        void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The subject id is stored as the Key, which GetFilter then matches against
            // CW_AdvanceSupPayment.InSubjectID.
            xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }
        #endregion
    }
}
