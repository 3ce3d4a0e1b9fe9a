/*
 * Builds summary statistics for sales-return storage-in bills, grouped by client, goods or
 * salesperson as chosen in the combo box. GetFilter turns the filter controls into SQL condition
 * text and calls LoadData. LoadData runs usp_GetStorageStatisticsAnalyseData and binds the result
 * read-only to the grid. Init sets the defaults and triggers the first load. Selecting a grid row
 * writes that row's key back into the filter controls, and Open2 passes the current filters on to
 * a detail view. The client picker dialog fills the client key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_StorageInBill_SalesInStatisticsView : SearchListStandard
    {
        public CK_StorageInBill_SalesInStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  窗体初始化
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            // TabText and FunctionName are assigned before base.Init() so they are already in
            // place when it runs.
            FunctionName = "CK_StorageInBillList";
            base.Init();
            ListFormType = 1;//ListType.onlyView
            xfDataGridView.ContextMenuStrip = null;
            // Matches the first combo item, so the FilterData call below loads the by-client
            // grouping first.
            xfComboBoxStatisticsType.Text = "按客户统计";
            FilterData("");
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When MaxStringLenght reports the condition text as too long, nothing is queried and
            // the grid keeps its previous rows.
            if (StringOperation.MaxStringLenght(strWhere))
                return;
            base.LoadData();
            DataSet set = new DataSet();
            set.Tables.Add("tempnew");
            // Parameters are the grouping type as its numeric enum value (ToString("D") gives the
            // digits, which int.Parse turns back into an int), the fixed list name, the condition
            // text and the current user's id. The result fills the single table "tempnew" added
            // just above.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]",
                                                           set, set.Tables[0].TableName,
                                                           new object[]
                                                           {
                                                               int.Parse(type.ToString("D")),
                                                               "CK_StorageInBillList", strWhere,
                                                               UserInfo.InUserID
                                                           });
            ListDataSource = set.Tables[0];

            // The column format is applied after the new data source is bound, so it covers the
            // columns the procedure returned.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
           
            // The filter argument is not used. Conditions come from the form's controls, and
            // GetFilter loads the data itself, so its return value is not needed here.
            GetFilter();
        }

        private string GetFilter()
        {
            string filter = "";
            // The query is built and loaded only when SelectedText is empty; otherwise an empty
            // string is returned and nothing loads.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    // Each fragment starts with " and " so any combination can be chained; an
                    // unset control adds nothing. Each grouping uses its own table aliases: here
                    // goods code is on C, goods name on D, and bill fields on A.
                    case "按客户统计":// 按客户统计
                        #region 开始
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            // ucGoodsID.Filter is a column condition, which gets the table alias
                            // prefixed to it.
                            filter = filter + " and  C." + ucGoodsID.Filter;
                        }

                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            // Single quotes are doubled, so a name like O'Neil becomes 'O''Neil'
                            // inside the literal.
                            filter += string.Format(" and  D.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        // A Key of 0 means no client was picked, so no client condition is added.
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter = filter + " and  A.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            // Both picker values are written as yyyyMMdd with the invariant
                            // culture, so the digits do not depend on the user's regional
                            // calendar. Both ends of the range go through dbo.FormatDate, as the
                            // bill time does.
                            filter +=
                                string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}')" +
                                              " and dbo.FormatDate('{1}')",
                                              xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                              xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // A company value of 0 (or one QConvert maps to 0) means all companies.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter + " and  F.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }


                        // Both collections are emptied before the same two column keys are added
                        // again, so repeated queries start from a fresh set with decimal zero
                        // values.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();

                        _dicStatisticsColumnSet.Add("入库数量", 0m);
                        _dicStatisticsColumnSet.Add("入库金额", 0m);
                        LoadData(
                            eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesIn_Sum_Client,
                            filter);
                        #endregion
                        break;

                    // In the goods grouping, the goods code and name are on A and B, and the
                    // client, salesperson and time conditions are on D.
                    case "按货品统计":// 按货品统计
                        #region 开始
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter = filter + " and  A." + ucGoodsID.Filter;
                        }
                        if (QConvert.ToString(xfTxtBoxGoodsName.Text) != "")
                        {
                            filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter = filter + " and  D.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  D.SaleUser= " + xfTxtBtnUser.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            filter +=
                                string.Format(" and dbo.FormatDate(D.StorageBillTime) between dbo.FormatDate('{0}')" +
                                              " and dbo.FormatDate('{1}')",
                                              xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                              xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter + " and  F.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();

                        _dicStatisticsColumnSet.Add("入库数量", 0m);
                        _dicStatisticsColumnSet.Add("入库金额", 0m);

                        LoadData(
                            eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesIn_Sum_Goods
                            , filter);
                        #endregion

                        break;
                        

                    // The salesperson grouping has no goods-name condition, and its company
                    // condition is on D rather than F.
                    case "按业务员统计":// 按业务员统计
                        #region 开始
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter = filter + " and  B." + ucGoodsID.Filter;
                        }

                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filter = filter + " and  A.InCompanyID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  A.SaleUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            filter +=
                                string.Format(" and dbo.FormatDate(A.StorageBillTime) between dbo.FormatDate('{0}')" +
                                              " and dbo.FormatDate('{1}')",
                                              xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                              xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter + " and  D.InCompanyID=" +
                                     QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("入库数量", 0m);
                        _dicStatisticsColumnSet.Add("入库金额", 0m);
                        LoadData(
                            eumStorageStatisticsAnalyseType.CK_StorageInBill_SalesIn_Sum_User,

                             filter);
                        #endregion
                        break;
                }
            }
            // Returns the accumulated condition text, or "" when no filters apply or the combo box
            // has selected text.
            return filter;
        }

        /// <summary>
        /// 查看销售退货入库单统计详细
        /// </summary>
        public override void Open2()
        {
            try
            {
                // The detail view takes the current filter state, so the last grid row selection
                // (through UpdateSearchFormVarle) narrows what it shows.
                CK_StorageInBill_SalesInDtlStatisticsView statisticsSalesIn
                     = new CK_StorageInBill_SalesInDtlStatisticsView();

                statisticsSalesIn.IsChecked = xfChbIsWithTime.Checked;
                statisticsSalesIn.StartTime = xfDatTimPicStartDate.Value;
                statisticsSalesIn.EndTime = xfDatTimPicEndTime.Value;
                statisticsSalesIn.FunctionID = this.FunctionID;
                statisticsSalesIn.StatisticsType = xfComboBoxStatisticsType.Text;
                statisticsSalesIn.DtGoods = ucGoodsID.DtGoods;

                statisticsSalesIn.InClientID = xfTxtBtnInClientID.Key;
                statisticsSalesIn.InUserID = xfTxtBtnUser.Key;
                statisticsSalesIn.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                // Init is called after every property is set so it can use them, and
                // Show(DockPanel) docks the view into the same panel as this form.
                statisticsSalesIn.Init();
                statisticsSalesIn.Show(DockPanel);

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Any failure while building or showing the detail view is reported by its
                // message, and the cursor is reset in both paths.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// 当选择行改变时响应的回调函数
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // Copies the selected row's key for the current grouping into the matching filter
            // control and zeroes the other keys, so Open2 drills into that row. If the expected
            // key column is missing, the control keeps its old value.
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按客户统计":// 按客户统计
                    if (xfDataGridView.Columns.Contains("客户INID"))

                        this.xfTxtBtnInClientID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["客户INID"].Value);

                    // In the by-client case the goods filter is left unchanged; only the
                    // salesperson key is cleared.
                    this.xfTxtBtnUser.Key = 0;
                   
                    break;

                case "按货品统计":// 按货品统计
                    xfTxtBtnInClientID.Key = 0;
                    if (xfDataGridView.Columns.Contains("货品INID"))
                        this.ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
                    this.xfTxtBtnUser.Key = 0;
                    break;

                case "按业务员统计":// 按业务员统计
                    xfTxtBtnInClientID.Key = 0;
                    // In the salesperson case the goods filter is left unchanged and the client
                    // key is cleared.
                    if (xfDataGridView.Columns.Contains("业务员INID"))
                        this.xfTxtBtnUser.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);
                    
                    break;
            }
        }

        /// <summary>
        /// 客户名称SQLServer查询按扭
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // Single selection is used because only the first returned row is used as the client
            // key.
            Base_ClientNameCopyDialog cpDialog = new Base_ClientNameCopyDialog();
            cpDialog.IsCanMultiSelect = false;
            cpDialog.Init();
            // The handler is attached before ShowDialog, which blocks until the dialog closes.
            cpDialog.SelectedDataComplete
                += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            cpDialog.ShowDialog();
        }

        /// <summary>
        /// 客户名称SQLServer查询按扭
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current client key as it was.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }
    }
}
