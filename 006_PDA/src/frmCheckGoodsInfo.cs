using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 货品查询: a screen opened from the main menu.
    /// </summary>
    public class frmCheckGoodsInfo : FormBase
    {
        private System.ComponentModel.IContainer components = null;

        public frmCheckGoodsInfo()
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
            this.Name = "frmCheckGoodsInfo";
            this.Text = "货品查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
