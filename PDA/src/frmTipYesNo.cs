/*
 * Shows a modal yes/no prompt with the given text in a red multiline box. On load it copies the
 * text into the box, puts the caret at the end, focuses the box and plays the configured sound.
 * Every key pressed in the box plays the sound again. The buttons set DialogResult to Yes or No,
 * which closes a dialog opened with ShowDialog.
 */
namespace PDA
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmTipYesNo : Form
    {
        private Button button1;
        private Button button2;
        private IContainer components = null;
        /// <summary>
        /// Set in the constructor and read only on Load, so changing Info after the form has loaded
        /// does not update the box.
        /// </summary>
        private string _info = "";
        private bool _isShowSound = true;
        private TextBox textBox1;

        public frmTipYesNo(string info)
        {
            this.InitializeComponent();
            this._info = info;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Yes;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.No;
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
            this.SoundPlay();
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            base.SuspendLayout();
            this.textBox1.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.textBox1.ForeColor = Color.Red;
            this.textBox1.Location = new Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(230, 0xeb);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.button1.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.button1.Location = new Point(0x15, 0xf4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x49, 0x17);
            this.button1.TabIndex = 1;
            this.button1.Text = "是";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Font = new Font("Tahoma", 12f, FontStyle.Regular);
            this.button2.Location = new Point(0x89, 0xf4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x49, 0x17);
            this.button2.TabIndex = 1;
            this.button2.Text = "否";
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            base.ClientSize = new Size(0xec, 270);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.textBox1);
            this.Font = new Font("Tahoma", 10f, FontStyle.Regular);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmTipYesNo";
            this.Text = "提示";
            base.TopMost = true;
            base.Load += new EventHandler(this.frmTip_Load);
            base.ResumeLayout(false);
        }

        private void SoundPlay()
        {
            if (this._isShowSound)
            {
                string filename = QConvert.ToString(SysParameter.SoundPath);
                // Does nothing when no sound path is set or the file does not exist.
                if (!filename.Equals("") && File.Exists(filename))
                {
                    new Sound(filename).Play();
                }
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            this.SoundPlay();
        }

        public string Info
        {
            get
            {
                return this._info;
            }
            set
            {
                this._info = value;
            }
        }

        public bool IsShowSound
        {
            get
            {
                return this._isShowSound;
            }
            set
            {
                this._isShowSound = value;
            }
        }
    }
}
