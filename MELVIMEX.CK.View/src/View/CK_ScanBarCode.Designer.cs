namespace MELVIMEX.CK.View.View
{
    partial class CK_ScanBarCode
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
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCode = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfcombCodeType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.SuspendLayout();
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(177, 15);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(29, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "条码";
            // 
            // xfTxtBoxBarCode
            // 
            this.xfTxtBoxBarCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCode.Location = new System.Drawing.Point(209, 10);
            this.xfTxtBoxBarCode.MaxLength = 60;
            this.xfTxtBoxBarCode.Name = "xfTxtBoxBarCode";
            this.xfTxtBoxBarCode.Size = new System.Drawing.Size(228, 21);
            this.xfTxtBoxBarCode.TabIndex = 1;
            this.xfTxtBoxBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCode_KeyDown);
            // 
            // xfcombCodeType
            // 
            this.xfcombCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfcombCodeType.ForeColor = System.Drawing.Color.Red;
            this.xfcombCodeType.FormattingEnabled = true;
            this.xfcombCodeType.Items.AddRange(new object[] {
            "商品条码",
            "唯一条码"});
            this.xfcombCodeType.Location = new System.Drawing.Point(63, 10);
            this.xfcombCodeType.Name = "xfcombCodeType";
            this.xfcombCodeType.Size = new System.Drawing.Size(105, 20);
            this.xfcombCodeType.TabIndex = 26;
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(5, 11);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(56, 21);
            this.xfLblInPOClearID.TabIndex = 27;
            this.xfLblInPOClearID.Text = "采集类型";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(451, 9);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(57, 23);
            this.xfBtnClose.TabIndex = 28;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // CK_ScanBarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 44);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfcombCodeType);
            this.Controls.Add(this.xfLblInPOClearID);
            this.Controls.Add(this.xfTxtBoxBarCode);
            this.Controls.Add(this.xfLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(1024, 800);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CK_ScanBarCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "扫描条码";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CK_ScanBarCode_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCode;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfcombCodeType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInPOClearID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
    }
}
