/*
 * Runs a fixed dialog where the user picks one of five built-in printer fonts and then a size from
 * that font's own size list, and writes the choice into a PrintFont object. On Load the five size
 * tables are filled and any earlier choice stored in the PrintFont is restored. Choosing a font
 * refills the size list from the matching table. OK checks that both are chosen, writes names,
 * sizes and a preview font back, and closes with DialogResult.OK. Callers set FontSet before
 * showing the dialog so the earlier choice can be restored, and read it back after OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelbeRix.Common;


namespace SelbeRix.Script
{
    public class TSC_Font : Form
    {
        public TSC_Font()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used both for the font list's display font and for the preview Font built on OK.
        /// </summary>
        private const string MATCH_FONT = "Courier New";

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ListBox listBox;
        private ListBox listSize;
        private Button btnOK;
        private Button btnCancel;

        private System.ComponentModel.IContainer components = null;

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
            this.groupBox1 = new GroupBox();
            this.listBox = new ListBox();
            this.groupBox2 = new GroupBox();
            this.listSize = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBox);
            this.groupBox1.Location = new Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(183, 149);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "字体名称";
            // 
            // listBox
            // 
            this.listBox.Font = new Font(MATCH_FONT, 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listBox.FormattingEnabled = true;
            this.listBox.ItemHeight = 16;
            this.listBox.Items.AddRange(new object[] {
            "TSC Font 1",
            "TSC Font 2",
            "TSC Font 3",
            "TSC Font 4",
            "TSC Font 5"});
            this.listBox.Location = new Point(20, 18);
            this.listBox.Name = "listBox";
            this.listBox.ScrollAlwaysVisible = true;
            this.listBox.Size = new Size(143, 116);
            this.listBox.TabIndex = 0;
            this.listBox.SelectedIndexChanged += new EventHandler(this.listBox_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listSize);
            this.groupBox2.Location = new Point(199, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(141, 211);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "字体大小";
            // 
            // listSize
            // 
            this.listSize.FormattingEnabled = true;
            this.listSize.Location = new Point(11, 18);
            this.listSize.Name = "listSize";
            this.listSize.Size = new Size(120, 186);
            this.listSize.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(190, 235);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(71, 32);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(267, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(73, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // TSC_Font
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(352, 279);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TSC_Font";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TSC 打印机内置字体选择";
            this.Load += new EventHandler(this.TSC_Font_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds the size list from the keys of the table for the chosen font. For example,
        /// index 1 shows 4.8, 9.6 and so on up to 33.6. The list is cleared first, so sizes from
        /// the previous font never stay behind.
        /// </summary>
        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            listSize.Items.Clear();
            // A SelectedIndex of -1 matches no case and leaves the size list empty.
            switch (listBox.SelectedIndex)
            {
                case 0: foreach (KeyValuePair<float, int> f in f_szie1)
                    {
                        listSize.Items.Add(f.Key);
                    }
                    break;
                case 1:
                    foreach (KeyValuePair<float, int> f in f_szie2)
                    {
                        listSize.Items.Add(f.Key);
                    }
                    break;
                case 2:
                    foreach (KeyValuePair<float, int> f in f_szie3)
                    {
                        listSize.Items.Add(f.Key);
                    }
                    break;
                case 3:
                    foreach (KeyValuePair<float, int> f in f_szie4)
                    {
                        listSize.Items.Add(f.Key);
                    }
                    break;
                case 4:
                    foreach (KeyValuePair<float, int> f in f_szie5)
                    {
                        listSize.Items.Add(f.Key);
                    }
                    break;
            }
        }

        /// <summary>
        /// 字体1的大小
        /// </summary>
        System.Collections.Generic.Dictionary<float, int> f_szie1 = new Dictionary<float, int>();
        /// <summary>
        /// 字体2的大小
        /// </summary>
        System.Collections.Generic.Dictionary<float, int> f_szie2 = new Dictionary<float, int>();
        /// <summary>
        /// 字体3的大小
        /// </summary>
        System.Collections.Generic.Dictionary<float, int> f_szie3 = new Dictionary<float, int>();
        /// <summary>
        /// 字体4的大小
        /// </summary>
        System.Collections.Generic.Dictionary<float, int> f_szie4 = new Dictionary<float, int>();
        /// <summary>
        /// 字体5的大小
        /// </summary>
        System.Collections.Generic.Dictionary<float, int> f_szie5 = new Dictionary<float, int>();

        /// <summary>
        /// Starts as a fresh object. It is replaced through FontSet, and that must happen before
        /// Load runs for restoring to see the caller's values.
        /// </summary>
        CustomControls.Script.PrintFont _printFont = new CustomControls.Script.PrintFont();

        private void TSC_Font_Load(object sender, EventArgs e)
        {
            // The tables must be filled before the restore below, because setting
            // listBox.SelectedIndex fills listSize from them.
            f_szie1.Add(2.9f, 1);
            f_szie1.Add(5.8f, 1);
            f_szie1.Add(8.6f, 1);
            f_szie1.Add(11.5f, 1);
            f_szie1.Add(14.4f, 1);
            f_szie1.Add(17.3f, 1);
            f_szie1.Add(20.2f, 1);

            f_szie2.Add(4.8f, 2);
            f_szie2.Add(9.6f, 2);
            f_szie2.Add(14.4f, 2);
            f_szie2.Add(19.2f, 2);
            f_szie2.Add(24, 2);
            f_szie2.Add(28.8f, 2);
            f_szie2.Add(33.6f, 2);

            f_szie3.Add(5.8f, 3);
            f_szie3.Add(11.5f, 3);
            f_szie3.Add(17.3f, 3);
            f_szie3.Add(23, 3);
            f_szie3.Add(28.8f, 3);
            f_szie3.Add(34.6f, 3);
            f_szie3.Add(40.3f, 3);

            f_szie4.Add(7.7f, 4);
            f_szie4.Add(15.4f, 4);
            f_szie4.Add(23, 4);
            f_szie4.Add(30.7f, 4);
            f_szie4.Add(38.4f, 4);
            f_szie4.Add(46.1f, 4);
            f_szie4.Add(53.8f, 4);

            f_szie5.Add(11.5f, 5);
            f_szie5.Add(23f, 5);
            f_szie5.Add(34.6f, 5);
            f_szie5.Add(46.1f, 5);
            f_szie5.Add(57.6f, 5);
            f_szie5.Add(69.1f, 5);
            f_szie5.Add(80.6f, 5);

            try
            {
                // Stored strings look like "TSC Font 3|3", and the part after '|' is a 1-based
                // index, so "3" selects index 2. Setting the index fires
                // listBox_SelectedIndexChanged, which fills listSize before the next line picks a
                // size in it.
                listBox.SelectedIndex =int.Parse(_printFont.PrintFontName.Split('|')[1])-1;
                // A null string, a missing '|', a non-number or an out-of-range index throws. The
                // empty catch swallows it, so the dialog opens with nothing or only the font
                // selected.
                listSize.SelectedIndex = int.Parse(_printFont.FontSize.Split('|')[1])-1;
            }
            catch
            {}
        }

        public CustomControls.Script.PrintFont FontSet
        {
            get
            {
                return this._printFont;
            }
            set
            {
                this._printFont = value;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBox.SelectedItems.Count < 1)
                    throw new Exception("请选择字体!");
                if (listSize.SelectedItems.Count < 1)
                    throw new Exception("请选择字体大小!");
                // Items were added as boxed floats, so the unboxing cast is valid. The size is
                // taken in points, the Font(string, float) default.
                Font f = new Font(MATCH_FONT, (float)listSize.SelectedItem);
                this._printFont.CanUsePrintFont = true;
                this._printFont.ShowFont = f;
                // Saved as "text|1-based index", the same format the Load restore parses.
                this._printFont.PrintFontName = listBox.SelectedItem.ToString()+"|"+(listBox.SelectedIndex+1);
                this._printFont.FontSize = listSize.SelectedItem.ToString() + "|" + (listSize.SelectedIndex+1);
                // Both multipliers are reset to 1 on every OK.
                this._printFont.X_Mulit = 1;
                this._printFont.Y_Mulit = 1;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult stays unset on these errors, so the dialog remains open for another
                // try.
                SelbeRixHelper.ShowErrorBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
