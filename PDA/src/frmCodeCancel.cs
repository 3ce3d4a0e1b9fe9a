/*
 * Cancels one scanned code on the server and shows the server's reply in the read-only result box.
 * The button, or Enter in the code box, calls CancelCode. SysParameter.BarCodeInPut decides
 * whether KeyDown or KeyUp reacts to Enter, and since it can equal only one of the two strings,
 * one Enter runs it at most once. CancelCode rejects blank input, decrypts the code when encrypted
 * capture is on, sends the trimmed code, reason and user to PDA_CodeCanel, and then clears the
 * code box for the next scan.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 条码注销: a screen opened from the main menu (wireless only). Cancels a scanned anti-counterfeit
    /// code on the server (PDA_CodeCanel) with the reason typed in and shows the server's answer.
    /// </summary>
    public class frmCodeCancel : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtReason;
        public System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Button btnExit;

        public frmCodeCancel()
        {
            InitializeComponent();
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
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 20);
            this.label1.Text = "条码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtBarcode
            //
            this.txtBarcode.Location = new System.Drawing.Point(43, 6);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(152, 23);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(197, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(37, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "注销";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(7, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 20);
            this.label2.Text = "原因";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtReason
            //
            this.txtReason.Location = new System.Drawing.Point(43, 32);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(191, 23);
            this.txtReason.TabIndex = 2;
            //
            // txtResult
            //
            this.txtResult.Location = new System.Drawing.Point(7, 60);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(227, 133);
            this.txtResult.TabIndex = 5;
            //
            // btnExit
            //
            this.btnExit.Location = new System.Drawing.Point(197, 197);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(37, 24);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // frmCodeCancel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnExit);
            this.Name = "frmCodeCancel";
            this.Text = "条码注销";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CancelCode();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 注销防伪码: the server answers one row (returnValue 1 cancelled, ReturnMessage).
        /// </summary>
        private void CancelCode()
        {
            // The old answer is wiped first, so a rejected, undecryptable or unanswered cancel
            // leaves the box empty rather than showing the previous code's result.
            txtResult.Text = "";
            if (txtBarcode.Text.Trim().Equals(""))
            {
                MessageBox.Show("条码不能为空，请采集或输入条码!");
                txtBarcode.Focus();
                return;
            }
            try
            {
                // Decrypt overwrites the box itself, so the value trimmed and sent below is the
                // decrypted code; an exception here is taken to mean the scanned code was never
                // encrypted.
                if (QConvert.ToBoolean(SysParameter.IsEncrypt))
                    txtBarcode.Text = EncryptDecrypt.Decrypt(txtBarcode.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("此类条码未加密，请去除系统设置中的‘采集加密条码’选项。");
                txtBarcode.Text = "";
                txtBarcode.Focus();
                return;
            }
            DataTable dt = WebService._Service.PDA_CodeCanel(0, txtBarcode.Text.Trim(), txtReason.Text.Trim(), SysParameter.InUserID);
            // Only the first row's ReturnMessage is shown; a null or empty table leaves the result
            // box blank.
            if (dt != null && dt.Rows.Count > 0)
                txtResult.Text = QConvert.ToString(dt.Rows[0]["ReturnMessage"]);
            // The code box is cleared whatever the server answered, but the reason box keeps its
            // text for the next cancel.
            txtBarcode.Text = "";
            txtBarcode.Focus();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && SysParameter.BarCodeInPut.Equals("KeyUp"))
                CancelCode();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && SysParameter.BarCodeInPut.Equals("KeyDown"))
                CancelCode();
        }
    }
}
