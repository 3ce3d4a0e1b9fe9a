/*
 * Shows payable totals grouped by supplier, department or salesperson, built on
 * SearchListStandard. Init picks supplier grouping and calls FilterData, which runs GetFilter;
 * GetFilter turns the filter controls into SQL condition text, resets the three amount entries and
 * calls LoadData, which runs the stored procedure and binds the result to the grid. The two picker
 * dialogs and UpdateSearchFormVarle write into the same Key values that GetFilter reads. Open2
 * passes those values to a detail view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    public partial class CW_NoPaymentStatisticsView : SearchListStandard
    {
        public CW_NoPaymentStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 改变其显示方式
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            // The base class is initialised before ListFormType and InObjectIDName are set, so
            // these two values are applied after the base setup has run.
            base.Init();
            ListFormType = 1;         
            InObjectIDName = "单据内部号";
            // The default grouping must be set before FilterData, because GetFilter chooses its
            // branch from this text and matches no case while it is empty.
            xfComboBoxStatisticsType.Text = "按供应商统计";
            // This first call loads the list as soon as the view is initialised; nothing is loaded
            // before it.
            FilterData("");
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // A fresh DataSet with a single table is built on every call, so rows from an earlier
            // grouping are not kept.
            base.LoadData();
            DataSet _billRegisterSet = new DataSet();
            _billRegisterSet.Tables.Add("tempnew");
            DataBaseAccess.IDataAccess proc = DataBaseAccess.DALFactory.GetDataAccess();
            // ToString("D") writes the enum as its integer digits, and int.Parse turns them back
            // into the number the procedure takes. For example, a member whose value is 5 gives
            // "5" and then 5. The where text and the current user's InUserID are passed with it.
            proc.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", _billRegisterSet, _billRegisterSet.Tables[0].TableName, int.Parse(type.ToString("D")), "CG_PurchaseBillList", strWhere, UserInfo.InUserID);
            ListDataSource = _billRegisterSet.Tables[0];
            base.SetNotSortMode();//取消表头默认排序
            // The grid's context menu is removed and column auto-sizing is turned off after each
            // bind.
            xfDataGridView.ContextMenuStrip = null;
            xfDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
        }

        /// <summary>
        /// 重写父类筛选方法
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The query and grid refresh happen inside GetFilter, so calling it is what reloads
            // the list; the filter argument itself is not read.
            string where = GetFilter();
        }

        /// <summary>
        /// 构造查询sql
        /// </summary>
        private string GetFilter()
        {
            // Conditions are added starting from an empty string, and each one begins with " and".
            // For example, supplier key 12 and company 3 give " and  V_Base_Supplier.InSupplierID=
            // 12 and  A.InComID=3".
            string where = "";
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // The three cases differ only in GroupByColumn and the enum passed to LoadData;
                // the condition-building lines are the same in each.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                        // A Key of 0 means no choice was made, so that condition is left out.
                        if (xfTxtBtnInSupplierID.Key != 0) where = where + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key;
                        if (xfComBoxTreInDeptID.Key != 0) where = where + " and  V_Base_User.InDeptID= " + xfComBoxTreInDeptID.Key;
                        if (xfTxtBtnBuyerUser.Key != 0) where = where + " and  A.DoBillUser= " + xfTxtBtnBuyerUser.Key;

                        // Both dates are written as eight-digit year-month-day strings using the
                        // invariant culture, so the text does not depend on the machine's regional
                        // settings.
                        if (xfChbIsWithTime.Checked)
                            where += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        // QConvert.ToInt32 turns the company combo's SelectedValue into a number,
                        // and a result of 0 adds no company condition.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0) where = where + " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                        // This names the result column that holds the group value for the supplier
                        // grouping.
                        GroupByColumn = "供应商名称";                        

                        //更新统计字典
                        _dicStatisticsColumnSet.Clear();
                        // Both dictionaries are cleared first, because the same three keys are
                        // added again on every run and Add would otherwise meet existing keys.
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0m);
                        _dicStatisticsColumnSet.Add("已付金额", 0m);
                        _dicStatisticsColumnSet.Add("未付金额", 0m);

                        // LoadData runs inside GetFilter, so building the filter also runs the
                        // query.
                        LoadData(eumCWStatisticsAnalyseType.CW_CW_NoPaySum_Supplier, where);

                        break;
                    case "按部门统计":
                        if (xfTxtBtnInSupplierID.Key != 0) where = where + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                        if (xfComBoxTreInDeptID.Key != 0) where = where + " and  V_Base_User.InDeptID= " + xfComBoxTreInDeptID.Key;
                        if (xfTxtBtnBuyerUser.Key != 0) where = where + " and  A.DoBillUser= " + xfTxtBtnBuyerUser.Key;

                        if (xfChbIsWithTime.Checked)
                            where += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0) where = where + " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                        // In the department grouping, the result column that holds the group value
                        // is named "部门".
                        GroupByColumn = "部门";

                        //更新统计字典
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0m);
                        _dicStatisticsColumnSet.Add("已付金额", 0m);
                        _dicStatisticsColumnSet.Add("未付金额", 0m);

                        LoadData(eumCWStatisticsAnalyseType.CW_CW_NoPaySum_Dept, where);

                        break;
                    case "按业务员统计":
                        if (xfTxtBtnInSupplierID.Key != 0) where = where + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                        if (xfComBoxTreInDeptID.Key != 0) where = where + " and  V_Base_User.InDeptID= " + xfComBoxTreInDeptID.Key;
                        if (xfTxtBtnBuyerUser.Key != 0) where = where + " and  A.DoBillUser= " + xfTxtBtnBuyerUser.Key;

                        if (xfChbIsWithTime.Checked)
                            where += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0) where = where + " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                        // In the salesperson grouping, the result column that holds the group
                        // value is named "业务员".
                        GroupByColumn = "业务员";
                        
                        //更新统计字典
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0m);
                        _dicStatisticsColumnSet.Add("已付金额", 0m);
                        _dicStatisticsColumnSet.Add("未付金额", 0m);

                        LoadData(eumCWStatisticsAnalyseType.CW_CW_NoPaySum_BuyUser, where);
                        break;
                }
            }
            return where;
        }

        /// <summary>
        /// 双击打开窗体
        /// </summary>
        public override void Open2()
        {
            try
            {
                // The new view receives the filter values that the controls hold at this moment,
                // then is initialised and docked into the same DockPanel as this view.
                CW_NoPaymentDtlStatisticsView displayView = new CW_NoPaymentDtlStatisticsView();
                displayView.FunctionID = FunctionID;

                displayView.IsChecked = xfChbIsWithTime.Checked;
                displayView.StartTime = this.xfDatTimPicStartDate.Value;
                displayView.EndTime = this.xfDatTimPicEndTime.Value;
                displayView.StatisticsType = this.xfComboBoxStatisticsType.Text;
                displayView.InDeptID = xfComBoxTreInDeptID.Key;
                displayView.InSupplierID = xfTxtBtnInSupplierID.Key;
                // The company ID is converted the same way as in GetFilter, so an empty selection
                // is passed as 0.
                displayView.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                displayView.InUserID = xfTxtBtnBuyerUser.Key;
                displayView.Init();
                displayView.Show(this.DockPanel);                
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // The cursor is reset to the default on the error path as well as on the success
                // path.
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 选中列表中数据设置查询界面参数信息
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // The row's ID for the current grouping is copied into the matching filter control,
            // and the other two keys are set to 0. This leaves a filter on only that one
            // dimension.
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    // If the result has no such column, the supplier key keeps its earlier value.
                    if (xfDataGridView.Columns.Contains("供应商INID"))
                        xfTxtBtnInSupplierID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                    xfComBoxTreInDeptID.Key = 0;
                    xfTxtBtnBuyerUser.Key = 0;                    
                    break;
                case "按部门统计":
                    xfTxtBtnInSupplierID.Key = 0;
                    if (xfDataGridView.Columns.Contains("部门INID"))
                        xfComBoxTreInDeptID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["部门INID"].Value);
                    xfTxtBtnBuyerUser.Key = 0;                    
                    break;
                case "按业务员统计":
                    xfTxtBtnInSupplierID.Key = 0;
                    xfComBoxTreInDeptID.Key = 0;
                    if (xfDataGridView.Columns.Contains("业务员INID"))
                        xfTxtBtnBuyerUser.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);                    
                    break;                
            }
        }
        /// <summary>
        /// 供应商打开多选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog allows only one selection; the chosen row comes back through the
            // SelectedDataComplete handler.
            Base_SupplierNameCopyDialog selectDialog = new Base_SupplierNameCopyDialog();
            selectDialog.IsCanMultiSelect = false;
            selectDialog.Init();
            selectDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            selectDialog.ShowDialog();
        }
        /// <summary>
        /// 获取供应商的数据
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first returned row is used, and a null or empty result leaves the key
                // unchanged.
                xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
            }
        }
        /// <summary>
        /// 业务员确认点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnBuyerUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog selectDialog = new Base_UserCopyDialog();
            // When a department is selected, the salesperson list is limited to the department IDs
            // that GetAllInDeptID collects for it.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                MELVIMEX.BaseInfo.Logic.Base_DeptManager manager = new BaseInfo.Logic.Base_DeptManager();
                System.Text.StringBuilder str = new System.Text.StringBuilder();
                str = manager.GetAllInDeptID(str, xfComBoxTreInDeptID.Key);
                // The last character of the collected text is dropped before it goes inside in
                // (...). For example, a builder holding "3,7," gives in (3,7).
                str.Remove(str.Length - 1, 1);
                selectDialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", str);
                selectDialog.IsHide = true;
            }
            // The user dialog also allows one selection only, whether or not the department filter
            // was applied.
            selectDialog.IsCanMultiSelect = false;
            selectDialog.Init();
            selectDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);
            selectDialog.ShowDialog();
        }

        /// <summary>
        /// 业务员获取数据
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The selected user's InUserID becomes the salesperson key, which GetFilter
                // matches against A.DoBillUser.
                xfTxtBtnBuyerUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            }
        }
    }
}
