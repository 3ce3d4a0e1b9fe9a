/*
 * Asset-return barcode screen on frmFA_AssetBarCodeBase, following the transfer screen's pattern.
 * The opener sets the numeric ID, number, PKID and approval text, then calls Init to extend the
 * caption, load the lines and focus the barcode box. Online scans send the numeric ID, an Add or
 * Cancel action and the user. Offline, the numeric ID keys lookup and add, while PKID is stored on
 * each line and keys removal.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产退还采集条码: the barcode screen of an asset slip: the slip it was opened for.
    /// </summary>
    public class frmFA_AssetUseReturnBarCode : frmFA_AssetBarCodeBase
    {
        /// <summary>
        /// Numeric slip key for loading, server scans, and the local lookup and add.
        /// </summary>
        private int _inAssetUseReturnID;
        private string _assetUseReturnID;
        /// <summary>
        /// Slip GUID; it must match the numeric ID, because removal finds lines by it.
        /// </summary>
        private string _pKID;
        private string _ratifyInfo;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetUseReturnBarCode()
        {
            InitializeComponent();
        }

        public int InAssetUseReturnID
        {
            get { return _inAssetUseReturnID; }
            set { _inAssetUseReturnID = value; }
        }

        public string AssetUseReturnID
        {
            get { return _assetUseReturnID; }
            set { _assetUseReturnID = value; }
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
            this.Text = this.Text + "(" + AssetUseReturnID + " " + RatifyInfo + ")";
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        protected override DataTable LoadLines()
        {
            return FA_AssetUseReturn.GetFA_AssetUseReturnDtl(InAssetUseReturnID);
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            // Cancel selects the Cancel action, otherwise Add; no return date or option is sent.
            return WebService._Service.PDA_ScanAssetBarCode_FA_AssetUseReturn(assetBarCode, InAssetUseReturnID,
                cancel ? "Cancel" : "Add", SysParameter.InUserID);
        }

        protected override bool LocalExists(string assetBarCode)
        {
            // Offline duplicate check, scoped to this slip by its numeric ID.
            return FA_AssetUseReturn.ExistsAssetUseReturnAssetBarCode(InAssetUseReturnID, assetBarCode);
        }

        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            // The new line carries sysNo, the numeric slip ID and PKID, so LocalRemove can find it
            // again.
            FA_AssetUseReturn.AddNewFA_AssetUseReturnDtl(sysNo, InAssetUseReturnID, assetBarCode, PKID);
        }

        protected override void LocalRemove(string assetBarCode)
        {
            // Removal is keyed on PKID and barcode, not on the numeric ID.
            FA_AssetUseReturn.DeleteFA_AssetUseReturnDtl(PKID, assetBarCode);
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
            this.Name = "frmFA_AssetUseReturnBarCode";
            this.Text = "资产退还采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
