/*
 * Shows a charge-off detail list grouped by supplier. Init sets the function identifiers and then
 * calls FilterData, which runs GetFilter. GetFilter builds a condition string from the supplier,
 * date range, company and user controls, sets the grouping and total columns, and loads rows
 * through a stored procedure. The properties write both a backing field and the matching control.
 * UpdateSearchFormVarle and the supplier picker dialog both write the chosen supplier id into the
 * supplier control.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
namespace MELVIMEX.Statistics.View
{
    public partial class CW_ChargeOffSupDtlStatisticsView : SearchListStandard
    {
        private XFLable xfLblInSupplierID;
        private XFLable xfLblStorageInBillID;
        private XFComboBox xfComboBoxStatisticsType;
        private XFTextButton xfTxtBtnInSupplierID;
        private XFTextButtonUser xfTxtBtnUser;
        private XFLable xfLblBuyerUser;
        /// <summary>
        /// GetFilter reads the controls' Key values, not these fields, so the filter follows the
        /// controls.
        /// </summary>
        int inSupplierID = 0; //当前供应商id
        string _StatisticsType = "按供应商统计";
        int _InUserID=0;
   

        public CW_ChargeOffSupDtlStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 供应商id
        /// </summary>
        public int InSupplierID
        {
            set
            {
                inSupplierID = value;
                xfTxtBtnInSupplierID.Key = value;
            }
            get
            {
                return inSupplierID;
            }
        }
        /// <summary>
        /// 统计类型
        /// </summary>
        public String StatisticsType
        {
            set
            {
                _StatisticsType = value;
                xfComboBoxStatisticsType.Text = value;
            }
            get
            {
                return _StatisticsType;
            }
        }
        /// <summary>
        /// 业务员内部号
        /// </summary>
        public int InUserID
        {
            set
            {
                _InUserID = value;
                xfTxtBtnUser.Key = value;
            }
            get
            {
                return _InUserID;
            }
        }
        /// <summary>
        /// 重写Init,构造表结构
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            FunctionName = "CW_ChargeOffSupList";
            base.Init();
            this.ListFormType=2;//FormTypeEnum.SingleList
            // GetFilter switches on this text, so it must be set before FilterData below;
            // otherwise no case matches and nothing loads.
            this.xfComboBoxStatisticsType.Text = "按供应商统计";
            this.FunctionID = "CW_ChargeOffSupView";
            this.InObjectIDName = "单据内部号";
            // Loads the list as soon as the view is initialised; the argument is ignored.
            FilterData("");
            xfDataGridView.ContextMenuStrip = null;
        }
        public override void LoadData()
        {
            base.LoadData();
        }
        /// <summary>
        /// 加载统计数据
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // The base load runs first, and its data source is then replaced by the stored
            // procedure result.
            base.LoadData();
            DataSet dsWork = new DataSet();
            dsWork.Tables.Add("tempnew");
            //查询数据
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", dsWork, dsWork.Tables[0].TableName,
                Convert.ToInt32(type.ToString("D")), "CW_ChargeOffSupList", strWhere, MELVIMEX.SolveZa.UserInfo.InUserID);
            base.ListDataSource = dsWork.Tables[0];
        }
        /// <summary>
        /// 实现基类的FilterData方法
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter does the loading itself; its returned string is discarded.
            GetFilter();
        }

        /// <summary>
        /// 获取filter字符串
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // The statistics switch runs only when SelectedText is null or empty.
            if ( string.IsNullOrEmpty (xfComboBoxStatisticsType.SelectedText) )
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            // A Key of 0 means no supplier is chosen. Each clause starts with "
                            // and ", so the result is either empty or can be appended to an
                            // existing where clause. For example, supplier 12 and user 5 give "
                            // and  CW_ChargeOffSup.InSupplierID= 12 and  CW_ChargeOffSup.InUserID=
                            // 5".
                            filter += " and " + " CW_ChargeOffSup.InSupplierID= " + xfTxtBtnInSupplierID.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both dates are formatted as yyyyMMdd with the invariant culture, so
                            // the literal does not vary with the machine's locale. BETWEEN
                            // includes both end days.
                            filter += string.Format(" and dbo.FormatDate(CW_ChargeOffSup.ChargeOffTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // The company clause is added only when the selected value converts to a
                        // nonzero id.
                        if(MELVIMEX .SolveZa .QConvert .ToInt32 (xfCmbCompanyID .SelectedValue )!=0)
                        {
                            filter+=" and "+" Base_Company.InCompanyID="+MELVIMEX.SolveZa .QConvert .ToInt32(xfCmbCompanyID .SelectedValue );
                        }
                        if (xfTxtBtnUser.Key != 0) 
                        {
                            filter += " and " + " CW_ChargeOffSup.InUserID= " + xfTxtBtnUser.Key;
                        }
                        //construct group by columns
                        this.GroupByColumn = "供应商名称";
                        // Both sets are cleared before the add, so repeated filtering starts again
                        // from the single total column configured here.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("销账金额", 0m);
                        // The grouping and column settings are assigned before the load.
                        LoadData(eumCWStatisticsAnalyseType.CW_ChargeOffSupDtl_InSupplierID, filter);

                        break;
                    default:
                        break;
                }
            }
            return filter;
        }

        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    // Requires the grid to contain the supplier id column before reading the
                    // current row's cell.
                    if (xfDataGridView.Columns.Contains("供应商INID"))
                        xfTxtBtnInSupplierID.Key = MELVIMEX .SolveZa.QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                    break;
            }
        }

        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            // With single selection, the handler reads only the first returned row.
            _Base_SupplierCopyDialog.IsCanMultiSelect = false;
            _Base_SupplierCopyDialog.Init();
            // The handler is subscribed before ShowDialog, so a selection made inside the modal
            // dialog reaches it.
            _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            _Base_SupplierCopyDialog.ShowDialog();
        }

        void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInSupplierID.Key = MELVIMEX.SolveZa.QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
    }
}
