/*
 * Looks up the movement history of a scanned code and shows the returned rows in the grid, with a
 * count line below it. The button, or Enter in the code box (KeyDown or KeyUp, as
 * SysParameter.BarCodeInPut chooses), calls QueryCodeFlow. QueryCodeFlow rejects blank input and
 * decrypts the code when encrypted capture is on. It then binds the table from
 * GetCodeFlowOperation to dataGrid1 and clears the code box, so each query replaces the last one.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 条码流向: a screen opened from the main menu. A scanned code's movements (the in, out and
    /// transfer bills that scanned it, oldest first) from the web service (GetCodeFlowOperation).
    /// </summary>
    public class frmCodeFlowOperation : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.DataGrid dataGrid1;
        public System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnExit;

        public frmCodeFlowOperation()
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
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.lblInfo = new System.Windows.Forms.Label();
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
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "查询";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // dataGrid1
            //
            this.dataGrid1.Location = new System.Drawing.Point(7, 34);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(227, 156);
            this.dataGrid1.TabIndex = 3;
            //
            // lblInfo
            //
            this.lblInfo.Location = new System.Drawing.Point(7, 201);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(185, 20);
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
            // frmCodeFlowOperation
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnExit);
            this.Name = "frmCodeFlowOperation";
            this.Text = "条码流向";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            QueryCodeFlow();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 查询条码流向: the rows of the service (操作, 单据号, 单据类型, 日期, 仓库) in the grid.
        /// </summary>
        private void QueryCodeFlow()
        {
            if (txtBarcode.Text.Trim().Equals(""))
            {
                MessageBox.Show("条码不能为空，请采集或输入条码!");
                txtBarcode.Focus();
                return;
            }
            try
            {
                // The decrypted code replaces the box text; an exception means the scan was plain
                // text while the encrypted-capture setting is on.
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
            // The code is kept before the box is cleared, so the no-record message can still name
            // it.
            string code = txtBarcode.Text.Trim();
            DataTable dt = WebService._Service.GetCodeFlowOperation(code);
            dataGrid1.DataSource = dt;
            // With 3 rows this shows 共3条记录; with none it names the code, so a code that has never
            // moved is not mistaken for an empty grid left by a failed query.
            lblInfo.Text = dt.Rows.Count > 0 ? "共" + dt.Rows.Count + "条记录" : "条码" + code + "没有流向记录";
            // The grid keeps this result after the box clears, until the next query rebinds it.
            txtBarcode.Text = "";
            txtBarcode.Focus();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && SysParameter.BarCodeInPut.Equals("KeyUp"))
                QueryCodeFlow();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && SysParameter.BarCodeInPut.Equals("KeyDown"))
                QueryCodeFlow();
        }
    }
}
