/*
 * Hooks a control's DataBindings so that each binding added later gets an adjusted Format or Parse
 * conversion. Attach replaces empty or non-value data with a caller-supplied value for one
 * property. ParseEmptyAsNull turns blank text into DBNull on write-back. RaiseKeyChanged raises a
 * key-changed event while stopping the "Key" binding from writing back a key its current row
 * already holds. The first two listen on CollectionChanged, so they must be called before the
 * bindings are added.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Controls
{
    /// <summary>
    /// 绑定字段为空（DBNull）时控件值类型属性取给定的值：Mono 的 Binding 不处理空值，
    /// 会把 DBNull 转成 int、bool、DateTime 时抛出异常。
    /// </summary>
    internal static class XFBindingNull
    {
        internal static void Attach(Control control, string propertyName, Func<object> nullValue)
        {
            control.DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                // Only additions of a binding to the named property get the handler; bindings
                // already present, and bindings on other properties, are left alone.
                if (binding == null || e.Action != CollectionChangeAction.Add || binding.PropertyName != propertyName) return;
                binding.Format += delegate(object s, ConvertEventArgs c)
                {
                    if (c.Value == null || c.Value == DBNull.Value || "".Equals(c.Value)) c.Value = nullValue(); // 文本列的 "" (如员工的上级领导)同空值: Mono 推值时转换失败, 绑定不再写回
                    // Mono 在数据集尚未初始化完时会把列表对象本身当作值推过来（找不到字段）: 不是值的对象同样取给定值
                    else if (c.DesiredType != null && c.DesiredType.IsValueType && !c.DesiredType.IsInstanceOfType(c.Value) && !(c.Value is IConvertible)) c.Value = nullValue();
                };
            };
        }

        /// <summary>
        /// 空文本写回空值(DBNull), 如 .NET 的绑定: Mono 把 "" 交给数值转换而失败(保存时 " is not a valid value for Decimal";
        /// 按校验写回的绑定校验失败, 窗体关不掉)。
        /// </summary>
        internal static void ParseEmptyAsNull(Control control)
        {
            control.DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                // Unlike Attach, this applies to every binding added to the control, whatever its
                // property.
                if (binding == null || e.Action != CollectionChangeAction.Add) return;
                binding.Parse += delegate(object s, ConvertEventArgs c)
                {
                    // Only non-string targets are affected, so a text property keeps its empty
                    // string. Whitespace-only input such as "  " also becomes DBNull.
                    if (c.Value is string && ((string)c.Value).Trim().Length == 0 && c.DesiredType != typeof(string)) c.Value = DBNull.Value;
                };
            };
        }

        /// <summary>
        /// Key 改变: 数据源已有的值(绑定推来的)不写回, 如 .NET; Mono 的 Binding 推值时就按 OnPropertyChanged 写回, 行刚加入表时
        /// 这一写回使表的默认视图与索引不一致(资产批量修改选了资产后重新绑定时 IndexOutOfRange)
        /// </summary>
        internal static void RaiseKeyChanged(Control control, EventHandler keyChanged, int key)
        {
            if (keyChanged == null) return;
            Binding b = control.DataBindings["Key"];
            // The current row is used only when the binding is live, writes on property change,
            // and the manager's Position lies within 0..Count-1. Otherwise row is null and the
            // event runs with updates left as they are.
            System.Data.DataRowView row = b != null && b.IsBinding && b.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged
                && b.BindingManagerBase.Position >= 0 && b.BindingManagerBase.Position < b.BindingManagerBase.Count ? b.BindingManagerBase.Current as System.Data.DataRowView : null;
            string field = b == null ? null : b.BindingMemberInfo.BindingField;
            bool held = row != null && row.Row.Table.Columns.Contains(field) && MELVIMEX.SolveZa.QConvert.ToInt32(row[field]) == key; // 文本列(如员工的上级领导)的 "" 也算 0
            // Example: the row's field already holds 5 and key is 5, so updates are switched off
            // while handlers run. The finally block restores OnPropertyChanged even if a handler
            // throws.
            if (held) b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            try { keyChanged(control, EventArgs.Empty); }
            finally { if (held) b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged; }
        }
    }
}
