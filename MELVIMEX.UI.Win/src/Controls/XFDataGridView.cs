/*
 * A DataGridView for bill detail lines and lists. It can show a pick button in chosen cells, open
 * goods or asset pickers and append the picked records to the detail table. It recomputes line
 * amounts when quantity, price, discount or tax rate change, and keeps UCBillQtyMoney's totals in
 * step by watching the detail table and recalculating once per burst of changes. Deletes from the
 * menu, the Delete key or the grid all pass through OnUserDeletingRow to collect line ids;
 * RaiseDeleteDGVData then reports them and recomputes totals. Many overrides act only under Mono
 * (OnMono), keeping column settings, fill widths, current-cell placement, selection and list
 * events in line with .NET.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>删除明细行后：被删除行的子内码（SubInIDName）</summary>
    public delegate void DeleteDGVDataEventHander(object sender, ArrayList sysNos);

    /// <summary>从选择列表增加明细行后：新增行的子内码（SubInIDName）</summary>
    public delegate void DataGirdViewSelectDataCompleteEventHander(object sender, List<int> sysNos);

    /// <summary>
    /// 单据明细和列表所用的表格。
    /// 选择按钮：IsShowSelectBtn 时在 CellClickColumnName 所列列的当前单元格显示，点击时有 CellButtonClick
    /// 处理就交给调用方，否则在货品列（GoodsName、GoodsID）或资产列（AssetBarCode、AssetInfoName）打开
    /// 货品/资产选择列表（IsOpenGoods，资产列表按 DataFilter 过滤），选中的行加到 ObjectDataSet 的
    /// SubObjectName 表：子内码取 Sys_BillInIDValueManager，主内码取 MainObjectName 表，同名字段照抄，
    /// 然后引发 SelectDataComplete。EditShowDropDownGoodsForm 时在货品/资产列输入也打开选择列表。
    /// IsUseEditCell 时修改数量、单价、折扣、税率后重算本行金额，并由 UCBillQtyMoney 重算合计。
    /// 右键菜单 conMenStrDataGrid：删除行（tsmi_Delete，IsUserDelete 时引发 DeleteDGVData）、列设置（tsmi_ColumnSet）。
    /// </summary>
    public class XFDataGridView : DataGridView
    {
        /// <summary>列集合 (names looked up ignoring case, see XFDataGridViewColumnCollection)</summary>
        public new XFDataGridViewColumnCollection Columns
        {
            // The cast holds because CreateColumnsInstance always supplies an
            // XFDataGridViewColumnCollection.
            get { return (XFDataGridViewColumnCollection)base.Columns; }
        }

        protected override DataGridViewColumnCollection CreateColumnsInstance()
        {
            return new XFDataGridViewColumnCollection(this);
        }

        /// <summary>
        /// Column names that pick the goods picker, the asset picker and line recalculation.
        /// Matching goes through Array.IndexOf and is case-sensitive.
        /// </summary>
        private static readonly string[] GOODS_COLUMNS = { "GoodsName", "GoodsID" };
        private static readonly string[] ASSET_COLUMNS = { "AssetBarCode", "AssetInfoName" };
        private static readonly string[] LINE_INPUT_COLUMNS = { "Quantity", "Price", "Discount", "TaxRate" };

        private readonly Button btnSelect = new Button();
        private ContextMenuStrip _conMenStrDataGrid;
        /// <summary>
        /// Filled by OnUserDeletingRow during one delete; RaiseDeleteDGVData copies it and then
        /// clears it.
        /// </summary>
        private readonly ArrayList deletingSysNos = new ArrayList();
        private bool _IsOpenGoods = true;
        private bool _IsShowSelectBtn = true;
        private bool _IsUseEditCell = true;
        private bool _IsEnterToTab = true;
        private bool _EditShowDropDownGoodsForm;
        private bool _IsUserDelete;
        /// <summary>
        /// Set while a picker opening is queued through BeginInvoke, so a second edit start does
        /// not queue another.
        /// </summary>
        private bool pickPending;

        public XFDataGridView()
        {
            btnSelect.Text = "...";
            btnSelect.TabStop = false;
            btnSelect.Visible = false;
            btnSelect.Click += new EventHandler(btnSelect_Click);

            _conMenStrDataGrid = new ContextMenuStrip();
            ToolStripMenuItem tsmi_Delete = new ToolStripMenuItem("删除行", null, new EventHandler(tsmi_Delete_Click));
            tsmi_Delete.Name = "tsmi_Delete";
            ToolStripMenuItem tsmi_ColumnSet = new ToolStripMenuItem("列设置", null, new EventHandler(tsmi_ColumnSet_Click));
            tsmi_ColumnSet.Name = "tsmi_ColumnSet";
            _conMenStrDataGrid.Items.AddRange(new ToolStripItem[] { tsmi_Delete, tsmi_ColumnSet });
            this.ContextMenuStrip = _conMenStrDataGrid;
        }

        /// <summary>
        /// Adding the grid to the container lets the container dispose it along with the grid's
        /// other components.
        /// </summary>
        public XFDataGridView(IContainer container) : this() { container.Add(this); }

        #region 属性
        /// <summary>所在窗体名</summary>
        public string FormName { get; set; }
        /// <summary>所在窗体</summary>
        public Form OwnerForm { get; set; }
        /// <summary>单据数据集</summary>
        public DataSet ObjectDataSet { get; set; }
        /// <summary>主表名</summary>
        public string MainObjectName { get; set; }
        /// <summary>主表内码字段名</summary>
        public string InObjectIDName { get; set; }
        /// <summary>明细表名</summary>
        public string SubObjectName { get; set; }
        /// <summary>明细表内码字段名</summary>
        public string SubInIDName { get; set; }
        /// <summary>可点击（显示选择按钮）的列，逗号分隔</summary>
        public string CellClickColumnName { get; set; }
        /// <summary>资产选择列表的过滤条件</summary>
        public string DataFilter { get; set; }
        public string ModelName { get; set; }
        public string ModoleDGName { get; set; }
        public string StatisticsTypeName { get; set; }
        public Size XFPanelTopSize { get; set; }
        /// <summary>单据自定义项</summary>
        public UCBillDefItems UCBillDefItems { get; set; }
        /// <summary>单据数量金额合计，明细改变后重算</summary>
        private UCBillQtyMoney _UCBillQtyMoney;
        /// <summary>
        /// Setting the totals control starts watching the detail table; while it is null,
        /// WatchLines watches nothing.
        /// </summary>
        public UCBillQtyMoney UCBillQtyMoney { get { return _UCBillQtyMoney; } set { _UCBillQtyMoney = value; WatchLines(); } }

        [DefaultValue(true)]
        public bool IsOpenGoods { get { return _IsOpenGoods; } set { _IsOpenGoods = value; } }
        [DefaultValue(true)]
        public bool IsShowSelectBtn { get { return _IsShowSelectBtn; } set { _IsShowSelectBtn = value; ShowSelectButton(); } }
        [DefaultValue(true)]
        public bool IsUseEditCell { get { return _IsUseEditCell; } set { _IsUseEditCell = value; } }
        [DefaultValue(true)]
        public bool IsEnterToTab { get { return _IsEnterToTab; } set { _IsEnterToTab = value; } }
        [DefaultValue(false)]
        public bool EditShowDropDownGoodsForm { get { return _EditShowDropDownGoodsForm; } set { _EditShowDropDownGoodsForm = value; } }
        [DefaultValue(false)]
        public bool IsUserDelete { get { return _IsUserDelete; } set { _IsUserDelete = value; } }

        /// <summary>表格本身</summary>
        [Browsable(false)]
        public DataGridView DataGridView
        {
            get { return this; }
        }

        /// <summary>表格右键菜单</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContextMenuStrip conMenStrDataGrid
        {
            get { return _conMenStrDataGrid; }
            set { _conMenStrDataGrid = value; }
        }
        #endregion

        #region 事件
        /// <summary>点击单元格选择按钮</summary>
        public event EventHandler CellButtonClick;
        /// <summary>用户删除明细行后</summary>
        public event DeleteDGVDataEventHander DeleteDGVData;
        /// <summary>从选择列表增加明细行后</summary>
        public event DataGirdViewSelectDataCompleteEventHander SelectDataComplete;
        #endregion

        #region 公共方法
        /// <summary>只读或可编辑</summary>
        public void ReadAble(bool readOnly)
        {
            this.ReadOnly = readOnly;
        }

        /// <summary>统一列样式：标题居中，数值列右对齐，日期列显示到日</summary>
        public void SetDGColumnsStyle()
        {
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            foreach (DataGridViewColumn column in this.Columns)
            {
                Type type = column.ValueType;
                // Only integral and floating-point columns are right-aligned. A date column keeps
                // any format already set and otherwise shows the date only.
                if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)
                    || type == typeof(int) || type == typeof(long) || type == typeof(short))
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else if (type == typeof(DateTime) && string.IsNullOrEmpty(column.DefaultCellStyle.Format))
                    column.DefaultCellStyle.Format = "yyyy-MM-dd";
            }
        }

        /// <summary>统计表格样式：记下统计的界面、表格和统计类型，样式同 SetDGColumnsStyle，且只读</summary>
        public void SetDGColumnsStyleStatistics(string modelName, string modoleDGName, string statisticsTypeName)
        {
            this.ModelName = modelName;
            this.ModoleDGName = modoleDGName;
            this.StatisticsTypeName = statisticsTypeName;
            SetDGColumnsStyle();
            this.ReadOnly = true;
        }
        #endregion

        #region 选择按钮和选择列表
        private static bool Contains(string[] names, string name)
        {
            return Array.IndexOf(names, name) >= 0;
        }

        private bool IsClickColumn(string columnName)
        {
            // Names are split on commas and trimmed, but compared case-sensitively. An empty
            // setting means no column gets the button.
            if (string.IsNullOrEmpty(CellClickColumnName)) return false;
            foreach (string name in CellClickColumnName.Split(','))
                if (name.Trim().Equals(columnName)) return true;
            return false;
        }

        private void ShowSelectButton()
        {
            DataGridViewCell cell = this.CurrentCell;
            // The button appears only on a clickable column's current cell while the grid is
            // editable. A cell scrolled out of view gives an empty rectangle and hides it as well.
            bool show = _IsShowSelectBtn && !this.ReadOnly && cell != null && IsClickColumn(cell.OwningColumn.Name);
            Rectangle rect = show ? GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false) : Rectangle.Empty;
            if (rect.Width <= 0)
            {
                btnSelect.Visible = false;
                return;
            }
            // The button becomes a child of the grid the first time it is shown.
            if (!this.Controls.Contains(btnSelect)) this.Controls.Add(btnSelect);
            // Example: a 90 px wide cell gets a 20 px button at its right edge, while a 12 px cell
            // gets a 12 px button covering the whole cell.
            int width = Math.Min(20, rect.Width);
            btnSelect.Bounds = new Rectangle(rect.Right - width, rect.Top, width, rect.Height);
            btnSelect.Visible = true;
            btnSelect.BringToFront();
        }

        /// <summary>
        /// 列名与绑定字段只差大小写时(设计器生成的 sysNo 对 SysNo)取字段名: Mono 按名称找列区分大小写, 调用者按字段名找列。
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // The same renaming runs from the added, field-changed and name-changed hooks, so it
            // holds however a column's name or field is set.
            NameAsDataProperty(e.Column);
            // Mono 的下拉列显示内码、把选中项的文字当内码解析: 换成框架的下拉单元格(同 SetDataGridViewComboBoxColumn)
            DataGridViewComboBoxColumn combo = e.Column as DataGridViewComboBoxColumn;
            if (OnMono && combo != null && combo.CellTemplate.GetType() == typeof(DataGridViewComboBoxCell)) combo.CellTemplate = new SetDataGridViewColumn.DisplayComboBoxCell(combo);
            base.OnColumnAdded(e);
        }

        protected override void OnColumnDataPropertyNameChanged(DataGridViewColumnEventArgs e)
        {
            NameAsDataProperty(e.Column);
            base.OnColumnDataPropertyNameChanged(e);
        }

        protected override void OnColumnNameChanged(DataGridViewColumnEventArgs e)
        {
            NameAsDataProperty(e.Column);
            base.OnColumnNameChanged(e);
        }

        private static void NameAsDataProperty(DataGridViewColumn col)
        {
            // Example: Name "sysNo" with DataPropertyName "SysNo" becomes "SysNo". A name that
            // differs by more than case, or a column with no field, stays as it is.
            if (!string.IsNullOrEmpty(col.DataPropertyName) && col.Name != col.DataPropertyName
                && string.Equals(col.Name, col.DataPropertyName, StringComparison.OrdinalIgnoreCase))
                col.Name = col.DataPropertyName;
        }

        /// <summary>
        /// True when the Mono runtime type can be found; every Mono-only path below tests this.
        /// </summary>
        private static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Mono: 代码向绑定表加行时绑定位置先变，表格还没有这一行，当前单元格就落到新行(AllowUserToAddRows)上，Mono 当作用户开始输入新行
        /// (AddNew)：加的行不显示、多出空行。列表在该位置已有行(不是新输入的行)时不移当前单元格，行随后照常加到新行前。
        /// 用户进入新行时 Mono 的 AddNew 行提交时又报一次 ItemAdded(表格又多一行)：改为先向绑定表加一行，当前单元格移到这一行。
        /// Mono 随后按 DisplayedColumnCount 决定是否横向滚动，它把隐藏列的宽度也算作显示：Tab 到已显示的列也滚动，冻结的货品列移出。隐藏列排到最后。
        /// 列表删了当前行(如保存时删掉没选账户的行)而表格还没去掉它时，Mono 把当前单元格移到其后的行，是新行也当作用户开始输入(AddNew，多出空行)，
        /// 当前单元格还留在随后去掉的行上(不属于表格，没有列：新建时选择按钮读它的列出错，以后单击 Index was out of range)：
        /// 当前单元格先清掉，随后如 .NET 按列表位置再定。
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // ColumnsByDisplayIndex returns null off Mono or when the grid is unbound, so this
            // runs only on Mono with data. A hidden column that has a visible column later in
            // display order is given DisplayIndex Count, which moves it to the end.
            List<DataGridViewColumn> columns = ColumnsByDisplayIndex();
            for (int i = 0; columns != null && i < columns.Count; i++)
                if (!columns[i].Visible && columns.FindIndex(i, c => c.Visible) > i) columns[i].DisplayIndex = base.Columns.Count;
            // A currency manager is looked up only on Mono, and only when the target is the
            // new-row index of a bound grid.
            CurrencyManager cm = OnMono && rowIndex >= 0 && rowIndex == this.NewRowIndex && this.DataSource != null && this.BindingContext != null ? this.BindingContext[this.DataSource, this.DataMember] as CurrencyManager : null;
            // Example: NewRowIndex is 5, the list already has 6 items, and item 5 is not a new
            // DataRowView. The move is refused and the current cell stays where it was.
            if (cm != null && cm.Count > rowIndex && !(cm.List[rowIndex] is DataRowView && ((DataRowView)cm.List[rowIndex]).IsNew)) return false;
            // A target beyond the list's count means the list has already shrunk, so the current
            // cell is cleared and the move is refused.
            if (cm != null && cm.Count < rowIndex)
            {
                base.SetCurrentCellAddressCore(-1, -1, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
                return false;
            }
            // The DataView is found only when the new row sits exactly at Count, that is, when the
            // user enters the new row; a BindingSource in between is looked through.
            DataView view = cm == null || cm.Count != rowIndex ? null : (cm.List is BindingSource ? ((BindingSource)cm.List).List : cm.List) as DataView;
            // A read-only grid refuses to enter the new row instead of adding one.
            if (view != null && this.ReadOnly) return false;
            // A real row is added to the table before the move, so the current cell lands on that
            // row.
            if (view != null) view.Table.Rows.Add(view.Table.NewRow());
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        /// <summary>
        /// Mono 在表格句柄创建、BindingContext 变化时重新绑定，自动生成的列删掉重建，Init 里设的标题、显示、格式、宽度、顺序都丢了
        /// (.NET 不重建)。重建的列取旧列(同一绑定字段)的设置。
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            RebindKeepingColumns(delegate { base.OnHandleCreated(e); });
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            RebindKeepingColumns(delegate { base.OnBindingContextChanged(e); });
        }

        /// <summary>
        /// Mono 重新绑定时只在 AutoGenerateColumns 打开时重建删掉的自动生成列: 绑定后才关掉它的表格(提醒窗 frmMessage.Init)
        /// 显示时一列不剩(.NET 保留)。有自动生成的列时重新绑定期间打开它
        /// </summary>
        private void RebindKeepingColumns(Action rebind)
        {
            List<DataGridViewColumn> before = ColumnsByDisplayIndex();
            bool generate = before != null && !this.AutoGenerateColumns
                && before.Exists(delegate(DataGridViewColumn c) { return (bool)AutoGeneratedProperty.GetValue(c, null); });
            if (generate) this.AutoGenerateColumns = true;
            rebind();
            if (generate) this.AutoGenerateColumns = false;
            // Settings are copied from the column list taken before the rebind, which holds the
            // old column objects.
            KeepColumnSettings(before);
        }

        /// <summary>Mono 的 DataGridViewColumn.AutoGenerated(internal): 列是绑定时自动生成的</summary>
        internal static readonly System.Reflection.PropertyInfo AutoGeneratedProperty = OnMono
            ? typeof(DataGridViewColumn).GetProperty("AutoGenerated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) : null;

        /// <summary>
        /// Mono 的绑定表格在列表加行时不引发 RowsAdded(.NET 引发): 取消资产退出、处置、删除在这时使确定可用。
        /// .NET 在列表每次改变(加行、删行、行改变、重置)后引发 DataBindingComplete, Mono 只在设数据源时引发: 画面在这里重算合计(收货检验单、盘点单、收付款单)
        /// </summary>
        private IBindingList boundList;
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            // The handler is removed from the previous list first, so the grid never listens to
            // two lists at once.
            if (boundList != null) boundList.ListChanged -= BoundListChanged;
            // Only on Mono. An IListSource such as a DataTable is reached through GetList; any
            // other source leaves boundList null.
            boundList = OnMono ? this.DataSource as IBindingList ?? (this.DataSource is IListSource ? ((IListSource)this.DataSource).GetList() as IBindingList : null) : null;
            if (boundList != null) boundList.ListChanged += BoundListChanged;
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            // RowsAdded is raised only for an index the grid already has a row for.
            if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < this.Rows.Count) OnRowsAdded(new DataGridViewRowsAddedEventArgs(e.NewIndex, 1));
            // Skipped while DataBindingComplete is already being raised, so list changes made by
            // its handlers do not raise it again.
            if (!bindingComplete) OnDataBindingComplete(new DataGridViewBindingCompleteEventArgs(e.ListChangedType));
        }

        /// <summary>换数据源(查询的新表): Mono 为新表重建列(.NET 保留同名的列), 重建的列同样取旧列的设置</summary>
        internal void SetDataSourceKeepingColumns(object dataSource)
        {
            List<DataGridViewColumn> before = ColumnsByDisplayIndex();
            this.DataSource = dataSource;
            KeepColumnSettings(before);
            // 结果的列与原来的不同(采购入库统计换了统计类型)时如第一次查询按结果的顺序显示; 同样的列(再查询)保留屏幕排的顺序
            if (before == null) return;
            bool same = before.Count == base.Columns.Count;
            // same stays true only if the count matches and every new column's field was among the
            // old columns.
            foreach (DataGridViewColumn c in base.Columns) same &= before.Exists(o => o.DataPropertyName == c.DataPropertyName);
            // Moving each column to the end, in collection order, rebuilds the display order in
            // the order of the result.
            if (!same) foreach (DataGridViewColumn c in base.Columns) c.DisplayIndex = base.Columns.Count;
        }

        private List<DataGridViewColumn> ColumnsByDisplayIndex()
        {
            // A null result switches off the Mono handling in every caller.
            if (!OnMono || this.DataSource == null) return null;
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in base.Columns) columns.Add(column);
            columns.Sort(delegate(DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
            return columns;
        }

        private bool keepingColumns;

        private void KeepColumnSettings(List<DataGridViewColumn> before)
        {
            if (before == null) return;
            bool rebuilt = false;
            // If every current column is one of the old objects, nothing was rebuilt and nothing
            // is copied.
            foreach (DataGridViewColumn c in base.Columns) rebuilt |= !before.Contains(c);
            if (!rebuilt) return;
            keepingColumns = true; // 照抄的宽度不是代码设的(KeepFillColumnWidth 不改 FillWeight), FillWeight 照抄
            bool readOnly = this.ReadOnly;
            this.ReadOnly = false; // Mono 删掉的旧列仍连着表格, 只读表格里都读作只读: 照抄就把每列都设成只读, 修改单据时表格不能再输入
            foreach (DataGridViewColumn old in before)
            {
                DataGridViewColumn column = null;
                foreach (DataGridViewColumn c in base.Columns)
                    if (c == old || (!before.Contains(c) && !string.IsNullOrEmpty(old.DataPropertyName) && c.DataPropertyName == old.DataPropertyName)) { column = c; break; }
                if (column == null) continue;
                column.DisplayIndex = base.Columns.Count; // Mono 的 DisplayIndex 只记值再排序：按旧顺序逐个排到最后
                // Surviving columns are only reordered. Rebuilt ones copy header, visibility,
                // width, fill weight, style, read-only and frozen state from their old
                // counterpart.
                if (column == old) continue;
                column.HeaderText = old.HeaderText;
                column.Visible = old.Visible;
                column.Width = old.Width;
                column.FillWeight = old.FillWeight;
                column.DefaultCellStyle = old.DefaultCellStyle;
                column.ReadOnly = old.ReadOnly;
                column.Frozen = old.Frozen;
            }
            foreach (DataGridViewColumn c in base.Columns) // 旧列里没有的字段(载入时表里才加的列)如 .NET 排在最后
                if (!before.Exists(o => o == c || (!string.IsNullOrEmpty(o.DataPropertyName) && o.DataPropertyName == c.DataPropertyName))) c.DisplayIndex = base.Columns.Count;
            // Restores the grid's own read-only state; clearing keepingColumns lets width changes
            // reach KeepFillColumnWidth again.
            this.ReadOnly = readOnly;
            keepingColumns = false;
        }

        /// <summary>
        /// Mono: Ctrl+单击先移当前行(清掉已选的行、选中单击行)，再切换单击行(又取消)，多选只剩当前行。保留原选中的行，切换单击行。
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            List<DataGridViewRow> kept = new List<DataGridViewRow>();
            // Applies only to Mono multi-select full-row grids with Ctrl held. The selection is
            // captured before the base handler changes it.
            bool ctrl = OnMono && this.MultiSelect && this.SelectionMode == DataGridViewSelectionMode.FullRowSelect && (Control.ModifierKeys & Keys.Control) != 0;
            if (ctrl) foreach (DataGridViewRow row in this.SelectedRows) kept.Add(row);
            int rowIndex = HitTest(e.X, e.Y).RowIndex;
            base.OnMouseDown(e);
            // Clicks outside any row, such as on a header or the blank area, keep whatever the
            // base did.
            if (!ctrl || rowIndex < 0) return;
            foreach (DataGridViewRow row in kept) row.Selected = true;
            // Example: rows 2 and 4 are selected. Ctrl+click on row 4 leaves only row 2 selected;
            // Ctrl+click on row 6 leaves rows 2, 4 and 6 selected.
            this.Rows[rowIndex].Selected = !kept.Contains(this.Rows[rowIndex]);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            // The pick button follows the current cell, read-only state, scrolling and column
            // widths; each of these hooks repositions it.
            ShowSelectButton();
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            ShowSelectButton();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            ShowSelectButton();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            // Skipped while KeepColumnSettings copies widths, because that copy already carries
            // the FillWeight.
            if (OnMono && !keepingColumns) KeepFillColumnWidth(e.Column);
            ShowSelectButton();
        }

        /// <summary>
        /// 代码给填充列(Fill)设宽度: .NET 改它的 FillWeight 让它保持这个宽度, Mono 下次布局又按原 FillWeight 分(提醒窗 frmMessage 的条数列
        /// 设 38 又和项目列一样宽, 项目只剩“所欠款低于信用额度的…”)。宽度不是 Mono 布局(AutoFillColumnsInternal, 下面照它算)分得的时照 .NET 改 FillWeight
        /// </summary>
        private void KeepFillColumnWidth(DataGridViewColumn column)
        {
            // Only a visible Fill column is adjusted.
            if (!column.Visible || column.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) return;
            List<DataGridViewColumn> fill = new List<DataGridViewColumn>();
            float total = 0;
            // space is the client width minus a shown vertical scroll bar, the row headers, and
            // the border on both sides (2 px per side for Fixed3D, 1 for FixedSingle).
            int space = this.ClientSize.Width - ((bool)VisibleInternal.GetValue(this.VerticalScrollBar, null) ? this.VerticalScrollBar.Width : 0)
                - (this.RowHeadersVisible ? this.RowHeadersWidth : 0) - 2 * (this.BorderStyle == BorderStyle.Fixed3D ? 2 : this.BorderStyle == BorderStyle.FixedSingle ? 1 : 0);
            foreach (DataGridViewColumn c in base.Columns)
                if (c.Visible && c.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) { fill.Add(c); total += c.FillWeight; }
                else if (c.Visible) space -= c.Width;
            space = Math.Max(0, space);
            float others = total - column.FillWeight;
            int left = space, share = 0;
            // This repeats the layout's share-out. Each fill column gets left*weight/total,
            // rounded. A column below its minimum is pinned at that minimum and removed, its width
            // and weight are taken out, and the pass runs again.
            for (bool again = true; again; )
            {
                again = false;
                foreach (DataGridViewColumn c in fill.ToArray())
                {
                    int width = total == 0 ? 0 : Math.Max(0, (int)Math.Round(left * (c.FillWeight / total), 0));
                    if (width < c.MinimumWidth) { width = c.MinimumWidth; fill.Remove(c); again = true; left -= width; total -= c.FillWeight; }
                    if (c == column) share = width;
                }
            }
            // Nothing changes when the width equals the layout's share, when there are no other
            // fill weights, or when the column would take all the space.
            if (column.Width == share || others <= 0 || column.Width >= space) return;
            // The weight W is chosen so that space*W/(others+W) equals the width. Example: others
            // 100, space 400, width 100 gives W = 100*100/300 ≈ 33.3, and 400*33.3/133.3 ≈ 100.
            column.FillWeight = others * column.Width / (space - column.Width);
            PerformLayout(); // 其它填充列如 .NET 随即分余下的宽度
        }

        /// <summary>Mono 的 Control.VisibleInternal(internal): 控件本身显示(不看父控件), Mono 布局按它算滚动条</summary>
        private static readonly System.Reflection.PropertyInfo VisibleInternal = OnMono
            ? typeof(Control).GetProperty("VisibleInternal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) : null;

        /// <summary>
        /// Mono 隐藏、显示列时不重新分填充列的宽度(列的 Visible 只重画), .NET 随即分: 用户权限的权限表每换一个用户绑定新表, 新列按 8 列
        /// 分完屏幕才隐藏其中 5 列, 余下 3 列各只剩 22 px。显示的列与上次绘制时不同就先照 Mono 的布局重新分
        /// </summary>
        private List<DataGridViewColumn> shownColumns = new List<DataGridViewColumn>();
        protected override void OnPaint(PaintEventArgs e)
        {
            List<DataGridViewColumn> shown = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in base.Columns) if (c.Visible) shown.Add(c);
            // The visible columns are compared with those at the last paint, ignoring order.
            bool changed = shown.Count != shownColumns.Count || !shown.TrueForAll(shownColumns.Contains);
            shownColumns = shown;
            // Layout is redone before painting only on Mono, and only when a fill column is
            // visible.
            if (OnMono && changed && shown.Exists(c => c.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)) PerformLayout();
            base.OnPaint(e);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (this.CurrentCell == null) return;
            // A screen that handles CellButtonClick takes over completely, and the built-in picker
            // is not opened.
            if (CellButtonClick != null)
            {
                CellButtonClick(this, EventArgs.Empty);
                // the screen's picker writes the row; Mono's EndEdit would put the editor's old text back over it (.NET's does not)
                if (this.IsCurrentCellInEditMode) this.RefreshEdit();
                return;
            }
            // Otherwise the picker is chosen by the current column's name; columns that are
            // neither goods nor asset columns open nothing.
            OpenPickList(this.CurrentCell.OwningColumn.Name);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            // Both EditShowDropDownGoodsForm and IsOpenGoods must be on. An edit already cancelled
            // by the base or by other handlers is left alone.
            if (e.Cancel || !_EditShowDropDownGoodsForm || !_IsOpenGoods) return;
            string columnName = this.Columns[e.ColumnIndex].Name;
            if (!Contains(GOODS_COLUMNS, columnName) && !Contains(ASSET_COLUMNS, columnName)) return;
            // 货品/资产列不直接输入，改为打开选择列表；Mono 一次按键开始编辑两次(按下和字符)，列表只开一次
            e.Cancel = true;
            if (pickPending) return;
            pickPending = true;
            // The picker opens after the current event through BeginInvoke, and pickPending is
            // cleared in finally even if opening throws.
            this.BeginInvoke(new Action<string>(delegate(string name) { try { OpenPickList(name); } finally { pickPending = false; } }), columnName);
        }

        /// <summary>按列打开货品或资产选择列表</summary>
        private void OpenPickList(string columnName)
        {
            // A read-only grid, or IsOpenGoods switched off, opens nothing.
            if (!_IsOpenGoods || this.ReadOnly) return;
            CopyMulitDataBase dialog;
            if (Contains(GOODS_COLUMNS, columnName))
                dialog = Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog") as CopyMulitDataBase;
            else if (Contains(ASSET_COLUMNS, columnName))
                dialog = Function.GetInstance.GetBaseForm("MELVIMEX.FA.View", "MELVIMEX.FA.View.CopyDialog.FA_AssetInfoCopyDialog") as CopyMulitDataBase;
            else
                return;
            // Pickers are created by type name through Function.GetInstance.GetBaseForm; a result
            // that is not a CopyMulitDataBase is ignored.
            if (dialog == null) return;
            // DataFilter is passed to either picker as its Condition; null becomes an empty
            // string.
            dialog.Condition = DataFilter ?? "";
            dialog.Init();
            // The handler is subscribed after Init and before the modal ShowDialog, so picked rows
            // arrive through dialog_SelectedDataComplete while the picker is open.
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(dialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        /// <summary>明细表：ObjectDataSet 中的 SubObjectName 表，否则为绑定的数据表</summary>
        private DataTable GetSubTable()
        {
            if (ObjectDataSet != null && !string.IsNullOrEmpty(SubObjectName) && ObjectDataSet.Tables.Contains(SubObjectName))
                return ObjectDataSet.Tables[SubObjectName];
            // Falls back to the bound table, looking through a BindingSource and a DataView. Any
            // other source gives null, which makes callers do nothing.
            object source = this.DataSource is BindingSource ? ((BindingSource)this.DataSource).List : this.DataSource;
            if (source is DataView) return ((DataView)source).Table;
            return source as DataTable;
        }

        /// <summary>把选中的货品/资产加到明细表(也是资产条码扫描区 UCAssetBarCode 的)</summary>
        internal void dialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            DataTable dtSub = GetSubTable();
            // Nothing is added when no rows were picked or there is no detail table.
            if (rowCopy == null || rowCopy.Length <= 0 || dtSub == null) return;
            object mainID = null;
            // The bill id comes from the main table's first row, and only when that table and its
            // InObjectIDName column exist.
            if (ObjectDataSet != null && !string.IsNullOrEmpty(MainObjectName) && ObjectDataSet.Tables.Contains(MainObjectName)
                && ObjectDataSet.Tables[MainObjectName].Rows.Count > 0 && ObjectDataSet.Tables[MainObjectName].Columns.Contains(InObjectIDName ?? ""))
                mainID = ObjectDataSet.Tables[MainObjectName].Rows[0][InObjectIDName];

            // The current edit is committed first, so the key test below sees committed values.
            this.EndEdit();
            // 当前行还没有选货品/资产时先填当前行
            DataRow current = null;
            if (this.CurrentRow != null && this.CurrentRow.DataBoundItem is DataRowView)
            {
                DataRow row = ((DataRowView)this.CurrentRow.DataBoundItem).Row;
                // The picked rows' table decides the key: InGoodsID when it has that column,
                // otherwise InAssetInfoID.
                string keyName = rowCopy[0].Table.Columns.Contains("InGoodsID") ? "InGoodsID" : "InAssetInfoID";
                // The current line is reused only if it belongs to the detail table and its key is
                // still 0.
                if (row.Table == dtSub && dtSub.Columns.Contains(keyName) && QConvert.ToInt32(row[keyName]) == 0) current = row;
            }

            List<int> sysNos = new List<int>();
            List<DataRow> picked = new List<DataRow>();
            foreach (DataRow source in rowCopy)
            {
                // Only the first picked record fills the reused current line. current is reset
                // after each record, so the rest go into new rows.
                DataRow row = current ?? dtSub.NewRow();
                picked.Add(row);
                foreach (DataColumn column in dtSub.Columns)
                {
                    string name = column.ColumnName;
                    // The line id, bill id, Dr and Remark are never copied. Expression columns,
                    // and fields the source lacks, are skipped as well.
                    if (name == SubInIDName || name == InObjectIDName || name == "Dr" || name == "Remark") continue;
                    if (!source.Table.Columns.Contains(name) || column.Expression.Length > 0) continue;
                    // 只读列(如采购收货通知单的货品名称)也照抄: .NET 的新输入行还没加入表, 可写只读列; Mono 下当前行已在表中
                    bool readOnly = column.ReadOnly;
                    column.ReadOnly = false;
                    row[name] = source[name];
                    column.ReadOnly = readOnly;
                }
                if (mainID != null) row[InObjectIDName] = mainID;
                if (!string.IsNullOrEmpty(SubInIDName) && dtSub.Columns.Contains(SubInIDName))
                {
                    // A reused line keeps its existing line id unless that id is 0. New lines
                    // always take a fresh id from Sys_BillInIDValueManager.
                    if (current == null || QConvert.ToInt32(row[SubInIDName]) == 0)
                        row[SubInIDName] = Sys_BillInIDValueManager.GetBillInIDValue(SubObjectName);
                    sysNos.Add(QConvert.ToInt32(row[SubInIDName]));
                }
                // New rows join the table only after all their fields are set.
                if (current == null) dtSub.Rows.Add(row);
                current = null;
            }
            // Handlers receive the line ids in pick order, including the reused line's id.
            if (SelectDataComplete != null) SelectDataComplete(this, sysNos);
            // 画面按选中的货品定了金额: 实际价=价税合计/数量(同 CalculateLine)
            foreach (DataRow row in picked)
                if (dtSub.Columns.Contains("RealPrice") && dtSub.Columns.Contains("TotalMoney") && QConvert.ToDecimal(row["Quantity"]) > 0) row["RealPrice"] = QConvert.ToDecimal(row["TotalMoney"]) / QConvert.ToDecimal(row["Quantity"]);
            CalculateTotal();
        }
        #endregion

        #region 金额计算
        /// <summary>正在输入的值写回行并结束行的编辑: 行改变, 画面在 DataBindingComplete 里重算合计</summary>
        internal void EndRowEdit()
        {
            // Stops if EndEdit fails because the typed value was refused, or if the grid is
            // unbound.
            if (!EndEdit() || DataSource == null) return;
            BindingContext[DataSource, DataMember].EndCurrentEdit();
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            // 日期格留空为空值(如 .NET): Mono 把留空的日期格转成 0001-01-01, SQL Server 不收(领用单的实际退还日期)
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && DateTime.MinValue.Equals(this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = DBNull.Value;
            // Line math runs only with IsUseEditCell on, for real cells, in the four input
            // columns.
            if (!_IsUseEditCell || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!Contains(LINE_INPUT_COLUMNS, this.Columns[e.ColumnIndex].Name)) return;
            DataGridViewRow line = this.Rows[e.RowIndex];
            // Base quantity is refreshed only when Quantity itself changes, the grid has a
            // BaseQuantity column, and the line has goods.
            if (this.Columns[e.ColumnIndex].Name == "Quantity" && this.Columns.Contains("BaseQuantity") && CellDecimal(line, "InGoodsID") > 0)
            {
                // 基本数量 = 数量 x 单位换算率 (the goods' unit rate, as the database computes it)
                object baseQty = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().GetObject(
                    "select dbo.GetBillUnitQtyToGoodsBaseUnitQty(@InGoodsID, @InUnitID, @Quantity)", new System.Data.Common.DbParameter[] {
                        new System.Data.SqlClient.SqlParameter("@InGoodsID", (int)CellDecimal(line, "InGoodsID")),
                        new System.Data.SqlClient.SqlParameter("@InUnitID", (int)CellDecimal(line, "InUnitID")),
                        new System.Data.SqlClient.SqlParameter("@Quantity", CellDecimal(line, "Quantity")) });
                SetCell(line, "BaseQuantity", QConvert.ToDecimal(baseQty));
            }
            // The line is recomputed first, then the bill totals.
            CalculateLine(this.Rows[e.RowIndex]);
            CalculateTotal();
        }

        private decimal CellDecimal(DataGridViewRow row, string name)
        {
            // A missing column reads as 0, so the formulas work on grids without discount or tax
            // columns.
            return this.Columns.Contains(name) ? QConvert.ToDecimal(row.Cells[name].Value) : 0M;
        }

        private void SetCell(DataGridViewRow row, string name, decimal value)
        {
            // Writes to missing columns are dropped.
            if (this.Columns.Contains(name)) row.Cells[name].Value = value;
        }

        /// <summary>
        /// 本行金额：原金额=单价*数量；折扣按十分制（0 或空为不打折），金额=折扣/10*数量*单价，
        /// 折让=(10-折扣)/10*数量*单价；税额=金额*税率/100；价税合计=金额+税额；实际价=价税合计/数量(数量大于0时，如表头折扣率)。
        /// 盘点单的行(有盈亏数量)不算：其盈亏数量、盈亏金额(TotalMoney)由盘点画面在行改变后的 DataBindingComplete 里按实际数量-账面数量算
        /// </summary>
        private void CalculateLine(DataGridViewRow row)
        {
            if (!this.Columns.Contains("Quantity") || !this.Columns.Contains("Price")) return;
            if (this.Columns.Contains("ProfitLossQuantity")) return;
            decimal quantity = CellDecimal(row, "Quantity");
            decimal price = CellDecimal(row, "Price");
            decimal discount = CellDecimal(row, "Discount");
            // A discount of 0 or below counts as 10, which means full price.
            if (discount <= 0) discount = 10;
            // Example: quantity 2, price 50, discount 8, tax rate 13 gives original 100, discount
            // amount (10-8)/10*100 = 20, amount 80, tax 10.4, total 90.4 and real price 45.2.
            decimal amount = discount / 10 * quantity * price;
            decimal tax = amount * CellDecimal(row, "TaxRate") / 100;
            SetCell(row, "OriginalMoney", quantity * price);
            SetCell(row, "DiscountPrice", (10 - discount) / 10 * quantity * price);
            SetCell(row, "AmountMoney", amount);
            // TaxMoney is written only when a TaxRate column exists. Without one the tax is 0 and
            // TotalMoney equals the amount.
            if (this.Columns.Contains("TaxRate")) SetCell(row, "TaxMoney", tax);
            SetCell(row, "TotalMoney", amount + tax);
            if (quantity > 0) SetCell(row, "RealPrice", (amount + tax) / quantity);
        }

        private void CalculateTotal()
        {
            // Watching is re-checked first, so it follows the current detail table before totals
            // are computed.
            WatchLines();
            DataTable dtSub = GetSubTable();
            if (UCBillQtyMoney != null && dtSub != null) UCBillQtyMoney.CalculateTotal(dtSub);
        }

        /// <summary>
        /// 明细行不论怎么来的(引用、扫码、画面代码加的行或改的金额, 如表头折扣率)合计都随之重算, 不只在输入、选货品后:
        /// 明细表改变后(加载、引用完)重算一次; 保存前还没重算的在 EditBaseForm.EndEdit 里重算
        /// </summary>
        private DataTable watchedLines;
        private bool totalPending;

        private void WatchLines()
        {
            DataTable dtSub = UCBillQtyMoney == null ? null : GetSubTable();
            // The same table, including both being null, means nothing to do; with UCBillQtyMoney
            // null, nothing is watched.
            if (dtSub == watchedLines) return;
            // Handlers are removed from the previous table so that it stops triggering totals.
            if (watchedLines != null)
            {
                watchedLines.RowChanged -= LinesChanged;
                watchedLines.ColumnChanged -= LinesChanged;
                watchedLines.RowDeleted -= LinesChanged;
                watchedLines.TableCleared -= LinesChanged;
            }
            watchedLines = dtSub;
            if (watchedLines == null) return;
            watchedLines.RowChanged += LinesChanged;
            watchedLines.ColumnChanged += LinesChanged;
            watchedLines.RowDeleted += LinesChanged;
            watchedLines.TableCleared += LinesChanged;
        }

        private void LinesChanged(object sender, EventArgs e)
        {
            if (totalPending) return;
            // A burst of row and column events posts one recalculation. Without a window handle,
            // the recalculation runs at once.
            totalPending = true;
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(CalculatePendingTotal)); else CalculatePendingTotal();
        }

        internal void CalculatePendingTotal()
        {
            // Runs at most once per pending flag; when nothing is queued it returns at once.
            if (!totalPending) return;
            totalPending = false;
            CalculateTotal();
        }

        /// <summary>画面的处理程序改行(盘点单的盈亏数量)时不再引发: .NET 的 BindingSource 同样不转发它引发 ListChanged 期间列表的改变</summary>
        private bool bindingComplete;

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            // The previous flag value is restored in finally, so nested raises unwind correctly
            // even if a handler throws.
            bool raising = bindingComplete;
            bindingComplete = true;
            try { base.OnDataBindingComplete(e); }
            finally { bindingComplete = raising; }
            // A new binding may bring a different detail table to watch.
            WatchLines();
        }
        #endregion

        #region 回车、删除、列设置
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter commits the edit and then moves like Tab; with IsEnterToTab off, the base
            // handling applies.
            if (_IsEnterToTab && keyData == Keys.Enter)
            {
                this.EndEdit();
                return this.ProcessTabKey(Keys.Tab);
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (_IsEnterToTab && e.KeyData == Keys.Enter) return this.ProcessTabKey(Keys.Tab);
            // Delete 删除选中的行同删除行(.NET 同样引发 UserDeletingRow): Mono 删了数据行, 当前单元格却留在删掉的行上
            if (e.KeyData == Keys.Delete && this.SelectedRows.Count > 0 && !this.IsCurrentCellInEditMode) { tsmi_Delete_Click(this, EventArgs.Empty); return true; }
            return base.ProcessDataGridViewKey(e);
        }

        private object SubInIDValue(DataGridViewRow row)
        {
            // No id is recorded for the new row, an unset SubInIDName, or a grid without that
            // column.
            if (row.IsNewRow || string.IsNullOrEmpty(SubInIDName) || !this.Columns.Contains(SubInIDName)) return null;
            return row.Cells[SubInIDName].Value;
        }

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            base.OnUserDeletingRow(e);
            object sysNo = SubInIDValue(e.Row);
            // Ids are recorded only for deletions that were not cancelled, and DBNull ids are
            // skipped.
            if (!e.Cancel && sysNo != null && sysNo != DBNull.Value) deletingSysNos.Add(QConvert.ToInt32(sysNo));
        }

        protected override void OnUserDeletedRow(DataGridViewRowEventArgs e)
        {
            base.OnUserDeletedRow(e);
            RaiseDeleteDGVData();
        }

        private void RaiseDeleteDGVData()
        {
            // The list is copied and then cleared, so a handler that deletes more rows starts from
            // an empty list.
            ArrayList sysNos = new ArrayList(deletingSysNos);
            deletingSysNos.Clear();
            // DeleteDGVData fires only with IsUserDelete on and at least one id, but totals are
            // recalculated every time.
            if (_IsUserDelete && sysNos.Count > 0 && DeleteDGVData != null) DeleteDGVData(this, sysNos);
            CalculateTotal();
        }

        private void tsmi_Delete_Click(object sender, EventArgs e)
        {
            if (this.ReadOnly || !this.AllowUserToDeleteRows) return;
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in this.SelectedRows) rows.Add(row);
            // When no rows are selected, the current row is deleted.
            if (rows.Count == 0 && this.CurrentRow != null) rows.Add(this.CurrentRow);
            // 当前单元格先离开要删的行: 否则 Mono 把它留在删掉的行的位置(新行), 为它又加一空行
            if (rows.Contains(this.CurrentRow) && !this.CurrentRow.IsNewRow) this.CurrentCell = null;
            foreach (DataGridViewRow row in rows)
            {
                if (row.IsNewRow) continue;
                // 每行先引发 UserDeletingRow(同 .NET 的 Delete 键; 可取消), OnUserDeletingRow 记下它的 SysNo
                DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(row);
                OnUserDeletingRow(args);
                if (args.Cancel) continue;
                // 绑定的行从数据中删除(.NET 的 Rows.Remove 同样): Mono 的 Rows.Remove 只去掉表格行, 数据行留着并照样保存
                DataRowView item = row.DataBoundItem as DataRowView;
                // Rows not bound to a DataRowView are simply removed from the grid.
                if (item != null) item.Delete(); else this.Rows.Remove(row);
            }
            RaiseDeleteDGVData();
        }

        /// <summary>列设置：勾选要显示的列</summary>
        private void tsmi_ColumnSet_Click(object sender, EventArgs e)
        {
            using (Form form = new Form())
            {
                CheckedListBox list = new CheckedListBox();
                list.Dock = DockStyle.Fill;
                list.CheckOnClick = true;
                foreach (DataGridViewColumn column in this.Columns)
                    list.Items.Add(column.HeaderText, column.Visible);
                Button ok = new Button();
                ok.Text = "确定";
                ok.Dock = DockStyle.Bottom;
                ok.DialogResult = DialogResult.OK;
                form.Text = "列设置";
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                // Cancelling or closing the dialog leaves every column's visibility unchanged; the
                // using block disposes the temporary form either way.
                if (form.ShowDialog(this) != DialogResult.OK) return;
                for (int i = 0; i < this.Columns.Count; i++)
                    this.Columns[i].Visible = list.GetItemChecked(i);
            }
        }
        #endregion
    }
}
