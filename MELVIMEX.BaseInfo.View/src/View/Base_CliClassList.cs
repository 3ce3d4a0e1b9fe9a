/*
 * Lists enterprise types from Base_CliClass in a list form built on ListStandard, with ID and name
 * search boxes above the grid. Init sets the key, table and tree column names, calls base.Init and
 * then LoadData. LoadData clears the first table of dsList, has Base_CliClassControl fill it from
 * FilterCondition and gives it to ListDataSource. New and Open first set
 * Base_CliClassView.Instance as the edit view, DeleteBill passes the chosen rows to the base class
 * and then to Base_CliClassControl, and FilterData and InitForm both end with a reload. On Load,
 * SetColumnCaption names and hides columns.
 */
using System;
using System.Collections.Generic;
using System.Collections;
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
using MELVIMEX.BaseInfo.View;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 企业类型
    /// </summary>
    public class Base_CliClassList : ListStandard
    {
        #region 字段
        public DataSet dsList;
        /// <summary>
        /// This is added to dsList as its only table, so LoadData's Tables[0] is this table.
        /// </summary>
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblCliClassID;
        private XFTextBox xfTxtBoxCliClassID;
        private XFLable xfLblCliClassName;
        private XFTextBox xfTxtBoxCliClassName;
        #endregion
        public Base_CliClassList()
        {
            // This creates dsList and dtList, which LoadData needs before it can clear or fill
            // anything.
            InitializeComponent();
        }

        #region 事件

        /// <summary>
        /// 打开企业类型列表事件
        /// </summary>
        private void Base_CliClassList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// Captions are set by column name. Once the grid has columns, every name listed here must
        /// exist, or the indexer gives no column and the assignment fails.
        /// </summary>
        private void SetColumnCaption()
        {
            // On Load the grid can still be unbound. With no columns there is nothing to caption.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["CliClassID"].HeaderText = "企业类型编号";
                xfDataGridView.Columns["CliClassName"].HeaderText = "企业类型";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Columns are stretched to share the grid's whole width.
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;                
                //设置列的样式
                xfDataGridView.SetCustomDefColumn();
                xfDataGridView.SetDGColumnsStyle();
                // The key and user-id columns stay bound but are hidden, after the shared column
                // styling has run.
                xfDataGridView.Columns["InCliClassID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
        }
        #endregion
        #region 重写方法
        /// <summary>
        /// The key, table and tree column names are assigned before base.Init(), and LoadData()
        /// comes last.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InCliClassID";
            this.ObjectIDName = "CliClassID";
            this.MainObjectName = "Base_CliClass";
            this.TableOrViewName = "Base_CliClass";
            this.TextColumnName = "CliClassName";
            this.TagColumName = "InCliClassID";
            this.ParentColumnName = "ParentCliClassID";
            this.RootCaption = "企业类型";
            this.FunctionID = "Base_CliClassList";
            base.Init();
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Table 0 is dtList. It is emptied before refilling so rows from the previous load are
            // not kept.
            dsList.Tables[0].Clear();
            // Base_CliClassControl gets the current FilterCondition and the DataSet, and fills the
            // first table.
            Base_CliClassControl.LoadData(this.FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// The edit view is assigned on every call, before the base call, for both new and open.
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // If Instance is not an IViewEdit, the as cast yields null and that null becomes
            // MainEdit.
            this.MainEdit = Base_CliClassView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = Base_CliClassView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // Base handling runs before the rows are removed through Base_CliClassControl.
            base.DeleteBill(deleteBills);
            // This method passes the same list object to both calls.
            Base_CliClassControl.DeleteBill(deleteBills);
        }

        public override void InitForm()
        {
            base.InitForm();
            // After base setup the list is reloaded with the current FilterCondition.
            this.LoadData();
        }

        public override void FilterData(string filter)
        {
            // The text-box conditions go in front of the caller's filter, then the list is
            // reloaded.
            base.FilterData(GetFilter() + filter);
            // LoadData reads this.FilterCondition, so the reload follows the base call that
            // received the combined filter.
            this.LoadData();
        }

        /// <summary>
        /// 构造查询条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Each non-empty box adds a clause followed by " and ", so a non-empty result always
            // ends in " and " and needs a condition after it. With both boxes empty it returns "".
            // Example: ID A'1 gives " CliClassID like '%A''1%'  and ".
            string filter = "";
            if (xfTxtBoxCliClassID.Text != null && !xfTxtBoxCliClassID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the quoted LIKE
                // pattern.
                filter += string.Format(" CliClassID like '%{0}%' ", xfTxtBoxCliClassID.Text.ToString().Replace("'", "''"));
                // The clause was just appended, so this length test always passes.
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxCliClassName.Text != null && !xfTxtBoxCliClassName.Text.ToString().Equals(""))
            {
                filter += string.Format(" CliClassName like '%{0}%' ", xfTxtBoxCliClassName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The column names are unqualified here, unlike the Base_Company. prefix in the
            // company copy dialog.
            return filter;
        }
        #endregion

        #region 表单UI设计Code
        /// <summary>
        /// Releases the container that owns bsList and the search controls, then the base form.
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
        /// Builds dsList with dtList and binds bsList to it. It fixes the top panel of
        /// xfSplitContainer2 so the search panel keeps its size when the form resizes, and wires
        /// Load to the caption handler. Layout resumes only after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblCliClassID = new XFLable(components);
            this.xfTxtBoxCliClassID = new XFTextBox(components);
            this.xfLblCliClassName = new XFLable(components);
            this.xfTxtBoxCliClassName = new XFTextBox(components);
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
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.LineColor = System.Drawing.Color.Black;
            this.xfTreeView.Size = new System.Drawing.Size(149, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCliClassID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxCliClassName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblCliClassName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 541);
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
            // xfLblCliClassID
            //
            this.xfLblCliClassID.Location = new System.Drawing.Point(26, 34);
            this.xfLblCliClassID.Name = "xfLblCliClassID";
            this.xfLblCliClassID.Size = new System.Drawing.Size(66, 17);
            this.xfLblCliClassID.TabIndex = 1;
            this.xfLblCliClassID.Text = "类型编号";
            this.xfLblCliClassID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBoxCliClassID
            //
            this.xfTxtBoxCliClassID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCliClassID.Location = new System.Drawing.Point(94, 34);
            this.xfTxtBoxCliClassID.MaxLength = 60;
            this.xfTxtBoxCliClassID.Name = "xfTxtBoxCliClassID";
            this.xfTxtBoxCliClassID.Size = new System.Drawing.Size(166, 21);
            this.xfTxtBoxCliClassID.TabIndex = 0;
            //
            // xfLblCliClassName
            //
            this.xfLblCliClassName.Location = new System.Drawing.Point(296, 37);
            this.xfLblCliClassName.Name = "xfLblCliClassName";
            this.xfLblCliClassName.Size = new System.Drawing.Size(59, 16);
            this.xfLblCliClassName.TabIndex = 2;
            this.xfLblCliClassName.Text = "企业类型";
            this.xfLblCliClassName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBoxCliClassName
            //
            this.xfTxtBoxCliClassName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCliClassName.Location = new System.Drawing.Point(356, 34);
            this.xfTxtBoxCliClassName.MaxLength = 60;
            this.xfTxtBoxCliClassName.Name = "xfTxtBoxCliClassName";
            this.xfTxtBoxCliClassName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxCliClassName.TabIndex = 1;            
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Base_CliClassList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Base_CliClassList";
            this.TabText = "企业类型";
            this.Text = "企业类型";
            this.Load += new System.EventHandler(this.Base_CliClassList_Load);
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

        /// <summary>
        /// This is created first in InitializeComponent and released in Dispose, and the search
        /// controls and bsList are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
