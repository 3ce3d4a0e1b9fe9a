/*
 * Fills in the slip-specific parts of the shared asset barcode screen for a quit slip: which lines
 * it lists, how a scan goes to the server, and how a line is checked, added and removed on the
 * handheld. The opener sets InAssetQuitID, AssetQuitID, PKID and RatifyInfo and then calls Init,
 * which titles the screen, loads the lines and focuses the barcode box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产退出采集条码: the barcode screen of an asset slip: the slip it was opened for.
    /// </summary>
    public class frmFA_AssetQuitBarCode : frmFA_AssetBarCodeBase
    {
        /// <summary>
        /// Integer slip id behind the line query, the existence check and every server scan; it
        /// must be set before Init.
        /// </summary>
        private int _inAssetQuitID;
        private string _assetQuitID;
        private string _pKID;
        private string _ratifyInfo;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetQuitBarCode()
        {
            InitializeComponent();
        }

        public int InAssetQuitID
        {
            get { return _inAssetQuitID; }
            set { _inAssetQuitID = value; }
        }

        public string AssetQuitID
        {
            get { return _assetQuitID; }
            set { _assetQuitID = value; }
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
            this.Text = this.Text + "(" + AssetQuitID + " " + RatifyInfo + ")";
            // LoadLines reads InAssetQuitID, so the lines loaded here match the slip only when the
            // opener has already set the properties.
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        protected override DataTable LoadLines()
        {
            return FA_AssetQuit.GetFA_AssetQuitDtl(InAssetQuitID);
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            // The action is "Cancel" when cancel is true and "Add" otherwise, sent with the
            // logged-in user's id.
            return WebService._Service.PDA_ScanAssetBarCode_FA_AssetQuit(assetBarCode, InAssetQuitID, cancel ? "Cancel" : "Add", SysParameter.InUserID);
        }

        protected override bool LocalExists(string assetBarCode)
        {
            return FA_AssetQuit.ExistsAssetQuitAssetBarCode(InAssetQuitID, assetBarCode);
        }

        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            // The stored line is made of sysNo, the integer slip id, the barcode and this slip's
            // PKID.
            FA_AssetQuit.AddNewFA_AssetQuitDtl(sysNo, InAssetQuitID, assetBarCode, PKID);
        }

        protected override void LocalRemove(string assetBarCode)
        {
            // Removal is keyed by the slip's PKID and the barcode.
            FA_AssetQuit.DeleteFA_AssetQuitDtl(PKID, assetBarCode);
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
            this.Name = "frmFA_AssetQuitBarCode";
            this.Text = "资产退出采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
