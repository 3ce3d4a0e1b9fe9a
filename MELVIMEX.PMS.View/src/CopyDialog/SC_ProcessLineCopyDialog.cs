/*
 * A selection dialog built on CopyMulitMainORSubDataBase that lists SC_ProcessLine records with a
 * v_SC_ProcessLineDtl detail grid. Init configures the base with the key column, main object,
 * function ID and detail object, then loads the list at once. LoadData clears the designer-built
 * dsList table, refills it through SC_ProcessLineControl using the current FilterCondition, and
 * hands it to the base as ListDataSource before letting the base load. On the form's Load event,
 * SetColumnCaption relabels, orders and hides columns in both the main grid and the detail grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;
using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.CopyDialog
{
	/// <summary>
	/// 引用工艺路线.
	/// </summary>
	public class SC_ProcessLineCopyDialog : CopyMulitMainORSubDataBase
	{
		#region 设计代码
		public DataSet dsList;
		private System.Data.DataTable dtList;
		private System.Data.DataColumn mainColInProcessLineID;
		private System.Data.DataColumn mainColProcessLineID;
		private System.Data.DataColumn mainColProcessLineName;
		private System.Data.DataColumn mainColDoBillUser;
		private System.Data.DataColumn mainColDoBillUserName;
		private System.Data.DataColumn mainColDoBillDate;
		private System.Data.DataColumn mainColRemark;
		private System.Windows.Forms.BindingSource bsList;
		private System.ComponentModel.IContainer components = null;
		#endregion 设计代码

		#region 构造
		public SC_ProcessLineCopyDialog()
		{
			
			InitializeComponent();
		
		}
		#endregion 构造
		#region SC_ProcessLineCopyDialog_Load

		/// <summary>
		/// This runs on the form's Load event, which InitializeComponent wires to this handler.
		/// </summary>
		private void SC_ProcessLineCopyDialog_Load(object sender, System.EventArgs e)
		{

			SetColumnCaption();
		}
		#endregion SC_ProcessLineCopyDialog_Load
		#region 初始化
		public override void Init()
		{
            base.Init();

			InObjectIDName="InProcessLineID";
			//主表
			MainObjectName="SC_ProcessLine";
			//功能编号
			FunctionID="SC_ProcessLineView";
			//查询的表或视图
			TableOrViewName="";
			//节点显示列
			TextColumnName="";

			//节点标记 指存储值
			TagColumName="";
			//父节点列
			ParentColumnName="";
			//根节点名称
			RootCaption="";
			//从表或视图
			SubObjectName="v_SC_ProcessLineDtl";
			
			// LoadData runs last so that it sees every property set above, including any
			// FilterCondition already in place.
			LoadData();
	
		}
		#endregion 初始化

		#region LoadData()
		public override void LoadData()
		{
			// Clearing first stops rows from an earlier load from piling up when the dialog
			// reloads with another filter.
			dsList.Tables[0].Clear();
			SC_ProcessLineControl.LoadData(FilterCondition,dsList);
            ListDataSource=dsList.Tables[0];
			// The base load runs only after ListDataSource points at the freshly filled table.
			base.LoadData();

		}
		#endregion LoadData()

		#region Select
		/// <summary>
		/// 查询
		/// </summary>
		public override void Select(int inObjectIDValue)
		{
			base.Select(inObjectIDValue);
		}
		#endregion Select
		#region SetColumnCaption()
		private void SetColumnCaption()
		{

			#region 主表
			// Columns are looked up by name, so each name here must exist in the list table.
			// Headers are set before the shared styling calls, and the ID columns are hidden after
			// them, so hiding is the final setting applied.
			if(xfDataGridView.Columns.Count>1)
			{
				xfDataGridView.Columns["ProcessLineID"].HeaderText="工艺路线编号";
				xfDataGridView.Columns["ProcessLineID"].Width = 150;

                xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线名称";
                xfDataGridView.Columns["ProcessLineName"].Width = 150;

                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
				xfDataGridView.Columns["DoBillDate"].HeaderText="制单时间";
				xfDataGridView.Columns["Remark"].HeaderText="备注";
				
				SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
				xfDataGridView.SetDGColumnsStyle();

				xfDataGridView.Columns["InProcessLineID"].Visible=false;
				xfDataGridView.Columns["DoBillUser"].Visible=false;
			}
			#endregion 主表

			#region 从表显示
			if(xfDataGridViewDtl.Columns.Count > 0)
			{
				// SeqNo is moved to the first display position ahead of the operation name, and
				// the detail columns are then stretched to fill the grid width.
				xfDataGridViewDtl.Columns["SeqNo"].DisplayIndex=0;
				xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText="工序资料";
                xfDataGridViewDtl.Columns["SeqNo"].HeaderText = "序号";

                xfDataGridViewDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;


                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
				xfDataGridViewDtl.SetDGColumnsStyle();

				// These key columns are hidden after styling, for the same reason as in the main
				// grid.
				xfDataGridViewDtl.Columns["InProcessLineID"].Visible=false;
				xfDataGridViewDtl.Columns["SysNo"].Visible=false;
				xfDataGridViewDtl.Columns["InWorkOperationID"].Visible=false;
			}

			#endregion 从表显示

		}
		#endregion SetColumnCaption()

        #region Dispose
		/// <summary>
		/// Designer components are released only on an explicit dispose, and the base class then
		/// cleans up its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);

		}
        #endregion Dispose

        #region InitializeComponent()
        /// <summary>
        /// Builds dsList with a single table, dtList, whose seven columns carry the names
        /// SetColumnCaption looks up. InProcessLineID and DoBillUser are int, DoBillDate is
        /// DateTime, and the rest keep the default string type. The layout and ISupportInitialize
        /// calls bracket the setup so the changes apply together, and bsList is bound to dtList
        /// through dsList.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInProcessLineID = new System.Data.DataColumn();
            this.mainColProcessLineID = new System.Data.DataColumn();
            this.mainColProcessLineName = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.Windows.Forms.Control)(this)).SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).Panel1Collapsed = true;
            ((System.Windows.Forms.Control)(this.xfSplitContainer1)).Size = new System.Drawing.Size(742, 491);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).SplitterDistance = 219;
            // 
            // xfTreeView
            // 
            ((System.Windows.Forms.Control)(this.xfTreeView)).Size = new System.Drawing.Size(219, 541);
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
            this.mainColInProcessLineID,
            this.mainColProcessLineID,
            this.mainColProcessLineName,
            this.mainColDoBillUser,
            this.mainColDoBillUserName,
            this.mainColDoBillDate,
            this.mainColRemark});
            this.dtList.TableName = "dtList";
            // 
            // mainColInProcessLineID
            // 
            this.mainColInProcessLineID.ColumnName = "InProcessLineID";
            this.mainColInProcessLineID.DataType = typeof(int);
            // 
            // mainColProcessLineID
            // 
            this.mainColProcessLineID.ColumnName = "ProcessLineID";
            // 
            // mainColProcessLineName
            // 
            this.mainColProcessLineName.ColumnName = "ProcessLineName";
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
            // SC_ProcessLineCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Name = "SC_ProcessLineCopyDialog";
            this.Text = "工艺路线";
            this.Load += new System.EventHandler(this.SC_ProcessLineCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.Windows.Forms.Control)(this)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this)).PerformLayout();

        }
        #endregion InitializeComponent()
    }
}
