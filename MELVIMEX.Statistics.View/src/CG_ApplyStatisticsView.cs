/*
 * Builds a purchase-request summary by goods. Init marks the list as a report and runs
 * FilterData(""), which ignores its argument and calls GetFilter. GetFilter assembles a condition
 * from the filter controls, resets the statistics columns and hands the condition to LoadData.
 * LoadData runs the stored procedure with that condition and binds the resulting table to the
 * grid. Open2 opens a detail view carrying the current date range, goods selection and company,
 * and UpdateSearchFormVarle copies the goods IDs of the selected rows back into the goods control.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 功能描述：采购仪器需求统计
    /// </summary>

    public partial class CG_ApplyStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        public CG_ApplyStatisticsView()
        {
            InitializeComponent();
        }

        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            FunctionName = "CG_PurchaseApplyList";
            base.Init();
            ListFormType = 1;//报表列表
            xfDataGridView.ContextMenuStrip = null;//不显示右键功能

            FilterData("");
        }
        #endregion

        #region 加载数据
        public void LoadData(eumPurchaseStatisticsAnalyseType type, string strWhere)
        {
            // When StringOperation.MaxStringLenght flags the condition, nothing is queried and the
            // grid keeps its previous contents.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            // The procedure gets four arguments: the analysis type as an int, the fixed function
            // name, the condition fragment and the current user's ID.
            DataAccess.LoadDataTableByProc("[usp_GetPurchaseStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { (int)type, "CG_PurchaseApplyList", strWhere, UserInfo.InUserID });
            base.ListDataSource = ds.Tables[0];
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        #endregion 
        #region 事件相应
        /// <summary>
        /// 查看明细
        /// </summary>
        public override void Open2()
        {
            try
            {
                // Both paths reset the cursor; an exception only shows its message and leaves this
                // view unchanged.
                CG_ApplyDtlStatisticsView frm = new CG_ApplyDtlStatisticsView { IsChecked = xfChbIsWithTime.Checked, StartTime = xfDatTimPicStartDate.Value, EndTime = xfDatTimPicEndTime.Value };
                frm.FunctionID = this.FunctionID;
                frm.DtGoods = ucGoodsID.DtGoods;
                frm.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                frm.Init();
                frm.Show(DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 单击选择按钮,进行数据查询
        /// </summary>
        /// <param name="filter"></param>

        public override void FilterData(string filter)
        {
            GetFilter();
        }
        private void GetFilter()
        {
            // Each piece starts with " and ", so an empty string means no extra filter. For
            // example, type key 5 plus name ABC gives " and  B.InGoodsTypeID= 5 and  B.GoodsName =
            // 'ABC' ".
            string condition = "";

            if (!ucGoodsID.Filter.Equals(""))
            {
                condition = " and  A." + ucGoodsID.Filter;
            }
            if(xfComBoxTreInGoodsTypeID.Key!=0)
            {
                condition = condition + " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
            }
            if (this.xfTxtBoxGoodsName.Text.Length != 0)
            {
                SendKeys.Send("{Tab}");
                // Single quotes are doubled, so O'Ring becomes 'O''Ring'. Unlike the fields below,
                // the name is not trimmed, so a name of only spaces still adds a clause.
                condition += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.Replace("'", "''"));
            }
            if (this.xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
            {
                condition += string.Format(" and  B.ShortName = '{0}' ", this.xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
            }
            if (this.xfTxtBoxSpec.Text.Trim().Length != 0)
            {
                condition += string.Format(" and  B.Spec = '{0}' ", this.xfTxtBoxSpec.Text.Replace("'", "''"));
            }
            if (this.xfTxtBoxModel.Text.Trim().Length != 0)
            {
                condition += string.Format(" and  B.Model = '{0}' ", this.xfTxtBoxModel.Text.Replace("'", "''"));
            }

            if (xfChbIsWithTime.Checked)
            {
                // Both dates use the invariant culture, so the text does not depend on the user's
                // locale. Both ends pass through dbo.FormatDate and the range includes both end
                // days, for example 20240101 to 20240131.
                condition += string.Format(" and dbo.FormatDate(D.PlanTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }
            //条件必须加验证字段条件
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                // A company value of 0 adds no company clause; the column is left unqualified.
                condition = condition + " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue); //InCompanyID
            }
            // With no statistics dictionary, the method returns and no data is loaded.
            if (this._dicStatisticsColumnSet == null) return;
            this._dicStatisticsColumnSet.Clear();
            this._dicStatisticsTotalColumnSet.Clear();
            // Only these three columns are registered for statistics, each starting at 0.
            this._dicStatisticsColumnSet.Add("数量", 0);
            this._dicStatisticsColumnSet.Add("完成数量", 0);
            this._dicStatisticsColumnSet.Add("未完成数量", 0);
            LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchaseApply_Sum_Goods, condition);
        }
        public override void UpdateSearchFormVarle()
        {
            // The goods control is updated only when the result has this column.
            if (xfDataGridView.Columns.Contains("货品INID"))
            {
                ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);//更新“货品编号”编控件
            }
        }
    }
    /// <summary>
    /// Values 1–3 are the Sum variants and values 4–6 the Dtl variants of the same three groupings.
    /// </summary>
    public enum enumFWStatisticsAnalyseType
    {
        FW_Sevice_Sum_InGoodsID = 1,
        FW_Sevice_Sum_RepairUser = 2,
        FW_Sevice_Sum_InDeptID = 3,
        FW_Sevice_Dtl_InGoodsID = 4,
        FW_Sevice_Dtl_RepairUser = 5,
        FW_Sevice_Dtl_InDeptID = 6,
    }
}
