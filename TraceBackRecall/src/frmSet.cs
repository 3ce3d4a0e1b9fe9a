/*
 * Loads the connection and dongle-registration settings from an XML file under the startup folder,
 * lets the user edit them and test a SQL Server connection, then writes them back. Load creates a
 * default file if none exists, deserializes it into the controls and decrypts the password and
 * SID. OK builds a new UserID, encrypting the password and the SID taken from SysParameter, and
 * also writes the port into an ini file. _sid, set at load, picks both the suggested instance name
 * and the database that the connection test opens.
 */
#region
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
#endregion
namespace TraceBackRecall
{
    public partial class frmSet : Form
    {
        private string path = Application.StartupPath + "\\ConfigFile\\UserID.xml";
        /// <summary>
        /// Keeps "3000J" only until load replaces it with the decrypted SID from the file.
        /// </summary>
        private string _sid = "3000J";
        public frmSet()
        {
            InitializeComponent();
     
        }


        private void frmSet_Load(object sender, EventArgs e)
        {

            var userID = new XmlSerializer(typeof(UserID));
            StreamWriter fs;
            // Writes a UserID with its default property values, so the deserialize below always
            // has a file to read.
            if (!File.Exists(path))
            {
                fs = new StreamWriter(path);
                userID.Serialize(fs, new UserID());
                fs.Close();
            }

            //加载XML
            StreamReader file = new StreamReader(path);
            //读取并构建自定义类
            UserID so = userID.Deserialize(file) as UserID;
            file.Close();

            xfTxtBoxServer.Text = so.ServerName;
            xfTxtBoxDBInstance.Text = so.DBInstance;
            // Runs after the instance text is filled, because a change here fires the handler
            // below, which clears or refills that text.
            xfCheBoxDefaultDBInstance.Checked = so.UseDefaultDBInstance;
            xfTxtBoxPwd.Text = EncryptDecrypt.Decrypt(so.DBPwd);
            _sid = EncryptDecrypt.Decrypt(so.SID);
            // "0" checks local and "1" checks network; any other value keeps the designer default,
            // where local is checked.
            if (so.DogType.Equals("0"))
                xfChekBoxLoacl.Checked = true;
            else if (so.DogType.Equals("1"))
                xfCheBoxNet.Checked = true;

            txtBoxPoint.Text = so.NetDogPoint;

        }

        /// <summary>
        /// Checking the default instance clears and disables the instance box, so TestConn connects
        /// to the server name alone. Unchecking suggests "XB" plus one of the four listed SIDs,
        /// e.g. "3000F" gives "XB3000F". Any other SID leaves the text as it was.
        /// </summary>
        private void xfCheBoxDefaultDBInstance_CheckedChanged(object sender, EventArgs e)
        {
            if (xfCheBoxDefaultDBInstance.Checked)
            {
                xfTxtBoxDBInstance.Enabled = false;
                xfTxtBoxDBInstance.Text = "";
            }
            else
            {
                xfTxtBoxDBInstance.Enabled = true;
                if(_sid=="3000J")
                xfTxtBoxDBInstance.Text = "XB3000J";
                else if(_sid=="3000F")
                    xfTxtBoxDBInstance.Text = "XB3000F";
                else if (_sid == "3000Z")
                    xfTxtBoxDBInstance.Text = "XB3000Z";
                else if (_sid == "3000C")
                    xfTxtBoxDBInstance.Text = "XB3000C";
            }
        }

    

        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            // Blocks saving only when the instance name is blank and the default instance is
            // unchecked.
            if (xfTxtBoxDBInstance.Text.Trim() == "" && !xfCheBoxDefaultDBInstance.Checked)
            {
                MessageBox.Show("数据库实例名不能为空,请填写或勾选默认实例", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                UserID userid = new UserID();
                userid.ServerName = xfTxtBoxServer.Text;
                userid.DBInstance = xfTxtBoxDBInstance.Text;
                userid.UseDefaultDBInstance = xfCheBoxDefaultDBInstance.Checked;
                // The SID saved comes from SysParameter, not from the _sid read at load.
                userid.SID = EncryptDecrypt.Encrypt(SysParameter.SID);
                userid.DataBaseName = SysParameter.DataBaseName;
                userid.DogCompany = SysParameter.DogCompany;
                userid.UseType = SysParameter.UseType;
                userid.DBPwd = EncryptDecrypt.Encrypt(xfTxtBoxPwd.Text.Trim());
                userid.DBInstance = xfTxtBoxDBInstance.Text;
                // If neither box is checked, DogType keeps whatever value a new UserID has.
                if (xfChekBoxLoacl.Checked)
                    userid.DogType = "0";
                else if (xfCheBoxNet.Checked)
                    userid.DogType = "1";
                userid.NetDogPoint = txtBoxPoint.Text;
                //ini配置文件更改
                string iniPath = Application.StartupPath + "\\CliCfg.ini";
                // The port is written to the ini file even when local registration is chosen.
                IniFile.WriterIni("common", "Port", txtBoxPoint.Text, iniPath);
                var sw = new StreamWriter(path);
                var serializer = new XmlSerializer(typeof(UserID));
                serializer.Serialize(sw, userid);
                sw.Close();
                MsgBox.ShowMsgOK("设置成功");
            }
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xfBtnOpen_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(SysParameter.ApplicationPath + "\\ConfigFile\\UserID.xml");
        }

