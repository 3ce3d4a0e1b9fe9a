/*
 * Shows a modal-style message dialog whose text comes either from the language lookup by message
 * id or from the caller, with an optional read-only detail box. The two id-based constructors
 * chain into the text-based one, which builds the whole layout. The title is the ExceptionType
 * name, and the type decides whether a Cancel button is added. The "No" button is always created
 * but hidden until EnableNo turns it on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.Control
{
    /// <summary>
    /// 消息框:按消息编号(语言文件)或直接给出的文本显示,类型决定按钮(Ask为确定/取消)
    /// </summary>
    public class frmMessage : ChildBaseForm
    {
        private readonly Label lblMessage = new Label();
        private readonly TextBox txtDetail = new TextBox();
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();
        private readonly Button btnNo = new Button();
        private readonly ExceptionType exceptionType;

        /// <summary>
        /// Resolves the id and args through CommonSettings.LanguageInsance.GetMessage and passes an
        /// empty detail, so this path always gets the short layout without a detail box.
        /// </summary>
        public frmMessage(string messageId, ExceptionType exceptionType, params string[] args)
            : this(CommonSettings.LanguageInsance.GetMessage(messageId, args).MessageText, string.Empty, exceptionType)
        {
        }

        /// <summary>
        /// Passing an empty array makes this the same as calling the params overload with no
        /// arguments.
        /// </summary>
        public frmMessage(string messageId, ExceptionType exceptionType)
            : this(messageId, exceptionType, new string[0])
        {
        }

        public frmMessage(string message, string detail, ExceptionType exceptionType)
        {
            this.exceptionType = exceptionType;
            this.Text = exceptionType.ToString();
            // The 130-high client area fits the label and the 40-high button strip; 260 also
            // leaves room for the detail box, which spans y 76 to 206.
            this.ClientSize = new Size(380, string.IsNullOrEmpty(detail) ? 130 : 260);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            lblMessage.Text = message;
            lblMessage.SetBounds(12, 12, 356, 60);
            Controls.Add(lblMessage);
            if (!string.IsNullOrEmpty(detail))
            {
                txtDetail.Multiline = true;
                txtDetail.ReadOnly = true;
                txtDetail.ScrollBars = ScrollBars.Both;
                txtDetail.Text = detail;
                txtDetail.SetBounds(12, 76, 356, 130);
                Controls.Add(txtDetail);
            }
            // Right-to-left flow puts the first-added button rightmost, so for Ask the order from
            // the right is Cancel, No, OK.
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 40;
            Controls.Add(buttons);
            if (exceptionType == ExceptionType.Ask)
                AddButton("取消(&C)", DialogResult.Cancel);
            btnNo.Text = "否(&N)";
            btnNo.DialogResult = DialogResult.No;
            btnNo.Visible = false;
            buttons.Controls.Add(btnNo);
            // Added last, so OK sits leftmost; as AcceptButton it also answers the Enter key with
            // DialogResult.OK.
            this.AcceptButton = AddButton("确定(&O)", DialogResult.OK);
        }

        /// <summary>
        /// Setting DialogResult on the button lets a click close the dialog with that result when
        /// it is shown with ShowDialog.
        /// </summary>
        private Button AddButton(string text, DialogResult result)
        {
            Button b = new Button();
            b.Text = text;
            b.DialogResult = result;
            buttons.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// 是否显示"否"按钮
        /// </summary>
        public bool EnableNo
        {
            get { return btnNo.Visible; }
            set { btnNo.Visible = value; }
        }
    }
}
