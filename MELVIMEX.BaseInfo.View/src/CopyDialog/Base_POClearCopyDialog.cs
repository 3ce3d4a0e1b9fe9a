/*
 * A Windows Forms pick-list dialog for settlement-term records, built on a shared multi-select
 * copy dialog. Init sets the base lookup properties, then calls LoadData. LoadData clears the
 * first table of dsList, has Base_POClearControl fill it using FilterCondition, and gives that
 * table to the base as ListDataSource. FilterData lets the base handle the filter, then reloads.
 * When the form loads, column captions are set and the id columns are hidden.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using System.Data;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public class Base_POClearCopyDialog : CopyMulitDataBase
    {
        #region Field
        /// <summary>
        /// Public DataSet whose first table, dtList, is the one LoadData clears and refills; bsList
        /// binds to it through the member name "dtList".
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private DataColumn mainColInPOClearID;
        private DataColumn mainColPOClearID;
        private DataColumn mainColPOClearName;
        private DataColumn mainColDoBillUser;
        private DataColumn mainColDoBillUserName;
        private DataColumn mainColDoBillDate;
        private DataColumn mainColRemark;
        private BindingSource bsList;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public Base_POClearCopyDialog()
        {
            //初始化组件
            InitializeComponent();
        }

        #region 事件

        private void Base_POClearCopyDialog_Load(object sender, EventArgs e)
        {
            //设置DataGridView表列标题
            SetColumnCaption();
        }
        #endregion

        #region 方法

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            //调用父类的初始化
            base.Init();
            //设置对应的参照单号的属性
            this.InObjectIDName = "InPOClearID";
            // These values configure the base dialog; the empty tree settings go with the
            // designer's collapsed tree panel.
            this.MainObjectName = "Base_POClear";  //单据主表DataTable对象名
            this.FunctionID = "Base_POClearView";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            // A single space, not an empty string, is the starting filter passed to
            // Base_POClearControl.LoadData.
            this.FilterCondition = " ";
            //加载数据
            this.LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // Clearing first means each load starts from an empty table.
            dsList.Tables[0].Clear();
            Base_POClearControl.LoadData(this.FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        /// <summary>
        /// 选择数据
        /// </summary>
        /// <param name="inObjectIDValue">结算期限内码</param>
        public override void Select(int inObjectIDValue)
        {
            //调用父类的Select方法

            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            //调用父类的过滤数据方法
            //过滤主表单据DataSet的方法
            base.FilterData(filter);
            // The reload runs after the base step, so the query uses FilterCondition as it stands
            // once the base has handled the filter.
            this.LoadData();
        }
        #endregion

        #region 辅助方法


        /// <summary>
        /// 设置DataGridView表列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Captions are set only once the grid has columns; every name looked up below,
            // including POClearDay and IsSystem, must exist in the loaded table.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["POClearID"].HeaderText = "单号";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["POClearDay"].HeaderText = "期限天数";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["IsSystem"].HeaderText = "系统默认";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // The numeric ids are hidden; the grid shows the bill number and the user name
                // instead.
                this.xfDataGridView.Columns["InPOClearID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源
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
        /// The DataColumns created here are not added to dtList, so the table's schema comes from
        /// whatever the fill supplies.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInPOClearID = new System.Data.DataColumn();
            this.mainColPOClearID = new System.Data.DataColumn();
            this.mainColPOClearName = new System.Data.DataColumn();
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
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.xfSplitContainer1.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer1.SplitterDistance = 219;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(219, 550);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 543);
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
            // mainColInPOClearID
            // 
            this.mainColInPOClearID.ColumnName = "InPOClearID";
            this.mainColInPOClearID.DataType = typeof(int);
            // 
            // mainColPOClearID
            // 
            this.mainColPOClearID.ColumnName = "POClearID";
            // 
            // mainColPOClearName
            // 
            this.mainColPOClearName.ColumnName = "POClearName";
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
            // Base_POClearCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_POClearCopyDialog";
            this.Text = "结算期限";
            this.Load += new System.EventHandler(this.Base_POClearCopyDialog_Load);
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
