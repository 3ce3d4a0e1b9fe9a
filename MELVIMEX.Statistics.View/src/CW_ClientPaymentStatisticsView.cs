/*
 * Builds and shows advance-payment statistics grouped by client. Init fixes the statistics type
 * and calls FilterData, which runs GetFilter to turn the on-screen criteria into a SQL condition
 * string and then calls LoadData(type, filter) to fill the list from a stored procedure. Open2
 * passes the same criteria to a detail view. A grid double-click or the client copy dialog writes
 * a client ID into the client picker, and the next filter pass reads that value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 预收款单统计查询视图
    /// </summary>
    public partial class CW_ClientPaymentStatisticsView : SearchListStandard
    {
        #region 构造函数
        public CW_ClientPaymentStatisticsView()
        {
            InitializeComponent();
        }
        #endregion


        /// <summary>
        /// 初始化窗口
        /// </summary>
        public override void Init()
        {
            
            this.TabText = this.Text;
            base.Init();
            this.ListFormType = 1;
            // This must be set before FilterData runs, because GetFilter switches on this text and
            // loads nothing for any other value.
            this.xfComboBoxStatisticsType.Text = "按客户统计";
            this.FilterData("");
            this.xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {

            base.LoadData();
        }

        /// <summary>
        /// 加载统计数据
        /// </summary>
        /// <param name="type">统计类别</param>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // The base load runs first, and then the procedure's result replaces ListDataSource.
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess IData = DALFactory.GetDataAccess();
            // The enum is passed as its numeric value: ToString("D") gives its underlying integer
            // as text, and int.Parse turns that back into an int. The condition string is passed
            // whole, along with the fixed list name and the current user's ID.
            IData.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, int.Parse(type.ToString("D")), "CW_AdvancePaymentList",strWhere, UserInfo.InUserID);
            this.ListDataSource = ds.Tables[0]; 
        }

        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored and the returned string is discarded, because
            // GetFilter loads the data itself.
            GetFilter();
        }

        private string GetFilter()
        {
            string filter = "";
            // Building and loading happen only when the combo reports no selected text, and only
            // for the single type handled in the switch.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":
                        {
                            // A Key of 0 means no client is chosen, so no client clause is added.
                            if (xfTxtBtnInClientID.Key != 0)
                            {
                                // Each clause starts with " and " so the string can be appended to
                                // an existing condition. For example, client Key 12 and user Key
                                // 5, with the other options off, give " and  A.InClientID= 12 and
                                // A.InUserID= 5".
                                filter += " and  A.InClientID= " + xfTxtBtnInClientID.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                            {
                                // Both dates are formatted as yyyyMMdd with the invariant culture,
                                // so the text does not depend on regional settings. BETWEEN makes
                                // both end days inclusive.
                                filter += string.Format(" and dbo.FormatDate(A.AdvancePaymentDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            if (xfTxtBtnUser.Key != 0)
                            {
                                filter += " and  A.InUserID= " + xfTxtBtnUser.Key;
                            }
                            // The column settings are reset, and one total column with a starting
                            // value of 0 is registered before the load that fills the list.
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("预收款总额", 0m);
                            this.LoadData(eumCWStatisticsAnalyseType.CW_AdvPay_Sum_InCleintID,filter);
                            break;
                        }
                }
            }
            return filter;
        }

        /// <summary>
        /// 打开
        /// </summary>
        public override void Open2()
        {
            try
            {
                // The detail view receives the same time, company, client, user and type criteria
                // as this view.
                CW_ClientPaymentDtlStatisticsView frm = new CW_ClientPaymentDtlStatisticsView();
                frm.IsChecked = xfChbIsWithTime.Checked;
                frm.StartTime=xfDatTimPicStartDate.Value;
                frm.EndTime=xfDatTimPicEndTime.Value;
                frm.FunctionID = this.FunctionID;
                frm.InUserID = QConvert.ToInt32(xfTxtBtnUser.Key);
                frm.InClientID = QConvert.ToInt32(xfTxtBtnInClientID.Key);
                frm.StatisticsType = xfComboBoxStatisticsType.Text;
                frm.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                frm.Init();
                frm.Show(this.DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on both paths, and any error is shown in a message box
                // instead of propagating.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
           
        }
        /// <summary>
        /// 标格双击定位客户录入框
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按客户统计":
                    {
                        // Checking for the column first means nothing is read when the current
                        // result has no client ID column. The new Key takes effect on the next
                        // GetFilter call.
                        if (this.xfDataGridView.Columns.Contains("客户INID")) this.xfTxtBtnInClientID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["客户INID"].Value);
                        break;
                    }
            }
        }
        /// <summary>
        /// 客户名称复制对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog frm = new Base_ClientNameCopyDialog();
            // Single selection matches the picker, which holds only one client ID.
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current client unchanged. Otherwise only the
            // first row is used.
            if (rowCopy == null || rowCopy.Length == 0) return; 
            this.xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }
    }
}
