/*
 * Builds a fixed-size modal prompt with a caption, a message label and an OK button, plus a Cancel
 * button when requested. Each button carries its own DialogResult, so pressing it closes the box
 * with that result. OK is also the AcceptButton, so Enter confirms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 带标题的提示框(043 销售订单保存检查): frmMsgBoxOkCancel(title, message, showCancel); Init(); ShowDialog()
    /// gives OK on “确定”, Cancel on “取消” (shown only when showCancel) or when the box is closed.
    /// </summary>
    public class frmMsgBoxOkCancel : BaseForm
    {
        private readonly Label lblMessage = new Label();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public frmMsgBoxOkCancel(string title, string message, bool showCancel)
        {
            Text = title;
            ClientSize = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            lblMessage.Text = message;
            lblMessage.SetBounds(12, 12, 336, 70);
            btnOK.Text = "确定";
            // Setting DialogResult on a button makes a click close the modal form with that
            // result, with no Click handler needed.
            btnOK.DialogResult = DialogResult.OK;
            // With Cancel shown, OK moves left to x=190 so the two buttons sit side by side. Shown
            // alone, OK takes Cancel's slot at 272, which leaves 360-272-75 = 13 px of margin on
            // the right.
            btnOK.SetBounds(showCancel ? 190 : 272, 94, 75, 25);
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(272, 94, 75, 25);
            // The button stays in Controls and is only hidden, so its position is unchanged
            // whichever way showCancel is set.
            btnCancel.Visible = showCancel;
            Controls.Add(lblMessage);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
