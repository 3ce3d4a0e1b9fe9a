/*
 * Static helpers around MessageBox.Show. Every dialog carries the same 提示 caption, and the method
 * name gives the button set and icon. Each helper returns the DialogResult of the button the user
 * pressed, and opens a modal dialog that blocks until the user answers.
 */
using System.Windows.Forms;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 消息框: MessageBox with the "提示" caption and the buttons and icon each name says.
    /// </summary>
    public class MsgBox
    {
        /// <summary>
        /// Shared by every helper, so changing it changes the title of all of these dialogs.
        /// </summary>
        private const string Caption = "提示";

        public static DialogResult ShowMsgOK(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Used elsewhere in this code for notices such as an empty barcode entry.
        /// </summary>
        public static DialogResult ShowMsgOKInformation(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMsgOKWarning(string msg)
        {
            // Used by MaxStringLenght to warn about an over-long filter.
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowMsgOKError(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowMsgOKCancel(string msg)
        {
            // Returns OK or Cancel; closing the dialog with Esc also gives Cancel.
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OKCancel);
        }

        public static DialogResult ShowMsgOKCancelAsterisk(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowMsgOKCancelError(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
        }

        public static DialogResult ShowMsgOKCancelQuestion(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static DialogResult ShowMsgOKCancelWarning(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowMsgYesNo(string msg)
        {
            // Returns only Yes or No, because a Yes/No box cannot be dismissed without choosing
            // one.
            return MessageBox.Show(msg, Caption, MessageBoxButtons.YesNo);
        }

        public static DialogResult ShowMsgYesNoAsterisk(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowMsgYesNoError(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
        }

        public static DialogResult ShowMsgYesNoInformation(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
        }
    }
}
