/*
 * A borderless, top-most splash window in a fixed blue with the program name centered in white.
 * Its timer starts enabled with a two-second interval but has no Tick handler here; it is public
 * so another form can attach one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;

namespace TraceBackRecall
{
    /// <summary>
    /// 启动画面: shown while the login form comes up (Oem.IsShowLogo); MainForm closes it when
    /// tmrLogin first ticks.
    /// </summary>
    public class FrmLogo : Form
    {
        private System.ComponentModel.IContainer components = null;
        public Timer tmrLogin;
        private Label lblSoftName;

        public FrmLogo()
        {
            InitializeComponent();
            // The label copies Text after this call, so it shows whatever title the call leaves on
            // the form.
            CommonFormSet.NoRegisterSoft(this);
            lblSoftName.Text = this.Text;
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
            this.components = new System.ComponentModel.Container();
            this.tmrLogin = new Timer(this.components);
            this.lblSoftName = new Label();
            this.SuspendLayout();
            // 
            // tmrLogin
            // 
            this.tmrLogin.Enabled = true;
            this.tmrLogin.Interval = 2000;
            // 
            // lblSoftName
            // 
            this.lblSoftName.Dock = DockStyle.Fill;
            this.lblSoftName.Font = new Font("宋体", 15F, FontStyle.Bold);
            this.lblSoftName.ForeColor = Color.White;
            this.lblSoftName.Name = "lblSoftName";
            this.lblSoftName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmLogo
            // 
            this.BackColor = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            this.ClientSize = new Size(480, 260);
            this.Controls.Add(this.lblSoftName);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmLogo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
