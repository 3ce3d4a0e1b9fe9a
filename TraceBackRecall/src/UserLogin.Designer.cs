namespace TraceBackRecall
{
    partial class UserLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserLogin));
            this.btnLogin = new System.Windows.Forms.Button();
            this.xfPnlMain = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.linkLabelCheck = new System.Windows.Forms.LinkLabel();
            this.btnSoftKeyCode = new System.Windows.Forms.Button();
            this.xfPnlBottom = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.linkLabelSet = new System.Windows.Forms.LinkLabel();
            this.btnLogoff = new System.Windows.Forms.Button();
            this.lblServerName = new System.Windows.Forms.Label();
            this.lblAccSet = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.cmbDataBase = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.xfPnlTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.xfPnlMain.SuspendLayout();
            this.xfPnlBottom.SuspendLayout();
            this.xfPnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLogin.Enabled = false;
            this.btnLogin.Location = new System.Drawing.Point(85, 6);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(70, 28);
            this.btnLogin.TabIndex = 9;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // xfPnlMain
            // 
            this.xfPnlMain.BackColor = System.Drawing.Color.FromArgb(228, 244, 255);
            this.xfPnlMain.Controls.Add(this.linkLabelSet);
            this.xfPnlMain.Controls.Add(this.linkLabelCheck);
            this.xfPnlMain.Controls.Add(this.btnSoftKeyCode);
            this.xfPnlMain.Controls.Add(this.xfPnlBottom);
            this.xfPnlMain.Controls.Add(this.lblServerName);
            this.xfPnlMain.Controls.Add(this.lblAccSet);
            this.xfPnlMain.Controls.Add(this.txtServerName);
            this.xfPnlMain.Controls.Add(this.cmbDataBase);
            this.xfPnlMain.Controls.Add(this.lblUser);
            this.xfPnlMain.Controls.Add(this.lblPassword);
            this.xfPnlMain.Controls.Add(this.txtUserName);
            this.xfPnlMain.Controls.Add(this.txtPassword);
            this.xfPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPnlMain.Location = new System.Drawing.Point(0, 82);
            this.xfPnlMain.Name = "xfPnlMain";
            this.xfPnlMain.Size = new System.Drawing.Size(355, 175);
            this.xfPnlMain.TabIndex = 15;
            // 
            // linkLabelCheck
            // 
            this.linkLabelCheck.AutoSize = true;
            this.linkLabelCheck.LinkColor = System.Drawing.Color.FromArgb(0, 97, 162);
            this.linkLabelCheck.Location = new System.Drawing.Point(283, 19);
            this.linkLabelCheck.Name = "linkLabelCheck";
            this.linkLabelCheck.Size = new System.Drawing.Size(29, 12);
            this.linkLabelCheck.TabIndex = 17;
            this.linkLabelCheck.TabStop = true;
            this.linkLabelCheck.Text = "检测";
            this.linkLabelCheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCheck_LinkClicked);
            // 
            // btnSoftKeyCode
            // 
            this.btnSoftKeyCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSoftKeyCode.BackgroundImage")));
            this.btnSoftKeyCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSoftKeyCode.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSoftKeyCode.Location = new System.Drawing.Point(251, 103);
            this.btnSoftKeyCode.Name = "btnSoftKeyCode";
            this.btnSoftKeyCode.Size = new System.Drawing.Size(24, 19);
            this.btnSoftKeyCode.TabIndex = 16;
            this.btnSoftKeyCode.UseVisualStyleBackColor = true;
            this.btnSoftKeyCode.Click += new System.EventHandler(this.btnSoftKeyCode_Click);
            // 
            // xfPnlBottom
            // 
            this.xfPnlBottom.BackColor = System.Drawing.Color.White;
            this.xfPnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPnlBottom.BackgroundImage")));
            this.xfPnlBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPnlBottom.Controls.Add(this.btnLogin);
            this.xfPnlBottom.Controls.Add(this.btnLogoff);
            this.xfPnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPnlBottom.Location = new System.Drawing.Point(0, 134);
            this.xfPnlBottom.Name = "xfPnlBottom";
            this.xfPnlBottom.Size = new System.Drawing.Size(355, 41);
            this.xfPnlBottom.TabIndex = 15;
            // 
            // linkLabelSet
            // 
            this.linkLabelSet.AutoSize = true;
            this.linkLabelSet.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelSet.LinkColor = System.Drawing.Color.FromArgb(0, 97, 162);
            this.linkLabelSet.Location = new System.Drawing.Point(314, 19);
            this.linkLabelSet.Name = "linkLabelSet";
            this.linkLabelSet.Size = new System.Drawing.Size(29, 12);
            this.linkLabelSet.TabIndex = 17;
            this.linkLabelSet.TabStop = true;
            this.linkLabelSet.Text = "设置";
            this.linkLabelSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSet_LinkClicked);
            // 
            // btnLogoff
            // 
            this.btnLogoff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLogoff.Location = new System.Drawing.Point(200, 6);
            this.btnLogoff.Name = "btnLogoff";
            this.btnLogoff.Size = new System.Drawing.Size(70, 28);
            this.btnLogoff.TabIndex = 10;
            this.btnLogoff.Text = "退出";
            this.btnLogoff.UseVisualStyleBackColor = true;
            this.btnLogoff.Click += new System.EventHandler(this.btnLogoff_Click);
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.BackColor = System.Drawing.Color.Transparent;
            this.lblServerName.Font = new System.Drawing.Font("宋体", 9F);
            this.lblServerName.ForeColor = System.Drawing.Color.Black;
            this.lblServerName.Location = new System.Drawing.Point(78, 19);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(41, 12);
            this.lblServerName.TabIndex = 11;
            this.lblServerName.Text = "服务器";
            this.lblServerName.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblAccSet
            // 
            this.lblAccSet.AutoSize = true;
            this.lblAccSet.BackColor = System.Drawing.Color.Transparent;
            this.lblAccSet.Font = new System.Drawing.Font("宋体", 9F);
            this.lblAccSet.ForeColor = System.Drawing.Color.Black;
            this.lblAccSet.Location = new System.Drawing.Point(78, 49);
            this.lblAccSet.Name = "lblAccSet";
            this.lblAccSet.Size = new System.Drawing.Size(41, 12);
            this.lblAccSet.TabIndex = 0;
            this.lblAccSet.Text = "账  套";
            this.lblAccSet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(123, 16);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(153, 21);
            this.txtServerName.TabIndex = 12;
            this.txtServerName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtServerName_KeyUp);
            // 
            // cmbDataBase
            // 
            this.cmbDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBase.Enabled = false;
            this.cmbDataBase.FormattingEnabled = true;
            this.cmbDataBase.Location = new System.Drawing.Point(123, 45);
            this.cmbDataBase.Name = "cmbDataBase";
            this.cmbDataBase.Size = new System.Drawing.Size(154, 20);
            this.cmbDataBase.TabIndex = 1;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Font = new System.Drawing.Font("宋体", 9F);
            this.lblUser.ForeColor = System.Drawing.Color.Black;
            this.lblUser.Location = new System.Drawing.Point(78, 77);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(41, 12);
            this.lblUser.TabIndex = 3;
            this.lblUser.Text = "用户名";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Font = new System.Drawing.Font("宋体", 9F);
            this.lblPassword.ForeColor = System.Drawing.Color.Black;
            this.lblPassword.Location = new System.Drawing.Point(78, 107);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(41, 12);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "密  码";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUserName
            // 
            this.txtUserName.Enabled = false;
            this.txtUserName.Location = new System.Drawing.Point(123, 73);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(154, 21);
            this.txtUserName.TabIndex = 6;
            // 
            // txtPassword
            // 
            this.txtPassword.Enabled = false;
            this.txtPassword.Location = new System.Drawing.Point(123, 102);
            this.txtPassword.MaxLength = 16;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(154, 21);
            this.txtPassword.TabIndex = 7;
            // 
            // xfPnlTop
            // 
            this.xfPnlTop.BackColor = System.Drawing.Color.White;
            this.xfPnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPnlTop.Controls.Add(this.pictureBox1);
            this.xfPnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPnlTop.Location = new System.Drawing.Point(0, 0);
            this.xfPnlTop.Name = "xfPnlTop";
            this.xfPnlTop.Size = new System.Drawing.Size(355, 82);
            this.xfPnlTop.TabIndex = 16;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::TraceBackRecall.Properties.Resources.Login;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(355, 82);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // UserLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(355, 257);
            this.Controls.Add(this.xfPnlMain);
            this.Controls.Add(this.xfPnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "UserLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserLogin_FormClosing);
            this.xfPnlMain.ResumeLayout(false);
            this.xfPnlMain.PerformLayout();
            this.xfPnlBottom.ResumeLayout(false);
            this.xfPnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPanel xfPnlTop;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cmbDataBase;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label lblAccSet;
        private System.Windows.Forms.Label lblServerName;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPnlBottom;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnLogoff;
        private System.Windows.Forms.Button btnSoftKeyCode;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPnlMain;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabelCheck;
        private System.Windows.Forms.LinkLabel linkLabelSet;
    }
}
