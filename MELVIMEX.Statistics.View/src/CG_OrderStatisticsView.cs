/*
 * Shows purchase order totals grouped either by supplier or by goods, filtered by the search panel
 * laid out in the designer partial. Init selects supplier grouping and calls FilterData, which
 * runs GetFilter. GetFilter turns the panel's controls into a SQL condition string, resets the
 * statistics column set and calls LoadData, which fills the grid from a stored procedure.
 * UpdateSearchFormVarle copies the current grid row back into the supplier or goods criteria, and
 * Open2 opens a detail view carrying the same criteria. The supplier button opens a single-select
 * dialog whose result is written into the supplier control's Key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using System.Data.Common;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 采购订单汇总统计
    /// </summary>
    public partial class CG_OrderStatisticsView : SearchListStandard
    {
        public CG_OrderStatisticsView()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// The tab caption and FunctionName are assigned before base.Init is called. ListFormType,
        /// the default grouping and the removed grid context menu are applied after it, and the
        /// closing FilterData call performs the first load.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text; 
            this.FunctionName = "CG_PurchaseOrderList";
            base.Init();
          
            this.ListFormType = 1;
            // Setting Text to one of the two items selects supplier grouping, which GetFilter's
            // switch matches by exact text.
            this.xfComboBoxStatisticsType.Text = "按供应商统计";
            this.xfDataGridView.ContextMenuStrip = null;
            // The argument is not read; this call builds the filter from the default control
            // values and loads the supplier totals.
            FilterData("");
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumPurchaseStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght returns true for the filter, the method returns
            // before anything is loaded, and the grid keeps its previous source.
            if (StringOperation.MaxStringLenght(strWhere))
                return;
            base.LoadData();

            // The procedure fills a table named "tempnew" in a fresh DataSet, so each load starts
            // from an empty table.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add("tempnew");

            // The arguments are the grouping type as its integer value, the function name
            // "CG_PurchaseOrderList", the condition text made of " and" clauses, and the current
            // user's InUserID.
            DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetPurchaseStatisticsAnalyseData]", dataSet, dataSet.Tables[0].TableName, (int)type, "CG_PurchaseOrderList", strWhere, UserInfo.InUserID);

            // Binding comes before formatting, because SetReadOnlyFormat and the column lookup
            // below work on the columns the new table produced.
            this.ListDataSource = dataSet.Tables[0];
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);

            // The stopped-quantity column uses SysParameter.FormatNumber decimals; for example, 2
            // gives "N2", so 1234.5 shows as 1,234.50. The check skips this when the result lacks
            // that column.
            if (xfDataGridView.Columns.Contains("中止数量"))
                xfDataGridView.Columns["中止数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        /// <summary>
        /// 界面过滤
        /// </summary>
        public override void FilterData(string filter)
        {
            // GetFilter builds the condition from the panel and loads the grid itself; its
            // returned string is not used here.
            GetFilter();
        }

        /// <summary>
        /// 生成过滤
        /// </summary>
        private string GetFilter()
        {
            // Every clause appended below starts with " and", so the condition is either empty or
            // a chain of and-terms.
            string filter = "";
            
            // The switch runs only when the combo box has no selected text. The cases match the
            // item text exactly, so any other text builds nothing and loads nothing.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    // In this grouping the supplier and order-time conditions use alias A, the
                    // goods-ID fragment uses C and goods attributes use D.
                    case "按供应商统计":
                        // A Key of 0 adds no clause. For example, supplier Key 5 with goods-type
                        // Key 3 gives " and  A.InSupplierID= 5 and  D.InGoodsTypeID= 3".
                        if (this.xfTxtBtnInSupplierID.Key != 0)
                            filter = filter + " and  A.InSupplierID= " + this.xfTxtBtnInSupplierID.Key.ToString() + "";
                        // ucGoodsID.Filter is a condition fragment that gets prefixed with the
                        // alias; an empty string adds nothing.
                        if (!this.ucGoodsID.Filter.Equals(""))
                            filter = filter + " and  C." + this.ucGoodsID.Filter;
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                            filter = filter + " and  D.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString() + "";
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Single quotes are doubled before the text goes between quotes, so
                            // a'b becomes 'a''b'. The goods name is tested on its untrimmed
                            // length, while the other text boxes are trimmed first.
                            filter += string.Format(" and  D.GoodsName = '{0}' ",
                                                                this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  D.ShortName = '{0}' ",
                                                                this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  D.Spec = '{0}' ",
                                                                this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  D.Model = '{0}' ",
                                                                this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both ends are written as yyyyMMdd with the invariant culture and
                            // passed through dbo.FormatDate, like the order time. Between includes
                            // both ends.
                            filter += string.Format(" and dbo.FormatDate(A.OrderTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A company value that converts to 0 adds no clause. InCompanyID carries
                        // no alias.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            filter += " and  InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) + "";
                        // The statistics column set is cleared and refilled before loading, with
                        // the same seven quantity and amount column names, each mapped to 0.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("订购数量", 0);
                        _dicStatisticsColumnSet.Add("完成数量", 0);
                        _dicStatisticsColumnSet.Add("未完成数量", 0);
                        _dicStatisticsColumnSet.Add("订购金额", 0);
                        _dicStatisticsColumnSet.Add("完成金额", 0);
                        _dicStatisticsColumnSet.Add("未完成金额", 0);
                        _dicStatisticsColumnSet.Add("中止数量", 0);
                        LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseOrder_Sum_Supplier, filter);
                        break;
                    // Goods grouping builds the same conditions, but with alias D for supplier and
                    // order time and B for goods, then loads CG_PurchaseOrder_Sum_Goods.
                    case "按货品统计":
                        if (this.xfTxtBtnInSupplierID.Key != 0)
                            filter = filter + " and  D.InSupplierID= " + this.xfTxtBtnInSupplierID.Key.ToString() + "";
                        if (!this.ucGoodsID.Filter.Equals(""))
                            filter = filter + " and  B." + this.ucGoodsID.Filter;
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0)
                            filter = filter + " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString() + "";
                        if (this.xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ",
                                                                this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  B.ShortName = '{0}' ",
                                                                this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  B.Spec = '{0}' ",
                                                                this.xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        if (this.xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            filter += string.Format(" and  B.Model = '{0}' ",
                                                                this.xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(D.OrderTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            filter += " and  InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) + "";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("订购数量", 0);
                        _dicStatisticsColumnSet.Add("完成数量", 0);
                        _dicStatisticsColumnSet.Add("未完成数量", 0);
                        _dicStatisticsColumnSet.Add("订购金额", 0);
                        _dicStatisticsColumnSet.Add("完成金额", 0);
                        _dicStatisticsColumnSet.Add("未完成金额", 0);
                        _dicStatisticsColumnSet.Add("中止数量", 0);
                        LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseOrder_Sum_Goods, filter);
                        break;
                }
            // Returns the condition built for the chosen grouping, or an empty string when no case
            // matched.
            return filter;
        }

        /// <summary>
        /// 打开
        /// </summary>
        public override void Open2()
        {
            try
            {
                // The detail view receives this view's time range, grouping text, selected goods
                // table, supplier key and company. Its Init runs before Show docks it in the same
                // DockPanel.
                CG_OrderDtlStatisticsView vOrderDtlAnalyse = new CG_OrderDtlStatisticsView();
                vOrderDtlAnalyse.IsChecked = this.xfChbIsWithTime.Checked;
                vOrderDtlAnalyse.StartTime = this.xfDatTimPicStartDate.Value;
                vOrderDtlAnalyse.EndTime = this.xfDatTimPicEndTime.Value;
                vOrderDtlAnalyse.FunctionID = this.FunctionID;
                vOrderDtlAnalyse.StatisticsType = xfComboBoxStatisticsType.Text;
                vOrderDtlAnalyse.DtGoods = this.ucGoodsID.DtGoods;
                vOrderDtlAnalyse.InSupplierID = this.xfTxtBtnInSupplierID.Key;
                vOrderDtlAnalyse.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

                vOrderDtlAnalyse.Init();
                vOrderDtlAnalyse.Show(this.DockPanel);


                // The cursor is reset on both success and failure; an exception shows only its
                // message.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the current grid row back into the search criteria. Supplier grouping takes the
        /// row's supplier ID; goods grouping clears the supplier and takes the goods IDs of the
        /// selected rows.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    // The column check skips the copy when the loaded result has no "供应商INID"
                    // column.
                    if (this.xfDataGridView.Columns.Contains("供应商INID"))
                        this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                    break;
                case "按货品统计":
                    // The supplier Key is reset to 0, so only the goods picked from the grid
                    // narrow the next search.
                    this.xfTxtBtnInSupplierID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("货品INID"))
                        this.ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(this.xfDataGridView);
                    break;
            }
            
         

        }

        #region 供应商

        /// <summary>
        /// Opens the supplier picker modally with multi-select off. Init runs before the handler is
        /// attached and the dialog is shown.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new Base_SupplierNameCopyDialog();
            _Base_SupplierCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierCopyDialog.Init();
            _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            _Base_SupplierCopyDialog.ShowDialog();
        }

        /// <summary>
        /// Only the first returned row is used; a null or empty array leaves the current supplier
        /// Key unchanged.
        /// </summary>
        void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if ((rowCopy != null) && (rowCopy.Length > 0))
            {
                this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
            }
        }

        #endregion
    }
}
