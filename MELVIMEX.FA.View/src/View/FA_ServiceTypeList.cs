/*
 * Shows service types in a list form built on ListStandard, with a tree grouped by parent service
 * type and a grid of rows read through FA_ServiceTypeControl. Init sets the table, key and tree
 * column names on the base form and then loads data. Two text boxes narrow the rows by code and
 * name through FilterData, which rebuilds the filter and reloads. New and Open hand editing to the
 * FA_ServiceTypeView instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.View
{
	public class FA_ServiceTypeList : ListStandard
	{
        public DataSet dsList;
		private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblServiceTypeID;
        private XFTextBox xfTxtBoxServiceTypeID;
        private XFLable xfLblServiceTypeName;
        private XFTextBox xfTxtBoxServiceTypeName;

        protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The two search boxes sit in the fixed top panel of the inner split container. dtList is
		/// the only table of dsList, bsList is bound to it, and the Load handler is attached here.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblServiceTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxServiceTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblServiceTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxServiceTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxServiceTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblServiceTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxServiceTypeName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblServiceTypeName);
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
            this.xfLblServiceTypeID.Location = new System.Drawing.Point(3, 37);
            this.xfLblServiceTypeID.Name = "xfLblServiceTypeID";
            this.xfLblServiceTypeID.Size = new System.Drawing.Size(87, 19);
            this.xfLblServiceTypeID.TabIndex = 1;
            this.xfLblServiceTypeID.Text = "维修类别编号";
            this.xfLblServiceTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xfTxtBoxServiceTypeID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxServiceTypeID.MaxLength = 60;
            this.xfTxtBoxServiceTypeID.Name = "xfTxtBoxServiceTypeID";
            this.xfTxtBoxServiceTypeID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxServiceTypeID.TabIndex = 0;
            this.xfLblServiceTypeName.Location = new System.Drawing.Point(266, 38);
            this.xfLblServiceTypeName.Name = "xfLblServiceTypeName";
            this.xfLblServiceTypeName.Size = new System.Drawing.Size(84, 19);
            this.xfLblServiceTypeName.TabIndex = 2;
            this.xfLblServiceTypeName.Text = "维修类别名称";
            this.xfTxtBoxServiceTypeName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxServiceTypeName.MaxLength = 60;
            this.xfTxtBoxServiceTypeName.Name = "xfTxtBoxServiceTypeName";
            this.xfTxtBoxServiceTypeName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxServiceTypeName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // FA_ServiceTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 433);
            this.Name = "FA_ServiceTypeList";
            this.TabText = "维修类别管理";
            this.Text = "维修类别管理";
            this.Load += new System.EventHandler(this.FA_ServiceTypeList_Load);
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

		#region Designer generated code
		private System.ComponentModel.IContainer components = null;
		#endregion

		public FA_ServiceTypeList()
		{
			//Windows 窗体设计器支持所必需的
			InitializeComponent();
		}
        private void FA_ServiceTypeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// These names are assigned before base.Init is called. InServiceTypeID serves as both the
        /// key and tree tag column, and ParentServiceTypeID links tree nodes; LoadData then fills
        /// the grid.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            InObjectIDName = "InServiceTypeID";
            ObjectIDName = "ServiceTypeID";
            MainObjectName = "FA_ServiceType";
            TableOrViewName = "FA_ServiceType";
            TextColumnName = "ServiceTypeName";
            TagColumName = "InServiceTypeID";
            ParentColumnName = "ParentServiceTypeID";
            RootCaption = "维修类别";
            FunctionID = "FA_ServiceTypeList";
            base.Init();
            this.LoadData();
        }


        private void SetColumnCaption()
        {
            // Skipped while the grid has no columns, since each lookup by column name below
            // expects that column to exist.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["ServiceTypeID"].HeaderText = "维修类别编号";
                xfDataGridView.Columns["ServiceTypeName"].HeaderText = "维修类别名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // The key and user id columns are hidden after the shared styling calls have run.
                xfDataGridView.Columns["InServiceTypeID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// The table is cleared before refilling so repeated loads do not stack rows. Rows come
        /// from FA_ServiceTypeControl under the current FilterCondition, and the same table is then
        /// handed to the base as ListDataSource.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            this.dsList.Tables[0].Clear();
            FA_ServiceTypeControl.LoadData(this.FilterCondition, this.dsList);
            base.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before the base call so the base New works with the service type
            // edit view; Open does the same.
            base.MainEdit = FA_ServiceTypeView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = FA_ServiceTypeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base form's handling runs first, then FA_ServiceTypeControl deletes the listed
            // items.
            base.DeleteBill(deleteBills);
            FA_ServiceTypeControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // The search box conditions are placed before the caller's filter, joined by the " and
            // " that GetFilter leaves at its end; the list is then reloaded.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// Builds a LIKE condition for each non-empty search box, doubling single quotes. For
        /// example, code 01 gives " ServiceTypeID like '%01%'  and ". It returns an empty string
        /// when both boxes are empty.
        /// </summary>
        private string GetFilter()
        {
            string tmpFilter = "";
            if (this.xfTxtBoxServiceTypeID.Text != null && !this.xfTxtBoxServiceTypeID.Text.ToString().Equals(""))
            {
                tmpFilter += string.Format(" ServiceTypeID like '%{0}%' ", this.xfTxtBoxServiceTypeID.Text.ToString().Replace("'", "''"));
                if (tmpFilter.Length > 1)
                    tmpFilter += " and ";
            }
            if (this.xfTxtBoxServiceTypeName.Text != null && !this.xfTxtBoxServiceTypeName.Text.ToString().Equals(""))
            {
                tmpFilter += string.Format(" ServiceTypeName like '%{0}%' ", this.xfTxtBoxServiceTypeName.Text.ToString().Replace("'", "''"));
                if (tmpFilter.Length > 1)
                    tmpFilter += " and ";
            }
            return tmpFilter;
        }

	}
}
