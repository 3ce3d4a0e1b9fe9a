/*
 * Shows log records in a read-only list. Init hides the new, open and delete buttons, sets the
 * user filter to the signed-in user, names the Sys_Log object and its id fields, then loads rows
 * and sets captions. Every reload goes through LoadData, which clears the first table of dsList
 * and refills it through Sys_LogManager. The condition it uses joins the framework filter with
 * clauses built from the filter boxes. Captions are set from Init and again when the form's Load
 * event fires.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 日志管理列表
    /// </summary> 
    public partial class Sys_LogList : ListStandard
    {
        public Sys_LogList()
        {
            InitializeComponent();
        }

        private void Sys_LogList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 设置列的HeadText
        /// </summary>
        private void SetColumnCaption()
        {
            // Skipped while the grid has no columns, such as before any data is bound; once it has
            // columns, each named column below is expected to exist in the loaded data.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["form"].HeaderText = "制单模块";
                this.xfDataGridView.Columns["Operation"].HeaderText = "操作";
                this.xfDataGridView.Columns["UserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "公司";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["billid"].HeaderText = "单据号";
                this.xfDataGridView.Columns["ServerName"].HeaderText = "客户端名称";
                this.xfDataGridView.Columns["ip"].HeaderText = "IP地址";
                this.xfDataGridView.Columns["sate"].HeaderText = "状态";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                //设置用户定义列
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // Hidden last, after the custom column definitions and styles have been applied to
                // the grid.
                xfDataGridView.Columns["InLogID"].Visible = false;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            tsBtn_New.Visible = false;
            tsBtn_Open.Visible = false;
            tsBtn_Delete.Visible = false;
            // Set before base.Init and LoadData so that the first load's GetFilter already limits
            // rows to the current user.
            this.xfTxtBtnUser.Key = MELVIMEX.SolveZa.UserInfo.InUserID;
            MainObjectName = "Sys_Log";
            InObjectIDName = "InLogID";
            ObjectIDName = "LogID";
            base.Init();
            LoadData();
            SetColumnCaption();
            this.xfDataGridView.conMenStrDataGrid = null;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            this.dsList.Tables[0].Clear();
            string condition = FilterCondition;
            if (condition.Length > 0)
            {
                // A condition that contains the date function gets a leading " and " before it is
                // joined with the other clauses; any other non-empty condition is used unchanged.
                if (condition.Contains("dbo.FormatDate(Sys_Log.DoBillDate)"))
                    condition = " and " + condition;
                else
                    condition = FilterCondition;
            }
            // The combined condition and InCossCompanyID go to Sys_LogManager together with
            // dsList, whose first table is then bound as the list's source.
            MELVIMEX.SystemSet.Logic.Sys_LogManager.LoadData(condition + GetFilter(), dsList,InCossCompanyID);
            ListDataSource = this.dsList.Tables[0];
        }
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            base.FilterData(filter + GetFilter());
            LoadData();
        }
        /// <summary>
        /// Builds extra WHERE clauses, each starting with " and " so they can follow any condition.
        /// A user key of 0 adds no user clause, empty boxes add nothing, and single quotes are
        /// doubled. Example: key 5 with state ab'c gives " and Sys_Log.InUserID = 5  and sate like
        /// '%ab''c%' ".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            if (this.xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" and Sys_Log.InUserID = {0} ", this.xfTxtBtnUser.Key);
            }
            if (this.xfTxtBoxState.Text != null && !xfTxtBoxState.Text.ToString().Equals(""))
            {
                filter += string.Format(" and sate like '%{0}%' ", this.xfTxtBoxState.Text.ToString().Replace("'", "''"));
            }
            if (this.xfTxtBoxServerName.Text != null && !xfTxtBoxServerName.Text.ToString().Equals(""))
            {
                filter += string.Format("  and ServerName like '%{0}%' ", this.xfTxtBoxServerName.Text.ToString().Replace("'","''") );
            }
            if (this.xfTxtBoxform.Text != null && !xfTxtBoxform.Text.ToString().Equals(""))
            {
                filter += string.Format(" and Form like '%{0}%' ", this.xfTxtBoxform.Text.ToString().Replace("'", "''"));
            }
            return filter;
        }
    }
}
