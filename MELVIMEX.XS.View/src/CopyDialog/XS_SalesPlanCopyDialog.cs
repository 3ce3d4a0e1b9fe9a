/*
 * Lists sales plans that still have open detail lines, using the copy dialog base class with a
 * header grid and a detail grid. Init configures the base with the plan's key column, object name
 * and function ID, then calls LoadData. LoadData builds a SQL filter, fills dsList through
 * XS_SalesPlanControl, hands its first table to the base as the list, and fetches detail lines
 * from XS_SalesPlanManager. FilterData lets the base take the user's filter and then reloads, so
 * the fixed conditions are appended again. Captions, visibility and formats are applied when the
 * form loads.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.XS.Logic;
using MELVIMEX.XS.View.Control;

namespace MELVIMEX.XS.View.CopyDialog
{
    public class XS_SalesPlanCopyDialog : CopyMulitMainAndMulitSubDataBase
    {        
        /// <summary>
        /// Its first table, dtList from the designer, is cleared and refilled on every LoadData and
        /// becomes the base's ListDataSource.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInSalesPlanID;
        private System.Data.DataColumn mainColSalesPlanID;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColDeptName;
        private System.Data.DataColumn mainColSalesMan;
        private System.Data.DataColumn mainColSalesManName;
        private System.Data.DataColumn mainColPlanStartTime;
        private System.Data.DataColumn mainColPlanFinishTime;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillUserName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
        /// <summary>
        /// Owns bsList through the BindingSource constructor and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public XS_SalesPlanCopyDialog()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// SetColumnCaption skips a grid that has no columns yet, so grids still empty at Load get
        /// no captions.
        /// </summary>
        private void XS_SalesPlanCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化相关数据
        /// </summary>
        public override void Init()
        {
            // All base properties are assigned before base.Init() runs, and LoadData runs only
            // after it.
            base.InObjectIDName = "InSalesPlanID";
            base.MainObjectName = "XS_SalesPlan";
            base.FunctionID = "XS_SalesPlanView";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";       
            base.Init();
            LoadData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            
            // The list table is cleared after base.LoadData so rows from an earlier load are not
            // kept beside the new ones.
            base.LoadData();            
            dsList.Tables[0].Clear();
            // Keeps only plans with at least one detail line still open: Quantity minus
            // FinishQuantity, with nulls read as 0, must be above zero, Dr not 1 and isSstop 0.
            // For example, Quantity 10 with FinishQuantity null gives 10 and qualifies, while
            // Quantity 5 with FinishQuantity 5 gives 0 and does not. An existing condition is
            // joined with and; an empty one is replaced.
            if (base.FilterCondition.Length > 0)
                base.FilterCondition += " and  InSalesPlanID in(select InSalesPlanID from XS_SalesPlanDtl Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and isNull(Dr,0)<>1  and isNull(isSstop,0)=0 ) ";
            else
                base.FilterCondition = " InSalesPlanID in(select InSalesPlanID from XS_SalesPlanDtl Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and isNull(Dr,0)<>1  and isNull(isSstop,0)=0 ) ";
           

            // Appended to whatever FilterCondition holds. With a user condition X, the result
            // reads X and InSalesPlanID in(...) and XS_SalesPlan.RatifyState=3 and
            // isNull(isMstop,0)=0.
            base.FilterCondition += " and XS_SalesPlan.RatifyState=3 and isNull(isMstop,0)=0  ";
           
            XS_SalesPlanControl.LoadData(base.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            base.ListDataSource = dsList.Tables[0];   
           
            // The detail argument depends only on whether any plan row was loaded: 0 when at least
            // one was, -1 when none.
            XS_SalesPlanManager manager = new XS_SalesPlanManager();
            
            ///不加载单据数量为0的销售计划单明细

            if (base.ListDataSource.Rows.Count>0)
                base.DtSubTable = manager.GetNoFinishXS_SalesPlanDtl(0);
            else
                base.DtSubTable = manager.GetNoFinishXS_SalesPlanDtl(-1);
            
        }
        /// <summary>
        /// 查询过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The base takes the new filter first; LoadData then appends its fixed clauses and
            // reloads both list and details.
            base.FilterData(filter);
            LoadData();
        }
        #region --列数据源绑定、列样式设置--
       
        /// <summary>
        /// 列数据源绑定、列样式设置
        /// </summary>
        private void SetColumnCaption()
        {
            //单据列表
            if (xfDataGridView.Columns.Count > 0)
            {
                // Each name looked up here must exist among the grid's columns, because each
                // lookup result is used directly. dtList's designer schema has only thirteen
                // columns, so names such as TotalMainMoney and PlanTime have to arrive with the
                // loaded data.
                xfDataGridView.Columns["SalesPlanID"].HeaderText = "销售计划单";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SalesManName"].HeaderText = "业务员";
                xfDataGridView.Columns["PlanStartTime"].HeaderText = "计划开始日期";
                xfDataGridView.Columns["PlanFinishTime"].HeaderText = "计划完成时间";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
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



                // The custom-definition, style and format helpers run after the fixed captions,
                // and the read-only and hidden settings below come after the helpers, so those are
                // applied last.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);                   //设置主表自定义列名称
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);           
                xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "XS_SalesPlanView");
                //主表不需要复制的列
                xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                xfDataGridView.Columns["InSalesPlanID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;  
                xfDataGridView.Columns["SalesMan"].Visible = false;
            }
            //单据明细
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                // DisplayIndex 1 moves GoodsName to the second display position without changing
                // its place in the column collection.
                xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";
                xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                // Uses the form's own SetPriceMoneyDisply with FunctionID, which Init sets to
                // XS_SalesPlanView, the same value the list grid passes as a literal.
                this.SetPriceMoneyDisply(xfDataGridViewDtl, FunctionID);
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                //必填字段数量                
                xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;                

                xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";

                xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";
                xfDataGridViewDtl.Columns["IsSStop"].HeaderText = "中止";
                xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                xfDataGridViewDtl.Columns["RealPrice"].HeaderText = "实际价";
                xfDataGridViewDtl.Columns["LowerSalePrice"].HeaderText = "销售限价";
                xfDataGridViewDtl.Columns["BaseUnitName"].HeaderText = "基本单位";





                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InSalesPlanID"].Visible = false;
                xfDataGridViewDtl.Columns["SalesPlanID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;                
            }
        }
        #endregion        
        /// <summary>
        /// Disposes the designer container, and through it bsList, before the base form releases
        /// its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds dsList with one table, dtList, of thirteen columns: int IDs, DateTime dates,
        /// short RatifyState, and strings for the rest by default. It binds bsList to that table,
        /// collapses Panel1 of xfSplitContainer1 and wires the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInSalesPlanID = new System.Data.DataColumn();
            this.mainColSalesPlanID = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColDeptName = new System.Data.DataColumn();
            this.mainColSalesMan = new System.Data.DataColumn();
            this.mainColSalesManName = new System.Data.DataColumn();
            this.mainColPlanStartTime = new System.Data.DataColumn();
            this.mainColPlanFinishTime = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 550);
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInSalesPlanID,
            this.mainColSalesPlanID,
            this.mainColInDeptID,
            this.mainColDeptName,
            this.mainColSalesMan,
            this.mainColSalesManName,
            this.mainColPlanStartTime,
            this.mainColPlanFinishTime,
            this.mainColRatifyState,
            this.mainColDoBillUser,
            this.mainColDoBillUserName,
            this.mainColDoBillDate,
            this.mainColRemark});
            this.dtList.TableName = "dtList";
            // 
            // mainColInSalesPlanID
            // 
            this.mainColInSalesPlanID.ColumnName = "InSalesPlanID";
            this.mainColInSalesPlanID.DataType = typeof(int);
            // 
            // mainColSalesPlanID
            // 
            this.mainColSalesPlanID.ColumnName = "SalesPlanID";
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColDeptName
            // 
            this.mainColDeptName.ColumnName = "DeptName";
            // 
            // mainColSalesMan
            // 
            this.mainColSalesMan.ColumnName = "SalesMan";
            this.mainColSalesMan.DataType = typeof(int);
            // 
            // mainColSalesManName
            // 
            this.mainColSalesManName.ColumnName = "SalesManName";
            // 
            // mainColPlanStartTime
            // 
            this.mainColPlanStartTime.ColumnName = "PlanStartTime";
            this.mainColPlanStartTime.DataType = typeof(System.DateTime);
            // 
            // mainColPlanFinishTime
            // 
            this.mainColPlanFinishTime.ColumnName = "PlanFinishTime";
            this.mainColPlanFinishTime.DataType = typeof(System.DateTime);
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillUserName
            // 
            this.mainColDoBillUserName.ColumnName = "DoBillUserName";
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // XS_SalesPlanCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "XS_SalesPlanCopyDialog";
            this.Text = "销售计划";
            this.Load += new System.EventHandler(this.XS_SalesPlanCopyDialog_Load);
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
    }
}
