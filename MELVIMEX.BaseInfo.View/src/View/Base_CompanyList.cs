/*
 * Lists company records in a tree-and-grid form whose list behavior comes from ListStandard. Init
 * sets the base class's table, key and tree column names, then LoadData clears dsList's first
 * table, has Base_CompanyControl fill dsList using base.FilterCondition, and hands that table to
 * the grid. FilterData puts LIKE conditions built from the three search boxes in front of the
 * caller's filter before reloading. New and Open point MainEdit at the Base_CompanyView instance
 * before the base call. DeleteBill passes the same list first to the base and then to
 * Base_CompanyControl.
 */
using System;
using System.Windows.Forms;

using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_CompanyList : MELVIMEX.UI.Win.Common.ListStandard
    {
        public Base_CompanyList()
        {
            InitializeComponent();
        }
        #region 窗体事件

        private void Base_CompanyList_Load(object sender, EventArgs e)
        {
            // Captions are applied on Load, and SetColumnCaption does nothing while the grid has
            // no columns.
            SetColumnCaption();
        }
        #endregion

        #region 重载逻辑

        /// <summary>
        /// 用来显示窗体时的逻辑处理
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            // All base settings are assigned before base.Init so it runs with them, and LoadData
            // follows so the list is filled when the form is first shown.
            base.InObjectIDName = "InCompanyID";
            base.ObjectIDName = "CompanyID";
            base.MainObjectName = "Base_Company";
            base.TableOrViewName = "Base_Company";
            base.TextColumnName = "CompanyName";
            base.TagColumName = "InCompanyID";
            base.ParentColumnName = "ParentCompanyID";
            base.RootCaption = "企业信息";
            base.FunctionID = "Base_CompanyList";
            base.Init();

            LoadData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The first table is emptied before Base_CompanyControl refills dsList, and
            // ListDataSource is reassigned afterwards.
            dsList.Tables[0].Clear();
            Base_CompanyControl.LoadData(base.FilterCondition, dsList);
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary> 
        /// 设置列的Header信息 
        /// </summary> 
        private void SetColumnCaption()
        {
            // Skipped when the grid has no columns yet; otherwise each name below is looked up by
            // column name, so each one must exist in the loaded table.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["CompanyID"].HeaderText = "企业编号";
                xfDataGridView.Columns["CompanyName"].HeaderText = "企业名称";
                xfDataGridView.Columns["Corporate"].HeaderText = "企业法人";
                xfDataGridView.Columns["TelPhone"].HeaderText = "移动电话";
                xfDataGridView.Columns["Email"].HeaderText = "企业邮箱";
                xfDataGridView.Columns["Address"].HeaderText = "企业地址";
                xfDataGridView.Columns["Fax"].HeaderText = "传真号";
                xfDataGridView.Columns["WebSite"].HeaderText = "网页地址";
                xfDataGridView.Columns["Mobile"].HeaderText = "固定电话";
                xfDataGridView.Columns["PostCode"].HeaderText = "邮政编码";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["CompanyNO"].HeaderText = "入网编号";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // The key column and user ID column are hidden after the two style calls have run.
                xfDataGridView.Columns["InCompanyID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 初始化条件
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        #region 打开、新建、删除操作

        /// <summary>
        /// 新建
        /// </summary>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before base.New so the base call works with the company view; Open
            // follows the same order.
            base.MainEdit = Base_CompanyView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.New(inObjectIDValue);

        }

        /// <summary>
        /// 打开
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = Base_CompanyView.Instance as MELVIMEX.UI.Win.Common.IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handling runs first, then Base_CompanyControl receives the same list.
            base.DeleteBill(deleteBills);
            Base_CompanyControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 数据过滤
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // Every search-box condition ends with " and ", so these conditions are placed before
            // the caller's filter; the list is then reloaded.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        #endregion

        #endregion

        #region 私有函数
        /// <summary>
        /// 得到过滤条件
        /// </summary>
        /// <returns>过滤条件</returns>
        private string GetFilter()
        {
            // Each non-empty box adds a LIKE clause with single quotes doubled, followed by " and
            // ". For example, a CompanyID of A'B gives " Base_Company.CompanyID like '%A''B%'  and
            // ". If all three boxes are empty, the result is an empty string.
            String filter = "";

            if (xfTxtBoxCompanyID.Text != null && !xfTxtBoxCompanyID.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_Company.CompanyID like '%{0}%' ", xfTxtBoxCompanyID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBoxCompanyName.Text != null && !xfTxtBoxCompanyName.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_Company.CompanyName like '%{0}%' ", xfTxtBoxCompanyName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBoxCorporate.Text != null && !xfTxtBoxCorporate.Text.ToString().Equals(""))
            {
                filter += string.Format(" Base_Company.Corporate like '%{0}%' ", xfTxtBoxCorporate.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;
        }


        #endregion
    }
}
