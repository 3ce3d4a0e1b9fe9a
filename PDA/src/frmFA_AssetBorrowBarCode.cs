/*
 * Supplies the borrow-slip specifics to frmFA_AssetBarCodeBase. Its overrides say how to read the
 * slip's lines, how to report a scan or a cancel to the server, and how to mirror each result in
 * the local FA_AssetBorrowDtl table. The opener sets InAssetBorrowID, AssetBorrowID, PKID and
 * RatifyInfo, then calls Init, which puts the number and ratify info in the title and loads the
 * lines through LoadDtl. Every override keys on InAssetBorrowID, so it must be set before Init.
 * dtpPlanReturnDate is read at each scan, so changing it affects only later scans.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产借用采集条码: the barcode screen of an asset borrow slip: the slip it was opened for; the planned return date goes with each asset scanned.
    /// </summary>
    public class frmFA_AssetBorrowBarCode : frmFA_AssetBarCodeBase
    {
        /// <summary>
        /// Local key of the slip; the line query, the service call, the existence check and the
        /// delete all filter on it.
        /// </summary>
        private int _inAssetBorrowID;
        private string _assetBorrowID;
        /// <summary>
        /// Copied onto every line LocalAdd writes, tying new lines to the slip's PKID.
        /// </summary>
        private string _pKID;
        private string _ratifyInfo;
        private System.Windows.Forms.DateTimePicker dtpPlanReturnDate;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetBorrowBarCode()
        {
            InitializeComponent();
        }

        public int InAssetBorrowID
        {
            get { return _inAssetBorrowID; }
            set { _inAssetBorrowID = value; }
        }

        public string AssetBorrowID
        {
            get { return _assetBorrowID; }
            set { _assetBorrowID = value; }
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
            // Appends to the Text the opener has already set, for example a list title T becomes
            // T(number state); Init therefore runs once, after the properties and the title are
            // set.
            this.Text = this.Text + "(" + AssetBorrowID + " " + RatifyInfo + ")";
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        /// <summary>
        /// The left join keeps lines whose barcode has no FA_AssetInfo row; their AssetInfoID and
        /// AssetInfoName come back null.
        /// </summary>
        protected override DataTable LoadLines()
        {
            // FA_AssetBorrow reads no lines; the slip's lines with their assets, as the other slips show them
            return new DB().GetDataWith(" SELECT SysNo,InAssetBorrowID,FA_AssetBorrowDtl.AssetBarCode,AssetInfoID,AssetInfoName,PlanReturnDate " +
                " FROM FA_AssetBorrowDtl Left Join FA_AssetInfo on FA_AssetBorrowDtl.AssetBarCode=FA_AssetInfo.AssetBarCode " +
                " Where FA_AssetBorrowDtl.InAssetBorrowID=@p0 ", InAssetBorrowID);
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            // The cancel flag becomes "Cancel" and anything else "Add"; the picker's current date
            // is sent in both cases.
            return WebService._Service.PDA_ScanAssetBarCode_FA_AssetBorrow(assetBarCode, InAssetBorrowID, dtpPlanReturnDate.Value, cancel ? "Cancel" : "Add", SysParameter.InUserID);
        }

        protected override bool LocalExists(string assetBarCode)
        {
            return FA_AssetBorrow.ExistsAssetBorrowAssetBarCode(InAssetBorrowID, assetBarCode);
        }

        /// <summary>
        /// The server's answer row is not read here; the new line stores sysNo, the slip key, the
        /// barcode, the picker's date and PKID.
        /// </summary>
        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            FA_AssetBorrow.AddNewFA_AssetBorrowDtl(sysNo, InAssetBorrowID, assetBarCode, dtpPlanReturnDate.Value, PKID);
        }

        protected override void LocalRemove(string assetBarCode)
        {
            // Removes every local line of this slip carrying the barcode, so duplicate lines go
            // together.
            new DB().ExecuteNonQueryWith("Delete from FA_AssetBorrowDtl Where InAssetBorrowID=@p0 and AssetBarCode=@p1", InAssetBorrowID, assetBarCode);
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
            this.dtpPlanReturnDate = new System.Windows.Forms.DateTimePicker();
            // the planned return date goes with each asset scanned
            this.dtpPlanReturnDate.Location = new System.Drawing.Point(74, 30);
            this.dtpPlanReturnDate.Size = new System.Drawing.Size(160, 23);
            this.Controls.Add(this.dtpPlanReturnDate);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmFA_AssetBorrowBarCode";
            this.Text = "资产借用采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
