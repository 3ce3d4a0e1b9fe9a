/*
 * Asset-transfer barcode screen on frmFA_AssetBarCodeBase, opened from the slip list with the
 * slip's numeric ID, number, PKID and approval text set before Init. Init extends the caption with
 * the number and approval text, loads the slip's lines and focuses the barcode box. Online, scans
 * go to the web service with the numeric ID, an Add or Cancel action and the current user.
 * Offline, lines are looked up and added by numeric ID but removed by PKID.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产调拨采集条码: the barcode screen of an asset transfer slip: the slip it was opened for.
    /// </summary>
    public class frmFA_AssetTransferBarCode : frmFA_AssetBarCodeBase
    {
        /// <summary>
        /// Numeric slip key used for loading lines, server scans, and the local lookup and add.
        /// </summary>
        private int _inAssetTransferID;
        private string _assetTransferID;
        /// <summary>
        /// Slip GUID. It is stored on each added line and is the key for removal, so it must name
        /// the same slip as the numeric ID.
        /// </summary>
        private string _pKID;
        private string _ratifyInfo;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetTransferBarCode()
        {
            InitializeComponent();
        }

        public int InAssetTransferID
        {
            get { return _inAssetTransferID; }
            set { _inAssetTransferID = value; }
        }

        public string AssetTransferID
        {
            get { return _assetTransferID; }
            set { _assetTransferID = value; }
        }

        public string PKID
        {
            get { return _pKID; }
            set { _pKID = value; }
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
            this.Text = this.Text + "(" + AssetTransferID + " " + RatifyInfo + ")";
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        protected override DataTable LoadLines()
        {
            return FA_AssetTransfer.GetFA_AssetTransferDtl(InAssetTransferID);
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            // The cancel flag picks the Cancel action, otherwise Add; unlike the stock-taking
            // screen, no extra option is sent.
            return WebService._Service.PDA_ScanAssetBarCode_FA_AssetTransfer(assetBarCode, InAssetTransferID, cancel ? "Cancel" : "Add", SysParameter.InUserID);
        }

        protected override bool LocalExists(string assetBarCode)
        {
            // Offline duplicate check, scoped to this slip by its numeric ID.
            return FA_AssetTransfer.ExistsAssetTransferAssetBarCode(InAssetTransferID, assetBarCode);
        }

        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            // The new line carries both keys: sysNo and the numeric slip ID, plus PKID for later
            // removal.
            FA_AssetTransfer.AddNewFA_AssetTransferDtl(sysNo, InAssetTransferID, assetBarCode, PKID);
        }

        protected override void LocalRemove(string assetBarCode)
        {
            // Removal is keyed on PKID and barcode, not on the numeric ID that LocalAdd and
            // LocalExists use.
            FA_AssetTransfer.DeleteFA_AssetTransferDtl(PKID, assetBarCode);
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
            this.Name = "frmFA_AssetTransferBarCode";
            this.Text = "资产调拨采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
