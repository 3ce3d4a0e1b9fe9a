/*
 * Provides a lookup dialog for approved asset-disposal documents, shown as a master grid with a
 * detail grid. Init sets the base class's object and function names and then calls LoadData, which
 * refills the single dsList table through FA_AssetDisposeControl using the current
 * FilterCondition. FilterData rebuilds that condition from the search controls via GetFilter
 * before reloading. SetColumnCaption runs on Load to rename, hide and format grid columns. The two
 * lookup buttons open modal single-select dialogs whose callbacks store the chosen row's ID in the
 * button's Key, which GetFilter later reads.
 */
using System;
using MELVIMEX.FA.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.CopyDialog
{
    /// <summary>
    /// 资产处置查询窗口
    /// </summary>
    public partial class FA_AssetDisposeCopyDialog : UI.Win.Common.CopyOneMainAndMulitSubDataBase
    {
        public FA_AssetDisposeCopyDialog()
        {
            InitializeComponent();
            // Clears the context menus of both the master and detail grids, so right-click offers
            // no grid menu in this dialog.
            this.xfDataGridView.conMenStrDataGrid = null;
            this.xfDataGridView.ContextMenuStrip = null;
            this.xfDataGridViewDtl.conMenStrDataGrid = null;
            this.xfDataGridViewDtl.ContextMenuStrip = null;
        }

        private void FA_AssetBorrowCopyDialog_Load(object sender, System.EventArgs e)
        {
            // Columns exist only once a data source is bound, so captions are set on Load rather
            // than in the constructor.
            SetColumnCaption();
        }

        public override void Init()
        {
            // base.Init runs first so the settings below are not overwritten by it, and LoadData
            // comes last because it relies on them.
            base.Init();
            base.InObjectIDName = "InAssetDisposeID";
            base.MainObjectName = "FA_AssetDispose";
            base.FunctionID = "FA_AssetDisposeView";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            // The detail grid is driven by this sub object, which matches the InAssetDisposeID
            // column hidden in the detail grid.
            base.SubObjectName = "FA_AssetDisposeDtl";
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared before filling so rows from an earlier search do not stay
            // alongside the new result.
            dsList.Tables[0].Clear();
            // Fills dsList with rows that match FilterCondition, scoped to the logged-in user's
            // company.
            FA_AssetDisposeControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            base.ListDataSource = dsList.Tables[0];
        }

        private void SetColumnCaption()
        {
            // Skipped while the grid has no columns; otherwise every column named below must be in
            // the result, because a missing name yields no column to set.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["InAssetDisposeID"].Visible = false;
                this.xfDataGridView.Columns["AssetDisposeID"].HeaderText = "处置单号";
                this.xfDataGridView.Columns["InDisposalWayID"].Visible = false;
                this.xfDataGridView.Columns["DisposalWayName"].HeaderText = "处置方式";
                this.xfDataGridView.Columns["DisposeTotalMoney"].HeaderText = "处置总价";
                this.xfDataGridView.Columns["DisposeReason"].HeaderText = "处置原因";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "处置单位";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "处置部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "处置人";
                this.xfDataGridView.Columns["DisposeDate"].HeaderText = "处置日期";
                this.xfDataGridView.Columns["DisposeMoney"].HeaderText = "处置费用";
                this.xfDataGridView.Columns["InFactoryCompanyID"].Visible = false;
                this.xfDataGridView.Columns["FactoryCompanyName"].HeaderText = "委托公司";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["Dr"].Visible = false;
                // The format is built from the system's money precision; for example, a precision
                // of 2 gives "N2", which shows 1234.5 as 1,234.50 with group separators in the
                // current culture.
                this.xfDataGridView.Columns["DisposeMoney"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfDataGridView.Columns["DisposeTotalMoney"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumberMoney);
                xfDataGridView.SetDGColumnsStyle();
            }
            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                this.xfDataGridViewDtl.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["AssetTypeName"].HeaderText = "资产类别";
                this.xfDataGridViewDtl.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfDataGridViewDtl.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "资产规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "资产型号";
                this.xfDataGridViewDtl.Columns["BuyDate"].HeaderText = "购置日期";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "资产数量";
                this.xfDataGridViewDtl.Columns["OriginalCost"].HeaderText = "资产原值";
                this.xfDataGridViewDtl.Columns["CompanyName"].HeaderText = "保管公司";
                this.xfDataGridViewDtl.Columns["DeptName"].HeaderText = "保管部门";
                this.xfDataGridViewDtl.Columns["UserName"].HeaderText = "保管人";
                this.xfDataGridViewDtl.Columns["StoragePlaceName"].HeaderText = "存放地点";
                // Quantity uses the general number precision, while OriginalCost uses the money
                // precision.
                this.xfDataGridViewDtl.Columns["Quantity"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumber);
                this.xfDataGridViewDtl.Columns["OriginalCost"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfDataGridViewDtl.Columns["Dr"].Visible = false;
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InAssetDisposeID"].Visible = false;
            }
        }

        public override void FilterData(string filter)
        {
            // The built condition goes first because it always ends in " and ", so the caller's
            // filter becomes the last condition. LoadData then runs the query with the new
            // FilterCondition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string strReturn = "";
            strReturn += string.Format(" FA_AssetDispose.RatifyState = 3" );//只显示审核通过的资产处置单
            // The approval clause is always present, so this test always passes and every clause
            // below is joined with " and ".
            if (strReturn.Length > 1) strReturn += " and ";
            // Each field is checked only when its control shows text, and any field left blank
            // adds no condition.
            if (this.xfTxtBoxAssetDisposeID.Text != null && !this.xfTxtBoxAssetDisposeID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the SQL literal; for example,
                // input A'1 gives AssetDisposeID like '%A''1%'.
                strReturn += string.Format(" AssetDisposeID like '%{0}%' ", this.xfTxtBoxAssetDisposeID.Text.ToString().Replace("'", "''"));
                if (strReturn.Length > 1) strReturn += " and ";
            }
            if (this.xfTxtBtnInFactoryCompanyID.Text != null && !this.xfTxtBtnInFactoryCompanyID.Text.ToString().Equals(""))
            {
                // The condition compares the stored Key ID, not the shown text; the Text test only
                // decides whether the field is used.
                strReturn += string.Format(" FA_AssetDispose.InFactoryCompanyID = '{0}' ", this.xfTxtBtnInFactoryCompanyID.Key);
                if (strReturn.Length > 1) strReturn += " and ";
            }
            if (this.xfTxtBtnInDisposalWayID.Text != null && !this.xfTxtBtnInDisposalWayID.Text.ToString().Equals(""))
            {
                strReturn += string.Format(" FA_AssetDispose.InDisposalWayID = '{0}' ", this.xfTxtBtnInDisposalWayID.Key);
                if (strReturn.Length > 1) strReturn += " and ";
            }

            if (this.xfTxtBtnInUserID.Text != null && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                strReturn += string.Format(" FA_AssetDispose.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (strReturn.Length > 1) strReturn += " and ";
            }
            if (this.xfCmbBoxInDeptID.Text != null && !this.xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                strReturn += string.Format(" FA_AssetDispose.InDeptID = '{0}' ", this.xfCmbBoxInDeptID.Key);
                if (strReturn.Length > 1) strReturn += " and ";
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both ends are sent as yyyyMMdd in the invariant culture and pass through
                // dbo.FormatDate, as does the column. BETWEEN includes both end dates.
                strReturn += string.Format(" dbo.FormatDate(DisposeDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    this.xfDatTimPicDisposeDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicDisposeDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (strReturn.Length > 1) strReturn += " and ";
            }
            return strReturn;
        }

        private void xfTxtBtnInFactoryCompanyID_ButtonClick(object sender, System.EventArgs e)
        {
            BaseInfo.View.CopyDialog.Base_FactoryCompanyNameCopyDialog dialog = new BaseInfo.View.CopyDialog.Base_FactoryCompanyNameCopyDialog();
            // Single selection keeps the callback to one row, matching the lookup's one Key.
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new UI.Win.Common.SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete1);
            // ShowDialog blocks until the lookup closes; the handler above runs when the user
            // completes a selection.
            dialog.ShowDialog();
        }

        private void _Base_CompanyCopyDialog_SelectedDataComplete1(System.Data.DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Only the first row is used, and its ID is converted to an int for the Key that
            // GetFilter reads.
            this.xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
        }

        private void xfTxtBtnInDisposalWayID_ButtonClick(object sender, System.EventArgs e)
        {
            FA_DisposalWayCopyDialog dialog = new FA_DisposalWayCopyDialog();
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new UI.Win.Common.SelectedDataCompleteEventHander(_FA_DisposalWayCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        private void _FA_DisposalWayCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The chosen disposal way's ID becomes the Key used by the InDisposalWayID condition
            // in GetFilter.
            this.xfTxtBtnInDisposalWayID.Key = QConvert.ToInt32(rowCopy[0]["InDisposalWayID"]);
        }
    }
}
