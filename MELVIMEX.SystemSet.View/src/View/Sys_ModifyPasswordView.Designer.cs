namespace MELVIMEX.SystemSet.View.View
{
    partial class Sys_ModifyPasswordView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sys_ModifyPasswordView));
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTexBoxUserName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxNewPassword = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxOkNewPassword = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnOK = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCheBoxPassword = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfTxtBoxOriginalPwd = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnOpen3 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnOpen2 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(58, 24);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "用户";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(46, 84);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(41, 12);
            this.xfLable2.TabIndex = 1;
            this.xfLable2.Text = "新密码";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(34, 116);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(53, 12);
            this.xfLable3.TabIndex = 2;
            this.xfLable3.Text = "确认密码";
            // 
            // xfTexBoxUserName
            // 
            this.xfTexBoxUserName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTexBoxUserName.Location = new System.Drawing.Point(97, 19);
            this.xfTexBoxUserName.MaxLength = 16;
            this.xfTexBoxUserName.Name = "xfTexBoxUserName";
            this.xfTexBoxUserName.ReadOnly = true;
            this.xfTexBoxUserName.Size = new System.Drawing.Size(206, 21);
            this.xfTexBoxUserName.TabIndex = 3;
            // 
            // xfTxtBoxNewPassword
            // 
            this.xfTxtBoxNewPassword.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxNewPassword.Location = new System.Drawing.Point(97, 79);
            this.xfTxtBoxNewPassword.MaxLength = 16;
            this.xfTxtBoxNewPassword.Name = "xfTxtBoxNewPassword";
            this.xfTxtBoxNewPassword.PasswordChar = '*';
            this.xfTxtBoxNewPassword.Size = new System.Drawing.Size(206, 21);
            this.xfTxtBoxNewPassword.TabIndex = 4;
            // 
            // xfTxtBoxOkNewPassword
            // 
            this.xfTxtBoxOkNewPassword.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxOkNewPassword.Location = new System.Drawing.Point(97, 111);
            this.xfTxtBoxOkNewPassword.MaxLength = 16;
            this.xfTxtBoxOkNewPassword.Name = "xfTxtBoxOkNewPassword";
            this.xfTxtBoxOkNewPassword.PasswordChar = '*';
            this.xfTxtBoxOkNewPassword.Size = new System.Drawing.Size(206, 21);
            this.xfTxtBoxOkNewPassword.TabIndex = 5;
            // 
            // xfBtnOK
            // 
            this.xfBtnOK.Location = new System.Drawing.Point(105, 168);
            this.xfBtnOK.Name = "xfBtnOK";
            this.xfBtnOK.Size = new System.Drawing.Size(75, 23);
            this.xfBtnOK.TabIndex = 6;
            this.xfBtnOK.Text = "确定";
            this.xfBtnOK.UseVisualStyleBackColor = true;
            this.xfBtnOK.Click += new System.EventHandler(this.xfBtnOK_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(226, 168);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 7;
            this.xfBtnCancel.Text = "关闭";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfCheBoxPassword
            // 
            this.xfCheBoxPassword.AutoSize = true;
            this.xfCheBoxPassword.Location = new System.Drawing.Point(97, 142);
            this.xfCheBoxPassword.Name = "xfCheBoxPassword";
            this.xfCheBoxPassword.Size = new System.Drawing.Size(132, 16);
            this.xfCheBoxPassword.TabIndex = 8;
            this.xfCheBoxPassword.Text = "空密码，不推荐使用";
            this.xfCheBoxPassword.UseVisualStyleBackColor = true;
            this.xfCheBoxPassword.CheckedChanged += new System.EventHandler(this.xfCheBoxPassword_CheckedChanged);
            // 
            // xfTxtBoxOriginalPwd
            // 
            this.xfTxtBoxOriginalPwd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxOriginalPwd.Location = new System.Drawing.Point(97, 49);
            this.xfTxtBoxOriginalPwd.MaxLength = 16;
            this.xfTxtBoxOriginalPwd.Name = "xfTxtBoxOriginalPwd";
            this.xfTxtBoxOriginalPwd.PasswordChar = '*';
            this.xfTxtBoxOriginalPwd.Size = new System.Drawing.Size(206, 21);
            this.xfTxtBoxOriginalPwd.TabIndex = 11;
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(46, 54);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(41, 12);
            this.xfLable4.TabIndex = 10;
            this.xfLable4.Text = "原密码";
            // 
            // xfBtnOpen3
            // 
            this.xfBtnOpen3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfBtnOpen3.BackgroundImage")));
            this.xfBtnOpen3.Location = new System.Drawing.Point(278, 112);
            this.xfBtnOpen3.Name = "xfBtnOpen3";
            this.xfBtnOpen3.Size = new System.Drawing.Size(24, 19);
            this.xfBtnOpen3.TabIndex = 14;
            this.xfBtnOpen3.UseVisualStyleBackColor = true;
            this.xfBtnOpen3.Click += new System.EventHandler(this.xfBtnOpen3_Click);
            // 
            // xfBtnOpen2
            // 
            this.xfBtnOpen2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfBtnOpen2.BackgroundImage")));
            this.xfBtnOpen2.Location = new System.Drawing.Point(278, 80);
            this.xfBtnOpen2.Name = "xfBtnOpen2";
            this.xfBtnOpen2.Size = new System.Drawing.Size(24, 19);
            this.xfBtnOpen2.TabIndex = 13;
            this.xfBtnOpen2.UseVisualStyleBackColor = true;
            this.xfBtnOpen2.Click += new System.EventHandler(this.xfBtnOpen2_Click);
            // 
            // xfButton1
            // 
            this.xfButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfButton1.BackgroundImage")));
            this.xfButton1.Location = new System.Drawing.Point(278, 50);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(24, 19);
            this.xfButton1.TabIndex = 15;
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfbtnOpen_Click);
            // 
            // Sys_ModifyPasswordView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 203);
            this.Controls.Add(this.xfButton1);
            this.Controls.Add(this.xfBtnOpen3);
            this.Controls.Add(this.xfBtnOpen2);
            this.Controls.Add(this.xfTxtBoxOriginalPwd);
            this.Controls.Add(this.xfLable4);
            this.Controls.Add(this.xfCheBoxPassword);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnOK);
            this.Controls.Add(this.xfTxtBoxOkNewPassword);
            this.Controls.Add(this.xfTxtBoxNewPassword);
            this.Controls.Add(this.xfTexBoxUserName);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sys_ModifyPasswordView";
            this.ShowInTaskbar = false;
            this.TabText = "修改密码";
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTexBoxUserName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxNewPassword;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxOkNewPassword;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOK;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxPassword;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxOriginalPwd;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOpen3;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnOpen2;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
    }
}
