/*
 * Shows a grouped statistics list of purchase-return outbound bill details, grouped by supplier,
 * by goods or by salesperson as chosen in the statistics-type combo. Init copies the chosen type
 * into the combo and calls FilterData, which runs GetFilter. GetFilter reads the filter controls,
 * builds a WHERE fragment, sets the grouping column and summed columns on the base list, and then
 * calls LoadData with the matching enum value. LoadData runs a stored procedure with that fragment
 * and binds the result to the grid. The StatisticsType, InSupplierID and InUserID setters push
 * values into controls, so they take effect only if set before Init or before a later FilterData.
 */
using System;
using System.Data;
using System.Windows.Forms;


using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_StorageOutBill_PurchaseOutDtlStatisticsView : SearchListStandard
    {
        #region 构造函数
        public CK_StorageOutBill_PurchaseOutDtlStatisticsView()
        {
            InitializeComponent();
        }


        #endregion

        #region 公开
        public override void Init()
        {
           

            this.TabText = this.Text;
            // FunctionName is assigned before base.Init runs, while FunctionID and InObjectIDName
            // are assigned after it; keep this order when adding settings.
            this.FunctionName = "CK_StorageOutBillList";
            base.Init();
            base.ListFormType = 2;//FormType.Form_Operate
            this.FunctionID = "CK_StorageOutBillView";
            this.InObjectIDName = "单据内部号";

            // Selects the combo item that GetFilter switches on. With the default "按货品统计", the
            // first load groups by GoodsName.
            this.xfComboBoxStatisticsType.Text = _StatisticsType;

            // Runs the first query as soon as the form is initialised; the empty argument is not
            // read, because FilterData rebuilds the filter from the controls.
            FilterData("");
        }

        public void LoadData(eumStorageStatisticsAnalyseType type,string strWhere)
        {
            // When the check on strWhere returns true, the method returns before anything is
            // loaded, and the grid keeps its previous data.
            if (SolveZa.StringOperation.MaxStringLenght(strWhere))
                return;
            base.LoadData();

            // The procedure fills the DataSet's single table by its name, so the table must exist
            // before the call.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess da = DALFactory.GetDataAccess();
            // The enum is passed as its number: ToString("D") gives the decimal value as text and
            // int.Parse turns it back into an int. The other arguments are the list name, the
            // WHERE fragment from GetFilter and the current user's InUserID.
            da.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]",
                ds, ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "CK_StorageOutBillList", strWhere,UserInfo.InUserID });
            base.ListDataSource = ds.Tables[0];
            base.SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
       

            // ModelName, StatisticsTypeName and ModoleDGName must be set before
            // SetDGColumnsStyleStatistics, which reads them straight back from the grid.
            // StatisticsTypeName gets the "按采购退货--…" text that GetFilter has just stored in
            // _StatisticsType.
            this.xfDataGridView.ModelName = "CK_StorageOutBillView";
            this.xfDataGridView.StatisticsTypeName = _StatisticsType;
            this.xfDataGridView.ModoleDGName = "xfdgCK_StorageOutBillDtl";

            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName,xfDataGridView.StatisticsTypeName);

            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);

           

        }

        public override void FilterData(string filter)
        {
            // The filter argument is ignored; every refresh rebuilds the conditions from the
            // current control values.
            GetFilter();
        }

        #endregion

        #region 私有

        private DataTable dtGoods = new DataTable();

        /// <summary>
        /// Backs the goods-number picker's goods table. A null value is stored here but not
        /// forwarded, so ucGoodsID keeps its previous table while this getter returns null.
        /// </summary>
        public DataTable DtGoods
        {
            get { return dtGoods; }
            set
            {
                dtGoods = value;
                if (dtGoods != null)
                {
                    this.ucGoodsID.DtGoods = value;
                }
            }
        }
         /// <summary>
         /// Holds one of the three combo texts until GetFilter replaces it with the longer
         /// "按采购退货--…" label used for the grid's column styling.
         /// </summary>
         private  string _StatisticsType = "按货品统计";
        /// <summary>
        /// 统计方式：按供应商统计,按货品统计，按业务员统计
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                this.xfComboBoxStatisticsType.Text = value;
            }
        }
        //货品内部号
        private int _InGoodsID = 0;
        /// <summary>
        /// Plain storage: unlike InSupplierID and InUserID, this value is not copied to any
        /// control, so GetFilter never reads it.
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }
        //供应商内部号
        private int _InSupplierID = 0;
        public int InSupplierID
        {
            get { return _InSupplierID; }
            // Setting Key on the supplier lookup is what makes GetFilter add the supplier
            // condition; a value of 0 means no supplier filter.
            set { _InSupplierID = value; this.xfTxtBtnInSupplierID.Key =value; }
        }
        //业务员内部号
        private int _InUserID = 0;
        public int InUserID
        {
            get { return _InUserID; }
            // Key on the user lookup drives the C.SaleUser condition in GetFilter; 0 leaves it
            // out.
            set { _InUserID = value; this.xfTxtBtnUser.Key = value; }
        }
        /// <summary>
        /// Every fragment starts with " and", so the result is either empty or a chain of extra
        /// conditions. For example, supplier key 12 and company 3 give " and  C.InCompanyID= 12 and
        /// G.InCompanyID=3". The three cases build the same conditions and differ only in the
        /// label, GroupByColumn and enum value. An unmatched combo text loads nothing and returns
        /// "".
        /// </summary>
        private string GetFilter()
        {
            string strWhere = "";


            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                        _StatisticsType = "按采购退货--供应商统计";
                        // ucGoodsID.Filter is appended as given after "A.", so it must already be
                        // a complete condition on a column of alias A.
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            strWhere = strWhere + " and  A." + this.ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")
                        {
                            // Single quotes are doubled so that a goods name containing ' stays
                            // inside the quoted literal; the comparison is exact equality, not a
                            // partial match.
                            strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfTxtBtnInSupplierID.Key != 0)
                        {
                            strWhere = strWhere + " and  C.InCompanyID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strWhere = strWhere + " and  C.SaleUser= " + this.xfTxtBtnUser.Key;
                        }
                        // Both dates are written as yyyyMMdd with the invariant culture so the
                        // text does not depend on the user's locale. Each side goes through
                        // dbo.FormatDate, and BETWEEN includes both end days.
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // The company combo's selected value is converted to an int; a result of 0
                        // means no company condition.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere = strWhere + " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        // GroupByColumn and the statistics columns are set before LoadData so the
                        // base list groups and sums the new result with them.
                        base.GroupByColumn = "供应商名称";
                        // Both sets are cleared first, so each query starts from the same thirteen
                        // column keys, all seeded with 0M, instead of adding them again on top of
                        // the previous run.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0M);
                        _dicStatisticsColumnSet.Add("UserDef9", 0M);
                        _dicStatisticsColumnSet.Add("UserDef10", 0M);
                        _dicStatisticsColumnSet.Add("UserDef11", 0M);
                        _dicStatisticsColumnSet.Add("UserDef12", 0M);
                        _dicStatisticsColumnSet.Add("Totallength", 0M);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0M);
                        _dicStatisticsColumnSet.Add("TotalArea", 0M);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0M);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0M);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0M);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0M);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0M);

                        // The supplier enum value selects the procedure's grouping; the value must
                        // match the GroupByColumn set above.
                        this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseOut_Dtl_Supplier, strWhere);

                        break;
                    case "按货品统计":
                        _StatisticsType = "按采购退货--货品统计";
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            strWhere = strWhere + " and  A." + this.ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfTxtBtnInSupplierID.Key != 0)
                        {
                            strWhere = strWhere + " and  C.InCompanyID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strWhere = strWhere + " and  C.SaleUser= " + this.xfTxtBtnUser.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere = strWhere + " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        // Groups on the GoodsName column, while the other two cases group on
                        // Chinese display column names.
                        base.GroupByColumn = "GoodsName";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0M);
                        _dicStatisticsColumnSet.Add("UserDef9", 0M);
                        _dicStatisticsColumnSet.Add("UserDef10", 0M);
                        _dicStatisticsColumnSet.Add("UserDef11", 0M);
                        _dicStatisticsColumnSet.Add("UserDef12", 0M);
                        _dicStatisticsColumnSet.Add("Totallength", 0M);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0M);
                        _dicStatisticsColumnSet.Add("TotalArea", 0M);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0M);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0M);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0M);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0M);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0M);

                        // Same conditions as the supplier case, loaded with the goods grouping
                        // value.
                        this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseOut_Dtl_Goods, strWhere);

                        break;
                    case "按业务员统计":
                        _StatisticsType = "按采购退货--业务员统计";
                        if (!this.ucGoodsID.Filter.Equals(""))
                        {
                            strWhere = strWhere + " and  A." + this.ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(this.xfTxtBoxGoodsName.Text) != "")
                        {
                            strWhere += string.Format(" and B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfTxtBtnInSupplierID.Key != 0)
                        {
                            strWhere = strWhere + " and  C.InCompanyID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strWhere = strWhere + " and  C.SaleUser= " + this.xfTxtBtnUser.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(C.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere = strWhere + " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        // "业务员" must match a column name in the procedure's result for this
                        // grouping.
                        base.GroupByColumn = "业务员";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("Quantity", 0M);
                        _dicStatisticsColumnSet.Add("UserDef9", 0M);
                        _dicStatisticsColumnSet.Add("UserDef10", 0M);
                        _dicStatisticsColumnSet.Add("UserDef11", 0M);
                        _dicStatisticsColumnSet.Add("UserDef12", 0M);
                        _dicStatisticsColumnSet.Add("Totallength", 0M);
                        _dicStatisticsColumnSet.Add("TotalWeight", 0M);
                        _dicStatisticsColumnSet.Add("TotalArea", 0M);
                        _dicStatisticsColumnSet.Add("TotalVolume", 0M);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric", 0M);
                        _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0M);
                        _dicStatisticsColumnSet.Add("AmountMoney", 0M);
                        _dicStatisticsColumnSet.Add("TotalMoney", 0M);

                        // Same conditions and summed columns as the other cases, loaded with the
                        // salesperson grouping value.
                        this.LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseOut_Dtl_User, strWhere);

                        break;
                }
            }

            return strWhere;
        }
        #endregion

        /// <summary>
        /// Each click builds a new single-select dialog and subscribes a handler to it; the
        /// selection comes back through SelectedDataComplete, not through the return value of
        /// ShowDialog.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog _Base_SuplierCopyDialog = new Base_SupplierNameCopyDialog();
            _Base_SuplierCopyDialog.IsCanMultiSelect = false;
            _Base_SuplierCopyDialog.Init();
            _Base_SuplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            _Base_SuplierCopyDialog.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            // Only the first row is used, and its InSupplierID becomes the Key that GetFilter
            // compares with C.InCompanyID on the next query.
            this.xfTxtBtnInSupplierID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }


    }
}
