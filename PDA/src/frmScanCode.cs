/*
 * Drives the barcode collection screen: scanned codes are added to or removed from the store
 * through ScanCode and mirrored in the shared DataTable dt that the grid shows. The constructor
 * loads dt, binds it, maps its Code, IsUp and ScanDate columns to grid columns and sets the mode
 * box to "+". A scan ends with Enter in the text box, handled on key-up or key-down as
 * SysParameter.BarCodeInPut chooses. ScannerBarCode may decrypt the text, then adds or deletes by
 * mode and refreshes the count label. Load and clear replace dt with a fresh query; the export
 * menu writes dt's rows to a text file.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 条码采集
    /// </summary>
    public class frmScanCode : FormBase
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGrid dataGrid1;
        /// <summary>
        /// Button whose click opens contextMenu1 with the two export choices.
        /// </summary>
        private System.Windows.Forms.Button txtCreateTXT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Its Text, "+" or "-", picks whether ScannerBarCode adds or deletes the scanned code.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxAR;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem_OnlyBarCode;
        private System.Windows.Forms.MenuItem menuItem_BarCodeAndDate;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.txtCreateTXT = new System.Windows.Forms.Button();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem_OnlyBarCode = new System.Windows.Forms.MenuItem();
            this.menuItem_BarCodeAndDate = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBoxAR = new System.Windows.Forms.ComboBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 20);
            this.label1.Text = "条码";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(79, 3);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(150, 23);
            this.txtBarcode.TabIndex = 12;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            this.txtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyUp);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(168, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(53, 24);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(0, 401);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(638, 20);
            this.label2.Text = "条码数量：";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(113, 4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(53, 24);
            this.btnLoad.TabIndex = 22;
            this.btnLoad.Text = "加载";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(57, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 24);
            this.btnDelete.TabIndex = 25;
            this.btnDelete.Text = "清除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGrid1.Location = new System.Drawing.Point(0, 32);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(638, 369);
            this.dataGrid1.TabIndex = 28;
            // 
            // txtCreateTXT
            // 
            this.txtCreateTXT.ContextMenu = this.contextMenu1;
            this.txtCreateTXT.Location = new System.Drawing.Point(2, 4);
            this.txtCreateTXT.Name = "txtCreateTXT";
            this.txtCreateTXT.Size = new System.Drawing.Size(53, 24);
            this.txtCreateTXT.TabIndex = 31;
            this.txtCreateTXT.Text = "生成txt";
            this.txtCreateTXT.Click += new System.EventHandler(this.txtCreateTXT_Click);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem_OnlyBarCode);
            this.contextMenu1.MenuItems.Add(this.menuItem_BarCodeAndDate);
            // 
            // menuItem_OnlyBarCode
            // 
            this.menuItem_OnlyBarCode.Text = "生成条码文件";
            this.menuItem_OnlyBarCode.Click += new System.EventHandler(this.menuItem_OnlyBarCode_Click);
            // 
            // menuItem_BarCodeAndDate
            // 
            this.menuItem_BarCodeAndDate.Text = "生成条码和日期文件";
            this.menuItem_BarCodeAndDate.Click += new System.EventHandler(this.menuItem_BarCodeAndDate_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtCreateTXT);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnLoad);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 421);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 34);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBoxAR);
            this.panel2.Controls.Add(this.txtBarcode);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(638, 32);
            // 
            // comboBoxAR
            // 
            this.comboBoxAR.Items.Add("+");
            this.comboBoxAR.Items.Add("-");
            this.comboBoxAR.Location = new System.Drawing.Point(39, 3);
            this.comboBoxAR.Name = "comboBoxAR";
            this.comboBoxAR.Size = new System.Drawing.Size(38, 23);
            this.comboBoxAR.TabIndex = 29;
            this.comboBoxAR.SelectedIndexChanged += new System.EventHandler(this.comboBoxAR_SelectedIndexChanged);
            // 
            // frmScanCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Name = "frmScanCode";
            this.Text = "条码采集";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Shared by the grid, the scan handler and the export; load and clear replace the object,
        /// so each of them rebinds the grid to the new table.
        /// </summary>
        DataTable dt = new DataTable();
        public frmScanCode()
		{
			InitializeComponent();
			// dt must be loaded before SetDGStyle, because the style's MappingName is read from
			// dt.TableName and a table style only applies to a bound table with that name.
			dt = ScanCode.GetScanCode();
			dataGrid1.DataSource = dt;
			SetDGStyle();
			label2.Text = "条码数量：" + dt.Rows.Count.ToString();
            // Starts in add mode; any Text other than "+" or "-" makes a scan run neither branch
            // and only clear the box.
            comboBoxAR.Text = "+";
		}

        private void SetDGStyle()
        {
            DataGridTableStyle dataGridTableStyle1 = new DataGridTableStyle();
            dataGridTableStyle1.MappingName = dt.TableName;

            DataGridTextBoxColumn dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn1.MappingName = "Code";
            dataGridTextBoxColumn1.HeaderText = "条码";
            dataGridTextBoxColumn1.Width = 150;
            dataGridTableStyle1.GridColumnStyles.Add(dataGridTextBoxColumn1);

            DataGridTextBoxColumn dataGridTextBoxColumn2 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn2.MappingName = "IsUp";
            dataGridTextBoxColumn2.HeaderText = "处理状态";
            dataGridTextBoxColumn2.Width = 100;
            dataGridTableStyle1.GridColumnStyles.Add(dataGridTextBoxColumn2);

            DataGridTextBoxColumn dataGridTextBoxColumn3 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn3.MappingName = "ScanDate";
            dataGridTextBoxColumn3.HeaderText = "采集日期";
            dataGridTextBoxColumn3.Width = 150;
            dataGridTableStyle1.GridColumnStyles.Add(dataGridTextBoxColumn3);
            this.dataGrid1.TableStyles.Add(dataGridTableStyle1);
        }
        
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            // Only one of the two key handlers acts, picked by the BarCodeInPut setting; any other
            // setting leaves Enter ignored.
            if (SysParameter.BarCodeInPut.Equals("KeyUp"))
                this.ScannerBarCode(e);
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (SysParameter.BarCodeInPut.Equals("KeyDown"))
                this.ScannerBarCode(e);
        }

        private void ScannerBarCode(KeyEventArgs e)
        {
            // Blank input is ignored, but Trim is used only for this test; the untrimmed text is
            // what AddCode and DeleteCode receive.
            if (e.KeyCode == Keys.Enter && txtBarcode.Text.Trim().Length > 0)
            {
                try
                {
                    // Decrypted text replaces the box text, so the steps below work on the plain
                    // code.
                    if (QConvert.ToBoolean(SysParameter.IsEncrypt)) //是否启用加密
                        txtBarcode.Text = EncryptDecrypt.Decrypt(txtBarcode.Text);
                }
                catch (Exception)
                {
                    // A decryption error is taken to mean the code isn't encrypted, so the box is
                    // cleared and nothing is recorded.
                    txtBarcode.Text = "";
                    txtBarcode.Focus();
                    MessageBox.Show("此类条码未加密，请去除系统设置中的‘采集加密条码’选项。");
                    return;
                }

                int result = 0;
                if (comboBoxAR.Text.Equals("+"))
                {
                    result = ScanCode.AddCode(txtBarcode.Text);
                    // A result of 1 is taken as inserted; any other value is reported as already
                    // collected and dt is left unchanged.
                    if (result == 1)
                    {
                        // Values go in by column position, so dt's first three columns must be
                        // code, status and date in that order; status starts at 0 and the date is
                        // a 24-hour text stamp.
                        dt.Rows.Add(new object[] { txtBarcode.Text, 0, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CurrentCulture) });
                    }
                    else
                    {
                        frmTipOk frm = new frmTipOk(txtBarcode.Text + "条码已经采集!");
                        frm.ShowDialog();
                    }
                }
                else if (comboBoxAR.Text.Equals("-"))
                {
                    result = ScanCode.DeleteCode(txtBarcode.Text);
                    if (result == 1)
                    {
                        // Single quotes are doubled for the Select filter, so code A'B becomes
                        // Code='A''B'; only the first matching row is removed.
                        DataRow[] dr = dt.Select(string.Format(" Code='{0}' ", txtBarcode.Text.Trim().Replace("'", "''")));
                        if (dr != null && dr.Length > 0)
                            dt.Rows.Remove(dr[0]);
                    }
                    else
                    {
                        frmTipOk frm = new frmTipOk(txtBarcode.Text + "条码还未采集!");
                        frm.ShowDialog();
                    }
                }
                txtBarcode.Text = "";
                label2.Text = "条码数量：" + dt.Rows.Count.ToString();
            }
            return;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The table style isn't re-added, so it keeps applying only while the new table has
            // the same TableName.
            dt = ScanCode.GetScanCode();
            dataGrid1.DataSource = dt;
            label2.Text = "条码数量：" + dt.Rows.Count.ToString();
			MessageBox.Show("加载成功。");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要清除所有的条码吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The store is cleared and then re-queried instead of clearing dt, so the grid
                // shows what the store holds afterwards.
                ScanCode.DeleteAllCode();
                dt = ScanCode.GetScanCode();
                dataGrid1.DataSource = dt;
                label2.Text = "条码数量：" + dt.Rows.Count.ToString();
                MessageBox.Show("清除成功。");
            }
        }

        private void txtCreateTXT_Click(object sender, EventArgs e)
        {
            // Show takes a point relative to the button, so passing its Location (2, 4) places the
            // menu 2 px right of and 4 px below the button's top-left corner.
            this.contextMenu1.Show(this.txtCreateTXT, new System.Drawing.Point(this.txtCreateTXT.Location.X, this.txtCreateTXT.Location.Y));
        }

        private void btnUpCode_Click(object sender, EventArgs e)
        {
            dt.TableName = "ConsumerBarCode";
            if (PDAUpDown.PDA_CreateConsumerBarCode(dt))
            {
                MessageBox.Show("上传成功。");
            }
            else
            {
                MessageBox.Show("上传失败，请重试。");
            }
        }

        private void menuItem_OnlyBarCode_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "*.txt|*.TXT";//设置保存文件类型
            DialogResult result = this.saveFileDialog1.ShowDialog(); //点击确定或取消
            if (result == DialogResult.OK)
            {
                // ".txt" is appended to whatever name the dialog returns, so choosing \codes
                // writes \codes.txt.
                this.WriteTXT("BarCode", this.saveFileDialog1.FileName + ".txt");
            }
        }

        /// <summary>
        /// 添加条码和日期属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_BarCodeAndDate_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "*.txt|*.TXT";//设置保存文件类型
            DialogResult result = this.saveFileDialog1.ShowDialog(); //点击确定或取消
            if (result == DialogResult.OK)
            {
                // Any type other than "BarCode" selects the full-row format in WriteTXT.
                this.WriteTXT("All", this.saveFileDialog1.FileName + ".txt");
            }
        }

        /// <summary>
        /// 写TXT
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="barCodePath">路径</param>
        private void WriteTXT(string type, string barCodePath)
        {
            //判断是否存在
            if (File.Exists(barCodePath)) File.Delete(barCodePath);
            // The existing file was already deleted above, so with zero rows the old file is gone
            // and no new one is written.
            if (dt.Rows.Count > 0)
            {
                // Encoding.ASCII writes any non-ASCII character as '?'.
                StreamWriter sw = new StreamWriter(File.Open(barCodePath, FileMode.Create), System.Text.Encoding.ASCII);
                sw.Flush();
                foreach (DataRow dr in dt.Rows)
                {
                    // Full-row lines join Code, IsUp and ScanDate with commas, and no value is
                    // quoted.
                    if (type.Equals("BarCode"))
                        sw.WriteLine(dr["Code"].ToString());
                    else
                        sw.WriteLine(dr["Code"].ToString() + "," + dr["IsUp"].ToString() + "," + dr["ScanDate"].ToString());
                }
                sw.Flush();
                sw.Close();
                MessageBox.Show("生成TXT成功。");
            }
            else
            {
                MessageBox.Show("没有需生成TXT文体文件的条码。");
            }
        }

        private void comboBoxAR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching between add and delete clears any half-typed code and returns focus, so
            // the next scan lands in the box.
            txtBarcode.Text = "";
            txtBarcode.Focus();
        }

	}
}
