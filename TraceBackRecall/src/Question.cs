/*
 * Collects feedback (company, contact, phone, Email, QQ and suggestion text) in a dialog and sends
 * it through a web service call. The submit handler checks the fields in order, stops at the first
 * blank one with a message, then passes all six trimmed values to the service. The close button
 * only closes the form, and a submit closes it only when the service returns 1.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using TraceBackRecall.WebReference;
using MELVIMEX.UI.Win.Controls;

namespace TraceBackRecall
{
    public partial class Question : BaseForm
    {
        public Question()
        {
            InitializeComponent();
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfBtnGetRegisterID_Click(object sender, EventArgs e)
        {
            // Fields are checked in tab order and only the first empty one is reported; text made
            // only of whitespace counts as empty.
            if (xfTxtBoxCompanyName.Text.Trim() == "")
            {
                MsgBox.ShowMsgOKInformation("【公司名称】不能为空！");
                return;
            }
            if (xfTxtBoxContacter.Text.Trim() == "")
            {
                MsgBox.ShowMsgOKInformation("【联系人】不能为空！");
                return;
            }
            if (xfTxtBoxTelPhone.Text.Trim() == "")
            {
                MsgBox.ShowMsgOKInformation("【电话】不能为空！");
                return;
            }
            if (xfTxtBoxEmail.Text.Trim() == "")
            {
                MsgBox.ShowMsgOKInformation("【Email】不能为空！");
                return;
            }
            if (xfTxtBoxQQ.Text.Trim() == "")
            {
                MsgBox.ShowMsgOKInformation("【QQ】不能为空！");
                return;
            }
            if (richTextBoxQuestion.Text.Trim() == "")
            {
                MsgBox.ShowMsgOKInformation("【意见与建议】不能为空！");
                return;
            }

            Cursor = Cursors.WaitCursor;
            int retValue;
            try
            {
                WebServiceRegister webserviceregister = new WebServiceRegister();
                retValue = webserviceregister.Question(xfTxtBoxCompanyName.Text.Trim(), xfTxtBoxContacter.Text.Trim(), xfTxtBoxTelPhone.Text.Trim(), xfTxtBoxEmail.Text.Trim(), xfTxtBoxQQ.Text.Trim(), richTextBoxQuestion.Text.Trim());
            }
            catch (Exception ex)
            {
                // The cursor is reset here and again after the try block, so a failed call does
                // not leave the wait cursor showing.
                Cursor = Cursors.Default;
                MsgBox.ShowMsgOKInformation("提交失败：" + ex.Message);
                return;
            }
            Cursor = Cursors.Default;
            // Any return value other than 1 leaves the dialog open with no message, so the user
            // can edit the fields and submit again.
            if (retValue == 1)
            {
                MsgBox.ShowMsgOKInformation("提交成功,非常感谢您的意见与建议！");
                this.Close();
            }
        }
    }
}
