using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 窗体基类: every screen of the client. A dockable window (shown in the main form's DockPanel,
    /// or on its own); Init is run once, by the caller or when the form is first loaded.
    /// </summary>
    public class BaseForm : DockContent
    {
        public BaseForm()
        {
            this.DockAreas = DockAreas.Document | DockAreas.Float;
        }

        /// <summary>
        /// 父控件。提示窗体在 Init 里(打开它的主窗体也)设 Parent = Owner: 没有 Owner 时是不要父控件, 而在主窗体里停靠
        /// 的窗体这时已经在停靠面板里, 不能被移出来(否则主窗体一片空白)。
        /// </summary>
        public new Control Parent
        {
            get { return base.Parent; }
            set { if (value != null || DockPanel == null) base.Parent = value; }
        }

        /// <summary>
        /// 设计时的字体尺寸(宋体 6x12, 缩放比例 1)。Mono 的字体是 7x14: 按字体缩放时继承来的画面在基类和子类的 InitializeComponent 里
        /// 各缩放一次, 子类重设位置的字段只缩放一次, 表头字段错开重叠; 如设计时不缩放
        /// </summary>
        public new System.Drawing.SizeF AutoScaleDimensions
        {
            get { return base.AutoScaleDimensions; }
            set { }
        }

        private bool _IsInit = false;
        /// <summary>Init 是否已执行</summary>
        public bool IsInit
        {
            get { return _IsInit; }
        }

        private string _FunctionID = "";
        /// <summary>功能号(权限、菜单、报表以它为键)</summary>
        public string FunctionID
        {
            get { return _FunctionID; }
            set { _FunctionID = value; }
        }

        private string _LibraryName = "";
        /// <summary>窗体所在的程序集名</summary>
        public string LibraryName
        {
            get { return _LibraryName; }
            set { _LibraryName = value; }
        }

        /// <summary>初始化: derived screens set their names and data sources, then call base.Init()</summary>
        public virtual void Init()
        {
            RebindBindingSources();
            RebindControls(this);
            _IsInit = true;
            if (string.IsNullOrEmpty(TabText)) TabText = Text;
        }

        /// <summary>
        /// Mono 的 BindingSource 在 BeginInit/EndInit 之间先设 DataMember 再设 DataSource(设计器的写法)时, 数据集的表
        /// 还没加进去, 它就清掉 DataMember, 列表成了 DataViewManager。这里按设计器的命名(bs + 表名, 或表名以它结尾,
        /// 或数据集只有一张表)把 DataMember 找回来。
        /// </summary>
        private void RebindBindingSources()
        {
            foreach (System.Reflection.FieldInfo field in GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
            {
                if (!typeof(BindingSource).IsAssignableFrom(field.FieldType)) continue;
                BindingSource bs = field.GetValue(this) as BindingSource;
                System.Data.DataSet ds = bs == null ? null : bs.DataSource as System.Data.DataSet;
                if (ds == null || !(bs.List is System.Data.DataViewManager)) continue;
                string member = bs.DataMember;
                if (string.IsNullOrEmpty(member) || !ds.Tables.Contains(member))
                {
                    string name = field.Name.StartsWith("bs") ? field.Name.Substring(2) : field.Name;
                    member = null;
                    foreach (System.Data.DataTable dt in ds.Tables)
                        if (dt.TableName == name || (member == null && name.Length > 0 && dt.TableName.EndsWith(name))) member = dt.TableName;
                    if (member == null && ds.Tables.Count == 1) member = ds.Tables[0].TableName;
                    if (member == null) member = TableOfBoundFields(ds, bs);
                }
                if (member == null || member == bs.DataMember) continue;
                try { bs.DataMember = member; }
                catch (IndexOutOfRangeException) { if (bs.DataMember != member) bs.DataMember = member; } // 绑着的表格在旧列表上的当前行
                _Refound.Add(bs);
            }
        }

        /// <summary>DataMember 找回来的 BindingSource: 已绑在旧列表(DataViewManager)上的控件绑定也要重新加(否则显示其类型名)</summary>
        private System.Collections.Generic.List<BindingSource> _Refound = new System.Collections.Generic.List<BindingSource>();

        /// <summary>名称对不上时(如 bsSelct 对 dtSelect): 含有绑定到该 BindingSource 的全部字段的表</summary>
        private string TableOfBoundFields(System.Data.DataSet ds, BindingSource bs)
        {
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
            CollectBoundFields(this, bs, fields);
            if (fields.Count == 0) return null;
            foreach (System.Data.DataTable dt in ds.Tables)
                if (fields.TrueForAll(delegate(string f) { return dt.Columns.Contains(f); })) return dt.TableName;
            return null;
        }

        private static void CollectBoundFields(Control parent, BindingSource bs, System.Collections.Generic.List<string> fields)
        {
            foreach (Control c in parent.Controls)
            {
                foreach (Binding b in c.DataBindings)
                    if (b.DataSource == bs) fields.Add(b.BindingMemberInfo.BindingField);
                CollectBoundFields(c, bs, fields);
            }
        }

        /// <summary>
        /// Mono 只在控件绑定加进来时取一次 BindingSource 的 CurrencyManager: 设计器先加控件绑定、后设 BindingSource 的
        /// DataMember/DataSource 时, 这些绑定一直没有绑上(IsBinding false), Windows 则在数据源设好后绑上。这里把没绑上的
        /// BindingSource 绑定按原参数重新加一次。
        /// </summary>
        private void RebindControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                for (int i = c.DataBindings.Count - 1; i >= 0; i--)
                {
                    Binding b = c.DataBindings[i];
                    BindingSource bs = b.DataSource as BindingSource;
                    if ((b.BindingManagerBase != null && !_Refound.Contains(bs)) || bs == null || bs.DataSource == null) continue;
                    Binding again = new Binding(b.PropertyName, b.DataSource, b.BindingMemberInfo.BindingMember, b.FormattingEnabled,
                        b.DataSourceUpdateMode, b.NullValue, b.FormatString, b.FormatInfo);
                    c.DataBindings.Remove(b);
                    b.DataSourceUpdateMode = DataSourceUpdateMode.Never; // Mono 拿掉的绑定仍在控件校验、值改变时写回
                    if (b.BindingManagerBase != null && b.PropertyName == "Text" && bs.Count == 0) c.Text = ""; // the old list's item type name
                    c.DataBindings.Add(again);
                }
                RebindControls(c);
            }
        }

        /// <summary>初始化完成(数据已绑定)</summary>
        public virtual void EndInit()
        {
        }

        /// <summary>打开指定内码的单据(编辑窗体实现)</summary>
        public virtual void OpenCurrentBill(int inObjectID)
        {
        }

        /// <summary>整个窗体只读/可编辑</summary>
        public virtual void ReadAble(bool readOnly)
        {
            MELVIMEX.UI.Win.Controls.XFReadAble.Apply(this, readOnly);
        }

        /// <summary>
        /// 窗体句柄建立时(子控件句柄之前)执行 Init: 菜单只 GetBaseForm + Show, Init 里设树的 SelectedNode 等
        /// 在子控件句柄建立前不触发事件, 与调用者先 Init 后 Show 一样。
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            if (!_IsInit && !DesignMode)
            {
                Init();
                _IsInit = true; // 不调用 base.Init() 的窗体在 OnLoad 里不再执行一次
            }
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// 主窗体的文档(DockingMdi)不在前时被移到 MDI 客户区左边之外; Mono 的 MDI 客户区因此在前面的文档上显示滚动条。
        /// 这里让它留在原处, 在前面的文档之后。
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (IsMdiChild && x == -width) x = 0;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>
        /// Mono 关闭窗体前校验全部子控件(.NET 只校验当前控件), 一个绑定值转换不了的输入框就让窗体关不掉; 用户关闭时不以此为准。
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) e.Cancel = false;
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Mono 关闭 MDI 子窗体时先释放它(停靠面板随之清掉它的 MdiParent), 再读它的 MdiParent: 这个空引用异常让关着子窗体的主窗体
        /// 关不掉。窗体此时已经关闭、释放, 异常不再传出。
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            try { base.OnClosed(e); }
            catch (NullReferenceException) when (IsDisposed) { }
        }

        /// <summary>
        /// .NET 的绑定把控件值写回前对当前行 BeginEdit: 值写进行的编辑, 到结束编辑才通知行已改变。Mono 直接写, 每次写都结束行的编辑,
        /// 各绑定重推行值: 打开的单据在一个框的 TextChanged 里改了别的框时, 这个框还没写回的输入被推回旧值(组装单的完工数量 4 改 3 仍是 4)
        /// </summary>
        private static void EditRowOnWrite(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                foreach (Binding b in c.DataBindings)
                    b.Parse += delegate(object sender, ConvertEventArgs e)
                    {
                        BindingManagerBase bm = ((Binding)sender).BindingManagerBase;
                        System.ComponentModel.IEditableObject row = bm != null && bm.Position >= 0 && bm.Position < bm.Count ? bm.Current as System.ComponentModel.IEditableObject : null;
                        if (row != null) row.BeginEdit();
                    };
                EditRowOnWrite(c);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!_IsInit && !DesignMode) Init();
            EditRowOnWrite(this);
            base.OnLoad(e);
            // 没有 Owner 的 ShowDialog: .NET 居中于当前窗口, Mono 从屏幕左上角起每次往下错开一点
            if (Modal && Owner == null && StartPosition == FormStartPosition.CenterParent) CenterToScreen();
        }
    }
}
