/*
 * A sales bill selection dialog built on CopyMulitMainAndMulitSubDataBase. It lists sales bill
 * headers in xfDataGridView and their detail lines in xfDataGridViewDtl. Init configures the base
 * with the bill type tree source and names, calls base.Init, hides the tree panel and then calls
 * LoadData, and FilterData also ends in LoadData. LoadData turns the inherited FilterCondition
 * into a query filter, fills dsList through XS_SalesBillControl.LoadData, and hands the header
 * table and a detail table from XS_SalesBillManager to the base. Column captions and visibility
 * are applied once, in the Load handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.XS.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.View;

namespace MELVIMEX.XS.View.CopyDialog
{
    /// <summary>
    /// 自定义项汉化
    /// </summary>
    public class XS_SalesBillCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitMainAndMulitSubDataBase
    {
        /// <summary>
        /// Bill type passed as the second argument to GetNoFinishXS_SalesBillDtl in LoadData; it
        /// stays 0 until a caller sets InBillTypeID.
        /// </summary>
        private int _inBillTypeID = 0;
        /// <summary>
        /// Passed as the third argument to GetNoFinishXS_SalesBillDtl in LoadData; false unless a
        /// caller sets UseNoFinish.
        /// </summary>
        private bool _useNoFinish = false;

        /// <summary>
        /// Read only inside LoadData, so it must be set before Init or FilterData to affect the
        /// detail rows requested; a later change waits for the next LoadData.
        /// </summary>
        public int InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }

        /// <summary>
        /// Like InBillTypeID, this is read only when LoadData runs, so changing it afterwards does
        /// not refresh the detail table by itself.
        /// </summary>
        public bool UseNoFinish
        {
            get { return _useNoFinish; }
            set { _useNoFinish = value; }
        }

                        #region 窗体自动生成成代码

                private System.ComponentModel.IContainer components = null;
                /// <summary>
                /// Public so callers can read the loaded headers; its single table dtList is
                /// cleared and refilled by every LoadData and also becomes ListDataSource.
                /// </summary>
                public System.Data.DataSet dsList;

                private System.Data.DataTable dtList;
                /// <summary>
                /// Typed header columns: InBillTypeID and RatifyState are short, the ID, SalesMan
                /// and DoBillUser columns int, the time and date columns DateTime, and the rest
                /// keep the DataColumn default type of string.
                /// </summary>
                private System.Data.DataColumn mainColInSalesBillID;
                private System.Data.DataColumn mainColSalesBillID;
                private System.Data.DataColumn mainColSalesBillTime;
                private System.Data.DataColumn mainColInBillTypeID;
                private System.Data.DataColumn mainColBillTypeName;
                private System.Data.DataColumn mainColInClientID;
                private System.Data.DataColumn mainColClientName;
                private System.Data.DataColumn mainColCliContacter;
                private System.Data.DataColumn mainColCliPhone;
                private System.Data.DataColumn mainColInDeptID;
                private System.Data.DataColumn mainColDeptName;
                private System.Data.DataColumn mainColSalesMan;
                private System.Data.DataColumn mainColInPOClearID;
                private System.Data.DataColumn mainColPOClearName;
                private System.Data.DataColumn mainColContractNO;
                private System.Data.DataColumn mainColSendTime;
                private System.Data.DataColumn mainColInTransportID;
                private System.Data.DataColumn mainColTransportName;
                private System.Data.DataColumn mainColSendPlace;
                private System.Data.DataColumn mainColRatifyState;
                private System.Data.DataColumn mainColDoBillUser;
                private System.Data.DataColumn mainColDoBillUserName;
                private System.Data.DataColumn mainColDoBillDate;
                private System.Data.DataColumn mainColRemark;
                /// <summary>
                /// Bound to the dtList member of dsList, so it follows whatever rows LoadData
                /// leaves in that table.
                /// </summary>
                private System.Windows.Forms.BindingSource bsList;        

        /// <summary>
        /// Disposes the container that owns bsList, then lets the base form dispose the inherited
        /// controls.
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
        /// Creates the dataset, header table and binding source, sizes the inherited split
        /// containers and tree view, and wires the Load event. Layout of the inherited containers
        /// is suspended before the changes and resumed at the end, and BeginInit/EndInit bracket
        /// the data components so their settings apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInSalesBillID = new System.Data.DataColumn();
            this.mainColSalesBillID = new System.Data.DataColumn();
            this.mainColSalesBillTime = new System.Data.DataColumn();
            this.mainColInBillTypeID = new System.Data.DataColumn();
            this.mainColBillTypeName = new System.Data.DataColumn();
            this.mainColInClientID = new System.Data.DataColumn();
            this.mainColClientName = new System.Data.DataColumn();
            this.mainColCliContacter = new System.Data.DataColumn();
            this.mainColCliPhone = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColDeptName = new System.Data.DataColumn();
            this.mainColSalesMan = new System.Data.DataColumn();
            this.mainColInPOClearID = new System.Data.DataColumn();
            this.mainColPOClearName = new System.Data.DataColumn();
            this.mainColContractNO = new System.Data.DataColumn();
            this.mainColSendTime = new System.Data.DataColumn();
            this.mainColInTransportID = new System.Data.DataColumn();
            this.mainColTransportName = new System.Data.DataColumn();
            this.mainColSendPlace = new System.Data.DataColumn();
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
            this.xfSplitContainer1.SplitterDistance = 162;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(162, 550);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(626, 550);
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
            // mainColInSalesBillID
            // 
            this.mainColInSalesBillID.ColumnName = "InSalesBillID";
            this.mainColInSalesBillID.DataType = typeof(int);
            // 
            // mainColSalesBillID
            // 
            this.mainColSalesBillID.ColumnName = "SalesBillID";
            // 
            // mainColSalesBillTime
            // 
            this.mainColSalesBillTime.ColumnName = "SalesBillTime";
            this.mainColSalesBillTime.DataType = typeof(System.DateTime);
            // 
            // mainColInBillTypeID
            // 
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(short);
            // 
            // mainColBillTypeName
            // 
            this.mainColBillTypeName.ColumnName = "BillTypeName";
            // 
            // mainColInClientID
            // 
            this.mainColInClientID.ColumnName = "InClientID";
            this.mainColInClientID.DataType = typeof(int);
            // 
            // mainColClientName
            // 
            this.mainColClientName.ColumnName = "ClientName";
            // 
            // mainColCliContacter
            // 
            this.mainColCliContacter.ColumnName = "CliContacter";
            // 
            // mainColCliPhone
            // 
            this.mainColCliPhone.ColumnName = "CliPhone";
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
            // mainColInPOClearID
            // 
            this.mainColInPOClearID.ColumnName = "InPOClearID";
            this.mainColInPOClearID.DataType = typeof(int);
            // 
            // mainColPOClearName
            // 
            this.mainColPOClearName.ColumnName = "POClearName";
            // 
            // mainColContractNO
            // 
            this.mainColContractNO.ColumnName = "ContractNO";
            // 
            // mainColSendTime
            // 
            this.mainColSendTime.ColumnName = "SendTime";
            this.mainColSendTime.DataType = typeof(System.DateTime);
            // 
            // mainColInTransportID
            // 
            this.mainColInTransportID.ColumnName = "InTransportID";
            this.mainColInTransportID.DataType = typeof(int);
            // 
            // mainColTransportName
            // 
            this.mainColTransportName.ColumnName = "TransportName";
            // 
            // mainColSendPlace
            // 
            this.mainColSendPlace.ColumnName = "SendPlace";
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
            // XS_SalesBillCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "XS_SalesBillCopyDialog";
            this.Text = "销售发货通知单";
            this.Load += new System.EventHandler(this.XS_SalesBillCopyDialog_Load);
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
        /// Only builds the components; Init has to be called separately to configure the base and
        /// load data.
        /// </summary>
        public XS_SalesBillCopyDialog()
        {
            InitializeComponent();
         }

        /// <summary>
        /// Captions are set on Load rather than in LoadData, so later reloads do not reapply them.
        /// </summary>
        private void XS_SalesBillCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            // The base receives the key column, object name and function ID. It also gets the
            // table and columns for the bill type tree: Base_BillType rows keyed by InBillTypeID,
            // labelled by BillTypeName and nested through ParentBillTypeID.
            this.InObjectIDName = "InSalesBillID";
            this.MainObjectName = "XS_SalesBill";
            this.FunctionID = "XS_SalesBillView";
            this.TableOrViewName = "Base_BillType";
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";

            // The make-date checkbox is checked and the root caption set before base.Init, so both
            // values are in place when it runs.
            xfCheBoxDoBillDate.Checked = true;
            this.RootCaption = "单据类型";
            base.Init();
            // The tree panel is collapsed after base.Init, so the tree is built but not shown;
            // LoadData runs last so the grids fill with the configured settings.
            xfSplitContainer1.Panel1Collapsed = true;

            LoadData();
        }

        /// <summary>
        /// 加载界面显示的初始化的数据
        /// </summary>
        public override void LoadData()
        {
            // base.LoadData runs first; FilterCondition is read and rewritten only after it
            // returns.
            base.LoadData();

            //先清空内存表，表头表内存表和明细表内存表
            dsList.Tables[0].Clear();

            // A trailing "and" is cut off before new terms are appended, and the five-character
            // case is tested first. For example, "A=1  and " loses " and " and becomes "A=1 ".
            // "A=1 and " ends with "and " and loses four characters. "A=1 and" loses " and" and
            // becomes "A=1".
            if (this.FilterCondition.EndsWith("  and "))
                this.FilterCondition = this.FilterCondition.Substring(0, this.FilterCondition.Length - 5);
            else if (this.FilterCondition.EndsWith("and ")
                || this.FilterCondition.EndsWith(" and"))
                this.FilterCondition = this.FilterCondition.Substring(0, this.FilterCondition.Length - 4);

            // With a remaining condition, AddFilter is joined by and: "A=1" with AddFilter "X"
            // becomes "A=1 and  X". With an empty condition the list is limited to RatifyState=3,
            // a term that is not added when any other condition is present.
            if (this.FilterCondition.Length > 0)
                this.FilterCondition = this.FilterCondition + " and  " + this.AddFilter;
            else
                this.FilterCondition = " RatifyState=3 and " + this.AddFilter;

            // Fills dsList for the current user's company using the rewritten filter.
            MELVIMEX.XS.View.Control.XS_SalesBillControl.LoadData(this.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);

            // The freshly filled header table is handed to the base as the list source.
            this.ListDataSource = dsList.Tables[0];

            MELVIMEX.XS.Logic.XS_SalesBillManager manager = new MELVIMEX.XS.Logic.XS_SalesBillManager();
            //明细表的数据随上级数据集的改变而更新
            if (this.ListDataSource.Rows.Count > 0)
            {
                // The detail table is requested with 0 when headers were found and with -1 when
                // none were, each time together with the bill type and UseNoFinish settings.
                this.DtSubTable = manager.GetNoFinishXS_SalesBillDtl(0, this._inBillTypeID, this._useNoFinish);
            }
            else
                this.DtSubTable = manager.GetNoFinishXS_SalesBillDtl(-1, this._inBillTypeID, this._useNoFinish); 
        }

        /// <summary>
        /// Every indexed name must exist in its grid: the DataGridView column indexer returns null
        /// for an unknown name, so a missing column throws NullReferenceException. Captions are set
        /// first, then the shared column helpers run, then columns are hidden, so the Visible
        /// settings made last win over anything those helpers assigned.
        /// </summary>
        private void SetColumnCaption()
        {
            // The header and detail grids are handled independently, and each block runs only when
            // its grid already has columns at Load time.
            if (xfDataGridView.Columns.Count > 0)
            {
                // The whole header grid is made read-only, since rows here are only picked, not
                // edited.
                xfDataGridView.ReadOnly = true;
                xfDataGridView.Columns["SalesBillID"].HeaderText = "销售开单号";
                xfDataGridView.Columns["SalesBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                xfDataGridView.Columns["CliContacter"].HeaderText = "客户联系人";
                xfDataGridView.Columns["CliPhone"].HeaderText = "客户固定电话";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                xfDataGridView.Columns["SalesBatch"].HeaderText = "销售批次";
                xfDataGridView.Columns["SendTime"].HeaderText = "送货日期";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["SendPlace"].HeaderText = "送货地点";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.Columns["InvoiceName"].HeaderText = "开票类型";
                xfDataGridView.Columns["IsFinishInvoice"].HeaderText = "已开票";
                xfDataGridView.Columns["InVoiceNumber"].HeaderText = "开票号码";

                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalDisCount"].HeaderText = "折扣率";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "总收款金额";
                xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                xfDataGridView.Columns["CliFax"].HeaderText = "传真";
                xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";

                // The custom-definition helper is called twice, once with the object name set in
                // Init and once without it.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, base.MainObjectName);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                // The null is cast to UCBillQtyMoney so the compiler selects the overload taking
                // that type; the function ID is the same value Init assigns to FunctionID.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "XS_SalesBillView", (MELVIMEX.UI.Win.Common.UCBillQtyMoney)null);

                // Key, ID and user columns are hidden only after the styling helpers have run.
                xfDataGridView.Columns["IsFinishInvoice"].Visible = false;
                xfDataGridView.Columns["InSalesBillID"].Visible = false;
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InClientID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["付款到期天数"].Visible = false;
                xfDataGridView.Columns["InPOClearID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;

                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["SalesMan"].Visible = false;
                // RatifyState is marked read-only again on top of the grid-wide ReadOnly set at
                // the start of this block.
                xfDataGridView.Columns["RatifyState"].ReadOnly = true;
            }

            // Detail grid: GoodsName is moved to display position 1, the second column, before
            // captions are assigned.
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                //商品数据表现恕重新排列
                xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1; 
                
                xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";
                xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "完成数量";
                xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                xfDataGridViewDtl.Columns["RelBillID"].HeaderText = "关联单据号";

                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";

                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                xfDataGridViewDtl.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                xfDataGridViewDtl.Columns["CostMethod"].HeaderText = "计价方法";
                // purchasePrice is hidden here among the captions rather than in the hiding block
                // at the end.
                xfDataGridViewDtl.Columns["purchasePrice"].Visible = false;
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";
                xfDataGridViewDtl.Columns["IsGift"].HeaderText = "赠品";
                xfDataGridViewDtl.Columns["OriginalMoney"].HeaderText = "原价金额";
                xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
                xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                xfDataGridViewDtl.Columns["RealPrice"].HeaderText = "实际价";
                xfDataGridViewDtl.Columns["LowerSalePrice"].HeaderText = "销售限价";
                xfDataGridViewDtl.Columns["BaseUnitName"].Visible = false;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                this.xfDataGridViewDtl.SetDGColumnsStyle();
                // This SetPriceMoneyDisply is the inherited one, called with the FunctionID set in
                // Init, unlike the static helper used for the header grid.
                SetPriceMoneyDisply(xfDataGridViewDtl, this.FunctionID);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                // These header colours are set after SetReadOnlyFormat, so Quantity and
                // WareHouseName keep black headers whatever that helper assigned.
                xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;

                // The key and reference columns are hidden last, after the styling calls.
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InSalesBillID"].Visible = false;
                xfDataGridViewDtl.Columns["InClientID"].Visible = false;
                xfDataGridViewDtl.Columns["SalesBillID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;

                xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;
                xfDataGridViewDtl.Columns["PurchaseBatch"].Visible = false;
                xfDataGridViewDtl.Columns["ManuDate"].Visible = false;
                xfDataGridViewDtl.Columns["ValidityDate"].Visible = false;

            }
        }

        /// <summary>
        /// Lets the base apply the filter, then reloads so the grids reflect it; LoadData trims and
        /// extends FilterCondition again on each call.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(filter);
            LoadData();
        }

    }
}
