using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 旧条码采集 (企业旧码采集): a screen opened from the main menu. The enterprise's own codes of a
    /// goods (its goods number as downloaded into Base_Goods) are scanned into the handheld's
    /// ScanOldBarCode, and a box code scanned after them packs the codes not yet packed into it.
    /// </summary>
    public class frmScanOldBarCode : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtGoodsID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRelBarCode;
        public System.Windows.Forms.DataGrid dataGrid1;
        public System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExit;
        private DataTable dt = new DataTable();

        public frmScanOldBarCode()
        {
            InitializeComponent();
            LoadCode();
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
            this.txtGoodsID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRelBarCode = new System.Windows.Forms.TextBox();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 20);
            this.label1.Text = "货品";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtGoodsID
            //
            this.txtGoodsID.Location = new System.Drawing.Point(43, 6);
            this.txtGoodsID.Name = "txtGoodsID";
            this.txtGoodsID.Size = new System.Drawing.Size(191, 23);
            this.txtGoodsID.TabIndex = 1;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(7, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 20);
            this.label2.Text = "旧码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtBarcode
            //
            this.txtBarcode.Location = new System.Drawing.Point(43, 32);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(191, 23);
            this.txtBarcode.TabIndex = 2;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            //
            // label3
            //
            this.label3.Location = new System.Drawing.Point(7, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 20);
            this.label3.Text = "箱码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtRelBarCode
            //
            this.txtRelBarCode.Location = new System.Drawing.Point(43, 58);
            this.txtRelBarCode.Name = "txtRelBarCode";
            this.txtRelBarCode.Size = new System.Drawing.Size(191, 23);
            this.txtRelBarCode.TabIndex = 3;
            this.txtRelBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtRelBarCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            //
            // dataGrid1
            //
            this.dataGrid1.Location = new System.Drawing.Point(7, 86);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(227, 106);
            this.dataGrid1.TabIndex = 4;
            //
            // lblInfo
            //
            this.lblInfo.Location = new System.Drawing.Point(7, 201);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(110, 20);
            //
            // btnDelete
            //
            this.btnDelete.Location = new System.Drawing.Point(120, 197);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(74, 24);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "删除旧码";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // btnExit
            //
            this.btnExit.Location = new System.Drawing.Point(197, 197);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(37, 24);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // frmScanOldBarCode
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGoodsID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRelBarCode);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnExit);
            this.Name = "frmScanOldBarCode";
            this.Text = "旧条码采集";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The codes scanned so far (BarCodeValue, RelBarCodeValue, GoodsID, GoodsName).
        /// </summary>
        private void LoadCode()
        {
            dt = ScanOldBarCode.GetScanOldBarCode("");
            dataGrid1.DataSource = dt;
            lblInfo.Text = "共" + dt.Rows.Count + "条记录";
        }

        /// <summary>
        /// 采集旧码: the goods must be one downloaded to the handheld, a code is taken once.
        /// </summary>
        private void ScanBarCode()
        {
            string goodsID = txtGoodsID.Text.Trim();
            string code = txtBarcode.Text.Trim();
            txtBarcode.Text = "";
            if (code.Length == 0) return;
            if (goodsID.Length == 0 || ScanOldBarCode.GoodsName(goodsID) == null)
            {
                frmTipOk frm = new frmTipOk("请先输入已下载的货品编号!");
                frm.ShowDialog();
                txtGoodsID.Focus();
                return;
            }
            if (ScanOldBarCode.JudgeBarCodeExists(code))
            {
                frmTipOk frm = new frmTipOk(code + "条码已经采集!");
                frm.ShowDialog();
            }
            else
            {
                ScanOldBarCode.AddCode(code, "", goodsID);
            }
            LoadCode();
            txtBarcode.Focus();
        }

        /// <summary>
        /// 采集箱码: the codes scanned and not yet packed are packed into the box code.
        /// </summary>
        private void ScanRelBarCode()
        {
            string rel = txtRelBarCode.Text.Trim();
            txtRelBarCode.Text = "";
            if (rel.Length == 0) return;
            if (ScanOldBarCode.JudgeBarCodeExists(rel))
            {
                frmTipOk frm = new frmTipOk(rel + "条码已经采集!");
                frm.ShowDialog();
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                if (QConvert.ToString(dr["RelBarCodeValue"]).Length == 0)
                    ScanOldBarCode.UpdateRelBarCode(QConvert.ToString(dr["BarCodeValue"]), rel);
            }
            LoadCode();
            txtBarcode.Focus();
        }

        private void ScanOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            if (sender == txtRelBarCode)
                ScanRelBarCode();
            else
                ScanBarCode();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (SysParameter.BarCodeInPut.Equals("KeyUp"))
                ScanOnEnter(sender, e);
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (SysParameter.BarCodeInPut.Equals("KeyDown"))
                ScanOnEnter(sender, e);
        }

        /// <summary>
        /// 删除旧码: the code typed in the code box, or the box code and the codes packed into it.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string code = txtBarcode.Text.Trim().Length > 0 ? txtBarcode.Text.Trim() : txtRelBarCode.Text.Trim();
            txtBarcode.Text = "";
            txtRelBarCode.Text = "";
            if (code.Length > 0 && ScanOldBarCode.DeleteCode(code) == 0)
            {
                frmTipOk frm = new frmTipOk(code + "条码还未采集!");
                frm.ShowDialog();
            }
            LoadCode();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
