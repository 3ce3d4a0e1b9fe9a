/*
 * Base for list screens: a toolbar on top, an optional category tree on the left, and on the right
 * a filter panel (xfSplitContainer2.Panel1) above a read-only grid bound through BillList. Each
 * screen sets the table and column names, fills the filter panel, and overrides LoadData to set
 * ListDataSource. Toolbar clicks and grid double-clicks go to New, Open, Delete and the filter
 * methods, which open MainEdit or store a filter condition. The edit form gets this list as
 * MainList so it can call LoadData after it changes a bill. ListTreeBuilder turns the tree's table
 * into nodes, flat or nested by a parent column.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 列表窗体基类: a tree (optional, from TableOrViewName) on the left, the filter panel
    /// (xfSplitContainer2.Panel1, filled by each screen) above the grid. The screen loads its
    /// manager's table in LoadData and hands it to ListDataSource; New/Open open MainEdit, the
    /// screen's edit form, which reloads this list after it saves.
    /// </summary>
    public class ListStandard : BaseForm
    {
        public System.Windows.Forms.ToolStrip tbrList;
        public ToolStripButton tsBtn_New;
        public ToolStripButton tsBtn_Open;
        public ToolStripButton tsBtn_Delete;
        public ToolStripSeparator tsSeparator1;
        public ToolStripButton FIRST;
        public ToolStripButton PRECEDING;
        public ToolStripButton NEXT;
        public ToolStripButton LAST;
        public ToolStripSeparator tsSeparator2;
        public ToolStripButton tsBtn_Search;
        public ToolStripButton tsBtn_ReSet;
        public ToolStripButton tsBtn_Refresh;
        public ToolStripButton tsBtn_Export;
        public ToolStripButton tsBtn_Exit;
        public XFSplitContainer xfSplitContainer1;
        public XFTreeView xfTreeView;
        public XFSplitContainer xfSplitContainer2;
        public XFDataGridView xfDataGridView;
        /// <summary>列表数据(可按 Filter 在内存中过滤)</summary>
        public BindingSource BillList;

        public ListStandard()
        {
            ClientSize = new System.Drawing.Size(792, 566); // 设计器中的大小: 各列表的树宽(SplitterDistance)按此宽度设, 随窗体按比例伸缩
            tbrList = new System.Windows.Forms.ToolStrip();
            tsBtn_New = NewButton("tsBtn_New", "新建");
            tsBtn_Open = NewButton("tsBtn_Open", "打开");
            tsBtn_Delete = NewButton("tsBtn_Delete", "删除");
            tsSeparator1 = new ToolStripSeparator();
            tsSeparator1.Name = "tsSeparator1";
            FIRST = NewButton("FIRST", "首条");
            PRECEDING = NewButton("PRECEDING", "上一条");
            NEXT = NewButton("NEXT", "下一条");
            LAST = NewButton("LAST", "末条");
            tsSeparator2 = new ToolStripSeparator();
            tsSeparator2.Name = "tsSeparator2";
            tsBtn_Search = NewButton("tsBtn_Search", "查询");
            tsBtn_ReSet = NewButton("tsBtn_ReSet", "重置");
            tsBtn_Refresh = NewButton("tsBtn_Refresh", "刷新");
            tsBtn_Export = NewButton("tsBtn_Export", "导出");
            tsBtn_Exit = NewButton("tsBtn_Exit", "关闭");
            tbrList.Items.AddRange(new ToolStripItem[] { tsBtn_New, tsBtn_Open, tsBtn_Delete, tsSeparator1,
                FIRST, PRECEDING, NEXT, LAST, tsSeparator2, tsBtn_Search, tsBtn_ReSet, tsBtn_Refresh, tsBtn_Export, tsBtn_Exit });
            tbrList.Name = "tbrList";
            tbrList.Dock = DockStyle.Top;

            BillList = new BindingSource();
            xfSplitContainer1 = new XFSplitContainer();
            xfTreeView = new XFTreeView();
            xfSplitContainer2 = new XFSplitContainer();
            xfDataGridView = new XFDataGridView();
            xfSplitContainer1.Name = "xfSplitContainer1";
            xfSplitContainer1.Dock = DockStyle.Fill;
            xfTreeView.Name = "xfTreeView";
            xfTreeView.Dock = DockStyle.Fill;
            // Keeps the selected node highlighted while focus is in the grid, so the active tree
            // filter stays visible.
            xfTreeView.HideSelection = false;
            xfSplitContainer2.Name = "xfSplitContainer2";
            xfSplitContainer2.Dock = DockStyle.Fill;
            xfSplitContainer2.Orientation = Orientation.Horizontal;
            xfDataGridView.Name = "xfDataGridView";
            xfDataGridView.Dock = DockStyle.Fill;
            xfDataGridView.ReadOnly = true;
            xfDataGridView.AllowUserToAddRows = false;
            xfDataGridView.AllowUserToDeleteRows = false;
            // Full-row selection fills SelectedRows, which Delete uses to collect the bills to
            // delete.
            xfDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            xfSplitContainer1.Panel1.Controls.Add(xfTreeView);
            xfSplitContainer1.Panel2.Controls.Add(xfSplitContainer2);
            xfSplitContainer2.Panel2.Controls.Add(xfDataGridView);
            // The toolbar is added last: WinForms docks the last-added control first, so the
            // toolbar takes the top strip and the split container fills the rest.
            Controls.Add(xfSplitContainer1);
            Controls.Add(tbrList);

            tbrList.ItemClicked += new ToolStripItemClickedEventHandler(tbrList_ItemClicked);
            xfTreeView.AfterSelect += new TreeViewEventHandler(AfterSelectTreeView);
            xfDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(xfDataGridView_CellDoubleClick);
        }

        private static ToolStripButton NewButton(string name, string text)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = name;
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            return button;
        }

        #region 属性

        /// <summary>
        /// Must actually be an EditBaseForm: PrepareEdit casts it, and any other IViewEdit makes
        /// New and Open do nothing.
        /// </summary>
        private IViewEdit _MainEdit;
        /// <summary>列表对应的编辑窗体(由各列表在 New/Open 前设置)</summary>
        public IViewEdit MainEdit
        {
            get { return _MainEdit; }
            set { _MainEdit = value; }
        }

        /// <summary>
        /// Only FilterData writes the backing field; an empty string means no condition has been
        /// set.
        /// </summary>
        private string _FilterCondition = "";
        /// <summary>当前过滤条件(SQL where 子句部分), LoadData 时交给控制层</summary>
        public string FilterCondition
        {
            get { return _FilterCondition; }
            set { _FilterCondition = value; }
        }

        private string _MainObjectName = "";
        /// <summary>主表名</summary>
        public string MainObjectName
        {
            get { return _MainObjectName; }
            set { _MainObjectName = value; }
        }

        private string _InObjectIDName = "";
        /// <summary>主表内码列名</summary>
        public string InObjectIDName
        {
            get { return _InObjectIDName; }
            set { _InObjectIDName = value; }
        }

        private string _ObjectIDName = "";
        /// <summary>主表单号列名</summary>
        public string ObjectIDName
        {
            get { return _ObjectIDName; }
            set { _ObjectIDName = value; }
        }

        private string _TableOrViewName = "";
        /// <summary>左边树的数据表或视图名; 为空时不显示树</summary>
        public string TableOrViewName
        {
            get { return _TableOrViewName; }
            set { _TableOrViewName = value; }
        }

        private string _TextColumnName = "";
        /// <summary>树节点文字列</summary>
        public string TextColumnName
        {
            get { return _TextColumnName; }
            set { _TextColumnName = value; }
        }

        private string _TagColumName = "";
        /// <summary>树节点值列(过滤时用的列名)</summary>
        public string TagColumName
        {
            get { return _TagColumName; }
            set { _TagColumName = value; }
        }

        private string _ParentColumnName = "";
        /// <summary>树节点父值列</summary>
        public string ParentColumnName
        {
            get { return _ParentColumnName; }
            set { _ParentColumnName = value; }
        }

        private string _RootCaption = "";
        /// <summary>树根节点文字</summary>
        public string RootCaption
        {
            get { return _RootCaption; }
            set { _RootCaption = value; }
        }

        private int _InCossCompanyID = 0;
        /// <summary>配货机构(0: 不限)</summary>
        public int InCossCompanyID
        {
            get { return _InCossCompanyID; }
            set { _InCossCompanyID = value; }
        }

        /// <summary>列表数据源: the loaded table, shown in the grid through BillList</summary>
        public System.Data.DataTable ListDataSource
        {
            get { return BillList.DataSource as System.Data.DataTable; }
            // Later tables only swap BillList.DataSource; the grid is attached to BillList once,
            // so its columns rebind without resetting the binding.
            set
            {
                BillList.DataSource = value;
                if (xfDataGridView.DataSource != BillList) xfDataGridView.DataSource = BillList;
            }
        }

        #endregion

        #region 虚方法

        public override void Init()
        {
            base.Init();
            // The tree is bound here and again in OnLoad if it is still empty, because many
            // screens set the tree properties only after base.Init().
            TreeDataBind();
            // Each button is enabled from a right column of this screen's FunctionID; see HasRight
            // for screens without a right row.
            tsBtn_New.Enabled = HasRight("NewBill");
            tsBtn_Delete.Enabled = HasRight("DeleteBill");
            tsBtn_Export.Enabled = HasRight("ExportBill");
        }

        /// <summary>加载数据: each list fills its table and sets ListDataSource</summary>
        public virtual void LoadData()
        {
        }

        /// <summary>刷新</summary>
        public virtual void InitForm()
        {
        }

        /// <summary>新建: opens MainEdit for a new bill</summary>
        public virtual void New(int inObjectIDValue)
        {
            EditBaseForm edit = PrepareEdit();
            if (edit == null) return;
            // The mode is set before NewOpenBill so the edit form prepares an empty bill rather
            // than loading one.
            edit.OperationType = "NEW";
            edit.NewOpenBill();
            ShowEdit(edit);
        }

        /// <summary>打开: opens MainEdit on bill inObjectIDValue</summary>
        public virtual void Open(int inObjectIDValue)
        {
            // 0 is what CurrentInObjectID returns when there is no usable current row, so nothing
            // opens.
            if (inObjectIDValue == 0) return;
            EditBaseForm edit = PrepareEdit();
            if (edit == null) return;
            edit.OperationType = "OPEN";
            edit.OpenCurrentBill(inObjectIDValue);
            ShowEdit(edit);
        }

        /// <summary>删除选中的单据(内码列表); each list deletes through its control</summary>
        public virtual void DeleteBill(ArrayList deleteBills)
        {
        }

        /// <summary>删除: asks, collects the selected rows' internal IDs, deletes them and reloads</summary>
        public virtual void Delete()
        {
            // Nothing is asked when no row is selected and no current row has an ID.
            ArrayList deleteBills = GetSelectedInObjectIDs();
            if (deleteBills.Count == 0) return;
            if (MsgBox.ShowMsgYesNo("确定要删除选中的" + deleteBills.Count + "条记录吗?") != DialogResult.Yes) return;
            DeleteBill(deleteBills);
            // The list and then the tree are rebuilt, so deleted bills and any emptied categories
            // disappear.
            LoadData();
            TreeDataBind();
        }

        /// <summary>过滤: keeps the condition for the next LoadData</summary>
        public virtual void FilterData(string filter)
        {
            // Only stores the condition; the list changes at the next LoadData, which reads
            // FilterCondition.
            _FilterCondition = filter;
        }

        /// <summary>重置过滤条件: clears the filter panel's inputs and reloads</summary>
        public virtual void ReSetFilter()
        {
            ClearInputs(xfSplitContainer2.Panel1);
            // " 1=1 " is a condition every row meets, used here as no filter.
            FilterData(" 1=1 ");
        }

        /// <summary>导出列表到Excel</summary>
        public virtual void ExportToExcel()
        {
            MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(xfDataGridView, Text);
        }

        /// <summary>树节点选择: filters the list on the node's value (root: no tree filter)</summary>
        public virtual void AfterSelectTreeView(object sender, TreeViewEventArgs e)
        {
            if (e == null || e.Node == null) return;
            // The root node (no parent) or a node without a value clears the tree filter.
            if (e.Node.Parent == null || e.Node.Tag == null)
                FilterData(" 1=1 ");
            else
                FilterData(string.Format(" {0} = '{1}' ", TagColumName, e.Node.Tag.ToString().Replace("'", "''")));
        }

        #endregion

        #region 内部

        private bool HasRight(string rightColumn)
        {
            // Screens without a right row (FunctionID not in the user's table) keep their buttons.
            if (RightControl.GetFunctionRight(FunctionID) == null) return true;
            // Otherwise the right row decides, by the named right column.
            return RightControl.HasRight(FunctionID, rightColumn);
        }

        /// <summary>当前行的内码</summary>
        protected int CurrentInObjectID()
        {
            DataRowView row = BillList.Current as DataRowView;
            // Returns 0 when there is no current row, InObjectIDName is not set, or the loaded
            // table lacks that column.
            if (row == null || string.IsNullOrEmpty(InObjectIDName) || !row.Row.Table.Columns.Contains(InObjectIDName)) return 0;
            return QConvert.ToInt32(row[InObjectIDName]);
        }

        private ArrayList GetSelectedInObjectIDs()
        {
            ArrayList ids = new ArrayList();
            foreach (DataGridViewRow gridRow in xfDataGridView.SelectedRows)
            {
                DataRowView row = gridRow.DataBoundItem as DataRowView;
                if (row != null && row.Row.Table.Columns.Contains(InObjectIDName))
                    ids.Add(QConvert.ToInt32(row[InObjectIDName]));
            }
            // With no grid selection, falls back to BillList's current row, so the toolbar still
            // deletes the highlighted bill.
            if (ids.Count == 0 && CurrentInObjectID() != 0) ids.Add(CurrentInObjectID());
            return ids;
        }

        private EditBaseForm PrepareEdit()
        {
            EditBaseForm edit = _MainEdit as EditBaseForm;
            if (edit == null) return null;
            // Set on every open so the edit form's RatifyCompelete and saves reload this list.
            edit.MainList = this;
            // Init runs only once per edit form; later New/Open calls reuse the initialized form.
            if (!edit.IsInit) edit.Init();
            return edit;
        }

        private void ShowEdit(EditBaseForm edit)
        {
            // Inside the main dock panel the form is docked as a tab; without one it opens as a
            // separate window.
            if (DockPanel != null)
                edit.Show(DockPanel);
            else
                edit.Show();
            ((Form)edit).Activate(); // 同主菜单的再次点击, 用 Form 的 Activate: DockContent 的 Activate 在 Mono 下不把窗体提到前面
        }

        /// <summary>树的表名等在 base.Init() 之后才设(多数复制窗体如此)时, 显示前再绑定一次树</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Only an empty tree is rebound; TreeDataBind leaves it empty when the tree names are
            // not set yet, so those screens get their tree here.
            if (xfTreeView.Nodes.Count == 0) TreeDataBind();
        }

        private void TreeDataBind()
        {
            xfTreeView.Nodes.Clear();
            // Without a table or text column there is no tree and its panel is collapsed, giving
            // the grid the full width.
            if (string.IsNullOrEmpty(_TableOrViewName) || string.IsNullOrEmpty(_TextColumnName))
            {
                xfSplitContainer1.Panel1Collapsed = true;
                return;
            }
            DataTable dt = DALFactory.GetDataAccess().GetDataTableByTableOrViewName(_TableOrViewName);
            // Loops over the array returned by Select(), so removing rows from dt.Rows does not
            // disturb the enumeration.
            foreach (DataRow row in dt.Select()) if (dt.Columns.Contains("Dr") && QConvert.ToBoolean(row["Dr"])) dt.Rows.Remove(row); // 已删除的(Dr)不上树
            xfSplitContainer1.Panel1Collapsed = false;
            // All built nodes hang under one root captioned RootCaption; selecting it clears the
            // tree filter.
            TreeNode root = xfTreeView.Nodes.Add(_RootCaption);
            ListTreeBuilder.Fill(root, dt, _TextColumnName, _TagColumName, _ParentColumnName);
            root.Expand();
        }

        /// <summary>清空容器中的输入控件</summary>
        internal static void ClearInputs(Control parent)
        {
            // Only direct children are cleared, plus nested plain containers; UserControls are not
            // entered unless they are UCGoodsID, which clears itself. The UCGoodsID test comes
            // before the container test so it is not skipped.
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox) ((TextBox)c).Text = "";
                else if (c is CheckBox) ((CheckBox)c).Checked = false;
                else if (c is ComboBox && ((ComboBox)c).Items.Count > 0) ((ComboBox)c).SelectedIndex = 0;
                else if (c is UCGoodsID) ((UCGoodsID)c).Clear();
                else if (c.HasChildren && !(c is UserControl)) ClearInputs(c);
            }
        }

        private void tbrList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Open and double-click both use BillList's current row; the navigation buttons only
            // move BillList.Current.
            if (e.ClickedItem == tsBtn_New) New(0);
            else if (e.ClickedItem == tsBtn_Open) Open(CurrentInObjectID());
            else if (e.ClickedItem == tsBtn_Delete) Delete();
            else if (e.ClickedItem == FIRST) BillList.MoveFirst();
            else if (e.ClickedItem == PRECEDING) BillList.MovePrevious();
            else if (e.ClickedItem == NEXT) BillList.MoveNext();
            else if (e.ClickedItem == LAST) BillList.MoveLast();
            else if (e.ClickedItem == tsBtn_Search) FilterData(" 1=1 ");
            else if (e.ClickedItem == tsBtn_ReSet) ReSetFilter();
            else if (e.ClickedItem == tsBtn_Refresh) InitForm();
            else if (e.ClickedItem == tsBtn_Export) ExportToExcel();
            else if (e.ClickedItem == tsBtn_Exit) Close();
        }

        private void xfDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header (row index -1) open nothing.
            if (e.RowIndex < 0) return;
            Open(CurrentInObjectID());
        }

        #endregion
    }

    /// <summary>从表构造树节点</summary>
    internal static class ListTreeBuilder
    {
        /// <summary>
        /// Adds the rows of dt below root. Nodes get the text column as text and the tag column as
        /// Tag, which AfterSelectTreeView filters on.
        /// </summary>
        public static void Fill(TreeNode root, DataTable dt, string textColumn, string tagColumn, string parentColumn)
        {
            if (dt == null) return;
            // 父列即标记列(如工序树 InWorkOperationID): 各行是自己的父, 平铺
            bool hasParent = !string.IsNullOrEmpty(parentColumn) && dt.Columns.Contains(parentColumn)
                && !string.Equals(parentColumn, tagColumn, StringComparison.OrdinalIgnoreCase);
            // A null parentValue asks for the top level; the null parent column selects flat mode.
            AddChildren(root.Nodes, dt, textColumn, tagColumn, hasParent ? parentColumn : null, null, 0);
        }

        private static void AddChildren(TreeNodeCollection nodes, DataTable dt, string textColumn, string tagColumn, string parentColumn, string parentValue, int depth)
        {
            // Duplicate tags can make a row its own descendant, such as a row tagged 1 with parent
            // 1 next to a top-level row tagged 1; the cap stops such chains after 33 levels
            // (depths 0 to 32).
            if (depth > 32) return;
            foreach (DataRow row in dt.Rows)
            {
                string parent = parentColumn == null ? null : QConvert.ToString(row[parentColumn]);
                // Flat mode takes every row at the top level. In nested mode a row is top-level
                // when its parent is empty, "0", or matches no row's tag; deeper it must match
                // parentValue. Example: A (tag 1, parent 0), B (tag 2, parent 1), C (tag 3, parent
                // 9) gives A and C at the top, B under A.
                bool isChild = parentColumn == null ? parentValue == null
                    : (parentValue == null ? (parent == "" || parent == "0" || !HasTag(dt, tagColumn, parent)) : parent == parentValue);
                if (!isChild) continue;
                // Without a tag column, nodes get an empty Tag and never get children.
                string tag = dt.Columns.Contains(tagColumn) ? QConvert.ToString(row[tagColumn]) : "";
                TreeNode node = nodes.Add(QConvert.ToString(row[textColumn]));
                node.Tag = tag;
                // Recursion passes this row's tag as the parent value, so rows whose parent equals
                // it become its children.
                if (parentColumn != null && tag != "") AddChildren(node.Nodes, dt, textColumn, tagColumn, parentColumn, tag, depth + 1);
            }
        }

        private static bool HasTag(DataTable dt, string tagColumn, string value)
        {
            // Returns false when the tag column is missing, so in nested mode every
            // non-root-valued parent then counts as top-level.
            if (!dt.Columns.Contains(tagColumn)) return false;
            foreach (DataRow row in dt.Rows)
                if (QConvert.ToString(row[tagColumn]) == value) return true;
            return false;
        }
    }
}
