/*
 * Shows work-operation records in the base copy dialog's tree and grid so the user can pick from
 * them. Init tells the base class which table, key, text and parent columns to use, then calls
 * LoadData. LoadData refills dsList through SC_WorkOperationControl using the current
 * FilterCondition and hands its first table to the base as ListDataSource. When the form loads,
 * the grid's headers are set and the two internal ID columns are hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.PMS.View.CopyDialog
{
    public class SC_WorkOperationCopyDialog : CopyMulitDataBase
    {
        public DataSet dsList;
        private DataTable dtList;
        private DataColumn mainColInWorkOperationID;
        private DataColumn mainColWorkOperationID;
        private DataColumn mainColWorkOperationName;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillUserName;
        private DataColumn mainColDoBillDate;
        private DataColumn mainColRemark;
        private BindingSource bsList;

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
            this.mainColInWorkOperationID = new System.Data.DataColumn();
            this.mainColWorkOperationID = new System.Data.DataColumn();
            this.mainColWorkOperationName = new System.Data.DataColumn();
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 123;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(123, 493);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 467);
            this.xfPnlSelect.Size = new System.Drawing.Size(535, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(615, 493);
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
            // mainColInWorkOperationID
            // 
            this.mainColInWorkOperationID.ColumnName = "InWorkOperationID";
            this.mainColInWorkOperationID.DataType = typeof(int);
            // 
            // mainColWorkOperationID
            // 
            this.mainColWorkOperationID.ColumnName = "WorkOperationID";
            // 
            // mainColWorkOperationName
            // 
            this.mainColWorkOperationName.ColumnName = "WorkOperationName";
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
            // SC_WorkOperationCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.MinimizeBox = false;
            this.Name = "SC_WorkOperationCopyDialog";
            this.Text = "工序资料";
            this.Load += new System.EventHandler(this.SC_WorkOperationCopyDialog_Load);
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

        #region AutoGenerated

        private System.ComponentModel.IContainer components = null;

        #endregion AutoGenerated

        #region Private Method

        #endregion Private Method
        #region Interface
        #endregion Interface
        #region Constructors

        public SC_WorkOperationCopyDialog()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Runs SetColumnCaption once per load; if the grid has no columns yet, nothing changes.
        /// </summary>
        private void SC_WorkOperationCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        #endregion Constructors
        #region Public Methods

        /// <summary>
        /// base.Init runs first, and the names are set before LoadData is called, so the load
        /// already sees them. InObjectIDName, TagColumName and ParentColumnName all name the same
        /// InWorkOperationID column.
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.InObjectIDName = "InWorkOperationID";
            this.FunctionID = "SC_WorkOperationView";
            this.MainObjectName = "SC_WorkOperation";
            this.TableOrViewName = "SC_WorkOperation";
            this.TextColumnName = "WorkOperationName";
            this.TagColumName = "InWorkOperationID";
            this.ParentColumnName = "InWorkOperationID";
            this.RootCaption = "工序名称";
            LoadData();
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing the first table before refilling keeps repeated calls from appending
            // duplicate rows.
            dsList.Tables[0].Clear();
            MELVIMEX.PMS.View.Control.SC_WorkOperationControl.LoadData(this.FilterCondition, this.dsList);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        #endregion Public Methods


        private void SetColumnCaption()
        {
            // This guard skips all setup when the grid has no columns. Past it, every named column
            // must exist, because the indexer returns null for a missing name and the header or
            // Visible assignment then throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["WorkOperationID"].HeaderText = "工序编号";
                xfDataGridView.Columns["WorkOperationName"].HeaderText = "工序名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
    }
}
