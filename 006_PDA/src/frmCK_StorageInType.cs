using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 入库方式: asks how a production receipt is stored; StorageType stays "Default" (plain barcodes) unless another way is chosen.
    /// </summary>
    public class frmCK_StorageInType : Form
    {
        private string _storageType = "Default";
        private System.ComponentModel.IContainer components = null;

        public frmCK_StorageInType()
        {
            InitializeComponent();
        }

        public string StorageType
        {
            get { return _storageType; }
            set { _storageType = value; }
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
            this.Name = "frmCK_StorageInType";
            this.Text = "入库方式";
            this.ResumeLayout(false);
        }
    }
}
