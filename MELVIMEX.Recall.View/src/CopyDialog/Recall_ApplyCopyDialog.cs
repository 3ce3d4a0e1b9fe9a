/*
 * Shows recall applications in a grid inside a copy/selection dialog built on CopyMulitDataBase.
 * Init sets the base's naming properties and calls LoadData. LoadData clears the first table of
 * dsList, refills it through Recall_ApplyControl.LoadData using the current FilterCondition and
 * the user's company, then gives that table to the base as ListDataSource. FilterData calls the
 * base, then reloads. When the form loads, grid headers get captions and ID columns are hidden.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Recall.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Recall.View.CopyDialog
{
    public class Recall_ApplyCopyDialog : CopyMulitDataBase
    {
        public DataSet dsList;
        private DataTable dtList;
        private DataColumn mainColInApplyID;
        private DataColumn mainColApplyID;
        private DataColumn mainColApplyTime;
        private DataColumn mainColRemark;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillDate;
        private DataColumn mainColApplyUser;
        private DataColumn mainColInTraceID;
        private BindingSource bsList;
        private IContainer components = null;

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
            this.mainColInApplyID = new System.Data.DataColumn();
            this.mainColApplyID = new System.Data.DataColumn();
            this.mainColApplyTime = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColApplyUser = new System.Data.DataColumn();
            this.mainColInTraceID = new System.Data.DataColumn();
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 219;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(219, 541);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 467);
            this.xfPnlSelect.Size = new System.Drawing.Size(744, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(744, 493);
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
            this.mainColInApplyID.ColumnName = "InApplyID";
            this.mainColInApplyID.DataType = typeof(int);
            this.mainColApplyID.ColumnName = "ApplyID";
            this.mainColApplyTime.ColumnName = "ApplyTime";
            this.mainColApplyTime.DataType = typeof(System.DateTime);
            this.mainColRemark.ColumnName = "Remark";
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            this.mainColApplyUser.ColumnName = "ApplyUser";
            this.mainColApplyUser.DataType = typeof(int);
            this.mainColInTraceID.ColumnName = "InTraceID";
            this.mainColInTraceID.DataType = typeof(int);
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Recall_ApplyCopyDialog";
            this.Text = "召回申请单";
            this.Load += new System.EventHandler(this.Recall_ApplyCopyDialog_Load);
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

        public Recall_ApplyCopyDialog()
        {
            InitializeComponent();
        }

        private void Recall_ApplyCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            // InApplyID is the integer key column that Select receives values from and that the
            // grid hides.
            this.InObjectIDName = "InApplyID";
            this.MainObjectName = "Recall_Apply";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "Recall_ApplyView";
            // LoadData runs last so it sees every property assigned above.
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps rows from an earlier filter from mixing with the new results.
            dsList.Tables[0].Clear();
            Recall_ApplyControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        public override void FilterData(string filter)
        {
            base.FilterData(filter);
            // Reloading after the base call means the query uses whatever FilterCondition that
            // call leaves.
            LoadData();
        }

        private void SetColumnCaption()
        {
            // The dtList columns are never added to its Columns collection here, so columns exist
            // only after a load fills the table; without rows the name lookups below would fail.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["ApplyID"].HeaderText = "召回申请单号";
                xfDataGridView.Columns["ApplyID"].Width = 150;
                xfDataGridView.Columns["ApplyTime"].HeaderText = "申请时间";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["ApplyUserName"].HeaderText = "申请人";
                xfDataGridView.Columns["TraceID"].HeaderText = "追溯编号";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // Integer ID columns are hidden once the shared styling is done, leaving their
                // name and number columns visible.
                xfDataGridView.Columns["InApplyID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["ApplyUser"].Visible = false;
                xfDataGridView.Columns["InTraceID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
            }
        }
    }
}
