/*
 * Lets a user set a new password for the account in _InUserID, which defaults to the logged-in
 * user from UserInfo. Init shows that user's name in the read-only box. The OK handler checks the
 * typed fields, encrypts the confirm-box text and passes it to Sys_UserRightManager. When the
 * edited account is the current one, it also updates UserInfo.Password and logs the outcome. The
 * empty-password checkbox clears and locks both new-password boxes, and each small button opens an
 * on-screen keyboard tied to one password box.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_ModifyPasswordView : BaseForm
    {
        /// <summary>
        /// These read UserInfo when the form is built, so a caller can point the form at another
        /// account by setting InUserID and UserName after construction.
        /// </summary>
        private int _InUserID = UserInfo.InUserID;
        private string _UserName = UserInfo.UserName;
        /// <summary>
        /// 主界面
        /// </summary>
        public Sys_ModifyPasswordView()
        {
            InitializeComponent();            
        }
        #region 属性

        /// <summary>
        /// 用户编号
        /// </summary>
        public int InUserID 
        {
            get { return _InUserID; }
            set { _InUserID = value; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        
        #endregion

        /// <summary>
        /// 初始方法
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            // 载入窗体
            base.Init();
            // Runs after base.Init, so a UserName set before Init is what appears here.
            xfTexBoxUserName.Text = _UserName;
        }
     
        
        #region 事件

        //确定
        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            // With the empty-password box checked, every field check in this block is skipped and
            // the empty confirm text is saved below.
            if (!xfCheBoxPassword.Checked)
            {
                Sys_UserRightManager urm = new Sys_UserRightManager();
                string tmpHisPassword = urm.SelectHisPassword(this._InUserID);
                // The original password is demanded only when the stored history value is not the
                // "空密码" marker. It is compared with UserInfo.Password, the logged-in user's
                // password, even when _InUserID names another account.
                if (!tmpHisPassword.Equals("空密码"))
                {
                    if (QConvert.ToString(xfTxtBoxOriginalPwd.Text).Equals(""))
                    {
                        MessageBox.Show("【原始密码】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (!QConvert.ToString(xfTxtBoxOriginalPwd.Text).Equals(QConvert.ToString(UserInfo.Password)))
                    {
                        MessageBox.Show("【原始密码】不正确，请确认后再输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                if (QConvert.ToString(xfTxtBoxNewPassword.Text).Equals(""))
                {
                    MessageBox.Show("【新密码】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (QConvert.ToString(xfTxtBoxOkNewPassword.Text).Equals(""))
                {
                    MessageBox.Show("【确认密码】不能为空！", "提示",MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!QConvert.ToString(xfTxtBoxNewPassword.Text).Equals(QConvert.ToString(xfTxtBoxOkNewPassword.Text)))
                {
                    MessageBox.Show("【新密码】与【确认密码】不相同! ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            try
            {
                // Non-admins face this check even on the empty-password path. Admins skip it, so
                // they can reset a password without knowing the old one.
                if (!UserInfo.IsAdminRight)
                {
                    if (!QConvert.ToString(xfTxtBoxOriginalPwd.Text).Equals(QConvert.ToString(UserInfo.Password)))
                    {
                        MessageBox.Show("【原始密码】不正确，请确认后再输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                Sys_UserRightManager urm = new Sys_UserRightManager();

                // Saves the confirm box rather than the new-password box. After the match check
                // these hold the same text, and both are empty when the checkbox is checked.
                int outResult = urm.ModifyUserPassword(EncryptDecrypt.Encrypt(QConvert.ToString(xfTxtBoxOkNewPassword.Text)), _InUserID);
                // Only a result of 1 counts as success; any other value leaves the form open with
                // no message and no log entry.
                if (outResult==1)
                {
                    // Keeps the in-memory password in step, so a second change in the same session
                    // is checked against the new value.
                    if (_InUserID == UserInfo.InUserID)
                        UserInfo.Password = QConvert.ToString(xfTxtBoxOkNewPassword.Text);
                    MsgBox.ShowMsgOKInformation("修改密码成功！");
                    Sys_LogManager.InsertSys_Log(this.Text, "修改密码", "", "成功");
                    this.Close();
                }
            }
            catch (Exception)
            {
                Sys_LogManager.InsertSys_Log(this.Text, "修改密码", "", "失败");
                MessageBox.Show("修改密码出错", "提示");
            }
        }

        //空密码
        private void xfCheBoxPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the boxes as well as disabling them means stale text cannot be saved while
            // the checkbox is checked.
            if (xfCheBoxPassword.Checked)
            {
                xfTxtBoxNewPassword.Text = "";
                xfTxtBoxNewPassword.Enabled = false;
                xfTxtBoxOkNewPassword.Text = "";
                xfTxtBoxOkNewPassword.Enabled = false;
            }
            else
            {
                xfTxtBoxNewPassword.Enabled = true;
                xfTxtBoxOkNewPassword.Enabled = true;
            }
        }

        // 取消 
        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        //历史密码
        private void xfBtnHisPassword_Click(object sender, EventArgs e)
        {
        }


        #endregion

        private void xfbtnOpen_Click(object sender, EventArgs e)
        {
            // The keyboard is placed at an offset from the form's screen position, with a larger Y
            // offset for each lower box, so it opens beside the box it types into.
            QKeyboard.QKeyboardForm qf = new QKeyboard.QKeyboardForm(this.Location.X + 65, this.Location.Y + 108, xfTxtBoxOriginalPwd as TextBox);
            qf.Show();
        }

        private void xfBtnOpen2_Click(object sender, EventArgs e)
        {
            QKeyboard.QKeyboardForm qf = new QKeyboard.QKeyboardForm(this.Location.X + 65, this.Location.Y + 140, xfTxtBoxNewPassword as TextBox);
            qf.Show();
        }

        private void xfBtnOpen3_Click(object sender, EventArgs e)
        {
            QKeyboard.QKeyboardForm qf = new QKeyboard.QKeyboardForm(this.Location.X + 65, this.Location.Y + 170, xfTxtBoxOkNewPassword as TextBox);
            qf.Show();
        }

       
    }
}
