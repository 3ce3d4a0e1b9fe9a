/*
 * Shows a multi-select copy dialog listing payment bills. The designer code builds dsList with a
 * single table, dtList, of fourteen columns bound through bsList. Init configures the base dialog
 * with the ID column name, object name and function ID, then calls LoadData. LoadData empties the
 * table, refills it through CW_PaymentControl's static loader for the current user's company, and
 * gives the table to the base as its list source. On form load, SetColumnCaption sets the grid
 * headers, applies shared column styling and hides the internal ID column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View.Control;

namespace MELVIMEX.CW.View.CopyDialog
{
    /// <summary>
    /// 系统参照界面控件
    /// </summary>
    public class CW_PaymentCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {
        /// <summary>
        /// Public so callers can reach the loaded rows; its one table is cleared and refilled on
        /// every LoadData.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInPaymentID;
        private System.Data.DataColumn mainColPaymentID;
        private System.Data.DataColumn mainColBillTime;
        private System.Data.DataColumn mainColInCompanyID;
        private System.Data.DataColumn mainColCompanyTypeID;
        private System.Data.DataColumn mainColInUserID;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColPaymentAccountID;
        private System.Data.DataColumn mainColRealPay;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColSummary;
        private System.Data.DataColumn mainColRemark;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Windows.Forms.BindingSource bsList;

        /// <summary>
        /// 释放组件
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns given no DataType here (PaymentID, RealPay, Summary, Remark) default to string,
        /// so RealPay holds text rather than a number.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInPaymentID = new System.Data.DataColumn();
            this.mainColPaymentID = new System.Data.DataColumn();
            this.mainColBillTime = new System.Data.DataColumn();
            this.mainColInCompanyID = new System.Data.DataColumn();
            this.mainColCompanyTypeID = new System.Data.DataColumn();
            this.mainColInUserID = new System.Data.DataColumn();
            this.mainColInDeptID = new System.Data.DataColumn();
            this.mainColPaymentAccountID = new System.Data.DataColumn();
            this.mainColRealPay = new System.Data.DataColumn();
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
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInPaymentID,
            this.mainColPaymentID,
            this.mainColBillTime,
            this.mainColInCompanyID,
            this.mainColCompanyTypeID,
            this.mainColInUserID,
            this.mainColInDeptID,
            this.mainColPaymentAccountID,
            this.mainColRealPay,
            this.mainColRatifyState,
            this.mainColSummary,
            this.mainColRemark,
            this.mainColDoBillUser,
            this.mainColDoBillDate});
            this.dtList.TableName = "dtList";
            // 
            // mainColInPaymentID
            // 
            this.mainColInPaymentID.ColumnName = "InPaymentID";
            this.mainColInPaymentID.DataType = typeof(int);
            // 
            // mainColPaymentID
            // 
            this.mainColPaymentID.ColumnName = "PaymentID";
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
            // mainColPaymentAccountID
            // 
            this.mainColPaymentAccountID.ColumnName = "PaymentAccountID";
            this.mainColPaymentAccountID.DataType = typeof(int);
            // 
            // mainColRealPay
            // 
            this.mainColRealPay.ColumnName = "RealPay";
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
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // CW_PaymentCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Name = "CW_PaymentCopyDialog";
            this.Text = "";
            this.Load += new System.EventHandler(this.CW_PaymentCopyDialog_Load);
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

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public CW_PaymentCopyDialog()
        {
            // Builds the schema and layout only; no rows exist until Init triggers LoadData.
            InitializeComponent();            
        }

        private void CW_PaymentCopyDialog_Load(object sender, EventArgs e)
        {
            // Runs on the Load event; if the grid has no columns yet, SetColumnCaption leaves it
            // unchanged.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public override void Init()
        {
            // Base setup runs first, then these properties are set before LoadData, which reads
            // FilterCondition, so this order must be kept.
            base.Init();
            //对象编号字段名
            base.InObjectIDName = "InPaymentID";
            //主体对象名
            base.MainObjectName = "CW_Payment";
            //功能编号
            base.FunctionID = "CW_PaymentView";
            //物理或虚拟表名
            base.TableOrViewName = "";
            //文本字段名
            base.TextColumnName = "";
            //标记字段名
            base.TagColumName = "";
            //父ID字段名
            base.ParentColumnName = "";
            //树型控件根节点名
            base.RootCaption = "会计科目";
            //查询过滤条件
            base.FilterCondition = " ";

            // FilterCondition is a single space at this point and is passed to the payment loader
            // as is.
            LoadData();
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        /// <returns></returns>
        public override void LoadData()
        {
            base.LoadData();

            // Clearing first stops a reload from appending rows to those already present from an
            // earlier load.
            dsList.Tables[0].Clear();
            //加载数据
            MELVIMEX.CW.View.Control.CW_PaymentControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);

            // Set after the fill so the base receives the populated table.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 选择记录
        /// </summary>
        /// <returns></returns>
        public override void Select(Int32 inObjectIDValue)
        {
            // Pure pass-through; selection handling is entirely the base class's.
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 设置列名
        /// </summary>
        private void SetColumnCaption()
        {
            // The name lookups below need the grid columns generated from dtList; an empty grid is
            // skipped.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["PaymentID"].HeaderText = "现金费用编号";
                this.xfDataGridView.Columns["BillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["InCompanyID"].HeaderText = "单位";
                this.xfDataGridView.Columns["CompanyTypeID"].HeaderText = "单位类型";
                this.xfDataGridView.Columns["InUserID"].HeaderText = "经手人";
                this.xfDataGridView.Columns["InDeptID"].HeaderText = "部门";
                this.xfDataGridView.Columns["PaymentAccountID"].HeaderText = "付款账户";
                this.xfDataGridView.Columns["RealPay"].HeaderText = "实付金额";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Summary"].HeaderText = "摘要";
                this.xfDataGridView.Columns["Remark"].HeaderText = "附加说明";
                this.xfDataGridView.Columns["DoBillUser"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                // Shared column defaults and grid styling are applied only after the captions are
                // in place.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();

                // InPaymentID stays in the data as the dialog's object ID column (InObjectIDName)
                // but is hidden from the user, last of all, after the styling calls.
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
            }
        }
    }
}
