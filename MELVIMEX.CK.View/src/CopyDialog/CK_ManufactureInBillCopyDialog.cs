/*
 * Lists approved stock-in bills of one bill type in a copy dialog, so the user can choose bills to
 * copy from. Init sets the base dialog's key column, main object, function ID and tree column
 * names, then calls base.Init and LoadData. LoadData and FilterData both rebuild the filter
 * string, fill dsList through CK_StorageInBillControl and hand its first table to ListDataSource
 * for the inherited grid. When the form loads, SetColumnCaption renames, reorders and hides grid
 * columns by name. Selection is passed straight to the base class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System.Data.SqlClient;
using MELVIMEX.CK.View.Control;
using MELVIMEX.CK.View.View;
using System.Data;

namespace MELVIMEX.CK.View.CopyDialog
{
    /// <summary>
    /// 生产入库复制对话框.
    /// </summary>
    public class CK_ManufactureInBillCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// Holds the single table dtList; LoadData clears and refills its first table, and bsList
        /// reads from it.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInMPSID;
        private System.Data.DataColumn mainColMPSID;
        private System.Data.DataColumn mainColInGoodsID;
        private System.Data.DataColumn mainColGoodsName;
        private System.Data.DataColumn mainColFinishDate;
        private System.Data.DataColumn mainColInUserID;
        private System.Data.DataColumn mainColUserName;
        private System.Data.DataColumn mainColQuantity;
        private System.Data.DataColumn mainColReleasedQuantity;
        private System.Data.DataColumn mainColInSalesOrderID;
        private System.Data.DataColumn mainColSalesOrderID;
        private System.Data.DataColumn mainColBillStop;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColDeptName;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillUserName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
        /// <summary>
        /// Container that owns bsList, so Dispose releases the binding source with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Backing field of IsSelectAll, false until a caller sets it.
        /// </summary>
        private bool isSelectAll = false;
        public CK_ManufactureInBillCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清除正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called from Dispose rather than a
            // finalizer; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        /// <summary>
        /// Creates the dataset, table and binding source, sets column names and types, binds bsList
        /// to dtList and wires the Load event. Layout of the inherited split containers is
        /// suspended while they are resized and resumed only at the end, so they are laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInMPSID = new System.Data.DataColumn();
            this.mainColMPSID = new System.Data.DataColumn();
            this.mainColInGoodsID = new System.Data.DataColumn();
            this.mainColGoodsName = new System.Data.DataColumn();
            this.mainColFinishDate = new System.Data.DataColumn();
            this.mainColInUserID = new System.Data.DataColumn();
            this.mainColUserName = new System.Data.DataColumn();
            this.mainColQuantity = new System.Data.DataColumn();
            this.mainColReleasedQuantity = new System.Data.DataColumn();
            this.mainColInSalesOrderID = new System.Data.DataColumn();
            this.mainColSalesOrderID = new System.Data.DataColumn();
            this.mainColBillStop = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColDeptName = new System.Data.DataColumn();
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 127;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(127, 493);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 467);
            this.xfPnlSelect.Size = new System.Drawing.Size(613, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(611, 493);
            this.xfSplitContainer2.SplitterDistance = 32;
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
            this.mainColInMPSID.ColumnName = "InMPSID";
            this.mainColInMPSID.DataType = typeof(int);
            this.mainColMPSID.ColumnName = "MPSID";
            this.mainColInGoodsID.ColumnName = "InGoodsID";
            this.mainColInGoodsID.DataType = typeof(int);
            this.mainColGoodsName.ColumnName = "GoodsName";
            this.mainColFinishDate.ColumnName = "FinishDate";
            this.mainColFinishDate.DataType = typeof(System.DateTime);
            this.mainColInUserID.ColumnName = "InUserID";
            this.mainColInUserID.DataType = typeof(int);
            this.mainColUserName.ColumnName = "UserName";
            this.mainColQuantity.ColumnName = "Quantity";
            this.mainColQuantity.DataType = typeof(int);
            this.mainColReleasedQuantity.ColumnName = "ReleasedQuantity";
            this.mainColReleasedQuantity.DataType = typeof(int);
            this.mainColInSalesOrderID.ColumnName = "InSalesOrderID";
            this.mainColInSalesOrderID.DataType = typeof(int);
            this.mainColSalesOrderID.ColumnName = "SalesOrderID";
            this.mainColSalesOrderID.DataType = typeof(int);
            this.mainColBillStop.ColumnName = "BillStop";
            this.mainColBillStop.DataType = typeof(bool);
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            this.mainColDeptName.ColumnName = "DeptName";
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            this.mainColDoBillUserName.ColumnName = "DoBillUserName";
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            this.mainColRemark.ColumnName = "Remark";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CK_ManufactureInBillCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.MinimizeBox = false;
            this.Name = "CK_ManufactureInBillCopyDialog";
            this.Text = "生产入库单";
            this.Load += new System.EventHandler(this.CK_ManufactureInBillCopyDialog_Load);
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
        /// Runs SetColumnCaption when the form loads; if the grid has no columns by then, nothing
        /// is changed.
        /// </summary>
        private void CK_ManufactureInBillCopyDialog_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        public bool IsSelectAll
        {
            get { return isSelectAll; }
            set { isSelectAll = value; }
        }


        /// <summary>
        /// 初始化对话框,例如为文本框、树形控件、列表控件赋值等
        /// </summary>
        public override void Init()
        {
            //选择的子表行对应的Value所在列的名,如Find对话框返回的是GoodsID，则GoodID列的名为"GoodsID"
            this.InObjectIDName = "InStorageInBillID";
            // These values are set before base.Init and LoadData run, so both calls see them;
            // MainObjectName is also passed to SetCustomDefColumn when the columns are set up.
            this.MainObjectName = "CK_StorageInBill";
            this.TableOrViewName = "";
            this.FunctionID = "CK_ManufactureInBillView";
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "单据类型";
            base.Init();
            // Loads the list right after base initialisation, so the grid has data as soon as Init
            // returns.
            this.LoadData();
        }

        /// <summary>
        /// 根据传入的条件进行数据过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            base.FilterData(filter);
            // After the base handles the new filter, the list is rebuilt through LoadData, which
            // adds its fixed conditions to FilterCondition.
            this.LoadData();
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Rows are cleared first so that a reload replaces the previous results instead of
            // adding to them.
            this.dsList.Tables[0].Clear();
            // The fixed conditions need a leading "and" only when FilterCondition already holds
            // text; otherwise they begin the clause.
            if (this.FilterCondition.Length > 0)
            {
                // Keeps only bills with RatifyState 1 and InBillTypeID 23. When
                // InStorageMonitorShowBillDate is not zero, it also keeps only bills whose
                // StorageBillTime falls within that many days of the database server's current
                // time. For a setting of 30 the clause ends with StorageBillTime>=getdate()-30; a
                // setting of 0 adds no date limit.
                this.FilterCondition = this.FilterCondition + " and CK_StorageInBill.RatifyState=1 and CK_StorageInBill.InBillTypeID=23 " + (SysParameter.InStorageMonitorShowBillDate.Equals(0) ? " " : (" and CK_StorageInBill.StorageBillTime>=getdate()-" + SysParameter.InStorageMonitorShowBillDate.ToString()));
            }
            else
            {
                this.FilterCondition = "  CK_StorageInBill.RatifyState=1 and CK_StorageInBill.InBillTypeID=23 " + (SysParameter.InStorageMonitorShowBillDate.Equals(0) ? " " : (" and CK_StorageInBill.StorageBillTime>=getdate()-" + SysParameter.InStorageMonitorShowBillDate.ToString()));
            }
            // Fills dsList with the filtered bills for the current user's company; its first table
            // then becomes the grid's source.
            CK_StorageInBillControl.LoadData(this.FilterCondition, this.dsList, UserInfo.InCompanyID);
            this.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 主表确定按钮被选择时，查询明细数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            // Adds nothing of its own; the base class handles the chosen ID.
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 列标题设置
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns exist only after ListDataSource has been set; with none, the method does
            // nothing.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // RatifyState is narrowed and moved to the first display position.
                this.xfDataGridView.Columns["RatifyState"].Width = 70;
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;

                // Each lookup is by column name, so every name used below must exist in the loaded
                // table or the assignment fails.
                this.xfDataGridView.Columns["StorageInBillID"].HeaderText = "单号";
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
                this.xfDataGridView.Columns["Fax"].HeaderText = "传真";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["虚拟付款金额"].Visible = false;

                // Custom columns and the style and format helpers run before the hiding below, so
                // the Visible settings that follow are the last ones applied.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, MainObjectName); //加载明细自定义列
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);//加载主表自定义列
                this.xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);   //数量列保留的位数
                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_StorageInBillView", null);//单价、金额列是否显示

                // Key and ID columns are hidden from view but stay in the bound data.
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
               
                // These columns get captions above but start hidden.
                this.xfDataGridView.Columns["CompanyName"].Visible = false;
                this.xfDataGridView.Columns["TransportName"].Visible = false;
                this.xfDataGridView.Columns["FreightName"].Visible = false;
                this.xfDataGridView.Columns["PoClearName"].Visible = false;
                this.xfDataGridView.Columns["DoPlace"].Visible = false;
                this.xfDataGridView.Columns["DoTime"].Visible = false;
                this.xfDataGridView.Columns["Contacter"].Visible = false;
                this.xfDataGridView.Columns["Phone"].Visible = false;
                this.xfDataGridView.Columns["Fax"].Visible = false;
                this.xfDataGridView.Columns["TotalQuantity"].Visible = false;
                this.xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
                this.xfDataGridView.Columns["TotalMainMoney"].Visible = false;
                this.xfDataGridView.Columns["TotalAmountMoney"].Visible = false;
                this.xfDataGridView.Columns["OtherMoney"].Visible = false;
                this.xfDataGridView.Columns["RelBillID"].Visible = false;
                this.xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
                this.xfDataGridView.Columns["TotalAmountMoney"].Visible = false ;
                this.xfDataGridView.Columns["虚拟付款金额"].Visible = false;
                this.xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
                this.xfDataGridView.Columns["ChargeOffMoney"].Visible = false ;
            }
        }
    }

}
