/*
 * Lists rights groups in a dialog built on CopyMulitDataBase, with text boxes to narrow the list
 * by group number and name. Init sets the object names and a blank filter, then LoadData empties
 * the first table of dsList, has Sys_RightGroupControl refill it using FilterCondition, and hands
 * it to the grid. When the form loads, grid headers are captioned and key columns hidden.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.View.Control;
using System.Data;

namespace MELVIMEX.SystemSet.View.CopyDialog
{
    public partial class Sys_RightGroupCopyDialog : CopyMulitDataBase
    {

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
 
        private System.Data.DataColumn mainColInRightGroupID;
        private System.Data.DataColumn mainColRightGroupID;
        private System.Data.DataColumn mainColRightGroupName;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;
         private MELVIMEX.UI.Win.Controls.XFLable xfLblRightGroupID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRightGroupID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRightGroupName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxRightGroupName;


        public Sys_RightGroupCopyDialog()
        {
            InitializeComponent();
        }

        private void Sys_RightGroupCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }


        public override void Init()
        {
            base.Init();

            // Key column name; the grid hides the column of the same name.
            InObjectIDName = "InRightGroupID";
            MainObjectName = "Sys_RightGroup";

            FunctionID = "Sys_RightGroupView";

            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";

            RootCaption = "";

            this.FilterCondition = " ";

            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Clear removes rows but keeps columns, so the grid's column setup survives each
            // reload.
            dsList.Tables[0].Clear();//先清除
            Sys_RightGroupControl.LoadData(FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }


        /// <summary>
        /// 读取单据信息
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }


        #region //set col caption 资源初始化

        private void SetColumnCaption()
        {
            // Skipped while the table has no columns. Once it has them, every name indexed below
            // must be a grid column, because a missing name yields null and the assignment throws.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                
                xfDataGridView.Columns["RightGroupID"].HeaderText = "权限组编号";
                xfDataGridView.Columns["RightGroupName"].HeaderText = "权限组名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);//自定义配置
                this.xfDataGridView.SetDGColumnsStyle();

                // The id columns stay in the data but are hidden after the shared styling has been
                // applied.
                xfDataGridView.Columns["InRightGroupID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }


        public override void FilterData(string filter)
        {
            // The text-box clauses come first, then the caller's filter, and the list is reloaded
            // so the grid shows the new condition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string filter = "";
            if (this.xfTxtBoxRightGroupID.Text != null && !this.xfTxtBoxRightGroupID.Text.ToString().Equals(""))
            {
                filter += String.Format(" RightGroupID like '%{0}%' ", this.xfTxtBoxRightGroupID.Text.ToString().Replace("'", "''"));
                // Length is always above 1 once a clause is appended, so every filled box leaves a
                // trailing " and " for the next clause or the caller's filter. Example: ID box A'1
                // and an empty name box give " RightGroupID like '%A''1%'  and ", with the single
                // quote doubled for the literal.
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBoxRightGroupName.Text != null && !this.xfTxtBoxRightGroupName.Text.ToString().Equals(""))
            {
                filter += String.Format(" RightGroupName like '%{0}%' ", this.xfTxtBoxRightGroupName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }
        #endregion

    }
}
