namespace EvriLia
{
    partial class frmDeleteAccount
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblAccount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPassword = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxPassword = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.SuspendLayout();
            // 
            // xfLblAccount
            // 
            this.xfLblAccount.AutoSize = true;
            this.xfLblAccount.Location = new System.Drawing.Point(34, 28);
            this.xfLblAccount.Name = "xfLblAccount";
            this.xfLblAccount.Size = new System.Drawing.Size(65, 12);
            this.xfLblAccount.TabIndex = 0;
            this.xfLblAccount.Text = "账套名称：";
            // 
            // xfLblUser
            // 
            this.xfLblUser.AutoSize = true;
            this.xfLblUser.Location = new System.Drawing.Point(36, 58);
            this.xfLblUser.Name = "xfLblUser";
            this.xfLblUser.Size = new System.Drawing.Size(53, 12);
            this.xfLblUser.TabIndex = 1;
            this.xfLblUser.Text = "用户：sa";
            // 
            // xfLblPassword
            // 
            this.xfLblPassword.AutoSize = true;
            this.xfLblPassword.Location = new System.Drawing.Point(37, 92);
            this.xfLblPassword.Name = "xfLblPassword";
            this.xfLblPassword.Size = new System.Drawing.Size(77, 12);
            this.xfLblPassword.TabIndex = 2;
            this.xfLblPassword.Text = "管理员密码：";
            // 
            // xfBtnDelete
            // 
            this.xfBtnDelete.Location = new System.Drawing.Point(110, 134);
            this.xfBtnDelete.Name = "xfBtnDelete";
            this.xfBtnDelete.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDelete.TabIndex = 3;
            this.xfBtnDelete.Text = "删除";
            this.xfBtnDelete.UseVisualStyleBackColor = true;
            this.xfBtnDelete.Click += new System.EventHandler(this.xfBtnDelete_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(214, 134);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 4;
            this.xfBtnCancel.Text = "取消";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfTxtBoxPassword
            // 
            this.xfTxtBoxPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxPassword.Location = new System.Drawing.Point(110, 89);
            this.xfTxtBoxPassword.MaxLength = 60;
            this.xfTxtBoxPassword.Name = "xfTxtBoxPassword";
            this.xfTxtBoxPassword.PasswordChar = '*';
            this.xfTxtBoxPassword.Size = new System.Drawing.Size(151, 21);
            this.xfTxtBoxPassword.TabIndex = 5;
            // 
            // frmDeleteAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(228, 244, 255);
            this.ClientSize = new System.Drawing.Size(350, 188);
            this.Controls.Add(this.xfTxtBoxPassword);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnDelete);
            this.Controls.Add(this.xfLblPassword);
            this.Controls.Add(this.xfLblUser);
            this.Controls.Add(this.xfLblAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDeleteAccount";
            this.Text = "删除账套";
            this.Load += new System.EventHandler(this.frmDeleteAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MELVIMEX.UI.Win.Controls.XFLable xfLblAccount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPassword;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDelete;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPassword;
    }
}
