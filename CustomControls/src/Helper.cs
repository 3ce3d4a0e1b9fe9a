/*
 * Static helpers that each build a frmMessage from a message id, a text or an exception, together
 * with an ExceptionType, show it modally and return the DialogResult the user picked.
 */
using CustomControls.Control;
using System;
using System.Text;
using System.Windows.Forms;

namespace CustomControls
{
    public class Helper
    {
        /// <summary>
        /// The params array is passed through as message arguments; a call with only an id and a
        /// type binds to the two-argument overload below, since C# prefers it over the expanded
        /// params form.
        /// </summary>
        public static DialogResult ShowMessageBox(int messageId, ExceptionType exceptionType, params string[] arges)
        {
            frmMessage frmException = new frmMessage(messageId.ToString(), exceptionType, arges);
            return frmException.ShowDialog();
        }
        public static DialogResult ShowMessageBox(int messageId, ExceptionType exceptionType)
        {
            frmMessage frmException = new frmMessage(messageId.ToString(), exceptionType);
            return frmException.ShowDialog();
        }
        /// <summary>
        /// EnableNo must be set before ShowDialog, because ShowDialog blocks until the form closes.
        /// </summary>
        public static DialogResult ShowMessageBox(int messageId, ExceptionType exceptionType, bool showNo)
        {
            frmMessage frmException = new frmMessage(messageId.ToString(), exceptionType);
            frmException.EnableNo = showNo;
            return frmException.ShowDialog();
        }

        public static DialogResult ShowMessageBox(int messageId)
        {
            frmMessage frmException = new frmMessage(messageId.ToString(), ExceptionType.Info);
            return frmException.ShowDialog();
        }

        public static DialogResult ShowMessageBox(QLabelException customException, ExceptionType exceptionType)
        {
            frmMessage frmException = new frmMessage(customException.MessageId, exceptionType);
            return frmException.ShowDialog();
        }
        /// <summary>
        /// The dialog text is the exception message, and the detail passed second is four lines:
        /// Source:, then the source, StackTrace:, then the trace.
        /// </summary>
        public static DialogResult ShowMessageBox(Exception exception)
        {

            StringBuilder str = new StringBuilder();
            str.AppendLine("Source:");
            str.AppendLine(exception.Source);
            str.AppendLine("StackTrace:");
            str.AppendLine(exception.StackTrace);
            frmMessage frmException = new frmMessage(exception.Message, str.ToString(), ExceptionType.Error);
            return frmException.ShowDialog();

        }
        /// <summary>
        /// Free text goes in as the message, with an empty detail string.
        /// </summary>
        public static DialogResult ShowMessageBox(string messagedesc, ExceptionType exceptionType)
        {
            frmMessage frm = new frmMessage(messagedesc, "", exceptionType);
            return frm.ShowDialog();
        }
        public static DialogResult ShowMessageBox(string messagedesc, ExceptionType exceptionType, bool showNo)
        {
            frmMessage frm = new frmMessage(messagedesc, "", exceptionType);
            frm.EnableNo = showNo;
            return frm.ShowDialog();
        }


    }
}
