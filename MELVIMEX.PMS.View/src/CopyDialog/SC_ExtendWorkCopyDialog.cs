/*
 * Lists outsourced processing orders that have RatifyState 3 and are not yet finished, in a grid
 * with a tree of factory companies for picking rows. Init gives the CopyMulitDataBase base its
 * column, table and caption names, then runs the first load. LoadData adds the order-state
 * condition to FilterCondition, fills dsList through SC_ExtendWorkControl and hands Tables[0] to
 * the base. FilterData lets the base handle new filter text and then reloads. When the form loads,
 * SetColumnCaption labels, formats and hides grid columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.View.CopyDialog
{
	public class SC_ExtendWorkCopyDialog:CopyMulitDataBase
	{
        #region 构造函数
		public SC_ExtendWorkCopyDialog()
		{
			InitializeComponent() ;
		}
        #endregion

		#region 窗体加载
		private void SC_ExtendWorkCopyDialog_Load(object sender, System.EventArgs e)
		{
			SetColumnCaption();
		}
		#endregion
	 
        #region 初始化
		/// <summary>
		/// The names are assigned before base.Init() and LoadData() run, so both calls already see
		/// the order key column, the factory-company table and the tree caption.
		/// </summary>
		public override void Init()
		{
			InObjectIDName = "InExtendWorkID";
			MainObjectName = "SC_ExtendWork";
            TableOrViewName = "Base_FactoryCompany";
			TextColumnName = "FactoryCompanyName";
			TagColumName = "InFactoryCompanyID";
			ParentColumnName = "InFactoryCompanyID";
			RootCaption = "委外企业";
			FunctionID = "SC_ExtendWorkView"; 
			base.Init() ;
			LoadData();
		}
        #endregion
	 
		#region 数据加载
		public override void LoadData()
		{
			// The table is emptied first, so each reload starts from an empty table.
			dsList.Tables[0].Clear();
            // Orders pass only with RatifyState 3 and a FinishQuantity (null counted as 0) below
            // ProcessQuantity. For example, ProcessQuantity 100 with a null FinishQuantity passes
            // because 0 < 100, while a FinishQuantity of 100 does not. The clause is appended to
            // whatever FilterCondition already holds.
            if (FilterCondition.Length > 0)
                FilterCondition += " and  SC_ExtendWork.RatifyState=3   and isnull(FinishQuantity,0) <ProcessQuantity ";
            else
                FilterCondition = " SC_ExtendWork.RatifyState=3   and isnull(FinishQuantity,0) <ProcessQuantity ";

            // The query is scoped to the current user's company, and its rows land in
            // dsList.Tables[0].
            MELVIMEX.PMS.View.Control.SC_ExtendWorkControl.LoadData(this.FilterCondition, dsList, UserInfo.InCompanyID);
			ListDataSource = dsList.Tables[0] ;
            // The base call comes after ListDataSource is set, so it works on the freshly loaded
            // table.
            base.LoadData();
		}
		#endregion

        #region 过滤
        /// <summary>
        /// The base handles the filter text first. LoadData then queries again with the current
        /// FilterCondition plus the state clause.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(filter);
            LoadData();
        }
        #endregion
	 
        #region 选择
        public override void  Select(int inObjectIDValue)
		{
			base.Select (inObjectIDValue);
		}
        #endregion

		#region 设置表头显示文本
		private void SetColumnCaption()
		{
			// Every lookup below assumes its named column exists. This guard only skips the case
			// where the grid has no columns yet.
			if (this.xfDataGridView.Columns.Count>0)
			{
				 this.xfDataGridView.Columns["ExtendWorkID"].HeaderText = "单号";
				 this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
				 this.xfDataGridView.Columns["IsFinish"].HeaderText = "是否完工";
				 this.xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
				 this.xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
				 this.xfDataGridView.Columns["FactoryCompanyName"].HeaderText = "委外企业";
				 this.xfDataGridView.Columns["MPSID"].HeaderText = "生产加工单";
				 this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品";
				 this.xfDataGridView.Columns["ProcessQuantity"].HeaderText = "加工数量";
				 this.xfDataGridView.Columns["FinishQuantity"].HeaderText = "完成数量";
                 // The number of decimals comes from SysParameter.FormatNumber. A value of 2 gives
                 // the format "N2", so 1234.5 shows as 1,234.50 under a culture that uses commas
                 // and points.
                 this.xfDataGridView.Columns["ProcessQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
                 this.xfDataGridView.Columns["FinishQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;

				 this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
				 this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                 this.xfDataGridView.Columns["OperationUserName"].HeaderText = "跟单员";
                 
                 #region 添加货品信息


                 this.xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                 this.xfDataGridView.Columns["ShortName"].HeaderText = "货品简称";
                 this.xfDataGridView.Columns["BarCode"].HeaderText = "商品条码";
                 this.xfDataGridView.Columns["UnitName"].HeaderText = "单位";
                 this.xfDataGridView.Columns["Spec"].HeaderText = "规格";
                 this.xfDataGridView.Columns["Model"].HeaderText = "型号";
                 this.xfDataGridView.Columns["GoodsTypeName"].HeaderText = "货品类型";
                 this.xfDataGridView.Columns["PassDays"].HeaderText = "过期天数";
                 this.xfDataGridView.Columns["MemoryCode"].HeaderText = "助记码";
                 this.xfDataGridView.Columns["StockMostCount"].HeaderText = "库存上限";
                 this.xfDataGridView.Columns["StockLeastCount"].HeaderText = "库存下限";
                 this.xfDataGridView.Columns["WorkOperationName"].HeaderText = "加工工序";
                 this.xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线";
                 this.xfDataGridView.Columns["WareHouseName"].HeaderText = "仓库";
                 this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                 #endregion
                 // These two calls run before the Visible = false lines. Those lines therefore set
                 // the final visibility of the key and helper columns, whatever the calls did
                 // before them.
                 SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                 xfDataGridView.SetDGColumnsStyle();
				 // InExtendWorkID is hidden only in the grid. It stays in the data because Init
				 // names it as InObjectIDName.
				 this.xfDataGridView.Columns["InExtendWorkID"].Visible = false;
				 this.xfDataGridView.Columns["InFactoryCompanyID"].Visible = false;
				 this.xfDataGridView.Columns["InMPSID"].Visible = false;
                 this.xfDataGridView.Columns["InGoodsID"].Visible = false;
				 this.xfDataGridView.Columns["ProcessTime"].Visible = false;
				 this.xfDataGridView.Columns["FinishTime"].Visible = false;
				 this.xfDataGridView.Columns["DoBillUser"].Visible = false;
				 this.xfDataGridView.Columns["OperationUser"].Visible = false;
				 this.xfDataGridView.Columns["ExtendWorkDate"].Visible = false;
				 this.xfDataGridView.Columns["InWareHouseID"].Visible = false;
				 this.xfDataGridView.Columns["InUnitID"].Visible = false;
                 this.xfDataGridView.Columns["CostMethod"].Visible = false;
                 this.xfDataGridView.Columns["IsStorageFIFO"].Visible = false;
                 // SelectDataColumn is the only column checked with Contains before use, so the
                 // grid works whether or not it is present.
                 if (this.xfDataGridView.Columns.Contains("SelectDataColumn"))
                 {
                     xfDataGridView.Columns["SelectDataColumn"].Visible = false;
                 }
			}
		}
		#endregion

		#region 清理资源
		/// <summary>
		/// Frees the designer's container, which owns bsList, and then lets the base release the
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	 
        #region 
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容
        	/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInExtendWorkID = new System.Data.DataColumn();
            this.mainColExtendWorkID = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColIsFinish = new System.Data.DataColumn();
            this.mainColInFactoryCompanyID = new System.Data.DataColumn();
            this.mainColFactoryCompanyName = new System.Data.DataColumn();
            this.mainColInMPSID = new System.Data.DataColumn();
            this.mainColMPSID = new System.Data.DataColumn();
            this.mainColProcessTime = new System.Data.DataColumn();
            this.mainColFinishTime = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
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
            this.xfSplitContainer1.SplitterDistance = 166;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(166, 493);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 467);
            this.xfPnlSelect.Size = new System.Drawing.Size(574, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(569, 493);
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
            // 
            // mainColInExtendWorkID
            // 
            this.mainColInExtendWorkID.ColumnName = "InExtendWorkID";
            this.mainColInExtendWorkID.DataType = typeof(int);
            // 
            // mainColExtendWorkID
            // 
            this.mainColExtendWorkID.ColumnName = "ExtendWorkID";
            // 
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(int);
            // 
            // mainColIsFinish
            // 
            this.mainColIsFinish.ColumnName = "IsFinish";
            this.mainColIsFinish.DataType = typeof(bool);
            // 
            // mainColInFactoryCompanyID
            // 
            this.mainColInFactoryCompanyID.ColumnName = "InFactoryCompanyID";
            this.mainColInFactoryCompanyID.DataType = typeof(int);
            // 
            // mainColFactoryCompanyName
            // 
            this.mainColFactoryCompanyName.ColumnName = "FactoryCompanyName";
            // 
            // mainColInMPSID
            // 
            this.mainColInMPSID.ColumnName = "InMPSID";
            this.mainColInMPSID.DataType = typeof(int);
            // 
            // mainColMPSID
            // 
            this.mainColMPSID.ColumnName = "MPSID";
            this.mainColMPSID.DataType = typeof(int);
            // 
            // mainColProcessTime
            // 
            this.mainColProcessTime.ColumnName = "ProcessTime";
            this.mainColProcessTime.DataType = typeof(System.DateTime);
            // 
            // mainColFinishTime
            // 
            this.mainColFinishTime.ColumnName = "FinishTime";
            this.mainColFinishTime.DataType = typeof(System.DateTime);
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // SC_ExtendWorkCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "SC_ExtendWorkCopyDialog";
            this.Text = "委外加工单";
            this.Load += new System.EventHandler(this.SC_ExtendWorkCopyDialog_Load);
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

		#region 变量定义
		/// <summary>
		/// dsList is public. It holds dtList as Tables[0], which LoadData clears and refills and
		/// which the designer code binds to bsList.
		/// </summary>
		public System.Data.DataSet dsList ;
        private System.Data.DataTable dtList;
        private DataColumn mainColInExtendWorkID;
        private DataColumn mainColExtendWorkID;
        private DataColumn mainColRatifyState;
        private DataColumn mainColIsFinish;
        private DataColumn mainColInFactoryCompanyID;
        private DataColumn mainColFactoryCompanyName;
        private DataColumn mainColInMPSID;
        private DataColumn mainColMPSID;
        private DataColumn mainColProcessTime;
        private DataColumn mainColFinishTime;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillUserName;
        private DataColumn mainColDoBillDate;
        /// <summary>
        /// Binds to dsList through DataMember "dtList", so it follows the table that LoadData
        /// refills.
        /// </summary>
        private BindingSource bsList;
        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

        
	}
}
