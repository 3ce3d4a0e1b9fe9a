/*
 * Fills in the slip-specific parts of the shared asset barcode screen for a dispose slip: where
 * its lines come from, how a scan is sent to the server, and how a line is checked, added and
 * removed on the handheld. The opener sets InAssetDisposeID, AssetDisposeID, PKID and RatifyInfo
 * and then calls Init, which titles the screen, loads the lines and puts the cursor in the barcode
 * box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产处置采集条码: the barcode screen of an asset slip: the slip it was opened for.
    /// </summary>
    public class frmFA_AssetDisposeBarCode : frmFA_AssetBarCodeBase
    {
        /// <summary>
        /// Integer slip id that keys the local lines, the existence check and every server scan, so
        /// it must be set before Init runs.
        /// </summary>
        private int _inAssetDisposeID;
        private string _assetDisposeID;
        private string _pKID;
        private string _ratifyInfo;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetDisposeBarCode()
        {
            InitializeComponent();
        }

        public int InAssetDisposeID
        {
            get { return _inAssetDisposeID; }
            set { _inAssetDisposeID = value; }
        }

        public string AssetDisposeID
        {
            get { return _assetDisposeID; }
            set { _assetDisposeID = value; }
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
            this.Text = this.Text + "(" + AssetDisposeID + " " + RatifyInfo + ")";
            // LoadLines reads InAssetDisposeID, so the lines loaded here belong to the right slip
            // only when the opener has set the properties first.
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        protected override DataTable LoadLines()
        {
            return FA_AssetDispose.GetFA_AssetDisposeDtl(InAssetDisposeID);
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            // The action sent is "Cancel" when cancel is true and "Add" otherwise, together with
            // the logged-in user's id.
            return WebService._Service.PDA_ScanAssetBarCode_FA_AssetDispose(assetBarCode, InAssetDisposeID, cancel ? "Cancel" : "Add", SysParameter.InUserID);
        }

        protected override bool LocalExists(string assetBarCode)
        {
            return FA_AssetDispose.ExistsAssetDisposeAssetBarCode(InAssetDisposeID, assetBarCode);
        }

        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            // The line is stored from sysNo, the integer slip id, the barcode and this screen's
            // PKID.
            FA_AssetDispose.AddNewFA_AssetDisposeDtl(sysNo, InAssetDisposeID, assetBarCode, PKID);
        }

        protected override void LocalRemove(string assetBarCode)
        {
            // Removal here is keyed by the integer slip id and the barcode.
            FA_AssetDispose.DeleteFA_AssetDisposeDtl(InAssetDisposeID, assetBarCode);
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
            this.Name = "frmFA_AssetDisposeBarCode";
            this.Text = "资产处置采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
