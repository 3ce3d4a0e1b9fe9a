namespace MELVIMEX.BarCodeManager.View.CopyDialog
{
    partial class Code_PrintViewSetCopyDialog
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
            this.xfTxtBoxPrintQty = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.btnPrint = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.btnExit = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.txtPrintCopyQty = new MELVIMEX.UI.Win.Controls.XFTextBoxNumber(this.components);
            this.SuspendLayout();
            // 
            // xfTxtBoxPrintQty
            // 
            this.xfTxtBoxPrintQty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxPrintQty.Location = new System.Drawing.Point(107, 52);
            this.xfTxtBoxPrintQty.Name = "xfTxtBoxPrintQty";
            this.xfTxtBoxPrintQty.Size = new System.Drawing.Size(100, 21);
            this.xfTxtBoxPrintQty.TabIndex = 0;
            this.xfTxtBoxPrintQty.Text = "2";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new System.Drawing.Point(38, 56);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(53, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = "测试数量";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(40, 93);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打印测试";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(132, 93);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Location = new System.Drawing.Point(38, 20);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 5;
            this.xfLable2.Text = "打印份数";
            // 
            // txtPrintCopyQty
            // 
            this.txtPrintCopyQty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPrintCopyQty.Location = new System.Drawing.Point(107, 16);
            this.txtPrintCopyQty.Name = "txtPrintCopyQty";
            this.txtPrintCopyQty.Size = new System.Drawing.Size(100, 21);
            this.txtPrintCopyQty.TabIndex = 4;
            // 
            // Code_PrintViewSetCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 138);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.txtPrintCopyQty);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.xfLable1);
            this.Controls.Add(this.xfTxtBoxPrintQty);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code_PrintViewSetCopyDialog";
            this.Text = "打印测试设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber xfTxtBoxPrintQty;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFButton btnPrint;
        private MELVIMEX.UI.Win.Controls.XFButton btnExit;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFTextBoxNumber txtPrintCopyQty;
    }
}
