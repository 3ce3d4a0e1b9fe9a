/*
 * Builds a production processing summary from the search controls, shows it in the list and opens
 * a detail view for the selected row. GetFilter turns the controls into a condition string that
 * starts with " and " and picks an analysis type from the statistics type text. LoadData sends
 * both to a stored procedure and binds the result. Init runs this query once with the default
 * grouping. UpdateSearchFormVarle copies the current row's goods or plan key into the search
 * controls, and Open2 passes those keys and the date and company settings to
 * SC_ProcessingDtlStatisticsView.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 生产加工汇总统计
    /// </summary>
    public  partial class SC_ProcessingStatisticsView : SearchListStandard
    {
        public SC_ProcessingStatisticsView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            TabText = Text;
            this.FunctionName = "SC_ProcessingList";
            // FunctionName is assigned before base.Init() runs; LoadData passes the same
            // "SC_ProcessingList" name to the stored procedure.
            base.Init();
            this.ListFormType = 1;
            // This text is one of the two combo items, so GetFilter takes the goods-name branch
            // and the first load groups by goods.
            this.xfComboBoxStatisticsType.Text = "按货品名称统计";
            FilterData("");
            //不显示右键菜单
            xfDataGridView.ContextMenuStrip = null;

        }
        /// <summary>
        /// Calls the parameterless LoadData first, then loads the procedure result into a new table
        /// and binds it. The two quantity columns must be in the result, because their formats are
        /// looked up by name after binding.
        /// </summary>
        public  void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            this.LoadData();
            //初始数据
            DataSet loadDataSet = new DataSet();
            loadDataSet.Tables.Add("tempnew");
            string proc = "[usp_GetSCStatisticsAnalyseData]";
            //参数
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Format "D" gives the enum's underlying number, so the procedure receives the
            // analysis type as an integer, followed by the function name, the condition string and
            // the current user's ID.
            dataAccess.LoadDataTableByProc(proc, loadDataSet, loadDataSet.Tables[0].TableName,
                int.Parse(type.ToString("D")), "SC_ProcessingList", strWhere, UserInfo.InUserID);    //用户          

            this.ListDataSource = loadDataSet.Tables[0];
            // With SysParameter.FormatNumber equal to 2 the format is "N2", so 1234.5 shows with
            // group separators and two decimals, as 1,234.50 in an English culture.
            this.xfDataGridView.Columns["加工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["完工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

        }

        /// <summary>
        /// 打开下级界面
        /// </summary> 
        public override void Open2()
        {
            try
            {
                // Properties are set before view.Init(), so the detail view has the dates, type
                // and keys when Init runs.
                SC_ProcessingDtlStatisticsView view = new SC_ProcessingDtlStatisticsView();
                view.IsChecked = xfChbIsWithTime.Checked;
                view.StartTime = xfDatTimPicStartDate.Value;
                view.EndTime = xfDatTimPicEndTime.Value;
                view.FunctionID = this.FunctionID;
                //初始传出不同统计类型的参数
                view.StatisticsType = this.xfComboBoxStatisticsType.Text;
                // These keys can come from the current row through UpdateSearchFormVarle, so the
                // detail view narrows to that goods item or plan.
                view.InGoodsID = this.xfTxtBtnInGoodsID.Key;
                view.InMPSID = this.xfTxtBtnInMPSID.Key;

                view.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);

                view.Init();
                view.Show(this.DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // If creating or showing the view fails, the cursor is reset and the message is
                // shown instead of the exception being passed on.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// In goods mode the plan key is cleared and the goods key comes from the current row. In
        /// plan mode it is the other way round. A key is read only if its hidden ID column is
        /// present.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按货品名称统计":
                    this.xfTxtBtnInMPSID.Key = 0;
                    if (xfDataGridView.Columns.Contains("货品INID"))
                        this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["货品INID"].Value);
                    break;
                case "按生产计划单统计":
                    if (xfDataGridView.Columns.Contains("生产计划单INID"))
                        this.xfTxtBtnInMPSID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["生产计划单INID"].Value);
                    this.xfTxtBtnInGoodsID.Key = 0;
                    break;
            }
        }


        /// <summary>
        /// The filter argument is not used; the conditions come from the search controls through
        /// GetFilter.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }


        //查询
        private void GetFilter()
        {
            string strWhere = "";
            // The query is built only when SelectedText is empty. Text then chooses the branch,
            // and any other text builds nothing.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    //按货品统计
                    case "按货品名称统计":
                        {
                            // This is the first fragment, so plain assignment is used here and
                            // later conditions are appended.
                            if (this.xfTxtBtnInGoodsID.Key != 0)
                            {
                                strWhere = " and  A.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString();
                            }
                            if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                            {
                                // Single quotes are doubled so the typed name stays inside the SQL
                                // string literal, e.g. O'Neil becomes O''Neil. The condition is
                                // appended to the goods condition built before it.
                                strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }

                            // A goods type needs both a nonzero key and visible text, so a key
                            // left behind after the text is cleared does not filter.
                            if (xfComBoxTreInGoodsTypeID.Key != 0 && xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                            {
                                strWhere = strWhere + " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                            }
                            if (this.xfTxtBtnInMPSID.Key != 0)
                            {
                                strWhere = strWhere + " and  A.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString();
                            }
                            if (this.xfChbIsWithTime.Checked)
                            {
                                // Both dates are formatted as yyyyMMdd with the invariant culture,
                                // so the digits do not depend on the user's locale, and both ends
                                // of the between range are included.
                                strWhere = strWhere +
                                           string.Format(
                                               " and dbo.FormatDate(A.ProcessDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                               this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                               this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            // A company value that converts to 0 means no company filter.
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere = strWhere + " and  InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }
                            // Both column sets are emptied before the two quantity columns are
                            // added, so each query starts with only these two entries.
                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();

                            this._dicStatisticsColumnSet.Add("加工数量", 0);
                            this._dicStatisticsColumnSet.Add("完工数量", 0);


                            // The condition string is the same in both branches; this analysis
                            // type is what groups the result by goods.
                            LoadData(eumSCStatisticsAnalyseType.SC_ProcessingIn_Sum_InGoodsID, strWhere);
                    }
                        break;
                    //按生产计划单统计
                    case "按生产计划单统计":
                        {
                            // This branch builds the same conditions as the goods branch; only the
                            // analysis type passed to LoadData below is different.
                            if (this.xfTxtBtnInGoodsID.Key != 0)
                            {
                                strWhere = " and  A.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString();
                            }
                            if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                            {
                                // The quotes are doubled the same way as in the goods-name branch.
                                strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }

                            if (xfComBoxTreInGoodsTypeID.Key != 0 && xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                            {
                                strWhere = strWhere + " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                            }
                            if (this.xfTxtBtnInMPSID.Key != 0)
                            {
                                strWhere = strWhere + " and  A.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString();
                            }
                            if (this.xfChbIsWithTime.Checked)
                            {
                                strWhere = strWhere +
                                           string.Format(
                                               " and dbo.FormatDate(A.ProcessDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                               this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                               this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere = strWhere + " and  InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            }
                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();

                            this._dicStatisticsColumnSet.Add("加工数量", 0);
                            this._dicStatisticsColumnSet.Add("完工数量", 0);


                            // This analysis type groups the same conditions by production plan.
                            LoadData(eumSCStatisticsAnalyseType.SC_ProcessingIn_Sum_InMPSID, strWhere);
                    }
                        break;
                }


            }
        }




        /// <summary>
        /// 生产计划单信息页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is created by assembly and type name at runtime, so it is held as dynamic
            // and its members are resolved only when each line runs.
            dynamic _SC_MPSCopyDialog = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_MPSCopyDialog");
            _SC_MPSCopyDialog.IsCanMultiSelect = false;
            _SC_MPSCopyDialog.IsSelectAll = true;
            _SC_MPSCopyDialog.Init();
            // The handler is attached before the modal ShowDialog, so the selection arrives while
            // the dialog is still open.
            _SC_MPSCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_MPSCopyDialog_SelectedDataComplete);
            _SC_MPSCopyDialog.ShowDialog();
        }


        void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {

            // If the selection is null or empty, the plan key keeps its value. Otherwise only the
            // first row's InMPSID is used, which fits the single-select setting above.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);

            }
        }

    }
}
