/*
 * Provides a storage-place selection dialog built on CopyMulitDataBase, where two text boxes
 * filter by place code and name and matching rows are shown in the inherited grid. Init sets the
 * base configuration names and then calls LoadData. LoadData merges FilterCondition with
 * Condition, fetches rows through FA_StoragePlaceControl's static LoadData into dsList, and binds
 * its first table as the list source. FilterData puts the text-box criteria in front of the given
 * filter and reloads. The form's Load event sets column captions and hides key and id columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.FA.View.CopyDialog
{
    public class FA_StoragePlaceCopyDialog : CopyMulitDataBase
    {
        #region 变量定义
        /// <summary>
        /// 显示单据主从表数据源对象
        /// </summary>
        public System.Data.DataSet dsList;

        /// <summary>
        /// The only table in dsList; LoadData clears and refills it through Tables[0].
        /// </summary>
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStoragePlaceID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStoragePlaceID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblStoragePlaceName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxStoragePlaceName;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">bool</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only when disposing is true, while base.Dispose
            // runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 初始化据与界面元素的绑定
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblStoragePlaceID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlaceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblStoragePlaceName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStoragePlaceName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfTreeView.Size = new System.Drawing.Size(149, 543);
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2
            // 
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStoragePlaceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStoragePlaceID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxStoragePlaceName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStoragePlaceName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 53;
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
            // xfLblStoragePlaceID
            // 
            this.xfLblStoragePlaceID.Location = new System.Drawing.Point(-3, 32);
            this.xfLblStoragePlaceID.Name = "xfLblStoragePlaceID";
            this.xfLblStoragePlaceID.Size = new System.Drawing.Size(93, 19);
            this.xfLblStoragePlaceID.TabIndex = 4;
            this.xfLblStoragePlaceID.Text = "存放地点编号";
            this.xfLblStoragePlaceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStoragePlaceID
            // 
            this.xfTxtBoxStoragePlaceID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxStoragePlaceID.MaxLength = 60;
            this.xfTxtBoxStoragePlaceID.Name = "xfTxtBoxStoragePlaceID";
            this.xfTxtBoxStoragePlaceID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxStoragePlaceID.TabIndex = 3;
            // 
            // xfLblStoragePlaceName
            // 
            this.xfLblStoragePlaceName.Location = new System.Drawing.Point(323, 34);
            this.xfLblStoragePlaceName.Name = "xfLblStoragePlaceName";
            this.xfLblStoragePlaceName.Size = new System.Drawing.Size(79, 19);
            this.xfLblStoragePlaceName.TabIndex = 6;
            this.xfLblStoragePlaceName.Text = "存放地点名称";
            // 
            // xfTxtBoxStoragePlaceName
            // 
            this.xfTxtBoxStoragePlaceName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxStoragePlaceName.MaxLength = 60;
            this.xfTxtBoxStoragePlaceName.Name = "xfTxtBoxStoragePlaceName";
            this.xfTxtBoxStoragePlaceName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxStoragePlaceName.TabIndex = 5;
            // 
            // FA_StoragePlaceCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_StoragePlaceCopyDialog";
            this.Text = "存放地点资料";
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

        #region 构造函数(单据新增状态)

        public FA_StoragePlaceCopyDialog()
        {
            InitializeComponent();
            // Removes the grid's context menus, so right-clicking the list in this dialog opens
            // nothing.
            this.xfDataGridView.conMenStrDataGrid = null;
            this.xfDataGridView.ContextMenuStrip = null;
        }

        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            // Captions are applied on Load; if the grid has no columns yet, SetColumnCaption does
            // nothing.
            SetColumnCaption();
        }

        #endregion

        #region 初始化
        public override void Init()
        {
            // Names are assigned after base.Init, so these values are the ones in place when
            // LoadData runs below.
            base.Init();

            #region 变量赋值
            this.InObjectIDName = "InStoragePlaceID";
            this.MainObjectName = "FA_StoragePlace";
            this.FunctionID = "FA_StoragePlaceView";
            this.TableOrViewName = "FA_StoragePlace";
            this.TextColumnName = "StoragePlaceName";
            this.TagColumName = "InStoragePlaceID";          
            this.ParentColumnName = "ParentStoragePlaceID";
            this.RootCaption = "存放地点";
            // A single space counts as blank: LoadData trims it, finds it empty, and replaces it
            // with Condition.
            this.FilterCondition = " ";
            #endregion

            LoadData();
        }
        #endregion

        public override void LoadData()
        {
            base.LoadData();

            // Emptied first so rows from an earlier load are not kept alongside the new ones.
            dsList.Tables[0].Clear();

            // Joins with " and " only when both parts are non-blank; a blank FilterCondition
            // becomes Condition alone, and a non-blank one is kept when Condition is blank.
            if (this.FilterCondition.Trim().Length > 0 && this.Condition.Trim().Length > 0)
                this.FilterCondition += (" and " + this.Condition);
            else if (this.FilterCondition.Trim().Length == 0)
                this.FilterCondition = this.Condition;

            #region 使用DatasetObject
            MELVIMEX.FA.View.Control.FA_StoragePlaceControl.LoadData(FilterCondition, dsList);
            #endregion
            // The refilled table is bound as the list's data source only after the fetch
            // completes.
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 返回选中的记录
        /// </summary>
        /// <param name="inObjectIDValue">记录对应的主键</param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {

            if (this.xfDataGridView.Columns.Count > 0)
            {
                // Columns are looked up by name; a name missing from the result makes the indexer
                // return null, and this line then throws.
                xfDataGridView.Columns["StoragePlaceID"].HeaderText = "存放地点编号";
                xfDataGridView.Columns["StoragePlaceName"].HeaderText = "存放地点名称";   
				xfDataGridView.Columns["DeptName"].HeaderText = "所属部门";
				xfDataGridView.Columns["CompanyName"].HeaderText = "所属公司";				
				xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
				xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
				xfDataGridView.Columns["Remark"].HeaderText = "备注";

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // Key and id columns are hidden last, after the shared column setup and styling
                // calls.
                xfDataGridView.Columns["InStoragePlaceID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
                
            }
        }


        public override void FilterData(string filter)
        {
            // Example: code "A1", an empty name and filter "X" give " StoragePlaceID like '%A1%'
            // and X" before the reload.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        #region 获取Filter后的所有资料
        private string GetFilter()
        {
            string filter = "";
            if (xfTxtBoxStoragePlaceID.Text != null && !xfTxtBoxStoragePlaceID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the literal, e.g. a'b
                // becomes '%a''b%'.
                filter += string.Format(" StoragePlaceID like '%{0}%' ", xfTxtBoxStoragePlaceID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBoxStoragePlaceName.Text != null && !xfTxtBoxStoragePlaceName.Text.ToString().Equals(""))
            {
                filter += string.Format(" StoragePlaceName like '%{0}%' ", xfTxtBoxStoragePlaceName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;
        }
        #endregion
    }
}
