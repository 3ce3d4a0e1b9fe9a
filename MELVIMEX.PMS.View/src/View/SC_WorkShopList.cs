/*
 * Lists workshop records in a grid and lets the user filter, open, create and delete them through
 * the ListStandard base form. Init sets the table, key columns and tree settings, then loads rows.
 * LoadData empties the first table of dsList and has SC_WorkShopControl refill it under
 * FilterCondition before handing it to the grid. FilterData joins the search fields from GetFilter
 * to the filter it receives and reloads. New and Open point the base form at SC_WorkShopView as
 * its editor.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.View.Control;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 功能名:SC_WorkShopList
    /// </summary>
    public partial class SC_WorkShopList : MELVIMEX.UI.Win.Common.ListStandard 
    {
        public SC_WorkShopList()
        {
            InitializeComponent();
        }

        private void SC_WorkShopList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InWorkShopID";
            this.ObjectIDName = "WorkShopID";
            this.MainObjectName = "SC_WorkShop";
            this.TableOrViewName = "SC_WorkShop";
            this.TextColumnName = "WorkShopName";
            this.TagColumName = "InWorkShopID";
            this.ParentColumnName = "InWorkShopID";
            this.RootCaption = "生产车间";
            this.FunctionID = "SC_WorkShopList";
            // The names are all assigned before base.Init runs, and LoadData follows it so the
            // grid is filled once setup is done.
            base.Init();
            this.LoadData();
        }
      
        private void SetColumnCaption()
        {
            // Columns are looked up by name only once the grid has any; each listed name must then
            // exist, since a missing one yields a null column and setting its property throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["WorkShopID"].HeaderText = "车间编号";
                this.xfDataGridView.Columns["WorkShopName"].HeaderText = "车间名称";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["ChargerName"].HeaderText = "负责人";
                this.xfDataGridView.Columns["TelPhone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单时间";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "公司";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // Key and audit columns are hidden after the style calls but stay in the bound
                // table.
                this.xfDataGridView.Columns["InWorkShopID"].Visible = false;
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["Charger"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Tables[0] is dtList, the table bsList binds to; clearing it first makes the refill
            // start from an empty table.
            this.dsList.Tables[0].Clear();
            SC_WorkShopControl.LoadData(this.FilterCondition, this.dsList);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The workshop edit view is set as MainEdit on each call, before the base method runs.
            base.MainEdit = SC_WorkShopView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = SC_WorkShopView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base handling runs first, then the same list of records goes to
            // SC_WorkShopControl for deletion.
            SC_WorkShopControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            //把本窗体过滤条件加上父类过滤条件
            base.FilterData(this.GetFilter() + filter);

            //载入数据
            this.LoadData();
        }

        /// <summary>
        /// 取得本窗体的过滤条件
        /// </summary>
        /// <returns>过滤条件</returns>
        private string GetFilter()
        {
            // Each non-empty field adds one clause followed by " and ", so name text A'B gives "
            // SC_WorkShop.WorkShopName like '%A''B%'  and ", which FilterData's incoming filter
            // then completes; with no fields set the result is an empty string.
            string sqlWhere = "";
            if (this.xfTxtBoxWorkShopID.Text != null && !this.xfTxtBoxWorkShopID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                sqlWhere += string.Format(" SC_WorkShop.WorkShopID like '%{0}%' ", this.xfTxtBoxWorkShopID.Text.ToString().Replace("'", "''"));
                if (sqlWhere.Length > 1)
                    sqlWhere += " and ";
            }
            if (this.xfTxtBoxWorkShopName.Text != null && !this.xfTxtBoxWorkShopName.Text.ToString().Equals(""))
            {
                sqlWhere += string.Format(" SC_WorkShop.WorkShopName like '%{0}%' ", this.xfTxtBoxWorkShopName.Text.ToString().Replace("'", "''"));
                if (sqlWhere.Length > 1)
                    sqlWhere += " and ";
            }
            // A Key of 0, the designer default, means nothing has been picked, so that clause is
            // left out.
            if (this.xfTxtBtnCharger.Key != 0)
            {
                sqlWhere += string.Format(" SC_WorkShop.Charger = '{0}' ", this.xfTxtBtnCharger.Key);
                if (sqlWhere.Length > 1)
                    sqlWhere += " and ";
            }
            if (this.xfTxtBtnInCompanyID.Key != 0)
            {
                sqlWhere += string.Format(" SC_WorkShop.InComID = '{0}' ", this.xfTxtBtnInCompanyID.Key);
                if (sqlWhere.Length > 1)
                    sqlWhere += " and ";
            }
            if (this.xfComBoxTreParentDeptID.Key != 0)
            {
                // The department key is written unquoted, while the charger and company keys above
                // are quoted as strings.
                sqlWhere += string.Format(" SC_WorkShop.InDeptID={0} ", this.xfComBoxTreParentDeptID.Key);
                if (sqlWhere.Length > 1)
                    sqlWhere += " and ";
            }
            return sqlWhere;
        }
    }
}
