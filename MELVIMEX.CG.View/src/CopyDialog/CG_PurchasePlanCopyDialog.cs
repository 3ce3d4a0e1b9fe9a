/*
 * A Windows Forms dialog for choosing purchase plans to copy. It lists plans that are approved,
 * not stopped and still have unfinished detail lines, next to a department tree. Init sets the
 * base class's keys, calls base.Init and then LoadData. LoadData builds FilterCondition, fills
 * dsList through CG_PurchasePlanControl, hands table 0 to ListDataSource and replaces DtSubTable.
 * FilterData reloads after the base applies a filter. On Load, SetColumnCaption sets captions,
 * visibility and formats on both grids.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.CG.View.CopyDialog
{
    /// <summary>
    /// 采购计划单复制窗体
    /// </summary>
    public class CG_PurchasePlanCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitMainAndMulitSubDataBase
    {
        /// <summary>
        /// Table 0 is dtList from InitializeComponent; each LoadData clears and refills it, then
        /// exposes it as ListDataSource.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to dsList with DataMember "dtList", so it follows the same table that LoadData
        /// refills.
        /// </summary>
        private BindingSource bsList;

        public CG_PurchasePlanCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are set at Load, after Init has filled the grids; SetColumnCaption skips a grid
        /// that has no columns yet.
        /// </summary>
        private void CG_PurchasePlanCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        #region 初始设置
        /// <summary>
        /// 初始设置
        /// </summary>
        public override void Init()
        {
            // All keys are assigned before base.Init() runs, so they are already in place when the
            // base initialization reads them.
            base.InObjectIDName = "InPurchasePlanID";
            base.MainObjectName = "CG_PurchasePlan";
            base.FunctionID = "CG_PurchasePlanView";
            // Per these base properties, the tree reads Base_Dept, shows DeptName, tags nodes with
            // InDeptID, links parents by ParentDeptID and uses the root caption 部门.
            base.TableOrViewName = "Base_Dept";
            base.TextColumnName = "DeptName";
            base.TagColumName = "InDeptID";
            base.ParentColumnName = "ParentDeptID";
            base.RootCaption = "部门";
            base.Init();
            // Init ends by loading data, so no separate LoadData call is needed after Init.
            LoadData();
        }
        #endregion

        #region 加载数据源
        /// <summary>
        /// 加载数据源
        /// </summary>
        public override void LoadData()
        {
            // base.LoadData runs first; whatever FilterCondition holds afterwards is the start of
            // the clause built below.
            base.LoadData();
            // Clearing table 0 first means a reload replaces the earlier rows instead of appending
            // to them.
            dsList.Tables[0].Clear();
            // The subquery keeps a plan only if at least one detail line has Quantity minus
            // FinishQuantity above zero, with nulls as 0, Dr not 1 and isSstop 0. Example:
            // Quantity 10 with FinishQuantity 10 gives 0 and is excluded. Quantity 5 with a null
            // FinishQuantity gives 5 and is kept. An existing condition gets this joined with
            // "and"; an empty one is replaced by it.
            if (this.FilterCondition.Length > 0)
                FilterCondition += " and  InPurchasePlanID in(select InPurchasePlanID from CG_PurchasePlanDtl Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and  isNull(Dr,0)<>1  and isNull(isSstop,0)=0  ) ";
            else
                FilterCondition = " InPurchasePlanID in(select InPurchasePlanID from CG_PurchasePlanDtl Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and  isNull(Dr,0)<>1  and isNull(isSstop,0)=0  ) ";

            // Starting with "and" is valid only because both branches above leave FilterCondition
            // non-empty. RatifyState=3 and isMstop 0 limit the list further.
            FilterCondition += " and  CG_PurchasePlan.RatifyState=3 and isNull(isMstop,0)=0 ";
            // Fills dsList with plans that match the built condition, passing the current user's
            // InCompanyID as well.
            MELVIMEX.CG.View.Control.CG_PurchasePlanControl.LoadData(FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            this.ListDataSource = dsList.Tables[0];
            MELVIMEX.CG.Logic.CG_PurchasePlanManager CG_PurchasePlanMan = new MELVIMEX.CG.Logic.CG_PurchasePlanManager();

            // Passes 0 when at least one plan row was loaded and -1 when none was. In both cases
            // DtSubTable is replaced.
            if (this.ListDataSource.Rows.Count > 0)
                this.DtSubTable = CG_PurchasePlanMan.GetNoFinishCG_PurchasePlanDtl(0);
            else
                this.DtSubTable = CG_PurchasePlanMan.GetNoFinishCG_PurchasePlanDtl(-1);
        }
        #endregion

        #region 根据条件过滤数据
        /// <summary>
        /// 根据条件过滤数据
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // The base applies the filter first, then LoadData rebuilds the list from it and adds
            // this dialog's own clauses.
            base.FilterData(filter);
            this.LoadData();
        }
        #endregion

        #region 设置字符标题
        /// <summary>
        /// 设置字符标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are looked up by name. A name missing from the bound data gives null, and
            // setting HeaderText on it throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                #region  设置列属性

                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["PurchasePlanID"].HeaderText = "采购计划单号";                    
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["BuyerUserName"].HeaderText = "采购员";
                this.xfDataGridView.Columns["PlanStartTime"].HeaderText = "计划开始日期";
                this.xfDataGridView.Columns["PlanFinishTime"].HeaderText = "计划完成时间";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";                    
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridView.Columns["IsMStop"].HeaderText = "中止";
                this.xfDataGridView.Columns["PlanTime"].HeaderText = "开单日期";
                // The custom-definition helper runs twice, once with MainObjectName and once
                // without. Both calls come after the captions above.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                //设置显示列
                this.xfDataGridView.SetDGColumnsStyle();
                // Uses the literal "CG_PurchasePlanView", the same value Init assigns to
                // FunctionID.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CG_PurchasePlanView");

                // Read-only, visibility and read-only formatting are set after SetDGColumnsStyle,
                // so they are applied after the style call.
                this.xfDataGridView.Columns["RatifyState"].ReadOnly = true;

                // Internal key and user ID columns stay in the data for copying but are hidden
                // from the user.
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InPurchasePlanID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["BuyerUser"].Visible = false;

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);

                #endregion
            }
            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                #region 设置列属性
                // DisplayIndex 1 puts GoodsName in the second visible position.
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                this.xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                this.xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                this.xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                this.xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                this.xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                this.xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                this.xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                this.xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                this.xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";
                this.xfDataGridViewDtl.Columns["IsSStop"].HeaderText = "中止";
                this.xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                this.xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                this.xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                this.xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";
                this.xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                this.xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                this.xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                this.xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                this.xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                this.xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                this.xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                this.xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
                this.xfDataGridViewDtl.Columns["BaseUnitName"].HeaderText = "基本单位";
                this.xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                this.xfDataGridViewDtl.Columns["RealPrice"].HeaderText = "实际价";
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);

                //设置显示列
                this.xfDataGridViewDtl.SetDGColumnsStyle();
                // Unlike the main grid, this calls the base method with base.FunctionID, which
                // Init set to CG_PurchasePlanView.
                base.SetPriceMoneyDisply(this.xfDataGridViewDtl, base.FunctionID);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridViewDtl);
                // Runs after SetReadOnlyFormat, so black is the last colour set on the Quantity
                // header.
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                // Hides the detail grid's key and ID columns, which link lines to plans, goods and
                // units.
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InPurchasePlanID"].Visible = false;
                xfDataGridViewDtl.Columns["PurchasePlanID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns bsList, so disposing it also releases that BindingSource.
            // base.Dispose runs whether or not disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.SplitterDistance = 157;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(157, 550);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(631, 550);
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CG_PurchasePlanCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "CG_PurchasePlanCopyDialog";
            this.TabText = "采购计划";
            this.Text = "采购计划";
            this.Load += new System.EventHandler(this.CG_PurchasePlanCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
