/*
 * Shows a given message in a red multiline text box with one OK button that sets DialogResult to
 * OK, which closes the form when it was shown modally. The constructor only stores the text; the
 * Load handler copies it into the box, puts the caret at its end, focuses the box and plays the
 * sound file named by SysParameter.SoundPath.
 */
namespace PDA
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 提示: a message in red with one OK button, and the warning sound (SoundPath) when it opens,
    /// like frmTipYesNo.
    /// </summary>
    public class frmTipOk : Form
    {
        private Button button1;
        private IContainer components = null;
        private string _info = "";
        private TextBox textBox1;

        public frmTipOk(string info)
        {
            this.InitializeComponent();
            this._info = info;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmTip_Load(object sender, EventArgs e)
        {
            this.textBox1.Text = this._info;
            this.textBox1.SelectionStart = this.textBox1.Text.Length;
            this.textBox1.Focus();
            string filename = QConvert.ToString(SysParameter.SoundPath);
            // An empty path or a missing file only skips the sound; the message still shows.
            if (!filename.Equals("") && File.Exists(filename))
            {
                new Sound(filename).Play();
            }
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            base.SuspendLayout();
            this.textBox1.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.textBox1.ForeColor = Color.Red;
            this.textBox1.Location = new Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(230, 0xeb);
            this.textBox1.TabIndex = 0;
            this.button1.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.button1.Location = new Point(0x50, 0xf4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x49, 0x17);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定";
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            base.ClientSize = new Size(0xec, 270);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.textBox1);
            this.Font = new Font("Tahoma", 10f, FontStyle.Regular);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmTipOk";
            this.Text = "提示";
            base.TopMost = true;
            base.Load += new EventHandler(this.frmTip_Load);
            base.ResumeLayout(false);
        }
    }
}
