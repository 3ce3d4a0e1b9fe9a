/*
 * Builds a production-progress statistics query from the filter controls, runs it through a stored
 * procedure and shows the result in the inherited list grid. Init selects the starting statistics
 * type and triggers FilterData, and FilterData hands off to GetFilter. GetFilter picks a branch
 * from the combo box text, appends one condition per filled-in control, sets the grouping column
 * and summed columns, and calls LoadData. The two picker buttons open selection dialogs whose
 * callbacks write the chosen row's internal id into the button's Key, which the next filter run
 * reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    public partial class SC_ProcessingAllDtlStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Initial statistics type; it equals the first combo box item, so a fresh form runs the
        /// first switch branch in GetFilter.
        /// </summary>
        private string _StatisticsType = "按货品名称统计";
        private int _InGoodsID = 0;
        /// <summary>
        /// Stored by the InMPSID property only; GetFilter filters on xfTxtBtnInMPSID.Key, not on
        /// this field.
        /// </summary>
        private int _InMPSID = 0;
        public SC_ProcessingAllDtlStatisticsView()
        {
            InitializeComponent();
        }

        public string StatisticsType
        {
            get { return _StatisticsType; }
            // Keeps the combo box text in step with the field, because GetFilter chooses its
            // branch from the combo box text and not from this field.
            set { _StatisticsType = value; this.xfComboBoxStatisticsType.Text = value; }
        }

        public int InGoodsID
        {
            get { return _InGoodsID; }
            set
            {
                _InGoodsID = value;
                // Pushes the id into the goods picker's Key, which is what GetFilter reads for the
                // goods-id condition.
                this.xfTxtBtnInGoodsID.Key = value;
            }

        }

        public int InMPSID
        {
            get { return _InMPSID; }
            set
            {
                _InMPSID = value;
            }
        }

        public override void Init()
        {
            // FunctionName is set before base.Init and the list type, edit-form id and link column
            // after it. Keep that split if base.Init reads or overwrites any of these values.
            base.TabText = this.Text;
            //表明对应的ListForm
            base.FunctionName = "SC_MPSList";
            base.Init();
            //设置窗体类型
            base.ListFormType = 2;
            //设置对应的编辑窗口
            base.FunctionID = "SC_MPSView";
            //是关联的
            base.InObjectIDName = "单据内部号";

            // Copies the chosen type into the combo box before the first query, so that the switch
            // in GetFilter has a valid item to match.
            this.xfComboBoxStatisticsType.Text = _StatisticsType;
            //刷新数据
            this.FilterData("");
            // Runs after FilterData, so the first load finishes before the grid's context menu is
            // removed.
            this.xfDataGridView.ContextMenuStrip = null;
        }


        /// <summary>
        /// The caller must set GroupByColumn and the statistics column sets before calling this, as
        /// each GetFilter branch does.
        /// </summary>
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            // Base loading runs first, and the fresh result below then replaces ListDataSource.
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess oda = DALFactory.GetDataAccess();
            // The enum is passed as its underlying number: ToString("D") gives its numeric text
            // and int.Parse turns that back into an int. The module name, the where fragment and
            // the current user id follow in that order.
            oda.LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
                int.Parse(type.ToString("D")), // 统计类型
                "SC_MPSList",        //来自模块
                strWhere,
                UserInfo.InUserID              //UserID
                );
            base.ListDataSource = ds.Tables[0];
            // The five columns formatted below must exist in the procedure's result by these exact
            // names. A missing name makes the Columns indexer give no column, and setting its
            // style then fails.
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // The format is "N" plus the configured decimal count. For example, FormatNumber 2
            // gives "N2", so 1234.5 shows as 1,234.50 in a culture that groups digits with commas.
            this.xfDataGridView.Columns["报送正品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["报送次品数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["加工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["计划加工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["下达数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        /// <summary>
        /// The filter argument is ignored; each search is rebuilt from the current control values.
        /// </summary>
        public override void FilterData(string filter)
        {
            this.GetFilter();
        }

        private void GetFilter()
        {
            string strWhere = "";
            // The whole search runs only when SelectedText is empty. The branch is then chosen
            // from Text, which must exactly equal one of the three combo items; any other text
            // reaches default and loads nothing.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按货品名称统计":
                        // Each condition starts with " and ", so the fragment is a chain of
                        // conjunctions. For example, goods id 12 alone gives " and
                        // SC_MPS.InGoodsID= 12", and no filled-in control gives an empty string.
                        if (this.xfTxtBtnInGoodsID.Key != 0)
                        {
                            // Each later filter in this block appends to strWhere, so all
                            // matching conditions combine; e.g. goods 12 plus sales order 7
                            // yields both conditions.
                            strWhere = " and  SC_MPS.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString();
                        }

                        if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                        {
                            // Single quotes are doubled so that a name containing a quote stays
                            // inside the SQL string literal. A name like O'Neil becomes 'O''Neil'.
                            strWhere += String.Format(" and  Base_Goods.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        // A goods type counts only when both its Key is nonzero and its displayed
                        // text is non-blank, so a cleared box with a leftover key adds no
                        // condition.
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0 && this.xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                        {
                            strWhere += " and  Base_Goods.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (this.xfTxtBtnInMPSID.Key != 0)
                        {
                            strWhere += " and  SC_MPS.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString();
                        }


                        if (this.xfTxtBtnInSalesOrderID.Key != 0)
                        {
                            strWhere += " and  SC_MPS.InSalesOrderID= " + this.xfTxtBtnInSalesOrderID.Key.ToString();
                        }

                        // Date and company conditions are appended with +=, so they combine with
                        // the conditions above.
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both ends are written as yyyyMMdd in the invariant culture, so the
                            // digits do not depend on the user's calendar settings. In this branch
                            // the range applies to the plan date SC_MPS.MPSDate.
                            strWhere += string.Format(" and dbo.FormatDate(SC_MPS.MPSDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // A company value that converts to 0 means no company restriction.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  v_Base_User.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        base.GroupByColumn = "货品名称";
                        // Both sets are cleared before the three summed columns are added, so
                        // repeated searches do not add the same keys again.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("完工数量", 0);
                        this._dicStatisticsColumnSet.Add("报送正品数量", 0);
                        this._dicStatisticsColumnSet.Add("报送次品数量", 0);
                        // The enum value tells the procedure which grouping to compute, and it
                        // matches GroupByColumn set just above.
                        LoadData(eumSCStatisticsAnalyseType.SC_MPS_All_InGoodsID, strWhere);
                        break;

                    case "按生产计划单统计":
                        if (this.xfTxtBtnInGoodsID.Key != 0)
                        {
                            strWhere = " and  SC_MPS.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString();
                        }

                        if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                        {
                            strWhere += String.Format(" and  Base_Goods.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0 && this.xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                        {
                            strWhere += " and  Base_Goods.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (this.xfTxtBtnInMPSID.Key != 0)
                        {
                            strWhere += " and  SC_MPS.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString();
                        }


                        if (this.xfTxtBtnInSalesOrderID.Key != 0)
                        {
                            strWhere += " and  SC_MPS.InSalesOrderID= " + this.xfTxtBtnInSalesOrderID.Key.ToString();
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Unlike the first branch, this one and the sales-order branch filter
                            // on the processing date SC_Processing.ProcessDate rather than the
                            // plan date.
                            strWhere += string.Format(" and dbo.FormatDate(SC_Processing.ProcessDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  v_Base_User.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        base.GroupByColumn = "生产计划单号";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("完工数量", 0);
                        this._dicStatisticsColumnSet.Add("报送正品数量", 0);
                        this._dicStatisticsColumnSet.Add("报送次品数量", 0);
                        LoadData(eumSCStatisticsAnalyseType.SC_MPS_All_InMPSID, strWhere);
                        break;

                    case "按销售订单统计":
                        if (this.xfTxtBtnInGoodsID.Key != 0)
                        {
                            strWhere = " and  SC_MPS.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString();
                        }

                        if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                        {
                            strWhere += String.Format(" and  Base_Goods.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                        }
                        if (this.xfComBoxTreInGoodsTypeID.Key != 0 && this.xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                        {
                            strWhere += " and  Base_Goods.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                        }
                        if (this.xfTxtBtnInMPSID.Key != 0)
                        {
                            strWhere += " and  SC_MPS.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString();
                        }


                        if (this.xfTxtBtnInSalesOrderID.Key != 0)
                        {
                            strWhere += " and  SC_MPS.InSalesOrderID= " + this.xfTxtBtnInSalesOrderID.Key.ToString();
                        }

                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(SC_Processing.ProcessDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  v_Base_User.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        base.GroupByColumn = "销售订单号";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("完工数量", 0);
                        this._dicStatisticsColumnSet.Add("报送正品数量", 0);
                        this._dicStatisticsColumnSet.Add("报送次品数量", 0);
                        LoadData(eumSCStatisticsAnalyseType.SC_MPS_All_InSaleOrderID, strWhere);
                        break;

                    default:
                        break;
                }



            }
        }

        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is created from an assembly name and a type name and held as dynamic. The
            // members set and called below are resolved only at run time, so a renamed member
            // fails then, not at compile time.
            dynamic copyForm = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_MPSCopyDialog");
            copyForm.IsCanMultiSelect = false;
            copyForm.IsSelectAll = true;
            // Selection options are set before Init, and the handler is attached before the modal
            // ShowDialog, so the callback is in place when the user confirms.
            copyForm.Init();
            copyForm.SelectedDataComplete += new SelectedDataCompleteEventHander(this._SC_MPSCopyDialog_SelectedDataComplete);
            copyForm.ShowDialog();
        }
        private void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged. Otherwise only the first
            // row is used.
            if (rowCopy != null && rowCopy.Length > 0)
            {

                // Setting Key is enough for the next search, because GetFilter reads this Key
                // directly.
                this.xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);

            }
        }

        private void xfTxtBtnInSalesOrderID_ButtonClick(object sender, EventArgs e)
        {
            // Same pattern as the plan picker, but with a typed dialog, so its members are checked
            // at compile time.
            XS.View.CopyDialog.XS_SalesOrderWithChildCopyDialog copyForm = new XS.View.CopyDialog.XS_SalesOrderWithChildCopyDialog();
            copyForm.Init();
            copyForm.SelectedDataComplete += new SelectedDataCompleteEventHander(this._XS_SalesOrderCopyDialog_SelectedDataComplete);
            copyForm.ShowDialog();
        }
        private void _XS_SalesOrderCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {

                // The InSalesOrderID column of the first chosen row becomes the key used by the
                // sales-order condition in GetFilter.
                this.xfTxtBtnInSalesOrderID.Key = QConvert.ToInt32(rowCopy[0]["InSalesOrderID"]);

            }
        }
    }
}
