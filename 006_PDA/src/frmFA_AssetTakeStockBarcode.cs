using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产盘点采集条码: the barcode screen of a stock-taking sheet: the sheet it was opened for.
    /// </summary>
    public class frmFA_AssetTakeStockBarcode : FormBase
    {
        private int _inAssetTakeStockID;
        private string _assetTakeStockID;
        private string _assetTakeStockName;
        private string _ratifyInfo;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetTakeStockBarcode()
        {
            InitializeComponent();
        }

        public int InAssetTakeStockID
        {
            get { return _inAssetTakeStockID; }
            set { _inAssetTakeStockID = value; }
        }

        public string AssetTakeStockID
        {
            get { return _assetTakeStockID; }
            set { _assetTakeStockID = value; }
        }

        public string AssetTakeStockName
        {
            get { return _assetTakeStockName; }
            set { _assetTakeStockName = value; }
        }

        public string RatifyInfo
        {
            get { return _ratifyInfo; }
            set { _ratifyInfo = value; }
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
            this.Name = "frmFA_AssetTakeStockBarcode";
            this.Text = "资产盘点采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
