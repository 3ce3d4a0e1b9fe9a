/*
 * Looks up a scanned or typed barcode and shows what is known about it in a read-only result box.
 * A query starts from the OK button or from Enter in the barcode box. If SysParameter.IsEncrypt is
 * set, the barcode is decrypted first. In wired mode ("有线") the record is read and its query data
 * updated through FangWeiCode; otherwise the code and a status value go to
 * PDAUpDown.Query_SecurityCode. After each completed query the barcode box is cleared and
 * refocused for the next scan.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    public class frmAntiChannelingQuery : FormBase
    {
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtResult;
        /// <summary>
        /// Its checked state picks the status value sent in wireless mode: 41 when checked, 40 when
        /// not.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbIsRegular;
             
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.ckbIsRegular = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(197, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(37, 24);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.txtBarcode.TabIndex = 12;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            //
            // btnExit
            //
            this.btnExit.Location = new System.Drawing.Point(197, 197);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(37, 24);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            //txtResult
            //
            this.txtResult.Location = new System.Drawing.Point(7, 54);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(227, 141);
            this.txtResult.TabIndex = 16;
            //
            //ckbIsRegular
            //
            this.ckbIsRegular.Location = new System.Drawing.Point(7, 32);
            this.ckbIsRegular.Name = "ckbIsRegular";
            this.ckbIsRegular.Size = new System.Drawing.Size(227, 20);
            this.ckbIsRegular.TabIndex = 18;
            this.ckbIsRegular.Text = "正式查询(影响查询次数)";

            //
            // frmAntiChannelingQuery
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(ckbIsRegular);
            this.Controls.Add(txtResult);
            this.Controls.Add(btnOK);
            this.Controls.Add(label1);
            this.Controls.Add(txtBarcode);
            this.Controls.Add(btnExit);

            this.Name = "frmAntiChannelingQuery";
            this.Text = "防伪防窜货查询";

            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Disables the checkbox in wired mode, since the wired branch of QuerySecurityCode never
        /// reads Stat.
        /// </summary>
        public frmAntiChannelingQuery()
        {
            InitializeComponent();
            //有线方式，正式查询(影响查询次数)
            if (SysParameter.CommunicationWay.Equals("有线")) ckbIsRegular.Enabled = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clears the previous result first, so an empty or undecryptable barcode leaves the
            // box blank.
            txtResult.Text = "";
            QuerySecurityCode();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 查询产品是否正确
        /// </summary>
        private void QuerySecurityCode()
        {
            // Whitespace-only input counts as empty, and the box is cleared so stray spaces do not
            // stay.
            if (txtBarcode.Text.Trim().Equals(""))
            {
                MessageBox.Show("条码不能为空，请采集或输入条码!");
                txtBarcode.Text = "";
                txtBarcode.Focus();
            }
            else
            {
                string strRet;
                // Stat reaches only the wireless call.
                Int32 Stat = ckbIsRegular.Checked ? 41 : 40;
                //解密
                try
                {
                    // The decrypted text replaces the box contents, so later steps and the
                    // displayed message use the plain code. Any exception is taken to mean the
                    // code is not encrypted: the input is discarded and nothing is queried.
                    if (QConvert.ToBoolean(SysParameter.IsEncrypt))
                        //采集的防伪数码
                        txtBarcode.Text = EncryptDecrypt.Decrypt(txtBarcode.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("此类条码未加密，请去除系统设置中的‘采集加密条码’选项。");
                    txtBarcode.Text = "";
                    txtBarcode.Focus();
                    return;
                }

                if (SysParameter.CommunicationWay.Equals("有线"))//有线传输
                {
                    DataTable dt = new DataTable();
                    dt = FangWeiCode.GetFangWeiCodeInfo(txtBarcode.Text);
                    // Only the first row is used.
                    if (dt.Rows.Count > 0)
                    {
                        //修改查询时间和次数
                        if (dt.Rows[0]["QueryCount"].ToString() == "0" || dt.Rows[0]["QueryCount"].ToString() == "")
                            FangWeiCode.ModifyFangWeiCodeQueryDate(txtBarcode.Text);
                        // Both updates are written after dt was read, so dt still holds the old
                        // count and date. The date is set only when the stored count was "0" or
                        // empty; the count is incremented on every query.
                        FangWeiCode.ModifyFangWeiCodeQueryCount(txtBarcode.Text);

                        #region 拼产品信息串
                        string strGoodsName = (string.IsNullOrEmpty(dt.Rows[0]["GoodsName"].ToString()) ? "" : "产品名称是" + dt.Rows[0]["GoodsName"].ToString() + ",");
                        string strSupplierName = (string.IsNullOrEmpty(dt.Rows[0]["SupplierName"].ToString()) ? "" : "供应商是" + dt.Rows[0]["SupplierName"].ToString() + ",");
                        string strClientName = (string.IsNullOrEmpty(dt.Rows[0]["ClientName"].ToString()) ? "" : "客户是" + dt.Rows[0]["ClientName"].ToString() + ",");
                        // Adds one to the stored count to cover this query, so a stored "2" shows
                        // as the 3rd query. An empty count drops this part.
                        string strQueryDate = (string.IsNullOrEmpty(dt.Rows[0]["QueryCount"].ToString()) ? "" : "当前是第" + (int.Parse(dt.Rows[0]["QueryCount"].ToString()) + 1).ToString() + "次查询,");
                        // The date is omitted under the same test that triggered the date write
                        // above.
                        string strQueryCount = (((dt.Rows[0]["QueryCount"].ToString() == "0") || (dt.Rows[0]["QueryCount"].ToString() == "")) ? "" : "首次查询时间为" + dt.Rows[0]["QueryDate"].ToString());

                        //显示信息
                        txtResult.Text = "您查询的条码为" + txtBarcode.Text + "," + strGoodsName + strSupplierName + strClientName + strQueryDate + strQueryCount;
                        #endregion

                    }
                    else
                    {
                        txtResult.Text = "对不起!您查询的防伪数码不存在,请谨防假冒!";
                    }
                }

                else//无线传输
                {
                    // Wireless mode shows the returned text unchanged; only this path trims the
                    // barcode.
                    strRet = PDAUpDown.Query_SecurityCode(txtBarcode.Text.Trim(), Stat);
                    txtResult.Text = strRet.ToString();
                }
                txtBarcode.Text = "";
                txtBarcode.Focus();

            }
        }

        /// <summary>
        ///条码采集框回车处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            // Enter queries here only when BarCodeInPut is "KeyUp"; txtBarcode_KeyDown checks for
            // "KeyDown". So one Enter press queries at most once, and any other setting ignores
            // Enter.
            if (SysParameter.BarCodeInPut.Equals("KeyUp"))
                QuerySecurityCode();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            if (SysParameter.BarCodeInPut.Equals("KeyDown"))
                QuerySecurityCode();
        }
    }
}
