/*
 * Confirms and removes one account database. The caller fills DataBaseName and DataBaseCaption,
 * and Load shows the caption. Delete checks the typed admin password against SysParameter.DBPwd
 * and asks for confirmation. It then deletes the account's row from DataBaseAccount and drops the
 * database itself.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using System.Data.SqlClient;

namespace EvriLia
{
    public partial class frmDeleteAccount : frmBase
    {
        private string _DataBaseName = "";
        private string _DataBaseCaption = "";

        public frmDeleteAccount()
        {
            InitializeComponent();
        }

        public string DataBaseName
        {
            get
            {
                return _DataBaseName;
            }
            set
            {
                _DataBaseName = value;
            }
        }

        public string DataBaseCaption
        {
            get
            {
                return _DataBaseCaption;
            }
            set
            {
                _DataBaseCaption = value;
            }
        }

        private void frmDeleteAccount_Load(object sender, EventArgs e)
        {
            // The caption is appended once at load, so DataBaseCaption must be set before the form
            // is shown; later changes do not reach the label.
            xfLblAccount.Text += _DataBaseCaption;
        }

        private void xfBtnDelete_Click(object sender, EventArgs e)
        {
            if (xfTxtBoxPassword.Text == "")
            {
                MessageBox.Show("请输入管理员密码！");
                return;
            }

            if (xfTxtBoxPassword.Text != SysParameter.DBPwd)
            {
                MessageBox.Show("管理员密码错误！");
                return;
            }

            if (MsgBox.ShowMsgOKCancel("确认要删除账套吗") == DialogResult.Cancel)
                return;
            // Null becomes empty and each single quote is doubled, so a name a'b is sent as the
            // single literal 'a''b'.
            string sqlStr = string.Format("Delete DataBaseAccount Where DataBaseName='{0}'", (_DataBaseName ?? "").Replace("'", "''"));

            DBOpreateion dbOp = new DBOpreateion();
            int result = dbOp.ExecteAccountSql(sqlStr, "XBMB" + SysParameter.SID);

            // The drop runs only when exactly one row was deleted; any other count leaves the form
            // open with no message.
            if (result == 1)
            {
                dbOp.DropDataBase(_DataBaseName);
                MessageBox.Show("删除账套成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
