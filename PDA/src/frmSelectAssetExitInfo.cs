using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 选择退出方式: a selection dialog: on OK, InAssetExitID and AssetExitName name the chosen row.
    /// </summary>
    public class frmSelectAssetExitInfo : Form
    {
        private int _inAssetExitID;
        private string _assetExitName;
        private System.ComponentModel.IContainer components = null;

        public frmSelectAssetExitInfo()
        {
            InitializeComponent();
        }

        public int InAssetExitID
        {
            get { return _inAssetExitID; }
            set { _inAssetExitID = value; }
        }

        public string AssetExitName
        {
            get { return _assetExitName; }
            set { _assetExitName = value; }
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
            this.Name = "frmSelectAssetExitInfo";
            this.Text = "选择退出方式";
            this.ResumeLayout(false);
        }
    }
}
