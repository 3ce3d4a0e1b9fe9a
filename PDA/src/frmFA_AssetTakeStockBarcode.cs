/*
 * Stock-taking barcode screen built on frmFA_AssetBarCodeBase. The opener sets the sheet's numeric
 * ID, number, name and approval text, then calls Init, which extends the caption, loads the
 * sheet's lines and focuses the barcode box. Online, each scan goes to the web service with the
 * numeric ID, an Add or Cancel action, the current user and the 允许盘盈 box. Offline, a scan never
 * deletes a line: counting sets DoType to 已盘, adding the line if the sheet lacks it, and
 * cancelling sets it back to 未盘.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产盘点采集条码: the barcode screen of a stock-taking sheet: the sheet it was opened for.
    /// </summary>
    public class frmFA_AssetTakeStockBarcode : frmFA_AssetBarCodeBase
    {
        /// <summary>
        /// Numeric key of the sheet; line loading, server scans and every local write use it, so
        /// the opener must set it before Init.
        /// </summary>
        private int _inAssetTakeStockID;
        private string _assetTakeStockID;
        private string _assetTakeStockName;
        private string _ratifyInfo;
        private System.Windows.Forms.CheckBox chkIsMore;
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
            // Appends to the current caption, so each further Init call would add another
            // bracketed suffix.
            this.Text = this.Text + "(" + AssetTakeStockID + " " + AssetTakeStockName + " " + RatifyInfo + ")";
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        protected override DataTable LoadLines()
        {
            return FA_AssetTakeStock.GetFA_AssetTakeStockDtl(InAssetTakeStockID);
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            // The cancel flag becomes the action string Cancel or Add; chkIsMore is read at each
            // scan, so toggling it only affects later scans.
            return WebService._Service.PDA_ScanAssetBarCode_FA_AssetTakeStock(assetBarCode, InAssetTakeStockID, cancel ? "Cancel" : "Add",
                SysParameter.InUserID, chkIsMore.Checked);
        }

        /// <summary>盘点 offline: the asset is counted already.</summary>
        protected override bool LocalExists(string assetBarCode)
        {
            // Single quotes are doubled so the barcode stays one literal in the Select filter; A'1
            // becomes 'A''1'.
            DataRow[] rows = FA_AssetTakeStock.GetFA_AssetTakeStockDtl(InAssetTakeStockID).Select("AssetBarCode='" + assetBarCode.Replace("'", "''") + "'");
            // Only the first match is checked: a line still marked 未盘 reports the asset as absent,
            // so it can still be counted.
            return rows.Length > 0 && QConvert.ToString(rows[0]["DoType"]).Equals("已盘");
        }

        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            // An asset already on the sheet is only re-marked; one the sheet lacks gets a new line
            // under sysNo, already marked 已盘.
            if (FA_AssetTakeStock.JudgeBillDtlExists(InAssetTakeStockID, assetBarCode))
                FA_AssetTakeStock.SetFA_AssetTakeStockDtlDoType(InAssetTakeStockID, assetBarCode, "已盘");
            else
                FA_AssetTakeStock.AddNewFA_AssetTakeStockDtl(sysNo, InAssetTakeStockID, assetBarCode, "已盘");
        }

        protected override void LocalRemove(string assetBarCode)
        {
            // Cancelling keeps the line and only resets its DoType, so a listed asset stays on the
            // sheet as 未盘.
            FA_AssetTakeStock.SetFA_AssetTakeStockDtlDoType(InAssetTakeStockID, assetBarCode, "未盘");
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
            this.chkIsMore = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 盘盈: an asset the sheet does not list may be counted too
            this.chkIsMore.Location = new System.Drawing.Point(3, 32);
            this.chkIsMore.Size = new System.Drawing.Size(90, 20);
            this.chkIsMore.Text = "允许盘盈";
            this.Controls.Add(this.chkIsMore);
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
