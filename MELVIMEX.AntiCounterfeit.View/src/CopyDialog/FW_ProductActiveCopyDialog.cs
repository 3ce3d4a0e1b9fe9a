/*
 * Selection dialog that lists product activation records. Init sets the key column name InActiveID
 * and the object name, runs the base initialisation, then loads rows through the controller's
 * static LoadData into dsList, whose first table becomes the list source. When the form loads, the
 * grid's headers are set, the shared column styling is applied, and ID and raw user columns are
 * hidden.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using MELVIMEX.UI.Win.Common;
using System.Windows.Forms;
namespace MELVIMEX.AntiCounterfeit.View.CopyDialog
{
	/// <summary>
	/// 产品激活管理选择对话框
	/// </summary>
	public class FW_ProductActiveCopyDialog : CopyMulitDataBase
	{
		/// <summary>
		/// Filled by the controller's static load. Its first table is dtList, the table bsList is
		/// bound to.
		/// </summary>
		public System.Data.DataSet dsList;
		private System.Data.DataTable dtList;
		private System.Data.DataColumn mainColInActiveID;
		private System.Data.DataColumn mainColActiveType;
		private System.Data.DataColumn mainColInSaleOutStoID;
		private System.Data.DataColumn mainColInApplyBarCodeID;
		private System.Data.DataColumn mainColInGoodsID;
		private System.Data.DataColumn mainColActiveCount;
		private System.Data.DataColumn mainColActiveUser;
		private System.Data.DataColumn mainColActiveTime;
		private System.Data.DataColumn mainColDoBillUser;
		private System.Data.DataColumn mainColDoBillDate;
		private System.Windows.Forms.BindingSource bsList;
		private System.ComponentModel.IContainer components = null;

		public FW_ProductActiveCopyDialog()
		{
			InitializeComponent();
		}
        
		/// <summary>
		/// Wired to the form's Load event in InitializeComponent. The captions depend on the grid
		/// already having columns from loaded data.
		/// </summary>
		private void FW_ProductActiveCopyDialog_Load(object sender, EventArgs e)
		{
			SetColumnCaption();       
		}
        
        public override void Init()
		{
			this.InObjectIDName = "InActiveID";
			this.MainObjectName = "FW_ProductActive";
			this.TableOrViewName = "";
			this.TextColumnName = "";
			this.TagColumName = "";
			this.ParentColumnName = "";
			this.RootCaption = "";

			// A single space, passed unchanged to the controller as the added condition on every
			// LoadData.
			this.FilterCondition = " ";

			// Base initialisation runs after the names above are assigned, and the list is loaded
			// only after it returns.
			base.Init();
            LoadData();
		}

		 public override void LoadData()
		{
			base.LoadData();
			// Clear removes the rows but keeps the columns, so earlier rows are gone before the
			// refill and SetColumnCaption still finds its columns.
			dsList.Tables[0].Clear();
            MELVIMEX.AntiCounterfeit.View.Control.FW_ProductActiveControl.LoadData(this.FilterCondition, dsList);
			// Set after filling, so the list points at the freshly loaded table.
			this.ListDataSource = dsList.Tables[0];
		}
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // dtList gets no columns in InitializeComponent, so the count stays zero until a load
            // has supplied them, and all header changes are then skipped.
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["ActiveType"].HeaderText = "激活形式";
                this.xfDataGridView.Columns["InSaleOutStoID"].HeaderText = "销售出库单";
                this.xfDataGridView.Columns["ApplyBarCodeID"].HeaderText = "生码单";
                this.xfDataGridView.Columns["ActiveCount"].HeaderText = "激活数量";
                this.xfDataGridView.Columns["ActiveUserName"].HeaderText = "激活人";
                this.xfDataGridView.Columns["ActiveTime"].HeaderText = "激活日期";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                
                this.xfDataGridView.SetDGColumnsStyle();
                // Key IDs and raw user numbers are hidden, while readable counterparts stay
                // visible, such as ActiveUserName shown as 激活人 in place of ActiveUser.
                this.xfDataGridView.Columns["InActiveID"].Visible = false;
                this.xfDataGridView.Columns["InApplyBarCodeID"].Visible = false;
                this.xfDataGridView.Columns["InGoodsID"].Visible = false;
                this.xfDataGridView.Columns["GoodsName"].Visible = false;
                this.xfDataGridView.Columns["ActiveUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose (disposing true), not during
            // finalisation, as in the standard disposal pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dataset and binding source, binds bsList to dtList inside dsList, collapses
        /// the tree panel so only the list shows, and hooks the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInActiveID = new System.Data.DataColumn();
            this.mainColActiveType = new System.Data.DataColumn();
            this.mainColInSaleOutStoID = new System.Data.DataColumn();
            this.mainColInApplyBarCodeID = new System.Data.DataColumn();
            this.mainColInGoodsID = new System.Data.DataColumn();
            this.mainColActiveCount = new System.Data.DataColumn();
            this.mainColActiveUser = new System.Data.DataColumn();
            this.mainColActiveTime = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(742, 491);
            this.xfSplitContainer1.SplitterDistance = 219;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(219, 541);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 465);
            this.xfPnlSelect.Size = new System.Drawing.Size(742, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(742, 491);
            this.xfSplitContainer2.SplitterDistance = 27;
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
            // mainColInActiveID
            // 
            this.mainColInActiveID.ColumnName = "InActiveID";
            this.mainColInActiveID.DataType = typeof(int);
            // 
            // mainColActiveType
            // 
            this.mainColActiveType.ColumnName = "ActiveType";
            // 
            // mainColInSaleOutStoID
            // 
            this.mainColInSaleOutStoID.ColumnName = "InSaleOutStoID";
            this.mainColInSaleOutStoID.DataType = typeof(int);
            // 
            // mainColInApplyBarCodeID
            // 
            this.mainColInApplyBarCodeID.ColumnName = "InApplyBarCodeID";
            this.mainColInApplyBarCodeID.DataType = typeof(int);
            // 
            // mainColInGoodsID
            // 
            this.mainColInGoodsID.ColumnName = "InGoodsID";
            this.mainColInGoodsID.DataType = typeof(int);
            // 
            // mainColActiveCount
            // 
            this.mainColActiveCount.ColumnName = "ActiveCount";
            this.mainColActiveCount.DataType = typeof(int);
            // 
            // mainColActiveUser
            // 
            this.mainColActiveUser.ColumnName = "ActiveUser";
            this.mainColActiveUser.DataType = typeof(int);
            // 
            // mainColActiveTime
            // 
            this.mainColActiveTime.ColumnName = "ActiveTime";
            this.mainColActiveTime.DataType = typeof(System.DateTime);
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FW_ProductActiveCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Name = "FW_ProductActiveCopyDialog";
            this.Text = "产品激活管理";
            this.Load += new System.EventHandler(this.FW_ProductActiveCopyDialog_Load);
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
