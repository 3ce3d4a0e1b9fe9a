/*
 * Edits the database connection settings kept in ConfigFile\UserID.xml under the startup folder,
 * stored as a UserID object through XmlSerializer. Load creates a default file when none exists,
 * reads the file into the boxes and decrypts the password and SID, keeping the SID in _sid. The
 * default-instance check box and _sid decide what the instance box holds. TestConn builds a SQL
 * Server connection string from the boxes and _sid and runs one query. OK builds a new UserID from
 * the boxes plus SysParameter values, encrypts the password and SID, and overwrites the file.
 */
#region using

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using MELVIMEX.SolveZa;
using System.Diagnostics;

#endregion

namespace DIYClient
{
    public class frmSet : System.Windows.Forms.Form
    {
        public delegate void SelectDataFileFileCompleteDelegate(string filePath);

        /// <summary>
        /// Load and OK both read and write this path.
        /// </summary>
        private string path = Application.StartupPath + @"\ConfigFile\UserID.xml";
        /// <summary>
        /// Used until Load replaces it with the decrypted SID from the file. It picks the instance
        /// name and the catalog suffix.
        /// </summary>
        private string _sid = "3000J";
        private System.Windows.Forms.Panel xfPanel1;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button xfBtnOK;
        private System.Windows.Forms.Button xfBtnCancel;
        private System.Windows.Forms.CheckBox xfCheBoxDefaultDBInstance;
        private System.Windows.Forms.Label xfLable4;
        private System.Windows.Forms.Label xfLable3;
        private System.Windows.Forms.Label xfLable2;
        private System.Windows.Forms.Label xfLable1;
        private System.Windows.Forms.TextBox xfTxtBoxPwd;
        private System.Windows.Forms.TextBox xfTxtBoxUser;
        private System.Windows.Forms.TextBox xfTxtBoxDBInstance;
        private System.Windows.Forms.TextBox xfTxtBoxServer;
        /// <summary>
        /// Nothing in InitializeComponent assigns it, so Dispose only passes disposing on to the
        /// base form.
        /// </summary>
        private IContainer components = null;

        public frmSet()
        {
            // InitializeComponent also attaches frmSet_Load, so the file is read before the form
            // first appears.
            InitializeComponent();
        }

        #region 窗体载入
        private void frmSet_Load(object sender, System.EventArgs e)
        {
            XmlSerializer xs = new XmlSerializer(typeof(UserID));

            // On first run, write a default UserID so the read below always has a file.
            // StreamWriter throws if the ConfigFile folder is absent.
            if (!File.Exists(path))
            {
                StreamWriter wr = new StreamWriter(path);
                xs.Serialize(wr, new UserID());
                wr.Close();
            }

            StreamReader sr = new StreamReader(path);
            // Deserialize throws if the file's XML does not match UserID, and that exception
            // leaves the Load handler.
            UserID id = xs.Deserialize(sr) as UserID;
            sr.Close();

            xfTxtBoxServer.Text = id.ServerName;
            xfTxtBoxDBInstance.Text = id.DBInstance;
            // The box starts unchecked, so a true value raises CheckedChanged here. That clears
            // and disables the instance text set on the line above, while _sid still holds its
            // earlier value.
            xfCheBoxDefaultDBInstance.Checked = id.UseDefaultDBInstance;
            // The password and SID are stored encrypted; OK encrypts them again on save.
            xfTxtBoxPwd.Text = EncryptDecrypt.Decrypt(id.DBPwd);
            _sid = EncryptDecrypt.Decrypt(id.SID);
        }
        #endregion

        /// <summary>
        /// Unchecking refills the instance box only for the four known SIDs; any other SID leaves
        /// it empty, since checking cleared it.
        /// </summary>
        private void xfCheBoxDefaultDBInstance_CheckedChanged(object sender, System.EventArgs e)
        {
            // With the box disabled and cleared, TestConn takes its server-only branch.
            if (xfCheBoxDefaultDBInstance.Checked)
            {
                xfTxtBoxDBInstance.Enabled = false;
                xfTxtBoxDBInstance.Text = "";
            }
            else
            {
                xfTxtBoxDBInstance.Enabled = true;
                // For example, _sid "3000F" refills the box with "XB3000F".
                if (_sid == "3000J") xfTxtBoxDBInstance.Text = "XB3000J";
                else if (_sid == "3000F") xfTxtBoxDBInstance.Text = "XB3000F";
                else if (_sid == "3000Z") xfTxtBoxDBInstance.Text = "XB3000Z";
                else if (_sid == "3000C") xfTxtBoxDBInstance.Text = "XB3000C";
            }
        }

