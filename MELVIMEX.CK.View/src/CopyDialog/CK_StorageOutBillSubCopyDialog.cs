/*
 * Lists stock-out bills whose RatifyState is 3 and whose bill type is in InBillTypeID, together
 * with their detail lines, for selection in this dialog. Init fills the base class's names (key
 * column, main table, type tree, detail view) and then calls LoadData. LoadData takes the base's
 * FilterCondition, trims a dangling "and", appends the fixed conditions and Filter, and reloads
 * dsList through CK_StorageOutBillControl.LoadData. When the form loads, SetColumnCaption gives
 * both grids Chinese headers, applies the shared column helpers and hides key and id columns.
 * InBillTypeID and Filter must be set before Init, because Init ends by loading data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.View.Control;

namespace MELVIMEX.CK.View.CopyDialog
{
    public class CK_StorageOutBillSubCopyDialog : CopyMulitMainORSubDataBase
    {
        /// <summary>
        /// This value is placed verbatim inside "in(...)", so it must be one id or a
        /// comma-separated list. For example, "52,53" gives "CK_StorageOutBill.InBillTypeID
        /// in(52,53)".
        /// </summary>
        private string _InBillTypeID;
        public string InBillTypeID
        {
            get { return _InBillTypeID; }
            set { _InBillTypeID = value; }
        }


        /// <summary>
        /// Appended directly after the closing parenthesis with nothing in between, so a non-empty
        /// value must start with its own connector, such as " and ...". A null value adds nothing,
        /// because string concatenation treats null as empty.
        /// </summary>
        private string filter;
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

        public CK_StorageOutBillSubCopyDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Grid columns exist only after a list has been bound, and SetColumnCaption checks this
        /// through Columns.Count.
        /// </summary>
        private void CK_StorageOutBillCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// base.Init runs first, then the names are filled in. LoadData comes last because it reads
        /// InBillTypeID and Filter, and the date checkbox is ticked before it runs.
        /// </summary>
        public override void Init()
        {
            base.Init();
            InObjectIDName = "InStorageOutBillID";
            MainObjectName = "CK_StorageOutBill";
            TableOrViewName = "Base_BillType";
            TextColumnName = "BillTypeName";
            FunctionID = "CK_StorageOutBillView";
            TagColumName = "InBillTypeID";
            ParentColumnName = "ParentBillTypeID";
            RootCaption = "单据类型";
            SubObjectName = "V_CK_StorageOutBillDtl";
            xfCheBoxDoBillDate.Checked = true;
            LoadData();
            
            
        }
        public override void LoadData()
        {
            // base.LoadData runs first, and FilterCondition is then read and rewritten here.
            // dtList is cleared so rows from an earlier load do not stay behind.
            base.LoadData();
            dsList.Tables[0].Clear();
            // Example: "A=1 and " ends with "and ", so its last 4 characters are dropped, giving
            // "A=1 ". The fixed conditions are then joined on with " and ".
            if (FilterCondition.EndsWith("  and "))
                FilterCondition = FilterCondition.Substring(0, FilterCondition.Length - 5);
            else if (FilterCondition.EndsWith("and ") || FilterCondition.EndsWith(" and"))
                FilterCondition = FilterCondition.Substring(0, FilterCondition.Length - 4);

            // Example: with an empty condition, InBillTypeID "52" and Filter "", the result is "
            // CK_StorageOutBill.RatifyState=3  and CK_StorageOutBill.InBillTypeID in(52)".
            if (FilterCondition.Length > 0)
                FilterCondition += " and  CK_StorageOutBill.RatifyState=3  and CK_StorageOutBill.InBillTypeID in(" + _InBillTypeID + ")" + filter;
            else
                FilterCondition = "  CK_StorageOutBill.RatifyState=3  and CK_StorageOutBill.InBillTypeID in(" + _InBillTypeID + ")" + filter;

           

            // Rows are loaded into dsList for the signed-in user's company, and the first table
            // then becomes the list source.
            MELVIMEX.CK.View.Control.CK_StorageOutBillControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);

                    ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// Adds nothing to the base selection.
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);

        }
        private void SetColumnCaption()
        {
            // The name indexer returns null for an unknown column. So once this grid has any
            // columns, every name used below must be present in the loaded list, or a
            // NullReferenceException follows.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].Width = 70;
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 1;
                xfDataGridView.Columns["StorageOutBillID"].HeaderText = "出库单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["CompanyName"].HeaderText = "企业名称";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["PoClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["DoPlace"].HeaderText = "地点";
                xfDataGridView.Columns["DoTime"].HeaderText = "时间";
                xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["FreightNO"].HeaderText = "";
                xfDataGridView.Columns["OtherMoney"].HeaderText = "其他金额";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";

                // OtherMoney and TotalQuantity are assigned again here. For OtherMoney this later
                // text is the header that is shown.
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";

                xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                xfDataGridView.Columns["TotalDisCount"].HeaderText = "折扣率";
                xfDataGridView.Columns["IsOutBack"].HeaderText = "已回签";
                xfDataGridView.Columns["Fax"].HeaderText = "传真";

                xfDataGridView.Columns["ChargeOffMoney"].Visible = false;
                xfDataGridView.Columns["BillPaySumMoney"].Visible = false;

                // The main-object overload runs before the general one, and then quantity format,
                // grid style and price and money display for this function id are applied. The id
                // columns are hidden only after all of these, so they end up hidden.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);

                 xfDataGridView.SetDGColumnsStyle();

                 SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_StorageOutBillView", null);

                 xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
                 xfDataGridView.Columns["InBillTypeID"].Visible = false;
                 xfDataGridView.Columns["InDeptID"].Visible = false;
                 xfDataGridView.Columns["SaleUser"].Visible = false;
                 xfDataGridView.Columns["DoBillUser"].Visible = false;
                 xfDataGridView.Columns["InCompanyID"].Visible = false;
                 xfDataGridView.Columns["InTransportID"].Visible = false;

                 xfDataGridView.Columns["InFreightID"].Visible = false;
                 xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                 xfDataGridView.Columns["InPaymentID"].Visible = false;
                 xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                 xfDataGridView.Columns["InPoClearID"].Visible = false;
                
            }
            // The detail grid has its own guard, so it is only set up when it already has columns.
            // It uses the general custom-column helper plus a read-only format, and the key
            // columns are hidden last.
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";

                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["PurchaseBatch"].HeaderText = "生产批次";
                xfDataGridViewDtl.Columns["ManuDate"].HeaderText = "生产日期";
                xfDataGridViewDtl.Columns["ValidityDate"].HeaderText = "有效期";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "完成数量";
                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";

                xfDataGridViewDtl.Columns["PurchasePrice"].HeaderText = "采购价";
                xfDataGridViewDtl.Columns["SalePrice"].HeaderText = "销售价";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();

                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InStorageOutBillID"].Visible = false;
                xfDataGridViewDtl.Columns["StorageOutBillID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;

                xfDataGridViewDtl.Columns["RelBillID"].Visible = false;
                xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                xfDataGridViewDtl.Columns["CostMethod"].Visible = false;
                xfDataGridViewDtl.Columns["IsStorageFIFO"].Visible = false;
                xfDataGridViewDtl.Columns["CostPrice"].Visible = false;



            }


        }
        /// <summary>
        /// Designer components are disposed only on an explicit dispose, and then the base cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 设计器生成代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            // xfTreeView
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.SplitterDistance = 156;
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
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInStorageOutBillID,
            this.mainColStorageOutBillID,
            this.mainColInBillTypeID,
            this.mainColRatifyState,
            this.mainColInDeptID,
            this.mainColSaleUser,
            this.mainColDoBillUser,
            this.mainColDoBillDate,
            this.mainColRemark});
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
            // CK_StorageOutBillSubCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "CK_StorageOutBillSubCopyDialog";
            this.Text = "销售出库开单";
            this.Load += new System.EventHandler(this.CK_StorageOutBillCopyDialog_Load);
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
        /// <summary>
        /// dsList is public, and its first table, dtList, is the one LoadData clears and refills.
        /// The grids also show columns beyond these nine typed ones, and those come from what the
        /// loader puts in.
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
        private System.Windows.Forms.BindingSource bsList;
        private System.ComponentModel.IContainer components = null;
    }
}
