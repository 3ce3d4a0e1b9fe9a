/*
 * Shows a selection dialog that lists consumer check records filtered by IsTrue=1. Init sets the
 * base dialog's object names and the filter, then calls LoadData. LoadData empties the first table
 * of dsList, refills it through XFZ_ConsumerCheckControl for the current user's company, and hands
 * the table to the base class as ListDataSource. When the form loads, the grid columns get Chinese
 * captions, custom column setup and styling, and the internal ID columns are hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.Consumer.View.Control;

namespace MELVIMEX.Consumer.View.CopyDialog
{
    /// <summary>
    /// 投诉信息检验复制选择表单
    /// </summary>
    public class XFZ_ConsumerCheckIsTrueCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// Table 0 is dtList; LoadData clears and refills it on every call.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private DataColumn mainColInConsumerCheckID;
        private DataColumn mainColInConsumerID;
        private DataColumn mainColIsTrue;
        private DataColumn mainColCheckUser;
        private DataColumn mainColCheckDate;
        private DataColumn mainColDoBillDate;
        private DataColumn mainColDoBillUser;
        /// <summary>
        /// Bound to the dtList table of dsList in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.BindingSource bsList;
        private System.ComponentModel.IContainer components = null;

        public XFZ_ConsumerCheckIsTrueCopyDialog()
        {
            InitializeComponent();
        }

        private void XFZ_ConsumerCheckCopyDialog_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            base.Init();
            // Matches the InConsumerCheckID column that SetColumnCaption hides. The table, text,
            // tag and parent column names below are left empty.
            InObjectIDName = "InConsumerCheckID";
            MainObjectName = "XFZ_ConsumerCheck";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "组别";
            // LoadData passes this string as the extra condition, so only rows with IsTrue=1 are
            // requested.
            FilterCondition = " IsTrue=1 ";
            FunctionID = "XFZ_ConsumerCheckView";
            // Runs after base.Init and after all the settings above, so the filter is already in
            // place when the query is made.
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Cleared first so that a repeated load replaces the rows already shown instead of
            // adding to them.
            dsList.Tables[0].Clear();
            // The company ID of the logged-in user is passed along with the filter.
            XFZ_ConsumerCheckControl.LoadData(FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);

            // Assigned after the fill so that the base class receives the populated table.
            this.ListDataSource = dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // Skipped while the grid has no columns. Otherwise every named column must exist,
            // because DataGridView's string indexer returns null for an unknown name, and setting
            // HeaderText or Visible on it would then throw.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["ConsumerCheckID"].HeaderText = "检验单号";
                this.xfDataGridView.Columns["ConsumerID"].HeaderText = "投诉单编号";
                this.xfDataGridView.Columns["IsTrue"].HeaderText = "是否属实";
                this.xfDataGridView.Columns["CheckUserName"].HeaderText = "检验人";
                this.xfDataGridView.Columns["CheckDate"].HeaderText = "检验日期";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["CheckRemark"].HeaderText = "备注";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                //显示客户化列，并对其进行国际化本地语言替代
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                // Custom column setup and styling run before the visibility changes below, so
                // hiding the columns is applied last.
                this.xfDataGridView.SetDGColumnsStyle();
                // The numeric key, user and department ID columns are hidden. Readable
                // counterparts such as ConsumerCheckID, CheckUserName, DoBillUserName and DeptName
                // stay visible.
                this.xfDataGridView.Columns["InConsumerCheckID"].Visible = false;
                this.xfDataGridView.Columns["InConsumerID"].Visible = false;
                this.xfDataGridView.Columns["CheckUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                
            }
        }

        #region 设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal; the base class then
            // disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInConsumerCheckID = new System.Data.DataColumn();
            this.mainColInConsumerID = new System.Data.DataColumn();
            this.mainColIsTrue = new System.Data.DataColumn();
            this.mainColCheckUser = new System.Data.DataColumn();
            this.mainColCheckDate = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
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
            // 
            // mainColInConsumerCheckID
            // 
            this.mainColInConsumerCheckID.ColumnName = "InConsumerCheckID";
            this.mainColInConsumerCheckID.DataType = typeof(int);
            // 
            // mainColInConsumerID
            // 
            this.mainColInConsumerID.ColumnName = "InConsumerID";
            this.mainColInConsumerID.DataType = typeof(short);
            // 
            // mainColIsTrue
            // 
            this.mainColIsTrue.ColumnName = "IsTrue";
            this.mainColIsTrue.DataType = typeof(bool);
            // 
            // mainColCheckUser
            // 
            this.mainColCheckUser.ColumnName = "CheckUser";
            this.mainColCheckUser.DataType = typeof(int);
            // 
            // mainColCheckDate
            // 
            this.mainColCheckDate.ColumnName = "CheckDate";
            this.mainColCheckDate.DataType = typeof(System.DateTime);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // XFZ_ConsumerCheckIsTrueCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFZ_ConsumerCheckIsTrueCopyDialog";
            this.Text = "投诉信息检验";
            this.Load += new System.EventHandler(this.XFZ_ConsumerCheckCopyDialog_Load);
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
