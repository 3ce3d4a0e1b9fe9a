/*
 * Shows a dialog that generates pairs of Model and SN codes and appends them as rows to the public
 * sequenceCodeDataSource table. Load fills the year and month lists from SequenceCodeCompute. Save
 * reads the inputs, runs the ascending or the descending generator, stores the copy count and
 * closes the form. Both generators share the same inputs and the same progress bar. After the
 * dialog closes, the caller reads the generated rows and copyCount from the public fields.
 */
using CustomControls.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace CustomControls.Control.Forms
{
    public class frmSequenceCodeCompute : Form
    {
        /// <summary>
        /// Rows are added to the columns "Model" and "SN", so the caller must create both columns
        /// before generation runs.
        /// </summary>
        public DataTable sequenceCodeDataSource = new DataTable();

        public frmSequenceCodeCompute()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both lists bind to items with "Value" and "ShowTest" members. Setting Text afterwards
        /// selects the entry whose display text matches the current year or month, and Save reads
        /// SelectedValue from that match. Order defaults to ascending.
        /// </summary>
        private void frmSequenceCodeCompute_Load(object sender, EventArgs e)
        {
            SequenceCodeCompute scc = new SequenceCodeCompute();
            cbxYear.DataSource = scc.InitYearData();
            cbxYear.ValueMember = "Value";
            cbxYear.DisplayMember = "ShowTest";
            cbxYear.Text = DateTime.Now.Year.ToString();
            cbxMonth.DataSource = scc.InitMonthData();
            cbxMonth.ValueMember = "Value";
            cbxMonth.DisplayMember = "ShowTest";
            cbxMonth.Text = DateTime.Now.Month.ToString();

            cbxOrder.Text = "顺序";
        }
        /// <summary>
        /// Read by the caller after the dialog closes. The default of 2 matches the initial text of
        /// txtCopyCount.
        /// </summary>
        public int copyCount = 2;
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the typed text matches no list item, and ToString on it
            // would then throw.
            string year = cbxYear.SelectedValue.ToString();
            string month = cbxMonth.SelectedValue.ToString();

            // Any order text other than "顺序" runs the descending branch.
            if (cbxOrder.Text == "顺序")
            {
                CreateCodeAES(year, month);
            }
            else
            {
                CreateCodeDESC(year, month);
            }
            // txtCopyCount is parsed only after the rows are generated, so copyCount keeps its
            // default of 2 when the dialog is closed through Exit.
            copyCount = int.Parse(txtCopyCount.Text);
            this.Close();
        }

        /// <summary>
        /// Generates txtCount rows with serials counting up from txtSerialNo. Example: start 27 and
        /// count 3 give the serials 000027, 000028 and 000029, with SpecialCodeList letters at
        /// indices 1, 2 and 3. The Model is "M", the letter and ConstValue.
        /// </summary>
        private void CreateCodeAES(string year, string month)
        {
            int SN_start = 0;
            int SN_length = 6;
            string SN_middle = "";
            string char_middle;
            string modelCode = "M";
            string snCode = "S";

            // int.Parse throws on empty text, and the exception escapes the Save handler. A count
            // of 0 adds no rows.
            progressBar1.Maximum = int.Parse(txtCount.Text);
            SN_start = int.Parse(txtSerialNo.Text);
            SequenceCodeCompute sequenceCodeCompute = new SequenceCodeCompute();
            // The index is SN_start mod 26, found through the fraction of SN_start / 26.0 rounded
            // to four places. Example: 27 / 26 = 1.0385, fraction 0.0385 * 26 = 1.001, rounded to
            // 1. For large starts the four-place rounding can shift the result by one.
            int _specialCodeIndex = (int)Math.Round(Math.Round(SN_start / 26.0, 4) % 1 * 26);
            sequenceCodeCompute.SpecialCodeIndex = _specialCodeIndex;
            // The loop condition parses txtCount again on every pass, so the count is read from
            // the box each time.
            for (int i = 0; i < int.Parse(txtCount.Text); i++)
            {
                int currentSN_start = SN_start++;
                // Serials shorter than six digits are padded with leading zeros; longer ones are
                // kept at full length, so the SN field can grow past six digits.
                SN_middle = currentSN_start.ToString().PadLeft(SN_length, '0');//存入数据库的序列号中间补零
                // Ascending order reads the letter for the current index and then advances it, so
                // consecutive serials step through the 26 letters and wrap back to the start.
                char_middle = sequenceCodeCompute.SpecialCodeList[sequenceCodeCompute.SpecialCodeIndex++ % 26].ToString();
                modelCode = "M" + char_middle + sequenceCodeCompute.ConstValue;
                // SN layout: "S", the letter, month, year, then the padded serial. Month and year
                // come from the combo values as they stand, so their widths follow whatever
                // InitMonthData and InitYearData supply.
                snCode = "S" + char_middle + month + year + SN_middle;
                DataRow row = sequenceCodeDataSource.NewRow();
                row["Model"] = modelCode;
                row["SN"] = snCode;
                sequenceCodeDataSource.Rows.Add(row);
                // The bar tops out at Maximum - 1, because the last value set is count - 1.
                progressBar1.Value = i;
            }
        }

        /// <summary>
        /// Generates rows with serials counting down from txtSerialNo. Each row's letter comes from
        /// its own serial. Example: start 1 and count 3 give 000001 with index 1, then 000000 with
        /// index 0, and then the loop stops at -1 after only two rows.
        /// </summary>
        private void CreateCodeDESC(string year, string month)
        {
            int SN_start = 0;
            int SN_length = 6;
            string SN_middle = "";
            string char_middle;
            string modelCode = "M";
            string snCode = "S";

            progressBar1.Maximum = int.Parse(txtCount.Text);
            SN_start = int.Parse(txtSerialNo.Text);
            SequenceCodeCompute sequenceCodeCompute = new SequenceCodeCompute();

            for (int i = 0; i < int.Parse(txtCount.Text); i++)
            {
                // Descending stops early once the serial drops below zero, so fewer than txtCount
                // rows can be produced.
                if (SN_start < 0)
                    return;
                // The letter index is recomputed from each serial here, while the ascending branch
                // computes it once and increments it.
                int _specialCodeIndex = (int)Math.Round(Math.Round(SN_start / 26.0, 4) % 1 * 26);
                sequenceCodeCompute.SpecialCodeIndex = _specialCodeIndex;
                int currentSN_start = SN_start--;
                SN_middle = currentSN_start.ToString().PadLeft(SN_length, '0');//存入数据库的序列号中间补零
                // The index is read here but not advanced, so the next row depends only on the
                // recomputed value.
                char_middle = sequenceCodeCompute.SpecialCodeList[sequenceCodeCompute.SpecialCodeIndex%26].ToString();
                modelCode = "M" + char_middle + sequenceCodeCompute.ConstValue;
                snCode = "S" + char_middle + month + year + SN_middle;
                DataRow row = sequenceCodeDataSource.NewRow();
                row["Model"] = modelCode;
                row["SN"] = snCode;
                sequenceCodeDataSource.Rows.Add(row);
                progressBar1.Value = i;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit carries DialogResult.Cancel. Save closes the form through Close, so in a modal
        /// dialog both paths end with Cancel, and a caller tells them apart by whether rows were
        /// added. Serial number and count both start at 0, so saving with the initial values adds
        /// no rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSequenceCodeCompute));
            this.btnExit = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.btnSave = new SelbeRix.Controls.RibbonControls.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxYear = new System.Windows.Forms.ComboBox();
            this.cbxMonth = new System.Windows.Forms.ComboBox();
            this.txtCount = new NumberTextBox();
            this.txtSerialNo = new NumberTextBox();
            this.txtCopyCount = new NumberTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxOrder = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackImage = ((System.Drawing.Image)(resources.GetObject("btnExit.BackImage")));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(139, 222);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 30);
            this.btnExit.TabIndex = 24;
            this.btnExit.Text = "退出(&E)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackImage")));
            this.btnSave.Location = new System.Drawing.Point(53, 222);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "开始序列号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "生产年份：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 30;
            this.label3.Text = "生产月份：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 32;
            this.label4.Text = "检查数量：";
            // 
            // cbxYear
            // 
            this.cbxYear.FormattingEnabled = true;
            this.cbxYear.Location = new System.Drawing.Point(110, 11);
            this.cbxYear.Name = "cbxYear";
            this.cbxYear.Size = new System.Drawing.Size(121, 20);
            this.cbxYear.TabIndex = 38;
            // 
            // cbxMonth
            // 
            this.cbxMonth.FormattingEnabled = true;
            this.cbxMonth.Location = new System.Drawing.Point(110, 37);
            this.cbxMonth.Name = "cbxMonth";
            this.cbxMonth.Size = new System.Drawing.Size(121, 20);
            this.cbxMonth.TabIndex = 39;
            // 
            // txtCount
            // 
            this.txtCount.CanInputDot = false;
            this.txtCount.Location = new System.Drawing.Point(110, 90);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(121, 21);
            this.txtCount.TabIndex = 35;
            this.txtCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.CanInputDot = false;
            this.txtSerialNo.Location = new System.Drawing.Point(110, 63);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(121, 21);
            this.txtSerialNo.TabIndex = 34;
            this.txtSerialNo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtCopyCount
            // 
            this.txtCopyCount.CanInputDot = false;
            this.txtCopyCount.Location = new System.Drawing.Point(110, 117);
            this.txtCopyCount.Name = "txtCopyCount";
            this.txtCopyCount.Size = new System.Drawing.Size(121, 21);
            this.txtCopyCount.TabIndex = 41;
            this.txtCopyCount.Text = "2";
            this.txtCopyCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 40;
            this.label5.Text = "检查份数：";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 183);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(250, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 42;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(62, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 43;
            this.label6.Text = "排序：";
            // 
            // cbxOrder
            // 
            this.cbxOrder.FormattingEnabled = true;
            this.cbxOrder.Items.AddRange(new object[] {
            "顺序",
            "倒序"});
            this.cbxOrder.Location = new System.Drawing.Point(110, 142);
            this.cbxOrder.Name = "cbxOrder";
            this.cbxOrder.Size = new System.Drawing.Size(121, 20);
            this.cbxOrder.TabIndex = 44;
            // 
            // frmSequenceCodeCompute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 233, 237);
            this.ClientSize = new System.Drawing.Size(274, 260);
            this.Controls.Add(this.cbxOrder);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.txtCopyCount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbxMonth);
            this.Controls.Add(this.cbxYear);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Name = "frmSequenceCodeCompute";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计算序列码";
            this.Load += new System.EventHandler(this.frmSequenceCodeCompute_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SelbeRix.Controls.RibbonControls.GlassButton btnExit;
        private SelbeRix.Controls.RibbonControls.GlassButton btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private NumberTextBox txtSerialNo;
        private NumberTextBox txtCount;
        private System.Windows.Forms.ComboBox cbxYear;
        private System.Windows.Forms.ComboBox cbxMonth;
        private NumberTextBox txtCopyCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Its two items, "顺序" and "倒序", are the texts btnSave_Click compares against. Only "顺序"
        /// selects the ascending generator.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxOrder;
    }
}
