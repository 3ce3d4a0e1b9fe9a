/*
 * Shows credit-line records in a list window built on ListStandard, with two search boxes above
 * the grid. Init fills in the base class's object, ID and function names, calls base.Init, then
 * loads data and collapses the left tree panel. LoadData clears the first table of dsList, refills
 * it through Base_CreditabilityControl.LoadData using base.FilterCondition and binds it to
 * base.ListDataSource. FilterData puts the search-box clauses in front of the caller's filter,
 * hands the result to the base class and reloads. New and Open point base.MainEdit at the
 * Base_CreditabilityView instance before delegating, and column captions are set when the form
 * loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.View
{
	/// <summary>
	/// 信用额度列表窗口
	/// </summary>
	public class Base_CreditabilityList : MELVIMEX.UI.Win.Common.ListStandard
	{
        /// <summary>
        /// Holds the single table dtList; LoadData clears and refills Tables[0] on every reload.
        /// </summary>
        public System.Data.DataSet dsList;                     //当前对象的数据集
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInCreditabilityID;
        private System.Data.DataColumn mainColCreditabilityID;
        private System.Data.DataColumn mainColCreditabilityName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCreditabilityID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCreditabilityID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblCreditabilityName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCreditabilityName;
        private System.ComponentModel.IContainer components = null;
		#region 方法

		public Base_CreditabilityList()
		{
			InitializeComponent();
		}

		/// <summary>
        /// 加载列表
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CreditabilityList_Load(object sender, EventArgs e)
		{
			// Runs on Load; SetColumnCaption does nothing while the grid has no columns.
			SetColumnCaption();
		}

		public override void Init()
		{
            base.TabText = this.Text;
			////////////////////////////////////主界面列表必须赋值
			base.InObjectIDName ="InCreditabilityID"; 
			base.ObjectIDName = "CreditabilityID";
			base.MainObjectName = "Base_Creditability";
			base.TableOrViewName = "";
			//树中其它条件
			base.TextColumnName = "";
			base.TagColumName = "";
			base.ParentColumnName = "";
			base.RootCaption ="";

			//权限功能
			base.FunctionID = "Base_CreditabilityList"; 		
			//放在子类中的最后才调用
			base.Init();
            //加载数据并设置数据源
            LoadData();

			//最左边的树是否显示
            xfSplitContainer1.Panel1Collapsed = true;
		}

        /// <summary>
        /// 设置明细表显示的列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are looked up by name below, so they only exist once a data source has been
            // bound.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["CreditabilityID"].HeaderText = "信用额度编号";
                xfDataGridView.Columns["CreditabilityName"].HeaderText = "信用额度";
                xfDataGridView.Columns["CreditLine"].HeaderText = "信用额度值";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                //数量设置
                xfDataGridView.Columns["CreditLine"].DefaultCellStyle.Format = String.Format("N{0}", SysParameter.FormatNumber);

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);    //列的位置是否可以替换和调整宽度
                //显示列格式
                xfDataGridView.SetDGColumnsStyle();

                // The internal key and user id stay in the bound table but are hidden from the
                // grid.
                xfDataGridView.Columns["InCreditabilityID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;    
            }
        }

		public override void InitForm()
		{
			base.InitForm();
            //加载数据并设置数据源
            LoadData();
		}

		public override void LoadData()
		{
			base.LoadData();
            // Clearing first stops a reload from adding rows on top of the previous result.
            this.dsList.Tables[0].Clear();
            MELVIMEX.BaseInfo.View.Control.Base_CreditabilityControl.LoadData(base.FilterCondition, dsList);
            base.ListDataSource = dsList.Tables[0];   
		}

		public override void New(int inObjectIDValue)
		{
			// Assigned before delegating so the base call has the credit-line edit view to work
			// with.
			base.MainEdit = MELVIMEX.BaseInfo.View.View.Base_CreditabilityView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
			base.New(inObjectIDValue);
		}
        
		public override void Open(int inObjectIDValue)
		{
			base.MainEdit = MELVIMEX.BaseInfo.View.View.Base_CreditabilityView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
			base.Open(inObjectIDValue);
		}

		public override void DeleteBill(System.Collections.ArrayList deleteBills)
		{
			//在子类中实现处理单据
			base.DeleteBill(deleteBills);
			// The base class runs first, then the control class deletes the selected records.
			MELVIMEX.BaseInfo.View.Control.Base_CreditabilityControl.DeleteBill(deleteBills);
		}

		public override void FilterData(string filter)
		{
			// Each search clause ends in " and ", so the caller's filter joins on directly; ID box
			// "A1" with filter "x=1" gives " CreditabilityID like '%A1%'  and x=1".
			string filters = GetFilter() + filter;
			base.FilterData(filters);
            //重新加载数据并设置数据源
            LoadData();
		}

		private string GetFilter()
		{
			string filters = "";
			// Single quotes are doubled to escape them inside the LIKE literal, so "O'K" becomes
			// "O''K".
			if(xfTxtBoxCreditabilityID.Text != null && !xfTxtBoxCreditabilityID.Text.ToString().Equals(""))
			{
				filters += String.Format(" CreditabilityID like '%{0}%' ",this.xfTxtBoxCreditabilityID.Text.ToString().Replace("'","''"));
				// After a clause is appended the length is always above 1, so " and " always
				// follows it.
				if (filters.Length > 1) filters += " and " ;
			}
            if (xfTxtBoxCreditabilityName.Text != null && !xfTxtBoxCreditabilityName.Text.ToString().Equals(""))
            {
                filters += String.Format(" CreditabilityName like '%{0}%' ", this.xfTxtBoxCreditabilityName.Text.ToString().Replace("'", "''"));
                if (filters.Length > 1) filters += " and ";
            }
			return filters;
		}

		#endregion

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            // components owns the labels, text boxes and binding source created in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInCreditabilityID = new System.Data.DataColumn();
            this.mainColCreditabilityID = new System.Data.DataColumn();
            this.mainColCreditabilityName = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.xfLblCreditabilityID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCreditabilityID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblCreditabilityName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxCreditabilityName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.Size = new System.Drawing.Size(792, 548);
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 548);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCreditabilityID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCreditabilityID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCreditabilityName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCreditabilityName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 548);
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
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
            this.mainColInCreditabilityID,
            this.mainColCreditabilityID,
            this.mainColCreditabilityName,
            this.mainColDoBillDate,
            this.mainColDoBillUser});
            this.dtList.TableName = "dtList";
            // 
            // mainColInCreditabilityID
            // 
            this.mainColInCreditabilityID.ColumnName = "InCreditabilityID";
            this.mainColInCreditabilityID.DataType = typeof(int);
            // 
            // mainColCreditabilityID
            // 
            this.mainColCreditabilityID.ColumnName = "CreditabilityID";
            // 
            // mainColCreditabilityName
            // 
            this.mainColCreditabilityName.ColumnName = "CreditabilityName";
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
            // xfLblCreditabilityID
            // 
            this.xfLblCreditabilityID.Location = new System.Drawing.Point(3, 34);
            this.xfLblCreditabilityID.Name = "xfLblCreditabilityID";
            this.xfLblCreditabilityID.Size = new System.Drawing.Size(88, 19);
            this.xfLblCreditabilityID.TabIndex = 0;
            this.xfLblCreditabilityID.Text = "信用额度编号";
            this.xfLblCreditabilityID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCreditabilityID
            // 
            this.xfTxtBoxCreditabilityID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCreditabilityID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxCreditabilityID.MaxLength = 60;
            this.xfTxtBoxCreditabilityID.Name = "xfTxtBoxCreditabilityID";
            this.xfTxtBoxCreditabilityID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxCreditabilityID.TabIndex = 0;
            // 
            // xfLblCreditabilityName
            // 
            this.xfLblCreditabilityName.Location = new System.Drawing.Point(303, 35);
            this.xfLblCreditabilityName.Name = "xfLblCreditabilityName";
            this.xfLblCreditabilityName.Size = new System.Drawing.Size(54, 19);
            this.xfLblCreditabilityName.TabIndex = 1;
            this.xfLblCreditabilityName.Text = "信用额度";
            this.xfLblCreditabilityName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxCreditabilityName
            // 
            this.xfTxtBoxCreditabilityName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCreditabilityName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxCreditabilityName.MaxLength = 60;
            this.xfTxtBoxCreditabilityName.Name = "xfTxtBoxCreditabilityName";
            this.xfTxtBoxCreditabilityName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCreditabilityName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_CreditabilityList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "Base_CreditabilityList";
            this.TabText = "信用额度管理";
            this.Text = "信用额度管理";
            this.Load += new System.EventHandler(this.CreditabilityList_Load);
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
