/*
 * Lists payment methods in a grid, with a tree built from the parent column, and filters them by
 * the code and name text boxes. Init sets the field and table names the base list uses, then loads
 * data. Every load clears the single table in dsList, refills it through Base_PaymentControl using
 * the current FilterCondition and rebinds the grid to it. New and Open set the payment edit view
 * as MainEdit before handing off to the base list.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 结算方式列表
    /// </summary>
    public partial class Base_PaymentList : ListStandard
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_PaymentList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Base_PaymentList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void Init()
        {
            //窗体名称
            this.TabText = this.Text;

            //上级单据编号对应字段名
            this.InObjectIDName = "InPaymentID";

            //单据编号对应字段名
            this.ObjectIDName = "PaymentID";

            //主表或视图
            this.MainObjectName = "Base_Payment";

            //表或视图
            this.TableOrViewName = "Base_Payment";

            //文本列
            this.TextColumnName = "PaymentName";

            //标签列
            this.TagColumName = "InPaymentID";

            //父列
            this.ParentColumnName = "InPaymentID";

            //树根节点名称
            this.RootCaption = "结算方式";

            //功能编号
            this.FunctionID = "Base_PaymentList";

            // The names set above must be in place before the base setup runs.
            base.Init();

            this.LoadData();
        }

        /// <summary>
        /// 对列表的列的标题进行重新设定
        /// </summary>
        private void SetColumnCaption()
        {
            // If no data has been bound yet there are no columns, and the method does nothing.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                // Each named column must exist in the loaded table, or the indexer returns null
                // and the assignment throws.
                this.xfDataGridView.Columns["PaymentID"].HeaderText = "结算方式编号";
                this.xfDataGridView.Columns["PaymentName"].HeaderText = "结算方式";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // These two columns are hidden last, after the shared column setup.
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 窗体数据、条件初始化
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            //加载数据
            this.LoadData();
        }

        #region 数据操作

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // The table is cleared first so that rows from an earlier load are not kept alongside
            // the new ones.
            this.dsList.Tables[0].Clear();

            Base_PaymentControl.LoadData(this.FilterCondition, this.dsList);

            // The grid is rebound to the refilled table.
            this.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="inObjectIDValue">上级编号</param>
        public override void New(int inObjectIDValue)
        {
            // The cast gives null if the instance does not implement IViewEdit.
            this.MainEdit = Base_PaymentView.Instance as IViewEdit;

            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="inObjectIDValue">编辑选中行的节点ID</param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = Base_PaymentView.Instance as IViewEdit;

            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills">要删除的编码数组</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs before the rows are deleted through Base_PaymentControl.
            base.DeleteBill(deleteBills);

            Base_PaymentControl.DeleteBill(deleteBills);
        }

        #endregion

        /// <summary>
        /// 对结果进行过滤操作
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            //根据查询条件对数据进行过滤
            base.FilterData(this.GetFilter() + filter);

            //加载数据
            this.LoadData();
        }

        /// <summary>
        /// 取得过滤条件
        /// </summary>
        /// <returns>过滤条件，取代where关键字</returns>
        private string GetFilter()
        {
            // An empty result means neither text box has a value.
            string result = "";

            //编码
            if (this.xfTxtBoxPaymentID.Text != null && !this.xfTxtBoxPaymentID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled before the text is placed in the clause, so O'B
                // becomes O''B, and the value matches anywhere in PaymentID.
                result += string.Format(" PaymentID like '%{0}%' ", this.xfTxtBoxPaymentID.Text.ToString().Replace("'", "''"));

                // This test is always true after the append, so the clause always ends with " and
                // ". With code A1 and an empty name, the result is " PaymentID like '%A1%'  and ",
                // and FilterData appends its filter text after it.
                if (result.Length > 1)
                    result += " and ";
            }

            //结算方式
            if (this.xfTxtBoxPaymentName.Text != null && !this.xfTxtBoxPaymentName.Text.ToString().Equals(""))
            {
                result += string.Format(" PaymentName like '%{0}%' ", this.xfTxtBoxPaymentName.Text.ToString().Replace("'", "''"));

                // As above, a name clause is also left ending in " and ".
                if (result.Length > 1)
                    result += " and ";
            }

            return result;
        }
    }
}
