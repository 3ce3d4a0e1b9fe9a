/*
 * Builds the purchase-return outbound statistics list and its drill-down. Init picks supplier
 * grouping and calls FilterData, which goes through GetFilter. GetFilter reads the supplier,
 * salesperson, goods, date and company controls and builds an " and ..." condition whose table
 * aliases depend on the grouping. It then calls LoadData, which fills the grid from the stored
 * procedure. UpdateSearchFormVarle copies the current grid row's key into the matching filter
 * control, and Open2 passes those same filter values to a detail view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// CK_StorageOutBillStatistic:采购退货出库统计
    /// </summary>
    
    public partial class CK_StorageOutBill_PurchaseOutStatisticsView : SearchListStandard
    {
        

        public CK_StorageOutBill_PurchaseOutStatisticsView()
        {
            // Builds the controls and lays them out; filter state and data are not set until Init
            // runs.
            InitializeComponent();

        }

        #region 重载
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // TabText and FunctionName are assigned before base.Init so they are already set when
            // the base initialisation runs.
            this.TabText = this.Text;
            this.FunctionName = "CK_StorageOutBillList";

            base.Init();
            this.ListFormType = 1;//设为列表窗体
            // Removing the grid's context menu means right-clicking a row opens nothing.
            xfDataGridView.ContextMenuStrip = null;

            // Supplier grouping is the default, so the first FilterData call loads supplier totals
            // without user input.
            xfComboBoxStatisticsType.Text = "按供应商统计";
            FilterData("");

           
        }


        /// <summary>
        /// 数据加载
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public void LoadData(eumStorageStatisticsAnalyseType type,string strWhere)
        {
            // When StringOperation.MaxStringLenght returns true for the condition, the method
            // returns before querying, and the grid keeps its previous data.
            if (StringOperation.MaxStringLenght(strWhere))
                return;

            // The base LoadData runs first, before the list source is replaced below.
            base.LoadData();
            DataSet dsGoodsSubSys = new DataSet();
            dsGoodsSubSys.Tables.Add("tempnew");
               

            // One procedure serves every grouping: the enum value cast to int picks the query
            // mode, and the condition, the fixed list name and the current user's InUserID are
            // passed with it. Results go into the single table "tempnew".
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]",
                 dsGoodsSubSys, dsGoodsSubSys.Tables[0].TableName, (int)type, "CK_StorageOutBillList", strWhere, UserInfo.InUserID);

            // Binding the table to ListDataSource is what refreshes the grid; the columns are then
            // made read-only.
            base.ListDataSource = dsGoodsSubSys.Tables[0];

            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);


        }



        /// <summary>
        /// 按照一定的规则过滤列表
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is not used. Conditions are always rebuilt from the form's
            // controls, and GetFilter loads the data itself as a side effect.
            GetFilter();
        }


        /// <summary>
        /// 构建sql
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strWhere = "";
            // The switch runs only when the combo box reports no selected text. Otherwise the
            // empty condition is returned and nothing is loaded.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    // In this branch the bill header is aliased A, goods codes C, goods names D
                    // and the company E. Each aliased condition must match the joins used by the
                    // supplier mode of the procedure.
                    case "按供应商统计":
                        {
                            // The goods filter is added after an alias and a dot, so it has to
                            // start with a column name.
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                strWhere = strWhere + " and  C." + ucGoodsID.Filter;
                            }
                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                // Single quotes in the goods name are doubled so the literal stays
                                // closed; the name must match exactly.
                                strWhere += string.Format(" and  D.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }
                            // A key of 0 means no supplier was chosen, so the condition is
                            // skipped. For example, supplier key 12 and user key 5 produce " and
                            // A.InCompanyID= 12 and  A.SaleUser= 5".
                            if (this.xfTxtBtnInSupplierID.Key != 0)
                            {
                                strWhere = strWhere + " and  A.InCompanyID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                            }
                            if (xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                            {
                                // Both dates are written as eight-digit yyyyMMdd text in the
                                // invariant culture and compared through dbo.FormatDate, so only
                                // the calendar day counts and the range includes both ends.
                                strWhere += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // The statistics column settings are reset before each load, so the
                            // outbound quantity and amount entries are not added twice when the
                            // filter is applied again.
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("出库数量", 0);
                            _dicStatisticsColumnSet.Add("出库金额", 0);
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseOut_Sum_Supplier, strWhere);
                            break;
                        }
                    // Goods grouping puts the detail rows under alias A and goods names under B,
                    // while supplier, salesperson and bill time move to D.
                    case "按货品统计":
                        {
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                strWhere = strWhere + " and  A." + ucGoodsID.Filter;
                            }
                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                strWhere += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)
                            {
                                strWhere = strWhere + " and  D.InCompanyID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                            }
                            if (xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  D.SaleUser= " + xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                            {
                                strWhere += string.Format(" and dbo.FormatDate(D.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("出库数量", 0);
                            _dicStatisticsColumnSet.Add("出库金额", 0);
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseOut_Sum_Goods, strWhere);
                            break;
                        }
                    // Salesperson grouping puts goods codes under B and goods names under E.
                    // Unlike the other two branches, the company condition here is on D.
                    case "按业务员统计":
                        {
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                strWhere = strWhere + " and  B." + ucGoodsID.Filter;
                            }
                            if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                            {
                                strWhere += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }
                            if (this.xfTxtBtnInSupplierID.Key != 0)
                            {
                                strWhere = strWhere + " and  A.InCompanyID= " + this.xfTxtBtnInSupplierID.Key.ToString();
                            }
                            if (xfTxtBtnUser.Key != 0)
                            {
                                strWhere += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                            {
                                strWhere += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("出库数量", 0);
                            _dicStatisticsColumnSet.Add("出库金额", 0);
                            LoadData(eumStorageStatisticsAnalyseType.CK_StorageInBill_PurchaseOut_Sum_User, strWhere);
                            break;
                        }
                }
            }
            return strWhere;
        }

        /// <summary>
        /// 弹出第二层
        /// </summary>
        public override void Open2()
        {
            try
            {
                // The detail view receives the same filter values this list used, set before its
                // Init call so that Init can see them.
                CK_StorageOutBill_PurchaseOutDtlStatisticsView Statisticsfrm = new CK_StorageOutBill_PurchaseOutDtlStatisticsView();
                Statisticsfrm.IsChecked = xfChbIsWithTime.Checked;
                Statisticsfrm.StartTime=xfDatTimPicStartDate.Value;
                Statisticsfrm.EndTime = xfDatTimPicEndTime.Value;
                Statisticsfrm.FunctionID = base.FunctionID;
                Statisticsfrm.StatisticsType = xfComboBoxStatisticsType.Text;
                Statisticsfrm.DtGoods = ucGoodsID.DtGoods;
                Statisticsfrm.InSupplierID = xfTxtBtnInSupplierID.Key;
                Statisticsfrm.InUserID = xfTxtBtnUser.Key;
                Statisticsfrm.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                Statisticsfrm.Init();
                Statisticsfrm.Show(this.DockPanel);
                // The cursor is reset to the default on both the success path and the error path.
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                // Any failure while building or showing the detail view is shown as a message
                // instead of being thrown to the caller.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 更新SearchForm里的变量
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // This sets the filter that matches the grouping from the current row and clears the
            // other key filters. The date, company and goods-name controls are left as they are.
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    {
                        // If the supplier key column is missing, the supplier filter is left
                        // unchanged rather than cleared.
                        if (xfDataGridView.Columns.Contains("供应商INID"))
                            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                        
                        this.xfTxtBtnUser.Key = 0;
                        break;
                    }
                case "按货品统计":
                    {
                        xfTxtBtnInSupplierID.Key = 0;

                        // Goods use the grid's selected rows as a table rather than the current
                        // row, so more than one goods item can be passed on.
                        if (xfDataGridView.Columns.Contains("货品INID"))
                            ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);

                        this.xfTxtBtnUser.Key = 0;
                        break;
                    }
                case "按业务员统计":
                    {

                        xfTxtBtnInSupplierID.Key = 0;

                        // The salesperson key comes from the current row only, and the supplier
                        // key is zeroed above.
                        if (xfDataGridView.Columns.Contains("业务员INID"))
                            xfTxtBtnUser.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);
                        break;
                    }
            }
        }

      

        #endregion

        #region 事件触发
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is limited to a single selection, because the filter holds only one
            // supplier key.
            Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new Base_SupplierNameCopyDialog();
            _Base_SupplierCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierCopyDialog.Init();
            // The handler is attached before ShowDialog so that the selection is received while
            // the modal dialog is open.
            _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            _Base_SupplierCopyDialog.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
           
            // A null or empty selection leaves the existing supplier key in place, so cancelling
            // the dialog keeps the previous filter.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first row is used; its InSupplierID becomes the Key that GetFilter and
                // Open2 read.
                xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
            }
        }

        #endregion



    }
}
