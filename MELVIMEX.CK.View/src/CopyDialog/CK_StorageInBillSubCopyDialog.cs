/*
 * A WinForms picker dialog, built on CopyMulitMainORSubDataBase, lists approved inbound bills of
 * chosen bill types so the user can pick one or more rows to copy. Callers set InBillTypeID and
 * Filter, then call Init. Init sets the table and column names the base class uses, then calls
 * LoadData. LoadData builds the condition text, fills dsList through CK_StorageInBillControl and
 * hands the table to ListDataSource. When the form loads, the list grid is switched to
 * multi-select and the captions and visibility of both grids are set.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIMEX.CK.View.CopyDialog
{
    public class CK_StorageInBillSubCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitMainORSubDataBase
    {
        #region 声明
        #region 定义帮助类

        #region 数据集
        /// <summary>
        /// Holds the single table dtList. LoadData clears its rows and has CK_StorageInBillControl
        /// fill it again, so its columns come from that load.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInStorageOutBillID;
        private System.Data.DataColumn mainColStorageOutBillID;
        private System.Data.DataColumn mainColInBillTypeID;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColSaleUser;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        #endregion
        #region 绑定之类
        /// <summary>
        /// Bound to the dtList member of dsList. It is created with the components container, so
        /// Dispose releases it with that container.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        #endregion
        #region 属性
        /// <summary>
        /// Inserted verbatim between "in(" and ")" in the load condition, so it must be a
        /// comma-separated list of type IDs. For example, "1,2" gives
        /// "CK_StorageInBill.InBillTypeID in(1,2)".
        /// </summary>
        string _InBillTypeID;                                //入库单类型
        /// <summary>
        /// Appended straight after the closing parenthesis with no separator, so it must start with
        /// its own connector, such as " and ...". A null or empty value adds nothing.
        /// </summary>
        string filter;                                       //过滤条件
        #endregion
        #endregion
        #endregion
        #region 销放资源
        /// <summary>
        /// The components container owns bsList, so it is disposed before the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInStorageOutBillID = new System.Data.DataColumn();
            this.mainColStorageOutBillID = new System.Data.DataColumn();
            this.mainColInBillTypeID = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColSaleUser = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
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
            this.xfSplitContainer1.SplitterDistance = 156;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(156, 550);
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
            this.dtList.TableName = "dtList";
            // 
            // mainColInStorageOutBillID
            // 
            this.mainColInStorageOutBillID.ColumnName = "InStorageOutBillID";
            this.mainColInStorageOutBillID.DataType = typeof(int);
            // 
            // mainColStorageOutBillID
            // 
            this.mainColStorageOutBillID.ColumnName = "StorageOutBillID";
            // 
            // mainColInBillTypeID
            // 
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(short);
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // 
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // 
            // mainColSaleUser
            // 
            this.mainColSaleUser.ColumnName = "SaleUser";
            this.mainColSaleUser.DataType = typeof(int);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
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
            // CK_StorageInBillSubCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "CK_StorageInBillSubCopyDialog";
            this.Text = "入库开单";
            this.Load += new System.EventHandler(this.CK_StorageInBillCopyDialog_Load);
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

        #endregion
        #region 自定义类型定义
        /// <summary>
        /// Created in InitializeComponent. Dispose checks it for null because Dispose can run even
        /// if the constructor failed before this was assigned.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        #endregion
        #region 构造方法
        public CK_StorageInBillSubCopyDialog()
        {
            // Also attaches the Load handler, which is the only place the grid captions are
            // applied.
            InitializeComponent();
        }
        #endregion
        #region 属性定义
        /// <summary>
        /// 单据类型
        /// </summary>
        public string InBillTypeID
        {
            get
            {
                return _InBillTypeID;
            }
            set
            {
                _InBillTypeID = value;
            }
        }
        /// <summary>
        /// 过滤条件
        /// </summary>
        public string Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }
        #endregion
        #region 事件方法
        /// <summary>
        /// Multi-select lets several master rows be chosen at once. The captions are set on Load,
        /// so they only take effect if the grids already have columns from an earlier load.
        /// </summary>
        private void CK_StorageInBillCopyDialog_Load(object sender, System.EventArgs e)
        {
            xfDataGridView.MultiSelect = true;
            SetColumnCaption();

        }

        #endregion
        #region 自定义方法
        /// <summary>
        /// The tree is read from Base_BillType, with BillTypeName as the text, InBillTypeID as the
        /// tag and ParentBillTypeID as the parent link. Master rows come from CK_StorageInBill,
        /// keyed by InStorageInBillID, and detail rows from V_CK_StorageInBillDtl. LoadData runs
        /// only after all these names are assigned.
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.InObjectIDName = "InStorageInBillID";
            this.MainObjectName = "CK_StorageInBill";
            this.TableOrViewName = "Base_BillType";
            this.TextColumnName = "BillTypeName";
            this.FunctionID = "CK_StorageInBillView";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "单据类型";
            this.SubObjectName = "V_CK_StorageInBillDtl";
            LoadData();
        }
        /// <summary>
        /// 导入
        /// </summary>
        public override void LoadData()
        {
            // The base load runs first, and whatever it leaves in FilterCondition is kept and
            // extended below.
            base.LoadData();
            // Clearing the rows stops a reload from adding to the rows of the previous load.
            this.dsList.Tables[0].Clear();

            // The fixed clauses keep only bills with RatifyState 3 whose type is in _InBillTypeID,
            // followed by filter. For example, FilterCondition "a=1", _InBillTypeID "1,2" and
            // filter " and b=2" give " a=1 and CK_StorageInBill.RatifyState=3  and
            // CK_StorageInBill.InBillTypeID in(1,2) and b=2". With an empty FilterCondition, the
            // text starts directly at the RatifyState clause.
            if (this.FilterCondition.Length > 0)
                this.FilterCondition = " " + this.FilterCondition + " and CK_StorageInBill.RatifyState=3  and CK_StorageInBill.InBillTypeID in(" + _InBillTypeID + ")" + filter;
            else
                this.FilterCondition = "  CK_StorageInBill.RatifyState=3  and CK_StorageInBill.InBillTypeID in(" + _InBillTypeID + ")" + filter;

            // Fills dsList using the final condition, limited to the InCompanyID of the current
            // user.
            MELVIMEX.CK.View.Control.CK_StorageInBillControl.LoadData(this.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            // Hands the base class the same table that the control call just filled.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// Adds nothing to the base selection by ID.
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        /// <summary>
        /// 更改列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The string indexer returns null for a missing column, so every column named here
            // must exist in the loaded table. Otherwise the property access throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                // Moves the status column to the second display position and gives it a fixed
                // width.
                this.xfDataGridView.Columns["RatifyState"].Width = 70;
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 1;

                this.xfDataGridView.Columns["StorageInBillID"].HeaderText = "入库单号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "企业名称";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                this.xfDataGridView.Columns["PoClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["DoPlace"].HeaderText = "地点";
                this.xfDataGridView.Columns["DoTime"].HeaderText = "时间";
                this.xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                this.xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["OtherMoney"].HeaderText = "其他金额";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["虚拟付款金额"].Visible = false;
                // This overwrites the OtherMoney caption set a few lines above, so the header ends
                // up as "其它费用".
                this.xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfDataGridView.Columns["Fax"].HeaderText = "传真";
                this.xfDataGridView.Columns["ChargeOffMoney"].Visible = false;
                this.xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
                // The shared column helpers run after the captions are set and before the key
                // columns are hidden, so the hiding further down is applied last.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // The null argument is cast to UCBillQtyMoney so the right overload is chosen.
                // Price and money display then follow the CK_StorageInBillView function ID with no
                // quantity and money control.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_StorageInBillView", (MELVIMEX.UI.Win.Common.UCBillQtyMoney)null);
                // Internal ID columns are hidden after the style helpers have run.
                this.xfDataGridView.Columns["InStorageInBillID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["SaleUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["InPoClearID"].Visible = false;
            }
            // Same guard as for the master grid: every named detail column must be present once
            // the detail grid has columns.
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                this.xfDataGridViewDtl.Columns["StorageInBillID"].HeaderText = "出库单号";
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                this.xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["PurchaseBatch"].HeaderText = "生产批次";
                this.xfDataGridViewDtl.Columns["ManuDate"].HeaderText = "生产日期";
                this.xfDataGridViewDtl.Columns["ValidityDate"].HeaderText = "有效期";
                this.xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                this.xfDataGridViewDtl.SetDGColumnsStyle();
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridViewDtl);
                // These two header colours are set after SetReadOnlyFormat, so they take the place
                // of whatever header colour that call applied.
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = Color.Black;
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InStorageInBillID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelBillID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                this.xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                // Price is the only detail column checked with Contains first, so the detail view
                // may or may not include it.
                if (this.xfDataGridViewDtl.Columns.Contains("Price"))
                    this.xfDataGridViewDtl.Columns["Price"].Visible = false;
            }
        }
        #endregion

    }
}
