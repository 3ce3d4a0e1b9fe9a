/*
 * Lists approved stock-out bills (RatifyState=3) of chosen bill types, with their detail lines, so
 * that one can be picked for copying. Init sets the table and column names the base class works
 * with, ticks the bill-date checkbox and calls LoadData. LoadData tidies the condition built by
 * the base class, adds the state and bill-type restriction plus Filter, fills dsList and hands its
 * first table to ListDataSource. When the form loads, SetColumnCaption sets the captions, order
 * and visibility of the master and detail grid columns. InBillTypeID and Filter are read by
 * LoadData, so they must be set before Init runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.CopyDialog
{
    /// <summary>
    /// 销售出库开单界面
    /// </summary>
    public class CK_StorageOutBillSubCopyDialog2 : MELVIMEX.UI.Win.Common.CopyOneMainAndMulitSubDataBase
    {
        /// <summary>
        /// Holds the bill list; LoadData clears and refills its first table (dtList) on every call,
        /// and that table becomes ListDataSource.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        /// <summary>
        /// Column objects named after the bill's key, number, type, state, department, users, date
        /// and remark fields; InitializeComponent gives them their names and data types.
        /// </summary>
        private System.Data.DataColumn mainColInStorageOutBillID;
        private System.Data.DataColumn mainColStorageOutBillID;
        private System.Data.DataColumn mainColInBillTypeID;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColSaleUser;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        /// <summary>
        /// Bound to dsList with DataMember "dtList", so it follows the same table that LoadData
        /// refills.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        /// <summary>
        /// Owns bsList; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CK_StorageOutBillSubCopyDialog2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text placed verbatim between the parentheses of "InBillTypeID in(...)"; for example
        /// "1,2" gives "in(1,2)".
        /// </summary>
        private string _InBillTypeID;

        public string InBillTypeID
        {
            get { return _InBillTypeID; }
            set { _InBillTypeID = value; }
        }
        /// <summary>
        /// Appended directly after the closing parenthesis of the bill-type list with no separator,
        /// so it must start with its own connector, such as " and ...", or be empty.
        /// </summary>
        private string filter;

        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// 加栽事件
        /// </summary>
        private void CK_StorageOutBillCopyDialog_Load(object sender, EventArgs e)
        {
            // SetColumnCaption leaves a grid unchanged while it has no columns, so captions are
            // applied only if data was bound before the form loads.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Key column of the chosen bill; the same column is hidden in both grids.
            this.InObjectIDName = "InStorageOutBillID";
            this.MainObjectName = "CK_StorageOutBill";
            // The tree is filled from Base_BillType, showing BillTypeName, tagging nodes with
            // InBillTypeID and nesting them by ParentBillTypeID under the root caption.
            // InitializeComponent collapses the tree panel.
            this.TableOrViewName = "Base_BillType";
            this.TextColumnName = "BillTypeName";
            // SetColumnCaption passes the same function id to SetPriceMoneyDisply.
            this.FunctionID = "CK_StorageOutBillView";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID"; 
            this.RootCaption = "单据类型"; 
            // View that supplies the detail lines shown in xfDataGridViewDtl.
            this.SubObjectName = "V_CK_StorageOutBillDtl";
            ((CheckBox)xfCheBoxDoBillDate).Checked = true;
            // Loading comes last, after every name above and the date checkbox have been set.
            LoadData();
        }

       

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {

            // The code below reads and rewrites base.FilterCondition as this call leaves it, so
            // the base call must come first.
            base.LoadData();
            // Clears old rows so that results from an earlier query do not mix with the new ones.
            this.dsList.Tables[0].Clear();

            // Strips a trailing "and" so that another clause can be joined cleanly. For example,
            // "A=1  and " loses 5 characters and becomes "A=1 ", "A=1 and " loses 4 and becomes
            // "A=1 ", and "A=1 and" loses 4 and becomes "A=1".
            if (base.FilterCondition.EndsWith("  and "))
                base.FilterCondition = base.FilterCondition.Substring(0, base.FilterCondition.Length - 5);
            else if (base.FilterCondition.EndsWith("and ") || base.FilterCondition.EndsWith(" and"))
                base.FilterCondition = base.FilterCondition.Substring(0, base.FilterCondition.Length - 4);

            // A non-empty condition gets " and" plus the restriction; an empty one starts with it.
            // With InBillTypeID "5" and an empty Filter, the empty case gives "
            // CK_StorageOutBill.RatifyState=3  and CK_StorageOutBill.InBillTypeID in(5)".
            if (base.FilterCondition.Length > 0)
                base.FilterCondition += " and  CK_StorageOutBill.RatifyState=3  and CK_StorageOutBill.InBillTypeID in(" + _InBillTypeID + ")" + filter;
            else
                base.FilterCondition = "  CK_StorageOutBill.RatifyState=3  and CK_StorageOutBill.InBillTypeID in(" + _InBillTypeID + ")" + filter;
            // Fills dsList using the finished condition, limited to the current user's
            // InCompanyID.
            MELVIMEX.CK.View.Control.CK_StorageOutBillControl.LoadData(base.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            // Hands the refilled first table to the base class as the list source.
            base.ListDataSource = dsList.Tables[0];
        }

        private void SetColumnCaption()
        {
            // Each grid is configured only when it already has columns, because every
            // Columns["..."] lookup below needs those columns to exist.
            if (((DataGridView)xfDataGridView).Columns.Count > 0)
            {
                ((DataGridView)xfDataGridView).Columns["RatifyState"].Width = 70;
                ((DataGridView)xfDataGridView).Columns["RatifyState"].DisplayIndex = 1;//移动至第二位
                ((DataGridView)xfDataGridView).Columns["StorageOutBillID"].HeaderText = "出库单号";
                ((DataGridView)xfDataGridView).Columns["BillTypeName"].HeaderText = "单据类型";
                ((DataGridView)xfDataGridView).Columns["StorageBillTime"].HeaderText = "开单日期";
                ((DataGridView)xfDataGridView).Columns["DeptName"].HeaderText = "部门";
                ((DataGridView)xfDataGridView).Columns["SaleUserName"].HeaderText = "业务员";
                ((DataGridView)xfDataGridView).Columns["DoBillUserName"].HeaderText = "制单人";
                ((DataGridView)xfDataGridView).Columns["DoBillDate"].HeaderText = "制单日期";
                ((DataGridView)xfDataGridView).Columns["RatifyState"].HeaderText = "状态";
                ((DataGridView)xfDataGridView).Columns["Remark"].HeaderText = "备注";
                ((DataGridView)xfDataGridView).Columns["CompanyName"].HeaderText = "企业名称";
                ((DataGridView)xfDataGridView).Columns["TransportName"].HeaderText = "运输方式";
                ((DataGridView)xfDataGridView).Columns["FreightName"].HeaderText = "物流公司";
                ((DataGridView)xfDataGridView).Columns["PoClearName"].HeaderText = "结算期限";
                ((DataGridView)xfDataGridView).Columns["DoPlace"].HeaderText = "地点";
                ((DataGridView)xfDataGridView).Columns["DoTime"].HeaderText = "时间";
                ((DataGridView)xfDataGridView).Columns["Contacter"].HeaderText = "联系人";
                ((DataGridView)xfDataGridView).Columns["Phone"].HeaderText = "固定电话";
                ((DataGridView)xfDataGridView).Columns["TotalQuantity"].HeaderText = "总数量";
                ((DataGridView)xfDataGridView).Columns["TotalTaxMoney"].HeaderText = "税额";
                ((DataGridView)xfDataGridView).Columns["FreightNo"].HeaderText = "";
                ((DataGridView)xfDataGridView).Columns["OtherMoney"].HeaderText = "其他金额";
                ((DataGridView)xfDataGridView).Columns["TotalMainMoney"].HeaderText = "总金额";
                ((DataGridView)xfDataGridView).Columns["TotalAmountMoney"].HeaderText = "实际金额";
                ((DataGridView)xfDataGridView).Columns["OtherMoney"].HeaderText = "其它费用";
                ((DataGridView)xfDataGridView).Columns["TotalQuantity"].HeaderText = "总数量";
                ((DataGridView)xfDataGridView).Columns["RelBillID"].HeaderText = "关联单据号";
                ((DataGridView)xfDataGridView).Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                ((DataGridView)xfDataGridView).Columns["TotalDisCount"].HeaderText = "折扣率";
                ((DataGridView)xfDataGridView).Columns["IsOutBack"].HeaderText = "已回签";
                ((DataGridView)xfDataGridView).Columns["Fax"].HeaderText = "传真";

                //经讨论决定 这两列隐藏（已收款金额、结算状态）
                ((DataGridView)xfDataGridView).Columns["ChargeOffMoney"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["BillPaySumMoney"].Visible = false;
                
                // Shared helpers apply the custom column settings (first for CK_StorageOutBill,
                // then without an object name), quantity formats, styles and price/money display
                // for the CK_StorageOutBillView function, with no UCBillQtyMoney control.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, this.MainObjectName);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // The ID columns below are hidden after these helpers run, so these Visible
                // settings are the last ones applied in this method.
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_StorageOutBillView", (UCBillQtyMoney)null);
                ((DataGridView)xfDataGridView).Columns["InStorageOutBillID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InBillTypeID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InDeptID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["SaleUser"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["DoBillUser"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InCompanyID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InTransportID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InFreightID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InDeliveryTermsID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InPaymentID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InPaymentMethodID"].Visible = false;
                ((DataGridView)xfDataGridView).Columns["InPoClearID"].Visible = false;
            }
            // The detail grid is checked separately, so its setup still runs when the master grid
            // has no columns.
            if (((DataGridView)xfDataGridViewDtl).Columns.Count > 0)
            {
                ((DataGridView)xfDataGridViewDtl).Columns["GoodsID"].HeaderText = "货品编号";
                ((DataGridView)xfDataGridViewDtl).Columns["GoodsName"].HeaderText = "货品名称";
                ((DataGridView)xfDataGridViewDtl).Columns["ShortName"].HeaderText = "货品简称";
                ((DataGridView)xfDataGridViewDtl).Columns["Spec"].HeaderText = "规格";
                ((DataGridView)xfDataGridViewDtl).Columns["Model"].HeaderText = "型号";
                ((DataGridView)xfDataGridViewDtl).Columns["BarCode"].HeaderText = "商品条码";
                ((DataGridView)xfDataGridViewDtl).Columns["UnitName"].HeaderText = "单位";
                ((DataGridView)xfDataGridViewDtl).Columns["GoodsTypeName"].HeaderText = "货品类型";
                ((DataGridView)xfDataGridViewDtl).Columns["PassDays"].HeaderText = "过期天数";
                ((DataGridView)xfDataGridViewDtl).Columns["MemoryCode"].HeaderText = "助记码";
                ((DataGridView)xfDataGridViewDtl).Columns["StockMostCount"].HeaderText = "库存上限";
                ((DataGridView)xfDataGridViewDtl).Columns["StockLeastCount"].HeaderText = "库存下限";
                ((DataGridView)xfDataGridViewDtl).Columns["WorkOperationName"].HeaderText = "加工工序";
                ((DataGridView)xfDataGridViewDtl).Columns["ProcessLineName"].HeaderText = "工艺路线";
                ((DataGridView)xfDataGridViewDtl).Columns["Quantity"].HeaderText = "数量";
                ((DataGridView)xfDataGridViewDtl).Columns["PurchaseBatch"].HeaderText = "生产批次";
                ((DataGridView)xfDataGridViewDtl).Columns["ManuDate"].HeaderText = "生产日期";
                ((DataGridView)xfDataGridViewDtl).Columns["ValidityDate"].HeaderText = "有效期";
                ((DataGridView)xfDataGridViewDtl).Columns["FinishQuantity"].HeaderText = "完成数量";
                ((DataGridView)xfDataGridViewDtl).Columns["Remark"].HeaderText = "备注";
                ((DataGridView)xfDataGridViewDtl).Columns["WareHouseName"].HeaderText = "仓库";
                ((DataGridView)xfDataGridViewDtl).Columns["PurchasePrice"].HeaderText = "采购价";
                ((DataGridView)xfDataGridViewDtl).Columns["SalePrice"].HeaderText = "销售价";

                // The detail grid gets the custom column settings, styles and read-only formatting
                // before its key and link columns are hidden.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);

                ((DataGridView)xfDataGridViewDtl).Columns["SysNo"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["InStorageOutBillID"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["StorageOutBillID"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["InGoodsID"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["InUnitID"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["RelSysNo"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["RelBillID"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["RelBillTableName"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["InWareHouseID"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["CostMethod"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["IsStorageFIFO"].Visible = false;
                ((DataGridView)xfDataGridViewDtl).Columns["CostPrice"].Visible = false;
            }
        }

        /// <summary>
        /// Releases the components container, which holds bsList, and then lets the base form
        /// dispose the rest.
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
        /// Builds dsList with dtList, binds bsList to it, collapses the tree panel, sizes the form
        /// to 794x575 and hooks the Load handler. Layout and initialization are suspended at the
        /// start and resumed at the end, so the settings are applied together.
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
            ((SplitContainer)this.xfSplitContainer1).Panel1.SuspendLayout();
            ((SplitContainer)this.xfSplitContainer1).Panel2.SuspendLayout();
            ((System.Windows.Forms.Control)this.xfSplitContainer1).SuspendLayout();
            ((SplitContainer)this.xfSplitContainer2).Panel1.SuspendLayout();
            ((System.Windows.Forms.Control)this.xfSplitContainer2).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            ((SplitContainer)this.xfSplitContainer1).Panel1Collapsed = true;
            ((SplitContainer)this.xfSplitContainer1).SplitterDistance = 156;
            // 
            // xfTreeView
            // 
            ((System.Windows.Forms.Control)this.xfTreeView).Size = new System.Drawing.Size(156, 550);
            // 
            // xfSplitContainer2
            // 
            ((System.Windows.Forms.Control)this.xfSplitContainer2).Size = new System.Drawing.Size(794, 550);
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
            // CK_StorageOutBillSubCopyDialog2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "CK_StorageOutBillSubCopyDialog2";
            this.Text = "销售出库开单";
            this.Load += new System.EventHandler(this.CK_StorageOutBillCopyDialog_Load);
            ((SplitContainer)this.xfSplitContainer1).Panel1.ResumeLayout(false);
            ((SplitContainer)this.xfSplitContainer1).Panel2.ResumeLayout(false);
            ((System.Windows.Forms.Control)this.xfSplitContainer1).ResumeLayout(false);
            ((SplitContainer)this.xfSplitContainer2).Panel1.ResumeLayout(false);
            ((SplitContainer)this.xfSplitContainer2).Panel1.PerformLayout();
            ((System.Windows.Forms.Control)this.xfSplitContainer2).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
      
    }
}
