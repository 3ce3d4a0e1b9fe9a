using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产取消采集条码: one screen for cancelling a quit, a dispose or a delete of assets: CancelType ("Quit", "Dispose", "Delete") says which.
    /// Each asset code scanned is taken back on the server at once (its answer: ReturnValue, Message and the asset); the grid
    /// shows the assets taken back here. Wireless only: wired, there is no server to ask and the code box stays shut.
    /// </summary>
    public class frmFA_AssetCancelBarCode : frmFA_AssetBarCodeBase
    {
        private string _cancelType;
        private DataTable dtCancelled;
        private System.ComponentModel.IContainer components = null;

        public frmFA_AssetCancelBarCode()
        {
            InitializeComponent();
        }

        public string CancelType
        {
            get { return _cancelType; }
            set { _cancelType = value; }
        }

        /// <summary>
        /// Called by the opener once the properties above are set, before the screen shows.
        /// </summary>
        public void Init()
        {
            chkCancel.Visible = false;
            dtCancelled = new DataTable();
            dtCancelled.Columns.Add("AssetBarCode");
            dtCancelled.Columns.Add("AssetInfoID");
            dtCancelled.Columns.Add("AssetInfoName");
            if (!SysParameter.CommunicationWay.Equals("无线"))
            {
                txtAssetBarCode.Enabled = false;
                lblMessage.Text = "有线方式不能取消，请使用无线方式";
            }
            LoadDtl();
            txtAssetBarCode.Focus();
        }

        protected override DataTable LoadLines()
        {
            return dtCancelled.Copy();
        }

        protected override DataTable ServerScan(string assetBarCode, bool cancel)
        {
            DataTable dt = WebService._Service.PDA_ScanAssetBarCode_FA_AssetCancel(CancelType, assetBarCode, SysParameter.InCompanyID);
            // the answer names no line: SysNo stays 0
            if (dt != null && !dt.Columns.Contains("SysNo"))
                dt.Columns.Add("SysNo", typeof(int));
            return dt;
        }

        protected override void LocalAdd(int sysNo, string assetBarCode, DataRow answer)
        {
            dtCancelled.Rows.Add(assetBarCode, answer["AssetInfoID"], answer["AssetInfoName"]);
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
            this.Name = "frmFA_AssetCancelBarCode";
            this.Text = "资产取消采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
