/*
 * Lists users in a dialog built on CopyMulitDataBase, without filter boxes. Init names the key
 * column and objects, then calls LoadData, which clears the first table of dsList, lets
 * Sys_UserRightControl refill it with FilterCondition, and gives it to the grid. Captions and
 * hidden columns are applied when the form loads.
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
    public partial class Sys_UserRightCopyDialog : CopyMulitDataBase
    {

        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList; 
        private System.Data.DataColumn mainColInUserID;
        private System.Data.DataColumn mainColUserID;
        private System.Data.DataColumn mainColUserName;
        private System.Data.DataColumn mainColDeptName;
        private System.Data.DataColumn mainColJobName;
        private System.Data.DataColumn mainColUserLevel;
        private System.Data.DataColumn mainColCompanyName;
        private System.Windows.Forms.BindingSource bsList;


        public Sys_UserRightCopyDialog()
        {
            InitializeComponent();
        }

        private void Sys_UserRightCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }


        public override void Init()
        {
            base.Init();

            // InUserRightID is not among the designer's columns, so it must come from the loaded
            // data; SetColumnCaption hides the same name.
            InObjectIDName = "InUserRightID";
            MainObjectName = "Sys_UserRight";

            FunctionID = "Sys_UserRightView";

            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";

            RootCaption = "";

            // Unlike the rights-group dialog, FilterCondition is left as the base class holds it.
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Rows only are removed; columns are kept for the grid setup.
            dsList.Tables[0].Clear();//先清除
            Sys_UserRightControl.LoadData(FilterCondition, dsList);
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
            // Runs only once the table has columns. Every name below must then be a grid column,
            // since a missing one yields null and the assignment throws.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                
                xfDataGridView.Columns["UserID"].HeaderText = "用户编号";
                xfDataGridView.Columns["UserName"].HeaderText = "用户名称";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门名称";
                xfDataGridView.Columns["JobName"].HeaderText = "职务名称";
                xfDataGridView.Columns["UserLevel"].HeaderText = "职务级别";
                xfDataGridView.Columns["CompanyName"].HeaderText = "所属公司";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);//自定义配置
                this.xfDataGridView.SetDGColumnsStyle();

                // The three id columns are hidden after the shared styling runs, so they stay in
                // the data but out of view.
                xfDataGridView.Columns["InUserRightID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;

                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }


        
        #endregion
    }
}
