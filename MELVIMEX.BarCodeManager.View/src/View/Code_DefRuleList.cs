/*
 * Lists code rules with search boxes for rule number and name, and opens Code_DefRuleView to
 * create or edit a rule. Init fills the names the ListStandard base needs, collapses the unused
 * tree pane and loads the list. InitForm reloads the list each time the page comes to the front,
 * and FilterData reloads it after joining the search boxes to the caller's filter. Delete checks
 * each selected row and stops at the first one that may not be removed. DeleteBill lets the base
 * handle the bills, then removes them through Code_DefRuleControl.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.View.Control;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BarCodeManager.View.View
{
     /// <summary>
     ///	Code_DefRuleList 的摘要说明。
     ///</summary>
    public class Code_DefRuleList : ListStandard
    {
        public System.Data.DataSet dsList;
        
        /// <summary>
        /// In the designer schema, InDefRuleID and DoBillUser are int and DoBillDate is DateTime;
        /// the other columns keep the default string type.
        /// </summary>
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInDefRuleID;
        private System.Data.DataColumn mainColDefRuleID;
        private System.Data.DataColumn mainColDefRuleName;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDefRuleID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDefRuleID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDefRuleName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDefRuleName;
        private System.ComponentModel.IContainer components = null;
        public Code_DefRuleList()
        {
            InitializeComponent();
        }

        //显示前重写
        private void Code_DefRuleList_Load(object sender,System.EventArgs e)
        {
           SetColumnCaption();
        }

        public override void Init()
        {            
            this.TabText = this.Text;
            this.InObjectIDName = "InDefRuleID";
            this.ObjectIDName = "DefRuleID";
            this.MainObjectName = "Code_DefRule";
            // The tree-related names are left empty because this list shows no tree, and its pane
            // is collapsed after base.Init.
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "Code_DefRuleList";
            base.Init();
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.LoadData();
        }

        public override void LoadData()
        {
            // The base step runs before the table is cleared and refilled from FilterCondition,
            // the reverse of the order used in the copy dialog.
            base.LoadData();

            //清空数据
            this.dsList.Tables[0].Clear();
            Code_DefRuleControl.LoadData(FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // Moving RatifyState to display position 0 makes the approval state the first
                // column. Every name used here must be a column of the loaded data.
                this.xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                this.xfDataGridView.Columns["DefRuleID"].HeaderText = "码规则编号";
                this.xfDataGridView.Columns["DefRuleName"].HeaderText = "码规则名称";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审批状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                this.xfDataGridView.Columns["InDefRuleID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 当界面切换到前台时调用，用于刷新数据
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            //刷新LIST
            this.LoadData();
        }

        //子页面New
        public override void New(int inObjectIDValue)
        {
            // The shared Code_DefRuleView instance is set as MainEdit before the base call, so
            // base.New has an editor to work with.
            base.MainEdit = Code_DefRuleView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        //子页面 Modify
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = Code_DefRuleView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        //删除单据
        public override void DeleteBill(ArrayList deleteBills)
        {
            // Base handling runs first, then Code_DefRuleControl deletes the same list of bills.
            base.DeleteBill(deleteBills);
            Code_DefRuleControl.DeleteBill(deleteBills);
        }
        //删除
        public override void Delete()
        {
            // With no current row, nothing is checked or deleted.
            if (this.xfDataGridView.CurrentRow == null) return;
            Code_DefRuleManager manager = new Code_DefRuleManager();
            bool flage = false;
            // Each selected row faces three tests in order: the default rule named 企业旧码规则, a rule
            // whose approval check returns "Agree", and a rule still used by goods (a count above
            // 0). The first failure shows a message and returns, so none of the selected rows is
            // deleted.
            foreach (DataGridViewRow row in this.xfDataGridView.SelectedRows)
            {
                if (QConvert.ToString(row.Cells["DefRuleName"].Value).Equals("企业旧码规则"))
                {
                    flage = true;
                    MessageBox.Show("此条码规则是默认的编码规则，不可以删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (manager.IsAgreeCode_DefRule(QConvert.ToInt32(row.Cells["InDefRuleID"].Value)).Equals("Agree"))
                {
                    flage = true;
                    MessageBox.Show("此条码规则已经通过审批，不可以删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int intInDefRuleID = QConvert.ToInt32(row.Cells["InDefRuleID"].Value);

                Base_GoodsManager goodsmanager = new Base_GoodsManager();
                int result=goodsmanager.IsExistInDefRuleID(intInDefRuleID);
                if (result>0)
                {
                    flage = true;
                    MessageBox.Show("此条码规则已经使用，不可以删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Reached only when every selected row has passed all three tests.
            if (!flage)
            {
                base.Delete();
            }
        }
        //过虑
        public override void FilterData(string filter)
        {
            // The search-box conditions go in front of the caller's filter, and the trailing " and
            // " from GetFilter joins the two parts. The list is then reloaded.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// 得到查询条件语句
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Builds one LIKE clause for each non-empty box, doubles any single quotes, and ends
            // each clause with " and ". For example, number A'1 with an empty name gives "
            // DefRuleID like '%A''1%'  and ". If both boxes are empty the result is empty, so the
            // caller's filter is used alone.
            string sqlWhere = "";

            if (this.xfTxtBoxDefRuleID.Text != null && !this.xfTxtBoxDefRuleID.Text.ToString().Equals(""))
            {
                sqlWhere += string.Format(" DefRuleID like '%{0}%' ", this.xfTxtBoxDefRuleID.Text.ToString().Replace("'", "''"));
                if (sqlWhere.Length > 1)
                    sqlWhere += " and ";
            }
            if (this.xfTxtBoxDefRuleName.Text != null && !this.xfTxtBoxDefRuleName.Text.ToString().Equals(""))
            {
                sqlWhere += string.Format(" DefRuleName like '%{0}%' ", this.xfTxtBoxDefRuleName.Text.ToString().Replace("'", "''"));
                if (sqlWhere.Length > 1)
                    sqlWhere += " and ";
            }
            return sqlWhere;
        }

        /// <summary>
        /// Disposing the container also releases the labels, text boxes and binding source that
        /// were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.mainColInDefRuleID = new System.Data.DataColumn();
            this.mainColDefRuleID = new System.Data.DataColumn();
            this.mainColDefRuleName = new System.Data.DataColumn();
            this.mainColDoBillUser = new System.Data.DataColumn();
            this.mainColDoBillDate = new System.Data.DataColumn();
            this.mainColRemark = new System.Data.DataColumn();
            this.xfLblDefRuleID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDefRuleID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDefRuleName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDefRuleName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1
            // 
            this.xfSplitContainer1.SplitterDistance = 149;
            // 
            // xfTreeView
            // 
            this.xfTreeView.Size = new System.Drawing.Size(149, 541);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDefRuleID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDefRuleID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxDefRuleName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblDefRuleName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(637, 541);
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
            this.mainColInDefRuleID,
            this.mainColDefRuleID,
            this.mainColDefRuleName,
            this.mainColDoBillUser,
            this.mainColDoBillDate,
            this.mainColRemark});
            this.dtList.TableName = "dtList";
            // 
            // mainColInDefRuleID
            // 
            this.mainColInDefRuleID.ColumnName = "InDefRuleID";
            this.mainColInDefRuleID.DataType = typeof(int);
            // 
            // mainColDefRuleID
            // 
            this.mainColDefRuleID.ColumnName = "DefRuleID";
            // 
            // mainColDefRuleName
            // 
            this.mainColDefRuleName.ColumnName = "DefRuleName";
            // 
            // mainColDoBillUser
            // 
            this.mainColDoBillUser.ColumnName = "DoBillUser";
            this.mainColDoBillUser.DataType = typeof(int);
            // 
            // mainColDoBillDate
            // 
            this.mainColDoBillDate.ColumnName = "DoBillDate";
            this.mainColDoBillDate.DataType = typeof(System.DateTime);
            // 
            // mainColRemark
            // 
            this.mainColRemark.ColumnName = "Remark";
            // 
            // xfLblDefRuleID
            // 
            this.xfLblDefRuleID.Location = new System.Drawing.Point(16, 36);
            this.xfLblDefRuleID.Name = "xfLblDefRuleID";
            this.xfLblDefRuleID.Size = new System.Drawing.Size(79, 19);
            this.xfLblDefRuleID.TabIndex = 0;
            this.xfLblDefRuleID.Text = "码规则编号";
            this.xfLblDefRuleID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDefRuleID
            // 
            this.xfTxtBoxDefRuleID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxDefRuleID.Location = new System.Drawing.Point(95, 35);
            this.xfTxtBoxDefRuleID.MaxLength = 60;
            this.xfTxtBoxDefRuleID.Name = "xfTxtBoxDefRuleID";
            this.xfTxtBoxDefRuleID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxDefRuleID.TabIndex = 0;
            // 
            // xfLblDefRuleName
            // 
            this.xfLblDefRuleName.Location = new System.Drawing.Point(272, 36);
            this.xfLblDefRuleName.Name = "xfLblDefRuleName";
            this.xfLblDefRuleName.Size = new System.Drawing.Size(81, 19);
            this.xfLblDefRuleName.TabIndex = 1;
            this.xfLblDefRuleName.Text = "码规则名称";
            this.xfLblDefRuleName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDefRuleName
            // 
            this.xfTxtBoxDefRuleName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxDefRuleName.Location = new System.Drawing.Point(356, 35);
            this.xfTxtBoxDefRuleName.MaxLength = 60;
            this.xfTxtBoxDefRuleName.Name = "xfTxtBoxDefRuleName";
            this.xfTxtBoxDefRuleName.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxDefRuleName.TabIndex = 1;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // Code_DefRuleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "Code_DefRuleList";
            this.TabText = "定义码规则管理";
            this.Text = "定义码规则管理";
            this.Load += new System.EventHandler(this.Code_DefRuleList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
