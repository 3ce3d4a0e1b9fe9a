/*
 * Lists asset types in a grid, with a tree of types from FA_AssetType beside it. Init names the
 * tree's table, text, tag and parent columns and its root caption, then loads the types through
 * FA_AssetTypeControl. FilterData puts criteria from the number and name boxes in front of the
 * passed filter and reloads. Captions and column hiding happen when the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.FA.Logic;
using WeifenLuo.WinFormsUI.Docking;

namespace MELVIMEX.FA.View.CopyDialog
{
    public class FA_AssetTypeCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {
        /// <summary>
        /// Receives each load. Its first table is bound to the grid through ListDataSource.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private XFLable xfLblAssetStateID;
        /// <summary>
        /// GetFilter matches this box's text against AssetTypeID with a LIKE.
        /// </summary>
        private XFTextBox xfTxtBoxAssetStateID;
        private XFLable xfLblAssetStateName;
        /// <summary>
        /// GetFilter matches this box's text against AssetTypeName with a LIKE.
        /// </summary>
        private XFTextBox xfTxtBoxAssetStateName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动产生的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetStateID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetStateID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetStateName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetStateName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetStateName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetStateName);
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
            // xfLblAssetStateID
            // 
            this.xfLblAssetStateID.Location = new System.Drawing.Point(3, 32);
            this.xfLblAssetStateID.Name = "xfLblAssetStateID";
            this.xfLblAssetStateID.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetStateID.TabIndex = 4;
            this.xfLblAssetStateID.Text = "资产类别编号";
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
            this.xfLblAssetStateName.Location = new System.Drawing.Point(324, 34);
            this.xfLblAssetStateName.Name = "xfLblAssetStateName";
            this.xfLblAssetStateName.Size = new System.Drawing.Size(78, 19);
            this.xfLblAssetStateName.TabIndex = 6;
            this.xfLblAssetStateName.Text = "资产类别名称";
            // 
            // xfTxtBoxAssetStateName
            // 
            this.xfTxtBoxAssetStateName.Location = new System.Drawing.Point(405, 30);
            this.xfTxtBoxAssetStateName.MaxLength = 60;
            this.xfTxtBoxAssetStateName.Name = "xfTxtBoxAssetStateName";
            this.xfTxtBoxAssetStateName.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxAssetStateName.TabIndex = 5;
            // 
            // FA_AssetTypeCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "FA_AssetTypeCopyDialog";
            this.Text = "资产类别资料";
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
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clears the main grid's context menus once the designer controls are built.
        /// </summary>
        public FA_AssetTypeCopyDialog()
        {
            InitializeComponent();
            xfDataGridView.conMenStrDataGrid = null;
            xfDataGridView.ContextMenuStrip = null;
        }



        /// <summary>
        /// This Load handler is wired in InitializeComponent and applies the captions once the data
        /// columns exist.
        /// </summary>
        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// The tree uses FA_AssetType, with AssetTypeName as text, InAssetTypeID as tag and
        /// ParentAssetTypeID as parent, under the root caption. FilterCondition starts as a single
        /// space. LoadData runs last so that it sees all of these values.
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.InObjectIDName = "InAssetTypeID";
            this.MainObjectName = "FA_AssetType";
            this.FunctionID = "FA_AssetTypeView";
            TableOrViewName = "FA_AssetType";
            TextColumnName = "AssetTypeName";
            TagColumName = "InAssetTypeID";
            ParentColumnName = "ParentAssetTypeID";
            RootCaption = "资产类别";
            FilterCondition = " ";
            LoadData();
        }

        /// <summary>
        /// Unlike the borrow dialog, the condition is passed on unchanged and no company is given.
        /// The result depends only on FilterCondition.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            dsList.Tables[0].Clear();
            MELVIMEX.FA.View.Control.FA_AssetTypeControl.LoadData(FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// Only forwards the chosen id to the base.
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// Sets the captions first, then applies the shared column defaults and style. The four id
        /// and user columns are hidden last, so their hiding is the final setting applied to them.
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["AssetTypeID"].HeaderText = "资产类别编号";
                xfDataGridView.Columns["AssetTypeName"].HeaderText = "资产类别名称";
                xfDataGridView.Columns["UnitName"].HeaderText = "计量单位";
                xfDataGridView.Columns["RelTypeName"].HeaderText = "折旧方式";
                xfDataGridView.Columns["IsDepreciation"].HeaderText = "折旧";
                xfDataGridView.Columns["ResidualsRate"].HeaderText = "残值率";
                xfDataGridView.Columns["IsTakeStock"].HeaderText = "参与盘点";
                xfDataGridView.Columns["UseYear"].HeaderText = "使用年限";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.Columns["InAssetTypeID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InUnitID"].Visible = false;
                xfDataGridView.Columns["InDepreciationTypeID"].Visible = false;
            }
        }

        /// <summary>
        /// Criteria from the boxes come before the passed filter, then the list reloads.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Each filled box adds a LIKE on AssetTypeID or AssetTypeName, with single quotes doubled,
        /// and ends in ' and '. Example: name Car alone gives " AssetTypeName like '%Car%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            if (this.xfTxtBoxAssetStateID.Text != null && !this.xfTxtBoxAssetStateID.Text.ToString().Equals(""))
            {
                filter += string.Format(" AssetTypeID like '%{0}%' ", this.xfTxtBoxAssetStateID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxAssetStateName.Text != null && !this.xfTxtBoxAssetStateName.Text.ToString().Equals(""))
            {
                filter += string.Format(" AssetTypeName like '%{0}%' ", this.xfTxtBoxAssetStateName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }
    }
}
