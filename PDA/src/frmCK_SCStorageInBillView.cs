using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 单据表头: a bill header screen: the bill list opens it before scanning; OK hands back InBillID, BillID, RelBillID and PKID.
    /// </summary>
    public class frmCK_SCStorageInBillView : frmBaseFormView
    {
        private System.ComponentModel.IContainer components = null;

        public frmCK_SCStorageInBillView()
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
            this.Name = "frmCK_SCStorageInBillView";
            this.Text = "单据表头";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
