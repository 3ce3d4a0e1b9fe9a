/*
 * Lists invoice-type records in a ListStandard grid and filters them. Init sets the key and object
 * names and the function ID, then calls the base Init and loads data. LoadData refills the single
 * table of dsList through Base_InvoiceControl using FilterCondition and hands it to the grid as
 * ListDataSource. FilterData puts the text-box clauses from GetFilter in front of the caller's
 * filter, passes the result to the base class, then reloads. New and Open set MainEdit to the
 * invoice edit view before calling the base class.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_InvoiceList : ListStandard
    {
        public Base_InvoiceList()
        {
            InitializeComponent();
        }
        #region 事件
        private void Base_InvoiceList_Load(object sender, EventArgs e)
        {
            //设置显示的列头的标题
            SetColumnCaption();
        }
        #endregion        
        #region 方法
        //界面初始化
        public override void Init()
        {
            TabText = Text;

            this.InObjectIDName = "InInvoiceID";
            this.ObjectIDName = "InvoiceID";
            this.MainObjectName = "Base_Invoice";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "Base_InvoiceList";
            base.Init();
            LoadData();

        }
        public override void LoadData()
        {
            base.LoadData();     
            // Clearing first means the table holds only the rows returned for the current
            // FilterCondition.
            dsList.Tables[0].Clear();         
            Base_InvoiceControl.LoadData(FilterCondition, dsList);//加载数据
            ListDataSource = dsList.Tables[0];

        }
        public override void New(int inObjectIDValue)
        {
            // MainEdit is set before the base call so the base class works with the invoice edit
            // view; if Instance is not an IViewEdit, the as cast leaves it null.
            MainEdit = Base_InvoiceView.Instance as IViewEdit;
            base.New(inObjectIDValue);

        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit = Base_InvoiceView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base class handles the list first, then the control deletes the records in
            // deleteBills.
            Base_InvoiceControl.DeleteBill(deleteBills);//删除

        }
        public override void FilterData(string filter)
        {
            // With ID "A1" and an empty name box, this passes " InvoiceID like '%A1%'  and " +
            // filter; with both boxes empty, only filter is passed.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        #endregion
        //设置列显示的标题
        private void SetColumnCaption()
        {
            // Columns are looked up by name below, so this runs only once the grid has columns,
            // and every named column must exist.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["InvoiceID"].HeaderText = "开票类型编号";
                xfDataGridView.Columns["InvoiceName"].HeaderText = "开票类型";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                //设置明细数据网表格样式
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                //设置表格单元格格式
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                // Styling comes after the captions and fill mode; the two key columns are hidden
                // last.
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.Columns["InInvoiceID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        /// <summary>
        /// 组织查询条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filter = "";

            //类别编码
            if (xfTxtBoxInvoiceID.Text != null && !xfTxtBoxInvoiceID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled, so a'b becomes a''b and stays inside the quoted
                // literal.
                filter += string.Format(" InvoiceID like '%{0}%' ", xfTxtBoxInvoiceID.Text.ToString().Replace("'", "''"));
                // filter is never empty at this point, so " and " is always appended.
                if (filter.Length > 1)
                    filter += " and ";

            }
            //类别名称
            if (xfTxtBoxInvoiceName.Text != null && !xfTxtBoxInvoiceName.Text.ToString().Equals(""))
            {
                filter += string.Format(" InVoiceName like '%{0}%' ", xfTxtBoxInvoiceName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";

            }
 
            // Returns "" or one or two clauses, each ending in " and ", ready to join the caller's
            // filter.
            return filter;

        }
    }
}
