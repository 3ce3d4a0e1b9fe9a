/*
 * Shows purchase-application detail statistics grouped by goods. Init sets the list identifiers
 * and calls FilterData, which hands off to GetFilter. GetFilter turns the query-panel controls
 * into a SQL condition string, resets the base class's statistic column dictionaries, and calls
 * LoadData. LoadData runs a stored procedure with that condition, binds the result as the list
 * source, and styles the grid. No data is loaded if the base class has not created
 * _dicStatisticsColumnSet.
 */
using System;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 功能描述:  申购明细统计表单类
    /// 创建日期:  2009-08-07
    /// </summary>
    public partial class CG_ApplyDtlStatisticsView : SearchListStandard
    {
        private DataTable dtGoods = new DataTable();
        private int _InGoodsID = 0;

        public CG_ApplyDtlStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 货品编号
        /// </summary>
        public DataTable DtGoods
        {
            get
            {
                return dtGoods;
            }
            set
            {
                dtGoods = value;
                // A null value is stored here but not passed on, so ucGoodsID keeps whatever goods
                // table it had before.
                if (dtGoods != null)
                {
                    this.ucGoodsID.DtGoods = value;
                }
            }
        }
        /// <summary>
        /// 货品内部号
        /// </summary>
        public int InGoodsID
        {
            get
            {
                return _InGoodsID;
            }
            set
            {
                _InGoodsID = value;
            }
        }

        public override void Init()
        {
            ListFormType = 2;
            this.TabText = this.Text;//设置页面的标题
            // FunctionName is set before base.Init and FunctionID after it, so moving either
            // across that call changes what base.Init sees.
            FunctionName = "CG_PurchaseApplyList";
            base.Init();
            FunctionID = "CG_PurchaseApplyView";//查看页面编号，双击访问
            base.InObjectIDName = "单据内部号";
            // The argument is ignored by FilterData, so this call simply builds the filter from
            // the controls' initial state and performs the first load.
            FilterData("");//加载Combo,Date等其他数据
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumPurchaseStatisticsAnalyseType type, string strWhere)
        {
            // If StringOperation.MaxStringLenght returns true for the condition, nothing is
            // queried and the grid keeps its current data.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            base.LoadData();//加载数据之前婶判断用户窗体数据权限级别
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");//完成集
            // type.ToString("D") gives the enum's underlying number as a decimal string, which
            // int.Parse turns back into an int for the procedure; the procedure fills the table
            // named "tempnew".
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetPurchaseStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "CG_PurchaseApplyList", strWhere, UserInfo.InUserID });
            base.ListDataSource = ds.Tables[0];

            base.SetNotSortMode();//设置Gridview禁用默认排序方式
            xfDataGridView.ModelName = "CG_PurchaseApplyView";
            xfDataGridView.ModoleDGName = "xfdgCG_PurchaseApplyDtl";
            xfDataGridView.StatisticsTypeName = "按货品统计";
            xfDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.SetDGColumnsStyleStatistics("CG_PurchaseApplyView", this.xfDataGridView.ModoleDGName, "按货品统计");
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// 构造过滤条件
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        /// <summary>
        /// 根据控件设置Filter
        /// </summary>
        private void GetFilter()
        {
            string filter = "";
            #region 获取控件参数
            // Each clause starts with " and ", so the result is a chain of extra conditions. For
            // example, goods type key 5 and name A'B give " and  B.InGoodsTypeID= 5 and
            // B.GoodsName = 'A''B' ".
            if (!ucGoodsID.Filter.Equals(""))
            {
                filter = " and  A." + ucGoodsID.Filter;
            }
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {
                filter = filter + " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
            }
            // The goods name is tested untrimmed, so an all-space name still adds a clause. The
            // other text boxes are skipped when they hold only spaces. Every box's text is
            // embedded untrimmed, with single quotes doubled.
            if (xfTxtBoxGoodsName.Text.Length != 0)
            {
                filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
            }
            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
            {
                filter += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
            }
            if (xfTxtBoxSpec.Text.Trim().Length != 0)
            {
                filter += string.Format(" and  B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
            }
            if (xfTxtBoxModel.Text.Trim().Length != 0)
            {
                filter += string.Format(" and  B.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
            }
            //根据日期和时间查询
            if (xfChbIsWithTime.Checked)
            {
                // Both dates are formatted as yyyyMMdd with the invariant culture, so the literals
                // do not depend on the machine's locale. BETWEEN includes both end dates.
                filter += string.Format(" and dbo.FormatDate(C.PlanTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }
            //根据公司条件查询
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                filter += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

            #endregion

            #region 根据统计类型设置界面
            GroupByColumn = "GoodsName";
            // Returning here skips LoadData entirely, although GroupByColumn has already been set.
            if (_dicStatisticsColumnSet == null) return;
            _dicStatisticsColumnSet.Clear();
            // Both dictionaries are cleared, but only the column set is refilled. Each listed
            // column starts with a value of 0.
            _dicStatisticsTotalColumnSet.Clear();
            _dicStatisticsColumnSet.Add("Quantity", 0);
            _dicStatisticsColumnSet.Add("FinishQuantity", 0);
            _dicStatisticsColumnSet.Add("未完成数量", 0);
            _dicStatisticsColumnSet.Add("UserDef9", 0);
            _dicStatisticsColumnSet.Add("UserDef10", 0);
            _dicStatisticsColumnSet.Add("UserDef11", 0);
            _dicStatisticsColumnSet.Add("UserDef12", 0);
            _dicStatisticsColumnSet.Add("Totallength", 0);
            _dicStatisticsColumnSet.Add("TotalWeight", 0);
            _dicStatisticsColumnSet.Add("TotalArea", 0);
            _dicStatisticsColumnSet.Add("TotalVolume", 0);
            _dicStatisticsColumnSet.Add("SUserDefNumeric", 0);
            _dicStatisticsColumnSet.Add("SUserDefNumeric1", 0);
            #endregion

            //加载数据
            LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseApply_Dtl_Goods, filter);
        }
    }
}
