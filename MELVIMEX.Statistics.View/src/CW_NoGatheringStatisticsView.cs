/*
 * A receivables statistics list. It builds an SQL condition fragment from the filter controls
 * (client, department, salesman, date range and company) for the chosen statistics type, passes
 * that fragment with the type's number to a stored procedure, and binds the result to the base
 * list grid. FilterData is the entry point, and Init calls it once when the form opens. Open2
 * passes the same filter values to a detail form. UpdateSearchFormVarle copies the current row's
 * ID into the matching filter control. The two picker buttons open copy dialogs, and each dialog's
 * SelectedDataComplete callback writes the chosen row's internal ID into that picker's Key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.PMS.Logic;
using System.Text;
using MELVIMEX.XS.Logic;

namespace MELVIMEX.Statistics.View {
    public partial class CW_NoGatheringStatisticsView : SearchListStandard {
        public CW_NoGatheringStatisticsView() {
            InitializeComponent();
        }

        /// <summary>
        /// TabText is taken from the form's Text before base.Init runs. Init then sets the list
        /// settings and the default type, runs the first query through FilterData, and builds the
        /// report menu only after that.
        /// </summary>
        public override void Init() {
            base.TabText = this.Text;
            base.Init();

             
            base.ListFormType = 1;
            base.InObjectIDName = "单据内部号";

            base.ModelName = "CW_NoGatheringStatisticsView";

            // GetFilter switches on Text, so the first query uses the client grouping.
            xfComboBoxStatisticsType.Text = "按客户统计";
           FilterData ("");
           base. InitReportMenu();
          
        }
        
        /// <summary>
        /// The procedure fills a fresh one-table DataSet on each call. type.ToString("D") gives the
        /// enum's underlying value as a decimal string, which int.Parse turns back into an int; an
        /// enum member with value 3 becomes "3" and then 3. The other arguments are the fixed table
        /// name "XS_SalesBillList", the condition fragment and the current user's internal ID.
        /// </summary>
        public void LoadData( eumCWStatisticsAnalyseType type, string strWhere) {
            base.LoadData();
          
            

            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");

            IDataAccess da = DALFactory.GetDataAccess();
            da.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, int.Parse( type.ToString("D")),
                "XS_SalesBillList", strWhere, UserInfo.InUserID);

            base.ListDataSource = ds.Tables[0];
            base.SetNotSortMode();
          
          
            // After the data is bound, the grid's context menu is removed and fill sizing is
            // turned off, so columns keep their own widths.
            xfDataGridView.ContextMenuStrip = null;
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }
        
        /// <summary>
        /// The filter argument and GetFilter's returned string are both ignored; the query runs as
        /// a side effect of GetFilter.
        /// </summary>
        public override void FilterData(string filter){
            GetFilter();
        }

        /// <summary>
        /// The switch runs only when SelectedText is empty. A Key or company value of 0 means "not
        /// chosen" and adds no condition. Each condition begins with " and " and is appended in a
        /// fixed order: client, department, salesman, dates, company. With client Key 12 and
        /// company 3, the fragment is " and  V_Base_Client.InClientID= 12 and  A.InComID=3". If
        /// Text matches none of the three cases, nothing is loaded and "" is returned.
        /// </summary>
        private string GetFilter() {

            string filter = "";
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText)) {
                switch (xfComboBoxStatisticsType.Text) {
                    case "按客户统计":
                   
                    if (this.xfTxtBtnInClientID.Key != 0) {
                        filter = filter + " and  V_Base_Client.InClientID= " + this.xfTxtBtnInClientID.Key;
                    }
                    
                    if (this.xfComBoxTreInDeptID.Key != 0) {
                        filter = filter + " and  A.InDeptID= " + this.xfComBoxTreInDeptID.Key;
                    }

                    
                    if (this.xfTxtBtnSalesMan.Key != 0) {
                        filter = filter + " and  A.DoBillUser= " + this.xfTxtBtnSalesMan.Key;
                    }
                    if (this.xfChbIsWithTime.Checked) {
                        // Both ends go through dbo.FormatDate, so the range is compared by day and
                        // the end date is inclusive. The dates are written as yyyyMMdd, whatever
                        // the culture.
                        filter = filter + string.Format( " and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                            xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    }
                    // QConvert.ToInt32 is applied to SelectedValue twice: once for the test and
                    // once for the text.
                    if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0) {
                        filter = filter + " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                    }
                  

                   
                    

                    // The grouping column and the three amount columns to total are set before
                    // LoadData, so the base list has them when the data arrives. Both collections
                    // are cleared first so that repeated queries don't add the same three keys
                    // again.
                    GroupByColumn = "客户名称";

                    _dicStatisticsColumnSet.Clear();
                    _dicStatisticsTotalColumnSet.Clear();

                    _dicStatisticsColumnSet.Add("总金额", 0);
                    _dicStatisticsColumnSet.Add("已收金额", 0);
                    _dicStatisticsColumnSet.Add("未收金额", 0);
                   


                    LoadData(eumCWStatisticsAnalyseType .CW_CW_NoGatheringSum_Client, filter);
                    break;
                // These conditions are the same as in the client case; only the grouping column
                // and the procedure type differ.
                case "按部门统计":

                    if (this.xfTxtBtnInClientID.Key != 0) {
                        filter = filter + " and  V_Base_Client.InClientID= " + this.xfTxtBtnInClientID.Key;
                    }

                    if (this.xfComBoxTreInDeptID.Key != 0) {
                        filter = filter + " and  A.InDeptID= " + this.xfComBoxTreInDeptID.Key;
                    }
                    if (this.xfTxtBtnSalesMan.Key != 0) {
                        filter = filter + " and  A.DoBillUser= " + this.xfTxtBtnSalesMan.Key;
                    }
                    if (this.xfChbIsWithTime.Checked) {
                        filter = filter + string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                           xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0) {
                        filter = filter + " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                    }


                    GroupByColumn = "部门";
                    _dicStatisticsColumnSet.Clear();
                    _dicStatisticsTotalColumnSet.Clear();

                    _dicStatisticsColumnSet.Add("总金额", 0);
                    _dicStatisticsColumnSet.Add("已收金额", 0);
                    _dicStatisticsColumnSet.Add("未收金额", 0);
                    
                    LoadData(eumCWStatisticsAnalyseType .CW_CW_NoGatheringSum_Dept, filter);
                    break;
                    // These conditions are the same as in the other cases, grouped by salesman.
                    case "按业务员统计":
                    if (this.xfTxtBtnInClientID.Key != 0) {
                        filter = filter + " and  V_Base_Client.InClientID= " + this.xfTxtBtnInClientID.Key;
                    }

                    if (this.xfComBoxTreInDeptID.Key != 0) {
                        filter = filter + " and  A.InDeptID= " + this.xfComBoxTreInDeptID.Key;
                    }


                    if (this.xfTxtBtnSalesMan.Key != 0) {
                        filter = filter + " and  A.DoBillUser= " + this.xfTxtBtnSalesMan.Key;
                    }
                    if (this.xfChbIsWithTime.Checked) {
                        filter = filter + string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                            xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0) {
                        filter = filter + " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                    }

                    GroupByColumn = "业务员";
                    _dicStatisticsColumnSet.Clear();
                    _dicStatisticsTotalColumnSet.Clear();

                    _dicStatisticsColumnSet.Add("总金额", 0);
                    _dicStatisticsColumnSet.Add("已收金额", 0);
                    _dicStatisticsColumnSet.Add("未收金额", 0);

                    LoadData(eumCWStatisticsAnalyseType.CW_CW_NoGatheringSum_SalesMan, filter);
                    break;
            }
            }
            return filter;
        }


        /// <summary>
        /// The detail form gets the current filter state, not the selected grid row, including the
        /// raw type text. Its Init must run before Show. On any failure the cursor is reset and
        /// only the exception message is shown.
        /// </summary>
        public override void Open2() {
            try {
                CW_NoGatheringDtlStatisticsView childform = new CW_NoGatheringDtlStatisticsView();
                childform.FunctionID = this.FunctionID;
                childform.IsChecked = xfChbIsWithTime.Checked;
                childform.StartTime = xfDatTimPicStartDate.Value;
                childform.EndTime = xfDatTimPicEndTime.Value;
                childform.StatisticsType = xfComboBoxStatisticsType.Text;
                childform.InDeptID = xfComBoxTreInDeptID.Key;
                childform.InClientID = xfTxtBtnInClientID.Key;
                childform.InUserID = xfTxtBtnSalesMan.Key;
                childform.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                childform.Init();
                childform.Show(this.DockPanel);
               this.Cursor = Cursors.Default;
            }
            catch (Exception ex) {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// For the current type, the ID in the current row's matching INID column is copied into
        /// its filter control, and the other two keys are zeroed. A later query is then narrowed to
        /// that row's client, department or salesman. If the INID column is absent, the matching
        /// key keeps its previous value.
        /// </summary>
        public override void UpdateSearchFormVarle() {            

            switch (xfComboBoxStatisticsType.Text) {
                case "按客户统计":

                    if (this.xfDataGridView.Columns.Contains("客户INID")) this.xfTxtBtnInClientID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["客户INID"].Value);
                    this.xfComBoxTreInDeptID.Key = 0;
                    this.xfTxtBtnSalesMan.Key = 0;
                    break;
                case "按部门统计":
                    this.xfTxtBtnInClientID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("部门INID")) this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["部门INID"].Value);
                    this.xfTxtBtnSalesMan.Key = 0;
                    break;
                case "按业务员统计":
                    this.xfTxtBtnInClientID.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("业务员INID")) this.xfTxtBtnSalesMan.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["业务员INID"].Value);
                    break;
            }
      
        }

        /// <summary>
        /// A single-select dialog. The handler is attached after Init and before the modal
        /// ShowDialog, so the selection reaches xfTxtBtnInClientID.Key.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e) {
          Base_ClientNameCopyDialog form = new Base_ClientNameCopyDialog ();
            form.IsCanMultiSelect = false;
            form.Init();
            form.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            form.ShowDialog();
        }

        /// <summary>
        /// An empty or null selection leaves the current Key unchanged; otherwise only the first
        /// row's InClientID is used.
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy) {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
                
        }

        /// <summary>
        /// When a department is chosen, the user list is limited to the department IDs that
        /// GetAllInDeptID collects for it. That list ends with a comma, which must be removed
        /// before it goes inside "in (...)": "5,8,9," becomes "v_Base_Dept.InDeptID in (5,8,9)".
        /// With Key 0, the dialog opens without a filter.
        /// </summary>
        private void xfTxtBtnSalesMan_ButtonClick(object sender, EventArgs e) {
            Base_UserCopyDialog form = new Base_UserCopyDialog();
            if (this.xfComBoxTreInDeptID.Key != 0) {


                Base_DeptManager deptManager = new Base_DeptManager();
                StringBuilder sqlDeptPath = new StringBuilder();
                sqlDeptPath = deptManager.GetAllInDeptID(sqlDeptPath, this.xfComBoxTreInDeptID.Key);
                // 去除最后一个“，”
                sqlDeptPath.Remove(sqlDeptPath.Length - 1, 1);
                form.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sqlDeptPath.ToString());
                form.IsHide = true;
            }
            form.IsCanMultiSelect = false;

            form.Init();
            form.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            form.ShowDialog();

        }

        /// <summary>
        /// As with the client picker, a null or empty selection is ignored, and the first row's
        /// InUserID becomes the salesman Key.
        /// </summary>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy) {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnSalesMan.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

    }
}
