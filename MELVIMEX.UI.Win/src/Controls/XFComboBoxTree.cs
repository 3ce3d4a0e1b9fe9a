/*
 * A text box with a drop button that opens a pop-up tree of records read from a configured table
 * or view. The chosen record's id is kept in the bindable Key, and its name is shown as the text.
 * Setting Key looks the name up through the data-access layer and raises KeyChanged through
 * XFBindingNull, which keeps a value just pushed by the binding from being written straight back.
 * Picking a node sets Key and writes the binding at once. The query and tree are rebuilt on every
 * open, so table or filter changes take effect the next time the button is pressed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.UI.Win.Common.DataControls
{
    /// <summary>
    /// 树形下拉框：下拉时从 TableNameOrViewName 读出 InObjectIDName、ObjectName、ParentInObjectIDName，
    /// 按上级内码组成树（根结点为 RootCaption，内码 0）。选中结点后 Key 为其内码并显示名称。
    /// </summary>
    public class XFComboBoxTree : TextBox
    {
        private readonly Button btnDrop = new Button();
        private readonly TreeView treeView = new TreeView();
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();
        private int _Key;
        private int _WidthAdd;
        private Color _HotColor = Color.Empty;
        /// <summary>
        /// Only stored and returned by AllowUserAdd; nothing in this class reads it.
        /// </summary>
        private bool _AllowUserAdd = true;

        private readonly MELVIMEX.UI.Win.Controls.XFBindingDefer bindingDefer;

        public XFComboBoxTree()
        {
            btnDrop.Text = "▼";
            btnDrop.Width = 18;
            btnDrop.Dock = DockStyle.Right;
            btnDrop.TabStop = false;
            btnDrop.Cursor = Cursors.Default;
            btnDrop.Click += new EventHandler(btnDrop_Click);
            this.Controls.Add(btnDrop);

            // 绑定的内码为空时 Key 为 0（未选）
            MELVIMEX.UI.Win.Controls.XFBindingNull.Attach(this, "Key", delegate { return 0; });
            // The callback re-raises OnBindingContextChanged, so the control's bindings are set up
            // again whenever XFBindingDefer invokes it.
            bindingDefer = MELVIMEX.UI.Win.Controls.XFBindingDefer.Attach(this, delegate { OnBindingContextChanged(EventArgs.Empty); });

            treeView.BorderStyle = BorderStyle.None;
            treeView.HideSelection = false;
            treeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(treeView_NodeMouseDoubleClick);
            treeView.KeyDown += new KeyEventHandler(treeView_KeyDown);
            // Mono hands the keys of a shown drop-down to the drop-down first (its item takes Enter as a click and closes it)
            dropDown.PreviewKeyDown += delegate(object sender, PreviewKeyDownEventArgs e) { treeView_KeyDown(sender, new KeyEventArgs(e.KeyData)); };
            // The tree is wrapped in a host item with no margin or padding, so it fills the pop-up
            // exactly.
            ToolStripControlHost host = new ToolStripControlHost(treeView);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
        }

        /// <summary>没有 BindingContext while a binding waits for its DataSet (see XFBindingDefer)</summary>
        public override BindingContext BindingContext
        {
            get { return bindingDefer != null && bindingDefer.Deferred ? null : base.BindingContext; }
            set { base.BindingContext = value; }
        }

        #region 属性
        /// <summary>表或视图名</summary>
        public string TableNameOrViewName { get; set; }
        /// <summary>内码字段名</summary>
        public string InObjectIDName { get; set; }
        /// <summary>编号字段名</summary>
        public string ObjectIDName { get; set; }
        /// <summary>名称字段名</summary>
        public string ObjectName { get; set; }
        /// <summary>上级内码字段名</summary>
        public string ParentInObjectIDName { get; set; }
        /// <summary>根结点标题</summary>
        public string RootCaption { get; set; }
        /// <summary>过滤条件</summary>
        public string Filter { get; set; }
        /// <summary>结点图标</summary>
        public ImageList Imagelist
        {
            get { return treeView.ImageList; }
            set { treeView.ImageList = value; }
        }
        /// <summary>是否允许用户增加（保留设置）</summary>
        [DefaultValue(true)]
        public bool AllowUserAdd
        {
            get { return _AllowUserAdd; }
            set { _AllowUserAdd = value; }
        }
        /// <summary>鼠标停留颜色</summary>
        public Color HotColor
        {
            get { return _HotColor; }
            set { _HotColor = value; }
        }
        /// <summary>下拉树比文本框加宽的像素</summary>
        [DefaultValue(0)]
        public int WidthAdd
        {
            get { return _WidthAdd; }
            set { _WidthAdd = value; }
        }

        /// <summary>所选结点的内码；0 表示未选</summary>
        [Bindable(true)]
        [DefaultValue(0)]
        public int Key
        {
            get { return _Key; }
            set
            {
                bool changed = _Key != value;
                // 内码没变且已显示其名称时不再读库
                if (!changed && value != 0 && this.Text.Length > 0) return;
                _Key = value;
                LoadKeyValue();
                // KeyChanged fires only on a real change, after Text already shows the new name.
                if (changed) MELVIMEX.UI.Win.Controls.XFBindingNull.RaiseKeyChanged(this, KeyChanged, value);
            }
        }
        #endregion

        /// <summary>Key 改变（供数据绑定）</summary>
        public event EventHandler KeyChanged;

        private void LoadKeyValue()
        {
            string text = "";
            // With no key, or with the table, id field or name field unset, no query runs and the
            // text is cleared.
            if (_Key != 0 && !string.IsNullOrEmpty(TableNameOrViewName) && !string.IsNullOrEmpty(InObjectIDName) && !string.IsNullOrEmpty(ObjectName))
            {
                DataTable dt = DALFactory.GetDataAccess().GetColumnValueTable(InObjectIDName, _Key, new string[] { ObjectName }, TableNameOrViewName);
                // Only the first column of the first returned row is used; if no row comes back,
                // the text stays empty.
                if (dt != null && dt.Rows.Count > 0) text = QConvert.ToString(dt.Rows[0][0]);
            }
            this.Text = text;
        }

        private void btnDrop_Click(object sender, EventArgs e)
        {
            // A read-only, disabled or unconfigured box does not open.
            if (this.ReadOnly || !this.Enabled || string.IsNullOrEmpty(TableNameOrViewName)) return;
            // Rows whose Dr is 1 are excluded, and a null Dr counts as 0. The columns are selected
            // in the order id, name, parent, which AddChildren reads by position.
            string sql = string.Format("select {0},{1},{2} from {3} where isnull(Dr,0)<>1", InObjectIDName, ObjectName, ParentInObjectIDName, TableNameOrViewName);
            // Filter is appended verbatim inside parentheses and joined with AND, so it must be a
            // predicate valid against this table or view.
            if (!string.IsNullOrEmpty(Filter) && Filter.Trim().Length > 0) sql += " and (" + Filter + ")";
            DataTable dt = DALFactory.GetDataAccess().GetDataTableBySQL(sql);

            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            // The root stands for id 0: records whose parent id is 0 become top-level children,
            // and Key 0 selects the root.
            TreeNode root = new TreeNode(RootCaption ?? "");
            root.Tag = 0;
            treeView.Nodes.Add(root);
            AddChildren(root, dt, 0);
            root.Expand();
            treeView.EndUpdate();
            TreeNode current = FindNode(root, _Key);
            // If the current Key is not in the tree, because it was filtered out or is 0, the root
            // is selected instead.
            treeView.SelectedNode = current ?? root;

            // The pop-up is the box's width plus WidthAdd, a fixed 200 px tall, and appears
            // directly below the box.
            treeView.Size = new Size(this.Width + _WidthAdd, 200);
            dropDown.Show(this, 0, this.Height);
            treeView.Focus();
        }

        /// <summary>
        /// Recursively attaches every row whose third column equals parentID, scanning the whole
        /// table for each node. Rows with id 0, or whose id equals the parent being filled, are
        /// skipped, so a row naming itself as parent is never nested under itself. Records whose
        /// parent chain never reaches 0 do not appear.
        /// </summary>
        private static void AddChildren(TreeNode parent, DataTable dt, int parentID)
        {
            foreach (DataRow row in dt.Rows)
            {
                int id = QConvert.ToInt32(row[0]);
                if (id == 0 || id == parentID || QConvert.ToInt32(row[2]) != parentID) continue;
                TreeNode node = new TreeNode(QConvert.ToString(row[1]));
                node.Tag = id;
                parent.Nodes.Add(node);
                AddChildren(node, dt, id);
            }
        }

        /// <summary>
        /// Depth-first search on the int Tag. It returns the first match in tree order, or null.
        /// </summary>
        private static TreeNode FindNode(TreeNode node, int id)
        {
            if ((int)node.Tag == id) return node;
            foreach (TreeNode child in node.Nodes)
            {
                TreeNode found = FindNode(child, id);
                if (found != null) return found;
            }
            return null;
        }

        private void SelectNode(TreeNode node)
        {
            if (node == null) return;
            // The pop-up closes before Key is set. Setting Key loads the name and raises
            // KeyChanged.
            dropDown.Close();
            this.Key = (int)node.Tag;
            // 选择后立即写回绑定的数据源
            Binding binding = this.DataBindings["Key"];
            // The source receives the new Key right away instead of waiting for the box to be
            // validated.
            if (binding != null) binding.WriteValue();
        }

        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            SelectNode(e.Node);
        }

        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with no selected node does nothing, since SelectNode ignores null.
            if (e.KeyCode == Keys.Enter) SelectNode(treeView.SelectedNode);
            else if (e.KeyCode == Keys.Escape) dropDown.Close();
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            // The drop button follows ReadOnly; btnDrop_Click also checks ReadOnly itself.
            btnDrop.Enabled = !this.ReadOnly;
            base.OnReadOnlyChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The pop-up is not in Controls, so it is not disposed with them and is disposed here
            // explicitly.
            if (disposing) dropDown.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>企业树形下拉框</summary>
    public class XFComboBoxTreeCompany : XFComboBoxTree
    {
    }
}
