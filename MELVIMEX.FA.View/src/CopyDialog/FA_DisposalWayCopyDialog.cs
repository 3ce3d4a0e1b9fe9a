/*
 * Provides a selection dialog listing disposal-way records, with a tree built from the parent-ID
 * column and a grid filtered by ID and name text boxes. Init sets the table, key and tree column
 * names on the base dialog and then calls LoadData. LoadData refills dsList through
 * FA_DisposalWayControl and hands its table to the grid. FilterData puts the text-box conditions
 * in front of an incoming filter before reloading, and the Load event relabels and hides grid
 * columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;

using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.CopyDialog
{
    /// <summary>
    /// 处置方式资料
    /// </summary>
    public class FA_DisposalWayCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// Holds the single table dtList, which LoadData clears and refills on each load.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDisposalWayID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDisposalWayID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDisposalWayName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDisposalWayName;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container created in InitializeComponent is disposed here;
            // base.Dispose is still called in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblDisposalWayID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDisposalWayID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDisposalWayName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDisposalWayName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 543);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDisposalWayID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDisposalWayID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDisposalWayName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDisposalWayName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 52;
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
            // xfLblDisposalWayID
            // 
            this.xfLblDisposalWayID.Location = new System.Drawing.Point(39, 30);
            this.xfLblDisposalWayID.Name = "xfLblDisposalWayID";
            this.xfLblDisposalWayID.Size = new System.Drawing.Size(48, 19);
            this.xfLblDisposalWayID.TabIndex = 4;
            this.xfLblDisposalWayID.Text = "编号";
            this.xfLblDisposalWayID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDisposalWayID
            // 
            this.xfTxtBoxDisposalWayID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxDisposalWayID.MaxLength = 60;
            this.xfTxtBoxDisposalWayID.Name = "xfTxtBoxDisposalWayID";
            this.xfTxtBoxDisposalWayID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxDisposalWayID.TabIndex = 3;
            // 
            // xfLblDisposalWayName
            // 
            this.xfLblDisposalWayName.Location = new System.Drawing.Point(349, 32);
            this.xfLblDisposalWayName.Name = "xfLblDisposalWayName";
            this.xfLblDisposalWayName.Size = new System.Drawing.Size(55, 17);
            this.xfLblDisposalWayName.TabIndex = 6;
            this.xfLblDisposalWayName.Text = "处置方式";
            // 
            // xfTxtBoxDisposalWayName
            // 
            this.xfTxtBoxDisposalWayName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxDisposalWayName.MaxLength = 60;
            this.xfTxtBoxDisposalWayName.Name = "xfTxtBoxDisposalWayName";
            this.xfTxtBoxDisposalWayName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxDisposalWayName.TabIndex = 5;
            // 
            // FA_DisposalWayCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_DisposalWayCopyDialog";
            this.Text = "处置方式资料";
            this.Load += new System.EventHandler(this.Base_RegionCopyDialog_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Container that owns the labels and text boxes created in InitializeComponent and is
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FA_DisposalWayCopyDialog()
        {
            InitializeComponent();

            // Clears both context menus on the inherited grid, so no right-click menu appears in
            // this dialog.
            xfDataGridView.conMenStrDataGrid = null;
            xfDataGridView.ContextMenuStrip = null;
        }
        
        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        
        public override void Init()
        {
            // base.Init() runs before the names below are assigned. LoadData comes last, so it
            // sees FilterCondition already set to a single space.
            base.Init();
            InObjectIDName = "InDisposalWayID";  
            MainObjectName = "FA_DisposalWay";            
            FunctionID = "FA_DisposalWayView";
            TableOrViewName = "FA_DisposalWay";  
            TextColumnName = "DisposalWayName"; 
            TagColumName = "InDisposalWayID";
            ParentColumnName = "ParentDisposalWayID";
            RootCaption = "处置方式";  
            FilterCondition = " ";  
            LoadData();
        }
        
        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList; clearing it first makes each load replace the previous rows
            // instead of adding to them.
            dsList.Tables[0].Clear();            
            MELVIMEX.FA.View.Control.FA_DisposalWayControl.LoadData(FilterCondition, dsList);            
            ListDataSource = dsList.Tables[0]; 
        }
        
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        
        private void SetColumnCaption()
        {
            // Looking up a column name the grid lacks yields null, so this runs only once columns
            // exist and relies on every listed name being present.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["DisposalWayID"].HeaderText = "编号";
                xfDataGridView.Columns["DisposalWayName"].HeaderText = "处置方式";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // The key and user-ID columns stay in the data but are hidden from the grid.
                xfDataGridView.Columns["InDisposalWayID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible=false;
            }
        }
        public override void FilterData(string filter)
        {
            // GetFilter's conditions are placed in front of the incoming filter, then LoadData
            // reloads using FilterCondition.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }
        private string GetFilter()
        {
            string addedCon = "";
            if (xfTxtBoxDisposalWayID.Text != null && !xfTxtBoxDisposalWayID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so user text stays inside the SQL literal: typing
                // O'Neil gives DisposalWayID like '%O''Neil%'. Each filled box appends its clause
                // followed by " and ", so an ID of A1 alone returns " DisposalWayID like '%A1%'
                // and " and the filter text passed to FilterData follows it.
                addedCon += string.Format(" DisposalWayID like '%{0}%' ", xfTxtBoxDisposalWayID.Text.ToString().Replace("'", "''"));//生成检索SQL条件
                if (addedCon.Length > 1) addedCon += " and ";
            }
            if (xfTxtBoxDisposalWayName.Text != null && !xfTxtBoxDisposalWayName.Text.ToString().Equals(""))
            {
                addedCon += string.Format(" DisposalWayName like '%{0}%' ", xfTxtBoxDisposalWayName.Text.ToString().Replace("'", "''"));//生成检索SQL条件
                if (addedCon.Length > 1) addedCon += " and ";
            }


            return addedCon;
        }
    }
}
