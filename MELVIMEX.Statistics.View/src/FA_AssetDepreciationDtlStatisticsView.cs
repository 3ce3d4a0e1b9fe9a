/*
 * Shows asset depreciation detail statistics for a range of months. Init sets the list
 * identifiers, calls base.Init, loads data through FilterData and then formats the numeric grid
 * columns. FilterData ignores its filter and calls LoadData. LoadData runs a stored procedure with
 * the start month, end month, company and asset type, binds the result, and registers four columns
 * for totals. LoadData reads the asset type from the tree combo box key, which the InAssetTypeID
 * setter keeps equal to the field.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 资产折旧明细统计列表
    /// </summary>
    public partial class FA_AssetDepreciationDtlStatisticsView : SearchListStandard
    {
        private int inAssetTypeID = 0;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FA_AssetDepreciationDtlStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 资产类别
        /// </summary>
        public int InAssetTypeID
        {
            get
            {
                return this.inAssetTypeID;
            }
            set
            {
                inAssetTypeID = value;
                // Keeps the combo box key equal to the field, so the next LoadData uses this asset
                // type.
                this.xfComBoxTreInAssetTypeID.Key = value;
            }
        }

        public override void Init()
        {
            this.TabText = this.Text; //初始化DAT文件时标题使用
            this.FunctionName = "FA_AssetDepreciationList"; //初始化列表配置参数

            base.Init();

            this.ListFormType = 1; //列表方式显示
            this.FunctionID = "FA_AssetDepreciationView";
            this.InObjectIDName = "单据内部号";

            this.tsSeparator2.Visible = false;

            // Loads data first, so the grid has columns by the time SetColumnNumber runs.
            this.FilterData("");

            this.SetColumnNumber();
        }

        /// <summary>
        /// 设置列表显示的小数位数
        /// </summary>
        public void SetColumnNumber()//这个放到Init()中初始化时可能会报错，因为开始列表还没有生成
        {
            // Returns when no columns exist yet, so the name lookups below cannot fail.
            if (this.xfDataGridView.Columns.Count == 0) return;
            // With FormatNumberMoney set to 2, the value 1234.5 shows as 1,234.50. The quantity
            // column uses the money precision too.
            this.xfDataGridView.Columns["资产数量"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumberMoney);
            this.xfDataGridView.Columns["资产原值"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumberMoney);
            this.xfDataGridView.Columns["累计折旧"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumberMoney);
            this.xfDataGridView.Columns["资产净值"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumberMoney);
        }

        /// <summary>
        /// 载入列表数据
        /// </summary>
        public void LoadData(string strWhere)
        {
            // strWhere is used only in this check. When the check returns true, nothing is loaded
            // and the cursor is left unchanged.
            if (SolveZa.StringOperation.MaxStringLenght(strWhere)) return;

            this.Cursor = Cursors.WaitCursor;
            base.LoadData();

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add("tempnew");
            // The dictionaries are cleared before the Add calls, so a second load does not add
            // duplicate keys.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();

            _dicStatisticsColumnSet.Add("资产数量", 0m);
            _dicStatisticsColumnSet.Add("资产原值", 0m);
            _dicStatisticsColumnSet.Add("累计折旧", 0m);
            _dicStatisticsColumnSet.Add("资产净值", 0m);


            IDataAccess dataAccess = DALFactory.GetDataAccess();

            // Start is the first day of the chosen month at midnight. End is the last day of its
            // month at 23:59:59, so a leap-year February ends on the 29th.
            DateTime statDate = new DateTime(this.xfDatTimPicStartDate.Value.Year, this.xfDatTimPicStartDate.Value.Month, 1);
            DateTime endDate = new DateTime(this.xfDatTimPicEndTime.Value.Year, this.xfDatTimPicEndTime.Value.Month, DateTime.DaysInMonth(this.xfDatTimPicEndTime.Value.Year, this.xfDatTimPicEndTime.Value.Month), 23, 59, 59);
            // Arguments go in the order start, end, company ID and asset type key.
            dataAccess.LoadDataTableByProc("usp_FA_AssetDepreciationDtlStatistics", dataSet, dataSet.Tables[0].TableName, new object[] { statDate, endDate
                            , QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue)
                            , this.xfComBoxTreInAssetTypeID.Key});

            this.ListDataSource = dataSet.Tables[0];

            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public override void FilterData(string filter)
        {
            this.LoadData("");
        }

        public override void Open2()
        {

        }
    }
}
