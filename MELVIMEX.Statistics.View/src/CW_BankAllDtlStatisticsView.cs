/*
 * Shows the detail lines behind the per-subject bank statistics as a child list and lets the user
 * drill into each source bill. Init sets up the list and runs FilterData, which ignores its
 * argument and calls GetFilter. GetFilter builds SQL condition fragments from the subject, date
 * and company controls and passes them to LoadData, which fills the grid from a stored procedure
 * and formats its money columns. Open reads the hidden 模块 column of the current row to choose the
 * edit form for the selected bill.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using WeifenLuo.WinFormsUI.Docking;
namespace MELVIMEX.Statistics.View
{
    public partial class CW_BankAllDtlStatisticsView : SearchListStandard
    {
        private string _StatisticsType = "按科目统计";
        private int inSubjectID;

        public CW_BankAllDtlStatisticsView()
        {
            InitializeComponent();
        }
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                this.xfComboBoxStatisticsType.Text = value;
            }
        }

        public int InSubjectID
        {
            get { return inSubjectID; }
            set
            {
                inSubjectID = value;
                // GetFilter reads the subject from this button's Key, not from the field, so
                // writing it here is what makes a preset subject take effect; 0 means no subject
                // filter.
                this.xfTxtBtnInSubjectID.Key = value;
            }
        }

        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "CW_CashChargeList";
            //召唤主类的初始化

            base.Init();

            base.FunctionID = "CW_CashChargeView";

            //绑定InObjectIDName
            base.InObjectIDName = "单据内部号";

            #region 界面列表显示方式
            this.ListFormType = 2;//(int)eumListFormType.ChildSingle
            #endregion


            // Init resets the combo to the only type it offers, so a StatisticsType set earlier is
            // overwritten and the first query always runs as 按科目统计.
            xfComboBoxStatisticsType.Text = "按科目统计";
            FilterData("");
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
            // The procedure call is given this table's name to fill, so the table must exist
            // before the call.
            dsBill.Tables.Add("tempnew");

            #region 定义调用数据层名字空间

            MELVIMEX.DataBaseAccess.IDataAccess sdata = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();

            #endregion


            //调用数据层
            sdata.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", dsBill, dsBill.Tables[0].TableName,
                (int)type,
                "CW_AccountantSubjectList",
                strWhere,
                UserInfo.InUserID);
            //装载查询的结果 
            base.ListDataSource = dsBill.Tables[0];
            SetNotSortMode();
            // 模块 is hidden, not removed, because Open still reads it from the current row.
            if (xfDataGridView.Columns.Contains("模块"))
            {
                xfDataGridView.Columns["模块"].Visible = false;
            }
            if (xfDataGridView.Columns.Contains("收入"))
            {
                // The format is N plus the money precision parameter; with a precision of 2,
                // 1234.5 shows as 1,234.50 under a culture that groups with commas.
                xfDataGridView.Columns["收入"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }

            if (xfDataGridView.Columns.Contains("支出"))
            {
                xfDataGridView.Columns["支出"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
            #endregion
        }
        public override void FilterData(string filter)
        {
            // The filter text is discarded: each refresh rebuilds the conditions from the
            // controls, and the string GetFilter returns is not used here.
            GetFilter();
        }
        private string GetFilter()
        {
            string strStatisticsType = this.xfComboBoxStatisticsType.Text;


            string strWhere = "";
            // The query runs only when the combo's SelectedText is empty, and only for 按科目统计; any
            // other case loads nothing and returns an empty string.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                switch (strStatisticsType)
                {
                    case "按科目统计":

                        if (this.xfTxtBtnInSubjectID.Key!=0)
                        {
                            // Each fragment begins with " and " so it can follow an existing
                            // condition. For example, subject key 12 and company 3 with the date
                            // box unchecked give " and  CW_AccountantSubject.InSubjectID= 12 and
                            // A.InComID=3".
                            strWhere = strWhere + " and  CW_AccountantSubject.InSubjectID= " + this.xfTxtBtnInSubjectID.Key;
                        }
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
                        // Rows are grouped by subject name, and 收入 and 支出 are registered for
                        // statistics. Both sets are cleared first, so each query starts with only
                        // these columns.
                        base.GroupByColumn = "科目名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("收入", 0);
                        _dicStatisticsColumnSet.Add("支出", 0);

                        
                        LoadData(eumCWStatisticsAnalyseType.CW_BankAll_Dtl_InSubjectID, strWhere);
                        break;
                }
            }
            return strWhere;
        } 

        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog copyDialog = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            // The handler is attached before ShowDialog, which blocks until the dialog closes.
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            copyDialog.ShowDialog();  
        } 
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // Only the first row is used, and a null or empty selection leaves the subject
            // unchanged. The new key applies from the next query.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]); 
                
            }
        }

        public override void Open(int inObjectIDValue)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strFunctionName = "";
                // A value of 0 means no bill, so nothing is opened.
                if (inObjectIDValue == 0)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                string strClass = QConvert.ToString(xfDataGridView.CurrentRow.Cells["模块"].Value);
                // The user may open bills only if a right exists for the target module named in the
                // hidden 模块 column.
                DataRow[] drRight =
                           SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", strClass));
                if (drRight == null || drRight.Length <= 0)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                strFunctionName = strClass; 


                // The 模块 value serves both as the FunctionID checked against the rights and as the
                // function name that opens the edit form. The form is set to OPEN and loaded with
                // this bill before it is docked.
                BaseForm baseForm = Function.GetInstance.OpenFunctionEditBase(strFunctionName, inObjectIDValue);
                EditBaseForm form = baseForm as EditBaseForm;
                form.OperationType = "OPEN";
                form.OpenCurrentBill(inObjectIDValue);
                form.Show(this.DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);

            }
        } 
    }
}
