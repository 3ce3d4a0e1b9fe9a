/*
 * Builds a transfer statistics list. The user picks one of three statistics types and may add
 * warehouse, goods, date and company conditions. GetFilter turns these into a string of " and ..."
 * clauses, resets the statistics column dictionaries and passes the string to LoadData, choosing
 * the enum member that matches the type. LoadData runs a stored procedure and binds the returned
 * table to the grid. Open2 hands the same conditions to a detail form, UpdateSearchFormVarle
 * copies the current grid row's key back into the condition controls, and each warehouse picker
 * opens a single-select dialog whose callback sets that picker's Key.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;


namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 调拨单统计
    /// </summary>
    public partial class CK_TransferStatisticsView : SearchListStandard
    {
        public CK_TransferStatisticsView()
        {
            InitializeComponent();
        }

        #region 窗体初始化
        public override void Init()
        {
            TabText = Text;
            // The same "CK_TransferList" text is also passed to the stored procedure in LoadData;
            // both are set before base.Init() runs.
            FunctionName = "CK_TransferList";
            base.Init();

            ListFormType = 1;
            tsSeparator2.Visible = false;
            xfDataGridView.ContextMenuStrip = null;
            // GetFilter switches on this exact text, so the default must match one of the three
            // item strings word for word.
            xfComboBoxStatisticsType.Text = "按调入仓库统计";
            // Runs a first query for the default type straight after setup.
            FilterData("");
        }
        #endregion

        #region 数据检索
        /// <summary>
        /// 按统计类型检索数据
        /// </summary>
        public void LoadData(eumStorageStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght returns true, the method returns before
            // anything is queried and the grid keeps its old contents.
            if (StringOperation.MaxStringLenght(strWhere) == true)
                return;
            base.LoadData();
            // Each call makes a new DataSet holding one table, and the procedure fills that table
            // by its name.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess da = DALFactory.GetDataAccess();
            // ToString("D") writes the enum's underlying value as decimal text, which int.Parse
            // turns back into a number (a member valued 3 gives "3", then 3). The procedure
            // receives that number, the list name, the condition string and the current user's ID.
            da.LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, ds.Tables[0].TableName, (int.Parse(type.ToString("D"))), "CK_TransferList", strWhere, UserInfo.InUserID);
            ListDataSource = ds.Tables[0];
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }
        public override void FilterData(string filter)
        {
            // The conditions are read from the on-screen controls, not from the argument.
            GetFilter();
        }
        private string GetFilter()
        {
            string filter = "";
            // The switch runs only when SelectedText is null or empty; otherwise an empty string
            // is returned and nothing is loaded.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // Text that matches none of the three cases skips the switch, so no query runs.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按调入仓库统计":

                        #region "按调入仓库统计"
                        // A Key of 0 means no warehouse was picked, so the clause is left out.
                        // Every clause starts with " and ", so any number can be chained:
                        // warehouse 5 and company 2 give " and  A.InWareHouseID= 5 and
                        // F.InCompanyID=2".
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            filter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        if (xfTxtBtnInWareHouseID_1.Key != 0)
                        {
                            filter += " and  A.InWareHouseID_1= " + xfTxtBtnInWareHouseID_1.Key.ToString();
                        }
                        // In this case the goods control's own condition text is prefixed with the
                        // alias "C."; the other two cases use "B.".
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  C." + ucGoodsID.Filter;
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            // Single quotes are doubled so the name stays inside the SQL literal:
                            // ab'c becomes ab''c.
                            filter += string.Format(" and  C.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are written as yyyyMMdd, whatever the culture. BETWEEN
                            // includes both ends, so
                            // a start and end on the same day cover that whole day as far as
                            // dbo.FormatDate reduces times to dates.
                            filter += string.Format(" and dbo.FormatDate(A.TransferTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // QConvert turns the selected company value into an int, and 0 means no
                        // company, so no clause is added.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter+" and F.InCompanyID="+  QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Both dictionaries are emptied first, so each query starts from the
                        // single "数量" entry added next.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();

                        _dicStatisticsColumnSet.Add("数量", 0m);

                        LoadData(eumStorageStatisticsAnalyseType.CK_TransferIn_Sum_InWareHouseID, filter); //按调入仓库统计
                        break;
                        #endregion

                    // The conditions are built as in the first case; only the goods alias and the
                    // enum member differ.
                    case "按调出仓库统计":
                        #region "按调出仓库统计"
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            filter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        if (xfTxtBtnInWareHouseID_1.Key != 0)
                        {
                            filter += " and  A.InWareHouseID_1= " + xfTxtBtnInWareHouseID_1.Key.ToString();
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  B." + ucGoodsID.Filter;
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            filter += string.Format(" and  C.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.TransferTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter + " and F.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();

                        _dicStatisticsColumnSet.Add("数量", 0m);

                        LoadData(eumStorageStatisticsAnalyseType.CK_TransferIn_Sum_InWareHouseIDOut, filter); //按调出仓库统计
                        break;
                        #endregion

                    // The conditions are built as in the second case; only the enum member passed
                    // to LoadData differs.
                    case "按货品统计":
                        #region "按货品统计"
                        if (xfTxtBtnInWareHouseID.Key != 0)
                        {
                            filter += " and  A.InWareHouseID= " + xfTxtBtnInWareHouseID.Key.ToString();
                        }
                        if (xfTxtBtnInWareHouseID_1.Key != 0)
                        {
                            filter += " and  A.InWareHouseID_1= " + xfTxtBtnInWareHouseID_1.Key.ToString();
                        }
                        if (!ucGoodsID.Filter.Equals(""))
                        {
                            filter += " and  B." + ucGoodsID.Filter;
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)
                        {
                            filter += string.Format(" and  C.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            filter += string.Format(" and dbo.FormatDate(A.TransferTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter + " and  F.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();

                        _dicStatisticsColumnSet.Add("数量", 0m);

                        LoadData(eumStorageStatisticsAnalyseType.CK_TransferIn_Sum_InGoodsID, filter); //按货品统计
                        break;
                        #endregion
                }
            }
            // The result is the built condition string, or empty when the switch did not run.
            return filter;
        }

        //打开 详细
        public override void Open2() //详细
        {
            try
            {
                // The detail form gets its settings copied from the current conditions: the date
                // switch and range, the type text, the selected goods, both warehouse keys and the
                // company.
                CK_TransferDtlStatisticsView frmAllocated = new CK_TransferDtlStatisticsView();
                frmAllocated.IsChecked = xfChbIsWithTime.Checked;
                frmAllocated.StartTime = xfDatTimPicStartDate.Value;
                frmAllocated.EndTime = xfDatTimPicEndTime.Value;
                frmAllocated.FunctionID = FunctionID;
                frmAllocated.StatisticsType = xfComboBoxStatisticsType.Text;
                frmAllocated.DtGoods = ucGoodsID.DtGoods;
                frmAllocated.InWareHouseID = xfTxtBtnInWareHouseID.Key;
                frmAllocated.InWareHouseID_1 = xfTxtBtnInWareHouseID_1.Key;
                // A company value of 0 means no company was chosen.
                frmAllocated.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                // All properties are set before Init() and Show(), so the detail form starts with
                // the full set of conditions.
                frmAllocated.Init();
                frmAllocated.Show(this.DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on both the success path and the failure path.
                this.Cursor = Cursors.Default;
                // Any failure is shown as a message box, and the detail form is not shown.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 设置查询框中的相关变量
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // Copies the current grid row's key into the condition control that fits the chosen
            // type and clears the warehouse filter that does not apply.
            string strStatisticsType = xfComboBoxStatisticsType.Text;
            switch (strStatisticsType)
            {
                // When the type is in-warehouse, the row's "调入仓库INID" goes into the _1 picker and
                // the other picker is cleared. CurrentRow is read only when that column exists.
                case "按调入仓库统计":
                    //查询按调入仓库统计的数据 
                    if (xfDataGridView.Columns.Contains("调入仓库INID"))
                        xfTxtBtnInWareHouseID_1.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["调入仓库INID"].Value);
                    xfTxtBtnInWareHouseID.Key = 0;

                    break;
                // When the type is out-warehouse, the _1 picker is cleared and the row's
                // "调出仓库INID" goes into the other picker, again only if that column exists.
                case "按调出仓库统计":
                    //查询按调出仓库统计的数据 
                    xfTxtBtnInWareHouseID_1.Key = 0;
                    if (xfDataGridView.Columns.Contains("调出仓库INID"))
                        xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["调出仓库INID"].Value);

                    break;
                // When the type is goods, both warehouse keys are cleared and the selected rows'
                // goods IDs become the goods control's table.
                case "按货品统计":
                    //按货品统计
                    xfTxtBtnInWareHouseID_1.Key = 0;
                    xfTxtBtnInWareHouseID.Key = 0;
                    if (xfDataGridView.Columns.Contains("货品INID"))
                        ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
                    break;
            }
        }
        #endregion

        #region 选择调出仓库
        /// <summary>
        /// A single-select warehouse dialog is opened, and the callback is attached before
        /// ShowDialog so the selection arrives while the dialog is modal.
        /// </summary>
        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // When the selection is null or empty, the current Key is left unchanged.
            if (rowCopy == null)
                return;
            if (rowCopy.Length == 0)
                return;
            // Only the first selected row is used, and its "InWareHouseID" column becomes this
            // picker's Key.
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
        #endregion

        #region  选择调入仓库
        /// <summary>
        /// This works like the other picker but uses its own callback, so the choice goes to the _1
        /// control.
        /// </summary>
        private void xfTxtBtnInWareHouseID_1_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
            copyDialog.ShowDialog();
        }
        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // When the selection is null or empty, the current Key is left unchanged.
            if (rowCopy == null)
                return;
            if (rowCopy.Length == 0)
                return;
            // The first row's "InWareHouseID" becomes the _1 picker's Key.
            xfTxtBtnInWareHouseID_1.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
        #endregion
    }
}
