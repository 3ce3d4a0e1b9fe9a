/*
 * Builds a SQL WHERE fragment from the filter controls, runs a stored procedure with it, and shows
 * the result in the grid, grouped in one of three ways: by outsourcing company, by goods, or by
 * salesperson. Init sets the function identifiers and puts the saved mode into the combo box. It
 * then calls FilterData, which calls GetFilter. GetFilter chooses a branch from the combo text,
 * appends the conditions, sets GroupByColumn and the summed-column sets, and calls LoadData(type,
 * filter). LoadData fetches the rows and styles the grid. _StatisticsType is shared by these
 * steps: GetFilter overwrites it and LoadData passes it to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 委外企业收货入库明细统计
    /// </summary>
    public partial class CK_StorageInBill_ExtendFactoryInDtlStatisticsView : SearchListStandard
    {
        #region Fields

        /// <summary>
        /// Starts as an empty table. The DtGoods setter replaces it and also hands it to ucGoodsID.
        /// </summary>
        private System.Data.DataTable dtGoods = new DataTable();
       
        #endregion Fields

        #region Init

        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_StorageInBill_ExtendFactoryInDtlStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter stores every value, but forwards it to ucGoodsID only when it is non-null.
        /// Assigning null leaves the control with the table it already had.
        /// </summary>
        public DataTable DtGoods
        {
            get { return dtGoods; }
            set
            {
                dtGoods = value;
                if (dtGoods != null)
                {
                    ucGoodsID.DtGoods = value;
                }
            }
        }

        /// <summary>
        /// The default is the text of the first combo item, so Init starts in by-company mode.
        /// GetFilter later overwrites this field with the label the grid styles are chosen by. In
        /// goods and salesperson modes that label differs from the combo item text.
        /// </summary>
        private string _StatisticsType = "按委外企业统计";
        /// <summary>
        /// StatisticsType
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                xfComboBoxStatisticsType.Text = value;
            }
        }

        private int _InGoodsID = 0;
        /// <summary>
        /// 货品编号
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }

        private int _InSupplierID = 0;
        /// <summary>
        /// 供应商编号
        /// </summary>
        public int InSupplierID
        {
            get { return _InSupplierID; }
            // Also sets the supplier picker's Key, which GetFilter reads. A nonzero value adds a
            // C.InCompanyID condition on the next query.
            set { _InSupplierID = value; xfTxtBtnInSupplierID.Key = value; }
        }

        private int _InUserID = 0;
        /// <summary>
        /// 输入者编号
        /// </summary>
        public int InUserID
        {
            get { return _InUserID; }
            // Also sets the user picker's Key. A nonzero value adds a C.SaleUser condition on the
            // next query.
            set { _InUserID = value; xfTxtBtnUser.Key = value; }
        }

        /// <summary>
        /// Init
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            // Assigned before base.Init so that the base initialization runs with the list
            // function name already set.
            FunctionName = "CK_StorageInBillList";
            base.Init();
            MELVIMEX.BaseInfo.Logic.Base_BillTypeManager bManager = new MELVIMEX.BaseInfo.Logic.Base_BillTypeManager();

            ListFormType = 2;
            FunctionID = "CK_StorageInBillView";
            InObjectIDName = "单据内部号";
            // The combo must hold one of its three item texts, or GetFilter's switch matches no
            // case and nothing loads. FilterData("") then performs the first query.
            xfComboBoxStatisticsType.Text = _StatisticsType;
            FilterData("");
        }
        #endregion

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght reports true for the filter, no query runs and
            // the grid keeps its previous contents.
            if (StringOperation.MaxStringLenght(strWhere))
                return;

            LoadData();
            DataSet ds = new DataSet();
            // One empty table is added so its name can be passed to the procedure. The procedure
            // fills ds.Tables[0], receiving the analyse type as an int, the list function name,
            // the WHERE fragment and the current user's id.
            ds.Tables.Add("tempnew");
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, ds.Tables[0].TableName, (int)type, "CK_StorageInBillList", strWhere, UserInfo.InUserID);

            // Binding happens before styling. Column styles are looked up by model name, grid name
            // and the _StatisticsType that GetFilter has just set.
            ListDataSource = ds.Tables[0];
            SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "CK_StorageInBillView";
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            xfDataGridView.ModoleDGName = "xfdgCK_StorageInBillDtl";
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, xfDataGridView.StatisticsTypeName);
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }

        /// <summary>
        /// The filter argument is ignored and the filter is rebuilt from the controls every time.
        /// The string GetFilter returns is discarded.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        private string GetFilter()
        {
            string filter = "";
            // Only when SelectedText is empty does any branch run. Otherwise nothing loads and an
            // empty filter is returned.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // Matching is on the exact item text. Any other text skips loading and returns an
                // empty filter.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按委外企业统计"://委外企业
                        _StatisticsType = "按委外企业统计";

                        // An empty Filter means no goods-number condition. Otherwise the text is
                        // appended after " and  A.", so it must begin with a column of the table
                        // aliased A.
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + ucGoodsID.Filter;
                        }

                        if (this.xfTxtBoxGoodsName.Text.Length > 0)
                        {
                            // Single quotes are doubled so a name such as O'Neil becomes O''Neil
                            // inside the literal. The condition is an exact name match, not a
                            // pattern.
                            filter += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        // A Key of 0 means nothing is picked. For example, Key 12 appends " and
                        // C.InCompanyID= 12".
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            filter += " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        // Both ends are formatted as yyyyMMdd with the invariant culture, so the
                        // output does not depend on the machine's locale. Both ends pass through
                        // dbo.FormatDate, and BETWEEN includes both the start and end days.
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // QConvert.ToInt32 of the selected company; 0 means no company filter.
                        // Note that this uses alias G, unlike the supplier condition on C.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Rows are grouped by this result column. Both column sets are cleared
                        // before the eight summed columns are added again, so repeated queries do
                        // not build on earlier settings.
                        GroupByColumn = "委外企业名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("VirtualQuantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
                        // The enum value chooses the by-company query inside
                        // usp_GetStorageStatisticsAnalyseData.
                        LoadData(eumStorageStatisticsAnalyseType.CK_ExtendFactoryIn_Dtl_InFatoryComID, filter);
                        break;
                    case "按货品统计"://货品
                        // This label, not the combo text, reaches the grid as StatisticsTypeName.
                        // The conditions below are the same as in the by-company branch.
                        _StatisticsType = "按委外企业--货品统计";

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + ucGoodsID.Filter;
                        }

                        if (this.xfTxtBoxGoodsName.Text.Length > 0)
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            filter += " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Same summed columns as the other modes; only the grouping column and the
                        // enum differ.
                        GroupByColumn = "GoodsName";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("VirtualQuantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);

                        LoadData(eumStorageStatisticsAnalyseType.CK_ExtendFactoryIn_Dtl_InGoodsID, filter);
                        break;

                    case "按业务员统计"://业务员
                        // The salesperson branch builds the same conditions; only its label,
                        // grouping column and enum value differ.
                        _StatisticsType = "按委外企业--业务员统计";

                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  A." + ucGoodsID.Filter;
                        }

                        if (this.xfTxtBoxGoodsName.Text.Length > 0)
                        {
                            filter += string.Format(" and B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            filter += " and  C.InCompanyID= " + xfTxtBtnInSupplierID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  C.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Groups on the salesperson column of the result and then loads with the
                        // SaleUser analyse type.
                        GroupByColumn = "业务员";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0);
                        _dicStatisticsColumnSet.Add("VirtualQuantity", 0);
                        _dicStatisticsColumnSet.Add("UserDef9", 0);
                        _dicStatisticsColumnSet.Add("UserDef10", 0);
                        _dicStatisticsColumnSet.Add("UserDef11", 0);
                        _dicStatisticsColumnSet.Add("UserDef12", 0);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0);
                        LoadData(eumStorageStatisticsAnalyseType.CK_ExtendFactoryIn_Dtl_SaleUser, filter);
                        break;
                }
            }
            // The value is empty whenever no branch ran.
            return filter;
        }

        /// <summary>
        /// Each click creates a new single-select dialog and wires the handler that copies the
        /// choice into the supplier picker.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyNameCopyDialog copyDialog
                = new MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyNameCopyDialog();
            copyDialog.Init();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyNameCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
        
        private void _Base_FactoryCompanyNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves Key unchanged. Otherwise the first row's
            // InFactoryCompanyID becomes Key, and the next GetFilter filters on it.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            }
        }
    }
}
