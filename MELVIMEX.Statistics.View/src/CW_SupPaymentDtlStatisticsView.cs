/*
 * Shows advance payment details totalled per supplier: filter controls are turned into a SQL
 * condition fragment, a stored procedure returns the totals, and the resulting table is bound to
 * the grid. Init sets the function names and calls FilterData, which calls GetFilter. GetFilter
 * builds the fragment and also calls LoadData, so every filter pass reloads the grid. The supplier
 * picker's Key is the shared state: the properties, the supplier dialog and UpdateSearchFormVarle
 * all write it, and GetFilter reads it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 预付款单明细统计
    /// </summary>
    public partial class CW_SupPaymentDtlStatisticsView : SearchListStandard
    {
               
        #region 字段属性
        private int inSupplierID=0;
        /// <summary>
        /// 供应商内部号
        /// </summary>
        public int InSupplierID {
            get { return inSupplierID; }
            // The value is also pushed into the picker's Key, because GetFilter reads the Key and
            // not this field.
            set {
                inSupplierID = value;
                xfTxtBtnInSupplierID.Key = value;
            }
        }
        private string _StatisticsType = "按供应商统计";
        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            // Setting the combo text picks the statistics type that GetFilter switches on.
            set {
                _StatisticsType = value;
                xfComboBoxStatisticsType.Text = value;
            }
        }

        int _InUserID = 0;
        /// <summary>
        /// 业务员
        /// </summary>
        public int InUserID
        {
            get { return _InUserID; }
            set
            {
                _InUserID = value;
                xfTxtBtnUser.Key = value;
            }
        }
        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public CW_SupPaymentDtlStatisticsView()
        {
            InitializeComponent();            
        }
        #endregion

        #region 重载 重写

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            TabText = Text;            
            // FunctionName is assigned before base.Init runs; FunctionID and InObjectIDName are
            // assigned after it.
            FunctionName = "CW_AdvanceSupPaymentList";
            base.Init();
            ListFormType = 2;//eumListFormType.NoneMasterList
            xfComboBoxStatisticsType.Text = "按供应商统计";
           
            FunctionID = "CW_AdvanceSupPaymentView";
            InObjectIDName = "单据内部号";
            // This first filter pass also performs the first load, because GetFilter calls
            // LoadData.
            FilterData("");
            this.xfDataGridView.ContextMenuStrip = null;
        }

        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// 统计
        /// </summary>
        /// <param name="type">统计类型</param>
        /// <param name="strWhere">查询条件</param>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();

            DataSet dsTemp = new DataSet();
            dsTemp.Tables.Add("tempnew");
            // The enum is passed as its number: ToString("D") gives the digits and int.Parse turns
            // them back into an int. The list name, the condition fragment and the current user's
            // InUserID follow.
            DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]",
                       dsTemp,
                       dsTemp.Tables[0].TableName,
                      (int.Parse(((eumCWStatisticsAnalyseType)type).ToString("D"))),
                      "CW_AdvanceSupPaymentList", 
                      strWhere, 
                      MELVIMEX.SolveZa.UserInfo.InUserID);
            // A new DataSet is built on each call, so the grid always shows only the latest
            // result.
            this.ListDataSource = dsTemp.Tables[0];
        }
        public override void FilterData(string filter)
        {
            // The filter argument is ignored, and so is the string GetFilter returns; the call is
            // made for its reload.
            GetFilter();
        }

        /// <summary>
        /// 获取筛选条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter() 
        {
            string filter = "";
            // The switch runs only when SelectedText is empty; the case is chosen from Text.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
               
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                     
                        if (this.xfTxtBtnInSupplierID.Key!=0)
                        {
                            // Every clause starts with " and " so it can follow an existing
                            // condition. For example, supplier key 12 and salesperson key 3 give "
                            // and  A.inSupplierID= 12 and  A.InUserID= 3".
                            filter += " and  A.inSupplierID= " + xfTxtBtnInSupplierID.Key;
                        }
                       if (xfChbIsWithTime.Checked) {
                            // Both bounds are formatted as yyyyMMdd with the invariant culture.
                            // The SQL between is inclusive at both ends.
                            filter += string.Format(" and dbo.FormatDate(A.AdvancePaymentDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A company value that converts to 0 adds no company condition.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" +
                                      QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  A.InUserID= " + xfTxtBtnUser.Key;
                        }
                        // The grouping column and the statistics dictionaries are reset before
                        // each load, so sums from an earlier run are not carried over. Payment
                        // amount starts from 0m.
                        GroupByColumn = "供应商名称";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("付款金额", 0m);
                        LoadData(eumCWStatisticsAnalyseType.CW_AdvPay_Dtl_InSupplierID, filter);
                        break;
                }
            }
            return filter;
        }
        /// <summary>
        /// 刷新搜索窗体变量
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // Copies the supplier ID from the current grid row into the picker, so the next filter
            // pass is narrowed to that supplier.
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    // The supplier ID column must exist in the result grid before the current row
                    // is read.
                    if (this.xfDataGridView.Columns.Contains("供应商INID"))
                        this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["供应商INID"].Value);                    
                    break;
         
            }
        }

        #endregion

        /// <summary>
        /// 供应商内部号
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog baseDlg = new Base_SupplierNameCopyDialog();
            // Only a single selection is allowed; the handler is attached before the modal
            // ShowDialog call.
            baseDlg.IsCanMultiSelect = false;
            baseDlg.Init();
            baseDlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            baseDlg.ShowDialog();
        }
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier key unchanged.
            if (rowCopy == null || rowCopy.Length == 0) return;
            // Only the first selected row is used.
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        
    }
}
