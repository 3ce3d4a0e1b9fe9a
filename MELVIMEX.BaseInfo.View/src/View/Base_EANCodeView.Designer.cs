using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_EANCodeView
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
            this.xfCheBoxEAN13 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCheBoxEAN8 = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfGroBoxEAN13 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTxtBoxItemCode = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfTxtBoxFactoryCode = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfTxtBoxCheckCodeEAN13 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxPreEAN13 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxCountry = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfGroBoxEAN8 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTxtBoxCheckCodeEAN8 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxGoodsCode = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfComBoxPreEAN8 = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfButton1 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfButton2 = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfPictureBoxEAN8 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfPictureBoxEAN13 = new MELVIMEX.UI.Win.Controls.XFPictureBox(this.components);
            this.xfGroBoxEAN13.SuspendLayout();
            this.xfGroBoxEAN8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBoxEAN8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBoxEAN13)).BeginInit();
            this.SuspendLayout();
            // 
            // xfCheBoxEAN13
            // 
            this.xfCheBoxEAN13.AutoSize = true;
            this.xfCheBoxEAN13.Location = new System.Drawing.Point(46, 69);
            this.xfCheBoxEAN13.Name = "xfCheBoxEAN13";
            this.xfCheBoxEAN13.Size = new System.Drawing.Size(54, 16);
            this.xfCheBoxEAN13.TabIndex = 0;
            this.xfCheBoxEAN13.Text = "EAN13";
            this.xfCheBoxEAN13.UseVisualStyleBackColor = true;
            this.xfCheBoxEAN13.CheckedChanged += new System.EventHandler(this.xfCheBoxEAN13_CheckedChanged);
            // 
            // xfCheBoxEAN8
            // 
            this.xfCheBoxEAN8.AutoSize = true;
            this.xfCheBoxEAN8.Location = new System.Drawing.Point(45, 183);
            this.xfCheBoxEAN8.Name = "xfCheBoxEAN8";
            this.xfCheBoxEAN8.Size = new System.Drawing.Size(48, 16);
            this.xfCheBoxEAN8.TabIndex = 0;
            this.xfCheBoxEAN8.Text = "EAN8";
            this.xfCheBoxEAN8.UseVisualStyleBackColor = true;
            this.xfCheBoxEAN8.CheckedChanged += new System.EventHandler(this.xfCheBoxEAN8_CheckedChanged);
            // 
            // xfGroBoxEAN13
            // 
            this.xfGroBoxEAN13.Controls.Add(this.xfPictureBoxEAN13);
            this.xfGroBoxEAN13.Controls.Add(this.xfTxtBoxItemCode);
            this.xfGroBoxEAN13.Controls.Add(this.xfTxtBoxFactoryCode);
            this.xfGroBoxEAN13.Controls.Add(this.xfTxtBoxCheckCodeEAN13);
            this.xfGroBoxEAN13.Controls.Add(this.xfComBoxPreEAN13);
            this.xfGroBoxEAN13.Controls.Add(this.xfLable4);
            this.xfGroBoxEAN13.Controls.Add(this.xfLable3);
            this.xfGroBoxEAN13.Controls.Add(this.xfLable2);
            this.xfGroBoxEAN13.Controls.Add(this.xfLable1);
            this.xfGroBoxEAN13.Enabled = false;
            this.xfGroBoxEAN13.Location = new System.Drawing.Point(22, 71);
            this.xfGroBoxEAN13.Name = "xfGroBoxEAN13";
            this.xfGroBoxEAN13.Size = new System.Drawing.Size(621, 95);
            this.xfGroBoxEAN13.TabIndex = 1;
            this.xfGroBoxEAN13.TabStop = false;
            // 
            // xfTxtBoxItemCode
            // 
            this.xfTxtBoxItemCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxItemCode.Enabled = false;
            this.xfTxtBoxItemCode.Location = new System.Drawing.Point(262, 48);
            this.xfTxtBoxItemCode.MaxLength = 5;
            this.xfTxtBoxItemCode.Name = "xfTxtBoxItemCode";
            this.xfTxtBoxItemCode.Size = new System.Drawing.Size(111, 21);
            this.xfTxtBoxItemCode.TabIndex = 5;
            this.xfTxtBoxItemCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xfTxtBoxItemCode.TextChanged += new System.EventHandler(this.xfTxtBoxItemCode_TextChanged);
            // 
            // xfTxtBoxFactoryCode
            // 
            this.xfTxtBoxFactoryCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxFactoryCode.Location = new System.Drawing.Point(158, 48);
            this.xfTxtBoxFactoryCode.MaxLength = 4;
            this.xfTxtBoxFactoryCode.Name = "xfTxtBoxFactoryCode";
            this.xfTxtBoxFactoryCode.Size = new System.Drawing.Size(105, 21);
            this.xfTxtBoxFactoryCode.TabIndex = 5;
            this.xfTxtBoxFactoryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xfTxtBoxFactoryCode.TextChanged += new System.EventHandler(this.xfTxtBoxFactoryCode_TextChanged);
            // 
            // xfTxtBoxCheckCodeEAN13
            // 
            this.xfTxtBoxCheckCodeEAN13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCheckCodeEAN13.Enabled = false;
            this.xfTxtBoxCheckCodeEAN13.Location = new System.Drawing.Point(372, 48);
            this.xfTxtBoxCheckCodeEAN13.MaxLength = 1;
            this.xfTxtBoxCheckCodeEAN13.Name = "xfTxtBoxCheckCodeEAN13";
            this.xfTxtBoxCheckCodeEAN13.Size = new System.Drawing.Size(70, 21);
            this.xfTxtBoxCheckCodeEAN13.TabIndex = 4;
            this.xfTxtBoxCheckCodeEAN13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // xfComBoxPreEAN13
            // 
            this.xfComBoxPreEAN13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxPreEAN13.FormattingEnabled = true;
            this.xfComBoxPreEAN13.Location = new System.Drawing.Point(67, 48);
            this.xfComBoxPreEAN13.MaxDropDownItems = 10;
            this.xfComBoxPreEAN13.Name = "xfComBoxPreEAN13";
            this.xfComBoxPreEAN13.Size = new System.Drawing.Size(91, 20);
            this.xfComBoxPreEAN13.TabIndex = 1;
            this.xfComBoxPreEAN13.SelectedIndexChanged += new System.EventHandler(this.xfComBoxPreEAN13_SelectedIndexChanged);
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Location = new System.Drawing.Point(399, 25);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(41, 12);
            this.xfLable4.TabIndex = 0;
            this.xfLable4.Text = "校验位";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Location = new System.Drawing.Point(271, 25);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(77, 12);
            this.xfLable3.TabIndex = 0;
            this.xfLable3.Text = "商品项目代码";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(102, 25);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(107, 12);
            this.xfLable2.TabIndex = 0;
            this.xfLable2.Text = "厂 商 识 别 代 码";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(24, 52);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(41, 12);
            this.xfLable1.TabIndex = 0;
            this.xfLable1.Text = "前缀码";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Location = new System.Drawing.Point(87, 34);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(29, 12);
            this.xfLable5.TabIndex = 0;
            this.xfLable5.Text = "国家";
            // 
            // xfComBoxCountry
            // 
            this.xfComBoxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxCountry.FormattingEnabled = true;
            this.xfComBoxCountry.Location = new System.Drawing.Point(119, 30);
            this.xfComBoxCountry.MaxDropDownItems = 16;
            this.xfComBoxCountry.Name = "xfComBoxCountry";
            this.xfComBoxCountry.Size = new System.Drawing.Size(450, 20);
            this.xfComBoxCountry.TabIndex = 1;
            // 
            // xfGroBoxEAN8
            // 
            this.xfGroBoxEAN8.Controls.Add(this.xfPictureBoxEAN8);
            this.xfGroBoxEAN8.Controls.Add(this.xfTxtBoxCheckCodeEAN8);
            this.xfGroBoxEAN8.Controls.Add(this.xfTxtBoxGoodsCode);
            this.xfGroBoxEAN8.Controls.Add(this.xfComBoxPreEAN8);
            this.xfGroBoxEAN8.Controls.Add(this.xfLable6);
            this.xfGroBoxEAN8.Controls.Add(this.xfLable7);
            this.xfGroBoxEAN8.Controls.Add(this.xfLable9);
            this.xfGroBoxEAN8.Enabled = false;
            this.xfGroBoxEAN8.Location = new System.Drawing.Point(22, 185);
            this.xfGroBoxEAN8.Name = "xfGroBoxEAN8";
            this.xfGroBoxEAN8.Size = new System.Drawing.Size(621, 93);
            this.xfGroBoxEAN8.TabIndex = 2;
            this.xfGroBoxEAN8.TabStop = false;
            // 
            // xfTxtBoxCheckCodeEAN8
            // 
            this.xfTxtBoxCheckCodeEAN8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxCheckCodeEAN8.Enabled = false;
            this.xfTxtBoxCheckCodeEAN8.Location = new System.Drawing.Point(329, 48);
            this.xfTxtBoxCheckCodeEAN8.MaxLength = 1;
            this.xfTxtBoxCheckCodeEAN8.Name = "xfTxtBoxCheckCodeEAN8";
            this.xfTxtBoxCheckCodeEAN8.Size = new System.Drawing.Size(79, 21);
            this.xfTxtBoxCheckCodeEAN8.TabIndex = 4;
            this.xfTxtBoxCheckCodeEAN8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // xfTxtBoxGoodsCode
            // 
            this.xfTxtBoxGoodsCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsCode.Location = new System.Drawing.Point(218, 48);
            this.xfTxtBoxGoodsCode.MaxLength = 4;
            this.xfTxtBoxGoodsCode.Name = "xfTxtBoxGoodsCode";
            this.xfTxtBoxGoodsCode.Size = new System.Drawing.Size(112, 21);
            this.xfTxtBoxGoodsCode.TabIndex = 5;
            this.xfTxtBoxGoodsCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xfTxtBoxGoodsCode.TextChanged += new System.EventHandler(this.xfTxtBoxGoodsCode_TextChanged);
            // 
            // xfComBoxPreEAN8
            // 
            this.xfComBoxPreEAN8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxPreEAN8.FormattingEnabled = true;
            this.xfComBoxPreEAN8.Location = new System.Drawing.Point(127, 48);
            this.xfComBoxPreEAN8.Name = "xfComBoxPreEAN8";
            this.xfComBoxPreEAN8.Size = new System.Drawing.Size(91, 20);
            this.xfComBoxPreEAN8.TabIndex = 1;
            this.xfComBoxPreEAN8.SelectedIndexChanged += new System.EventHandler(this.xfComBoxPreEAN8_SelectedIndexChanged);
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.Location = new System.Drawing.Point(349, 26);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(41, 12);
            this.xfLable6.TabIndex = 0;
            this.xfLable6.Text = "校验位";
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.Location = new System.Drawing.Point(155, 26);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(143, 12);
            this.xfLable7.TabIndex = 0;
            this.xfLable7.Text = "商 品 项 目 识 别 代 码";
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.Location = new System.Drawing.Point(84, 52);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(41, 12);
            this.xfLable9.TabIndex = 0;
            this.xfLable9.Text = "前缀码";
            // 
            // xfButton1
            // 
            this.xfButton1.Location = new System.Drawing.Point(204, 304);
            this.xfButton1.Name = "xfButton1";
            this.xfButton1.Size = new System.Drawing.Size(81, 28);
            this.xfButton1.TabIndex = 4;
            this.xfButton1.Text = "确定";
            this.xfButton1.UseVisualStyleBackColor = true;
            this.xfButton1.Click += new System.EventHandler(this.xfButton1_Click);
            // 
            // xfButton2
            // 
            this.xfButton2.Location = new System.Drawing.Point(381, 304);
            this.xfButton2.Name = "xfButton2";
            this.xfButton2.Size = new System.Drawing.Size(81, 28);
            this.xfButton2.TabIndex = 4;
            this.xfButton2.Text = "关闭";
            this.xfButton2.UseVisualStyleBackColor = true;
            this.xfButton2.Click += new System.EventHandler(this.xfButton2_Click);
            // 
            // xfPictureBoxEAN8
            // 
            this.xfPictureBoxEAN8.Location = new System.Drawing.Point(496, 13);
            this.xfPictureBoxEAN8.Name = "xfPictureBoxEAN8";
            this.xfPictureBoxEAN8.Size = new System.Drawing.Size(119, 77);
            this.xfPictureBoxEAN8.TabIndex = 6;
            this.xfPictureBoxEAN8.TabStop = false;
            // 
            // xfPictureBoxEAN13
            // 
            this.xfPictureBoxEAN13.Location = new System.Drawing.Point(471, 12);
            this.xfPictureBoxEAN13.Name = "xfPictureBoxEAN13";
            this.xfPictureBoxEAN13.Size = new System.Drawing.Size(144, 77);
            this.xfPictureBoxEAN13.TabIndex = 6;
            this.xfPictureBoxEAN13.TabStop = false;
            // 
            // Base_EANCodeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 361);
            this.Controls.Add(this.xfCheBoxEAN8);
            this.Controls.Add(this.xfCheBoxEAN13);
            this.Controls.Add(this.xfButton2);
            this.Controls.Add(this.xfButton1);
            this.Controls.Add(this.xfGroBoxEAN8);
            this.Controls.Add(this.xfComBoxCountry);
            this.Controls.Add(this.xfGroBoxEAN13);
            this.Controls.Add(this.xfLable5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_EANCodeView";
            this.ShowInTaskbar = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.TabText = "商品条码设置";
            this.Text = "商品条码设置";
            this.xfGroBoxEAN13.ResumeLayout(false);
            this.xfGroBoxEAN13.PerformLayout();
            this.xfGroBoxEAN8.ResumeLayout(false);
            this.xfGroBoxEAN8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBoxEAN8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPictureBoxEAN13)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxEAN13;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfCheBoxEAN8;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroBoxEAN13;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxCountry;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckCodeEAN13;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxPreEAN13;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroBoxEAN8;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxCheckCodeEAN8;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxPreEAN8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton1;
        private MELVIMEX.UI.Win.Controls.XFButton xfButton2;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfTxtBoxFactoryCode;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfTxtBoxItemCode;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfTxtBoxGoodsCode;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBoxEAN8;
        private MELVIMEX.UI.Win.Controls.XFPictureBox xfPictureBoxEAN13;
    }
}
