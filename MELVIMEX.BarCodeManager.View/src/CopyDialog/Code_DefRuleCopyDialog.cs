/*
 * Lists approved code rules, with their detail rows, in the shared copy dialog base. Init sets the
 * table, key, caption and filter names that the base class works with, then calls LoadData.
 * LoadData refills dsList through Code_DefRuleControl before the base step runs. When the form
 * loads, SetColumnCaption sets the Chinese headers for the main and detail grids and hides their
 * key columns; it skips any grid that has no columns yet.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BarCodeManager.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BarCodeManager.View.CopyDialog
{
	/// <summary>
	///Code_DefRuleCopyDialog 的摘要说明。
	///</summary>
	public class Code_DefRuleCopyDialog : CopyMulitMainORSubDataBase
	{
        public System.Data.DataSet dsList;
        /// <summary>
        /// Table 0 of dsList, declared without columns, so its schema comes from the load call in
        /// LoadData.
        /// </summary>
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 550);
            this.xfSplitContainer1.SplitterDistance = 191;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(191, 550);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.xfSplitContainer2.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfSplitContainer2.Size = new System.Drawing.Size(597, 550);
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Code_DefRuleCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.MinimizeBox = false;
            this.Name = "Code_DefRuleCopyDialog";
            this.TabText = "定义码规则";
            this.Text = "定义码规则";
            this.Load += new System.EventHandler(this.Code_DefRuleCopyDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public Code_DefRuleCopyDialog()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
        private void Code_DefRuleCopyDialog_Load(object sender,System.EventArgs e)
         {
             SetColumnCaption();
         }
		public override void Init()
		{		
			base.Init();
			//在此处放置初始化页面的代码
			this.InObjectIDName="InDefRuleID";
			this.MainObjectName="Code_DefRule";
			this.FunctionID="Code_DefRuleView";
			this.TableOrViewName="Code_DefRule";
			this.TextColumnName="DefRuleName";
			this.TagColumName="InDefRuleID";
			this.ParentColumnName="InDefRuleID";
			this.RootCaption="定义码规则";
			// Only rows whose RatifyState equals 3 are offered, and LoadData passes this string
			// unchanged to the loader.
			this.FilterCondition="  Code_DefRule.RatifyState=3 ";
			this.SubObjectName="v_Code_DefRuleDtl";
			
			this.LoadData();
		}


		public override void LoadData()
		{
            // Clearing first keeps rows from an earlier load from piling up, and ListDataSource is
            // assigned before base.LoadData runs.
            dsList.Tables[0].Clear();
            Code_DefRuleControl.LoadData(FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
			 base.LoadData();
		}
		
		// 选择指定的资料
		public override void Select(int inObjectIDValue)
		{
			base.Select(inObjectIDValue);
		}
        private void SetColumnCaption()
       {
           // Columns are looked up by name, so each name below must be a column of the loaded
           // data. The main grid is handled only when it has more than one column, and the detail
           // grid when it has any.
           if (this.xfDataGridView.Columns.Count > 1)
           {
               this.xfDataGridView.Columns["DefRuleID"].HeaderText = "码规则编号";
               this.xfDataGridView.Columns["DefRuleName"].HeaderText = "码规则名称";
               this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
               this.xfDataGridView.Columns["RatifyState"].HeaderText = "审批状态";
               this.xfDataGridView.Columns["doBillUserName"].HeaderText = "制单人";
               this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
               SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
               xfDataGridView.SetDGColumnsStyle();

               this.xfDataGridView.Columns["InDefRuleID"].Visible = false;
               this.xfDataGridView.Columns["DoBillUser"].Visible = false;
           }
           if (this.xfDataGridViewDtl.Columns.Count > 0)
           {
               this.xfDataGridViewDtl.Columns["Sequences"].HeaderText = "序号";
               this.xfDataGridViewDtl.Columns["ItemName"].HeaderText = "码元素";
               this.xfDataGridViewDtl.Columns["ItemPara"].HeaderText = "码参数值";
               this.xfDataGridViewDtl.Columns["ItemLenght"].HeaderText = "长度";
               this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
               SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
               xfDataGridViewDtl.SetDGColumnsStyle();

               // The key columns are hidden last, after the style helpers have run on the detail
               // grid.
               this.xfDataGridViewDtl.Columns["InDefRuleID"].Visible = false;
               this.xfDataGridViewDtl.Columns["InItemID"].Visible = false;
               this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;


           }
       }
	}
}
