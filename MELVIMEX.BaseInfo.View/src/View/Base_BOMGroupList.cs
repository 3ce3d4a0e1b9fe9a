/*
 * List screen for BOM groups built on ListStandard. It keeps an in-form DataSet with one table,
 * filled through the static Base_BOMGroupControl.LoadData using the current FilterCondition and
 * shown through ListDataSource. Two text boxes in the top panel become LIKE clauses that
 * FilterData puts in front of the incoming filter before reloading. New and Open point MainEdit at
 * the shared Base_BOMGroupView instance before the base class runs. Column captions are set once
 * the form loads and the grid has columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_BOMGroupList : ListStandard
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the single table dtList; LoadData always works on Tables[0].
        /// </summary>
        public DataSet dsList;
		private System.Data.DataTable dtList;
		private System.Windows.Forms.BindingSource bsList;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblBOMGroupID;
		private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBOMGroupID;
		private MELVIMEX.UI.Win.Controls.XFLable xfLblBOMGroupName;
		private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBOMGroupName;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblBOMGroupID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBOMGroupID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblBOMGroupName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBOMGroupName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 148;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(148, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBOMGroupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBOMGroupID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBOMGroupName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBOMGroupName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(638, 541);
            this.xfSplitContainer2.SplitterDistance = 61;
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
            // xfLblBOMGroupID
            // 
            this.xfLblBOMGroupID.Location = new System.Drawing.Point(22, 37);
            this.xfLblBOMGroupID.Name = "xfLblBOMGroupID";
            this.xfLblBOMGroupID.Size = new System.Drawing.Size(72, 19);
            this.xfLblBOMGroupID.TabIndex = 0;
            this.xfLblBOMGroupID.Text = "BOM组别编号";
            this.xfLblBOMGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBOMGroupID
            // 
            this.xfTxtBoxBOMGroupID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBOMGroupID.Location = new System.Drawing.Point(94, 36);
            this.xfTxtBoxBOMGroupID.MaxLength = 60;
            this.xfTxtBoxBOMGroupID.Name = "xfTxtBoxBOMGroupID";
            this.xfTxtBoxBOMGroupID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxBOMGroupID.TabIndex = 0;
            // 
            // xfLblBOMGroupName
            // 
            this.xfLblBOMGroupName.Location = new System.Drawing.Point(287, 38);
            this.xfLblBOMGroupName.Name = "xfLblBOMGroupName";
            this.xfLblBOMGroupName.Size = new System.Drawing.Size(68, 19);
            this.xfLblBOMGroupName.TabIndex = 1;
            this.xfLblBOMGroupName.Text = "BOM组别";
            this.xfLblBOMGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBOMGroupName
            // 
            this.xfTxtBoxBOMGroupName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBOMGroupName.Location = new System.Drawing.Point(356, 36);
            this.xfTxtBoxBOMGroupName.MaxLength = 60;
            this.xfTxtBoxBOMGroupName.Name = "xfTxtBoxBOMGroupName";
            this.xfTxtBoxBOMGroupName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxBOMGroupName.TabIndex = 1;
            this.xfTxtBoxBOMGroupName.Tag = "1";
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_BOMGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_BOMGroupList";
            this.TabText = "BOM组别管理";
            this.Text = "BOM组别管理";
            this.Load += new System.EventHandler(this.Base_BOMGroupList_Load);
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
        #region windows窗体设计器生成的代码

        public Base_BOMGroupList()
        {
            InitializeComponent();
        }


        private void Base_BOMGroupList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 设置列名
        /// </summary>

        private void SetColumnCaption()
        {
            // Skipped when the grid has no columns yet. Otherwise every named column must exist,
            // or the indexer returns null and the caption assignment throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["BOMGroupID"].HeaderText = "BOM组别编号";
                xfDataGridView.Columns["BOMGroupName"].HeaderText = "BOM组别";
                
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // Hidden after SetCustomDefColumn and SetDGColumnsStyle run, so those style calls
                // do not decide these two columns' visibility.
                xfDataGridView.Columns["InBOMGroupID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        #endregion
		public override void InitForm()
		{
			base.InitForm();
			LoadData();
		}
		/// <summary>
		/// Sets key, name and tree column names for Base_BOMGroup, then runs base.Init() and loads
		/// the list.
		/// </summary>
		public override void Init()
		{
			this.TabText = this.Text;
			this.InObjectIDName = "InBOMGroupID";
			this.ObjectIDName = "BOMGroupID";
			this.MainObjectName = "Base_BOMGroup";
			this.TableOrViewName = "Base_BOMGroup";
			this.TextColumnName = "BOMGroupName";
			this.TagColumName = "InBOMGroupID";
			this.ParentColumnName = "InBOMGroupID";

			this.RootCaption = "组别";

            this.FunctionID = "Base_BOMGroupList";
			
            base.Init();
            LoadData();
		}

        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadData()
        {
            // The table is cleared first so each load replaces the rows instead of appending to
            // them.
            base.LoadData();
            dsList.Tables[0].Clear();
            Base_BOMGroupControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }
		public override void New(int inObjectIDValue)
		{
			// The 'as' cast yields null if the shared instance is not an IViewEdit.
			MainEdit = Base_BOMGroupView.Instance as IViewEdit;
			base.New(inObjectIDValue);
		}
		public override void Open(int inObjectIDValue)
		{
			MainEdit = Base_BOMGroupView.Instance as IViewEdit;
			base.Open(inObjectIDValue);
		}
		public override void DeleteBill(ArrayList deleteBills)
		{
			base.DeleteBill(deleteBills);
			Base_BOMGroupControl.DeleteBill(deleteBills);
		}
		public override void FilterData(string filter)
		{
			// The text-box clauses come first and end with " and ", so the caller's filter is
			// appended as the last condition. The list is then reloaded.
			base.FilterData(GetFilter() + filter );

			LoadData();
		}
		private string GetFilter()
		{
			string filter = "";						
			if (xfTxtBoxBOMGroupID.Text != null && !xfTxtBoxBOMGroupID.Text.ToString().Equals(""))
			{
				// Single quotes are doubled so typed text stays inside the literal. For example,
				// ID text A'1 gives " BOMGroupID like '%A''1%'  and ". Empty boxes add nothing.
				filter += string.Format(" BOMGroupID like '%{0}%' ",xfTxtBoxBOMGroupID.Text.ToString().Replace("'","''"));
				if (filter.Length > 1) filter += " and ";
			}
			if (xfTxtBoxBOMGroupName.Text != null && !xfTxtBoxBOMGroupName.Text.ToString().Equals(""))
			{
				filter += string.Format(" BOMGroupName like '%{0}%' ",xfTxtBoxBOMGroupName.Text.ToString().Replace("'","''"));
				if (filter.Length > 1) filter += " and ";
			}
						
			return filter;
		}	

    }
}
