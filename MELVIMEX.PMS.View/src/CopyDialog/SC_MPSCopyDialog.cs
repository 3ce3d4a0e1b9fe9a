/*
 * Shows production plan bills in a selectable grid beside a tree built from Base_Dept. Init sets
 * the names the base dialog needs for that tree and for the InMPSID key, then runs base
 * initialisation and loads the list. Each LoadData empties dsList and adds a RatifyState condition
 * to FilterCondition. Unless IsSelectAll is true, it also keeps only plans whose released quantity
 * is below the planned quantity. It then fills dsList through SC_MPSControl for the user's company
 * and hands the table to the base grid. Column captions, widths and visibility are set on the
 * form's Load event.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.CopyDialog
{
    public partial class SC_MPSCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// 生产计划数据集
        /// </summary>
        public DataSet dsList;

        /// <summary>
        /// 是否选中全部数据
        /// </summary>
        private bool isSelectAll = false;
        #region 初始化
        public SC_MPSCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are set once, when the form loads; later reloads do not call SetColumnCaption
        /// again.
        /// </summary>
        private void SC_MPSCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 是否显示全部计划单，否则只显示没有完全下达的计划单
        /// </summary>
        public bool IsSelectAll
        {
            set
            {
                // Takes effect on the next LoadData; setting it does not reload the list by
                // itself.
                isSelectAll = value;
            }
            get
            {
                return isSelectAll;
            }
        }
        /// <summary>
        /// 初始化设置
        /// </summary>
        public override void Init()
        {
            //设置树的相应值
            InObjectIDName = "InMPSID";
            // These tree and key settings are assigned before base.Init runs, so they are already
            // in place during base initialisation.
            MainObjectName = "SC_MPS";
            TableOrViewName = "Base_Dept";
            TextColumnName = "DeptName";
            FunctionID = "SC_MPSView";
            TagColumName = "InDeptID";
            ParentColumnName = "ParentDeptID";
            RootCaption = "部门";
            base.Init();
            // The first list load happens here, after base initialisation.
            LoadData();
        }
        public override void FilterData(string filter)
        {
            // Runs the base filter step first, then reloads the list so the state and quantity
            // conditions are added to the resulting FilterCondition.
            base.FilterData(filter);
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // The base load runs first. The table is then emptied so that rows from an earlier
            // load are not kept alongside the new ones.
            base.LoadData();
            //清空
            this.dsList.Tables[0].Clear();
            //数据集则追加主表单状态条件
            if (FilterCondition.Length > 0)
            {
                //只显示没有完全下达的计划单
                if (!isSelectAll)
                {
                    //发布状态下并没有完全下达的数据
                    FilterCondition += " and isnull(ReleasedQuantity,0)<Quantity and  SC_MPS.RatifyState=3 ";
                }
                else
                {
                    // A non-empty condition gets the extra terms joined with and. For example,
                    // "InDeptID=5" with IsSelectAll true becomes "InDeptID=5 and
                    // SC_MPS.RatifyState=3". With IsSelectAll false the
                    // isnull(ReleasedQuantity,0)<Quantity term is added too. A plan with Quantity
                    // 100 and 100 released is then left out, while one whose ReleasedQuantity is
                    // null counts as 0 and is kept.
                    FilterCondition += " and SC_MPS.RatifyState=3";
                }
            }
            else
            {
                //只显示没有完全下达的计划单
                if (!isSelectAll)
                {
                    //发布状态下并没有完全下达的数据
                    FilterCondition = "  isnull(ReleasedQuantity,0)<Quantity and  SC_MPS.RatifyState=3 ";
                }
                else
                {
                    // An empty condition gets the same terms without a leading and, so the
                    // condition text does not begin with a dangling operator.
                    FilterCondition = "  SC_MPS.RatifyState=3";
                }
            }

            //加载数据 公司名称
            SC_MPSControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            //绑定父类数据源
            this.ListDataSource = dsList.Tables[0];

        }

        /// <summary>
        /// 模拟选中
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            // Passes the selection straight to the base dialog.
            base.Select(inObjectIDValue);
        }
        /// <summary>
        /// 设置列头文本
        /// </summary>
        private void SetColumnCaption()
        {
            // Runs only when the grid already has columns, and every column name used below has to
            // be present in the grid at that point.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["MPSID"].HeaderText = "生产计划单号";
                xfDataGridView.Columns["MPSID"].Width = 150;
                xfDataGridView.Columns["GoodsName"].HeaderText = "物品";
                xfDataGridView.Columns["BOMVersions"].HeaderText = "BOM版本";
                xfDataGridView.Columns["StartDate"].HeaderText = "开始日期";
                xfDataGridView.Columns["FinishDate"].HeaderText = "完工日期";

                xfDataGridView.Columns["ReleasedQuantity"].Width = 150;
                xfDataGridView.Columns["UserName"].HeaderText = "计划人";
                xfDataGridView.Columns["Quantity"].HeaderText = "数量";
                xfDataGridView.Columns["ReleasedQuantity"].HeaderText = "已下达数量";

                xfDataGridView.Columns["SalesOrderID"].HeaderText = "销售订单";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Quantities use the N format with SysParameter.FormatNumber decimals. For
                // example, a value of 2 gives "N2", which shows 1234.5 as 1,234.50 under an en-US
                // culture.
                xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfDataGridView.Columns["ReleasedQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                //加载自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // Key and ID columns are hidden only after the custom columns and column styles
                // have been applied.
                xfDataGridView.Columns["InMPSID"].Visible = false;
                xfDataGridView.Columns["MPSDate"].Visible = false;
                xfDataGridView.Columns["InGoodsID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InSalesOrderID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InProcessLineID"].Visible = false;
                xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridView.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridView.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridView.Columns["UnitName"].HeaderText = "单位";
                xfDataGridView.Columns["Spec"].HeaderText = "规格";
                xfDataGridView.Columns["Model"].HeaderText = "型号";
                xfDataGridView.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridView.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridView.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridView.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridView.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridView.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            }
        }
        #endregion
    }
}
