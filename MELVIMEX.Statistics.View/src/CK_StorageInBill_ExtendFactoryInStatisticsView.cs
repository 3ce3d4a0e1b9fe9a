/*
 * Builds the out-of-house factory stock-in statistics screen. It turns the search controls into a
 * where-clause fragment, passes it to the stored procedure usp_GetStorageStatisticsAnalyseData,
 * and binds the returned table to the inherited grid. The statistics-type combo box picks the
 * grouping: by out-of-house factory, by goods or by salesperson. That choice decides the enum sent
 * to the procedure and the table-alias prefixes used in the filter. Init triggers the first load.
 * Later, grid rows can push their IDs back into the search controls or open a detail view with the
 * same criteria.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
namespace MELVIMEX.Statistics.View
{
    public partial class CK_StorageInBill_ExtendFactoryInStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {

              public CK_StorageInBill_ExtendFactoryInStatisticsView()
        {
            InitializeComponent();
        
        
        }

        #region 加载
        /// <summary>
        /// Sets up the form and runs the first query. FunctionName must be assigned before
        /// base.Init so the base class sees it. The combo box is preset so that GetFilter takes the
        /// by-factory branch on the first load; with empty text no case would match and nothing
        /// would load.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "CK_StorageInBillList";
            base.Init();
            base.ListFormType = 1;
            // Removing the grid's context menu leaves no right-click actions on the statistics
            // rows.
            xfDataGridView.ContextMenuStrip = null;

            this.xfComboBoxStatisticsType.Text = "按委外企业统计";


            // The empty argument is not used; this call is what loads the grid when the form
            // opens.
            FilterData("");
        }
        #endregion

        #region 加载统计数据
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="type"></param>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // Leaves the grid untouched when StringOperation.MaxStringLenght reports true for the
            // built filter.
            if(StringOperation.MaxStringLenght(strWhere))
                return;
            
            // The base LoadData runs before the new table is bound, so whatever it does happens
            // ahead of this form's own query.
            base.LoadData();
            DataSet ds = new DataSet();//声明数据集
            ds.Tables.Add("tempnew");
            {
                MELVIMEX.DataBaseAccess.IDataAccess _accessDal = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
                // Format "D" writes the enum member as its decimal integer, and int.Parse turns
                // that back into an int for the procedure's first parameter. The other parameters
                // are the function name, the and-prefixed filter fragment, and the current user's
                // InUserID.
                _accessDal.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]",ds, ds.Tables[0].TableName,new object[] { int.Parse(type.ToString("D")), "CK_StorageInBillList", strWhere, UserInfo.InUserID });
                // Binding the single result table replaces the grid contents, and the grid is then
                // made read-only.
                this.ListDataSource = ds.Tables[0];
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
            }

        }
        #endregion

        #region FilterData  过滤数据
        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored. GetFilter reads the form's controls itself and calls
            // LoadData from inside the chosen case, so the query runs as a side effect of this
            // call.
            GetFilter();
        }

        #endregion

        #region 查询过滤GetFilter

        /// <summary>
        /// Returns a string of conditions, each starting with " and ", so an empty string means no
        /// restriction. A query runs only when the combo text matches one of the three case labels.
        /// </summary>
        private string GetFilter()
        {
            string sFilter = "";
            // The where-clause is built, and data loaded, only when the combo box reports no
            // selected text.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    #region 如果统计类型==按委外企业统计
                    case "按委外企业统计":
                        {
                            #region 货品

                            // ucGoodsID.Filter is appended after a table alias, so it must be a
                            // bare column condition. Its alias is C here, A for goods and B for
                            // salesperson.
                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                sFilter += " and  C." + ucGoodsID.Filter;
                            }

                            if (xfTxtBoxGoodsName.Text.Length != 0)
                            {
                                // Doubling single quotes keeps a goods name such as O'Brien from
                                // ending the SQL string literal early.
                                sFilter += string.Format(" and  D.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }

                            #endregion

                            #region 供应商
                            // A key of 0 means no factory was chosen, so no condition is added.
                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                sFilter += " and  A.InCompanyID= " + xfTxtBtnInSupplierID.Key;
                            }
                            #endregion

                            #region 采购员
                            if (xfTxtBtnUser.Key != 0)
                            {
                                sFilter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                            }
                            #endregion

                            #region 时间段
                            if (xfChbIsWithTime.Checked)
                            {
                                // Both dates are formatted as yyyyMMdd with the invariant culture,
                                // so the digits do not depend on the machine's locale. Both sides
                                // pass through dbo.FormatDate, and between includes both end days.
                                sFilter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            #endregion

                            #region 公司查询
                            // The company combo's SelectedValue is converted with
                            // QConvert.ToInt32. A value of 0 adds no company condition.
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                sFilter += " and  E.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }
                            #endregion

                            // Both statistics dictionaries are emptied first, so the two column
                            // entries below are the only ones present for this load.
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            //统计数据
                            _dicStatisticsColumnSet.Add("入库数量", 0M);
                            _dicStatisticsColumnSet.Add("入库金额", 0M);
                            // The by-factory enum is sent together with the fragment built from
                            // the A, C, D and E aliases above.
                            LoadData(eumStorageStatisticsAnalyseType.CK_ExtendFactoryIn_Sum_InFatoryComID, sFilter);
                            break;

                        }
                    #endregion
                    #region 如果统计类型==按货品统计
                    // Same conditions as the factory branch, but with this grouping's aliases.
                    // Goods use A and B, and the bill fields (company, salesperson, time) use D.
                    case "按货品统计":
                        {
                            #region 货品

                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                sFilter += " and  A." + ucGoodsID.Filter;
                            }

                            if (xfTxtBoxGoodsName.Text.Length != 0)
                            {
                                sFilter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }

                            #endregion

                            #region 供应商
                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                sFilter += " and  D.InCompanyID= " + xfTxtBtnInSupplierID.Key;
                            }
                            #endregion

                            #region 采购员
                            if (xfTxtBtnUser.Key != 0)
                            {
                                sFilter += " and  D.SaleUser= " + xfTxtBtnUser.Key;
                            }
                            #endregion

                            #region 时间段
                            if (xfChbIsWithTime.Checked)
                            {
                                sFilter += string.Format(" and dbo.FormatDate(D.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            #endregion

                            #region 公司查询
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                sFilter += " and  E.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }
                            #endregion

                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            //统计数据
                            _dicStatisticsColumnSet.Add("入库数量", 0M);
                            _dicStatisticsColumnSet.Add("入库金额", 0M);
                            // The by-goods enum is sent with the filter built in this branch.
                            LoadData(eumStorageStatisticsAnalyseType.CK_ExtendFactoryIn_Sum_InGoodsID, sFilter);
                            break;

                        }
                    #endregion
                    #region 如果统计类型==按业务员统计
                    // Salesperson grouping. Goods use B and E, bill fields use A, and the company
                    // condition uses D.InCompanyID instead of E.
                    case "按业务员统计":
                        {
                            #region 货品

                            if (!ucGoodsID.Filter.Equals(""))
                            {
                                sFilter += " and  B." + ucGoodsID.Filter;
                            }

                            if (xfTxtBoxGoodsName.Text.Length != 0)
                            {
                                sFilter += string.Format(" and  E.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                            }

                            #endregion

                            #region 供应商
                            if (xfTxtBtnInSupplierID.Key != 0)
                            {
                                sFilter += " and  A.InCompanyID= " + xfTxtBtnInSupplierID.Key;
                            }
                            #endregion

                            #region 采购员
                            if (xfTxtBtnUser.Key != 0)
                            {
                                sFilter += " and  A.SaleUser= " + xfTxtBtnUser.Key;
                            }
                            #endregion

                            #region 时间段
                            if (xfChbIsWithTime.Checked)
                            {
                                sFilter += string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }

                            #endregion

                            #region 公司查询
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                sFilter += " and  D.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }
                            #endregion

                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            //统计数据
                            _dicStatisticsColumnSet.Add("入库数量", 0M);
                            _dicStatisticsColumnSet.Add("入库金额", 0M);
                            // The by-salesperson enum is sent with the filter built in this
                            // branch.
                            LoadData(eumStorageStatisticsAnalyseType.CK_ExtendFactoryIn_Sum_SaleUser, sFilter);
                            break;

                        }
                        #endregion
                }
            }

            return sFilter;
        }

        #endregion

        #region Open2  统计明细数据
        /// <summary>
        /// 统计明细数据
        /// </summary>
        public override void Open2()
        {
            // Opens the detail statistics view, handing it every current search value: the time
            // flag, both dates, the grouping text, the goods table, the factory, the salesperson
            // and the company. The detail view can then repeat the same selection.
            try
            {
                CK_StorageInBill_ExtendFactoryInDtlStatisticsView fg = new CK_StorageInBill_ExtendFactoryInDtlStatisticsView();
                fg.IsChecked = xfChbIsWithTime.Checked;
                fg.StartTime = this.xfDatTimPicStartDate.Value;
                fg.EndTime = this.xfDatTimPicEndTime.Value;
                fg.FunctionID = FunctionID;
                fg.StatisticsType = this.xfComboBoxStatisticsType.Text;
                fg.DtGoods = ucGoodsID.DtGoods;
                fg.InSupplierID = xfTxtBtnInSupplierID.Key;
                fg.InUserID = xfTxtBtnUser.Key;
                fg.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

                // The properties are set before Init, so the detail form can read them during
                // initialisation; it is then docked in the same DockPanel.
                fg.Init();
                fg.Show(this.DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                // The cursor is reset on failure as well as on success, and the exception message
                // is shown to the user.
                this.Cursor = Cursors.Default;
                MessageBox.Show(err.Message);

            }
        }
        #endregion

        #region 快速查询方法
        /// <summary>
        /// Copies the ID from the current grid row into the search control that matches the
        /// grouping, and clears the other keys. A following search then narrows to that row. Each
        /// ID column is read only when the grid actually has it.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按委外企业统计":
                    {
                        // The factory key comes from the current row's 委外企业INID cell, and any
                        // salesperson key is cleared.
                        if (this.xfDataGridView.Columns.Contains("委外企业INID")) xfTxtBtnInSupplierID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["委外企业INID"].Value);
                        xfTxtBtnUser.Key = 0;
                        break;
                    }
                case "按货品统计":
                    {
                        xfTxtBtnInSupplierID.Key = 0;
                        // For goods, the selected rows' goods IDs are collected into a table
                        // through SetDataGridViewColumn rather than a single key.
                        if (this.xfDataGridView.Columns.Contains("货品INID")) ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
                        xfTxtBtnUser.Key = 0;
                        break;
                    }
                case "按业务员统计":
                    {
                        xfTxtBtnInSupplierID.Key = 0;
                        // Only the salesperson key is taken here. The factory key is cleared, and
                        // the user key is not reset beforehand.
                        if (this.xfDataGridView.Columns.Contains("业务员INID")) xfTxtBtnUser.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);

                        break;
                    }
            }
        }
        #endregion

        #region 选择供应商商家
        /// <summary>
        /// Opens a single-select factory picker as a modal dialog. The completion handler is
        /// attached before ShowDialog, so a selection made in the dialog reaches this form.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_FactoryCompanyNameCopyDialog _Base_FactoryCompanyNameCopyDialog = new Base_FactoryCompanyNameCopyDialog();
            _Base_FactoryCompanyNameCopyDialog.IsCanMultiSelect = false;
            _Base_FactoryCompanyNameCopyDialog.Init();
            _Base_FactoryCompanyNameCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyNameCopyDialog_SelectedDataComplete);
            _Base_FactoryCompanyNameCopyDialog.ShowDialog();
        }

        void _Base_FactoryCompanyNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current factory key unchanged. Otherwise only
            // the first row is used, which fits the single-select setting.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);  //此处动态取出委外企业ID
            }
        }
        #endregion
    }
}
