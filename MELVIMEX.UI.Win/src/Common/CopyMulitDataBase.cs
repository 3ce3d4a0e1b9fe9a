/*
 * Provides modal pick-list forms for choosing bills or bill lines to copy. The base form puts a
 * category tree on the left and a read-only grid of bills on the right, and its subclasses split
 * that grid area to show the current bill's lines below. A screen sets the tree and list
 * properties, calls Init and LoadData, then assigns ListDataSource. Tree clicks and the 查询 button
 * call FilterData, which rebuilds FilterCondition from the screen's filter, the fixed Condition
 * and AddFilter. OK or a double click collects the grid's selected rows, and OnSelected sends them
 * to whichever events suit the subclass; the form then closes with DialogResult.OK unless
 * NeedClose is false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 复制(选择)窗体: a modal pick list. The screen loads its rows in LoadData and sets
    /// ListDataSource; 确定 (or a double click) hands the chosen rows to SelectedDataComplete
    /// and closes. IsCanMultiSelect allows several rows.
    /// </summary>
    public class CopyMulitDataBase : BaseForm
    {
        public XFSplitContainer xfSplitContainer1;
        public XFTreeView xfTreeView;
        public XFSplitContainer xfSplitContainer2;
        public XFDataGridView xfDataGridView;
        public XFPanel xfPnlSelect;
        public XFCheckBox xfCheBoxDoBillDate;
        public System.Windows.Forms.ToolStrip tbrCopy;
        public ToolStripButton tsBtn_New;
        public ToolStripButton tsBtn_Search;
        public Button xfBtnOK;
        public Button xfBtnCancel;
        /// <summary>列表数据</summary>
        public BindingSource BillList;

        /// <summary>选中数据返回</summary>
        public event SelectedDataCompleteEventHander SelectedDataComplete;
        /// <summary>选中一个主表行及其明细行返回</summary>
        public event SelectedDataComplete2EventHander SelectedDataComplete2;

        /// <summary>
        /// Builds every control in code. Docking lays out the last-added control first, so adding
        /// the fill container before the button panel and the toolbar gives the toolbar the top
        /// strip and the panel the bottom, and the split container takes what remains.
        /// </summary>
        public CopyMulitDataBase()
        {
            BillList = new BindingSource();
            tbrCopy = new System.Windows.Forms.ToolStrip();
            tsBtn_New = EditBaseForm.NewButton("tsBtn_New", "新建");
            tsBtn_Search = EditBaseForm.NewButton("tsBtn_Search", "查询");
            tbrCopy.Items.AddRange(new ToolStripItem[] { tsBtn_New, tsBtn_Search });
            tbrCopy.Dock = DockStyle.Top;
            xfSplitContainer1 = new XFSplitContainer();
            xfSplitContainer1.Name = "xfSplitContainer1";
            xfSplitContainer1.Dock = DockStyle.Fill;
            xfTreeView = new XFTreeView();
            xfTreeView.Name = "xfTreeView";
            xfTreeView.Dock = DockStyle.Fill;
            xfTreeView.HideSelection = false;
            xfSplitContainer2 = new XFSplitContainer();
            xfSplitContainer2.Name = "xfSplitContainer2";
            xfSplitContainer2.Dock = DockStyle.Fill;
            xfSplitContainer2.Orientation = Orientation.Horizontal;
            xfDataGridView = NewGrid("xfDataGridView");
            xfCheBoxDoBillDate = new XFCheckBox();
            xfCheBoxDoBillDate.Name = "xfCheBoxDoBillDate";
            // Hidden unless a screen shows it; while checked, the FilterCondition getter appends
            // SysParameter.FilterCondition to the list filter.
            xfCheBoxDoBillDate.Text = "最近" + SysParameter.SelectDays + "天";
            xfCheBoxDoBillDate.AutoSize = true;
            xfCheBoxDoBillDate.Visible = false;
            xfPnlSelect = new XFPanel();
            xfPnlSelect.Name = "xfPnlSelect";
            xfPnlSelect.Dock = DockStyle.Bottom;
            xfPnlSelect.Height = 30;
            xfBtnOK = new Button();
            xfBtnOK.Text = "确定";
            xfBtnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xfBtnCancel = new Button();
            xfBtnCancel.Text = "取消";
            xfBtnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xfPnlSelect.Controls.Add(xfBtnOK);
            xfPnlSelect.Controls.Add(xfBtnCancel);
            // after the form's scaling to its font (Mono scales the buttons' places again after a Resize)
            xfPnlSelect.Layout += delegate
            {
                // Keeps Cancel 8 pixels from the right edge and OK 8 pixels left of Cancel; for
                // example, a 600-wide panel with 75-wide buttons puts Cancel at x=517 and OK at
                // x=434.
                xfBtnCancel.Location = new System.Drawing.Point(xfPnlSelect.Width - xfBtnCancel.Width - 8, 3);
                xfBtnOK.Location = new System.Drawing.Point(xfBtnCancel.Left - xfBtnOK.Width - 8, 3);
            };
            xfSplitContainer2.Panel1.Controls.Add(xfCheBoxDoBillDate);
            xfSplitContainer1.Panel1.Controls.Add(xfTreeView);
            xfSplitContainer1.Panel2.Controls.Add(xfSplitContainer2);
            // AddGrids is virtual and is called here, so a subclass override runs before that
            // subclass's own constructor body; the detail form therefore creates its grid inside
            // AddGrids.
            AddGrids(xfSplitContainer2.Panel2);
            Controls.Add(xfSplitContainer1);
            Controls.Add(xfPnlSelect);
            Controls.Add(tbrCopy);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            // OK and double click both go through the virtual Select, so an override covers both
            // paths.
            xfBtnOK.Click += delegate { Select(CurrentInObjectID()); };
            xfBtnCancel.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
            tsBtn_New.Click += delegate { NewBill(); };
            // The base FilterData only stores the condition; reloading the list from
            // FilterCondition is left to a screen's override.
            tsBtn_Search.Click += delegate { FilterData(" 1=1 "); };
            xfTreeView.AfterSelect += delegate(object sender, TreeViewEventArgs e) { TreeViewAfterSelect(e); };
            xfDataGridView.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { CellDoubleClick(sender, e); };
            // Reloads only once IsInit is set, so setting Checked during setup does not trigger a
            // load.
            xfCheBoxDoBillDate.CheckedChanged += delegate { if (IsInit) LoadData(); };
        }

        /// <summary>
        /// Static so the detail grid gets the same read-only, full-row-select settings as the bill
        /// grid.
        /// </summary>
        internal static XFDataGridView NewGrid(string name)
        {
            XFDataGridView grid = new XFDataGridView();
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            return grid;
        }

        /// <summary>放置表格(主从窗体再加明细表格)</summary>
        internal virtual void AddGrids(Control parent)
        {
            parent.Controls.Add(xfDataGridView);
        }

        #region 属性

        /// <summary>
        /// Defaults to true; the setter pushes the value to the grid, and Init applies it again in
        /// case the grid was replaced in between.
        /// </summary>
        private bool _IsCanMultiSelect = true;
        /// <summary>能否多选</summary>
        public bool IsCanMultiSelect
        {
            get { return _IsCanMultiSelect; }
            set
            {
                _IsCanMultiSelect = value;
                xfDataGridView.MultiSelect = value;
            }
        }

        private bool _NeedClose = true;
        /// <summary>选择后是否关闭(false: 留着继续选)</summary>
        public bool NeedClose
        {
            get { return _NeedClose; }
            set { _NeedClose = value; }
        }

        private string _FilterCondition = "";
        /// <summary>过滤条件(以 and 接上调用者追加的条件 AddFilter, 已接上的不再接; 勾选制单日期时加上最近天数的条件)</summary>
        public string FilterCondition
        {
            // Rebuilt on every read. Example: stored " a=1 " with AddFilter "and b=2" gives " a=1
            // and b=2 "; if the date box is checked, " and " plus SysParameter.FilterCondition is
            // appended. When both parts are empty and the box is checked, only
            // SysParameter.FilterCondition is returned.
            get
            {
                string filter = JoinFilter(_FilterCondition, _AddFilter);
                if (!xfCheBoxDoBillDate.Checked) return filter;
                if (filter.Trim().Length == 0) return SysParameter.FilterCondition;
                return filter + " and " + SysParameter.FilterCondition;
            }
            set { _FilterCondition = value ?? ""; }
        }

        private string _Condition = "";
        /// <summary>调用者给的固定条件</summary>
        public string Condition
        {
            get { return _Condition; }
            set { _Condition = value ?? ""; }
        }

        private string _AddFilter = "";
        /// <summary>调用者追加的条件</summary>
        public string AddFilter
        {
            get { return _AddFilter; }
            set { _AddFilter = value ?? ""; }
        }

        private string _MainObjectName = "";
        public string MainObjectName
        {
            get { return _MainObjectName; }
            set { _MainObjectName = value; }
        }

        private string _SubObjectName = "";
        public string SubObjectName
        {
            get { return _SubObjectName; }
            set { _SubObjectName = value; }
        }

        /// <summary>
        /// Names the bill ID column; CurrentInObjectID reads it from the current row, and the
        /// detail forms use it to link lines to their bill.
        /// </summary>
        private string _InObjectIDName = "";
        public string InObjectIDName
        {
            get { return _InObjectIDName; }
            set { _InObjectIDName = value; }
        }

        private string _TableOrViewName = "";
        public string TableOrViewName
        {
            get { return _TableOrViewName; }
            set { _TableOrViewName = value; }
        }

        private string _TextColumnName = "";
        public string TextColumnName
        {
            get { return _TextColumnName; }
            set { _TextColumnName = value; }
        }

        /// <summary>
        /// Column whose value is stored in node tags; TreeViewAfterSelect filters the list by this
        /// column.
        /// </summary>
        private string _TagColumName = "";
        public string TagColumName
        {
            get { return _TagColumName; }
            set { _TagColumName = value; }
        }

        private string _ParentColumnName = "";
        public string ParentColumnName
        {
            get { return _ParentColumnName; }
            set { _ParentColumnName = value; }
        }

        private string _RootCaption = "";
        public string RootCaption
        {
            get { return _RootCaption; }
            set { _RootCaption = value; }
        }

        private string _TreeFilter = "";
        /// <summary>树数据的条件(从 TableOrViewName 读取时加上, T-SQL)</summary>
        public string TreeFilter
        {
            get { return _TreeFilter; }
            set { _TreeFilter = value ?? ""; }
        }

        private DataTable _TreeDataSource;
        /// <summary>树的数据(不设时从 TableOrViewName 读取)</summary>
        public DataTable TreeDataSource
        {
            get { return _TreeDataSource; }
            set { _TreeDataSource = value; }
        }

        /// <summary>列表数据源</summary>
        public System.Data.DataTable ListDataSource
        {
            // Returns null when BillList holds anything other than a DataTable, or nothing.
            get { return BillList.DataSource as System.Data.DataTable; }
            set
            {
                BillList.DataSource = value;
                // The grid is bound to BillList once; later assignments only change the
                // BindingSource's content, and ListLoaded lets the detail form refresh its lines.
                if (xfDataGridView.DataSource != BillList) xfDataGridView.DataSource = BillList;
                ListLoaded();
            }
        }

        #endregion

        #region 虚方法

        public override void Init()
        {
            base.Init();
            xfDataGridView.MultiSelect = _IsCanMultiSelect;
            // Passing false means a missing tree is not collapsed yet, because screens often set
            // the table name after base.Init(); OnLoad tries again.
            TreeDataBind(false);
        }

        /// <summary>载入数据: 树的数据没有给定时从 TableOrViewName 读取(子类的 LoadData 在 base.LoadData() 之后按它过滤列表)</summary>
        public virtual void LoadData()
        {
            // Tree data is read once and kept, so later loads and the OnLoad rebind reuse the same
            // table.
            if (_TreeDataSource == null) _TreeDataSource = ReadTreeData();
        }

        /// <summary>列表数据载入之后(查询时画面重新填入同一张表, Mono's BindingSource then raises no CurrentChanged)</summary>
        internal virtual void ListLoaded() { }

        /// <summary>查询: 画面的过滤条件以 and 接上调用者的固定条件 Condition(首次显示时画面的 Init 已接上, 查询时同样保留)</summary>
        public virtual void FilterData(string filter)
        {
            // Rebuilt from the passed filter every time, so repeated queries do not pile up
            // conditions. Example: " 1=1 " with Condition "and Type=2" gives " 1=1  and Type=2 ";
            // a null filter is treated as empty.
            FilterCondition = JoinFilter(filter ?? "", _Condition);
        }

        /// <summary>选择: hands the chosen rows to SelectedDataComplete and closes</summary>
        public virtual void Select(int inObjectIDValue)
        {
            DataRow[] rows = GetSelectedRows(xfDataGridView);
            // With nothing selected the user gets a message and the form stays open.
            if (rows.Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请选择数据！");
                return;
            }
            // Handlers run while the form is still open; with NeedClose false it stays open for
            // further picks.
            OnSelected(rows);
            if (!_NeedClose) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>多选: the rows whose internal IDs are listed</summary>
        public virtual void Select(ArrayList inObjectIDValue)
        {
            // Passes the first listed ID, or 0 for a null or empty list; the int overload then
            // takes its rows from the grid selection.
            Select(inObjectIDValue != null && inObjectIDValue.Count > 0 ? QConvert.ToInt32(inObjectIDValue[0]) : 0);
        }

        /// <summary>把选择结果交给调用者</summary>
        internal virtual void OnSelected(DataRow[] rows)
        {
            // Select only calls this with at least one row, so rows[0] exists; the second event
            // receives the first row and an empty line array.
            OnSelectedBase(rows);
            RaiseSelected2(rows[0], new DataRow[0]);
        }

        internal void OnSelectedBase(DataRow[] rows)
        {
            if (SelectedDataComplete != null) SelectedDataComplete(rows);
        }

        internal void RaiseSelected2(DataRow main, DataRow[] subs)
        {
            if (SelectedDataComplete2 != null) SelectedDataComplete2(main, subs);
        }


        public virtual void CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header was double-clicked, which does not count as a
            // choice.
            if (e.RowIndex < 0) return;
            Select(CurrentInObjectID());
        }

        public virtual void TreeViewAfterSelect(TreeViewEventArgs e)
        {
            if (e == null || e.Node == null) return;
            // The root node (no parent) or an untagged node clears the list filter to " 1=1 ". Any
            // other node filters on TagColumName, with single quotes doubled; a tag of A'1 becomes
            // 'A''1'.
            if (e.Node.Parent == null || e.Node.Tag == null)
                FilterData(" 1=1 ");
            else
                FilterData(string.Format(" {0} = '{1}' ", _TagColumName, e.Node.Tag.ToString().Replace("'", "''")));
        }

        /// <summary>新建(打开本功能的编辑窗体)</summary>
        public virtual void NewBill()
        {
            // Does nothing without a FunctionID or when no form is returned for it; the form is
            // opened modeless, and Init runs before NewOpenBill.
            if (string.IsNullOrEmpty(FunctionID)) return;
            BaseForm form = Function.GetInstance.GetBaseForm(FunctionID);
            if (form == null) return;
            form.Init();
            EditBaseForm edit = form as EditBaseForm;
            if (edit != null) edit.NewOpenBill();
            form.Show();
        }

        /// <summary>价格金额列格式</summary>
        public void SetPriceMoneyDisply(DataGridView dgv, string functionName)
        {
            // The third argument is passed as null.
            SetDataGridViewColumn.SetPriceMoneyDisply(dgv, functionName, null);
        }

        #endregion

        #region 内部

        /// <summary>条件以 and 接上另一条件(其开头的 and 去掉; 已接上的不再接)</summary>
        private static string JoinFilter(string filter, string add)
        {
            // Strips a leading "and" and returns the filter unchanged when the addition is empty
            // or already a substring of it, so repeated reads of FilterCondition never add it
            // twice. Example: filter "a=1 and" with add " AND x=1" gives "a=1 and x=1 "; an empty
            // filter gives " x=1 ".
            add = Regex.Replace(add, @"^\s*and\s", "", RegexOptions.IgnoreCase).Trim();
            if (add.Length == 0 || filter.Contains(add)) return filter;
            filter = Regex.Replace(filter, @"(^|\s)and\s*$", "", RegexOptions.IgnoreCase);
            return (filter.Trim().Length == 0 ? " " : filter + " and ") + add + " ";
        }

        /// <summary>当前行内码</summary>
        protected int CurrentInObjectID()
        {
            DataRowView row = BillList.Current as DataRowView;
            // Returns 0 when there is no current row or the ID column is missing; ShowCurrentLines
            // treats 0 as "no bill".
            if (row == null || !row.Row.Table.Columns.Contains(_InObjectIDName)) return 0;
            return QConvert.ToInt32(row[_InObjectIDName]);
        }

        /// <summary>表格的选中行(不能多选时只取当前行)</summary>
        internal DataRow[] GetSelectedRows(DataGridView grid)
        {
            List<DataRow> rows = new List<DataRow>();
            if (_IsCanMultiSelect)
            {
                // Walks backwards and inserts at the front, so the result follows grid order from
                // top to bottom whatever the click order; rows without a bound DataRowView are
                // skipped.
                for (int i = grid.Rows.Count - 1; i >= 0; i--)
                {
                    if (!grid.Rows[i].Selected) continue;
                    DataRowView view = grid.Rows[i].DataBoundItem as DataRowView;
                    if (view != null) rows.Insert(0, view.Row);
                }
            }
            // Falls back to the current row when multi-select is off or nothing is highlighted.
            if (rows.Count == 0 && grid.CurrentRow != null)
            {
                DataRowView view = grid.CurrentRow.DataBoundItem as DataRowView;
                if (view != null) rows.Add(view.Row);
            }
            return rows.ToArray();
        }

        /// <summary>树的表名等在 base.Init() 之后才设(多数复制窗体如此)时, 显示前再绑定一次树</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Rebinds only when the tree is still empty, so a tree already built in Init is kept.
            if (xfTreeView.Nodes.Count == 0) TreeDataBind(true);
        }

        /// <summary>没有树的数据时收起树(Init 时画面多半还没设树的表名: 显示时再看); 画面自己收起的树不再展开</summary>
        private void TreeDataBind(bool shown)
        {
            // Cleared first so a second bind does not duplicate nodes. Only the call made at
            // display time collapses the panel, and this method never expands a collapsed panel.
            xfTreeView.Nodes.Clear();
            DataTable dt = _TreeDataSource ?? ReadTreeData();
            if (dt == null)
            {
                if (shown) xfSplitContainer1.Panel1Collapsed = true;
                return;
            }
            TreeNode root = xfTreeView.Nodes.Add(_RootCaption);
            ListTreeBuilder.Fill(root, dt, _TextColumnName, _TagColumName, _ParentColumnName);
            root.Expand();
        }

        private DataTable ReadTreeData()
        {
            // With no table or text column there is no tree, and null is returned.
            if (string.IsNullOrEmpty(_TableOrViewName) || string.IsNullOrEmpty(_TextColumnName)) return null;
            return _TreeFilter.Trim().Length == 0 ? DALFactory.GetDataAccess().GetDataTableByTableOrViewName(_TableOrViewName)
                : DALFactory.GetDataAccess().GetDataTableBySQL(string.Format("select * from {0} where {1}", _TableOrViewName, _TreeFilter));
        }

        #endregion
    }

    /// <summary>
    /// 主表或明细复制窗体: the bills above, the current bill's lines (DtSubTable, or SubObjectName
    /// read by the bill's internal ID) below; the chosen lines, else the chosen bills, are returned.
    /// </summary>
    public class CopyMulitMainORSubDataBase : CopyMulitDataBase
    {
        public XFDataGridView xfDataGridViewDtl;
        private SplitContainer splitGrids;
        private BindingSource bsDtl;

        public CopyMulitMainORSubDataBase()
        {
            // Moving the current bill refreshes its lines; ListLoaded handles the case where the
            // same table is assigned again.
            BillList.CurrentChanged += delegate { ShowCurrentLines(); };
        }

        internal override void ListLoaded()
        {
            ShowCurrentLines();
        }

        internal override void AddGrids(Control parent)
        {
            // Created here rather than in this class's constructor, because the base constructor
            // calls AddGrids before this constructor's body runs.
            xfDataGridViewDtl = NewGrid("xfDataGridViewDtl");
            bsDtl = new BindingSource();
            splitGrids = new SplitContainer();
            splitGrids.Dock = DockStyle.Fill;
            splitGrids.Orientation = Orientation.Horizontal;
            // Bills go in the upper pane and lines in the lower pane.
            splitGrids.Panel1.Controls.Add(xfDataGridView);
            splitGrids.Panel2.Controls.Add(xfDataGridViewDtl);
            parent.Controls.Add(splitGrids);
        }

        private DataTable _DtSubTable;
        /// <summary>明细数据(各单据的明细行, 以主表内码关联)</summary>
        public DataTable DtSubTable
        {
            get { return _DtSubTable; }
            set
            {
                _DtSubTable = value;
                // Setting the line table refreshes the detail grid immediately.
                ShowCurrentLines();
            }
        }

        private bool _SelectMulitSub = true;
        /// <summary>能否多选明细</summary>
        public bool SelectMulitSub
        {
            get { return _SelectMulitSub; }
            set
            {
                _SelectMulitSub = value;
                // The detail grid already exists here, because the base constructor ran AddGrids.
                xfDataGridViewDtl.MultiSelect = value;
            }
        }

        private string _DataSign = "";
        /// <summary>数据标记(调用者区分来源用)</summary>
        public string DataSign
        {
            get { return _DataSign; }
            set { _DataSign = value; }
        }

        /// <summary>当前单据的明细行</summary>
        private void ShowCurrentLines()
        {
            // Returns until AddGrids has created the detail grid.
            if (xfDataGridViewDtl == null) return;
            int id = CurrentInObjectID();
            DataTable dt = _DtSubTable;
            // Queries the database only when no DtSubTable is given and there is a current bill;
            // the bill ID is passed as an Int32 parameter.
            if (dt == null && id != 0 && !string.IsNullOrEmpty(SubObjectName) && !string.IsNullOrEmpty(InObjectIDName))
            {
                IDataAccess access = DALFactory.GetDataAccess();
                dt = access.GetDataTableBySQL(string.Format("select * from {0} where {1}=@InObjectID", LinesSource(access), InObjectIDName),
                    new System.Data.Common.DbParameter[] { access.CreateParam("@InObjectID", id, ParameterDirection.Input, DbType.Int32) });
            }
            // 没有当前单据(查询后列表为空): 不再显示上一张单据的明细, 列照旧
            if (dt == null && id == 0 && bsDtl.List is DataView) dt = ((DataView)bsDtl.List).Table.Clone();
            // With nothing to show, the detail grid keeps its previous binding.
            if (dt == null) return;
            // A fresh view is made on each call. A queried table already holds only this bill's
            // lines; a supplied DtSubTable is narrowed by RowFilter, for example ID 42 gives
            // "InObjectID=42" when that is the column name.
            DataView view = new DataView(dt);
            bsDtl.DataSource = view;
            // 绑定之后再过滤: Mono's BindingSource clears a DataView's RowFilter when it takes the view as DataSource
            if (_DtSubTable != null && dt.Columns.Contains(InObjectIDName))
                view.RowFilter = string.Format("{0}={1}", InObjectIDName, id);
            if (xfDataGridViewDtl.DataSource != bsDtl) xfDataGridViewDtl.DataSource = bsDtl;
        }

        /// <summary>
        /// Static, so it is shared by every form of these types; keys ignore case, and each sub
        /// table is looked up at most once.
        /// </summary>
        private static readonly Dictionary<string, string> _LinesSources = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>明细的来源: 明细表(不是视图)有视图 v_SubObjectName 时为这个视图(明细行带货品等名称, 复制窗体的列标题及调用者读这些列), 否则为 SubObjectName 本身</summary>
        private string LinesSource(IDataAccess access)
        {
            string source;
            // Example: for a table named Lines, the source is v_Lines if such a view exists; if
            // Lines is itself a view, or no v_Lines view exists, Lines is used.
            if (_LinesSources.TryGetValue(SubObjectName, out source)) return source;
            string view = "v_" + SubObjectName;
            source = !IsView(access, SubObjectName) && IsView(access, view) ? view : SubObjectName;
            _LinesSources[SubObjectName] = source;
            return source;
        }

        private static bool IsView(IDataAccess access, string name)
        {
            // Counts SQL Server sysobjects entries of type 'V' with this name; any count above
            // zero means a view.
            return QConvert.ToInt32(access.GetObject("select count(*) from sysobjects where name=@Name and xtype='V'",
                access.CreateParam("@Name", name, ParameterDirection.Input, DbType.String))) > 0;
        }

        /// <summary>选中的明细行(没有选中时为当前单据的全部明细)</summary>
        internal DataRow[] GetSelectedLines()
        {
            // Collects selected detail rows in grid order; if none are selected, it returns every
            // bound line of the current bill.
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow row in xfDataGridViewDtl.Rows)
            {
                DataRowView view = row.DataBoundItem as DataRowView;
                if (row.Selected && view != null) rows.Add(view.Row);
            }
            if (rows.Count == 0)
            {
                foreach (DataGridViewRow row in xfDataGridViewDtl.Rows)
                {
                    DataRowView view = row.DataBoundItem as DataRowView;
                    if (view != null) rows.Add(view.Row);
                }
            }
            return rows.ToArray();
        }

        internal override void OnSelected(DataRow[] rows)
        {
            // Lines are collected on every form of this family, even when only the bills are
            // returned.
            DataRow[] lines = GetSelectedLines();
            RaiseSelected(rows, lines);
        }

        internal virtual void RaiseSelected(DataRow[] mains, DataRow[] lines)
        {
            // 主表或明细窗体(码规则、班组、工艺路线…)交选中的主表行, 调用者读主表字段; 单主表多明细、只复制明细的窗体
            // 及调用者标记 DataSign = "S"(明细, 如引用销售发货出库单)的窗体交选中的明细
            bool givesLines = this is CopyOneMainAndMulitSubDataBase || this is CopyOnlyMulitSubDataBase || _DataSign == "S";
            // When a form that should return lines has none, the bills are returned instead;
            // mains[0] exists because Select rejects an empty selection.
            OnSelectedBase(givesLines && lines.Length > 0 ? lines : mains);
            RaiseSelected2(mains[0], lines);
        }
    }

    /// <summary>多主表多明细复制窗体: returns the chosen bills and the chosen lines together</summary>
    public class CopyMulitMainAndMulitSubDataBase : CopyMulitMainORSubDataBase
    {
        /// <summary>
        /// Hides the base event with a different delegate type; only this class's RaiseSelected
        /// raises it, so subscribers need a reference typed as this class.
        /// </summary>
        public new event SelectedDataComplete3EventHander SelectedDataComplete;

        internal override void RaiseSelected(DataRow[] mains, DataRow[] lines)
        {
            // Bills and lines are passed together; the base SelectedDataComplete is not raised by
            // this override.
            if (SelectedDataComplete != null) SelectedDataComplete(mains, lines);
            RaiseSelected2(mains[0], lines);
        }
    }

    /// <summary>单主表多明细复制窗体: one bill and its chosen lines</summary>
    public class CopyOneMainAndMulitSubDataBase : CopyMulitMainORSubDataBase
    {
        public CopyOneMainAndMulitSubDataBase()
        {
            // Only one bill can be chosen; the setter also turns off MultiSelect on the bill grid,
            // which already exists at this point.
            IsCanMultiSelect = false;
        }
    }

    /// <summary>只复制明细的窗体: returns the chosen lines</summary>
    public class CopyOnlyMulitSubDataBase : CopyMulitMainORSubDataBase
    {
    }
}
