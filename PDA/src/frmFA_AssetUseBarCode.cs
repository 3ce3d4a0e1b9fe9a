/*
 * Asset-use barcode screen on frmFA_AssetBarCodeBase. It is opened with the slip's numeric ID,
 * number, PKID and approval text set before Init, which extends the caption, loads the lines and
 * focuses the barcode box. Each scan also carries the 需退还 box and the planned return date. The web
 * service gets both with an Add or Cancel action and the user, and offline lines store them with
 * the slip's PKID. Offline lookup, add and removal all use the numeric slip ID.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产领用采集条码: the barcode screen of an asset slip: the slip it was opened for.
    /// </summary>
    public class frmFA_AssetUseBarCode : frmFA_AssetBarCodeBase
    {
        /// <summary>
        /// Numeric slip key for loading, server scans and every offline call, including removal.
        /// </summary>
        private int _inAssetUseID;
        private string _assetUseID;
        /// <summary>
        /// Slip GUID, stored on each offline line but not used to remove one.
        /// </summary>
        private string _pKID;
        private string _ratifyInfo;
        private System.Windows.Forms.CheckBox chkNeedReturn;
        private System.Windows.Forms.DateTimePicker dtpPlanReturnDate;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetUseBarCode()
        {
            InitializeComponent();
        }

        public int InAssetUseID
        {
            get { return _inAssetUseID; }
            set { _inAssetUseID = value; }
        }

        public string AssetUseID
        {
            get { return _assetUseID; }
            set { _assetUseID = value; }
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
            this.Text = this.Text + "(" + AssetUseID + " " + RatifyInfo + ")";
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        protected override DataTable LoadLines()
        {
            return FA_AssetUse.GetFA_AssetUseDtl(InAssetUseID);
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            // The check box and date are read at the moment of each scan, so changing them affects
            // only the assets scanned afterwards.
            return WebService._Service.PDA_ScanAssetBarCode_FA_AssetUse(assetBarCode, InAssetUseID, chkNeedReturn.Checked,
                dtpPlanReturnDate.Value, cancel ? "Cancel" : "Add", SysParameter.InUserID);
        }

        protected override bool LocalExists(string assetBarCode)
        {
            return FA_AssetUse.ExistsAssetUseAssetBarCode(InAssetUseID, assetBarCode);
        }

        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            // The picker's date is stored whether or not 需退还 is checked.
            FA_AssetUse.AddNewFA_AssetUseDtl(sysNo, InAssetUseID, assetBarCode, chkNeedReturn.Checked, QConvert.ToDateTime(dtpPlanReturnDate.Value), PKID);
        }

        protected override void LocalRemove(string assetBarCode)
        {
            // Removal here is keyed on the numeric slip ID, not on PKID as on the transfer and
            // return screens.
            FA_AssetUse.DeleteFA_AssetUseDtl(InAssetUseID, assetBarCode);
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
            this.chkNeedReturn = new System.Windows.Forms.CheckBox();
            this.dtpPlanReturnDate = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 需退还 and the planned return date go with each asset scanned
            this.chkNeedReturn.Location = new System.Drawing.Point(3, 32);
            this.chkNeedReturn.Size = new System.Drawing.Size(70, 20);
            this.chkNeedReturn.Text = "需退还";
            this.dtpPlanReturnDate.Location = new System.Drawing.Point(74, 30);
            this.dtpPlanReturnDate.Size = new System.Drawing.Size(160, 23);
            this.Controls.Add(this.chkNeedReturn);
            this.Controls.Add(this.dtpPlanReturnDate);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmFA_AssetUseBarCode";
            this.Text = "资产领用采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
