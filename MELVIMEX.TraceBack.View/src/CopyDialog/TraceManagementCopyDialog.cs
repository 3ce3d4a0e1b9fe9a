/*
 * Shows trace-management records in a grid so existing entries can be picked, on top of the
 * CopyMulitDataBase base dialog. Init configures the base and then calls LoadData. LoadData clears
 * the one designer-built table, refills it through TraceManagementControl.LoadData using the
 * current filter and the user's company, and hands the table to the base as ListDataSource.
 * FilterData lets the base handle the filter first and then reloads. When the form loads, the grid
 * headers are set and the key columns are hidden.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.TraceBack.View.CopyDialog
{
    /// <summary>
    /// 追溯管理复制对话框
    /// </summary>
    public class TraceManagementCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// 数据集
        /// </summary>
        public DataSet dsList;
        /// <summary>
        /// The only table in dsList, so the dsList.Tables[0] references below all point to it; its
        /// columns fix the schema before any rows arrive.
        /// </summary>
        private DataTable dtList;
        private DataColumn mainColTraceNode;
        private DataColumn mainColInTraceID;
        private DataColumn mainColTraceID;
        private DataColumn mainColTraceType;
        private DataColumn mainColBarCodeValue;
        private DataColumn mainColIsRecall;
        private DataColumn mainColTraceUser;
        private DataColumn mainColTraceUserName;
        private DataColumn mainColTraceTime;
        private DataColumn mainColClientName;
        private DataColumn mainColClientAddr;
        private DataColumn mainColLinkPhone;
        private DataColumn mainColTraceRemark;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillUserName;
        private DataColumn mainColDoBillDate;
        private System.Windows.Forms.BindingSource bsList;

        /// <summary>
        /// 构造
        /// </summary>
        public TraceManagementCopyDialog()
        {           
            InitializeComponent();
        }

        /// <summary>
        /// 视图资料复制对话框_载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TraceManagementCopyDialog_Load(object sender, EventArgs e)
        {            
            SetColumnCaption();
        }

        #region 重载

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        public override void Init()
        {
            base.Init();

            // Names the integer key column that identifies a selected row; the grid hides it but
            // keeps it.
            InObjectIDName = "InTraceID";
            MainObjectName = "TraceManagement";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "Trace_ClientView";
            this.tsBtn_New.Visible = false;

            this.LoadData();
        }

        /// <summary>
        /// 绑定数据及下推数据的数据绑定
        /// </summary>
        public override void LoadData()
        {
            // Clearing first means a reload with a new filter replaces the old rows instead of
            // adding to them.
            dsList.Tables[0].Clear();  
            MELVIMEX.TraceBack.View.Control.TraceManagementControl.LoadData(this.FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            // This has to be set before base.LoadData so the base works on the freshly filled
            // table.
            ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        /// <summary>
        /// 选择界面父方法
        /// </summary>
        /// <param name="inObjectIDValue">ID值</param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter">过滤条件字符串</param>
        public override void FilterData(string filter)
        {
            // The base runs first, so the reload reads FilterCondition after the base has handled
            // the new filter.
            base.FilterData(filter);
            LoadData();
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // InitializeComponent adds 16 columns, so this is true unless the schema is removed.
            // DeptName and InDeptID are not designer columns and must come from the loaded data.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["TraceNode"].HeaderText = "追溯环节";
                xfDataGridView.Columns["TraceNode"].Width = 150;

                xfDataGridView.Columns["TraceID"].HeaderText = "追溯编号";
                xfDataGridView.Columns["TraceType"].HeaderText = "追溯类型";
                xfDataGridView.Columns["BarCodeValue"].HeaderText = "追溯的条码";

                xfDataGridView.Columns["IsRecall"].HeaderText = "是否召回";
                xfDataGridView.Columns["IsRecall"].Width = 150;

                xfDataGridView.Columns["TraceUserName"].HeaderText = "追溯人员";
                xfDataGridView.Columns["TraceTime"].HeaderText = "追溯时间";

                xfDataGridView.Columns["ClientName"].HeaderText = "要求追溯人";
                xfDataGridView.Columns["ClientAddr"].HeaderText = "客户地址";
                xfDataGridView.Columns["LinkPhone"].HeaderText = "固定电话";
                xfDataGridView.Columns["TraceRemark"].HeaderText = "备注";

                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // Hides the integer key columns. Readable counterparts such as TraceUserName and
                // DoBillUserName are shown in their place.
                xfDataGridView.Columns["InTraceID"].Visible = false;
                xfDataGridView.Columns["TraceUser"].Visible = false;        
                xfDataGridView.Columns["DoBillUser"].Visible = false;      
                xfDataGridView.Columns["InDeptID"].Visible = false;
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds dsList with the single table dtList of 16 columns. InTraceID, TraceUser and
        /// DoBillUser are int, IsRecall is bool, and the two dates are DateTime; the other columns
        /// keep the default string type. It also resizes the inherited split containers, collapses
        /// the tree panel, and wires up the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColTraceNode = new System.Data.DataColumn();
            this.mainColInTraceID = new System.Data.DataColumn();
            this.mainColTraceID = new System.Data.DataColumn();
            this.mainColTraceType = new System.Data.DataColumn();
            this.mainColBarCodeValue = new System.Data.DataColumn();
            this.mainColIsRecall = new System.Data.DataColumn();
            this.mainColTraceUser = new System.Data.DataColumn();
            this.mainColTraceUserName = new System.Data.DataColumn();
            this.mainColTraceTime = new System.Data.DataColumn();
            this.mainColClientName = new System.Data.DataColumn();
            this.mainColClientAddr = new System.Data.DataColumn();
            this.mainColLinkPhone = new System.Data.DataColumn();
            this.mainColTraceRemark = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillUserName = new System.Data.DataColumn();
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(744, 493);
            this.xfSplitContainer1.SplitterDistance = 105;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(105, 541);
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
            this.dsList.Tables.AddRange(new DataTable[] {this.dtList});
            // 
            // dtList
            // 
            this.dtList.Columns.AddRange(new DataColumn[] {
            this.mainColTraceNode,
            this.mainColInTraceID,
            this.mainColTraceID,
            this.mainColTraceType,
            this.mainColBarCodeValue,
            this.mainColIsRecall,
            this.mainColTraceUser,
            this.mainColTraceUserName,
            this.mainColTraceTime,
            this.mainColClientName,
            this.mainColClientAddr,
            this.mainColLinkPhone,
            this.mainColTraceRemark,
            this.mainColDoBillUser,
            this.mainColDoBillUserName,
            this.mainColDoBillDate});
            this.dtList.TableName = "dtList";
            // 
            // mainColTraceNode
            // 
            this.mainColTraceNode.ColumnName = "TraceNode";
            // 
            // mainColInTraceID
            // 
            this.mainColInTraceID.ColumnName = "InTraceID";
            this.mainColInTraceID.DataType = typeof (int);
            // 
            // mainColTraceID
            // 
            this.mainColTraceID.ColumnName = "TraceID";
            // 
            // mainColTraceType
            // 
            this.mainColTraceType.ColumnName = "TraceType";
            this.mainColTraceType.DataType = typeof (string);
            // 
            // mainColBarCodeValue
            // 
            this.mainColBarCodeValue.ColumnName = "BarCodeValue";
            // 
            // mainColIsRecall
            // 
            this.mainColIsRecall.ColumnName = "IsRecall";
            this.mainColIsRecall.DataType = typeof (bool);
            // 
            // mainColTraceUser
            // 
            this.mainColTraceUser.ColumnName = "TraceUser";
            this.mainColTraceUser.DataType = typeof (int);
            // 
            // mainColTraceUserName
            // 
            this.mainColTraceUserName.ColumnName = "TraceUserName";
            // 
            // mainColTraceTime
            // 
            this.mainColTraceTime.ColumnName = "TraceTime";
            this.mainColTraceTime.DataType = typeof (System.DateTime);
            // 
            // mainColClientName
            // 
            this.mainColClientName.ColumnName = "ClientName";
            // 
            // mainColClientAddr
            // 
            this.mainColClientAddr.ColumnName = "ClientAddr";
            // 
            // mainColLinkPhone
            // 
            this.mainColLinkPhone.ColumnName = "LinkPhone";
            // 
            // mainColTraceRemark
            // 
            this.mainColTraceRemark.ColumnName = "TraceRemark";
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof (int);
            // 
            // mainColDoBillUserName
            // 
            this.mainColDoBillUserName.ColumnName = "DoBillUserName";
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof (System.DateTime);
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // TraceManagementCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TraceManagementCopyDialog";
            this.Text = "追溯管理";
            this.Load += new System.EventHandler(this.TraceManagementCopyDialog_Load);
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
