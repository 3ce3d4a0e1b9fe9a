/*
 * Scan screen for one out-bill. The opener sets the bill's server id, number, type, PKID and
 * approval text, then calls Init before showing the screen. The frmCK_BillBarCode base drives the
 * scanning and uses two hooks from this class: BillPKID, the handheld key of the bill, and
 * ScanOnServer, which adds a code to the bill on the server or takes it off, matched by bill id
 * and type.
 */
using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 出库采集条码: the barcode screen of an out-bill: the bill it was opened for.
    /// </summary>
    public class frmCK_StorageOutBillBarCode : frmCK_BillBarCode
    {
        /// <summary>
        /// Server id of the bill, sent with every add and cancel.
        /// </summary>
        private int _inStorageOutBillID;
        private string _storageOutBillID;
        private string _relBillID;
        private string _pKID;
        /// <summary>
        /// Bill type, sent alongside the id on both calls.
        /// </summary>
        private int _inBillTypeID;
        /// <summary>
        /// Approval text handed to InitScan.
        /// </summary>
        private string _ratifyInfo;
        private System.ComponentModel.IContainer components = null;

        public frmCK_StorageOutBillBarCode()
        {
            InitializeComponent();
        }

        public int InStorageOutBillID
        {
            get { return _inStorageOutBillID; }
            set { _inStorageOutBillID = value; }
        }

        public string StorageOutBillID
        {
            get { return _storageOutBillID; }
            set { _storageOutBillID = value; }
        }

        public string RelBillID
        {
            get { return _relBillID; }
            set { _relBillID = value; }
        }

        public string PKID
        {
            get { return _pKID; }
            set { _pKID = value; }
        }

        public int InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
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
            // The number and approval text are read once here, so setting them after Init does not
            // reach InitScan.
            InitScan(StorageOutBillID, RatifyInfo);
        }

        protected override string BillPKID
        {
            get { return PKID; }
        }

        protected override System.Data.DataTable ScanOnServer(string code, bool add, int inWareHouseID)
        {
            // Unlike the in-bill screen, adding sends no warehouse; it sends the bill id, the type
            // and the company id.
            if (add)
                return WebService._Service.PDA_ScanOnlyCode_StorageOut(code, InStorageOutBillID, InBillTypeID, 1, 1, false, "", SysParameter.InCompanyID, false);
            // With add false the code comes off the bill, matched by bill id and type.
            return WebService._Service.PDA_ScanOnlyCode_StorageOutCancel(code, InStorageOutBillID, InBillTypeID);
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
            this.Name = "frmCK_StorageOutBillBarCode";
            this.Text = "出库采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
