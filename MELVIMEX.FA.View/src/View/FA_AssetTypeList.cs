/*
 * Shows the asset-type list screen: a tree keyed by parent asset type beside a grid that can be
 * filtered by type ID and name. Init sets the key, table and tree column names, and LoadData
 * refills dsList through FA_AssetTypeControl and hands its table to the grid. New and Open point
 * MainEdit at the shared FA_AssetTypeView instance before the base class opens it. Deletion goes
 * through the base class first and then through FA_AssetTypeControl. FilterData builds SQL
 * conditions from the text boxes and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;

using System.Collections;
using MELVIMEX.FA.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产类别管理
    /// </summary>
    public class FA_AssetTypeList : ListStandard
    {
        /// <summary>
        /// Created in InitializeComponent with one table, dtList, which LoadData clears and
        /// refills.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private System.Windows.Forms.BindingSource bsList; 
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetTypeName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetTypeName;
        private System.ComponentModel.IContainer components = null;

        public FA_AssetTypeList()
        {
            InitializeComponent();
        }
        
        private void FA_AssetTypeList_Load(object sender, EventArgs e)
        {
            // Captions are applied when the form loads, after Init has already loaded data into
            // the grid.
            SetColumnCaption();
        }
        
        /// <summary>
        /// 初始化项
        /// </summary>
        public override void Init()
        {            
            // TabText copies the caption set in InitializeComponent. All these names are assigned
            // before base.Init() is called, so base.Init() already sees them, and LoadData runs
            // last.
            TabText = Text; 
            InObjectIDName = "InAssetTypeID";
            ObjectIDName = "AssetTypeID";
            MainObjectName = "FA_AssetType";
            TableOrViewName = "FA_AssetType";  
            TextColumnName = "AssetTypeName"; 
            TagColumName = "InAssetTypeID";
            ParentColumnName = "ParentAssetTypeID";
            RootCaption = "资产类别";   
            FunctionID = "FA_AssetTypeList";              
            base.Init();  
            LoadData();
        }
        
        private void SetColumnCaption()
        {
            // A column lookup by a missing name yields null, so this runs only once columns exist
            // and relies on every listed name being present.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["AssetTypeID"].HeaderText = "资产类别编号";
                xfDataGridView.Columns["AssetTypeName"].HeaderText = "资产类别名称";
                xfDataGridView.Columns["UnitName"].HeaderText   = "计量单位";
                xfDataGridView.Columns["RelTypeName"].HeaderText   = "折旧方式";
                xfDataGridView.Columns["IsDepreciation"].HeaderText   = "折旧";
                xfDataGridView.Columns["ResidualsRate"].HeaderText   = "残值率";
                xfDataGridView.Columns["IsTakeStock"].HeaderText  = "参与盘点";
                xfDataGridView.Columns["UseYear"].HeaderText    = "使用年限";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText    = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText   = "备注";
                // Fill stretches the columns to share the grid's full width.
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.Columns["InAssetTypeID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                // Key and ID columns stay in the data but are hidden; only their name columns are
                // shown.
                xfDataGridView.Columns["InUnitID"].Visible = false;
                xfDataGridView.Columns["InDepreciationTypeID"].Visible = false;
                // Builds a numeric format from the money precision setting: with FormatNumberMoney
                // 2 the format is "N2", so 0.05 shows as 0.05 and 1234.5 shows as 1,234.50.
                xfDataGridView.Columns["ResidualsRate"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
        }
        
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
              
            // Data is loaded again after base.InitForm().
            LoadData();
        }
        
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList; clearing it makes each load replace the previous rows rather
            // than add to them.
            dsList.Tables[0].Clear();            
            FA_AssetTypeControl.LoadData(FilterCondition, dsList);            
            ListDataSource = dsList.Tables[0]; 
        }
        
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="inObjectIDValue">对象值</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must point at the shared FA_AssetTypeView instance before base.New uses it;
            // Open does the same.
            MainEdit = FA_AssetTypeView.Instance as IViewEdit;
            base.New(inObjectIDValue);            
        }
        
        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue">对象值</param>
        public override void Open(int inObjectIDValue)
        {            
            MainEdit = FA_AssetTypeView.Instance as IViewEdit;            
            base.Open(inObjectIDValue);
        }
        
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">对象值集合</param>
        public override void DeleteBill(ArrayList deleteBills)
        {                      
            // The base class handles the deletion first, then the same list of record values goes
            // to FA_AssetTypeControl.DeleteBill.
            base.DeleteBill(deleteBills);
            FA_AssetTypeControl.DeleteBill(deleteBills);            
        }

        public override void FilterData(string filter)
        {
            // Text-box conditions are placed before the incoming filter, then LoadData reloads
            // using FilterCondition.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
           
        }
         private string GetFilter()
            {
                string addedCon = "";
                if (xfTxtBoxAssetTypeID.Text != null && !xfTxtBoxAssetTypeID.Text.ToString().Equals(""))
                {
                    // Doubling single quotes keeps user text inside the literal: O'Neil becomes
                    // AssetTypeID like '%O''Neil%'. Each filled box appends its clause plus " and
                    // ", so with ID A1 and name X the result is " AssetTypeID like '%A1%'  and
                    // AssetTypeName like '%X%'  and ".
                    addedCon += string.Format(" AssetTypeID like '%{0}%' ", xfTxtBoxAssetTypeID.Text.ToString().Replace("'", "''"));//生成检索SQL条件
                    if (addedCon.Length > 1) addedCon += " and ";
                }


                if (xfTxtBoxAssetTypeName.Text != null && !xfTxtBoxAssetTypeName.Text.ToString().Equals(""))
                {
                    addedCon += string.Format(" AssetTypeName like '%{0}%' ", xfTxtBoxAssetTypeName.Text.ToString().Replace("'", "''"));//生成检索SQL条件
                    if (addedCon.Length > 1) addedCon += " and ";
                }


                return addedCon;
            }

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds dsList with the single table dtList and binds bsList to that table. This is why
        /// LoadData can rely on dsList.Tables[0] existing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblAssetTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetTypeName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetTypeName);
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
            // xfLblAssetTypeID
            // 
            this.xfLblAssetTypeID.Location = new System.Drawing.Point(15, 34);
            this.xfLblAssetTypeID.Name = "xfLblAssetTypeID";
            this.xfLblAssetTypeID.Size = new System.Drawing.Size(77, 19);
            this.xfLblAssetTypeID.TabIndex = 1;
            this.xfLblAssetTypeID.Text = "资产类别编号";
            this.xfLblAssetTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetTypeID
            // 
            this.xfTxtBoxAssetTypeID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxAssetTypeID.MaxLength = 60;
            this.xfTxtBoxAssetTypeID.Name = "xfTxtBoxAssetTypeID";
            this.xfTxtBoxAssetTypeID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxAssetTypeID.TabIndex = 0;
            // 
            // xfLblAssetTypeName
            // 
            this.xfLblAssetTypeName.Location = new System.Drawing.Point(271, 38);
            this.xfLblAssetTypeName.Name = "xfLblAssetTypeName";
            this.xfLblAssetTypeName.Size = new System.Drawing.Size(88, 19);
            this.xfLblAssetTypeName.TabIndex = 2;
            this.xfLblAssetTypeName.Text = "资产类别名称";
            // 
            // xfTxtBoxAssetTypeName
            // 
            this.xfTxtBoxAssetTypeName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxAssetTypeName.MaxLength = 60;
            this.xfTxtBoxAssetTypeName.Name = "xfTxtBoxAssetTypeName";
            this.xfTxtBoxAssetTypeName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxAssetTypeName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FA_AssetTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_AssetTypeList";
            this.TabText = "资产类别管理";
            this.Text = "资产类别管理";
            this.Load += new System.EventHandler(this.FA_AssetTypeList_Load);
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
