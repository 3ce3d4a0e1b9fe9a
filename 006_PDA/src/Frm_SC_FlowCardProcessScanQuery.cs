using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 装配采集查询: a production screen opened from the main menu.
    /// </summary>
    public class Frm_SC_FlowCardProcessScanQuery : FormBase
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_SC_FlowCardProcessScanQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called by the opener once the properties above are set, before the screen shows.
        /// </summary>
        public void Init()
        {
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
            this.Name = "Frm_SC_FlowCardProcessScanQuery";
            this.Text = "装配采集查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
