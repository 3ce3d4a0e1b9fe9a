/*
 * Encrypts or decrypts the typed code with EncryptDecrypt at the press of a button and shows the
 * outcome in the read-only result box. Nothing is sent to the server or stored. Each press works
 * on the trimmed text and overwrites the previous result, so the box always shows the last
 * operation only.
 */
using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 加密解密: turns a scanned code into its encrypted form and back, with the same cipher the
    /// client prints encrypted codes with.
    /// </summary>
    public class frmEncryptDecrypt : FormBase
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Button btnEncrypt;
        private System.Windows.Forms.Button btnDecrypt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public frmEncryptDecrypt()
        {
            InitializeComponent();
        }

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            // The trimmed text is encrypted as is; no check is made that it is not already
            // encrypted.
            txtResult.Text = EncryptDecrypt.Encrypt(txtCode.Text.Trim());
        }

        /// <summary>
        /// Text that is no encrypted code cannot be decrypted: the message says so.
        /// </summary>
        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            // Decrypt throwing is the only sign used that the text is not an encrypted code.
            try
            {
                txtResult.Text = EncryptDecrypt.Decrypt(txtCode.Text.Trim());
            }
            catch (Exception)
            {
                // The result is emptied so the previous operation's output cannot be read as this
                // code's answer.
                txtResult.Text = "";
                MessageBox.Show("此条码不是加密条码，不能解密。");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.btnDecrypt = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "条码";
            this.txtCode.Location = new System.Drawing.Point(70, 10);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(300, 23);
            this.txtCode.TabIndex = 0;
            this.btnEncrypt.Location = new System.Drawing.Point(70, 42);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(72, 24);
            this.btnEncrypt.TabIndex = 1;
            this.btnEncrypt.Text = "加密";
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            this.btnDecrypt.Location = new System.Drawing.Point(150, 42);
            this.btnDecrypt.Name = "btnDecrypt";
            this.btnDecrypt.Size = new System.Drawing.Size(72, 24);
            this.btnDecrypt.TabIndex = 2;
            this.btnDecrypt.Text = "解密";
            this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            this.btnClose.Location = new System.Drawing.Point(230, 42);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.label2.Location = new System.Drawing.Point(8, 80);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "结果";
            this.txtResult.Location = new System.Drawing.Point(70, 78);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(300, 80);
            this.txtResult.TabIndex = 4;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnEncrypt);
            this.Controls.Add(this.btnDecrypt);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtResult);
            this.Name = "frmEncryptDecrypt";
            this.Text = "加密解密";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
