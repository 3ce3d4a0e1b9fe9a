namespace EvriLia
{
    partial class frmModifyAccount
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblAccount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPassword = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnDelete = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtAccountName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.SuspendLayout();
            // 
            // xfLblAccount
            // 
            this.xfLblAccount.AutoSize = true;
            this.xfLblAccount.Location = new System.Drawing.Point(15, 28);
            this.xfLblAccount.Name = "xfLblAccount";
            this.xfLblAccount.Size = new System.Drawing.Size(89, 12);
            this.xfLblAccount.TabIndex = 0;
            this.xfLblAccount.Text = "原始账套名称：";
            // 
            // xfLblPassword
            // 
            this.xfLblPassword.AutoSize = true;
            this.xfLblPassword.Location = new System.Drawing.Point(15, 76);
            this.xfLblPassword.Name = "xfLblPassword";
            this.xfLblPassword.Size = new System.Drawing.Size(89, 12);
            this.xfLblPassword.TabIndex = 2;
            this.xfLblPassword.Text = "新的账套名称：";
            // 
            // xfBtnDelete
            // 
            this.xfBtnDelete.Location = new System.Drawing.Point(87, 129);
            this.xfBtnDelete.Name = "xfBtnDelete";
            this.xfBtnDelete.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDelete.TabIndex = 3;
            this.xfBtnDelete.Text = "修改";
            this.xfBtnDelete.UseVisualStyleBackColor = true;
            this.xfBtnDelete.Click += new System.EventHandler(this.xfBtnModify_Click);
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Location = new System.Drawing.Point(191, 129);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCancel.TabIndex = 4;
            this.xfBtnCancel.Text = "取消";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // xfTxtAccountName
            // 
            this.xfTxtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtAccountName.Location = new System.Drawing.Point(110, 74);
            this.xfTxtAccountName.MaxLength = 60;
            this.xfTxtAccountName.Name = "xfTxtAccountName";
            this.xfTxtAccountName.Size = new System.Drawing.Size(185, 21);
            this.xfTxtAccountName.TabIndex = 5;
            // 
            // frmModifyAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(350, 188);
            this.Controls.Add(this.xfTxtAccountName);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfBtnDelete);
            this.Controls.Add(this.xfLblPassword);
            this.Controls.Add(this.xfLblAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyAccount";
            this.Text = "修改账套";
            this.Load += new System.EventHandler(this.frmDeleteAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblAccount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPassword;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDelete;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtAccountName;
    }
}
