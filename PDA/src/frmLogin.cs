/*
 * Shows the login screen and reports the outcome through the Login event when the form closes.
 * btnOK_Click checks the credentials against the server only in the wireless mode and reads the
 * SID from the config file. When the server returns a user row, it copies the user's IDs into
 * SysParameter, writes them back to the config file and loads the user's rights. canLogin is set
 * to 1 just before a successful close; any other close leaves it at 0, and frmLogin_Closed passes
 * that value to subscribers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace PDA
{
    /// <summary>
    /// Summary description for frmLogin.
    /// </summary>
    public class frmLogin : FormBase
    {

        public System.Windows.Forms.TextBox txtPassWord;
        public System.Windows.Forms.TextBox txtUserName;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSystemSet;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Holds 1 after a successful login and 0 otherwise (its default). It is the only value the
        /// Login event carries.
        /// </summary>
        private int canLogin;
        private System.Windows.Forms.StatusBar statusBarInfo;
        #region 构造函数

        public frmLogin()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Pre-fills the user name from SysParameter.UserID, which a successful login later
            // overwrites and saves.
            this.txtUserName.Text = SysParameter.UserID.ToString();

        }

        #endregion

        public delegate void LoginEventHandler(int loginState);

        #region IDefine.ILogin 成员


        /// <summary>
        /// Backing delegate for the Login event's explicit add and remove accessors.
        /// frmLogin_Closed invokes it on each close.
        /// </summary>
        private LoginEventHandler _Login;
        public event LoginEventHandler Login
        {
            add
            {
                _Login += value;
            }
            remove
            {
                _Login -= value;
            }
        }
        #endregion



        #region 私有方法
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="info">信息</param>
        private void SetStatusBarInfo(string info)
        {
            this.statusBarInfo.Visible = true;
            this.statusBarInfo.Text = info;
            // Refresh repaints the status text at once, because the server calls that follow run
            // on the UI thread before the message loop can paint.
            this.statusBarInfo.Refresh();

        }
        #endregion

        #region 事件处理
        private System.ComponentModel.IContainer components = null;

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            bool right = false;

            try
            {
                // Starts as an empty table, so the non-wireless path reaches the row check below
                // with zero rows and skips the user-parameter block.
                DataTable dt = new DataTable();

                SetStatusBarInfo("准备登录");
                if (SysParameter.CommunicationWay.Equals("无线"))
                {
                    Cursor.Show();
                    //读取数据库
                    SetStatusBarInfo("正在检验用户名和密码");
                    dt = PDAUpDown.Login(this.txtUserName.Text, this.txtPassWord.Text);
                    Cursor.Hide();
                }
                else
                {
                    // Without the wireless mode no credentials are checked and login succeeds, and
                    // SysParameter keeps the user values it already holds.
                    right = true;
                }
                #region 读取配置文件
                SetStatusBarInfo("正在读取参数");
                ConfigFile configFile = new ConfigFile();

                // The SID is read and decrypted on both paths, before the user-rights call below
                // that takes it.
                SysParameter.Sid = EncryptDecrypt.Decrypt(configFile.GetNodeValue("SID"));
                #endregion

                #region 读取用户参数
                // Uses only the first returned row. Its values go into SysParameter and are
                // written to the config file.
                if (dt.Rows.Count > 0)
                {
                    SysParameter.InUserID = QConvert.ToInt32(dt.Rows[0]["InUserID"].ToString());
                    SysParameter.UserID = dt.Rows[0]["UserID"].ToString();
                    SysParameter.InCompanyID = QConvert.ToInt32(dt.Rows[0]["InCompanyID"].ToString());
                    SysParameter.InDeptID = QConvert.ToInt32(dt.Rows[0]["InDeptID"].ToString());
                    configFile.SetNodeValue("UserID", SysParameter.UserID);
                    configFile.SetNodeValue("InUserID", SysParameter.InUserID.ToString());
                    configFile.SetNodeValue("InCompanyID", SysParameter.InCompanyID.ToString());
                    configFile.SetNodeValue("InDeptID", SysParameter.InDeptID.ToString());

                    // Needs InUserID and Sid, both set just above.
                    SysParameter.DtUserRight = PDAUpDown.GetUserRight(SysParameter.InUserID, SysParameter.Sid);


                    SetStatusBarInfo("登录成功");
                    right = true;
                }
                if (right)
                {
                    this.canLogin = 1;
                    // Closing raises Closed, which hands canLogin to the Login subscribers.
                    this.Close();
                }
                else
                {
                    // On failure the form stays open, so the user can try again.
                    SetStatusBarInfo("登录失败");
                    this.canLogin = 0;
                    MessageBox.Show("登录失败，请确认用户名与密码输入无误或尚未设置该用户权限，退出系统。");

                }
                #endregion
            }
            catch (Exception
               ex)
            {
                // Any exception, including one from the config file or the server calls, is shown
                // and leaves the form open with canLogin unchanged.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }



        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            DialogResult d = MessageBox.Show("确定要退出系统吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (d == DialogResult.Yes)
            {
                this.Close();
            }

        }

        private void frmLogin_Closed(object sender, System.EventArgs e)
        {
            // Checked for null because the event may have no subscribers.
            if (_Login != null)
                _Login(this.canLogin);
        }

        private void frmLogin_Load(object sender, System.EventArgs e)
        {
            // frmLogo is shown modally when this form loads. Its Closed handler brings this form
            // back to the front and keeps it on top.
            frmLogo f = new frmLogo();
            f.Closed += new EventHandler(_frmLogo_Closed);
            f.ShowDialog();
        }
        #endregion

        private void _frmLogo_Closed(object sender, EventArgs e)
        {
            this.Activate();
            this.TopMost = true;
        }

        private void btnSystemSet_Click(object sender, EventArgs e)
        {
            frmSystemSet frmSystemSet = new frmSystemSet();
            frmSystemSet.TopMost = true;
            frmSystemSet.ShowDialog();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。

        /// </summary>
        private void InitializeComponent()
        {
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSystemSet = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.statusBarInfo = new System.Windows.Forms.StatusBar();
            this.SuspendLayout();
            // 
            // txtPassWord
            // 
            this.txtPassWord.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPassWord.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.txtPassWord.Location = new System.Drawing.Point(292, 243);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.Size = new System.Drawing.Size(127, 25);
            this.txtPassWord.TabIndex = 0;
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtUserName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.txtUserName.Location = new System.Drawing.Point(292, 196);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(127, 25);
            this.txtUserName.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(226, 247);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "密码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(226, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "用户名";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSystemSet
            // 
            this.btnSystemSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSystemSet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.btnSystemSet.Location = new System.Drawing.Point(335, 111);
            this.btnSystemSet.Name = "btnSystemSet";
            this.btnSystemSet.Size = new System.Drawing.Size(84, 24);
            this.btnSystemSet.TabIndex = 17;
            this.btnSystemSet.Text = "系统设置";
            this.btnSystemSet.Click += new System.EventHandler(this.btnSystemSet_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.btnClose.Location = new System.Drawing.Point(335, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 24);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.btnOK.Location = new System.Drawing.Point(219, 320);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 24);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "登录";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // statusBarInfo
            // 
            this.statusBarInfo.Location = new System.Drawing.Point(0, 431);
            this.statusBarInfo.Name = "statusBarInfo";
            this.statusBarInfo.Size = new System.Drawing.Size(638, 24);
            this.statusBarInfo.Visible = false;
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.statusBarInfo);
            this.Controls.Add(this.txtPassWord);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSystemSet);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLogin";
            this.Text = "登录";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closed += new System.EventHandler(this.frmLogin_Closed);
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
