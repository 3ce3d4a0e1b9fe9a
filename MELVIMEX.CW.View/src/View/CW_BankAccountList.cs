/*
 * Lists bank accounts, which are accountant subjects with parent subject ID 5, in the grid
 * inherited from ListStandard. Init sets the key and object names on the base form and then loads.
 * LoadData clears dsList, adds the parent-ID clause to FilterCondition, fills dsList through
 * CW_AccountantSubjectControl and binds its first table as ListDataSource. FilterData puts a
 * clause built from the three search boxes in front of the caller's filter and reloads. New and
 * Open point MainEdit at the CW_BankAccountView instance before handing over to the base.
 */
using System;
using System.Collections;
using MELVIMEX.CW.View.Control;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 银行账户管理
    /// </summary>
    public partial class CW_BankAccountList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// 银行账户管理
        /// </summary>
        public CW_BankAccountList()
        {
            InitializeComponent();
        }

        private void CW_BankAccountList_Load(object sender, EventArgs e)
        {
            // Captions are set on Load, once the grid has columns from the data loaded in Init.
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;

            // These names and FunctionID are all set before base.Init runs.
            InObjectIDName = "InSubjectID";
            ObjectIDName = "SubjectID";
            MainObjectName = "CW_AccountantSubject";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";

            FunctionID = "CW_BankAccountList";
            base.Init();

            LoadData();
        }

        private void SetColumnCaption()
        {
            // With no columns nothing is set; otherwise every named column below must exist, since
            // a missing name yields null and the property access throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["SubjectID"].HeaderText = "科目编号";
                xfDataGridView.Columns["SubjectName"].HeaderText = "科目名称";
                xfDataGridView.Columns["SubjectShortName"].HeaderText = "科目简称";
                xfDataGridView.Columns["TotalMoney"].HeaderText = "账户余额";
                xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["ParentSubjectName"].HeaderText = "上级科目";
                xfDataGridView.Columns["UserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // These columns are hidden after the shared column setup and style calls have run.
                xfDataGridView.Columns["InSubjectID"].Visible = false;
                xfDataGridView.Columns["IsSys"].Visible = false;
                xfDataGridView.Columns["ParentSubjectID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                // If FormatNumberMoney is 2 the format is "N2", so 1234.5 shows as 1,234.50 in a
                // culture using those separators.
                xfDataGridView.Columns["TotalMoney"].DefaultCellStyle.Format =
                    string.Format("N{0}", SolveZa.SysParameter.FormatNumberMoney);

            }
        }

        /// <summary>
        /// 窗体激活执行方法
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            // Data is reloaded each time the form is activated.
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps rows from an earlier load from piling up in the table.
            dsList.Tables[0].Clear();
            // An existing condition "X" becomes "X and CW_AccountantSubject.ParentSubjectID=5"; an
            // empty one becomes just the parent-ID clause.
            if (FilterCondition.Length > 0)
                FilterCondition += "  and  CW_AccountantSubject.ParentSubjectID=5    ";
            else
                FilterCondition = "  CW_AccountantSubject.ParentSubjectID=5    ";
            CW_AccountantSubjectControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新增账户
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New or base.Open, which then work with the bank
            // account edit view.
            base.MainEdit = CW_BankAccountView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = CW_BankAccountView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The same list of bills goes to the base first and then to the subject control.
            CW_AccountantSubjectControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // With SubjectID text "01" and filter "A", the base gets
            // "CW_AccountantSubject.ParentSubjectID=5 and CW_AccountantSubject.SubjectID like
            // '%01%' and A".
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 拼过滤条件语句
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filter = "    CW_AccountantSubject.ParentSubjectID=5  and ";
            // A null or empty box adds no clause.
            if (this.xfTxtBoxSubjectID.Text != null && !this.xfTxtBoxSubjectID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so text such as O'Neil stays inside the SQL literal as
                // O''Neil.
                filter = filter + string.Format(" CW_AccountantSubject.SubjectID like '%{0}%' ", this.xfTxtBoxSubjectID.Text.ToString().Replace("'", "''"));
                // The filter already holds the parent-ID clause, so this test always passes and
                // each added clause ends with "and".
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxSubjectShortName.Text != null && !this.xfTxtBoxSubjectShortName.Text.ToString().Equals(""))
            {
                filter = filter + string.Format(" CW_AccountantSubject.SubjectShortName like '%{0}%' ", this.xfTxtBoxSubjectShortName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";

            }
            if (this.xfTxtBoxSubjectName.Text != null && !this.xfTxtBoxSubjectName.Text.ToString().Equals(""))
            {
                filter = filter + string.Format(" CW_AccountantSubject.SubjectName like '%{0}%' ", this.xfTxtBoxSubjectName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";

            }

            return filter;
        }
    }
}
