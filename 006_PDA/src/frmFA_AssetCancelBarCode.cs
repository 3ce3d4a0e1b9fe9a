using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产取消采集条码: one screen for cancelling a quit, a dispose or a delete of assets: CancelType ("Quit", "Dispose", "Delete") says which.
    /// </summary>
    public class frmFA_AssetCancelBarCode : FormBase
    {
        private string _cancelType;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetCancelBarCode()
        {
            InitializeComponent();
        }

        public string CancelType
        {
            get { return _cancelType; }
            set { _cancelType = value; }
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
            this.Name = "frmFA_AssetCancelBarCode";
            this.Text = "资产取消采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
