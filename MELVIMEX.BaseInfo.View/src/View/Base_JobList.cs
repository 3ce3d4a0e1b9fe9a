/*
 * Lists job records in the standard list form, which inherits its tree, grid and editing flow from
 * ListStandard and gets its data from Base_JobControl. Init sets the table and column names the
 * base class uses, then loads. LoadData refills dsList using the current FilterCondition and hands
 * its table to the grid. FilterData puts the ID and name box conditions in front of the given
 * filter and reloads. New and Open send editing to the shared Base_JobView form. Delete refuses
 * any selection that contains the job named 系统管理.
 */
using System;
using System.Collections;
using MELVIMEX.UI.Win.Common;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_JobList : ListStandard
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_JobList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Base_JobList_Load(object sender, EventArgs e)
        {
            // Captions are applied only if the grid already has columns when the form loads;
            // otherwise nothing is renamed here.
            SetColumnCaption();
        }

        public override void Init()
        {
            // These names are assigned before base.Init() so they are in place when it runs, and
            // the data is loaded only after it returns.
            TabText = this.Text;
            InObjectIDName = "InJobID";
            ObjectIDName = "JobID";
            MainObjectName = "Base_Job";
            TableOrViewName = "Base_Job";
            TextColumnName = "JobName";
            TagColumName = "InJobID";
            ParentColumnName = "ParentJobID";
            RootCaption = "职务";
            FunctionID = "Base_JobList";
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        /// <summary>
        /// 设置列头显示文字
        /// </summary>
        private void SetColumnCaption()
        {
            //设置列头显示文字
            if (xfDataGridView.Columns.Count > 0)
            {
                // Columns are looked up by name, and the DataGridView indexer returns null for an
                // unknown name, so each named column must exist in the loaded table or this
                // assignment throws.
                xfDataGridView.Columns["JobID"].HeaderText = "职务编号";
                xfDataGridView.Columns["JobName"].HeaderText = "职务名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                //调用设置自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //格式化列

                xfDataGridView.SetDGColumnsStyle();
                // The internal key and the user ID stay in the data but are hidden; this happens
                // after the custom-column and style calls.
                xfDataGridView.Columns["InJobID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing first removes rows from the previous load before Base_JobControl refills
            // dsList with rows matching FilterCondition; Tables[0] is the designer's dtList.
            dsList.Tables[0].Clear();
            Base_JobControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建一条记录
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is pointed at the shared Base_JobView before the base call; the as cast
            // gives null if that form is not an IViewEdit.
            this.MainEdit = Base_JobView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开一条记录
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = Base_JobView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public override void Delete()
        {
            // With no current row, nothing is checked or deleted.
            if (xfDataGridView.CurrentRow == null) return;

            bool JobCannotDelete = false;
            // Every selected row is checked, so the message appears once per protected row, and a
            // single match blocks deletion of the whole selection.
            foreach (DataGridViewRow Row in xfDataGridView.SelectedRows)
            {
                if (Row.Cells["JobName"].Value.ToString().ToLower().Equals("系统管理"))
                {
                    MessageBox.Show("默认的系统管理职务不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    JobCannotDelete = true;
                }
            }
            if (JobCannotDelete == false)
                base.Delete();
        }
        /// <summary>
        /// 删除职务信息及其他相关信息
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The same list goes to the base class first and then to Base_JobControl.
            base.DeleteBill(deleteBills);
            Base_JobControl.DeleteBill(deleteBills);

        }
        #region 过滤数据
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The box conditions come first and the filter argument completes the expression;
            // LoadData then queries with FilterCondition.
            base.FilterData(GetFilter() + filter);

            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strWhereName = "";

            #region 职务编号

            // Each non-empty box adds a LIKE clause followed by " and ", since Length > 1 is
            // always true right after a clause is added. Example: ID box A1 and an empty name box
            // return " JobID like '%A1%'  and ". Single quotes are doubled, so text such as O'K
            // stays inside the literal.
            if (xfTxtBoxJobID.Text != null && !xfTxtBoxJobID.Text.ToString().Equals(""))
            {
                strWhereName += string.Format(" JobID like '%{0}%' ", xfTxtBoxJobID.Text.ToString().Replace("'", "''"));
                if (strWhereName.Length > 1)
                {
                    strWhereName += " and ";
                }
            }

            #endregion

            #region 职务名称
            if (xfTxtBoxJobName.Text != null && !xfTxtBoxJobName.Text.ToString().Equals(""))
            {
                strWhereName += string.Format(" Base_Job.JobName like '%{0}%' ", xfTxtBoxJobName.Text.ToString().Replace("'", "''"));
                if (strWhereName.Length > 1)
                {
                    strWhereName += " and ";
                }
            }


            #endregion


            // Returns an empty string when both boxes are empty, so FilterData passes its argument
            // on unchanged.
            return strWhereName;
        }

        #endregion
    }
}
