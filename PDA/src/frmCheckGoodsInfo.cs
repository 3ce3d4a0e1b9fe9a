using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 货品查询: a screen opened from the main menu. The goods of a scanned code (唯一码) or goods
    /// barcode / number (商品条码), with its stock in the user's company, from the web service
    /// (CheckGoodsInfo).
    /// </summary>
    public class frmCheckGoodsInfo : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox comboBoxType;
        public System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Button btnExit;

        public frmCheckGoodsInfo()
        {
            InitializeComponent();
            comboBoxType.SelectedIndex = 0;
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
            this.comboBoxType = new System.Windows.Forms.ComboBox();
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
            this.btnOK.Text = "查询";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // comboBoxType
            //
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.Add("唯一码");
            this.comboBoxType.Items.Add("商品条码");
            this.comboBoxType.Location = new System.Drawing.Point(43, 32);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(152, 23);
            this.comboBoxType.TabIndex = 2;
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
            // frmCheckGoodsInfo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnExit);
            this.Name = "frmCheckGoodsInfo";
            this.Text = "货品查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CheckGoodsInfo();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 查询货品: one row (GoodsID, GoodsName, Spec, Model, UnitName, StockAmount) or none.
        /// </summary>
        private void CheckGoodsInfo()
        {
            txtResult.Text = "";
            if (txtBarcode.Text.Trim().Equals(""))
            {
                MessageBox.Show("条码不能为空，请采集或输入条码!");
                txtBarcode.Focus();
                return;
            }
            try
            {
                if (QConvert.ToBoolean(SysParameter.IsEncrypt) && comboBoxType.Text.Equals("唯一码"))
                    txtBarcode.Text = EncryptDecrypt.Decrypt(txtBarcode.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("此类条码未加密，请去除系统设置中的‘采集加密条码’选项。");
                txtBarcode.Text = "";
                txtBarcode.Focus();
                return;
            }
            string code = txtBarcode.Text.Trim();
            DataTable dt = WebService._Service.CheckGoodsInfo(code, comboBoxType.Text, SysParameter.InCompanyID);
            if (dt == null || dt.Rows.Count == 0)
            {
                txtResult.Text = "系统中不存在条码" + code + "对应的货品。";
            }
            else
            {
                DataRow dr = dt.Rows[0];
                txtResult.Text = "货品编号：" + QConvert.ToString(dr["GoodsID"]) + "\r\n货品名称：" + QConvert.ToString(dr["GoodsName"])
                    + "\r\n规格：" + QConvert.ToString(dr["Spec"]) + "\r\n型号：" + QConvert.ToString(dr["Model"])
                    + "\r\n单位：" + QConvert.ToString(dr["UnitName"])
                    + "\r\n库存：" + QConvert.ToFormatNumber(QConvert.ToDecimal(dr["StockAmount"]), SysParameter.FormatNumber);
            }
            txtBarcode.Text = "";
            txtBarcode.Focus();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && SysParameter.BarCodeInPut.Equals("KeyUp"))
                CheckGoodsInfo();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && SysParameter.BarCodeInPut.Equals("KeyDown"))
                CheckGoodsInfo();
        }
    }
}
