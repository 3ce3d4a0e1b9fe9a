/*
 * A copy dialog that lists daily-receive bills in a main grid and their unfinished detail rows in
 * a detail grid, built on the CopyMulitMainAndMulitSubDataBase base form. Init sets the object,
 * function and bill-type tree names, then calls LoadData. LoadData refills dsList through
 * CK_DailyReceiveControl, hands its first table to ListDataSource and puts unfinished detail rows
 * into DtSubTable. When the form loads, SetColumnCaption gives both grids Chinese headers, applies
 * shared formatting helpers and hides key columns, but only for a grid that already has columns by
 * then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CK.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.CopyDialog
{
    public partial class CK_DailyReceiveCopyDialogAllDtl : CopyMulitMainAndMulitSubDataBase
    {
        public CK_DailyReceiveCopyDialogAllDtl()
        {
            // InitializeComponent creates dsList with its dtList table, binds bsList to that table
            // and wires the Load event to CK_DailyReceiveCopyDialogAllDtl_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Backing field for InBillTypeID; it holds 0 until a caller assigns the property.
        /// </summary>
        private int _inBillTypeID = 0;
        /// <summary>
        /// 单据类型
        /// </summary>
        public int InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        #region 主窗体事件方法
        private void CK_DailyReceiveCopyDialogAllDtl_Load(object sender, EventArgs e)
        {
            // Every column name SetColumnCaption looks up must exist in its grid: the
            // DataGridViewColumnCollection string indexer returns null for an unknown name, and
            // setting HeaderText or Visible on that result throws NullReferenceException.
            SetColumnCaption();
        }
        #endregion

        /// <summary>
        /// 初始化
        /// </summary> 
        public override void Init()
        {
            // Base initialization runs first, so the assignments after it replace anything
            // base.Init left in these properties.
            base.Init();
            InObjectIDName = "InDailyReceiveID";
            MainObjectName = "CK_DailyReceive";
            FunctionID = "CK_DailyReceiveView";//每个此页面之前要进行功能菜单权限检查
            //加载树结构数据
            TableOrViewName = "Base_BillType";
            TextColumnName = "BillTypeName";
            TagColumName = "InBillTypeID";
            ParentColumnName = "ParentBillTypeID";
            RootCaption = "单据类型";
            // Data is loaded only after every setting above is assigned, so LoadData and
            // base.LoadData see the final values.
            LoadData();
            // Collapsing Panel1 hides the outer split container's first pane, leaving the second
            // pane the full width.
            xfSplitContainer1.Panel1Collapsed = true;
        }

        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // The base load runs before this form's own list is rebuilt.
            base.LoadData();
            //主窗体的列表
            dsList.Tables[0].Clear();
            // The table was cleared just above, so each call replaces the previous rows instead of
            // adding to them; the fill uses the current FilterCondition and the logged-in user's
            // company ID.
            CK_DailyReceiveControl.LoadData(this.FilterCondition, this.dsList, UserInfo.InCompanyID);
            // ListDataSource gets the same DataTable instance, so it sees the rows just filled.
            this.ListDataSource = dsList.Tables[0];
            // DtSubTable is given the detail rows that are not yet finished; the argument is no
            // longer used, so 0 is passed.
            CK_DailyReceiveManager mgr = new CK_DailyReceiveManager();
            //加载未完成的
            DtSubTable = mgr.GetNoFinishCK_DailyReceiveDtl(0);//参数不再使用,传入0
        }
        #endregion

        #region SetColumnCaption:设置列标题
        //设置列标题
        private void SetColumnCaption()
        {
            //列表
            if (xfDataGridView.Columns.Count > 0)
            {
                //只读
                xfDataGridView.ReadOnly = true;

                //设置各列显示中文
                xfDataGridView.Columns["DailyReceiveID"].HeaderText = "日常领用单号";
                xfDataGridView.Columns["ReceiveDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["DeptName"].HeaderText = "领用部门";
                xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                xfDataGridView.Columns["ReceiveManName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridView.Columns["Mobile"].HeaderText = "手机号码";
                xfDataGridView.Columns["Fax"].HeaderText = "传真";
                ////隐藏重复列,只显示名称列
                xfDataGridView.Columns["InContactorID"].Visible = false;
                // InContactorID and InClientID stay in the rows but are hidden, leaving ClientName
                // and the contact columns as the visible text.
                xfDataGridView.Columns["InClientID"].Visible = false;


                // The total, finished and returned quantity columns and the return date are
                // captioned here, so they too must exist in the loaded list.
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "总完成数量";
                xfDataGridView.Columns["TotalBackQuantity"].HeaderText = "总退还数量";
                xfDataGridView.Columns["BackBillTime"].HeaderText = "退还日期";

                //调用列自定义和格式设置方法
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                // Custom-definition setup, quantity formatting and column styling run before the
                // key columns are hidden below, so the later Visible=false assignments have the
                // final say for those columns.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                //金额类型字段显示处理
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_DailyReceiveView", null);

                //隐藏主键
                xfDataGridView.Columns["InDailyReceiveID"].Visible = false;
                // Key and ID columns are hidden last; their values stay in the rows but are not
                // shown.
                xfDataGridView.Columns["InBillTypeID"].Visible = false;

                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["ReceiveMan"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
            //明细表
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                //设置指定字段到第一位
                xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;

                //设置各列显示中文
                xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "默认仓库";
                // Lookups use the names exactly as written, such as purchaseBatch and length, so
                // the loaded detail columns must carry those names.
                xfDataGridViewDtl.Columns["purchaseBatch"].HeaderText = "批次";
                xfDataGridViewDtl.Columns["ValidityDate"].HeaderText = "过期日期";
                xfDataGridViewDtl.Columns["ManuDate"].HeaderText = "生产日期";
                xfDataGridViewDtl.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                xfDataGridViewDtl.Columns["BackQuantity"].HeaderText = "退还数量";
                xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";
                // The six user-defined detail fields get the numbered captions 0 to 5, in the
                // order string, string1, string2, date-time, numeric, numeric1.
                xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";

                xfDataGridViewDtl.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                xfDataGridViewDtl.Columns["CostMethod"].HeaderText = "计价方法";
                xfDataGridViewDtl.Columns["BaseUnitName"].HeaderText = "基本单位";
                //隐藏重复列
                xfDataGridViewDtl.Columns["DailyReceiveID"].Visible = false;
                // BackQuantity was captioned above but is hidden here; the later Visible
                // assignment wins, so it stays hidden while its header text remains set.
                xfDataGridViewDtl.Columns["BackQuantity"].Visible = false;

                xfDataGridViewDtl.Columns["FinishQuantity"].Visible = false;
                xfDataGridViewDtl.Columns["BaseQuantity"].Visible = false;
                // The formatting helpers run after the captions and hides, with price and money
                // display keyed to FunctionID, the same string the main grid passes as a literal.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                SetPriceMoneyDisply(xfDataGridViewDtl, FunctionID);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridViewDtl);
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                // These two header colors are set after SetReadOnlyFormat, so Quantity and
                // WareHouseName end with black headers whatever that helper applied.
                xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = Color.Black;

                //隐藏重复列,只显示名称列
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                // Link, system and ID columns are hidden so the name columns carry the visible
                // text.
                xfDataGridViewDtl.Columns["InDailyReceiveID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;

            }
        }
        #endregion
    }
}