        private void xfBtnOK_Click(object sender, System.EventArgs e)
        {
            // A whitespace-only instance name counts as empty unless the default instance is
            // chosen.
            if (xfTxtBoxDBInstance.Text.Trim() == "" && !xfCheBoxDefaultDBInstance.Checked)
            {
                MessageBox.Show("数据库实例名不能为空,请填写或勾选默认实例", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The object is new, so any UserID field not assigned below keeps its class default in
            // the saved file.
            UserID u = new UserID();
            u.ServerName = xfTxtBoxServer.Text;
            u.DBInstance = xfTxtBoxDBInstance.Text;
            u.UseDefaultDBInstance = xfCheBoxDefaultDBInstance.Checked;
            // Fields not on the form come from SysParameter, not from the file loaded in Load.
            u.SID = EncryptDecrypt.Encrypt(SysParameter.SID);
            u.DataBaseName = SysParameter.DataBaseName;
            u.UseType = SysParameter.UseType;
            // Only the saved password is trimmed; TestConn sends the text as typed.
            u.DBPwd = EncryptDecrypt.Encrypt(xfTxtBoxPwd.Text.Trim());
            u.DBInstance = xfTxtBoxDBInstance.Text;

            // These values are also copied from SysParameter and written back unchanged.
            u.DogCompany = SysParameter.DogCompany;
            u.DogType = SysParameter.DogType;
            u.NetDogPoint = SysParameter.NetDogPoint;

            XmlSerializer xs = new XmlSerializer(typeof(UserID));
            // The whole file is overwritten.
            StreamWriter wr = new StreamWriter(path);
            xs.Serialize(wr, u);
            wr.Close();

            // The form stays open after saving; only Cancel closes it.
            MsgBox.ShowMsgOK("设置成功");
        }

        private void xfBtnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void xfBtnOpen_Click(object sender, System.EventArgs e)
        {
            // Process.Start with a file path opens it in the program the shell links to .xml
            // files; this path is built from SysParameter.ApplicationPath.
            Process.Start(SysParameter.ApplicationPath + @"\ConfigFile\UserID.xml");
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the connection attempt, which blocks the UI thread until
                // it succeeds or fails.
                this.Cursor = Cursors.WaitCursor;

                // TestConn shows its own error message, so a failed connection shows two boxes:
                // the error, then the failure notice.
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
                return;
            }
        }

        /// <summary>
        /// Public, so other code can run the same check against the current box values without the
        /// message boxes from btnTest_Click.
        /// </summary>
        public bool TestConn()
        {
            object obj = null;
            string strConn;
            try
            {
                strConn = "";
                // A non-empty instance gives a named-instance source, otherwise the server alone.
                // For example, server "PC1", instance "XB3000J" and _sid "3000J" give Data
                // Source=PC1\XB3000J;Initial Catalog=XBMB3000J. The login is always sa, matching
                // the read-only user box.
                if (xfTxtBoxDBInstance.Text.Length > 0)
                {
                    strConn = string.Format("Data Source={0}\\{1};Initial Catalog=XBMB{2};User ID=sa;password ={3}", xfTxtBoxServer.Text, xfTxtBoxDBInstance.Text, _sid, xfTxtBoxPwd.Text);
                }
                else
                    strConn = string.Format("Data Source={0};Initial Catalog=XBMB{1};User ID=sa;password ={2}", xfTxtBoxServer.Text, _sid, xfTxtBoxPwd.Text);


                SqlConnection cmdConn = new SqlConnection(strConn);
                SqlCommand cmd = new SqlCommand("select getdate()", cmdConn);

                // A new SqlConnection starts Closed, so Open runs every time.
                if (cmdConn.State != ConnectionState.Open) cmdConn.Open();
                // Success means the query returned a value; any exception leaves obj null, so the
                // method returns false.
                obj = cmd.ExecuteScalar();
                // The connection is closed only after the query has returned.
                if (cmdConn.State != ConnectionState.Closed) cmdConn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (obj != null)
                return true;
            return false;
        }
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and attaches the Load, CheckedChanged and button Click handlers. The
        /// panel background and window icon come from this form's resource file, and the user box
        /// is fixed to "sa".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSet));
            this.btnTest = new System.Windows.Forms.Button();
            this.xfTxtBoxServer = new System.Windows.Forms.TextBox();
            this.xfTxtBoxDBInstance = new System.Windows.Forms.TextBox();
            this.xfCheBoxDefaultDBInstance = new System.Windows.Forms.CheckBox();
            this.xfTxtBoxUser = new System.Windows.Forms.TextBox();
            this.xfLable4 = new System.Windows.Forms.Label();
            this.xfTxtBoxPwd = new System.Windows.Forms.TextBox();
            this.xfLable3 = new System.Windows.Forms.Label();
            this.xfLable1 = new System.Windows.Forms.Label();
            this.xfLable2 = new System.Windows.Forms.Label();
            this.xfPanel1 = new System.Windows.Forms.Panel();
            this.xfBtnOK = new System.Windows.Forms.Button();
            this.xfBtnCancel = new System.Windows.Forms.Button();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(156, 210);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(65, 23);
            this.btnTest.TabIndex = 10;
            this.btnTest.Text = "测试连接";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // xfTxtBoxServer
            // 
            this.xfTxtBoxServer.Location = new System.Drawing.Point(125, 45);
            this.xfTxtBoxServer.MaxLength = 60;
            this.xfTxtBoxServer.Name = "xfTxtBoxServer";
            this.xfTxtBoxServer.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxServer.TabIndex = 20;
            // 
            // xfTxtBoxDBInstance
            // 
            this.xfTxtBoxDBInstance.Location = new System.Drawing.Point(126, 103);
            this.xfTxtBoxDBInstance.MaxLength = 60;
            this.xfTxtBoxDBInstance.Name = "xfTxtBoxDBInstance";
            this.xfTxtBoxDBInstance.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxDBInstance.TabIndex = 21;
            // 
            // xfCheBoxDefaultDBInstance
            // 
            this.xfCheBoxDefaultDBInstance.AutoSize = true;
            this.xfCheBoxDefaultDBInstance.Location = new System.Drawing.Point(81, 76);
            this.xfCheBoxDefaultDBInstance.Name = "xfCheBoxDefaultDBInstance";
            this.xfCheBoxDefaultDBInstance.Size = new System.Drawing.Size(132, 16);
            this.xfCheBoxDefaultDBInstance.TabIndex = 28;
            this.xfCheBoxDefaultDBInstance.Text = "使用默认数据库实例";
            this.xfCheBoxDefaultDBInstance.UseVisualStyleBackColor = true;
            this.xfCheBoxDefaultDBInstance.CheckedChanged += new System.EventHandler(this.xfCheBoxDefaultDBInstance_CheckedChanged);
            // 
            // xfTxtBoxUser
            // 
            this.xfTxtBoxUser.Location = new System.Drawing.Point(126, 137);
            this.xfTxtBoxUser.MaxLength = 60;
            this.xfTxtBoxUser.Name = "xfTxtBoxUser";
            this.xfTxtBoxUser.ReadOnly = true;
            this.xfTxtBoxUser.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxUser.TabIndex = 22;
            this.xfTxtBoxUser.Text = "sa";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(93, 173);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(29, 12);
            this.xfLable4.TabIndex = 27;
            this.xfLable4.Text = "密码";
            // 
            // xfTxtBoxPwd
            // 
            this.xfTxtBoxPwd.Location = new System.Drawing.Point(126, 170);
            this.xfTxtBoxPwd.MaxLength = 60;
            this.xfTxtBoxPwd.Name = "xfTxtBoxPwd";
            this.xfTxtBoxPwd.PasswordChar = '*';
            this.xfTxtBoxPwd.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxPwd.TabIndex = 23;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(81, 140);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(41, 12);
            this.xfLable3.TabIndex = 26;
            this.xfLable3.Text = "用户名";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(58, 49);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(65, 12);
            this.xfLable1.TabIndex = 24;
            this.xfLable1.Text = "服务器名称";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(81, 106);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(41, 12);
            this.xfLable2.TabIndex = 25;
            this.xfLable2.Text = "实例名";
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.White;
            this.xfPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPanel1.BackgroundImage")));
            this.xfPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPanel1.Controls.Add(this.xfBtnOK);
            this.xfPanel1.Controls.Add(this.xfBtnCancel);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel1.Location = new System.Drawing.Point(0, 257);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(358, 39);
            this.xfPanel1.TabIndex = 13;
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Location = new System.Drawing.Point(67, 8);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(75, 23);
            this.xfBtnOK.TabIndex = 8;
            this.xfBtnOK.Text = "确定";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(217, 8);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 9;
            this.xfBtnCancel.Text = "取消";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // frmSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(358, 296);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.xfPanel1);
            this.Controls.Add(this.xfTxtBoxServer);
            this.Controls.Add(this.xfTxtBoxDBInstance);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfCheBoxDefaultDBInstance);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xfTxtBoxUser);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xfLable4);
            this.Controls.Add(this.xfTxtBoxPwd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配置参数";
            this.Load += new System.EventHandler(this.frmSet_Load);
            this.xfPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
