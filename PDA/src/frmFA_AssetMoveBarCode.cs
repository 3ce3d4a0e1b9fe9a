/*
 * Fills in the slip-specific parts of the shared asset barcode screen for a move slip: which lines
 * it shows, how a scan goes to the server, and how a line is checked, added and removed on the
 * handheld. The opener sets InAssetMoveID, AssetMoveID, PKID and RatifyInfo and then calls Init,
 * which titles the screen, loads the lines and focuses the barcode box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产转移采集条码: the barcode screen of an asset move slip: the slip it was opened for.
    /// </summary>
    public class frmFA_AssetMoveBarCode : frmFA_AssetBarCodeBase
    {
        /// <summary>
        /// Integer slip id used by the line query, the existence check and every server scan; it
        /// must be set before Init.
        /// </summary>
        private int _inAssetMoveID;
        private string _assetMoveID;
        private string _pKID;
        private string _ratifyInfo;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetMoveBarCode()
        {
            InitializeComponent();
        }

        public int InAssetMoveID
        {
            get { return _inAssetMoveID; }
            set { _inAssetMoveID = value; }
        }

        public string AssetMoveID
        {
            get { return _assetMoveID; }
            set { _assetMoveID = value; }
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
            this.Text = this.Text + "(" + AssetMoveID + " " + RatifyInfo + ")";
            // LoadLines reads InAssetMoveID, so this load shows the right slip only when the
            // opener has set the properties first.
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        protected override DataTable LoadLines()
        {
            return FA_AssetMove.GetFA_AssetMoveDtl(InAssetMoveID);
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            // Sends "Cancel" when cancel is true, otherwise "Add", with the logged-in user's id.
            return WebService._Service.PDA_ScanAssetBarCode_FA_AssetMove(assetBarCode, InAssetMoveID, cancel ? "Cancel" : "Add", SysParameter.InUserID);
        }

        protected override bool LocalExists(string assetBarCode)
        {
            return FA_AssetMove.ExistsAssetMoveAssetBarCode(InAssetMoveID, assetBarCode);
        }

        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            // A new line carries sysNo, the integer slip id, the barcode and this slip's PKID.
            FA_AssetMove.AddNewFA_AssetMoveDtl(sysNo, InAssetMoveID, assetBarCode, PKID);
        }

        protected override void LocalRemove(string assetBarCode)
        {
            // Removal is keyed by the slip's PKID and the barcode.
            FA_AssetMove.DeleteFA_AssetMoveDtl(PKID, assetBarCode);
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
            this.Name = "frmFA_AssetMoveBarCode";
            this.Text = "资产转移采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
