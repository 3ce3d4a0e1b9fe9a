/*
 * Creates a new account database after checking the name and folder. It copies the template files
 * XBDB{SID}.mdf and XBDB{SID}_log.ldf from the application folder into the chosen folder under a
 * fresh name, then attaches them on the server. Finally it records the account in DataBaseAccount
 * in the XBMB{SID} database. The folder comes from a dialog that writes its choice into the path
 * box.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using EvriLia;
using MELVIMEX.SolveZa;
using System.IO;

namespace EvriLia
{
    public partial class frmNewAccount : frmBase
    {
        public frmNewAccount()
        {
            InitializeComponent();
        }

      
        //确定
        private void xfBtnReBak_Click(object sender, EventArgs e)
        {
            try
            {
                if (xfTxtBoxAccountName.Text == "")
                {
                    MessageBox.Show("账套名称不能为空！");
                    this.Cursor = Cursors.Default;
                    return;
                }

                if (xfTxtBoxPoision.Text == "")
                {
                    MessageBox.Show("保存路径不能为空！");
                    return;
                }

                //通过获取的唯一id生成账套数据库名字
                string strIdType = new IDCreator().GetIdentity().ToString();
                // The name is XBDB plus the IDCreator identity, so 42 gives XBDB42, stored as
                // folder\XBDB42.mdf and folder\XBDB42_log.ldf.
                string strAccoutName = "XBDB" + strIdType;

                //账套数据库保存路径
                string strPoision = xfTxtBoxPoision.Text;
                string strMdf = strPoision + "\\" + strAccoutName + ".mdf";
                string strLdf = strPoision + "\\" + strAccoutName + "_log.ldf";

                // The run stops here if either file exists, because File.Copy below does not
                // overwrite and would throw.
                if (File.Exists(strMdf) || File.Exists(strLdf))
                {
                    MessageBox.Show("账套已存在，不能创建相同的账套！");
                    return;
                }

                if (MessageBox.Show("确定要创建新的账套吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                //初始化模板数据
                this.Cursor = Cursors.WaitCursor;
                // The copies must be in place before CreateDataBase runs, since sp_attach_db
                // attaches whatever files it finds at these paths.
                System.IO.File.Copy(Application.StartupPath + string.Format("\\XBDB{0}.mdf", SysParameter.SID), strMdf);
                System.IO.File.Copy(Application.StartupPath + string.Format("\\XBDB{0}_log.ldf", SysParameter.SID), strLdf);


                // CreateDataBase shows its own error and returns 0 instead of throwing, and in
                // that case the insert below is skipped.
                DBOpreateion db = new DBOpreateion();
                //第一步创建数据库
                if (db.CreateDataBase(strAccoutName, strMdf, strLdf) == 0)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                //第二步向账套表里添加数据
                int enabled = 0;
                if (xfCheckBoxUse.Checked)
                    enabled = 1;
                string strInsert = "insert into DataBaseAccount values ('{0}','{1}','{2}','{3}','{4}','{5}')";
                // No column list is given, so the values must follow the table's column order:
                // database name, caption with quotes doubled, enabled flag 1 or 0, server name,
                // login and password.
                strInsert = string.Format(strInsert, strAccoutName, xfTxtBoxAccountName.Text.Replace("'", "''"), enabled, (SysParameter.ServerName ?? "").Replace("'", "''"), "sa", (SysParameter.DBPwd ?? "").Replace("'", "''"));

                int rowsAffected = db.ExecteAccountSql(strInsert, "XBMB" + SysParameter.SID);
                // If the insert does not report one row, the form stays open with no message,
                // although the database has already been attached.
                if (rowsAffected == 1)
                {
                    MessageBox.Show("创建账套成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                this.Cursor = Cursors.Default;
                // The message is shown and the cursor reset before the exception is rethrown to
                // the click handler's caller.
                throw;
            }

            this.Cursor = Cursors.Default;
           
        }
        delegate void SelectPahtDelegate(string path);
        private void xfBtnSelPo_Click(object sender, EventArgs e)
        {
            SelectSelPo(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        private void SelectSelPo()
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                SelectPahtDelegate d = new SelectPahtDelegate(SelectPathDelegate);
                // The handler already runs on the UI thread, so Invoke calls SelectPathDelegate
                // directly and returns once the path box is set.
                this.Invoke(d, folderBrowserDialog.SelectedPath);
            }
        }

        private void SelectPathDelegate(string path)
        {
            this.xfTxtBoxPoision.Text = path;
        }
        private void xfbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
