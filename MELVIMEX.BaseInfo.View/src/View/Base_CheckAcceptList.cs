/*
 * Drives the list window for check-accept records. Init sets the base class's key, code, table,
 * tree text, tag and parent column names, calls base.Init and loads rows. LoadData clears dsList,
 * refills it through Base_CheckAcceptControl with base.FilterCondition and sets the first table as
 * the list source. New and Open point MainEdit at the Base_CheckAcceptView instance before
 * delegating to the base. DeleteBill hands the same list to the base and then to the control.
 * FilterData prepends the ID and name box conditions and then reloads.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_CheckAcceptList : ListStandard
    {
        public Base_CheckAcceptList()
        {
            InitializeComponent();
        }

        private void Base_CheckAcceptList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        #region 公用方法

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;

            // These names are all assigned before base.Init() runs. ParentColumnName names the
            // same column as TagColumName, so each row's parent value is its own key.
            base.InObjectIDName = "InCheckAcceptID";
            base.ObjectIDName = "CheckAcceptID";
            base.MainObjectName = "Base_CheckAccept";
            base.TableOrViewName = "Base_CheckAccept";
            base.TextColumnName = "CheckAcceptName";
            base.TagColumName = "InCheckAcceptID";
            base.ParentColumnName = "InCheckAcceptID";
            base.RootCaption = "验收方式";
            base.FunctionID = "Base_CheckAcceptList";
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 加载数据列表
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is emptied first, so the refill under the current filter starts from no
            // rows.
            dsList.Tables[0].Clear();
            Base_CheckAcceptControl.LoadData(base.FilterCondition, dsList);
            base.ListDataSource = dsList.Tables[0];
        }

        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {
                //Code为“验收编号”列
                xfDataGridView.Columns["CheckAcceptID"].HeaderText = "验收编号";
                //Name为“验收名称”列
                xfDataGridView.Columns["CheckAcceptName"].HeaderText = "验收名称";
                //制单人列
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                //制单日期列
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                //备注列
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Fill mode is set before the custom-column and style calls, and the key and
                // user-ID columns are hidden last.
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                //==自定义列==
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                xfDataGridView.Columns["InCheckAcceptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 初始化窗体数据，如业务员，地区等
        /// </summary>
        public override void InitForm()
        {
            // InitForm also reloads, so rows are fetched only after the base form setup has
            // finished.
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The as cast gives null rather than throwing when the instance is not an IViewEdit.
            // MainEdit is reassigned on every New.
            base.MainEdit = Base_CheckAcceptView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开视图
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // This repeats the editor assignment from New on each Open.
            base.MainEdit = Base_CheckAcceptView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除表单
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, and then Base_CheckAcceptControl receives the same
            // list of bills.
            base.DeleteBill(deleteBills);
            Base_CheckAcceptControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The box conditions come before the caller's filter, and LoadData then queries with
            // base.FilterCondition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filter = "";
            // Each filled box adds a LIKE clause with single quotes doubled, plus a trailing " and
            // ". The length check always passes once a clause is added. ID 12 and name Box give "
            // CheckAcceptID like '%12%'  and  CheckAcceptName like '%Box%'  and ". Both boxes
            // empty give "".
            if (xfTxtBoxCheckAcceptID.Text != null && !xfTxtBoxCheckAcceptID.Text.ToString().Equals(""))
            {
                filter += string.Format(" CheckAcceptID like '%{0}%' ", xfTxtBoxCheckAcceptID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxCheckAcceptName.Text != null && !xfTxtBoxCheckAcceptName.Text.ToString().Equals(""))
            {
                filter += string.Format(" CheckAcceptName like '%{0}%' ", xfTxtBoxCheckAcceptName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }

        #endregion 公用方法
    }
}
