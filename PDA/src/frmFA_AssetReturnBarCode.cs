/*
 * Fills in the slip-specific parts of the shared asset barcode screen for a return slip: the lines
 * it lists, how a scan is sent to the server, and how a line is checked, added and removed on the
 * handheld. The opener sets InAssetReturnID, AssetReturnID, PKID and RatifyInfo and then calls
 * Init, which puts number and state in the title, loads the lines and focuses the barcode box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产归还采集条码: the barcode screen of an asset return slip: the slip it was opened for; a borrowed asset scanned
    /// goes on it (the server ties the line to the borrow it closes).
    /// </summary>
    public class frmFA_AssetReturnBarCode : frmFA_AssetBarCodeBase
    {
        /// <summary>
        /// Integer slip id used by the line query, the existence check and every server scan, so it
        /// must be set before Init.
        /// </summary>
        private int _inAssetReturnID;
        private string _assetReturnID;
        private string _pKID;
        private string _ratifyInfo;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetReturnBarCode()
        {
            InitializeComponent();
        }

        public int InAssetReturnID
        {
            get { return _inAssetReturnID; }
            set { _inAssetReturnID = value; }
        }

        public string AssetReturnID
        {
            get { return _assetReturnID; }
            set { _assetReturnID = value; }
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
            this.Text = this.Text + "(" + AssetReturnID + " " + RatifyInfo + ")";
            // LoadLines reads InAssetReturnID, so this load lists the right slip's lines only when
            // the properties were set first.
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        protected override DataTable LoadLines()
        {
            return FA_AssetReturn.GetFA_AssetReturnDtl(InAssetReturnID);
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            // The action string is "Cancel" when cancel is true and "Add" otherwise, sent with the
            // logged-in user's id.
            return WebService._Service.PDA_ScanAssetBarCode_FA_AssetReturn(assetBarCode, InAssetReturnID,
                cancel ? "Cancel" : "Add", SysParameter.InUserID);
        }

        protected override bool LocalExists(string assetBarCode)
        {
            return FA_AssetReturn.ExistsAssetReturnAssetBarCode(InAssetReturnID, assetBarCode);
        }

        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            // The line is stored from sysNo, the integer slip id, the barcode and this slip's
            // PKID, the same PKID that LocalRemove later uses.
            FA_AssetReturn.AddNewFA_AssetReturnDtl(sysNo, InAssetReturnID, assetBarCode, PKID);
        }

        protected override void LocalRemove(string assetBarCode)
        {
            // Removal is keyed by the slip's PKID and the barcode.
            FA_AssetReturn.DeleteFA_AssetReturnDtl(PKID, assetBarCode);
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
            this.Name = "frmFA_AssetReturnBarCode";
            this.Text = "资产归还采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
