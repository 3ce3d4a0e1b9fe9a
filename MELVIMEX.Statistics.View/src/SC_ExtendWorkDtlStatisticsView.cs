/*
 * Builds a detail statistics grid for processing work orders, grouped by one of three choices in
 * xfComboBoxStatisticsType. Init prepares the form and calls FilterData, which runs GetFilter.
 * GetFilter turns the filter controls into a where fragment, sets the grouping column and the two
 * summed quantity columns, then calls LoadData with the matching analysis type. LoadData runs a
 * stored procedure, binds the result and styles the grid. The two button handlers open picker
 * dialogs and write the chosen row's ID into a control's Key, and the next GetFilter run reads
 * that Key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
namespace MELVIMEX.Statistics.View
{
    public partial class SC_ExtendWorkDtlStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Backing field for InFactoryCompanyID; GetFilter reads xfTxtBtnInFactoryCompanyID.Key,
        /// not this field.
        /// </summary>
        private int inFactoryCompanyID;
        public SC_ExtendWorkDtlStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Default grouping; Init copies it into the combo before the first load, so the grid opens
        /// grouped by goods name unless a caller sets StatisticsType first.
        /// </summary>
        string _StatisticsType = "按货品名称统计";//统计类型
        public string StatisticsType
        {
            get { return _StatisticsType; }
            // Writing the combo text as well means the next GetFilter run takes the switch case
            // named by this value.
            set { _StatisticsType = value; xfComboBoxStatisticsType.Text = value; }
        }
        int _InGoodsID = 0;//货品内码
        public int InGoodsID
        {
            get { return _InGoodsID; }
            // Also sets the goods button's Key, so a preset goods ID becomes the goods filter on
            // the next query.
            set { _InGoodsID = value; xfTxtBtnInGoodsID.Key = value; }
        }
        int _InMPSID = 0;//生产计划单内码
        public int InMPSID
        {
            get { return _InMPSID; }
            // Only stores the value; GetFilter takes the plan filter from xfTxtBtnInMPSID.Key.
            set { _InMPSID = value; }
        }
        public int InFactoryCompanyID
        {
            get { return inFactoryCompanyID; }
            set { inFactoryCompanyID = value; }
        }
        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "SC_ExtendWorkList";
            base.Init();
            this.ListFormType = 2;//PosEnumManager.eumListFormType.OnLook//浏览状态 
            this.FunctionID = "SC_ExtendWorkView";
            this.InObjectIDName = "单据内部号";//主键名称必须指明，否则程序 不能正确提取从子文件递交的关键字
            // Must come before FilterData, because GetFilter picks its case from this combo text;
            // with no matching text nothing loads.
            this.xfComboBoxStatisticsType.Text = _StatisticsType;
            FilterData("");
            // Cleared after the first load, so the grid has no context menu.
            this.xfDataGridView.ContextMenuStrip = null;
        }
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();//清除统计列，数据再重新加载。
            DataSet tempDS = new DataSet();
            // The procedure fills the table by name, so the table must exist in the set before the
            // call.
            tempDS.Tables.Add("tempnew");
            IDataAccess ida = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Parameter order for the procedure is the statistics type as an integer, the function
            // name, the where fragment and the current user ID.
            ida.LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]", tempDS, tempDS.Tables[0].TableName, new object[]{
                    (int)type,
                    "SC_ExtendWorkList",
                    strWhere,UserInfo.InUserID});
            // Bound before the column styling below, which works on the columns this table
            // creates.
            ListDataSource = tempDS.Tables[0];
            base.SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.xfDataGridView.ModelName = "SC_ExtendWorkDtlStatisticsView";
            this.xfDataGridView.ModoleDGName = "xfdgSC_ExtendWorkDtl";
            // Re-read from the combo so the stored type and the grid's column style match the
            // query that just ran.
            _StatisticsType = this.xfComboBoxStatisticsType.Text;
            this.xfDataGridView.StatisticsTypeName = _StatisticsType;
            this.xfDataGridView.SetDGColumnsStyleStatistics(this.xfDataGridView.ModelName, this.xfDataGridView.ModoleDGName, _StatisticsType);
            // Assumes the result has a column with this name. With SysParameter.FormatNumber at 2
            // the format is "N2", so 1234.5 shows as 1,234.50.
            this.xfDataGridView.Columns["加工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["完工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        public override void FilterData(string filter)
        {
            // The filter argument is ignored; every condition comes from the form's controls.
            GetFilter();//获取查询条件
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        private void GetFilter()
        {
            // Each fragment below starts with " and ", so the result is a chain of extra
            // conditions, or an empty string when no filter is set. For example, goods Key 17 and
            // company 3 give " and  A.InGoodsID= 17 and  E.InCompanyID=3".
            string strWhere = "" ;
            // Only when SelectedText is null or empty does any query run; otherwise the call does
            // nothing.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // Each case builds the same where fragment; they differ only in GroupByColumn and
                // in the analysis type passed to LoadData.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按货品名称统计":
                        {
                            if (this.xfTxtBtnInGoodsID.Key != 0)
                            { strWhere = " and  A.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString(); }
                            if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                            { strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''")); }
                            // Needs both a nonzero Key and visible text, so a type that was chosen
                            // and then cleared from the box is not applied.
                            if (this.xfComBoxTreInGoodsTypeID.Key != 0 && this.xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                            { strWhere += " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString(); }
                            if (this.xfTxtBtnInMPSID.Key != 0)
                            { strWhere += " and  A.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString(); }
                            if (this.xfTxtBtnInFactoryCompanyID.Key != 0)
                            { strWhere += " and  A.InFactoryCompanyID= " + this.xfTxtBtnInFactoryCompanyID.Key.ToString(); }
                            if (this.xfChbIsWithTime.Checked == true)
                            {
                                // Both dates are written as yyyyMMdd, whatever the culture,
                                // and both sides pass through dbo.FormatDate, so only the day part
                                // is compared.
                                strWhere = strWhere + (string.Format(" and dbo.FormatDate(A.ExtendWorkDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)));
                            }
                            // A company value that QConvert turns into 0 adds no company
                            // condition.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // Sets which result column the base class groups on; it must match a
                            // column name in the procedure's output.
                            this.GroupByColumn = "货品名称";
                            // Cleared first so each run starts with just the two quantity columns,
                            // not ones added by a previous run.
                            _dicStatisticsColumnSet.Clear(); _dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("加工数量", 0);
                            this._dicStatisticsColumnSet.Add("完工数量", 0);
                            LoadData(eumSCStatisticsAnalyseType.SC_ExtendWorkIn_Dtl_InGoodsID, strWhere);
                        }
                        break;
                    case "按生产计划单统计":
                        {
                            if (this.xfTxtBtnInGoodsID.Key != 0)
                            { strWhere = " and  A.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString(); }
                            if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                            { strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''")); }
                            if (this.xfComBoxTreInGoodsTypeID.Key != 0 && this.xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                            { strWhere += " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString(); }
                            if (this.xfTxtBtnInMPSID.Key != 0)
                            { strWhere += " and  A.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString(); }
                            if (this.xfTxtBtnInFactoryCompanyID.Key != 0)
                            { strWhere += " and  A.InFactoryCompanyID= " + this.xfTxtBtnInFactoryCompanyID.Key.ToString(); }
                            if (this.xfChbIsWithTime.Checked == true)
                            {
                                // Same date condition as the first case; the start and end pickers
                                // are both included.
                                strWhere = strWhere + (string.Format(" and dbo.FormatDate(A.ExtendWorkDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)));
                            }
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            this.GroupByColumn = "生产计划单号";
                            _dicStatisticsColumnSet.Clear(); _dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("加工数量", 0);
                            this._dicStatisticsColumnSet.Add("完工数量", 0);
                            LoadData(eumSCStatisticsAnalyseType.SC_ExtendWorkIn_Dtl_InMPSID, strWhere);
                        }
                        break;
                    case "按委外加工企业统计":
                        {
                            if (this.xfTxtBtnInGoodsID.Key != 0)
                            { strWhere = " and  A.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString(); }
                            if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                            { strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''")); }
                            if (this.xfComBoxTreInGoodsTypeID.Key != 0 && this.xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                            { strWhere += " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString(); }
                            if (this.xfTxtBtnInMPSID.Key != 0)
                            { strWhere += " and  A.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString(); }
                            if (this.xfTxtBtnInFactoryCompanyID.Key != 0)
                            { strWhere += " and  A.InFactoryCompanyID= " + this.xfTxtBtnInFactoryCompanyID.Key.ToString(); }
                            if (this.xfChbIsWithTime.Checked == true)
                            {
                                strWhere = strWhere + (string.Format(" and dbo.FormatDate(A.ExtendWorkDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)));
                            }
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // This grouping column must match the procedure's output for
                            // SC_ExtendWorkIn_Dtl_InFactoryCompanyID.
                            this.GroupByColumn = "委外企业名称";
                            _dicStatisticsColumnSet.Clear(); _dicStatisticsTotalColumnSet.Clear();
                            this._dicStatisticsColumnSet.Add("加工数量", 0);
                            this._dicStatisticsColumnSet.Add("完工数量", 0);
                            LoadData(eumSCStatisticsAnalyseType.SC_ExtendWorkIn_Dtl_InFactoryCompanyID, strWhere);
                            break;
                        }
                }
            }
        }
        #region "导航事件"
        //加工计划单
        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {

            // Creates the dialog by assembly and type name, then casts it to CopyMulitDataBase;
            // the cast throws if the created form is not of that type.
            MELVIMEX.UI.Win.Common.CopyMulitDataBase mpsCopyDialog = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_MPSCopyDialog");
            mpsCopyDialog.IsCanMultiSelect = false;
            // Multi-select is turned off before Init, and the handler is attached before
            // ShowDialog, because the modal call returns only after the user finishes.
            mpsCopyDialog.Init();
            mpsCopyDialog.SelectedDataComplete += _SC_MPSCopyDialog_SelectedDataComplete;
            mpsCopyDialog.ShowDialog();
        }
        private void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the previous Key as it was.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first row is read; the new Key becomes the plan filter on the next
                // GetFilter run.
                xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
            }
        }
        //生产加工企业
        private void xfTxtBtnInFactoryCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // This dialog is constructed directly instead of being loaded by name like the plan
            // picker.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyNameCopyDialog crmCompanyCopy = new MELVIMEX.BaseInfo.View.CopyDialog.Base_FactoryCompanyNameCopyDialog();
            crmCompanyCopy.IsCanMultiSelect = false;
            crmCompanyCopy.Init();
            crmCompanyCopy.SelectedDataComplete += _Base_FactoryCompanyCopyDialog_SelectedDataComplete;
            crmCompanyCopy.ShowDialog();
        }
        private void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Sets the company button's Key, which GetFilter turns into the
                // A.InFactoryCompanyID condition.
                xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            }
        }
        #endregion

    }
}
