/*
 * Form that removes barcode packaging links. The user scans or types a barcode, ticks the checkbox
 * if the item is already out of stock, and confirms. Enter in the text box (on KeyUp or KeyDown,
 * per SysParameter.BarCodeInPut) or the OK button goes through ScannerBarCode, which decrypts the
 * code when that option is set. DeletePackaging then asks for confirmation, calls
 * PDAUpDown.PDA_DeletePackaging and reports how many links were removed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
	public class frmDeletePackaging : FormBase
	{
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox cbxIsOut;
        private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmDeletePackaging()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// 条码解包
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // A synthetic Enter press lets the button reuse the scanner path, including
            // decryption.
            KeyEventArgs k = new KeyEventArgs(Keys.Enter);
            ScannerBarCode(k);
        }
        /// <summary>
        /// 条码解包
        /// </summary>
        private void DeletePackaging()
        {
            // Whitespace-only input is rejected before any confirmation or server call.
            if (txtBarcode.Text.Trim().Equals(""))
            {
                MessageBox.Show("条码不能为空。");
                txtBarcode.Text = "";
                txtBarcode.Focus();
                return;
            }
            if (MessageBox.Show("确定要对条码" + txtBarcode.Text + "进行拆除关联吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            // Passes "Out" when the box is checked, else "In"; the first row's ACOUNT holds the
            // number of links removed.
            DataTable dt = PDAUpDown.PDA_DeletePackaging(cbxIsOut.Checked ? "Out" : "In", txtBarcode.Text);
            // If no rows come back, no message is shown and the barcode stays in the box.
            if (dt.Rows.Count > 0)
            {
                if (QConvert.ToInt32(dt.Rows[0]["ACOUNT"]) == 0)
                    MessageBox.Show("没有拆除任何关联，请确认条码出入库状态后，重试。");
                else
                    MessageBox.Show("成功拆除" + dt.Rows[0]["ACOUNT"].ToString() + "个条码关联。");

                // Clearing and refocusing readies the box for the next scan.
                txtBarcode.Text = "";
                txtBarcode.Focus();

            }
        }
        /// <summary>
        /// 处理KeyUp方式
        /// </summary>
        private void txtBarcode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the handler matching the setting acts, so one Enter press does not run the
            // deletion twice.
            if (SysParameter.BarCodeInPut.Equals("KeyUp")) ScannerBarCode(e);
        }
        /// <summary>
        /// 处理KeyDown方式
        /// </summary>
        private void txtBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (SysParameter.BarCodeInPut.Equals("KeyDown")) ScannerBarCode(e);
        }
        /// <summary>
        /// 如果设置采集加密条码，采集后解密该条码
        /// </summary>
        private void ScannerBarCode(System.Windows.Forms.KeyEventArgs e)
        {
            // Keys other than Enter are ignored, so typed characters do not trigger anything.
            if (e.KeyCode != Keys.Enter) return;

            try
            {
                // If decryption throws, the input is taken as an unencrypted barcode: the box is
                // cleared and the user is told to turn off encrypted-barcode capture.
                if (QConvert.ToBoolean(SysParameter.IsEncrypt))
                    txtBarcode.Text = EncryptDecrypt.Decrypt(txtBarcode.Text);
            }
            catch (Exception)
            {
                txtBarcode.Text = "";
                txtBarcode.Focus();
                MessageBox.Show("此类条码未加密，请去除系统设置中的‘采集加密条码’选项。");
                return;
            }

            DeletePackaging();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cbxIsOut = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 20);
            this.label1.Text = "条码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(53, 18);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(127, 23);
            this.txtBarcode.TabIndex = 12;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            //
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(180, 157);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(37, 24);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(181, 17);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(37, 24);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbxIsOut
            // 
            this.cbxIsOut.Location = new System.Drawing.Point(19, 48);
            this.cbxIsOut.Name = "cbxIsOut";
            this.cbxIsOut.Size = new System.Drawing.Size(87, 20);
            this.cbxIsOut.TabIndex = 50;
            this.cbxIsOut.Text = "已出库";
            // 
            // textBox1
            // 
            this.textBox1.ForeColor = System.Drawing.Color.Red;
            this.textBox1.Location = new System.Drawing.Point(12, 73);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(207, 78);
            this.textBox1.TabIndex = 52;
            this.textBox1.Text = "注释：如果条码为产品条码，则仅拆除当前产品条码关联，如果条码为包装条码，则拆除当前包装条码关联的所有条码";
            // 
            // frmDeletePackaging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.cbxIsOut);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Name = "frmDeletePackaging";
            this.Text = "条码关联拆除";
            this.ResumeLayout(false);

        }
		#endregion
	}
}
