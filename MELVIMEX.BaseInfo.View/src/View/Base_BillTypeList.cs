/*
 * Manages bill type records in a list view built on ListStandard. The main object, the table or
 * view, and the text, tag and parent columns all name the same bill type view. Init assigns these
 * settings, runs base Init and then LoadData. LoadData runs the base step first, then refills
 * dsList's table from Base_BillTypeControl using FilterCondition and assigns it as ListDataSource.
 * New and Open route to Base_BillTypeView as the edit form. Delete refuses any selection that
 * contains a system bill type. DeleteBill removes the rows through the base and then the control.
 * FilterData puts the GetFilter text in front of the filter and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_BillTypeList : ListStandard
    {
        /// <summary>
        /// Holds one table, dtList, which LoadData reaches as Tables[0]; bsList is bound to that
        /// table.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;

        public Base_BillTypeList()
        {
            InitializeComponent();
        }

        private void Base_BillTypeList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化方法,开发人员实现此方法时，
        /// 1√、 TabText属性暂时没有实际用途，自行处理
        /// 2√、务必调用。LoadData方法
        /// </summary>
        public override void Init()
        {
            // All settings are assigned before base Init, so base Init runs with them in place;
            // LoadData comes last.
            this.TabText = this.Text;
            this.InObjectIDName = "InBillTypeID";
            this.ObjectIDName = "BillTypeID";
            this.MainObjectName = "v_Base_BillType";
            this.TableOrViewName = "v_Base_BillType";
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "出入库类型";
            this.FunctionID = "Base_BillTypeList";
            base.Init();
            this.LoadData();
        }

        /// <summary>
        /// 必须要被重载：开发人员实现此方法时，
        /// 1√、务必调用 父类的 LoadData方法
        /// </summary>
        public override void LoadData()
        {
            // Here the base step runs first, before the table is cleared and refilled from the
            // control.
            base.LoadData();

            // Clearing first leaves the table holding only the rows from this load.
            dsList.Tables[0].Clear();
            Base_BillTypeControl.LoadData(this.FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新建：开发人员实现此方法时，
        /// 1√、Base_BillTypeView.Instance 必须是你实现的明细类中的Instance属性
        /// 2√、务必调用 父类的 New方法
        /// 此方法调用IViewEdit 的明细新建方法，Base_BillTypeView
        /// 必须继承IViewEdit接口
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void New(int inObjectIDValue)
        {
            // The "as" cast gives null when Instance is not an IViewEdit; MainEdit must be set
            // before base New is called.
            this.MainEdit = Base_BillTypeView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 修改：开发人员实现此方法时，
        /// 1、Base_BillTypeView.Instance 必须是你实现的明细类中的Instance属性
        /// 2、务必调用 父类的 Open方法
        /// 此方法调用IViewEdit 的明细修改方法，Base_BillTypeView
        /// 必须继承IViewEdit接口
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            // Same rule as New: MainEdit is set to the edit view before base Open is called.
            this.MainEdit = Base_BillTypeView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void Delete()
        {
            // Nothing happens when the grid has no current row.
            if (this.xfDataGridView.CurrentRow == null)
                return;
            var rst = false;
            // One system bill type anywhere in the selection cancels the whole delete. For
            // example, with three rows selected and one having IsSysBill true, a message is shown
            // and none of the rows are deleted.
            foreach (DataGridViewRow item in this.xfDataGridView.SelectedRows)
            {
                if (QConvert.ToBoolean(item.Cells["IsSysBill"].Value))
                {
                    MessageBox.Show("系统默认的单据类型不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            if (!rst)
                base.Delete();
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base step runs first, then the control deletes the same list of bills.
            Base_BillTypeControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // The GetFilter text goes in front of the caller's filter, and LoadData then reloads
            // with FilterCondition.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        #region 私有方法

        private void SetColumnCaption()
        {
            // With no columns, Columns[name] yields null and the property set would throw; each
            // name below must exist in the loaded view.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["BillTypeID"].HeaderText = "编号";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型名称";
                this.xfDataGridView.Columns["TypeCode"].HeaderText = "类型";
                this.xfDataGridView.Columns["ParentBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["ParentBillTypeName"].HeaderText = "出入库类型";
                this.xfDataGridView.Columns["FunctionID"].HeaderText = "模块编号";
                this.xfDataGridView.Columns["Description"].HeaderText = "模块名称";
                this.xfDataGridView.Columns["IsSysBill"].HeaderText = "系统必须";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // Fill mode sizes the visible columns so they share the grid's full width.
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }


        public override void InitForm()
        {
            base.InitForm();
            // Reloads the list once the base form setup has finished.
            this.LoadData();
        }
        /// <summary>
        /// Its result is placed in front of every filter passed to FilterData.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            return filter;
        }
        #endregion
    }
}
