/*
 * Shows a sales order summary that can be grouped by customer or by goods. Init sets the tab text
 * and function name, selects customer mode and runs FilterData, which calls GetFilter. GetFilter
 * turns the criteria controls into a string of " and ..." conditions whose table aliases depend on
 * the mode, resets the inherited _dicStatisticsColumnSet and _dicStatisticsTotalColumnSet, then
 * calls LoadData. LoadData runs a stored procedure and binds the result to the grid. Open2 opens a
 * detail view that carries over part of the current criteria, and UpdateSearchFormVarle copies the
 * current grid row's customer or selected goods back into the criteria controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 销售订单总汇统计
    /// </summary>
    public partial class XS_OrderStatisticsView : SearchListStandard
    {
        public XS_OrderStatisticsView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "XS_SalesOrderList";
            base.Init();//一定要在TabText及FunctionName之后执行
            this.ListFormType = 1;
            // The combo uses DropDownList style, so this text selects the matching item. The case
            // labels in GetFilter and UpdateSearchFormVarle compare against these exact strings,
            // so they must change together with the designer's item list.
            xfComboBoxStatisticsType.Text = "按客户统计";
            // Runs the first query with whatever the criteria controls hold when the view opens.
            this.FilterData("");
            // Removes the grid's context menu from this view.
            this.xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// Calls base.LoadData, then fills a one-table DataSet by table name through the data
        /// access layer. type.ToString("D") gives the enum's underlying number as a decimal string,
        /// which is parsed back to int; a member whose value is 3 is sent as 3. The procedure also
        /// receives the function name used in Init, the filter and the current user's id.
        /// </summary>
        public void LoadData(eumSalesStatisticsAnalyseType type, System.String filter)
        {
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess mySqlData = DALFactory.GetDataAccess();

            mySqlData.LoadDataTableByProc("[usp_GetSalesStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
                int.Parse(type.ToString("D")), "XS_SalesOrderList", filter, UserInfo.InUserID);

            // The read-only column format is applied only after the new table is bound.
            this.ListDataSource = ds.Tables[0];
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// Builds the criteria from the controls and loads the data.
        /// </summary>
        public override void FilterData(string filter)
        {
            this.GetFilter();
        }

        /// <summary>
        /// Every clause starts with " and ", so the result is either empty or a chain of conditions
        /// with a leading and. Example in customer mode with client key 12 and company 3 and
        /// nothing else set: " and  A.InClientID= 12 and E.InCompanyID=3".
        /// </summary>
        private string GetFilter()
        {
            string _filter = "";

            // The query runs only when no text is highlighted in the combo box; otherwise nothing
            // is loaded and an empty string is returned.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // The two modes use the same controls with different aliases: the client id sits
                // on A or D, the client class on B or F, the goods id prefix is C or A, the goods
                // fields are on D or B, and the order time is on A or D. The company is on E in
                // both modes.
                switch (xfComboBoxStatisticsType.Text)
                {
                    #region 按客户
                    case "按客户统计":
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            _filter = _filter + " and  A.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInCliClassID.Key != 0)
                        {
                            _filter = _filter + " and B.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }

                        // Filter is appended right after the alias and a dot, so it must begin
                        // with a column name; a Filter of "X" becomes " and  C.X".
                        if (ucGoodsID.Filter.Equals("") == false)
                        {
                            _filter = _filter + " and  C." + ucGoodsID.Filter;

                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            _filter = _filter + " and  D.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        // Unlike the three checks below it, this check does not trim, so a name
                        // made only of spaces still adds a clause.
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Doubling single quotes keeps the text inside the SQL literal; 3/4'
                            // becomes '3/4'''.
                            _filter = _filter + string.Format(" and  D.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'","''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            _filter = _filter + string.Format(" and  D.ShortName = '{0}' ", xfTxtBoxShortName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            _filter = _filter + string.Format(" and D.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            _filter = _filter + string.Format(" and  D.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        //加载时间过滤器
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both ends pass through dbo.FormatDate so only the calendar day
                            // counts; an order at 23:59 on the end date still falls inside the
                            // range. The dates are written as yyyyMMdd, whatever the culture.
                            _filter = _filter + string.Format(" and dbo.FormatDate(A.OrderTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        #region 加载组织机构

                        // A company is added only when the selected value converts to a nonzero
                        // id.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            _filter = _filter + " and E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        #endregion

                        // Cleared first, so each query starts from the same six column entries,
                        // each set to 0.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("订购数量", 0);
                        _dicStatisticsColumnSet.Add("完成数量", 0);
                        _dicStatisticsColumnSet.Add("未完成数量", 0);
                        _dicStatisticsColumnSet.Add("订购金额", 0);
                        _dicStatisticsColumnSet.Add("完成金额", 0);
                        _dicStatisticsColumnSet.Add("未完成金额", 0);
                        // The enum value tells the procedure to group the results by customer.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesOrder_Sum_Client, _filter);
                        break;
                    #endregion
                    #region 按货品
                    case "按货品统计":
                        if (this.xfTxtBtnInClientID.Key != 0)
                        {
                            // In goods mode the order header fields are under alias D, so the
                            // client id is read from there.
                            _filter = _filter + " and  D.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (this.xfComBoxTreInCliClassID.Key != 0)
                        {
                            _filter = _filter + " and F.InCliClassID= " + xfComBoxTreInCliClassID.Key.ToString();
                        }

                        if (ucGoodsID.Filter.Equals("") == false)
                        {
                            _filter = _filter + " and  A." + ucGoodsID.Filter;

                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            _filter = _filter + " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            _filter = _filter + string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxShortName.Text.Trim().Length != 0)
                        {
                            _filter = _filter + string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxShortName.Text.Replace("'", "''"));
                        }

                        if (xfTxtBoxModel.Text.Trim().Length != 0)
                        {
                            _filter = _filter + string.Format(" and B.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            _filter = _filter + string.Format(" and  B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }
                        //加载时间过滤器
                        if (xfChbIsWithTime.Checked)
                        {
                            // Same day-range clause as in customer mode, applied to D.OrderTime.
                            _filter = _filter + string.Format(" and dbo.FormatDate(D.OrderTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        #region 加载组织机构

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            _filter = _filter + " and E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        #endregion
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("订购数量", 0);
                        _dicStatisticsColumnSet.Add("完成数量", 0);
                        _dicStatisticsColumnSet.Add("未完成数量", 0);
                        _dicStatisticsColumnSet.Add("订购金额", 0);
                        _dicStatisticsColumnSet.Add("完成金额", 0);
                        _dicStatisticsColumnSet.Add("未完成金额", 0);
                        // The enum value tells the procedure to group the results by goods.
                        LoadData(eumSalesStatisticsAnalyseType.XS_SalesOrder_Sum_Goods, _filter);
                        break;
                    #endregion
                    default:
                        break;
                }
            }
            return _filter;
        }


        /// <summary>
        /// Opens the detail view in the same dock panel. Its properties are set before its Init
        /// runs, and only the time range, mode, goods table, client and company are passed on.
        /// Client class, goods type, name, short name, model and spec are not carried over. The
        /// cursor is reset on both the success path and the error path.
        /// </summary>
        public override void Open2()
        {
            try
            {
                XS_OrderDtlStatisticsView _XS_OrderDtlStatisticsView = new XS_OrderDtlStatisticsView();
                _XS_OrderDtlStatisticsView.IsChecked = xfChbIsWithTime.Checked;
                _XS_OrderDtlStatisticsView.StartTime = xfDatTimPicStartDate.Value;
                _XS_OrderDtlStatisticsView.EndTime = xfDatTimPicEndTime.Value;
                _XS_OrderDtlStatisticsView.FunctionID = this.FunctionID;
                _XS_OrderDtlStatisticsView.StatisticsType = xfComboBoxStatisticsType.Text;
                _XS_OrderDtlStatisticsView.DtGoods = this.ucGoodsID.DtGoods;
                _XS_OrderDtlStatisticsView.InClientID = xfTxtBtnInClientID.Key;
                _XS_OrderDtlStatisticsView.InComapnyID = MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                _XS_OrderDtlStatisticsView.Init();
                _XS_OrderDtlStatisticsView.Show(this.DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        #region 加载页面参数

        /// <summary>
        /// Narrows the criteria to what is selected in the grid. It reads a column only if that
        /// column exists in the current result.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                #region 按客户
                case "按客户统计":
                    if (xfDataGridView.Columns.Contains("客户INID")) xfTxtBtnInClientID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["客户INID"].Value);
                    break;
                #endregion
                #region 按货品
                case "按货品统计":
                    // The client key is cleared so that a customer picked earlier no longer
                    // restricts the next goods query.
                    xfTxtBtnInClientID.Key = 0;
                    if (xfDataGridView.Columns.Contains("货品INID")) ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
                    break;
                #endregion
                default:
                    break;

            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// Each click creates a new single-select dialog. The handler is attached before
        /// ShowDialog, so a selection made while the dialog is modal still reaches it.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog _Base_ClientCopyDialog = new Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }
        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the key as it was; otherwise the first row's
            // InClientID is used.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
            }
        }
        #endregion
    }
}
