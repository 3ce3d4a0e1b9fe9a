/*
 * Provides the list screen for bill-dispose records, built on ListStandard. Init sets the key and
 * object names, hides the left split panel and loads the rows. LoadData clears the bound table and
 * refills it through Base_BillDisposeControl's static loader. New and Open point the base at the
 * Base_BillDisposeView edit form, and DeleteBill hands the selected bills to the control after the
 * base has handled them.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_BillDisposeList : ListStandard
    {
        public Base_BillDisposeList()
        {
            InitializeComponent();
        }

        private void Base_BillDisposeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            this.TabText = this.Text;
            //业务对象主键ID名称
            InObjectIDName = "InBillDisposeID";
            //数据库表真实主键ID名称
            ObjectIDName = "BillDisposeID";
            //业务主对象名称
            MainObjectName = "Base_BillDispose";

            // Table, text, tag and parent column names are left empty and the left panel is
            // collapsed, because this list has no tree to build. The names are set before
            // base.Init() runs, so any use the base makes of them sees these values.
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FilterCondition = " ";
            xfSplitContainer1.Panel1Collapsed = true;

            FunctionID = "Base_BillDisposeList";
            base.Init();

            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so rows from an earlier load are not left mixed in with
            // the new ones. The ListDataSource is assigned only after the refill.
            dsList.Tables[0].Clear();
            Base_BillDisposeControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The edit form is chosen before the base call so the base opens this form. The as
            // cast gives null if Instance does not implement IViewEdit.
            MainEdit = Base_BillDisposeView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = Base_BillDisposeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base step runs first, and then the same list goes to the control for the actual
            // bill deletion.
            base.DeleteBill(deleteBills);
            Base_BillDisposeControl.DeleteBill(deleteBills);
        }

        private void FilterData(string filter)
        {
            base.FilterData(GetFilter());            
        }

        private void SetColumnCaption()
        {
            // The check skips renaming while the grid has no columns yet. Once columns exist,
            // every name used below must be present, because a missing name returns null and the
            // property set throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["InBillDisposeID"].Visible = false;
                xfDataGridView.Columns["BillDisposeID"].HeaderText = "单号";
                xfDataGridView.Columns["FunctionID"].Visible = false;
                xfDataGridView.Columns["Description"].HeaderText = "模块名称";
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["BillName"].HeaderText = "显示别名";
                xfDataGridView.Columns["DoBillUser"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }


        private string GetFilter()
        {
            string filter = "";

            return filter;
        }

    }
}
