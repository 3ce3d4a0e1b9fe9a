/*
 * Shows work operations in a grid, with two text boxes that narrow the list by number or name.
 * Init sets the column names the base list page works with, then loads data. LoadData empties
 * dsList's first table, has SC_WorkOperationControl refill it under the base filter condition, and
 * binds it to the grid. FilterData puts the text-box conditions in front of the given filter and
 * reloads. New and Open point MainEdit at the shared SC_WorkOperationView instance before handing
 * over to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 范围参照-单据管理页面。
    /// </summary>
    public class SC_WorkOperationList : ListStandard
    {
        /// <summary>
        /// Holds the single table dtList, which LoadData clears and refills on every load.
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkOperationID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkOperationID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWorkOperationName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkOperationName;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 范围参照性质的界面构造函数
        /// </summary>
        public SC_WorkOperationList()
        {
            InitializeComponent();
        }

        #region 初始化操作

        /// <summary>
        /// This Load handler is wired in InitializeComponent and sets the captions once the form
        /// loads.
        /// </summary>
        private void SC_WorkOperationList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化自定义各种信息
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            // The internal ID serves as tag and parent column, while WorkOperationID is the number
            // shown to the user.
            InObjectIDName = "InWorkOperationID"; ;
            ObjectIDName = "WorkOperationID"; ;
            MainObjectName = "SC_WorkOperation";
            TableOrViewName = "SC_WorkOperation";
            TextColumnName = "WorkOperationName";
            TagColumName = "InWorkOperationID";
            ParentColumnName = "InWorkOperationID";
            RootCaption = "工序";
            FunctionID = "SC_WorkOperationList";

            // The names are assigned before base.Init so the base class sees them, and the data is
            // loaded afterwards.
            base.Init();
            this.LoadData();
        }

        private void SetColumnCaption()
        {
            // With no columns yet there is nothing to caption; once columns exist, each name below
            // must be present or the indexer fails.
            if (xfDataGridView.Columns.Count <= 0)
                return;

            xfDataGridView.Columns["WorkOperationID"].HeaderText = "工序编号";
            xfDataGridView.Columns["WorkOperationName"].HeaderText = "工序名称";
            xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
            xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
            xfDataGridView.Columns["Remark"].HeaderText = "备注";

            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView); ;

            this.xfDataGridView.SetDGColumnsStyle();

            // These two columns stay in the table but are hidden from the user.
            xfDataGridView.Columns["InWorkOperationID"].Visible = false;
            xfDataGridView.Columns["DoBillUser"].Visible = false;
        }

        /// <summary>
        /// 初始化界面，一般在显示时调用。
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        #endregion

        /// <summary>
        /// 读取所有单据数据。
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // The rows are cleared first so the fill replaces the old list instead of adding to
            // it.
            dsList.Tables[0].Clear();

            // Reads the condition that FilterData stored through the base class.
            MELVIMEX.PMS.View.Control.SC_WorkOperationControl.LoadData(base.FilterCondition, dsList);

            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 以新建模式打开。
        /// </summary>
        /// <param name="inObjectIDValue">内部号</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New uses it; the as cast gives null if the instance
            // is not an IViewEdit.
            MainEdit = MELVIMEX.PMS.View.View.SC_WorkOperationView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开编辑模式。
        /// </summary>
        /// <param name="inObjectIDValue">内部号</param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = MELVIMEX.PMS.View.View.SC_WorkOperationView.Instance as IViewEdit;

            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除记录。
        /// </summary>
        /// <param name="deleteBills">删除的对象集合</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base class handles the list first, then the records are deleted through the
            // control.
            base.DeleteBill(deleteBills);

            MELVIMEX.PMS.View.Control.SC_WorkOperationControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 按条件进行查询。
        /// </summary>
        /// <param name="filter">查询条件。</param>
        public override void FilterData(string filter)
        {
            // A non-empty GetFilter result ends in " and ", so it joins the given filter. For
            // example, number "A1" with filter "X=1" gives " WorkOperationID like '%A1%'  and
            // X=1".
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }
        /// <summary>
        /// 自定义的过滤条件界面的取得过滤条件逻辑
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // An empty result means no box was filled.
            string filter = "";

            //工序编号
            if (xfTxtBoxWorkOperationID.Text != null && !xfTxtBoxWorkOperationID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the literal, and the % signs
                // on both sides turn it into a substring match.
                filter += string.Format(" WorkOperationID like '%{0}%' ", xfTxtBoxWorkOperationID.Text.ToString().Replace("'", "''"));
                // After the Format call the string is always longer than 1, so " and " is always
                // appended.
                if (filter.Length > 1)
                    filter += " and ";
            }

            //工序名称
            if (xfTxtBoxWorkOperationName.Text != null && !xfTxtBoxWorkOperationName.Text.ToString().Equals(""))
            {
                filter += string.Format(" WorkOperationName like '%{0}%' ", xfTxtBoxWorkOperationName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the labels, text boxes and
            // binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Adds dtList to dsList, so dsList.Tables[0] exists when LoadData clears it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblWorkOperationID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkOperationID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblWorkOperationName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkOperationName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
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
            this.xfSplitContainer1.SplitterDistance = 150;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(150, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkOperationID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxWorkOperationName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblWorkOperationName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(636, 541);
            this.xfSplitContainer2.SplitterDistance = 56;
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
            // xfLblWorkOperationID
            // 
            this.xfLblWorkOperationID.Location = new System.Drawing.Point(40, 33);
            this.xfLblWorkOperationID.Name = "xfLblWorkOperationID";
            this.xfLblWorkOperationID.Size = new System.Drawing.Size(54, 19);
            this.xfLblWorkOperationID.TabIndex = 0;
            this.xfLblWorkOperationID.Text = "工序编号";
            this.xfLblWorkOperationID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkOperationID
            // 
            this.xfTxtBoxWorkOperationID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkOperationID.Location = new System.Drawing.Point(95, 33);
            this.xfTxtBoxWorkOperationID.MaxLength = 60;
            this.xfTxtBoxWorkOperationID.Name = "xfTxtBoxWorkOperationID";
            this.xfTxtBoxWorkOperationID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxWorkOperationID.TabIndex = 0;
            // 
            // xfLblWorkOperationName
            // 
            this.xfLblWorkOperationName.Location = new System.Drawing.Point(297, 33);
            this.xfLblWorkOperationName.Name = "xfLblWorkOperationName";
            this.xfLblWorkOperationName.Size = new System.Drawing.Size(54, 19);
            this.xfLblWorkOperationName.TabIndex = 1;
            this.xfLblWorkOperationName.Text = "工序名称";
            this.xfLblWorkOperationName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxWorkOperationName
            // 
            this.xfTxtBoxWorkOperationName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxWorkOperationName.Location = new System.Drawing.Point(356, 33);
            this.xfTxtBoxWorkOperationName.MaxLength = 60;
            this.xfTxtBoxWorkOperationName.Name = "xfTxtBoxWorkOperationName";
            this.xfTxtBoxWorkOperationName.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxWorkOperationName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // SC_WorkOperationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "SC_WorkOperationList";
            this.TabText = "工序资料管理";
            this.Text = "工序资料管理";
            this.Load += new System.EventHandler(this.SC_WorkOperationList_Load);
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
