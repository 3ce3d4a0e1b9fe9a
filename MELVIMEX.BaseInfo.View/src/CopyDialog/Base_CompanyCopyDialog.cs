/*
 * Shows Base_Company records in a multi-select copy dialog built on CopyMulitDataBase, with search
 * boxes for company ID, name and legal person above the list. Init sets the key, table and tree
 * column names, then calls LoadData. LoadData clears the first table of dsList, has
 * Base_CompanyControl fill it using FilterCondition, and hands that table to ListDataSource.
 * FilterData puts the clauses built by GetFilter in front of the caller's filter, passes the
 * result to the base class and reloads. On Load, SetColumnCaption gives the grid Chinese headers
 * and hides the key columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    /// <summary>
    /// Multi-select dialog over Base_Company. Its tree panel is collapsed, so only the search boxes
    /// and the list are shown.
    /// </summary>
    public class Base_CompanyCopyDialog : CopyMulitDataBase
    {
        //数据列表数据源
        public DataSet dsList;
        /// <summary>
        /// This is the only table added to dsList in InitializeComponent, so it is the Tables[0]
        /// that LoadData clears and refills.
        /// </summary>
        private DataTable dtList;
        private BindingSource bsList;
        /// <summary>
        /// The three search boxes below are read only by GetFilter, and each accepts at most 60
        /// characters.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCompanyID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCompanyID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCompanyName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCompanyName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCorporate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCorporate;
        private System.ComponentModel.IContainer components = null;

        public Base_CompanyCopyDialog()
        {
            // This creates dsList and its table, and LoadData reads dsList.Tables[0], so LoadData
            // cannot run before this.
            InitializeComponent();
        }

        private void Base_CompanyCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        #region 重写方法
        /// <summary>
        /// Unlike the category list, base.Init() runs first here and the names are assigned after
        /// it. FilterCondition is set to a single space before the first load.
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.InObjectIDName = "InCompanyID";
            this.MainObjectName = "Base_Company";
            this.FunctionID = "Base_CompanyView";
            this.TableOrViewName = "Base_Company";
            this.TextColumnName = "CompanyName";
            this.TagColumName = "InCompanyID";
            this.ParentColumnName = "ParentCompanyID";
            this.RootCaption = "公司";
            this.FilterCondition = " ";
            // Loading comes last, after every name and the filter above are set, so the first load
            // uses this dialog's table and the single-space filter.
            this.LoadData();
        }

        public override void LoadData()
        {
            // The base load runs first, then this class replaces the list rows.
            base.LoadData();
            // Table 0 is dtList. It is cleared before the fill so only rows from this load remain.
            dsList.Tables[0].Clear();
            // Base_CompanyControl receives the current FilterCondition and the whole DataSet, and
            // the rows are read back from the first table.
            Base_CompanyControl.LoadData(this.FilterCondition, dsList);
            // Assigning the table after the fill is what hands the new rows to the list.
            this.ListDataSource = dsList.Tables[0];
        }

        public override void Select(int inObjectIDValue)
        {
            // Only the base selection runs, and the dialog adds no handling of its own.
            base.Select(inObjectIDValue);

        }
        public override void FilterData(string filter)
        {
            // The box conditions are placed ahead of the caller's filter, then the data is
            // reloaded.
            base.FilterData(GetFilter() + filter);
            // LoadData passes this.FilterCondition on, so the reload comes after base.FilterData
            // has been given the combined filter.
            this.LoadData();
        }

        /// <summary>
        /// 构造查询条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // 企业编号，企业名称，企业法人，可以查询

            string filter = "";
            // Each non-empty box appends its clause plus " and ". Example: with only ID 7 and name
            // Li filled, the result is " Base_Company.CompanyID like '%7%'  and
            // Base_Company.CompanyName like '%Li%'  and ", which the caller's filter must
            // complete.
            if (this.xfTxtBoxCompanyID.Text != null && !this.xfTxtBoxCompanyID.Text.ToString().Equals(""))
            {
                // Columns are qualified with the Base_Company table name, and quotes in the input
                // are doubled to stay inside the pattern.
                filter += string.Format(" Base_Company.CompanyID like '%{0}%' ", this.xfTxtBoxCompanyID.Text.ToString().Replace("'", "''"));
                // The clause was just appended, so filter is longer than one character here and
                // this test always passes.
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxCompanyName.Text != null && !this.xfTxtBoxCompanyName.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_Company.CompanyName like '%{0}%' ", this.xfTxtBoxCompanyName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxCorporate.Text != null && !this.xfTxtBoxCorporate.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_Company.Corporate like '%{0}%' ", this.xfTxtBoxCorporate.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // With all three boxes empty this is "", and only the caller's filter reaches the base
            // class.
            return filter;
        }
        #endregion

        /// <summary>
        /// Runs on Load and is skipped while the grid has no columns. When columns exist, every
        /// name below must be among them.
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["CompanyID"].HeaderText = "企业编号";
                this.xfDataGridView.Columns["CompanyNO"].HeaderText = "入网编号";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "企业名称";
                this.xfDataGridView.Columns["Corporate"].HeaderText = "企业法人";
                this.xfDataGridView.Columns["Mobile"].HeaderText = "移动电话";
                this.xfDataGridView.Columns["Email"].HeaderText = "企业邮箱";
                this.xfDataGridView.Columns["Address"].HeaderText = "企业地址";
                this.xfDataGridView.Columns["Fax"].HeaderText = "传真机号";
                this.xfDataGridView.Columns["WebSite"].HeaderText = "网页地址";
                this.xfDataGridView.Columns["TelPhone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                //设置列的样式
                this.xfDataGridView.SetCustomDefColumn();
                this.xfDataGridView.SetDGColumnsStyle();
                // The id and user-id columns stay in the data but are hidden, after the column
                // styling is applied.
                this.xfDataGridView.Columns["InCompanyID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
        }
        #region Windows窗体设计 Code
        /// <summary>
        /// Releases the container that owns bsList and the search controls, then lets the base form
        /// dispose.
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
        /// Builds dsList holding dtList, points bsList at it, and places the three labelled boxes
        /// in the upper panel of xfSplitContainer2. Layout stays suspended while sizes and
        /// positions are set and resumes at the end, where Load is wired to the handler that sets
        /// captions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxCompanyID = new MELVIMEX.UI.Win.Controls.XFTextBox(components);
            this.xfLblCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(components);
            this.xfTxtBoxCompanyName = new MELVIMEX.UI.Win.Controls.XFTextBox(components);
            this.xfLblCompanyName = new MELVIMEX.UI.Win.Controls.XFLable(components);
            this.xfTxtBoxCorporate = new MELVIMEX.UI.Win.Controls.XFTextBox(components);
            this.xfLblCorporate = new MELVIMEX.UI.Win.Controls.XFLable(components);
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
            this.xfSplitContainer1.SplitterDistance = 220;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(220, 541);
            // 
            // xfPnlSelect
            // 
            this.xfPnlSelect.Location = new System.Drawing.Point(0, 442);
            this.xfPnlSelect.Size = new System.Drawing.Size(669, 26);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCorporate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCorporate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCompanyName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCompanyName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCompanyID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCompanyID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(794, 543);
            this.xfSplitContainer2.SplitterDistance = 61;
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
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            //
            // xfTxtBoxCompanyID
            //
            this.xfTxtBoxCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCompanyID.Location = new System.Drawing.Point(90, 33);
            this.xfTxtBoxCompanyID.MaxLength = 60;
            this.xfTxtBoxCompanyID.Name = "xfTxtBoxCompanyID";
            this.xfTxtBoxCompanyID.Size = new System.Drawing.Size(169, 21);
            this.xfTxtBoxCompanyID.TabIndex = 16;
            //
            // xfLblCompanyID
            //
            this.xfLblCompanyID.Location = new System.Drawing.Point(34, 36);
            this.xfLblCompanyID.Name = "xfLblCompanyID";
            this.xfLblCompanyID.Size = new System.Drawing.Size(54, 16);
            this.xfLblCompanyID.TabIndex = 18;
            this.xfLblCompanyID.Text = "企业编号";
            this.xfLblCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // xfTxtBoxCompanyName
            //
            this.xfTxtBoxCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCompanyName.Location = new System.Drawing.Point(355, 33);
            this.xfTxtBoxCompanyName.MaxLength = 60;
            this.xfTxtBoxCompanyName.Name = "xfTxtBoxCompanyName";
            this.xfTxtBoxCompanyName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCompanyName.TabIndex = 17;
            //
            // xfLblCompanyName
            //
            this.xfLblCompanyName.Location = new System.Drawing.Point(301, 36);
            this.xfLblCompanyName.Name = "xfLblCompanyName";
            this.xfLblCompanyName.Size = new System.Drawing.Size(54, 16);
            this.xfLblCompanyName.TabIndex = 20;
            this.xfLblCompanyName.Text = "企业名称";
            this.xfLblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // xfTxtBoxCorporate
            //
            this.xfTxtBoxCorporate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCorporate.Location = new System.Drawing.Point(623, 33);
            this.xfTxtBoxCorporate.MaxLength = 60;
            this.xfTxtBoxCorporate.Name = "xfTxtBoxCorporate";
            this.xfTxtBoxCorporate.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxCorporate.TabIndex = 19;
            //
            // xfLblCorporate
            //
            this.xfLblCorporate.Location = new System.Drawing.Point(567, 36);
            this.xfLblCorporate.Name = "xfLblCorporate";
            this.xfLblCorporate.Size = new System.Drawing.Size(54, 16);
            this.xfLblCorporate.TabIndex = 21;
            this.xfLblCorporate.Text = "企业法人";
            this.xfLblCorporate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Base_CompanyCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.MinimizeBox = false;
            this.Name = "Base_CompanyCopyDialog";
            this.Text = "企业信息";
            this.Load += new System.EventHandler(this.Base_CompanyCopyDialog_Load);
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
