namespace TraceBackRecall
{
    partial class frmSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSet));
            this.btnTest = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xfBtnOpen = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxServer = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxDBInstance = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfCheBoxDefaultDBInstance = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBoxUser = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPwd = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblPoint = new System.Windows.Forms.Label();
            this.txtBoxPoint = new System.Windows.Forms.TextBox();
            this.xfChekBoxLoacl = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxNet = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(289, 52);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(65, 23);
            this.btnTest.TabIndex = 10;
            this.btnTest.Text = "测试连接";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.xfBtnOpen);
            this.groupBox1.Controls.Add(this.btnTest);
            this.groupBox1.Controls.Add(this.xfTxtBoxServer);
            this.groupBox1.Controls.Add(this.xfTxtBoxDBInstance);
            this.groupBox1.Controls.Add(this.xfCheBoxDefaultDBInstance);
            this.groupBox1.Controls.Add(this.xfTxtBoxUser);
            this.groupBox1.Controls.Add(this.xfLable4);
            this.groupBox1.Controls.Add(this.xfTxtBoxPwd);
            this.groupBox1.Controls.Add(this.xfLable3);
            this.groupBox1.Controls.Add(this.xfLable1);
            this.groupBox1.Controls.Add(this.xfLable2);
            this.groupBox1.Location = new System.Drawing.Point(22, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(382, 186);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "服务器连接";
            // 
            // xfBtnOpen
            // 
            this.xfBtnOpen.Location = new System.Drawing.Point(289, 117);
            this.xfBtnOpen.Name = "xfBtnOpen";
            this.xfBtnOpen.Size = new System.Drawing.Size(65, 23);
            this.xfBtnOpen.TabIndex = 8;
            this.xfBtnOpen.Text = "打开";
            this.xfBtnOpen.UseVisualStyleBackColor = true;
            this.xfBtnOpen.Click += new System.EventHandler(this.xfBtnOpen_Click);
            // 
            // xfTxtBoxServer
            // 
            this.xfTxtBoxServer.Location = new System.Drawing.Point(95, 28);
            this.xfTxtBoxServer.MaxLength = 60;
            this.xfTxtBoxServer.Name = "xfTxtBoxServer";
            this.xfTxtBoxServer.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxServer.TabIndex = 20;
            // 
            // xfTxtBoxDBInstance
            // 
            this.xfTxtBoxDBInstance.Location = new System.Drawing.Point(96, 86);
            this.xfTxtBoxDBInstance.MaxLength = 60;
            this.xfTxtBoxDBInstance.Name = "xfTxtBoxDBInstance";
            this.xfTxtBoxDBInstance.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxDBInstance.TabIndex = 21;
            // 
            // xfCheBoxDefaultDBInstance
            // 
            this.xfCheBoxDefaultDBInstance.AutoSize = true;
            this.xfCheBoxDefaultDBInstance.Location = new System.Drawing.Point(51, 59);
            this.xfCheBoxDefaultDBInstance.Name = "xfCheBoxDefaultDBInstance";
            this.xfCheBoxDefaultDBInstance.Size = new System.Drawing.Size(132, 16);
            this.xfCheBoxDefaultDBInstance.TabIndex = 28;
            this.xfCheBoxDefaultDBInstance.Text = "使用默认数据库实例";
            this.xfCheBoxDefaultDBInstance.UseVisualStyleBackColor = true;
            this.xfCheBoxDefaultDBInstance.CheckedChanged += new System.EventHandler(this.xfCheBoxDefaultDBInstance_CheckedChanged);
            // 
            // xfTxtBoxUser
            // 
            this.xfTxtBoxUser.Location = new System.Drawing.Point(96, 120);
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
            this.xfLable4.Location = new System.Drawing.Point(63, 156);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(29, 12);
            this.xfLable4.TabIndex = 27;
            this.xfLable4.Text = "密码";
            // 
            // xfTxtBoxPwd
            // 
            this.xfTxtBoxPwd.Location = new System.Drawing.Point(96, 153);
            this.xfTxtBoxPwd.MaxLength = 60;
            this.xfTxtBoxPwd.Name = "xfTxtBoxPwd";
            this.xfTxtBoxPwd.PasswordChar = '*';
            this.xfTxtBoxPwd.Size = new System.Drawing.Size(159, 21);
            this.xfTxtBoxPwd.TabIndex = 23;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(51, 123);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(41, 12);
            this.xfLable3.TabIndex = 26;
            this.xfLable3.Text = "用户名";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(28, 32);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(65, 12);
            this.xfLable1.TabIndex = 24;
            this.xfLable1.Text = "服务器名称";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(51, 89);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(41, 12);
            this.xfLable2.TabIndex = 25;
            this.xfLable2.Text = "实例名";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblPoint);
            this.groupBox2.Controls.Add(this.txtBoxPoint);
            this.groupBox2.Controls.Add(this.xfChekBoxLoacl);
            this.groupBox2.Controls.Add(this.xfCheBoxNet);
            this.groupBox2.Location = new System.Drawing.Point(22, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(382, 68);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "注册方式";
            this.groupBox2.Visible = true;
            // 
            // lblPoint
            // 
            this.lblPoint.AutoSize = true;
            this.lblPoint.Location = new System.Drawing.Point(216, 45);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Size = new System.Drawing.Size(29, 12);
            this.lblPoint.TabIndex = 31;
            this.lblPoint.Text = "端口";
            this.lblPoint.Visible = false;
            // 
            // txtBoxPoint
            // 
            this.txtBoxPoint.Location = new System.Drawing.Point(248, 41);
            this.txtBoxPoint.Name = "txtBoxPoint";
            this.txtBoxPoint.Size = new System.Drawing.Size(56, 21);
            this.txtBoxPoint.TabIndex = 30;
            this.txtBoxPoint.Text = "10012";
            this.txtBoxPoint.Visible = false;
            // 
            // xfChekBoxLoacl
            // 
            this.xfChekBoxLoacl.AutoSize = true;
            this.xfChekBoxLoacl.Checked = true;
            this.xfChekBoxLoacl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfChekBoxLoacl.Location = new System.Drawing.Point(74, 20);
            this.xfChekBoxLoacl.Name = "xfChekBoxLoacl";
            this.xfChekBoxLoacl.Size = new System.Drawing.Size(108, 16);
            this.xfChekBoxLoacl.TabIndex = 29;
            this.xfChekBoxLoacl.Text = "单机加密狗注册";
            this.xfChekBoxLoacl.UseVisualStyleBackColor = true;
            this.xfChekBoxLoacl.CheckedChanged += new System.EventHandler(this.xfChekBoxLoacl_CheckedChanged);
            // 
            // xfCheBoxNet
            // 
            this.xfCheBoxNet.AutoSize = true;
            this.xfCheBoxNet.Location = new System.Drawing.Point(74, 44);
            this.xfCheBoxNet.Name = "xfCheBoxNet";
            this.xfCheBoxNet.Size = new System.Drawing.Size(108, 16);
            this.xfCheBoxNet.TabIndex = 29;
            this.xfCheBoxNet.Text = "网络加密狗注册";
            this.xfCheBoxNet.UseVisualStyleBackColor = true;
            this.xfCheBoxNet.CheckedChanged += new System.EventHandler(this.xfCheBoxNet_CheckedChanged);
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.White;
            this.xfPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfPanel1.BackgroundImage")));
            this.xfPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xfPanel1.Controls.Add(this.xfBtnOK);
            this.xfPanel1.Controls.Add(this.xfBtnCancel);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xfPanel1.Location = new System.Drawing.Point(0, 273);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(426, 39);
            this.xfPanel1.TabIndex = 13;
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Location = new System.Drawing.Point(101, 8);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(75, 23);
            this.xfBtnOK.TabIndex = 8;
            this.xfBtnOK.Text = "确定";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(251, 8);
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
            this.ClientSize = new System.Drawing.Size(426, 312);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.xfPanel1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配置参数";
            this.Load += new System.EventHandler(this.frmSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.xfPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private System.Windows.Forms.Button btnTest;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOpen;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOK;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxDefaultDBInstance;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPwd;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUser;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDBInstance;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxServer;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxNet;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChekBoxLoacl;
        private System.Windows.Forms.Label lblPoint;
        private System.Windows.Forms.TextBox txtBoxPoint;
    }
}
