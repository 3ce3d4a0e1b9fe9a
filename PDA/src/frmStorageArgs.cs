/*
 * A settings dialog for barcode and printing options that keeps a config file and the static
 * SysParameter values in step with its controls. Callers must run Init after construction and
 * before showing the form. Init fills the printer list and template combo from PDAUpDown, reads
 * each key from ConfigFile into SysParameter, and then pushes those values onto the controls.
 * btnOk_Click writes each control's value to both the file and SysParameter, storing check boxes
 * as the strings "True" or "False". Two check-state handlers enable the printer and on-the-fly
 * box-barcode options only when they apply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace PDA
{
	public class frmStorageArgs : System.Windows.Forms.Form
	{
        private System.Windows.Forms.CheckBox cheBox_GoodsBarCodeIsOld;
        private System.Windows.Forms.CheckBox cheBox_BoxBarCodeIsOld;
        private System.Windows.Forms.CheckBox cheBox_CreatBoxBarCodeNoScanner;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox comboBoxPrinter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxInApplyBarCodeID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownPrintcopys;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxLabelName;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmStorageArgs()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
        /// <summary>
        /// The lists are filled before any saved value is applied, so the saved printer text and
        /// template ID have items to match against.
        /// </summary>
        public void Init()
        {
            //初始化选项
            object[] s=PDAUpDown.GetServerPrinter();
            foreach (string temp in s)
            { 
                this.comboBoxPrinter.Items.Add(temp);
            }

            DataTable dt = PDAUpDown.GetCode_ApplyBarCode();
            comboBoxInApplyBarCodeID.DataSource = dt;
            // ValueMember and DisplayMember name columns of the DataTable returned above;
            // SelectedValue then reads and writes the InApplyBarCodeID column.
            comboBoxInApplyBarCodeID.ValueMember = "InApplyBarCodeID";
            comboBoxInApplyBarCodeID.DisplayMember = "ApplyBarCodeID";
            //获取菜单的正确的值
            ConfigFile cFile = new ConfigFile();
            SysParameter.GoodsBarCodeIsOld = cFile.GetNodeValue("GoodsBarCodeIsOld");
            SysParameter.BoxBarCodeIsOld = cFile.GetNodeValue("BoxBarCodeIsOld");
            SysParameter.CreatBoxBarCodeNoScanner = cFile.GetNodeValue("CreatBoxBarCodeNoScanner");
            SysParameter.Printer = cFile.GetNodeValue("Printer");
            SysParameter.InApplyBarCodeID = QConvert.ToInt32(cFile.GetNodeValue("InApplyBarCodeID"));
            SysParameter.Printcopys = QConvert.ToInt32(cFile.GetNodeValue("Printcopys"));
            SysParameter.LabelName = cFile.GetNodeValue("LabelName");
            // Only the exact string "True" checks a box. Any other stored value leaves it
            // unchecked.
            this.cheBox_GoodsBarCodeIsOld.Checked = SysParameter.GoodsBarCodeIsOld == "True" ? true : false;
            // If this changes the check state, cheBox_BoxBarCodeIsOld_CheckStateChanged runs at
            // once and may disable and clear the generation box before the next statement gives it
            // its saved value.
            this.cheBox_BoxBarCodeIsOld.Checked = SysParameter.BoxBarCodeIsOld == "True" ? true : false;
            this.cheBox_CreatBoxBarCodeNoScanner.Checked = SysParameter.CreatBoxBarCodeNoScanner == "True" ? true : false;
            this.comboBoxPrinter.Text = SysParameter.Printer;
            this.comboBoxInApplyBarCodeID.SelectedValue = SysParameter.InApplyBarCodeID;
            // The control allows only 1 to 10, so a saved count outside that range makes this
            // assignment throw.
            this.numericUpDownPrintcopys.Value = QConvert.ToDecimal(SysParameter.Printcopys);
            this.textBoxLabelName.Text = SysParameter.LabelName;
         }

        /// <summary>
        /// Saves every option to the config file and mirrors the same values into SysParameter, so
        /// code reading either sees the new settings.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            //保存菜单值
            ConfigFile cFile = new ConfigFile();
            cFile.SetNodeValue("GoodsBarCodeIsOld", this.cheBox_GoodsBarCodeIsOld.Checked ? "True" : "False");
            cFile.SetNodeValue("BoxBarCodeIsOld", this.cheBox_BoxBarCodeIsOld.Checked ? "True" : "False");
            cFile.SetNodeValue("CreatBoxBarCodeNoScanner", this.cheBox_CreatBoxBarCodeNoScanner.Checked ? "True" : "False");
            cFile.SetNodeValue("Printer", this.comboBoxPrinter.Text);
            cFile.SetNodeValue("InApplyBarCodeID", QConvert.ToString(this.comboBoxInApplyBarCodeID.SelectedValue));
            cFile.SetNodeValue("Printcopys", QConvert.ToString(this.numericUpDownPrintcopys.Value));
            cFile.SetNodeValue("LabelName", this.textBoxLabelName.Text);
            //设置全局变量
            SysParameter.GoodsBarCodeIsOld = this.cheBox_GoodsBarCodeIsOld.Checked ? "True" : "False";
            SysParameter.BoxBarCodeIsOld = this.cheBox_BoxBarCodeIsOld.Checked ? "True" : "False";
            SysParameter.CreatBoxBarCodeNoScanner = this.cheBox_CreatBoxBarCodeNoScanner.Checked ? "True" : "False";
            SysParameter.Printer = this.comboBoxPrinter.Text;
            SysParameter.InApplyBarCodeID = QConvert.ToInt32(this.comboBoxInApplyBarCodeID.SelectedValue);
            SysParameter.Printcopys = QConvert.ToInt32(this.numericUpDownPrintcopys.Value);
            SysParameter.LabelName = this.textBoxLabelName.Text;
            // For a dialog shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without saving. A modal caller then gets DialogResult.Cancel.
            this.Close();
        }

        /// <summary>
        /// Checking the old box-barcode option disables on-the-fly generation and the printer
        /// choice, and clears generation. Unchecking re-enables both, whatever the generation box
        /// holds.
        /// </summary>
        private void cheBox_BoxBarCodeIsOld_CheckStateChanged(object sender, System.EventArgs e)
        {
            this.cheBox_CreatBoxBarCodeNoScanner.Enabled = !this.cheBox_BoxBarCodeIsOld.Checked;
            this.comboBoxPrinter.Enabled = !this.cheBox_BoxBarCodeIsOld.Checked;
            if (this.cheBox_BoxBarCodeIsOld.Checked)
                this.cheBox_CreatBoxBarCodeNoScanner.Checked = false;
        }

        private void cheBox_CreatBoxBarCodeNoScanner_CheckStateChanged(object sender, System.EventArgs e)
        {
            // The printer is editable only while generation is on. For example, checking
            // generation enables the combo, and unchecking it disables the combo again.
            this.comboBoxPrinter.Enabled = this.cheBox_CreatBoxBarCodeNoScanner.Checked;
        }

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
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cheBox_GoodsBarCodeIsOld = new System.Windows.Forms.CheckBox();
            this.cheBox_BoxBarCodeIsOld = new System.Windows.Forms.CheckBox();
            this.cheBox_CreatBoxBarCodeNoScanner = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.comboBoxPrinter = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxInApplyBarCodeID = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownPrintcopys = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxLabelName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cheBox_GoodsBarCodeIsOld
            // 
            this.cheBox_GoodsBarCodeIsOld.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cheBox_GoodsBarCodeIsOld.Location = new System.Drawing.Point(209, 126);
            this.cheBox_GoodsBarCodeIsOld.Name = "cheBox_GoodsBarCodeIsOld";
            this.cheBox_GoodsBarCodeIsOld.Size = new System.Drawing.Size(178, 20);
            this.cheBox_GoodsBarCodeIsOld.TabIndex = 0;
            this.cheBox_GoodsBarCodeIsOld.Text = "产品条码为旧码";
            // 
            // cheBox_BoxBarCodeIsOld
            // 
            this.cheBox_BoxBarCodeIsOld.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cheBox_BoxBarCodeIsOld.Location = new System.Drawing.Point(209, 147);
            this.cheBox_BoxBarCodeIsOld.Name = "cheBox_BoxBarCodeIsOld";
            this.cheBox_BoxBarCodeIsOld.Size = new System.Drawing.Size(178, 20);
            this.cheBox_BoxBarCodeIsOld.TabIndex = 0;
            this.cheBox_BoxBarCodeIsOld.Text = "包装条码为旧码";
            this.cheBox_BoxBarCodeIsOld.CheckStateChanged += new System.EventHandler(this.cheBox_BoxBarCodeIsOld_CheckStateChanged);
            // 
            // cheBox_CreatBoxBarCodeNoScanner
            // 
            this.cheBox_CreatBoxBarCodeNoScanner.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cheBox_CreatBoxBarCodeNoScanner.Location = new System.Drawing.Point(217, 166);
            this.cheBox_CreatBoxBarCodeNoScanner.Name = "cheBox_CreatBoxBarCodeNoScanner";
            this.cheBox_CreatBoxBarCodeNoScanner.Size = new System.Drawing.Size(225, 25);
            this.cheBox_CreatBoxBarCodeNoScanner.TabIndex = 1;
            this.cheBox_CreatBoxBarCodeNoScanner.Text = "及时生成打印包装条码不扫描";
            this.cheBox_CreatBoxBarCodeNoScanner.CheckStateChanged += new System.EventHandler(this.cheBox_CreatBoxBarCodeNoScanner_CheckStateChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.Location = new System.Drawing.Point(233, 309);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 20);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Location = new System.Drawing.Point(357, 309);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 20);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // comboBoxPrinter
            // 
            this.comboBoxPrinter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxPrinter.Location = new System.Drawing.Point(269, 195);
            this.comboBoxPrinter.Name = "comboBoxPrinter";
            this.comboBoxPrinter.Size = new System.Drawing.Size(159, 23);
            this.comboBoxPrinter.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Location = new System.Drawing.Point(207, 226);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 20);
            this.label1.Text = "生码模板";
            // 
            // comboBoxInApplyBarCodeID
            // 
            this.comboBoxInApplyBarCodeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxInApplyBarCodeID.Location = new System.Drawing.Point(269, 223);
            this.comboBoxInApplyBarCodeID.Name = "comboBoxInApplyBarCodeID";
            this.comboBoxInApplyBarCodeID.Size = new System.Drawing.Size(159, 23);
            this.comboBoxInApplyBarCodeID.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.Location = new System.Drawing.Point(207, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 20);
            this.label2.Text = "打印机";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.Location = new System.Drawing.Point(207, 253);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 20);
            this.label3.Text = "打印份数";
            // 
            // numericUpDownPrintcopys
            // 
            this.numericUpDownPrintcopys.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numericUpDownPrintcopys.Location = new System.Drawing.Point(269, 250);
            this.numericUpDownPrintcopys.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownPrintcopys.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPrintcopys.Name = "numericUpDownPrintcopys";
            this.numericUpDownPrintcopys.Size = new System.Drawing.Size(100, 24);
            this.numericUpDownPrintcopys.TabIndex = 8;
            this.numericUpDownPrintcopys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.Location = new System.Drawing.Point(207, 281);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 20);
            this.label4.Text = "条码模板";
            // 
            // textBoxLabelName
            // 
            this.textBoxLabelName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxLabelName.Location = new System.Drawing.Point(269, 278);
            this.textBoxLabelName.Name = "textBoxLabelName";
            this.textBoxLabelName.Size = new System.Drawing.Size(159, 23);
            this.textBoxLabelName.TabIndex = 10;
            // 
            // frmStorageArgs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.textBoxLabelName);
            this.Controls.Add(this.numericUpDownPrintcopys);
            this.Controls.Add(this.comboBoxInApplyBarCodeID);
            this.Controls.Add(this.comboBoxPrinter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cheBox_CreatBoxBarCodeNoScanner);
            this.Controls.Add(this.cheBox_BoxBarCodeIsOld);
            this.Controls.Add(this.cheBox_GoodsBarCodeIsOld);
            this.Name = "frmStorageArgs";
            this.Text = "参数设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        #endregion
	}
}
