/*
 * Upgrades one account database by running a user-chosen .sql script against it. Load reads the
 * server, instance and encrypted sa password from UserID.xml, writing a default file first when
 * none exists. It also binds the account table from DataBaseAccountManager, kept as well in
 * SysParameter.DtDataBaseAccount, to the combo box. The file button fills the path box. The OK
 * button builds a connection string from the loaded fields and the selected database name, then
 * runs the script through ExecuteSQLFile.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using System.IO;
using System.Xml.Serialization;
using MELVIMEX.CSharp.Metadata.Logic;
using System.Threading;
using System.Data.SqlClient;

namespace EvriLia
{
    public partial class frmSet : Form
    {
        public frmSet()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// Resolved against the startup folder; the ConfigFile folder must already exist, or
        /// writing the default file on first run throws.
        /// </summary>
        string path = Application.StartupPath + "\\ConfigFile\\UserID.xml";
        string serverName = "";
        string dbInstance = "";
        string pwd = "";
        bool isDefaultDBInstance = true;//使用默认服务器实例

        /// <summary>
        /// 加载
        /// </summary>
        private void frmSet_Load(object sender, EventArgs e)
        {
            //读取连接信息
            XmlSerializer userIDSer = new XmlSerializer(typeof(UserID));

            //先检查Xml配置文件是否存在，如果不存在创建一个并初始化
            if (!File.Exists(path))
            {
                // A default UserID is serialized so the read below always finds a file to parse.
                StreamWriter sw = new StreamWriter(path);
                userIDSer.Serialize(sw, new UserID());
                sw.Close();
            }
            StreamReader sr = new StreamReader(path);
            UserID userID = userIDSer.Deserialize(sr) as UserID;
            sr.Close();
            serverName = userID.ServerName;              
            dbInstance = userID.DBInstance;
            isDefaultDBInstance = userID.UseDefaultDBInstance;
            // The file holds the password encrypted; the decrypted value kept here is what goes
            // into the connection string.
            pwd = EncryptDecrypt.Decrypt(userID.DBPwd);
            DataBaseAccountManager dataBaseAccountManager = new DataBaseAccountManager();
            SysParameter.DtDataBaseAccount = dataBaseAccountManager.GetDataBaseAccount();
            cmbDataBase.DataSource = SysParameter.DtDataBaseAccount;
            // SelectedValue therefore yields DataBaseName, used as Initial Catalog, while the list
            // shows DataBaseCaption.
            cmbDataBase.ValueMember = "DataBaseName";
            cmbDataBase.DisplayMember = "DataBaseCaption";
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
      
        /// <summary>
        /// 确定
        /// </summary>
        private void xfBtnUpdate_Click(object sender, EventArgs e)
        {
            // The list is a DropDownList, so Text is empty only when nothing is selected, for
            // example when the account table has no rows.
            if (cmbDataBase.Text == "")
            {
                MessageBox.Show("请选择你要升级的帐套！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (xfTxtBoxImportFile.Text == "")
            {
                MessageBox.Show("请选择升级文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult result = MessageBox.Show("确定要升级文件吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                try
                {
                    string strConn = "";
                    this.Cursor = Cursors.WaitCursor;
                    // Example: server SRV, instance S1 and database A give Data
                    // Source=SRV\S1;Initial Catalog=A; with no instance it is just Data
                    // Source=SRV.
                    if (dbInstance.Length > 0)
                    {
                        strConn = string.Format("Data Source={0}\\{1};Initial Catalog={2};User ID=sa;password ={3}", serverName, dbInstance, cmbDataBase.SelectedValue, pwd);                      
                    }
                    else
                    {
                        strConn = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;password ={2}", serverName, cmbDataBase.SelectedValue, pwd);
                    }
                    // If any batch fails, the catch below restores the cursor and shows the error
                    // while the form stays open; batches already run remain applied.
                    ExecuteSQLFile(strConn, xfTxtBoxImportFile.Text);
                    MessageBox.Show("恭喜您，产品升级成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                    Close();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void xfBtnSelectFile_Click(object sender, EventArgs e)
        {
            ImportDataShow(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }

        /// <summary>
        /// 选择文件
        /// </summary>
        private void ImportDataShow()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "sql文件(*.sql)|*.sql";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;

                if (fileName == "")
                {
                    MessageBox.Show("请选择你要导入的文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SelectDataFileFileCompleteDelegate sfcDlgt = selectFile;
                // Called from the UI thread, Invoke runs selectFile synchronously.
                Invoke(sfcDlgt, openFileDialog.FileName);
            }
        }

        //WinForm 窗体里面处理文件
        private void selectFile(string filePath)
        {
            // MaxLength 60 only limits typing, so longer paths set here are kept whole.
            xfTxtBoxImportFile.Text = filePath;
        }

        /// <summary>
        /// Runs the script as separate batches split on GO lines, all on one connection and with no
        /// transaction opened here. Returns the rows affected by the last batch. On any error it
        /// closes the file and rethrows the exception to the caller.
        /// </summary>
        public  int ExecuteSQLFile(string connectionString, string sqlFileName)
        {
            int result = 0;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                FileStream fs = new FileStream(sqlFileName, FileMode.Open);
                // The script is decoded as GB2312, so non-ASCII text in files saved in another
                // encoding will be misread.
                StreamReader sr = new StreamReader(fs, System.Text.Encoding.GetEncoding("gb2312"));  
                try
                {
                    //创建Command对象
                    SqlCommand command = connection.CreateCommand();
                    //打开并连接SQL Server

                    connection.Open();                  
                    StringBuilder strSql = new StringBuilder();
                    string str;
                    while ((str = sr.ReadLine()) != null)
                    {
                        // A line splits batches only when it is GO alone after trimming, in any
                        // case, so 'GO 2' stays in the batch text. Example: lines CREATE TABLE T(a
                        // int), go, INSERT T VALUES(1) run as two batches.
                        if (str.Trim().ToUpper() != "GO")
                        {
                            strSql.AppendLine(str);
                            continue;
                        }
                        command.CommandText = strSql.ToString();
                        // Each batch overwrites result, so only the last batch's count is
                        // returned; a batch with no INSERT, UPDATE or DELETE gives -1.
                        result = command.ExecuteNonQuery();
                        strSql.Remove(0, strSql.Length);
                    }

                    // Runs text after the last GO; a script ending with GO leaves the buffer empty
                    // and skips this.
                    if (strSql.ToString().Length > 0)
                    {
                        command.CommandText = strSql.ToString();
                        result = command.ExecuteNonQuery();
                        strSql.Remove(0, strSql.Length);
                    }

                    sr.Close();
                    fs.Close();
                    return result;
                }
                catch (Exception)
                {
                    sr.Close();
                    fs.Close();
                    // A bare throw keeps the original stack trace; the using block still disposes
                    // the connection.
                    throw;
                }
            }
        }

        private void xfBtnOpen_Click(object sender, EventArgs e)
        {
            // Hands the config file path to the shell, which opens it with the program associated
            // with .xml files.
            System.Diagnostics.Process.Start( SysParameter.ApplicationPath+ "\\ConfigFile\\UserID.xml");
        }

        /// <summary>
        /// Matches selectFile's signature so it can be passed to Invoke.
        /// </summary>
        public delegate void SelectDataFileFileCompleteDelegate(string filePath);
    }

}
