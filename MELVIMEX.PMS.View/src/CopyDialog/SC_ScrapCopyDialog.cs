/*
 * A selection dialog built on CopyMulitDataBase that lists SC_Scrap bills beside a tree of
 * SC_WorkShop rows. Init points the tree at WorkShopName for text, InWorkShopID for the tag and
 * ParentWorkShopID for the parent, filters the list on RatifyState and loads it. LoadData lets the
 * base load first, then clears the list table, refills it through SC_ScrapControl for the
 * signed-in user's company, and hands it over as ListDataSource. SetColumnCaption relabels the
 * grid when the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.PMS.Logic ;
using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.CopyDialog
{
	/// <summary>
	/// 引用报废单.
	/// </summary>
	public class SC_ScrapCopyDialog : CopyMulitDataBase
	{
		#region 界面设计
        public DataSet dsList;
        private System.Data.DataTable dtList;
        
        private System.Windows.Forms.BindingSource bsList;

        #endregion 界面设计
		#region 页面资源释放

		/// <summary>
		/// Owned components are disposed only when disposing is true, and the base dispose always
		/// runs afterward.
		/// </summary>
		protected override void Dispose(bool disposing)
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

		#endregion 页面资源释放
		#region clear
		/// <summary>
		/// Resizes the inherited split containers, tree view and select panel inside suspended
		/// layout and hooks the Load handler, so captions are set once the form loads.
		/// </summary>
		private void InitializeComponent()
		{
			this.xfSplitContainer1.Panel1.SuspendLayout();
			this.xfSplitContainer1.Panel2.SuspendLayout();
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).SuspendLayout();
			this.xfSplitContainer2.Panel1.SuspendLayout();
			this.xfSplitContainer2.SuspendLayout();
			this.SuspendLayout();
			 
			((System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).Size = new System.Drawing.Size(742, 491);
			((System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).SplitterDistance = 159;
			((System.Windows.Forms.Control)(this.xfTreeView)).Size = new System.Drawing.Size(159, 491);
			((System.Windows.Forms.Control)(this.xfPnlSelect)).Location = new System.Drawing.Point(0, 465);
			((System.Windows.Forms.Control)(this.xfPnlSelect)).Size = new System.Drawing.Size(579, 26);
			((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			((System.Windows.Forms.Control)(this.xfSplitContainer2)).Size = new System.Drawing.Size(574, 491);
			((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).SplitterDistance = 27;
			((System.Windows.Forms.ContainerControl)(this)).AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			((System.Windows.Forms.Form)(this)).ClientSize = new System.Drawing.Size(742, 516);
			((System.Windows.Forms.Control)(this)).Name = "SC_ScrapCopyDialog";
			this.Load += new System.EventHandler(this.SC_ScrapCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer1)).ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            ((System.Windows.Forms.SplitContainer)(this.xfSplitContainer2)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this)).PerformLayout();
		}

		private System.ComponentModel.IContainer components = null;

		#endregion clear
		#region 构造
		public SC_ScrapCopyDialog()
		{
			InitializeComponent();
		
		}
		#endregion 构造
		#region SC_ScrapCopyDialog_Load
		private void SC_ScrapCopyDialog_Load(object sender, System.EventArgs e)
		{

			SetColumnCaption();
		}
		#endregion SC_ScrapCopyDialog_Load
		#region 初始化
		public override void Init()
		{
            base.Init();

			InObjectIDName="InScrapID";
			//主表
			MainObjectName="SC_Scrap";
			//查询的表或视图
			TableOrViewName="SC_WorkShop";
			//节点显示列
			TextColumnName="WorkShopName";

			//节点标记 指存储值
			TagColumName="InWorkShopID";
			//父节点列
			ParentColumnName="ParentWorkShopID";
			//功能编号
			FunctionID="SC_WorkShopView";
			//根节点名称
			RootCaption="车间";
			// This is set before LoadData so that the very first fill already lists only scrap
			// bills whose RatifyState is 3.
			FilterCondition =" SC_Scrap.RatifyState=3 ";
			LoadData();


		}
		#endregion 初始化

		#region LoadData()
		public override void LoadData()
		{
            // Here the base load comes before the refill, so at that point ListDataSource still
            // holds whatever was assigned before.
            base.LoadData();
            dsList.Tables[0].Clear();
			// The current user's company ID is passed together with FilterCondition into the
			// control's static LoadData.
			SC_ScrapControl.LoadData(FilterCondition,dsList,MELVIMEX.SolveZa.UserInfo.InCompanyID);
            ListDataSource=dsList.Tables[0];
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
			// Every column is fetched by name, so each must exist in the loaded table. InScrapID
			// is hidden after the styling calls, so that hiding is the last setting applied to it.
			if(xfDataGridView.Columns.Count>0)
			{
				xfDataGridView.Columns["ScrapID"].HeaderText="生产报废单号";
				xfDataGridView.Columns["ScrapUser"].HeaderText="报废人";
				xfDataGridView.Columns["ScrapTime"].HeaderText="报废时间";
				xfDataGridView.Columns["InWorkShopID"].HeaderText="车间";
				xfDataGridView.Columns["InProductLineID"].HeaderText="生产线";
				xfDataGridView.Columns["InTeamsGroupsID"].HeaderText="班组";
				xfDataGridView.Columns["DoBillUser"].HeaderText="制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
				xfDataGridView.Columns["InMPSID"].HeaderText="生产加工单";
				xfDataGridView.Columns["RatifyState"].HeaderText="状态";

				SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
				xfDataGridView.SetDGColumnsStyle();
				xfDataGridView.Columns["InScrapID"].Visible=false;
			}
		}
		#endregion SetColumnCaption()
	}
}