        /// <summary>
        /// 测试数据库
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;       
                if (TestConn())       
                {
                    MessageBox.Show("测试连接成功！");               
                }       
                else       
                {
                    MessageBox.Show("测试连接失败！");         
                }       
                this.Cursor = Cursors.Default;      
            }
            catch (Exception ex)      
            {              
                MessageBox.Show(ex.Message);       
            }
        }
        /// <summary>
        /// Uses "server\instance" when an instance is typed, else the server alone, and opens
        /// database "XBMB" plus _sid, e.g. XBMB3000J. The login is always "sa", whatever the user
        /// box shows. Returns true only if "select getdate()" returns a non-null value. Any error
        /// is shown in a message box and the method returns false.
        /// </summary>
        public bool TestConn()
        {
            object obj = null;
            try
            {
                var builder = new SqlConnectionStringBuilder();
                if (xfTxtBoxDBInstance.Text.Length >0)
                    builder.DataSource = xfTxtBoxServer.Text + "\\" + xfTxtBoxDBInstance.Text;
                else
                    builder.DataSource = xfTxtBoxServer.Text;
                builder.InitialCatalog = "XBMB" + _sid;
                builder.UserID = "sa";
                builder.Password = xfTxtBoxPwd.Text;
                string strCon = builder.ConnectionString;
                
                SqlConnection conn = new SqlConnection(strCon);
                SqlCommand cmd = new SqlCommand("select getdate()", conn);
                if (!(conn.State == ConnectionState.Open))
                    conn.Open();
                obj = cmd.ExecuteScalar();
                if (!(conn.State == ConnectionState.Closed))
                    conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (obj != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checking local unchecks network and hides the port; unchecking local does not check
        /// network, so both can end up unchecked.
        /// </summary>
        private void xfChekBoxLoacl_CheckedChanged(object sender, EventArgs e)
        {
            if (xfChekBoxLoacl.Checked)
            {
                xfCheBoxNet.Checked = false;
                txtBoxPoint.Visible = false;
                lblPoint.Visible = false;
            }
        }

        /// <summary>
        /// Checking network unchecks local and shows the port field, whose designer default is
        /// 10012.
        /// </summary>
        private void xfCheBoxNet_CheckedChanged(object sender, EventArgs e)
        {
            if (xfCheBoxNet.Checked)
            {
                xfChekBoxLoacl.Checked = false;
                txtBoxPoint.Visible = true;
                lblPoint.Visible = true;
            }
        }

        public delegate void SelectDataFileFileCompleteDelegate(string filePath);
    }
}
