/*
 * Borderless, maximized splash form showing a startup label. Its timer starts on Load and closes
 * the form after 2000 ms; tapping the form or the label closes it at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 启动画面: shown over the login while the handheld starts; it closes itself after two
    /// seconds or when tapped.
    /// </summary>
    public class frmLogo : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Timer timerClose;
        private System.ComponentModel.IContainer components = null;

        public frmLogo()
        {
            InitializeComponent();
        }

        private void frmLogo_Load(object sender, EventArgs e)
        {
            // Enabled here rather than at construction, so the two seconds count from when the
            // form loads.
            timerClose.Enabled = true;
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Stopped before Close so no further Tick tries to close the form again.
            timerClose.Enabled = false;
            this.Close();
        }

        private void frmLogo_Click(object sender, EventArgs e)
        {
            // The label fills the whole form, so its Click is wired to this same handler;
            // otherwise a tap on the text would not close the splash.
            timerClose.Enabled = false;
            this.Close();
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "条码采集系统\r\n正在启动...";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Click += new System.EventHandler(this.frmLogo_Click);
            // 
            // timerClose
            // 
            this.timerClose.Interval = 2000;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // frmLogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLogo";
            this.Text = "frmLogo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLogo_Load);
            this.Click += new System.EventHandler(this.frmLogo_Click);
            this.ResumeLayout(false);
        }
    }
}
