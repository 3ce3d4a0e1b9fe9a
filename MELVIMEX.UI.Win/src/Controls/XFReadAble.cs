/*
 * Switches a container's direct children between read-only and editable: text boxes and grids
 * toggle ReadOnly, labels, pictures and scroll bars are left as they are, recognised containers
 * are walked recursively, and any other control gets Enabled set to the opposite of readOnly.
 */
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Controls
{
    /// <summary>
    /// 设置容器中的控件只读：文本框、表格只读，按钮、下拉框、复选框、日期等不可用，
    /// 容器（面板、分组框、选项卡、用户控件）向下传递，标签和图片不变。
    /// </summary>
    public static class XFReadAble
    {
        /// <summary>
        /// 把 control 的全部子控件设为只读（readOnly=true）或可编辑（false）
        /// </summary>
        public static void Apply(Control control, bool readOnly)
        {
            if (control == null) return;
            foreach (Control item in control.Controls)
            {
                // The checks run in this order, so the first matching branch wins; tab pages and
                // split-container halves derive from Panel, so they are reached through the Panel
                // branch.
                if (item is TextBoxBase)
                    ((TextBoxBase)item).ReadOnly = readOnly;
                else if (item is DataGridView)
                    ((DataGridView)item).ReadOnly = readOnly;
                else if (item is Label || item is PictureBox || item is ScrollBar)
                    continue;
                else if (item is Panel || item is GroupBox || item is TabControl || item is SplitContainer || item is UserControl)
                    Apply(item, readOnly);
                else
                    item.Enabled = !readOnly;
            }
        }
    }
}
