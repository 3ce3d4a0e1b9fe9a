using System.ComponentModel;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Controls
{
    // 界面统一使用的标准控件：只在 Windows Forms 控件上加设计器构造函数和只读设置。

    public class XFLable : Label
    {
        public XFLable()
        {
            // 颜色绑定到不是颜色的字段(仓库信息的最大存储量 Decimal): .NET 格式化失败时颜色不变、不报错也不写回, Mono 抛出
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding b = e.Element as Binding;
                if (b == null || e.Action != CollectionChangeAction.Add || b.PropertyName != "BackColor") return;
                b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                b.Format += delegate(object o, ConvertEventArgs c) { if (!(c.Value is System.Drawing.Color)) c.Value = BackColor; };
            };
        }
        public XFLable(IContainer container) : this() { container.Add(this); }

        /// <summary>
        /// 设计时 12、13 高(宋体一行 12)的标签: Mono 的字体一行(9 磅)15 高, Mono 的 Label 只画整行(LineLimit), 就什么也不显示。
        /// 不自动大小的标签至少一行高, 上下各加一半(字仍在原处)
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            int line = AutoSize ? 0 : TextRenderer.MeasureText("国", Font).Height;
            if (height < line) { y -= (line - height) / 2; height = line; }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>字体随父控件变大时同样加高</summary>
        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            Height = Height;
        }
    }

    public class XFButton : Button
    {
        public XFButton() { }
        public XFButton(IContainer container) : this() { container.Add(this); }

        /// <summary>只读时按钮不可用</summary>
        public void ReadAble(bool readOnly) { this.Enabled = !readOnly; }
    }

    public class XFCheckBox : CheckBox
    {
        public XFCheckBox()
        {
            XFBindingNull.Attach(this, "Checked", delegate { return false; });
            XFBindingNull.Attach(this, "CheckState", delegate { return CheckState.Unchecked; });
            // CheckState bound to a bit (or byte, e.g. 组装单's OnlyAssemblyBarCode) column: .NET's formatter turns bool into CheckState and back, Mono's throws
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding b = e.Element as Binding;
                if (b == null || e.Action != CollectionChangeAction.Add || b.PropertyName != "CheckState") return;
                b.Format += delegate(object o, ConvertEventArgs c) { if (c.Value is bool || c.Value is byte) c.Value = System.Convert.ToBoolean(c.Value) ? CheckState.Checked : CheckState.Unchecked; };
                b.Parse += delegate(object o, ConvertEventArgs c) { if (c.Value is CheckState && (c.DesiredType == typeof(bool) || c.DesiredType == typeof(byte))) c.Value = System.Convert.ChangeType((CheckState)c.Value != CheckState.Unchecked, c.DesiredType); };
            };
        }
        public XFCheckBox(IContainer container) : this() { container.Add(this); }

        /// <summary>勾选写回 CheckState 的 OnPropertyChanged 绑定: Mono 不在 CheckState 改变时写回(.NET 写回)</summary>
        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            Binding b = DataBindings["CheckState"];
            if (b != null && b.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged && b.IsBinding) b.WriteValue();
        }

        /// <summary>只读时不能勾选</summary>
        public void ReadAble(bool readOnly) { this.Enabled = !readOnly; }
    }

    public class XFRadioButton : RadioButton
    {
        public XFRadioButton() { }
        public XFRadioButton(IContainer container) : this() { container.Add(this); }
    }

    public class XFComboBox : ComboBox
    {
        private readonly XFBindingDefer bindingDefer;

        public XFComboBox() { bindingDefer = XFBindingDefer.Attach(this, RecheckBindings); MatchSelectedValueType(); }

        // The deferred check gives the combo its BindingContext once more. Mono's ListControl then refills a list already
        // filled from its DataSource and selects the CurrencyManager's position, raising SelectedIndexChanged (组装单 opened
        // from its list, its BOM版本 list bound in OpenCurrentBill: the handler rebuilt the lines from the BOM and deleted
        // the stored ones). .NET refills only a list that changed (ListControl.SetDataConnection) and keeps the selection.
        private System.Collections.IList checkedList;
        private void RecheckBindings()
        {
            checkedList = DataManager == null ? null : DataManager.List;
            try { OnBindingContextChanged(System.EventArgs.Empty); }
            finally { checkedList = null; }
        }
        protected override void SetItemsCore(System.Collections.IList value)
        {
            if (value == null || value != checkedList) base.SetItemsCore(value);
            else if (SelectedIndex >= 0) DataManager.Position = SelectedIndex;
        }

        // A SelectedValue bound to an int column over items whose values are text (Base_RelType.RelTypeID '1'), or the
        // other way round: .NET finds the item (the DataView converts the key), Mono compares with Equals and selects
        // none. The bound value is given the items' value type before it is pushed. Likewise a SelectedItem bound to an int
        // column over text items (参数设置's 数量小数位 "2"): Mono deselects, and writes the empty choice back, where .NET
        // keeps the selection.
        private void MatchSelectedValueType()
        {
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                if (binding == null || e.Action != CollectionChangeAction.Add || (binding.PropertyName != "SelectedValue" && binding.PropertyName != "SelectedItem")) return;
                bool item = binding.PropertyName == "SelectedItem";
                binding.Format += delegate(object s, ConvertEventArgs c) { c.Value = ToItemsType(c.Value, item); };
            };
        }

        private object ToItemsType(object value, bool item)
        {
            if (value == null || value is System.DBNull || Items.Count == 0 || (!item && string.IsNullOrEmpty(ValueMember))) return value;
            object first = item ? Items[0] : FilterItemOnProperty(Items[0], ValueMember);
            if (first == null || first is System.DBNull || first.GetType() == value.GetType()) return value;
            try { return System.Convert.ChangeType(value, first.GetType(), System.Globalization.CultureInfo.InvariantCulture); }
            catch (System.FormatException) { }
            catch (System.InvalidCastException) { }
            return value;
        }

        /// <summary>A value set from code is given the items' value type too (资产卡片's 折旧方式 set from the asset type's int
        /// over the text RelTypeID: Mono selected none and the save said 折旧方式 was empty)</summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set { base.SelectedValue = ToItemsType(value, false); }
        }

        /// <summary>.NET raises SelectedValueChanged when ValueMember changes, so a bound SelectedValue writes the chosen item's
        /// value back; Mono does not, and the row kept what the DataSource set before it wrote ("System.Data.DataRowView":
        /// 组装单's BOM版本 saved so, and pushed back after the save it deselected, which rebuilt the bill's lines)</summary>
        protected override void OnValueMemberChanged(System.EventArgs e)
        {
            base.OnValueMemberChanged(e);
            OnSelectedValueChanged(System.EventArgs.Empty);
        }

        /// <summary>.NET marks a bound SelectedValue changed and its EndCurrentEdit writes it into the row, so a SelectedIndexChanged
        /// handler that ends the edit reads the pick (收货检验单 sets 单据处理 from the row's 单据类型); Mono's EndCurrentEdit writes
        /// nothing, only validation does, and 单据处理 followed one pick late. A pick (list shown or box focused) that the row does not
        /// hold yet is written before the handlers run</summary>
        protected override void OnSelectedValueChanged(System.EventArgs e)
        {
            Binding b = DataBindings["SelectedValue"];
            BindingManagerBase bm = b != null && b.IsBinding && b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation ? b.BindingManagerBase : null;
            PropertyDescriptor field = bm != null && bm.Position >= 0 && SelectedIndex >= 0 && (DroppedDown || Focused) ? bm.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true) : null;
            if (field != null && !Equals(ToItemsType(field.GetValue(bm.Current), false), SelectedValue)) b.WriteValue();
            base.OnSelectedValueChanged(e);
        }

        /// <summary>没有 BindingContext while a binding waits for its data source (see XFBindingDefer)</summary>
        public override BindingContext BindingContext
        {
            get { return bindingDefer != null && bindingDefer.Deferred ? null : base.BindingContext; }
            set { base.BindingContext = value; }
        }
        public XFComboBox(IContainer container) : this() { container.Add(this); }

        /// <summary>只读时不能选择</summary>
        public void ReadAble(bool readOnly) { this.Enabled = !readOnly; }

        // Mono's DropDownList combo does not raise TextChanged when the selection changes (Windows does), so a
        // binding of "Text" (e.g. 040 TraceType, OnPropertyChanged) never reached its row: raise it when the text moved.
        private string lastText;
        protected override void OnTextChanged(System.EventArgs e) { lastText = Text; base.OnTextChanged(e); }
        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList && Text != lastText) OnTextChanged(System.EventArgs.Empty);
        }
    }

    public class XFDateTimePicker : DateTimePicker
    {
        /// <summary>绑定的日期为空(或超出范围)时保留当前显示的日期, 保存时写回</summary>
        public XFDateTimePicker()
        {
            // Custom 而没有 CustomFormat 时 Windows 按短日期显示, Mono 什么也不显示(设计器多是这样): 给短日期格式
            CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // 绑定的日期超出 MinDate..MaxDate(如 NewBill 给的 DateTime.MinValue)时同样保留显示的日期, 保存时写回(WriteShownDate)
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                if (binding == null || e.Action != CollectionChangeAction.Add || (binding.PropertyName != "Text" && binding.PropertyName != "Value")) return;
                binding.Format += delegate(object s, ConvertEventArgs c)
                {
                    if (c.Value is System.DateTime && !InRange((System.DateTime)c.Value))
                        c.Value = binding.PropertyName == "Text" ? (object)this.Text : this.Value;
                };
            };
            XFBindingNull.Attach(this, "Value", delegate { return this.Value; });
            // Text bound to an empty date column: Mono's DateTimePicker cannot parse ""; keep the shown date
            XFBindingNull.Attach(this, "Text", delegate { return this.Text; });
            // a text column ("" or blank) bound to Text or Value likewise keeps the shown date
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                if (binding == null || e.Action != CollectionChangeAction.Add || (binding.PropertyName != "Text" && binding.PropertyName != "Value")) return;
                binding.Format += delegate(object s, ConvertEventArgs c)
                {
                    if (c.Value is string && ((string)c.Value).Trim().Length == 0)
                        c.Value = binding.PropertyName == "Text" ? (object)this.Text : this.Value;
                };
            };
        }
        public XFDateTimePicker(IContainer container) : this() { container.Add(this); }

        private bool InRange(System.DateTime date)
        {
            return date >= MinDate && date <= MaxDate;
        }

        /// <summary>
        /// 绑定的日期为空或早于 MinDate(显示的是自己的日期)时把显示的日期写回数据行: .NET 保存时把控件值写回, Mono 只在值改变时写。
        /// 晚于 MaxDate 的(NewBill 的 DateTime.MaxValue: 没有结束日期)照原样保存。
        /// </summary>
        internal void WriteShownDate()
        {
            Binding write = DataBindings["Value"] ?? DataBindings["Text"];
            if (write == null || !write.IsBinding || write.BindingManagerBase.Count == 0) return;
            System.Data.DataRowView row = write.BindingManagerBase.Current as System.Data.DataRowView;
            string field = write.BindingMemberInfo.BindingField;
            if (row == null || !row.Row.Table.Columns.Contains(field)) return;
            System.DateTime date;
            object value = row[field];
            if (value is System.DateTime ? (System.DateTime)value >= MinDate : value is string && System.DateTime.TryParse((string)value, out date) && date >= MinDate) return;
            write.WriteValue();
        }

        /// <summary>
        /// 日期文本: any date text, as Windows reads it (Mono parses it with CustomFormat, and a Custom
        /// picker without one throws when a bound Text is pushed). Empty text keeps the shown date.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                System.DateTime date;
                // Value and Text bound to one column (资产折旧单's 折旧月份): the Text push, to the second, took the Value off its
                // milliseconds and the Value push put them back, a ValueChanged each (Mono pushes both on the save's
                // AcceptChanges), and the month's handler cleared the lines just saved. The text of the shown second keeps the Value.
                if (value != null && System.DateTime.TryParse(value, out date) && date == Value.AddTicks(-(Value.Ticks % System.TimeSpan.TicksPerSecond))) return;
                if (Format != DateTimePickerFormat.Custom || !string.IsNullOrEmpty(CustomFormat))
                {
                    // Mono parses the text with the picker's own format only (e.g. a Time picker bound to a
                    // full date text): other date texts are read as Windows reads them
                    try { base.Text = value; }
                    catch (System.FormatException) { if (System.DateTime.TryParse(value, out date)) Value = date; }
                }
                else if (System.DateTime.TryParse(value, out date)) Value = date;
            }
        }
    }

    public class XFNumericUpDown : NumericUpDown
    {
        /// <summary>绑定的数值为空时保留当前值</summary>
        public XFNumericUpDown()
        {
            XFBindingNull.Attach(this, "Value", delegate { return this.Value; });
            // 绑定的数值超出 Minimum..Maximum 时保留当前值(.NET 的绑定吞掉这个异常, Mono 的抛出)
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                if (binding == null || e.Action != CollectionChangeAction.Add || binding.PropertyName != "Value") return;
                binding.Format += delegate(object s, ConvertEventArgs c)
                {
                    if (c.Value is decimal || c.Value is int || c.Value is double || c.Value is short || c.Value is long || c.Value is float)
                        if (System.Convert.ToDecimal(c.Value) < Minimum || System.Convert.ToDecimal(c.Value) > Maximum) c.Value = this.Value;
                };
            };
        }
        public XFNumericUpDown(IContainer container) : this() { container.Add(this); }
    }

    /// <summary>多行文本框</summary>
    public class XFMulitTextBox : TextBox
    {
        public XFMulitTextBox() { this.Multiline = true; }
        public XFMulitTextBox(IContainer container) : this() { container.Add(this); }
    }

    public class XFPanel : Panel
    {
        public XFPanel() { }
        public XFPanel(IContainer container) : this() { container.Add(this); }

        /// <summary>面板内全部控件只读或可编辑</summary>
        public void ReadAble(bool readOnly) { XFReadAble.Apply(this, readOnly); }
    }

    public class XFGroupBox : GroupBox
    {
        public XFGroupBox() { }
        public XFGroupBox(IContainer container) : this() { container.Add(this); }

        /// <summary>分组框内全部控件只读或可编辑</summary>
        public void ReadAble(bool readOnly) { XFReadAble.Apply(this, readOnly); }
    }

    public class XFTabControl : TabControl
    {
        public XFTabControl() { }
        public XFTabControl(IContainer container) : this() { container.Add(this); }
    }

    public class XFToolStrip : ToolStrip
    {
        /// <summary>工具栏命令名：新增、修改（同 Common.ToolStrip 和编辑界面的 OperationType）</summary>
        public const string NEW = "NEW";
        public const string Modify = "MOFIFY";

        public XFToolStrip() { }
        public XFToolStrip(IContainer container) : this() { container.Add(this); }

        /// <summary>只读时工具栏不可用</summary>
        public void ReadAble(bool readOnly) { this.Enabled = !readOnly; }
    }

    public class XFStatusStrip : StatusStrip
    {
        public XFStatusStrip() { }
        public XFStatusStrip(IContainer container) : this() { container.Add(this); }
    }

    public class XFMenuStrip : MenuStrip
    {
        public XFMenuStrip() { }
        public XFMenuStrip(IContainer container) : this() { container.Add(this); }
    }

    public class XFContextMenuStrip : ContextMenuStrip
    {
        public XFContextMenuStrip() { }
        public XFContextMenuStrip(IContainer container) : base(container) { }
    }

    public class XFLinkLable : LinkLabel
    {
        public XFLinkLable() { }
        public XFLinkLable(IContainer container) : this() { container.Add(this); }
    }

    public class XFListBox : ListBox
    {
        public XFListBox() { }
        public XFListBox(IContainer container) : this() { container.Add(this); }
    }

    public class XFProgressBar : ProgressBar
    {
        public XFProgressBar() { }
        public XFProgressBar(IContainer container) : this() { container.Add(this); }
    }

    public class XFSplitter : Splitter
    {
        public XFSplitter() { }
        public XFSplitter(IContainer container) : this() { container.Add(this); }
    }

    public class XFTreeView : TreeView
    {
        public XFTreeView() { }
        public XFTreeView(IContainer container) : this() { container.Add(this); }
    }

    /// <summary>带关键字的树节点</summary>
    public class XFTreeNode : TreeNode
    {
        public string Key { get; set; }
    }

    /// <summary>分隔容器双击分隔条时折叠的面板</summary>
    public enum CollapsePanel
    {
        None
    }

    public class XFSplitContainer : SplitContainer
    {
        private CollapsePanel _CollapsePanel = CollapsePanel.None;

        public XFSplitContainer() { }
        public XFSplitContainer(IContainer container) : this() { container.Add(this); }

        [DefaultValue(CollapsePanel.None)]
        public CollapsePanel CollapsePanel
        {
            get { return _CollapsePanel; }
            set { _CollapsePanel = value; }
        }
    }

    /// <summary>图片框所用的图片（图片资源缺少，统一为空白占位）</summary>
    public enum ImagesKey
    {
        Default_img
    }

    public class XFPictureBox : PictureBox
    {
        private ImagesKey _Key = ImagesKey.Default_img;

        public XFPictureBox() { }
        public XFPictureBox(IContainer container) : this() { container.Add(this); }

        public ImagesKey Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
    }
}
