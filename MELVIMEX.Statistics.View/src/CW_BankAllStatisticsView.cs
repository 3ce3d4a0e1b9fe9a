/*
 * Shows bank totals per accountant subject and opens the matching detail list on request. Init
 * runs FilterData, which ignores its argument and calls GetFilter. GetFilter builds SQL condition
 * fragments from the subject, date and company controls and hands them to LoadData, which fills
 * the grid from the same stored procedure as the detail view, with the summary type, and formats
 * four money columns. UpdateSearchFormVarle copies the current row's subject into the subject
 * selector, and Open2 passes the current filter settings to a new detail view before initializing
 * it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SolveZa;
namespace MELVIMEX.Statistics.View
{
    public partial class CW_BankAllStatisticsView : SearchListStandard
    {
        public CW_BankAllStatisticsView()
        {
            InitializeComponent(); 
        }

        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            #region 界面列表显示方式
            this.ListFormType = 1;//(int)eumListFormType.Standard
            #endregion
            // Setting this text lets GetFilter reach the summary query, because its switch matches
            // on the combo text.
            xfComboBoxStatisticsType.Text = "按科目统计";
            FilterData("");
            //去掉ContextMenuStrip，则用鼠标右击datagridview不能显示ToolStripMenuItem
            xfDataGridView.ContextMenuStrip = null;
        }
        //加载界面公共条件
        public override void LoadData()
        {
            base.LoadData();
        }

        //加载界面业务特定功能
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            #region 界面业务功能实现
            //初始化数据集
            base.LoadData();
            //为单据的数据集进行初始化
            DataSet dsBill = new DataSet();
            dsBill.Tables.Add("tempnew");

            #region 定义调用数据层名字空间

            // The procedure call differs from the detail view's only in the type value and the
            // name passed as the second argument.
            MELVIMEX.DataBaseAccess.IDataAccess sdata = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();

            #endregion


            //调用数据层
            sdata.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", dsBill, dsBill.Tables[0].TableName,
                (int)type,
                "CW_BankAllStatisticsView",
                strWhere,
                UserInfo.InUserID);
            //装载查询的结果 
            base.ListDataSource = dsBill.Tables[0];

            // The money columns come from the procedure's result set, so each one is formatted
            // only if the result contains it.
            if (xfDataGridView.Columns.Contains("本月发生收入额"))
            {
                xfDataGridView.Columns["本月发生收入额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }

            if (xfDataGridView.Columns.Contains("本月发生支出额"))
            {
                xfDataGridView.Columns["本月发生支出额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
            if (xfDataGridView.Columns.Contains("本月发生额"))
            {
                xfDataGridView.Columns["本月发生额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
            if (xfDataGridView.Columns.Contains("累积金额"))
             {
                 xfDataGridView.Columns["累积金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
             }

            #endregion
        }
        public override void FilterData(string filter)
        {
            GetFilter();
        }
        private string GetFilter()
        {
            string strStatisticsType = this.xfComboBoxStatisticsType.Text;


            string strWhere = "";
            // The query runs only when SelectedText is empty, and only for 按科目统计; otherwise
            // nothing is loaded and an empty string is returned.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (strStatisticsType)
                {
                    case "按科目统计":

                        if (this.xfTxtBtnInSubjectID.Key!=0)
                        {
                            strWhere = strWhere + " and  CW_AccountantSubject.InSubjectID= " + this.xfTxtBtnInSubjectID.Key;
                        }
                        // Both bounds are sent as yyyyMMdd, whatever the culture, and wrapped
                        // in dbo.FormatDate. BETWEEN includes both ends.
                        if (this.xfChbIsWithTime.Checked)//如果查询开启，则查询该日期范围内的统计
                        {
                            strWhere = strWhere + String.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                                this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                                                this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue)!=0)//判断是否选择了公司
                        {
                            strWhere = strWhere + " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Unlike the detail view, no GroupByColumn is set. The four money columns
                        // are registered for statistics after both sets are cleared, so repeated
                        // queries do not carry over earlier columns.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear(); 
                        _dicStatisticsColumnSet.Add("本月发生收入额", 0);
                        _dicStatisticsColumnSet.Add("本月发生支出额", 0);
                        _dicStatisticsColumnSet.Add("本月发生额", 0);
                        _dicStatisticsColumnSet.Add("累积金额", 0);


                        LoadData(eumCWStatisticsAnalyseType.CW_BankAll_Sum_InSubjectID, strWhere);
                        break;
                }
            }
            return strWhere;
        } 

        public override void Open2()
        {
            try
            { 
                // The settings are copied before Init because Init runs the detail query at once.
                // The detail Init resets its combo to 按科目统计, and the InSubjectID setter writes the
                // subject into the button Key that the detail GetFilter reads. With key 12 chosen
                // here, the detail query gets " and  CW_AccountantSubject.InSubjectID= 12".
                CW_BankAllDtlStatisticsView Row = new CW_BankAllDtlStatisticsView();
                Row.IsChecked = xfChbIsWithTime.Checked;
                Row.StartTime = xfDatTimPicStartDate.Value;
                Row.EndTime = xfDatTimPicEndTime.Value;
                Row.InSubjectID = xfTxtBtnInSubjectID.Key;
                Row.StatisticsType = xfComboBoxStatisticsType.Text;
                Row.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                
                Row.Init();
                Row.Show(base.DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 当定位鼠标打开查看时的动作
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            string strStatisticsType = this.xfComboBoxStatisticsType.Text;
            switch (strStatisticsType)
            {
                case "按科目统计":
                    // If 科目INID is absent, the subject is left as it was. Otherwise the new key is
                    // what the next query and Open2 use.
                    if (xfDataGridView.Columns.Contains("科目INID"))
                        this.xfTxtBtnInSubjectID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["科目INID"].Value); 
                    break;
                
            }
        }

        
        private void xfTxtBtnInSubjectID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog copyDialog = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            copyDialog.InSubjectID = 5; 
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            // The handler is attached before ShowDialog, which blocks until the dialog closes.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            copyDialog.ShowDialog();  
        } 
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // Only the first selected row is used, and a null or empty selection leaves the
            // subject unchanged.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]); 
            }
        }


    }
}
