/*
 * Shows the standard boxes used when checking bills: information, question, warning and error.
 * Each box carries the fixed 提示 caption unless the caller passes one in. The user's answer comes
 * back as a bool or DialogResult that the caller can return from its own check.
 */
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 单据检查时的统一提示.
    /// </summary>
    public class MessageInfo
    {
        /// <summary>
        /// Shared caption for the boxes whose methods take no caption argument.
        /// </summary>
        private const string Caption = "提示";

        /// <summary>提示某项不能为空, 返回false(检查不通过); 没有空项(itemName 为空)时不提示, 返回true</summary>
        public static bool ShowMessageNull(string itemName)
        {
            // Callers pass the name of the first empty item, or null or empty when nothing is
            // missing. They can then return this result straight from their check.
            if (string.IsNullOrEmpty(itemName)) return true;
            MessageBox.Show(itemName + "不能为空！", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>单据没有发生业务, 不能保存; 总是返回false</summary>
        public static bool ShowMessageNotBusiness()
        {
            MessageBox.Show("单据没有发生业务,不能保存。", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>单据没有发生业务, 问用户是否继续; 选"是"返回true</summary>
        public static bool ShowMessageTrueBusiness()
        {
            return MessageBox.Show("单据没有发生业务,确定要继续吗？", Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 提示并让用户选择继续(OK)或取消(Cancel). isError 为 true 时用错误图标, 否则用警告图标.
        /// </summary>
        public static DialogResult ShowMessageIgnoreGoOnCancel(string message, bool isError, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButtons.OKCancel, isError ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
        }

        /// <summary>显示带标题的提示</summary>
        public static void ShowMessage(string caption, string message, bool isError)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, isError ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
        }
    }
}
