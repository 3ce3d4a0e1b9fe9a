namespace EvriLia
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSet));
            this.lblAccSet = new System.Windows.Forms.Label();
            this.cmbDataBase = new System.Windows.Forms.ComboBox();
            this.xfBtnSelectFile = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxImportFile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnUpdate = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.SuspendLayout();
            // 
            // lblAccSet
            // 
            this.lblAccSet.AutoSize = true;
            this.lblAccSet.BackColor = System.Drawing.Color.Transparent;
            this.lblAccSet.Font = new System.Drawing.Font("宋体", 9F);
            this.lblAccSet.ForeColor = System.Drawing.Color.Black;
            this.lblAccSet.Location = new System.Drawing.Point(37, 50);
            this.lblAccSet.Name = "lblAccSet";
            this.lblAccSet.Size = new System.Drawing.Size(53, 12);
            this.lblAccSet.TabIndex = 30;
            this.lblAccSet.Text = "账  套：";
            this.lblAccSet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDataBase
            // 
            this.cmbDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBase.FormattingEnabled = true;
            this.cmbDataBase.Location = new System.Drawing.Point(93, 46);
            this.cmbDataBase.Name = "cmbDataBase";
            this.cmbDataBase.Size = new System.Drawing.Size(154, 20);
            this.cmbDataBase.TabIndex = 31;
            // 
            // xfBtnSelectFile
            // 
            this.xfBtnSelectFile.Location = new System.Drawing.Point(378, 76);
            this.xfBtnSelectFile.Name = "xfBtnSelectFile";
            this.xfBtnSelectFile.Size = new System.Drawing.Size(67, 23);
            this.xfBtnSelectFile.TabIndex = 27;
            this.xfBtnSelectFile.Text = "选择...";
            this.xfBtnSelectFile.UseVisualStyleBackColor = true;
            this.xfBtnSelectFile.Click += new System.EventHandler(this.xfBtnSelectFile_Click);
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(25, 79);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(65, 12);
            this.xfLable5.TabIndex = 28;
            this.xfLable5.Text = "导入文件：";
            // 
            // xfTxtBoxImportFile
            // 
            this.xfTxtBoxImportFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxImportFile.Location = new System.Drawing.Point(93, 76);
            this.xfTxtBoxImportFile.MaxLength = 60;
            this.xfTxtBoxImportFile.Multiline = true;
            this.xfTxtBoxImportFile.Name = "xfTxtBoxImportFile";
            this.xfTxtBoxImportFile.Size = new System.Drawing.Size(279, 23);
            this.xfTxtBoxImportFile.TabIndex = 29;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(258, 128);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 10;
            this.xfBtnClose.Text = "取消";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnUpdate
            // 
            this.xfBtnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xfBtnUpdate.BackgroundImage")));
            this.xfBtnUpdate.Location = new System.Drawing.Point(126, 128);
            this.xfBtnUpdate.Name = "xfBtnUpdate";
            this.xfBtnUpdate.Size = new System.Drawing.Size(75, 23);
            this.xfBtnUpdate.TabIndex = 9;
            this.xfBtnUpdate.Text = "确定";
            this.xfBtnUpdate.UseVisualStyleBackColor = true;
            this.xfBtnUpdate.Click += new System.EventHandler(this.xfBtnUpdate_Click);
            // 
            // frmSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(228, 244, 255);
            this.ClientSize = new System.Drawing.Size(470, 197);
            this.Controls.Add(this.lblAccSet);
            this.Controls.Add(this.cmbDataBase);
            this.Controls.Add(this.xfBtnSelectFile);
            this.Controls.Add(this.xfBtnUpdate);
            this.Controls.Add(this.xfLable5);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfTxtBoxImportFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统升级";
            this.Load += new System.EventHandler(this.frmSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnUpdate;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelectFile;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxImportFile;
        private System.Windows.Forms.Label lblAccSet;
        private System.Windows.Forms.ComboBox cmbDataBase;
    }
}
