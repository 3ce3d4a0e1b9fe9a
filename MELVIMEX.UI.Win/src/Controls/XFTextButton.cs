/*
 * A text box with a docked "..." button that stands for one object chosen by its numeric key.
 * Setting Key looks up the object's number and name through DALFactory and shows the name, and
 * clearing the text sets Key back to 0. The button either hands the choice to the caller's
 * ButtonClick handler or opens the single-select pick list named by PickListClassName. That list's
 * first chosen row sets Key and is written back to the Key binding at once. The right-click 打开
 * item opens the object's edit function unless RightMenuOpenBill is handled, and the four
 * subclasses only name their pick list.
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
    /// <summary>选择完成：选中的行</summary>
    public delegate void SelectCompleteEventHander(DataRow[] rowCopy);

    /// <summary>右键菜单“打开单据”</summary>
    public delegate void RightMenuOpenBillEventHander();

    /// <summary>
    /// 带选择按钮的文本框。Key 是所选对象的内码（InObjectIDName），设置 Key 时从
    /// TableNameOrViewName 读出编号（ObjectIDName）和名称（ObjectName）并显示名称。
    /// 按钮：有 ButtonClick 处理时由调用方打开选择窗口，否则打开本控件的选择列表（PickListClassName）。
    /// 右键“打开”：有 RightMenuOpenBill 处理时交给调用方，否则按 FunctionName 打开该对象的编辑界面。
    /// </summary>
    public class XFTextButton : TextBox
    {
        /// <summary>
        /// Library name passed with PickListClassName to Function.GetInstance.GetBaseForm when the
        /// built-in pick list is opened.
        /// </summary>
        private const string PICK_LIBRARY = "MELVIMEX.BaseInfo.View";
        private readonly Button btnSelect = new Button();
        /// <summary>
        /// Backing value of Key; 0 means nothing is chosen, and the hover color, the 打开 menu and
        /// LoadKeyValue all test it against 0.
        /// </summary>
        private int _Key;
        private bool _IsMaxShow;
        private Color _HotColor = Color.Blue;
        private Color _BorderColor = Color.FromArgb(127, 157, 185);
        /// <summary>
        /// ForeColor saved on mouse enter; Color.Empty means nothing is saved, so OnMouseLeave has
        /// nothing to restore.
        /// </summary>
        private Color foreColorBeforeHot = Color.Empty;
        /// <summary>
        /// True only while LoadKeyValue writes Text, so OnTextChanged does not take that write for
        /// the user clearing the box.
        /// </summary>
        private bool loadingKey;

        private readonly MELVIMEX.UI.Win.Controls.XFBindingDefer bindingDefer;

        public XFTextButton()
        {
            // The button fills the right 20 pixels of the box and is kept out of the tab order, so
            // Tab moves past it.
            btnSelect.Text = "...";
            btnSelect.Width = 20;
            btnSelect.Dock = DockStyle.Right;
            btnSelect.TabStop = false;
            btnSelect.Cursor = Cursors.Default;
            btnSelect.Click += new EventHandler(btnSelect_Click);
            this.Controls.Add(btnSelect);

            // 绑定的内码为空时 Key 为 0（未选）
            MELVIMEX.UI.Win.Controls.XFBindingNull.Attach(this, "Key", delegate { return 0; });
            // The callback raises BindingContextChanged again, so once the deferral ends and the
            // getter below stops returning null, the bindings are set up against the base context.
            bindingDefer = MELVIMEX.UI.Win.Controls.XFBindingDefer.Attach(this, delegate { OnBindingContextChanged(EventArgs.Empty); });

            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("打开", null, new EventHandler(menuOpen_Click));
            this.ContextMenuStrip = menu;
        }

        /// <summary>没有 BindingContext while a binding waits for its DataSet (see XFBindingDefer)</summary>
        public override BindingContext BindingContext
        {
            // bindingDefer stays null until the constructor assigns it, and the getter returns the
            // base context in that window.
            get { return bindingDefer != null && bindingDefer.Deferred ? null : base.BindingContext; }
            set { base.BindingContext = value; }
        }

        /// <summary>
        /// Runs the parameterless constructor first, then adds the control to the container so it
        /// is disposed with it.
        /// </summary>
        public XFTextButton(IContainer container) : this() { container.Add(this); }

        #region 属性
        /// <summary>对象表或视图名</summary>
        public string TableNameOrViewName { get; set; }
        /// <summary>内码字段名</summary>
        public string InObjectIDName { get; set; }
        /// <summary>编号字段名</summary>
        public string ObjectIDName { get; set; }
        /// <summary>名称字段名（显示的字段）</summary>
        public string ObjectName { get; set; }
        /// <summary>对象编辑界面的功能名</summary>
        public string FunctionName { get; set; }
        /// <summary>选择列表的过滤条件</summary>
        public string FilterSql { get; set; }
        /// <summary>当前对象编号</summary>
        public string objectIDValue { get; set; }
        /// <summary>当前对象名称</summary>
        public string objectNameValue { get; set; }

        /// <summary>打开的界面是否最大化</summary>
        public bool IsMaxShow
        {
            get { return _IsMaxShow; }
            set { _IsMaxShow = value; }
        }

        /// <summary>鼠标停留时的文字颜色</summary>
        public Color HotColor
        {
            get { return _HotColor; }
            set { _HotColor = value; }
        }

        /// <summary>边框颜色</summary>
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; }
        }

        /// <summary>是否显示选择按钮</summary>
        [DefaultValue(true)]
        public bool BtnShow
        {
            get { return btnSelect.Visible; }
            set { btnSelect.Visible = value; }
        }

        /// <summary>所选对象的内码；0 表示未选</summary>
        [Bindable(true)]
        [DefaultValue(0)]
        public int Key
        {
            get { return _Key; }
            set
            {
                // Setting the same nonzero key while its name is shown returns early. Setting 0
                // again, or the same key while the box is empty (a key whose row was not found),
                // still runs LoadKeyValue. Example: Key 5 with a name shown, set 5 again → no
                // query.
                bool changed = _Key != value;
                // 内码没变且已显示其名称时不再读库
                if (!changed && value != 0 && this.Text.Length > 0) return;
                _Key = value;
                // _Key is stored before the lookup because LoadKeyValue reads the field, not the
                // value.
                LoadKeyValue();
                // KeyChanged goes out only on a real change, and only after Text already shows the
                // new name.
                if (changed) MELVIMEX.UI.Win.Controls.XFBindingNull.RaiseKeyChanged(this, KeyChanged, value);
            }
        }

        /// <summary>选择列表窗口的类名（MELVIMEX.BaseInfo.View 中），没有时按钮只引发 ButtonClick</summary>
        protected virtual string PickListClassName
        {
            // The base returns null, so a plain XFTextButton's button does nothing beyond
            // ButtonClickBefore and ButtonClick; the subclasses return full class names.
            get { return null; }
        }
        #endregion

        #region 事件
        /// <summary>Key 改变（供数据绑定）</summary>
        public event EventHandler KeyChanged;
        /// <summary>点击选择按钮</summary>
        public event EventHandler ButtonClick;
        /// <summary>打开选择列表之前（可设置 FilterSql）</summary>
        public event EventHandler ButtonClickBefore;
        /// <summary>从选择列表选择完成</summary>
        public event SelectCompleteEventHander SelectComplete;
        /// <summary>右键菜单打开单据</summary>
        public event RightMenuOpenBillEventHander RightMenuOpenBill;
        #endregion

        /// <summary>按内码读出编号和名称</summary>
        private void LoadKeyValue()
        {
            // Number and name are reset first, so a zero key, a missing field or table name, or a
            // key with no row leaves both null and the box empty.
            objectIDValue = null;
            objectNameValue = null;
            if (_Key != 0 && !string.IsNullOrEmpty(TableNameOrViewName) && !string.IsNullOrEmpty(InObjectIDName)
                && !string.IsNullOrEmpty(ObjectIDName) && !string.IsNullOrEmpty(ObjectName))
            {
                // Columns are requested as ObjectIDName, then ObjectName, which is why columns 0
                // and 1 of the first row are read below; further matching rows are ignored.
                DataTable dt = DALFactory.GetDataAccess().GetColumnValueTable(InObjectIDName, _Key, new string[] { ObjectIDName, ObjectName }, TableNameOrViewName);
                if (dt != null && dt.Rows.Count > 0)
                {
                    objectIDValue = QConvert.ToString(dt.Rows[0][0]);
                    objectNameValue = QConvert.ToString(dt.Rows[0][1]);
                }
            }
            // Guarding the write keeps Key unchanged even when the lookup found nothing. Without
            // the flag, an empty name would make OnTextChanged reset Key to 0.
            loadingKey = true;
            this.Text = objectNameValue ?? "";
            loadingKey = false;
        }

        /// <summary>文字清空即未选(Key 0)</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // Only an empty text that was not written by LoadKeyValue, with a key chosen, resets
            // Key. The reset goes through the Key setter, so KeyChanged fires and the lookup runs
            // with key 0.
            if (!loadingKey && this.Text.Length == 0 && _Key != 0) this.Key = 0;
            base.OnTextChanged(e);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Read-only and disabled boxes ignore the button even if it was left enabled.
            if (this.ReadOnly || !this.Enabled) return;
            // ButtonClickBefore fires on both paths, so a handler can set FilterSql before the
            // built-in list reads it below.
            if (ButtonClickBefore != null) ButtonClickBefore(this, e);
            // A ButtonClick handler replaces the built-in list entirely, and the caller then sets
            // Key itself.
            if (ButtonClick != null)
            {
                ButtonClick(this, e);
                return;
            }
            if (string.IsNullOrEmpty(PickListClassName)) return;
            CopyMulitDataBase dialog = Function.GetInstance.GetBaseForm(PICK_LIBRARY, PickListClassName) as CopyMulitDataBase;
            // A form that is missing or of another type is skipped without a message.
            if (dialog == null) return;
            dialog.IsCanMultiSelect = false;
            // FilterSql is copied into both Condition and FilterCondition, with null sent as an
            // empty string.
            dialog.Condition = FilterSql ?? "";
            dialog.FilterCondition = FilterSql ?? "";
            // Init runs after single-select and the filter are set, and the handler is attached
            // before the modal ShowDialog so that the selection reaches it.
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(dialog_SelectedDataComplete);
            dialog.ShowDialog();
        }

        private void dialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The chosen row must carry a column named InObjectIDName; only the first row is used
            // because the list is single-select.
            this.Key = QConvert.ToInt32(rowCopy[0][InObjectIDName]);
            // 选择后立即写回绑定的数据源
            Binding binding = this.DataBindings["Key"];
            if (binding != null) binding.WriteValue();
            // SelectComplete runs after Key and the bound value are updated and receives the full
            // selected rows, so handlers can read other columns.
            if (SelectComplete != null) SelectComplete(rowCopy);
        }

        private void menuOpen_Click(object sender, EventArgs e)
        {
            // A RightMenuOpenBill handler takes over opening completely, and the default path
            // below then does not run.
            if (RightMenuOpenBill != null)
            {
                RightMenuOpenBill();
                return;
            }
            // With no key chosen or no FunctionName, the menu item does nothing.
            if (_Key == 0 || string.IsNullOrEmpty(FunctionName)) return;
            BaseForm form = Function.GetInstance.OpenFunctionEditBase(FunctionName, _Key);
            // The returned form is maximized only when IsMaxShow is set; a null result is left
            // alone.
            if (form != null && _IsMaxShow) form.WindowState = FormWindowState.Maximized;
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            // The button's enabled state follows ReadOnly, so the pick list cannot change a
            // read-only value.
            btnSelect.Enabled = !this.ReadOnly;
            base.OnReadOnlyChanged(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // The hover color applies only while a key is chosen, and a HotColor of Color.Empty
            // turns the effect off.
            if (_Key != 0 && _HotColor != Color.Empty)
            {
                foreColorBeforeHot = this.ForeColor;
                this.ForeColor = _HotColor;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Restores and clears the saved color, so a leave without a matching enter changes
            // nothing.
            if (foreColorBeforeHot != Color.Empty)
            {
                this.ForeColor = foreColorBeforeHot;
                foreColorBeforeHot = Color.Empty;
            }
            base.OnMouseLeave(e);
        }
    }

    /// <summary>用户选择框：选择列表为用户资料</summary>
    public class XFTextButtonUser : XFTextButton
    {
        public XFTextButtonUser() { }
        public XFTextButtonUser(IContainer container) : base(container) { }
        /// <summary>
        /// Each subclass only supplies the full pick-list class name that is resolved in
        /// PICK_LIBRARY.
        /// </summary>
        protected override string PickListClassName { get { return "MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog"; } }
    }

    /// <summary>货品选择框：选择列表为货品资料</summary>
    public class XFTextButtonGoods : XFTextButton
    {
        public XFTextButtonGoods() { }
        public XFTextButtonGoods(IContainer container) : base(container) { }
        protected override string PickListClassName { get { return "MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsCopyDialog"; } }
    }

    /// <summary>客户选择框：选择列表为客户资料</summary>
    public class XFTextButtonClient : XFTextButton
    {
        public XFTextButtonClient() { }
        public XFTextButtonClient(IContainer container) : base(container) { }
        protected override string PickListClassName { get { return "MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientCopyDialog"; } }
    }

    /// <summary>供应商选择框：选择列表为供应商资料</summary>
    public class XFTextButtonSupplier : XFTextButton
    {
        public XFTextButtonSupplier() { }
        public XFTextButtonSupplier(IContainer container) : base(container) { }
        protected override string PickListClassName { get { return "MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierCopyDialog"; } }
    }
}
