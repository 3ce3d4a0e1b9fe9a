/*
 * Changes the caption of one account. The caller sets DataBaseName and DataBaseCaption before
 * showing the form, and the modify button writes the new caption into DataBaseAccount in the
 * XBMB+SID database.
 */
using System;
using System.Windows.Forms;
using EvriLia;
using MELVIMEX.SolveZa;

namespace EvriLia
{
    public partial class frmModifyAccount : frmBase
    {
        public frmModifyAccount()
        {
            InitializeComponent();
        }

        private string _DataBaseName = "";
        private string _DataBaseCaption = "";
        public string DataBaseName
        {
            get { return _DataBaseName; }
            set { _DataBaseName = value; }
        }
        public string DataBaseCaption
        {
            get { return _DataBaseCaption; }
            set { _DataBaseCaption = value; }
        }

        private void frmDeleteAccount_Load(object sender, EventArgs e)
        {
            // The caption is appended to the label once at Load, so setting it later has no
            // visible effect.
            xfLblAccount.Text = xfLblAccount.Text + _DataBaseCaption;
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfBtnModify_Click(object sender, EventArgs e)
        {
            if (xfTxtAccountName.Text == "")
            {
                MessageBox.Show("请输入修改后的账套名称！");
                return;
            }

            //是否确认修改账套
            if (MELVIMEX.SolveZa.MsgBox.ShowMsgOKCancel("确认要修改账套吗？") == DialogResult.Cancel)
                return;

            // Single quotes are doubled so both values stay inside their string literals. The new
            // caption is trimmed first.
            string strSql = string.Format("Update DataBaseAccount set DataBaseCaption='{0}' Where DataBaseName='{1}'", xfTxtAccountName.Text.Trim().Replace("'", "''"), (_DataBaseName ?? "").Replace("'", "''"));

            DBOpreateion db = new DBOpreateion();
            int rowsAffected = db.ExecteAccountSql(strSql, "XBMB" + SysParameter.SID);
            // Only exactly one updated row counts as success. A 0 result, from no matching row or
            // an error, leaves the form open with no message.
            if (rowsAffected == 1)
            {
                MessageBox.Show("修改账套成功！", "提示", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                this.Close();
            }
        } 

    }
}
