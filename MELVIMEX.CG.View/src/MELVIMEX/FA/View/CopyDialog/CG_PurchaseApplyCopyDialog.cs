/*
 * Shows purchase application headers in a grid, with a department tree on the left and their
 * detail lines in a second grid, for picking rows to copy. Init sets the table, tree and function
 * names on the base class, runs the base setup and then loads data. LoadData builds the SQL
 * filter, fills dsList through CG_PurchaseApplyControl, hands the first table to the base as the
 * list source and fetches detail rows through CG_PurchaseApplyManager. FilterData passes a new
 * filter to the base and reloads. When the form loads, the Load handler sets captions, visibility
 * and formats on both grids.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.Control;
using MELVIMEX.CG.Logic;

namespace MELVIMEX.FA.View.CopyDialog
{
    public partial class CG_PurchaseApplyCopyDialog : CopyMulitMainAndMulitSubDataBase
    {
        /// <summary>
        /// The designer code wires the Load event to the handler below, so grid captions are
        /// applied when the form first loads.
        /// </summary>
        public CG_PurchaseApplyCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs only the column setup; Init is what loads the data.
        /// </summary>
        private void CG_PurchaseApplyCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化使用到的对象和数据
        /// </summary>
        public override void Init()
        {
            //数据库主表ID名称, 主表名称, 功能菜单ID
            base.InObjectIDName = "InPurchaseApplyID";
            // These names must be set before base.Init below, since that call is made after all
            // the assignments.
            base.MainObjectName = "CG_PurchaseApply";
            base.FunctionID = "CG_PurchaseApplyView";

            //左侧treeview绑定的数据库表或者视图
            base.TableOrViewName = "Base_Dept";

            //表示树状数组在数据表中显示的字段名称
            base.TextColumnName = "DeptName";

            //表示选择该id字段时treeview对应的分类
            base.TagColumName = "InDeptID";

            //绑定treeview父子关系的字段名称
            base.ParentColumnName = "ParentDeptID";

            // treeview中的根节点的名称
            base.RootCaption = "部门";

            // The base setup runs before LoadData, so the filter and tree settings above are
            // already in place when data is read.
            base.Init();

            this.LoadData();
        }

        /// <summary>
        /// Narrows the base filter to headers with unfinished detail work, fills dsList, then sets
        /// the header and detail sources on the base class.
        /// </summary>
        public override void LoadData()
        {
            // The base load runs first, so the conditions below are added to whatever
            // FilterCondition it leaves behind.
            base.LoadData();

            // Removes the rows of an earlier load from the list table before the new fill.
            dsList.Tables[0].Clear();

            // A header passes if at least one detail line has Quantity minus FinishQuantity above
            // zero, with nulls read as 0, Dr not 1 and isSstop 0 or null. For example, Quantity 10
            // and FinishQuantity 10 gives 0, so that line does not count, while Quantity 5 with a
            // null FinishQuantity gives 5 and does. The "and" prefix is added only when a
            // condition already exists, which keeps the SQL valid.
            if (base.FilterCondition.Length > 0)
                base.FilterCondition += " and  InPurchaseApplyID in(select InPurchaseApplyID from CG_PurchaseApplyDtl Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and  isNull(Dr,0)<>1  and isNull(isSstop,0)=0  ) ";
            else
                base.FilterCondition = " InPurchaseApplyID in(select InPurchaseApplyID from CG_PurchaseApplyDtl Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and  isNull(Dr,0)<>1  and isNull(isSstop,0)=0  ) ";

            // Added in both cases, so it always follows a condition. The column is qualified with
            // CG_PurchaseApply, and only headers with RatifyState 3 whose isMstop is 0 or null are
            // kept.
            base.FilterCondition += " and  CG_PurchaseApply.RatifyState=3 and isNull(isMstop,0)=0 ";
            
            // The current company ID from UserInfo is passed along with the built filter.
            MELVIMEX.FA.View.Control.CG_PurchaseApplyControl.LoadData(base.FilterCondition, dsList, UserInfo.InCompanyID);

            // The base list uses the first table of dsList, the same one emptied above.
            base.ListDataSource = dsList.Tables[0];

            CG_PurchaseApplyManager myCG_PurchaseApplyManager = new CG_PurchaseApplyManager();
            // The argument to GetNoFinishCG_PurchaseApplyDtl depends only on whether any header
            // row was loaded: 0 when rows exist, -1 when the list is empty.
            if (base.ListDataSource.Rows.Count > 0)
                base.DtSubTable = myCG_PurchaseApplyManager.GetNoFinishCG_PurchaseApplyDtl(0);
            else
                base.DtSubTable = myCG_PurchaseApplyManager.GetNoFinishCG_PurchaseApplyDtl(-1);

        }

        public override void FilterData(string filter)
        {
            // The base is given the filter first, and LoadData then adds its fixed conditions on
            // top of it.
            base.FilterData(filter);

            this.LoadData();
        }


        /// <summary>
        /// 设置各列的显示状态和标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are looked up by name, so the header grid is set up only once it has
            // columns.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["PurchaseApplyID"].HeaderText = "申购单号";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["BuyerUserName"].HeaderText = "采购员";
                xfDataGridView.Columns["PlanStartTime"].HeaderText = "计划开始日期";
                xfDataGridView.Columns["PlanFinishTime"].HeaderText = "计划完成时间";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                xfDataGridView.Columns["IsMStop"].HeaderText = "中止";
                xfDataGridView.Columns["PlanTime"].HeaderText = "开单日期";

                // The first call passes MainObjectName, which is "CG_PurchaseApply" once Init has
                // run. The second call has no object name.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // The null is cast to UCBillQtyMoney so the call resolves to the overload that
                // takes that type.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CG_PurchaseApplyView", (UCBillQtyMoney)null);
              
                // These settings come after the shared style helpers, so they are the last applied
                // to these columns.
                xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                // Internal ID and user columns stay in the data but are hidden from view.
                xfDataGridView.Columns["InPurchaseApplyID"].Visible = false;
             
                xfDataGridView.Columns["InDeptID"].Visible = false;
              
                xfDataGridView.Columns["BuyerUser"].Visible = false;
          

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);

            }

            // The detail grid gets the same check, since it may have no columns even when the
            // header grid does.
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                // Moves the goods name column to display position 1, next to the first column.
                xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";
                xfDataGridViewDtl.Columns["IsSStop"].HeaderText = "中止";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                // Price, discount and tax columns are hidden in this dialog.
                xfDataGridViewDtl.Columns["Price"].Visible = false;
                xfDataGridViewDtl.Columns["Discount"].Visible = false;
                xfDataGridViewDtl.Columns["DiscountPrice"].Visible = false;
                xfDataGridViewDtl.Columns["TaxRate"].Visible = false;
                xfDataGridViewDtl.Columns["TaxMoney"].Visible = false;
                

                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["AmountMoney"].Visible = false;
                xfDataGridViewDtl.Columns["TotalMoney"].Visible = false;
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";


                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";

                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";

                xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";


                xfDataGridViewDtl.Columns["BaseUnitName"].HeaderText = "基本单位";
                xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                // The real price column is hidden along with the other money columns above.
                xfDataGridViewDtl.Columns["RealPrice"].Visible = false;

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                // The base helper is used here with FunctionID "CG_PurchaseApplyView", the same
                // name given as a literal for the header grid.
                base.SetPriceMoneyDisply(xfDataGridViewDtl, FunctionID);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);

               
                // Set after SetReadOnlyFormat, so the black header text for Quantity is the last
                // style applied to that header.
                xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;

                // Key and ID columns are hidden last, after all the formatting helpers have run.
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InPurchaseApplyID"].Visible = false;
                xfDataGridViewDtl.Columns["PurchaseApplyID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;

            }



        }

    }
}
