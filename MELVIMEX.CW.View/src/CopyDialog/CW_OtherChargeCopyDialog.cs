/*
 * Lists other-charge bills of the logged-in user's company in the base copy dialog's grid, so that
 * one bill can be picked by its InCashID key. Init sets the base dialog's names and filter and
 * then calls LoadData. LoadData empties the first table of dsList, refills it through
 * CW_OtherChargeControl and binds that table as ListDataSource. When the form loads,
 * SetColumnCaption relabels the bound columns and hides the key column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.CopyDialog
{
    /// <summary>
    /// 现金费用开单复制对话框
    /// </summary>
    public class CW_OtherChargeCopyDialog : CopyMulitDataBase
    {
        #region 变量
        private DataColumn mainColInCashID;
        private DataColumn mainColCashID;
        private DataColumn mainColBillTime;
        private DataColumn mainColInCompanyID;
        private DataColumn mainColCompanyTypeID;
        private DataColumn mainColInUserID;
        private DataColumn mainColInDeptID;
        private DataColumn mainColGatheringAccountID;
        private DataColumn mainColGatheringMoney;
        private DataColumn mainColRatifyState;
        private DataColumn mainColSummary;
        private DataColumn mainColRemark;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillDate;
        private BindingSource bsList;
        /// <summary>
        /// Public so that callers can read the loaded rows. Its first table is dtList, added in
        /// InitializeComponent, and LoadData reuses that same table on every call.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        #endregion

        public CW_OtherChargeCopyDialog()
        {
            InitializeComponent();
        }

        private void CW_OtherChargeCopyDialog_Load(object sender, EventArgs e)
        {
            // Captions are set here because they need the grid's columns, which exist only once
            // LoadData has bound a table.
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();

            // The key column named here is the one SetColumnCaption hides, so rows are identified
            // by it without showing it.
            this.InObjectIDName = "InCashID";
            this.MainObjectName = "CW_OtherCharge";
            this.FunctionID = "CW_OtherChargeView";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "会计科目";
            this.FilterCondition = " ";

            // FilterCondition must already be set above, because LoadData passes it on to the
            // loader.
            this.LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing first means a repeated call starts from an empty table instead of keeping
            // the previous load's rows.
            this.dsList.Tables[0].Clear();
            // Rows are limited by FilterCondition and by the company id of the logged-in user
            // taken from UserInfo.
            CW_OtherChargeControl.LoadData(this.FilterCondition, this.dsList,
                MELVIMEX.SolveZa.UserInfo.InCompanyID);
            this.ListDataSource = this.dsList.Tables[0];

        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // No columns means the grid is not bound yet, so nothing is labelled. Once bound,
            // every name below must exist: the name indexer returns null for an unknown column,
            // and setting HeaderText on it throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["CashID"].HeaderText = "现金费用编号";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["InCompanyID"].HeaderText = "单位";
                this.xfDataGridView.Columns["CompanyTypeID"].HeaderText = "单位类型";
                this.xfDataGridView.Columns["InUserID"].HeaderText = "经手人";
                this.xfDataGridView.Columns["InDeptID"].HeaderText = "部门";
                this.xfDataGridView.Columns["GatheringAccountID"].HeaderText = "付款账户";
                this.xfDataGridView.Columns["GatheringMoney"].HeaderText = "收款金额";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUser"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";

                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

                this.xfDataGridView.SetDGColumnsStyle();

                // The key column is hidden last, after the shared column setup, so it stays in the
                // grid for selection but off screen.
                this.xfDataGridView.Columns["InCashID"].Visible = false;

            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInCashID = new System.Data.DataColumn();
            this.mainColCashID = new System.Data.DataColumn();
            this.mainColBillTime = new System.Data.DataColumn();
            this.mainColInCompanyID = new System.Data.DataColumn();
            this.mainColCompanyTypeID = new System.Data.DataColumn();
            this.mainColInUserID = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColGatheringAccountID = new System.Data.DataColumn();
            this.mainColGatheringMoney = new System.Data.DataColumn();
            this.mainColRatifyState = new System.Data.DataColumn();
            this.mainColSummary = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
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
            this.xfSplitContainer1.SplitterDistance = 164;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(164, 550);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 465);
            this.xfPnlSelect.Size = new System.Drawing.Size(584, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Size = new System.Drawing.Size(624, 550);
            this.xfSplitContainer2.SplitterDistance = 27;
            //
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {this.dtList});
            //
            // dtList
            // 
            this.dtList.TableName = "dtList";
            //
            // mainColInCashID
            // 
            this.mainColInCashID.ColumnName = "InCashID";
            this.mainColInCashID.DataType = typeof(int);
            //
            // mainColCashID
            // 
            this.mainColCashID.ColumnName = "CashID";
            //
            // mainColBillTime
            // 
            this.mainColBillTime.ColumnName = "BillTime";
            this.mainColBillTime.DataType = typeof(System.DateTime);
            //
            // mainColInCompanyID
            // 
            this.mainColInCompanyID.ColumnName = "InCompanyID";
            this.mainColInCompanyID.DataType = typeof(int);
            //
            // mainColCompanyTypeID
            // 
            this.mainColCompanyTypeID.ColumnName = "CompanyTypeID";
            this.mainColCompanyTypeID.DataType = typeof(short);
            //
            // mainColInUserID
            // 
            this.mainColInUserID.ColumnName = "InUserID";
            this.mainColInUserID.DataType = typeof(int);
            //
            // mainColInDeptID
            // 
            this.mainColInDeptID.ColumnName = "InDeptID";
            this.mainColInDeptID.DataType = typeof(int);
            //
            // mainColGatheringAccountID
            // 
            this.mainColGatheringAccountID.ColumnName = "GatheringAccountID";
            this.mainColGatheringAccountID.DataType = typeof(int);
            //
            // mainColGatheringMoney
            // 
            this.mainColGatheringMoney.ColumnName = "GatheringMoney";
            //
            // mainColRatifyState
            // 
            this.mainColRatifyState.ColumnName = "RatifyState";
            this.mainColRatifyState.DataType = typeof(int);
            //
            // mainColSummary
            // 
            this.mainColSummary.ColumnName = "Summary";
            //
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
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
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CW_OtherChargeCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "CW_OtherChargeCopyDialog";
            this.Text = "";
            this.Load += new System.EventHandler(this.CW_OtherChargeCopyDialog_Load);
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
    }
}
