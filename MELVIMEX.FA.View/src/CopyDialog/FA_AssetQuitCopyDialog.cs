/*
 * Shows a dialog for picking finished asset-quit documents (status 3) and copying them into
 * another form. Init sets the object names, then LoadData asks FA_AssetQuitControl to fill dsList
 * with the current filter and the user's company, and binds the first table to the list grid.
 * FilterData builds a condition from the search controls, passes it to the base class, and
 * reloads. The load event renames and hides grid columns after the data is bound. The exit-method
 * picker opens a nested single-select dialog that writes the chosen key back.
 */
namespace MELVIMEX.FA.View.CopyDialog
{
    public partial class FA_AssetQuitCopyDialog : MELVIMEX.UI.Win.Common.CopyOneMainAndMulitSubDataBase
    { 
        public FA_AssetQuitCopyDialog()
        {
            InitializeComponent();
            //解决多选导致值不能清除
            this.xfDataGridView.conMenStrDataGrid = null;
            this.xfDataGridView.ContextMenuStrip = null;
            this.xfDataGridViewDtl.conMenStrDataGrid = null;
            this.xfDataGridViewDtl.ContextMenuStrip = null;
        }

        private void FA_AssetBorrowCopyDialog_Load(object sender, System.EventArgs e)
        {
            // This runs on Load, after Init has normally bound the data, so the grid columns
            // exist. Called earlier, the Count guards in SetColumnCaption skip all captioning.
            SetColumnCaption();
        }

        /// <summary>
        /// 加载数据源
        /// </summary>
        public override void Init()
        {
            // base.Init runs first, so the names assigned below replace any defaults it sets.
            // LoadData runs last because it reads FilterCondition and fills dsList.
            base.Init();
            this.InObjectIDName = "InAssetQuitID";
            this.MainObjectName = "FA_AssetQuit";
            FunctionID = "FA_AssetQuitView";
            //无树
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            SubObjectName = "FA_AssetQuitDtl";
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared before every fill so that repeated filtering replaces rows
            // instead of adding to them.
            dsList.Tables[0].Clear();
            MELVIMEX.FA.View.Control.FA_AssetQuitControl.LoadData(FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            // The list grid is bound to dsList's first table. SetColumnCaption later addresses the
            // columns that this table supplies.
            ListDataSource = dsList.Tables[0];
        }

        private void SetColumnCaption()
        {
            // Once the grid has any columns, each name used below must be among them.
            // DataGridView's string indexer returns null for an unknown name, so setting a
            // property on it would throw.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["InAssetQuitID"].Visible = false;
                this.xfDataGridView.Columns["AssetQuitID"].HeaderText = "退出单号";
                this.xfDataGridView.Columns["QuitDate"].HeaderText = "退出日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InAssetExitID"].Visible = false;
                this.xfDataGridView.Columns["ResidualsValue"].HeaderText = "残值收入";
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["Dr"].Visible = false;
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "经办公司";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "经办部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "经办人";
                this.xfDataGridView.Columns["AssetExitName"].HeaderText = "退出方式";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                // The format string is built from the system decimal-places setting. With a value
                // of 2 it becomes "N2", so 1234.5 displays as 1,234.50 in the current culture.
                this.xfDataGridView.Columns["ResidualsValue"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                this.xfDataGridView.SetDGColumnsStyle();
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
                this.xfDataGridViewDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
                this.xfDataGridViewDtl.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
                this.xfDataGridViewDtl.Columns["Dr"].Visible = false;
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InAssetQuitID"].Visible = false;
            }
        }

        public override void FilterData(string filter)
        {
            // GetFilter's text always ends with " and ", so the caller's filter becomes the final
            // condition. LoadData is then run again with the updated FilterCondition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string procFilter = "";
            //审核状态为已审核的
            procFilter += string.Format(" FA_AssetQuit.RatifyState = 3 ");

            // This test is always true here, because the status condition has just been added.
            if (procFilter.Length > 1) procFilter += " and ";
            if (this.xfTxtBoxAssetQuitID.Text != null && !this.xfTxtBoxAssetQuitID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled. An entry of A'1 becomes AssetQuitID like '%A''1%',
                // which matches the text anywhere in the number.
                procFilter += string.Format(" AssetQuitID like '%{0}%' ", this.xfTxtBoxAssetQuitID.Text.ToString().Replace("'", "''"));
                if (procFilter.Length > 1) procFilter += " and ";
            }
            if (this.xfCmbBoxInDeptID.Text != null && !this.xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // The visible Text only decides whether the condition is added. The value compared
                // is the control's Key, which is quoted as a string.
                procFilter += string.Format(" FA_AssetQuit.InDeptID = '{0}' ", this.xfCmbBoxInDeptID.Key);
                if (procFilter.Length > 1) procFilter += " and ";
            }
            if (this.xfTxtBtnInUserID.Text != null && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                procFilter += string.Format(" FA_AssetQuit.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (procFilter.Length > 1) procFilter += " and ";
            }
            if (this.xfTxtBtnInExitID.Text != null && !this.xfTxtBtnInExitID.Text.ToString().Equals(""))
            {
                procFilter += string.Format(" FA_AssetQuit.InAssetExitID = '{0}' ", this.xfTxtBtnInExitID.Key);
                if (procFilter.Length > 1) procFilter += " and ";
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both pickers are formatted as eight-digit year-month-day text with the invariant
                // culture, and both ends are passed through dbo.FormatDate. The range is
                // inclusive, and it applies only while the checkbox is ticked.
                procFilter += string.Format(" dbo.FormatDate(QuitDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicQuitDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicQuitDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (procFilter.Length > 1) procFilter += " and ";
            }
            return procFilter;
        }

        //退出方式
        private void xfTxtBtnInExitID_ButtonClick(object sender, System.EventArgs e)
        {
            // A new exit-method dialog is created on each click. Init and the handler subscription
            // come before the modal ShowDialog, so the selection event fires while this dialog is
            // still waiting.
            FA_AssetExitCopyDialog dialog = new FA_AssetExitCopyDialog();
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_FA_AssetExitCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        private void _FA_AssetExitCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current key unchanged. Otherwise only the
            // first row is used, matching single-select mode.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only Key is assigned here. The exit-method condition in GetFilter is added only
                // when the control's Text is also non-empty.
                this.xfTxtBtnInExitID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InAssetExitID"]);
            }
        }
    }
}
