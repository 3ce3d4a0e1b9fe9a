using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 条码注销: a screen opened from the main menu.
    /// </summary>
    public class frmCodeCancel : FormBase
    {
        private System.ComponentModel.IContainer components = null;

        public frmCodeCancel()
        {
            InitializeComponent();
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmCodeCancel";
            this.Text = "条码注销";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
