/*
 * Shows approved sales bills with their detail rows in a dialog for picking a bill to copy. Init
 * gives the base class the object names and the bill-type tree settings, then loads the list.
 * LoadData and FilterData refill the same dsList table through XS_SalesBillControl, keeping only
 * approved bills of the current user's company, and pass that table to the base class as
 * ListDataSource. When the form loads, SetColumnCaption sets the header texts, applies shared
 * column settings and formats, and hides key columns in both the main grid and the detail grid.
 * The order matters: the data must already be loaded, so the grid columns exist, before the Load
 * handler renames and hides them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.XS.View.Control;

namespace MELVIMEX.XS.View.CopyDialog
{
    /// <summary>
    /// Adds sales-bill settings to CopyOnlyMulitSubDataBase. The grids xfDataGridView and
    /// xfDataGridViewDtl, the tree and both split containers are not declared in this class, so
    /// they come from the base class, together with FilterCondition and ListDataSource.
    /// </summary>
    public class XS_AllSalesBillWithChildCopyDialog : CopyOnlyMulitSubDataBase
    {
        #region 定义变量
        /// <summary>
        /// Owns bsList, because bsList is created with this container, so disposing components also
        /// releases the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The single DataSet this dialog fills. It holds only dtList, which is cleared and
        /// refilled in place on every load rather than replaced.
        /// </summary>
        public DataSet dsList;
        /// <summary>
        /// The grid columns come from what the load puts into this table, so SetColumnCaption also
        /// names columns such as CliFax and InFreightID that have no field here.
        /// </summary>
        private System.Data.DataTable dtList;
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
        /// Bound by name: DataMember "dtList" with DataSource dsList resolves to dtList, so
        /// renaming the table breaks the binding.
        /// </summary>
        private BindingSource bsList;
        #endregion

        /// <summary>
        /// 重写销毁方法。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only when disposing is true; when disposing is false,
            // components is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form can release its own resources.
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Creates the DataSet, the table and the typed columns, sizes the inherited split
        /// containers and tree, and hooks the Load handler. Layout is suspended and BeginInit is
        /// called first so that all property changes apply together when ResumeLayout and EndInit
        /// run at the end.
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
            this.xfSplitContainer1.SplitterDistance = 164;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(164, 550);

            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(624, 550);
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
            // XS_AllSalesBillWithChildCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "XS_AllSalesBillWithChildCopyDialog";
            this.Text = "销售开单";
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
        /// Builds only the form and its data objects. No rows are loaded here; loading happens in
        /// Init.
        /// </summary>
        public XS_AllSalesBillWithChildCopyDialog()
        {
            // This call also hooks XS_SalesBillCopyDialog_Load, so the handler is in place before
            // the form is first shown.
            InitializeComponent();
        }


        #region 公共类
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void XS_SalesBillCopyDialog_Load(object sender, System.EventArgs e)
        {
            // Column names are looked up here, so this depends on LoadData having already filled
            // the grids during Init.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            //基本信息设置

            InObjectIDName = "InSalesBillID";
            // MainObjectName later selects the custom column settings for the main grid.
            // FunctionID is later passed to the price and money display setup for the detail grid.
            MainObjectName = "XS_SalesBill";
            FunctionID = "XS_SalesBillView"; //功能ID
            // The bill-type tree reads Base_BillType: BillTypeName gives each node's text,
            // InBillTypeID its tag, and ParentBillTypeID links a node to its parent.
            TableOrViewName = "Base_BillType";
            TextColumnName = "BillTypeName";
            TagColumName = "InBillTypeID";
            ParentColumnName = "ParentBillTypeID";
            RootCaption = "单据类型";
            // The tree settings above have to be set before base.Init, which reads them.
            // SubObjectName is set after it, just before the first load.
            base.Init();
            SubObjectName = "XS_SalesBillDtl";
            // Data is loaded here, during Init, rather than in Load. That way the grid columns
            // exist by the time SetColumnCaption runs in the Load handler.
            LoadData();
            //单据方向暂时隐藏
            xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public override void FilterData(string filter)
        {
            // The base class updates FilterCondition first, and LoadData then adds the approval
            // clause to that new condition.
            base.FilterData(filter);
            LoadData();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public override void LoadData()
        {
            // Rows from any earlier load are cleared first, so each call shows only the current
            // result and never adds to the previous one.
            dsList.Tables[0].Clear();
            // Only approved bills (RatifyState 3) may be copied. The clause is added to a copy of
            // FilterCondition, in parentheses, so an OR in it cannot bypass the clause and later
            // calls do not add it again. For example, "a=1 or b=1" becomes
            // "(a=1 or b=1) and  RatifyState=3 ".
            string filter = FilterCondition;
            // With an empty FilterCondition the result is just " RatifyState=3 ", with no
            // parentheses and no leading "and".
            if (filter.Length > 0) filter = "(" + filter + ") and  RatifyState=3 ";
            else filter = " RatifyState=3 ";
            // Rows are loaded only for the current user's company, and they fill dsList in place.
            XS_SalesBillControl.LoadData(filter, dsList,MELVIMEX.SolveZa.UserInfo.InCompanyID);
            // ListDataSource must be set before base.LoadData, because the base class binds the
            // grid from it.
            ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        /// <summary>
        /// 自定义数据DataGridView显示标题
        /// </summary>
        private void SetColumnCaption()
        {
            //主数据显示标题
            if (this.xfDataGridView.Columns.Count > 1)
            {
                // Every name used here must exist in the main grid once it has more than one
                // column. A missing name returns a null column, and setting HeaderText on it then
                // throws.
                xfDataGridView.Columns["SalesBillID"].HeaderText = "销售开单号";
                xfDataGridView.Columns["SalesBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["ClientName"].HeaderText = "客户";
                xfDataGridView.Columns["CliContacter"].HeaderText = "客户联系人";
                xfDataGridView.Columns["CliPhone"].HeaderText = "客户固定电话";
                xfDataGridView.Columns["CliFax"].HeaderText = "传真";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SalesMan"].HeaderText = "业务员";
                xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                xfDataGridView.Columns["SendTime"].HeaderText = "送货日期";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["SendPlace"].HeaderText = "送货地点";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["InVoiceNumber"].HeaderText = "开票号码";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "总收款金额";
                xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
                xfDataGridView.Columns["InvoiceName"].HeaderText = "开票类型";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalDisCount"].HeaderText = "折扣率";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                xfDataGridView.Columns["SalesBatch"].HeaderText = "销售批次";

                //设置自定义列
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                // This call comes after the one keyed by MainObjectName and takes no object name,
                // so any settings it makes win over the object-specific ones.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

                // The shared styles are applied before the quantity and money formats, so those
                // formats are not overwritten.
                xfDataGridView.SetDGColumnsStyle();

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                // Here the function ID is written out as a literal, while the detail grid passes
                // this.FunctionID. The two values currently match, but editing FunctionID in Init
                // does not change this call.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "XS_SalesBillView", null);
                // Visibility and read-only flags are set after the style calls, so those calls
                // cannot show the ID and key columns again.
                this.xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                // Columns such as InFreightID, InPaymentID and IsFinishInvoice are hidden here
                // even though dtList's fields do not define them. They must come from the load, or
                // the lookup returns null and the assignment throws.
                this.xfDataGridView.Columns["InClientID"].Visible = false;
                this.xfDataGridView.Columns["InSalesBillID"].Visible = false;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InPOClearID"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["IsFinishInvoice"].Visible = false;
            }
            //子数据显示标题
            if (this.xfDataGridViewDtl.Columns.Count > 1)
            {

                #region 子表明细
                // GoodsName is moved to the second display position, right after the first column.
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;

                // Names the detail grid's columns, which come from the loaded data. The same rule
                // applies as for the main grid: each name must exist, or the assignment throws.
                xfDataGridViewDtl.Columns["SalesBillID"].HeaderText = "销售开单号";
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";
                xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";

                // The detail rows also carry the client name, memory code and validity days, so
                // these columns get headers as well.
                xfDataGridViewDtl.Columns["ClientName"].HeaderText = "客户名称";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "有效期(天)";
                #endregion

                //设置自定义列
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);

                //设置普通列
                this.xfDataGridViewDtl.SetDGColumnsStyle();

                //设置单位单价金额数量显示格式
                SetPriceMoneyDisply(this.xfDataGridViewDtl, this.FunctionID);
                //设置列样式
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridViewDtl);
                //设置数量颜色
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;


                // These columns are hidden last, after all the style and format calls, so none of
                // those calls can make them visible again.
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                // This grid takes SetCustomDefColumn without an object name, and its price format
                // is keyed by FunctionID. Only the main grid also receives the
                // MainObjectName-specific settings.
                this.xfDataGridViewDtl.Columns["InSalesBillID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InClientID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
            }
        }


        #endregion

    }
}
