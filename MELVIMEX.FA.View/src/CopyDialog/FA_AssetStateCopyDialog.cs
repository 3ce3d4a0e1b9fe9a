/*
 * Shows fixed-asset state records in a grid inside a copy dialog built on CopyMulitDataBase, and
 * lets the user narrow the list by code and by name. Init assigns the base's object, table, column
 * and tree names and then calls LoadData. LoadData clears the one table in dsList, refills it
 * through FA_AssetStateControl.LoadData with the current FilterCondition, and hands it to the base
 * as ListDataSource. FilterData turns the two text boxes into clauses, passes them with the
 * caller's filter to the base, and reloads. The Load handler sets the grid captions and hides key
 * columns once the grid has columns.
 */
namespace MELVIMEX.FA.View.CopyDialog
{
    using MELVIMEX.UI.Win.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FA_AssetStateCopyDialog : CopyMulitDataBase
    {
        private DataTable dtList;
        /// <summary>
        /// dsList holds one table, dtList, which is added in InitializeComponent; LoadData clears,
        /// refills and binds that table.
        /// </summary>
        public DataSet dsList;
        private BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetStateID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetStateID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetStateName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetStateName;
        private IContainer components = null;

        public FA_AssetStateCopyDialog()
        {
            this.InitializeComponent();
            // Removing the grid's context menus leaves this dialog with no right-click menu.
            base.xfDataGridView.conMenStrDataGrid = null;
            base.xfDataGridView.ContextMenuStrip = null;
        }

        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        public override void Init()
        {
            // These settings are assigned after base.Init and before LoadData, which reads
            // FilterCondition.
            base.Init();
            base.InObjectIDName = "InAssetStateID";
            base.MainObjectName = "FA_AssetState";
            base.FunctionID = "FA_AssetStateView";
            base.TableOrViewName = "FA_AssetState";
            base.TextColumnName = "AssetStateName";
            base.TagColumName = "InAssetStateID";
            base.ParentColumnName = "ParentAssetStateID";
            base.RootCaption = "资产状态";
            // A single space stands for no restriction and is what FA_AssetStateControl.LoadData
            // receives on the first load.
            base.FilterCondition = " ";
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps rows from an earlier load out of the new result.
            this.dsList.Tables[0].Clear();
            MELVIMEX.FA.View.Control.FA_AssetStateControl.LoadData(this.FilterCondition, this.dsList);
            base.ListDataSource = this.dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        private void SetColumnCaption()
        {
            // This block is skipped while the grid has no columns. Each name must match a column
            // the load returns, because a missing name yields null and the HeaderText set then
            // throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["AssetStateID"].HeaderText = "资产状态编号";
                this.xfDataGridView.Columns["AssetStateName"].HeaderText = "资产状态名称";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // The internal key and the creator id stay in the bound table but are not shown.
                this.xfDataGridView.Columns["InAssetStateID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }

        }

        public override void FilterData(string filter)
        {
            // The text-box clauses come first and each ends with ' and ', so the caller's filter
            // completes the expression before LoadData reloads.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// Returns "" when both boxes are empty; otherwise it returns one LIKE clause per filled
        /// box. For example, code A1 with an empty name gives " AssetStateID like '%A1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string str = "";
            if ((this.xfTxtBoxAssetStateID.Text != null) && !this.xfTxtBoxAssetStateID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal;
                // O'B becomes O''B.
                str = str + string.Format(" AssetStateID like '%{0}%' ", this.xfTxtBoxAssetStateID.Text.ToString().Replace("'", "''"));
                // Once the clause has been added the length is well over 1, so ' and ' follows
                // every clause.
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            if ((this.xfTxtBoxAssetStateName.Text != null) && !this.xfTxtBoxAssetStateName.Text.ToString().Equals(""))
            {
                str = str + string.Format(" AssetStateName like '%{0}%' ", this.xfTxtBoxAssetStateName.Text.ToString().Replace("'", "''"));
                if (str.Length > 1)
                {
                    str = str + " and ";
                }
            }
            return str;
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the labels and text boxes created with this container before the base form
            // disposes itself.
            if (disposing && (components != null))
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
            this.xfLblAssetStateID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetStateID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetStateName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetStateName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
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
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetStateName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetStateName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(639, 543);
            this.xfSplitContainer2.SplitterDistance = 53;
            // 
            // xfLblAssetStateID
            // 
            this.xfLblAssetStateID.Location = new System.Drawing.Point(-1, 32);
            this.xfLblAssetStateID.Name = "xfLblAssetStateID";
            this.xfLblAssetStateID.Size = new System.Drawing.Size(93, 19);
            this.xfLblAssetStateID.TabIndex = 4;
            this.xfLblAssetStateID.Text = "资产状态编号";
            this.xfLblAssetStateID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetStateID
            // 
            this.xfTxtBoxAssetStateID.Location = new System.Drawing.Point(91, 30);
            this.xfTxtBoxAssetStateID.MaxLength = 60;
            this.xfTxtBoxAssetStateID.Name = "xfTxtBoxAssetStateID";
            this.xfTxtBoxAssetStateID.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxAssetStateID.TabIndex = 3;
            // 
            // xfLblAssetStateName
            // 
            this.xfLblAssetStateName.Location = new System.Drawing.Point(321, 34);
            this.xfLblAssetStateName.Name = "xfLblAssetStateName";
            this.xfLblAssetStateName.Size = new System.Drawing.Size(81, 19);
            this.xfLblAssetStateName.TabIndex = 6;
            this.xfLblAssetStateName.Text = "资产状态名称";
            // 
            // xfTxtBoxAssetStateName
            // 
            this.xfTxtBoxAssetStateName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxAssetStateName.MaxLength = 60;
            this.xfTxtBoxAssetStateName.Name = "xfTxtBoxAssetStateName";
            this.xfTxtBoxAssetStateName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetStateName.TabIndex = 5;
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
            // FA_AssetStateCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetStateCopyDialog";
            this.Text = "资产状态资料";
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
    }
}
