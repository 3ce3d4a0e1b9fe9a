namespace TraceBackRecall
{
    partial class Question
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
            this.xfBtnGetRegisterID = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTxtBoxCompanyName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxTelPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxEmail = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxQQ = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.richTextBoxQuestion = new System.Windows.Forms.RichTextBox();
            this.xfBtnCancel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.SuspendLayout();
            // 
            // xfBtnGetRegisterID
            // 
            this.xfBtnGetRegisterID.Font = new System.Drawing.Font("宋体", 9.5F);
            this.xfBtnGetRegisterID.Location = new System.Drawing.Point(181, 417);
            this.xfBtnGetRegisterID.Name = "xfBtnGetRegisterID";
            this.xfBtnGetRegisterID.Size = new System.Drawing.Size(90, 23);
            this.xfBtnGetRegisterID.TabIndex = 6;
            this.xfBtnGetRegisterID.Text = "提交";
            this.xfBtnGetRegisterID.UseVisualStyleBackColor = true;
            this.xfBtnGetRegisterID.Click += new System.EventHandler(this.xfBtnGetRegisterID_Click);
            // 
            // xfTxtBoxCompanyName
            // 
            this.xfTxtBoxCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCompanyName.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxCompanyName.Location = new System.Drawing.Point(84, 13);
            this.xfTxtBoxCompanyName.MaxLength = 50;
            this.xfTxtBoxCompanyName.Multiline = true;
            this.xfTxtBoxCompanyName.Name = "xfTxtBoxCompanyName";
            this.xfTxtBoxCompanyName.Size = new System.Drawing.Size(384, 21);
            this.xfTxtBoxCompanyName.TabIndex = 0;
            this.xfTxtBoxCompanyName.Tag = "0";
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxContacter.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(84, 46);
            this.xfTxtBoxContacter.MaxLength = 50;
            this.xfTxtBoxContacter.Multiline = true;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(384, 21);
            this.xfTxtBoxContacter.TabIndex = 1;
            this.xfTxtBoxContacter.Tag = "1";
            // 
            // xfTxtBoxTelPhone
            // 
            this.xfTxtBoxTelPhone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxTelPhone.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxTelPhone.Location = new System.Drawing.Point(84, 77);
            this.xfTxtBoxTelPhone.MaxLength = 50;
            this.xfTxtBoxTelPhone.Multiline = true;
            this.xfTxtBoxTelPhone.Name = "xfTxtBoxTelPhone";
            this.xfTxtBoxTelPhone.Size = new System.Drawing.Size(384, 21);
            this.xfTxtBoxTelPhone.TabIndex = 2;
            this.xfTxtBoxTelPhone.Tag = "2";
            // 
            // xfTxtBoxEmail
            // 
            this.xfTxtBoxEmail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxEmail.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxEmail.Location = new System.Drawing.Point(84, 108);
            this.xfTxtBoxEmail.MaxLength = 50;
            this.xfTxtBoxEmail.Multiline = true;
            this.xfTxtBoxEmail.Name = "xfTxtBoxEmail";
            this.xfTxtBoxEmail.Size = new System.Drawing.Size(384, 21);
            this.xfTxtBoxEmail.TabIndex = 3;
            this.xfTxtBoxEmail.Tag = "3";
            // 
            // xfTxtBoxQQ
            // 
            this.xfTxtBoxQQ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxQQ.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxQQ.Location = new System.Drawing.Point(84, 138);
            this.xfTxtBoxQQ.MaxLength = 20;
            this.xfTxtBoxQQ.Multiline = true;
            this.xfTxtBoxQQ.Name = "xfTxtBoxQQ";
            this.xfTxtBoxQQ.Size = new System.Drawing.Size(384, 21);
            this.xfTxtBoxQQ.TabIndex = 4;
            this.xfTxtBoxQQ.Tag = "4";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 9.5F);
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(24, 17);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(59, 13);
            this.xfLable1.TabIndex = 14;
            this.xfLable1.Text = "公司名称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.Font = new System.Drawing.Font("宋体", 9.5F);
            this.xfLable7.ForeColor = System.Drawing.Color.Blue;
            this.xfLable7.Location = new System.Drawing.Point(62, 143);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(21, 13);
            this.xfLable7.TabIndex = 18;
            this.xfLable7.Text = "QQ";
            this.xfLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Font = new System.Drawing.Font("宋体", 9.5F);
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(11, 166);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(72, 13);
            this.xfLable2.TabIndex = 2;
            this.xfLable2.Tag = "0";
            this.xfLable2.Text = "意见与建议";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Font = new System.Drawing.Font("宋体", 9.5F);
            this.xfLable3.ForeColor = System.Drawing.Color.Blue;
            this.xfLable3.Location = new System.Drawing.Point(37, 48);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(46, 13);
            this.xfLable3.TabIndex = 15;
            this.xfLable3.Text = "联系人";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Font = new System.Drawing.Font("宋体", 9.5F);
            this.xfLable5.ForeColor = System.Drawing.Color.Blue;
            this.xfLable5.Location = new System.Drawing.Point(50, 81);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(33, 13);
            this.xfLable5.TabIndex = 16;
            this.xfLable5.Text = "电话";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.Font = new System.Drawing.Font("宋体", 9.5F);
            this.xfLable6.ForeColor = System.Drawing.Color.Blue;
            this.xfLable6.Location = new System.Drawing.Point(41, 113);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(42, 13);
            this.xfLable6.TabIndex = 17;
            this.xfLable6.Text = "Email";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // richTextBoxQuestion
            // 
            this.richTextBoxQuestion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.richTextBoxQuestion.Location = new System.Drawing.Point(84, 165);
            this.richTextBoxQuestion.Name = "richTextBoxQuestion";
            this.richTextBoxQuestion.Size = new System.Drawing.Size(384, 243);
            this.richTextBoxQuestion.TabIndex = 5;
            this.richTextBoxQuestion.Text = "";
            // 
            // xfBtnCancel
            // 
            this.xfBtnCancel.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfBtnCancel.Location = new System.Drawing.Point(293, 417);
            this.xfBtnCancel.Name = "xfBtnCancel";
            this.xfBtnCancel.Size = new System.Drawing.Size(94, 23);
            this.xfBtnCancel.TabIndex = 7;
            this.xfBtnCancel.Text = "关闭";
            this.xfBtnCancel.UseVisualStyleBackColor = true;
            this.xfBtnCancel.Click += new System.EventHandler(this.xfBtnCancel_Click);
            // 
            // Question
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 449);
            this.Controls.Add(this.richTextBoxQuestion);
            this.Controls.Add(this.xfLable7);
            this.Controls.Add(this.xfLable6);
            this.Controls.Add(this.xfLable5);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xfBtnGetRegisterID);
            this.Controls.Add(this.xfTxtBoxQQ);
            this.Controls.Add(this.xfTxtBoxEmail);
            this.Controls.Add(this.xfTxtBoxTelPhone);
            this.Controls.Add(this.xfTxtBoxContacter);
            this.Controls.Add(this.xfTxtBoxCompanyName);
            this.Controls.Add(this.xfBtnCancel);
            this.Controls.Add(this.xfLable2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Question";
            this.ShowInTaskbar = false;
            this.Text = "意见与建议";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFButton xfBtnGetRegisterID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCompanyName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxContacter;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTelPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxEmail;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxQQ;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private System.Windows.Forms.RichTextBox richTextBoxQuestion;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCancel;
    }
}
