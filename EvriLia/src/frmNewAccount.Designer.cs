namespace EvriLia
{
    partial class frmNewAccount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewAccount));
            this.xfBtnNew = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.label3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnSelPo = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoision = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxAccountName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfbtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfCheckBoxUse = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.SuspendLayout();
            // 
            // xfBtnNew
            // 
            this.xfBtnNew.Location = new System.Drawing.Point(112, 91);
            this.xfBtnNew.Name = "xfBtnNew";
            this.xfBtnNew.Size = new System.Drawing.Size(52, 23);
            this.xfBtnNew.TabIndex = 3;
            this.xfBtnNew.Text = "确定";
            this.xfBtnNew.UseVisualStyleBackColor = true;
            this.xfBtnNew.Click += new System.EventHandler(this.xfBtnReBak_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "保存路径";
            // 
            // xfBtnSelPo
            // 
            this.xfBtnSelPo.Location = new System.Drawing.Point(320, 48);
            this.xfBtnSelPo.Name = "xfBtnSelPo";
            this.xfBtnSelPo.Size = new System.Drawing.Size(56, 23);
            this.xfBtnSelPo.TabIndex = 2;
            this.xfBtnSelPo.Text = "选择...";
            this.xfBtnSelPo.UseVisualStyleBackColor = true;
            this.xfBtnSelPo.Click += new System.EventHandler(this.xfBtnSelPo_Click);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(15, 20);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 15;
            this.xfLable2.Text = "账套名称";
            // 
            // xfTxtBoxPoision
            // 
            this.xfTxtBoxPoision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxPoision.Location = new System.Drawing.Point(71, 49);
            this.xfTxtBoxPoision.MaxLength = 60;
            this.xfTxtBoxPoision.Name = "xfTxtBoxPoision";
            this.xfTxtBoxPoision.Size = new System.Drawing.Size(246, 21);
            this.xfTxtBoxPoision.TabIndex = 1;
            // 
            // xfTxtBoxAccountName
            // 
            this.xfTxtBoxAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxAccountName.Location = new System.Drawing.Point(71, 16);
            this.xfTxtBoxAccountName.MaxLength = 60;
            this.xfTxtBoxAccountName.Name = "xfTxtBoxAccountName";
            this.xfTxtBoxAccountName.Size = new System.Drawing.Size(168, 21);
            this.xfTxtBoxAccountName.TabIndex = 0;
            // 
            // xfbtnCancel
            // 
            this.xfbtnCancel.Location = new System.Drawing.Point(217, 91);
            this.xfbtnCancel.Name = "xfbtnCancel";
            this.xfbtnCancel.Size = new System.Drawing.Size(52, 23);
            this.xfbtnCancel.TabIndex = 4;
            this.xfbtnCancel.Text = "取消";
            this.xfbtnCancel.UseVisualStyleBackColor = true;
            this.xfbtnCancel.Click += new System.EventHandler(this.xfbtnCancel_Click);
            // 
            // xfCheckBoxUse
            // 
            this.xfCheckBoxUse.AutoSize = true;
            this.xfCheckBoxUse.Checked = true;
            this.xfCheckBoxUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xfCheckBoxUse.Location = new System.Drawing.Point(271, 19);
            this.xfCheckBoxUse.Name = "xfCheckBoxUse";
            this.xfCheckBoxUse.Size = new System.Drawing.Size(48, 16);
            this.xfCheckBoxUse.TabIndex = 16;
            this.xfCheckBoxUse.Text = "启用";
            this.xfCheckBoxUse.UseVisualStyleBackColor = true;
            // 
            // frmNewAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(387, 128);
            this.Controls.Add(this.xfCheckBoxUse);
            this.Controls.Add(this.xfTxtBoxAccountName);
            this.Controls.Add(this.xfbtnCancel);
            this.Controls.Add(this.xfBtnNew);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.xfBtnSelPo);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfTxtBoxPoision);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建账套";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFButton xfBtnNew;
        private MELVIMEX.UI.Win.Controls.XFLable label3;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSelPo;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPoision;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAccountName;
        private MELVIMEX.UI.Win.Controls.XFButton xfbtnCancel;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheckBoxUse;
    }
}
