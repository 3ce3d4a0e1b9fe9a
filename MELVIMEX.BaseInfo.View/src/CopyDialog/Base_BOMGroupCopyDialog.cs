/*
 * Defines a copy dialog, titled for BOM groups, that lists rows from a dataset in the base class's
 * grid. Init sets the base class's object ID column and function names, then calls LoadData.
 * LoadData clears the dataset's first table, refills it through Base_BOMGroupControl using
 * FilterCondition, and hands that table to ListDataSource. When the form loads, column captions
 * are set and the ID and user-number columns are hidden.
 */
using System;
using System.Windows.Forms;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
	public class Base_BOMGroupCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
	{
		#region Manager-Generated
		public System.Data.DataSet dsList;
		private System.Data.DataTable dtList;
		private System.Data.DataColumn mainColInPOClearID;
		private System.Data.DataColumn mainColPOClearID;
		private System.Data.DataColumn mainColPOClearName;
		private System.Data.DataColumn mainColDoBillUser;
		private System.Data.DataColumn mainColDoBillUserName;
		private System.Data.DataColumn mainColDoBillDate;
		private System.Data.DataColumn mainColRemark;
		private System.Windows.Forms.BindingSource bsList;

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 构造函数
		/// </summary>
		public Base_BOMGroupCopyDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is assigned in InitializeComponent, so the null check only matters if
			// that step never ran.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 窗体初始化
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dsList = new System.Data.DataSet();
			this.dtList = new System.Data.DataTable();
			this.mainColInPOClearID = new System.Data.DataColumn();
			this.mainColPOClearID = new System.Data.DataColumn();
			this.mainColPOClearName = new System.Data.DataColumn();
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
			this.xfSplitContainer1.Panel1Collapsed = true;
			this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
			this.xfSplitContainer1.SplitterDistance = 219;
			// 
			// xfTreeView
			// 
			this.xfTreeView.Size = new System.Drawing.Size(219, 541);
			// 
			// xfPnlSelect
			// 
			this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
			this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
			// 
			// xfSplitContainer2
			// 
			this.xfSplitContainer2.Size = new System.Drawing.Size(794, 543);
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
			// mainColInPOClearID
			// 
			this.mainColInPOClearID.ColumnName = "InPOClearID";
			this.mainColInPOClearID.DataType = typeof(int);
			// 
			// mainColPOClearID
			// 
			this.mainColPOClearID.ColumnName = "POClearID";
			// 
			// mainColPOClearName
			// 
			this.mainColPOClearName.ColumnName = "POClearName";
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
			// Base_BOMGroupCopyDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MinimizeBox = false;
			this.Name = "Base_BOMGroupCopyDialog";
			this.Text = "BOM组别";
			this.Load += new System.EventHandler(this.Base_BOMGroupCopyDialog_Load);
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

		#region 复写函数

		/// <summary>
		/// Captions are set on Load because SetColumnCaption does nothing until the grid has
		/// columns.
		/// </summary>
		private void Base_BOMGroupCopyDialog_Load(object sender, System.EventArgs e)
		{
			//设置列名
			this.SetColumnCaption();
		}

		/// <summary>
		/// 初始化函数
		/// </summary>
		public override void Init()
		{
			base.Init();

			//设置表格名和表格控制器
			this.InObjectIDName = "InBOMGroupID"; //设置对象ID列
			this.MainObjectName = "Base_BOMGroup";	//主窗口对象活跃控制器
			this.FunctionID = "Base_BOMGroupView";	//主窗口对象活跃控制器
			this.TableOrViewName = ""; //对象表名称
			this.TextColumnName = ""; //树列配置
			this.TagColumName = ""; //节点数据
			this.ParentColumnName = "";	//父级ID字段
			this.RootCaption = ""; //根节点标题
			// A single space, not an empty string, is what LoadData passes on as the filter.
			this.FilterCondition = " ";

			this.LoadData();
		}

		public override void LoadData()
		{
			base.LoadData();

			// Clearing first drops rows left from an earlier call before the refill.
			this.dsList.Tables[0].Clear();
			MELVIMEX.BaseInfo.View.Control.Base_BOMGroupControl.LoadData(this.FilterCondition, this.dsList);

			base.ListDataSource = this.dsList.Tables[0];
		}

		public override void Select(int inObjectIDValue)
		{
			base.Select(inObjectIDValue);
		}		
	
		/// <summary>
		/// 设置列名
		/// </summary>
		private void SetColumnCaption()
		{
			// With no columns yet, every caption, style and visibility step below is skipped.
			if(this.xfDataGridView.Columns.Count > 0)
			{
				this.xfDataGridView.Columns["BOMGroupID"].HeaderText="BOM组别编号"; //BOM组别编号
				this.xfDataGridView.Columns["BOMGroupName"].HeaderText="BOM组别"; //BOM组别
				this.xfDataGridView.Columns["DoBillUserName"].HeaderText="制单人"; //制单人
				this.xfDataGridView.Columns["DoBillDate"].HeaderText="制单日期"; //制单日期
				this.xfDataGridView.Columns["Remark"].HeaderText="备注"; //备注

				MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
				this.xfDataGridView.SetDGColumnsStyle();
				// The ID and user-number columns are hidden only after the shared column setup
				// above has run.
				this.xfDataGridView.Columns["InBOMGroupID"].Visible = false;
				this.xfDataGridView.Columns["DoBillUser"].Visible = false;
			}
		}
		#endregion
	}
}
