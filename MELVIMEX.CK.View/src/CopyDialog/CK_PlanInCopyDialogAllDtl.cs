/*
 * Shows plan-in bills in a copy dialog built on the shared multi-main, multi-sub base form. Init
 * fills in the base form's tree and object settings, runs base.Init, loads data and collapses the
 * left panel of the outer split. LoadData refills the first table of dsList through
 * CK_PlanInControl using the current filter and the user's company. It hands that table to the
 * base as ListDataSource and sets DtSubTable from CK_PlanInManager. FilterData reloads through the
 * same path. The Load event renames, formats and hides columns on both grids once they have
 * columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;

using MELVIMEX.UI.Win.Common;

using MELVIMEX.CK.View.Control;

namespace MELVIMEX.CK.View.CopyDialog
{
	public class CK_PlanInCopyDialogAllDtl : MELVIMEX.UI.Win.Common.CopyMulitMainAndMulitSubDataBase
	{
        /// <summary>
        /// Disposes the designer container only on an explicit dispose (disposing true), then
        /// always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region ' Windows 窗体设计器生成的代码 '

        public CK_PlanInCopyDialogAllDtl()
		{
			//该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}

        //Windows 窗体设计器所必需的变量。
        private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// The tree and object settings are assigned before base.Init() is called, so they are
		/// already in place when it runs. The data load and the panel collapse come after it.
		/// </summary>
		public override void Init()
		{
            this.InObjectIDName = "InPlanInID";
            this.MainObjectName = "CK_PlanIn";
            this.FunctionID = "CK_PlanInView";
            this.TableOrViewName = "Base_BillType";
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "单据类型";

            base.Init();

			LoadData();
			// Collapsing Panel1 gives Panel2 the full area of the outer split container.
			this.xfSplitContainer1.Panel1Collapsed = true;
		}
		/// <summary>
		/// Each call rebuilds both data sources: the main list from the filter and company, and the
		/// sub table from the manager.
		/// </summary>
		public override void LoadData()
		{
            base.LoadData();
			// Empties the table before refilling it, so a reload from FilterData starts with no
			// rows.
			this.dsList.Tables[0].Clear();
            CK_PlanInControl.LoadData(this.FilterCondition, this.dsList, UserInfo.InCompanyID);
			this.ListDataSource = dsList.Tables[0];
            MELVIMEX.CK.Logic.CK_PlanInManager manager = new MELVIMEX.CK.Logic.CK_PlanInManager();
            // The sub table is fetched without FilterCondition or company, so filtering changes
            // only the main list.
            this.DtSubTable = manager.GetNoBillPlanIn(0);
		}
		/// <summary>
		/// LoadData reads FilterCondition when it runs, which is after the base has handled the
		/// filter string.
		/// </summary>
		public override void FilterData(string filter)
		{
            base.FilterData(filter);

            LoadData();
		}

        /// <summary>
        /// Each column is looked up by name and used directly. Once a grid has any columns, every
        /// name used for that grid here must be among them.
        /// </summary>
        private void SetColumnCaption()
        {
            // A grid with no columns yet skips its whole block, so calling this before binding
            // does nothing.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["PlanInID"].HeaderText = "计划单号";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["PlanBillTime"].HeaderText = "计划开始日期";
                this.xfDataGridView.Columns["PlanFinishTime"].HeaderText = "计划完成时间";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门名称";

                // Shared formatting is applied after the captions are set. The price and money
                // call passes the literal "CK_PlanInView", the same value Init stores in
                // FunctionID.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, this.MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_PlanInView", null);

                // These columns are hidden after the shared helpers run, so these Visible settings
                // are the last ones this method applies.
                this.xfDataGridView.Columns["InPlanInID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
            }
            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                // Setting DisplayIndex to 1 moves GoodsName on screen only; its position in the
                // Columns collection is unchanged.
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                this.xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                this.xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                this.xfDataGridViewDtl.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                this.xfDataGridViewDtl.Columns["CostMethod"].HeaderText = "计价方法";
                this.xfDataGridViewDtl.Columns["PlanInID"].Visible = false;
                this.xfDataGridViewDtl.Columns["FinishQuantity"].Visible = false;
                this.xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;


                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                // The detail grid uses the unqualified SetPriceMoneyDisply with FunctionID. The
                // main grid uses the SetDataGridViewColumn helper instead.
                SetPriceMoneyDisply(xfDataGridViewDtl, FunctionID);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridViewDtl);
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                // These are set after SetReadOnlyFormat, so these two headers end up black
                // whatever colour the helpers gave them.
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = Color.Black;

                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InPlanInID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
            }
        }
        /// <summary>
        /// Hooked to Load in InitializeComponent, so captions are set only when the form loads,
        /// after any data bound during Init.
        /// </summary>
        private void CK_PlanInCopyDialogAllDtl_Load(object sender,EventArgs e)
        {
            SetColumnCaption();
        }

        #region fields

        /// <summary>
        /// Public DataSet whose first table LoadData clears, refills and exposes as ListDataSource.
        /// </summary>
        public System.Data.DataSet dsList;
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
        private System.Windows.Forms.BindingSource bsList;

        #endregion

        /// <summary>
        /// Builds dsList holding the single table dtList and binds bsList to that table by member
        /// name. It also sets the window size and title and hooks the Load handler.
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
            // xfSplitContainer1
            this.xfSplitContainer1.SplitterDistance = 162;
            // xfTreeView
            this.xfTreeView.Size = new System.Drawing.Size(162, 550);
            // xfSplitContainer2
            this.xfSplitContainer2.Size = new System.Drawing.Size(626, 550);
            // dsList
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // dtList
            this.dtList.TableName = "dtList";
            // mainColInSalesBillID
            this.mainColInSalesBillID.ColumnName = "InSalesBillID";
            this.mainColInSalesBillID.DataType = typeof(int);
            // mainColSalesBillID
            this.mainColSalesBillID.ColumnName = "SalesBillID";
            // mainColSalesBillTime
            this.mainColSalesBillTime.ColumnName = "SalesBillTime";
            this.mainColSalesBillTime.DataType = typeof(System.DateTime);
            // mainColInBillTypeID
            this.mainColInBillTypeID.ColumnName = "InBillTypeID";
            this.mainColInBillTypeID.DataType = typeof(short);
            // mainColBillTypeName
            this.mainColBillTypeName.ColumnName = "BillTypeName";
            // mainColInClientID
            this.mainColInClientID.ColumnName = "InClientID";
            this.mainColInClientID.DataType = typeof(int);
            // mainColClientName
            this.mainColClientName.ColumnName = "ClientName";
            // mainColCliContacter
            this.mainColCliContacter.ColumnName = "CliContacter";
            // mainColCliPhone
            this.mainColCliPhone.ColumnName = "CliPhone";
            // mainColInDeptID
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            // mainColDeptName
            this.mainColDeptName.ColumnName = "DeptName";
            // mainColSalesMan
            this.mainColSalesMan.ColumnName = "SalesMan";
            this.mainColSalesMan.DataType = typeof(int);
            // mainColInPOClearID
            this.mainColInPOClearID.ColumnName = "InPOClearID";
            this.mainColInPOClearID.DataType = typeof(int);
            // mainColPOClearName
            this.mainColPOClearName.ColumnName = "POClearName";
            // mainColContractNO
            this.mainColContractNO.ColumnName = "ContractNO";
            // mainColSendTime
            this.mainColSendTime.ColumnName = "SendTime";
            this.mainColSendTime.DataType = typeof(System.DateTime);
            // mainColInTransportID
            this.mainColInTransportID.ColumnName = "InTransportID";
            this.mainColInTransportID.DataType = typeof(int);
            // mainColTransportName
            this.mainColTransportName.ColumnName = "TransportName";
            // mainColSendPlace
            this.mainColSendPlace.ColumnName = "SendPlace";
            // mainColRatifyState
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(short);
            // mainColDoBillUser
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // mainColDoBillUserName
            this.mainColDoBillUserName.ColumnName = "DoBillUserName";
            // mainColDoBillDate
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // mainColRemark
            this.mainColRemark.ColumnName = "Remark";
            // bsList
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // CK_PlanInCopyDialogAllDtl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "CK_PlanInCopyDialogAllDtl";
            this.Text = "入库计划单";
            this.Load += new System.EventHandler(this.CK_PlanInCopyDialogAllDtl_Load);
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
