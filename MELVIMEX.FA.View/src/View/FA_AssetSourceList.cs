/*
 * List screen for asset source records, built on ListStandard, with a tree panel beside a grid fed
 * from the single table of dsList. Init sets the table and column names the base needs, including
 * the tag and parent columns for the tree, and then loads data. Each load empties the table and
 * refills it through FA_AssetSourceControl using the current FilterCondition. New and Open route
 * to the shared FA_AssetSourceView edit form. Deletion runs the base step and then
 * FA_AssetSourceControl.DeleteBill. The two search boxes become LIKE clauses placed in front of
 * any filter passed to FilterData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产来源列表界面
    /// </summary>
    public class FA_AssetSourceList : ListStandard
    {
        /// <summary>
        /// 数据源
        /// </summary>
        public DataSet dsList;
        /// <summary>
        /// Table 0 of dsList. The designer gives it no columns, so the grid columns named in
        /// SetColumnCaption come from what the load fills in.
        /// </summary>
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblAssetSourceID;
        private XFTextBox xfTxtBoxAssetSourceID;
        private XFLable xfLblAssetSourceName;
        private XFTextBox xfTxtBoxAssetSourceName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetSourceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetSourceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetSourceName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetSourceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(873, 408);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 408);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetSourceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetSourceName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetSourceName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetSourceID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(718, 408);
            this.xfSplitContainer2.SplitterDistance = 59;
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
            // xfLblAssetSourceID
            // 
            this.xfLblAssetSourceID.Location = new System.Drawing.Point(11, 34);
            this.xfLblAssetSourceID.Name = "xfLblAssetSourceID";
            this.xfLblAssetSourceID.Size = new System.Drawing.Size(77, 19);
            this.xfLblAssetSourceID.TabIndex = 1;
            this.xfLblAssetSourceID.Text = "资产来源编号";
            this.xfLblAssetSourceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetSourceID
            // 
            this.xfTxtBoxAssetSourceID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxAssetSourceID.MaxLength = 60;
            this.xfTxtBoxAssetSourceID.Name = "xfTxtBoxAssetSourceID";
            this.xfTxtBoxAssetSourceID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxAssetSourceID.TabIndex = 0;
            // 
            // xfLblAssetSourceName
            // 
            this.xfLblAssetSourceName.Location = new System.Drawing.Point(275, 38);
            this.xfLblAssetSourceName.Name = "xfLblAssetSourceName";
            this.xfLblAssetSourceName.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetSourceName.TabIndex = 2;
            this.xfLblAssetSourceName.Text = "资产来源名称";
            // 
            // xfTxtBoxAssetSourceName
            // 
            this.xfTxtBoxAssetSourceName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxAssetSourceName.MaxLength = 60;
            this.xfTxtBoxAssetSourceName.Name = "xfTxtBoxAssetSourceName";
            this.xfTxtBoxAssetSourceName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetSourceName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FA_AssetSourceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_AssetSourceList";
            this.TabText = "资产来源管理";
            this.Text = "资产来源管理";
            this.Load += new System.EventHandler(this.FA_AssetSourceList_Load);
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

        private System.ComponentModel.IContainer components = null;

        public FA_AssetSourceList()
        {
            InitializeComponent();
        }

        private void FA_AssetSourceList_Load(object sender, EventArgs e)
        {
            // Runs on the form's Load event; while the grid has no columns yet, SetColumnCaption
            // changes nothing.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            base.InObjectIDName = "InAssetSourceID";
            base.ObjectIDName = "AssetSourceID";
            base.MainObjectName = "FA_AssetSource";
            base.TableOrViewName = "FA_AssetSource";
            base.TextColumnName = "AssetSourceName";

            base.TagColumName = "InAssetSourceID";
            base.ParentColumnName = "ParentAssetSourceID";
            base.RootCaption = "资产来源";
            base.FunctionID = "FA_AssetSourceList";
            // All names are assigned before base.Init runs, and the first LoadData comes only
            // after it.
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 设置column标题显示
        /// </summary>
        private void SetColumnCaption()
        {
            // Guards against an unfilled grid; once columns exist, each column named below is
            // looked up by name.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["AssetSourceID"].HeaderText = "资产来源编号";
                xfDataGridView.Columns["AssetSourceName"].HeaderText = "资产来源名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                // Styling is applied first, and the two key columns are hidden after it.
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.Columns["InAssetSourceID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        #region 操作DataGridView相关操作

        /// <summary>
        /// 加载所有数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Emptying the table first means each reload shows only the rows returned for the
            // current FilterCondition.
            dsList.Tables[0].Clear();
            MELVIMEX.FA.View.Control.FA_AssetSourceControl.LoadData(FilterCondition, dsList);
            // The refilled table is then handed to the base as its list source.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新增方法
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // New records are edited in the shared FA_AssetSourceView returned by Instance, which
            // is assigned before the base call uses MainEdit.
            MainEdit = FA_AssetSourceView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开方法
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = FA_AssetSourceView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base step runs first, and then the same list of bills goes to
            // FA_AssetSourceControl.DeleteBill.
            MELVIMEX.FA.View.Control.FA_AssetSourceControl.DeleteBill(deleteBills);
        }
        #endregion

        #region 定制过滤
        /// <summary>
        /// 定制过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The search-box clauses go in front of the caller's filter, and the list is then
            // reloaded with the combined condition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            // Each non-empty box adds a LIKE clause followed by " and ", so the caller's filter
            // joins on after it; empty boxes add nothing. Single quotes are doubled so the typed
            // text stays inside the SQL literal. For example, an ID box holding A'1 yields "
            // AssetSourceID like '%A''1%'  and ".
            string str = "";
            if (xfTxtBoxAssetSourceID.Text != null && !xfTxtBoxAssetSourceID.Text.ToString().Equals(""))
            {
                str += string.Format(" AssetSourceID like '%{0}%' ", xfTxtBoxAssetSourceID.Text.ToString().Replace("'", "''"));
                if (str.Length > 1) 
                    str += " and ";
            }

            if (xfTxtBoxAssetSourceName.Text != null && !xfTxtBoxAssetSourceName.Text.ToString().Equals(""))
            {
                str += string.Format(" AssetSourceName like '%{0}%' ", xfTxtBoxAssetSourceName.Text.ToString().Replace("'", "''"));
                if (str.Length > 1) str += " and ";
            }

            return str;
        }
        #endregion
    }
}
