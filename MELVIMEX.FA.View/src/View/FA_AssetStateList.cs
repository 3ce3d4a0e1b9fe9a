/*
 * Lists asset states on a ListStandard base form, which supplies the grid, tree view and split
 * containers. Init sets the object, table and tree column names, then loads data. LoadData empties
 * the one table in dsList, refills it through FA_AssetStateControl with the current
 * FilterCondition, and hands it to the grid. FilterData puts LIKE clauses from the two search
 * boxes in front of the incoming filter and reloads. Delete refuses when a selected row is a
 * default state, and New and Open use FA_AssetStateView.Instance as the edit view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.View;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// Description: Form FA_AssetStateList.
    /// </summary>
    public class FA_AssetStateList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Holds dtList as its only table, added in InitializeComponent, so Tables[0] in LoadData
        /// is dtList.
        /// </summary>
        public System.Data.DataSet dsList;

        System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetStateID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetStateID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetStateName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetStateName;
        private System.ComponentModel.IContainer components = null;

        #region "Create/Dispose"

        public FA_AssetStateList()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Captions are set on Load, after Init has loaded data and the grid has its columns.
        /// </summary>
        private void FA_AssetStateList_Load(object sender, System.EventArgs e)
        {
            SetColumnCaption();
        }

        #endregion

        #region "Init/Load Data"

        /// <summary>
        /// These names are set before base.Init() and LoadData so they are in place when those
        /// calls run.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            InObjectIDName = "InAssetStateID";         //The parameter name to pass ID in New method
            ObjectIDName = "AssetStateID";           //The parameter name to pass ID  in the Edit method
            MainObjectName = "FA_AssetState";       //The main object name to pass for checkout and New methods

            TableOrViewName = this.MainObjectName;  // the table or view name used for load data

            //For Tree View
            TextColumnName = "AssetStateName";
            TagColumName = "InAssetStateID";
            ParentColumnName = "ParentAssetStateID";
            RootCaption = "资产状态";
            //For Excel Print
            FunctionID = "FA_AssetStateList";
            base.Init();
            LoadData();
        }

        private void SetColumnCaption()
        {
            // Skips the block while the grid has no columns, because every lookup below is by
            // column name.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["AssetStateID"].HeaderText = "资产状态编号";
                this.xfDataGridView.Columns["AssetStateName"].HeaderText = "资产状态名称";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["IsDefault"].HeaderText = "系统默认";

                //The below code must be added
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // hide columns...
                this.xfDataGridView.Columns["InAssetStateID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
        }


        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clears the old rows so the reload replaces the previous result instead of adding to
            // it.
            this.dsList.Tables[0].Clear();
            MELVIMEX.FA.View.Control.FA_AssetStateControl.LoadData(this.FilterCondition, this.dsList);
            this.ListDataSource = this.dsList.Tables[0];

        }

        #endregion

        #region "Standard Methods' Overrides"

        /// <summary>
        /// MainEdit is assigned before base.New so the base call works with the asset state view.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            this.MainEdit = FA_AssetStateView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)   //sql id
        {
            this.MainEdit = FA_AssetStateView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void Delete()
        {
            //如果当前行为空则不删
            if (this.xfDataGridView.CurrentRow == null) return;

            // Turns true if any selected row is a default state. The loop does not stop, so with
            // three rows selected and two of them default, two messages appear and nothing is
            // deleted.
            bool flags = false;
            foreach (DataGridViewRow r in this.xfDataGridView.SelectedRows)
            {
                if (QConvert.ToBoolean(r.Cells["IsDefault"].Value))
                {
                    MessageBox.Show("默认的资产状态不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flags = true;
                }
            }

            if (!flags)
                base.Delete();
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base step runs first, then FA_AssetStateControl deletes the same list of bills.
            base.DeleteBill(deleteBills);
            MELVIMEX.FA.View.Control.FA_AssetStateControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // The search box clauses come first. With "01" in the ID box and an incoming "x=1",
            // the filter becomes " AssetStateID like '%01%'  and x=1".
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Each non-empty box adds one LIKE clause ending in " and ", with single quotes doubled.
        /// An ID of A'1 and an empty name box give " AssetStateID like '%A''1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string cmdText = "";
            if (this.xfTxtBoxAssetStateID.Text != null && !this.xfTxtBoxAssetStateID.Text.ToString().Equals(""))
            {
                cmdText = cmdText + string.Format(" AssetStateID like '%{0}%' ", this.xfTxtBoxAssetStateID.Text.ToString().Replace("'", "''"));
                if (cmdText.Length > 1) cmdText = cmdText + " and ";
            }
            if (this.xfTxtBoxAssetStateName.Text != null && !this.xfTxtBoxAssetStateName.Text.ToString().Equals(""))
            {
                cmdText = cmdText + string.Format(" AssetStateName like '%{0}%' ", this.xfTxtBoxAssetStateName.Text.ToString().Replace("'", "''"));
                if (cmdText.Length > 1) cmdText = cmdText + " and ";
            }

            return cmdText;
        }

        #endregion

        #region 资产状态管理

        /// <summary>
        /// Disposes the components container, which owns the labels, text boxes and bsList created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: both search boxes go in the fixed top panel of xfSplitContainer2, and
        /// bsList is bound to dsList with dtList as its member.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetStateID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetStateID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetStateName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetStateName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetStateID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetStateName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetStateName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetStateID);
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
            // xfLblAssetStateID
            // 
            this.xfLblAssetStateID.Location = new System.Drawing.Point(-9, 34);
            this.xfLblAssetStateID.Name = "xfLblAssetStateID";
            this.xfLblAssetStateID.Size = new System.Drawing.Size(97, 19);
            this.xfLblAssetStateID.TabIndex = 1;
            this.xfLblAssetStateID.Text = "资产状态编号";
            this.xfLblAssetStateID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetStateID
            // 
            this.xfTxtBoxAssetStateID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxAssetStateID.MaxLength = 60;
            this.xfTxtBoxAssetStateID.Name = "xfTxtBoxAssetStateID";
            this.xfTxtBoxAssetStateID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxAssetStateID.TabIndex = 0;
            // 
            // xfLblAssetStateName
            // 
            this.xfLblAssetStateName.Location = new System.Drawing.Point(266, 38);
            this.xfLblAssetStateName.Name = "xfLblAssetStateName";
            this.xfLblAssetStateName.Size = new System.Drawing.Size(84, 19);
            this.xfLblAssetStateName.TabIndex = 2;
            this.xfLblAssetStateName.Text = "资产状态名称";
            // 
            // xfTxtBoxAssetStateName
            // 
            this.xfTxtBoxAssetStateName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxAssetStateName.MaxLength = 60;
            this.xfTxtBoxAssetStateName.Name = "xfTxtBoxAssetStateName";
            this.xfTxtBoxAssetStateName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetStateName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FA_AssetStateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_AssetStateList";
            this.TabText = "资产状态管理";
            this.Text = "资产状态管理";
            this.Load += new System.EventHandler(this.FA_AssetStateList_Load);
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
