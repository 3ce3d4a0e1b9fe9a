/*
 * A list view of code elements built on ListStandard. Init sets the key and table names, hides the
 * left tree panel and loads rows. LoadData clears the bound table, may extend FilterCondition,
 * fills dsList through Code_ItemControl and hands the table to ListDataSource. FilterData puts the
 * text-box conditions from GetFilter in front of the passed filter before reloading. Delete blocks
 * the whole selection when any row is a system element, and New and Open set MainEdit to the
 * Code_ItemView instance before the base runs.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.BarCodeManager.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// 定义码元素列表
    /// </summary>
    public partial class Code_ItemList : ListStandard
    {
        public Code_ItemList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are set on Load; when the grid has no columns yet, SetColumnCaption does
        /// nothing.
        /// </summary>
        private void Code_ItemList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化视图，设置主表名称等
        /// </summary>
        public override void Init()
        {
            //视图Tab标题设置
            this.TabText = this.Text;
            //视图主表ID Name
            InObjectIDName = "InItemID";
            ObjectIDName = "ItemID";
            //视图主表名
            MainObjectName = "Code_Item";
            //视图关联的视图或表，为空时视图不能查询和修改
            TableOrViewName = "";
            //左侧树的视图或表
            TextColumnName = "";
            //TreeNode标识列
            TagColumName = "";
            //TreeNode的父节点列名
            ParentColumnName = "";
            //树节点跟目录文字
            RootCaption = "";
            FunctionID = "Code_ItemList";
            base.Init();
            // Panel1 is collapsed after base.Init because the tree column names above are all left
            // empty.
            xfSplitContainer1.Panel1Collapsed = true;
            LoadData();
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clearing first keeps rows from an earlier load out of the table that
            // Code_ItemControl fills.
            dsList.Tables[0].Clear();
            // Only for this SID are the listed item IDs excluded; " AND " is added only when
            // FilterCondition already holds text, so an empty filter gets the bare NOT IN
            // condition.
            if (SysParameter.SID.Equals("3000G"))
            {
                if (FilterCondition.Length > 0)
                    FilterCondition += " AND  Code_Item.ItemID not IN('GoodsID','EnterOldBarCode','Batch','SupplierID','ClientID','BarCode','UnitQty','Spec','Model','Versions','企业代码') ";
                else
                    FilterCondition += "  Code_Item.ItemID not IN('GoodsID','EnterOldBarCode','Batch','SupplierID','ClientID','BarCode','UnitQty','Spec','Model','Versions','企业代码') ";
            }
            Code_ItemControl.LoadData(FilterCondition, dsList);

            // The filled table is handed to the list each time, so the grid shows the latest load.
            ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 加载码元素列表表头和列宽
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {
                // Each named column must exist in the loaded table, since a missing name gives
                // null here and setting its property fails.
                xfDataGridView.Columns["ItemID"].HeaderText = "码元素编号";
                xfDataGridView.Columns["IsSysItem"].HeaderText = "系统默认元素";
                xfDataGridView.Columns["ItemName"].HeaderText = "码元素名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                //加载客户自定义列
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //调用设置DataGridView列内画，实现F12和进度条
                this.xfDataGridView.SetDGColumnsStyle();
                // These columns stay in the data but are hidden from the user.
                xfDataGridView.Columns["InItemID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }
        public override void New(int inObjectIDValue)
        {
            // MainEdit is assigned before the base call so it is already set when base.New runs.
            MainEdit = Code_ItemView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit = Code_ItemView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 重写父类删除方法
        /// </summary>
        /// <param name="deleteBills"></param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            Code_ItemControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 重写父类方法
        /// </summary>
        public override void Delete()
        {
            // With no current row there is nothing to delete, so the method returns at once.
            if (xfDataGridView.CurrentRow == null)
                return;
            bool isSysItem = false;
            // Every selected row is checked, so one message shows per system row, and a single
            // such row cancels deletion of the whole selection.
            foreach (DataGridViewRow Selectedrow in this.xfDataGridView.SelectedRows)
            {
                if (QConvert.ToBoolean(Selectedrow.Cells["IsSysItem"].Value))
                {
                    MessageBox.Show("系统默认元素不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    isSysItem = true;
                }
            }
            if(!isSysItem)
                 base.Delete();
        }
        /// <summary>
        /// 重写父类过滤方法
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The text-box conditions come first and the passed filter is appended after them;
            // LoadData then reads with the resulting FilterCondition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string condition = "";
            if (xfTxtBoxItemID.Text != null && !xfTxtBoxItemID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so they stay inside the SQL literal, e.g. a'b becomes
                // ItemID like '%a''b%'.
                condition += string.Format(" ItemID like '%{0}%' ", xfTxtBoxItemID.Text.ToString().Replace("'", "''"));

                // A condition was just added, so this check always passes and " and " follows to
                // join the next part.
                if (condition.Length > 1)
                    condition += " and ";
            }
            if (xfTxtBoxItemName.Text != null && !xfTxtBoxItemName.Text.ToString().Equals(""))
            {
                condition += string.Format(" ItemName like '%{0}%' ", xfTxtBoxItemName.Text.ToString().Replace("'", "''"));
                if (condition.Length > 1)
                    condition += " and ";
            }
            // Both boxes empty gives "", leaving only the passed filter.
            return condition;
        }
    }
}
