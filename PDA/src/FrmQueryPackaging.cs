/*
 * A screen that asks the web service which box a scanned code belongs to and which codes share
 * that box, then shows the answer in a grid. A scan arrives through whichever key event the system
 * setting names, or through the 查询 button. It is optionally decrypted, then passed with the
 * in-stock or shipped choice to the server. Every query clears the input box for the next scan.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 包装查询: a screen opened from the main menu (wireless only). A scanned code, product or box, shows its box and
    /// the codes in it, from the codes in stock or (已出库) those that have left it (PDA_QueryPackaging).
    /// </summary>
    public class FrmQueryPackaging : FormBase
    {
        private TextBox txtBarcode;
        private CheckBox cbxIsOut;
        private Button btnOK;
        private Button btnExit;
        private Label lblInfo;
        private DataGrid dataGrid1;
        private System.ComponentModel.IContainer components = null;

        public FrmQueryPackaging()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the box of <paramref name="code"/> and its codes; the message line says how many, or that there is none.
        /// </summary>
        public void Query(string code)
        {
            // The 已出库 box sends "Out"; otherwise "In" is sent.
            DataTable dt = WebService._Service.PDA_QueryPackaging(cbxIsOut.Checked ? "Out" : "In", code);
            dataGrid1.DataSource = dt;
            // For example, 5 rows give 共5个条码; no rows give a message naming the code.
            lblInfo.Text = dt.Rows.Count > 0 ? "共" + dt.Rows.Count.ToString() + "个条码" : "条码" + code + "没有包装关联";
            // Cleared so the next scan starts in an empty box.
            txtBarcode.Text = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pretends Enter was pressed, so the button runs the same checks as a scan.
            ScannerBarCode(new KeyEventArgs(Keys.Enter));
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            // BarCodeInPut decides which key event handles scans, so one scan is processed once. A
            // value other than KeyUp or KeyDown disables both handlers.
            if (SysParameter.BarCodeInPut.Equals("KeyUp")) ScannerBarCode(e);
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (SysParameter.BarCodeInPut.Equals("KeyDown")) ScannerBarCode(e);
        }

        private void ScannerBarCode(KeyEventArgs e)
        {
            // Only Enter with non-blank text goes on. The text is trimmed, so surrounding spaces
            // never reach the server.
            if (e.KeyCode != Keys.Enter || txtBarcode.Text.Trim().Length == 0) return;
            string code = txtBarcode.Text.Trim();
            try
            {
                // Decrypts only when the setting is on.
                if (QConvert.ToBoolean(SysParameter.IsEncrypt))
                    code = EncryptDecrypt.Decrypt(code);
            }
            catch (Exception)
            {
                // A failed decrypt means this code was not encrypted: the box is cleared, the
                // reason is shown, and no query runs.
                txtBarcode.Text = "";
                lblInfo.Text = "此类条码未加密，请去除系统设置中的‘采集加密条码’选项。";
                return;
            }
            Query(code);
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
            this.txtBarcode = new TextBox();
            this.cbxIsOut = new CheckBox();
            this.btnOK = new Button();
            this.btnExit = new Button();
            this.lblInfo = new Label();
            this.dataGrid1 = new DataGrid();
            this.SuspendLayout();
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.SetBounds(4, 4, 240, 22);
            this.txtBarcode.KeyDown += new KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtBarcode.KeyUp += new KeyEventHandler(this.txtBarcode_KeyUp);
            this.cbxIsOut.Name = "cbxIsOut";
            this.cbxIsOut.Text = "已出库";
            this.cbxIsOut.SetBounds(250, 4, 80, 22);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "查询";
            this.btnOK.SetBounds(4, 30, 70, 26);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出";
            this.btnExit.SetBounds(80, 30, 70, 26);
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.SetBounds(4, 60, 420, 20);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.SetBounds(4, 84, 420, 280);
            this.Controls.AddRange(new Control[] { txtBarcode, cbxIsOut, btnOK, btnExit, lblInfo, dataGrid1 });
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "FrmQueryPackaging";
            this.Text = "包装查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
