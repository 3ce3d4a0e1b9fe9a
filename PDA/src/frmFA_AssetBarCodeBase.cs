using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 资产采集条码: what the barcode screens of the asset slips share: an asset code scanned (Enter) goes on the slip,
    /// with 取消采集 checked it comes off. Wireless, the server records the line first (ServerScan: the answer row
    /// ReturnValue, Message, SysNo) and a refusal stops there; wired, the lines stay on the handheld until the PC reads
    /// them. Each screen says how its slip's lines are read and kept on the handheld.
    /// </summary>
    public class frmFA_AssetBarCodeBase : FormBase
    {
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox txtAssetBarCode;
        protected System.Windows.Forms.CheckBox chkCancel;
        protected System.Windows.Forms.Label lblMessage;
        protected System.Windows.Forms.DataGrid dgLines;
        protected System.Windows.Forms.Button btnClose;

        public frmFA_AssetBarCodeBase()
        {
            InitializeComponent();
        }

        /// <summary>The slip's lines on the handheld.</summary>
        protected virtual DataTable LoadLines() { return new DataTable(); }
        /// <summary>Wireless: the server's answer to the scan.</summary>
        protected virtual DataTable ServerScan(string assetBarCode, bool cancel) { return null; }
        /// <summary>Wired: the asset is on the slip already.</summary>
        protected virtual bool LocalExists(string assetBarCode) { return false; }
        protected virtual void LocalAdd(int sysNo, string assetBarCode, DataRow answer) { }
        protected virtual void LocalRemove(string assetBarCode) { }

        protected void LoadDtl()
        {
            DataTable dt = LoadLines();
            dt.TableName = "Lines";
            dgLines.DataSource = dt;
        }

        /// <summary>
        /// 采集 one asset code; answers the message shown (采集成功 / 已取消, or why not).
        /// </summary>
        public string ScanAssetBarCode(string assetBarCode)
        {
            assetBarCode = assetBarCode.Trim();
            if (assetBarCode.Length == 0) return "";
            bool cancel = chkCancel.Checked;
            string message = cancel ? "已取消" : "采集成功";
            int sysNo = 0;
            DataRow answer = null;
            if (!cancel && SysParameter.CommunicationWay.Equals("有线") && LocalExists(assetBarCode))
                message = "该资产已采集";
            else if (SysParameter.CommunicationWay.Equals("无线"))
            {
                DataTable dt = ServerScan(assetBarCode, cancel);
                if (dt == null || dt.Rows.Count <= 0)
                    message = "采集失败";
                else if (QConvert.ToInt32(dt.Rows[0]["ReturnValue"]) != 1)
                    message = QConvert.ToString(dt.Rows[0]["Message"]);
                else
                {
                    answer = dt.Rows[0];
                    sysNo = QConvert.ToInt32(answer["SysNo"]);
                }
            }
            if (message.Equals("采集成功"))
                LocalAdd(sysNo, assetBarCode, answer);
            else if (message.Equals("已取消"))
                LocalRemove(assetBarCode);
            lblMessage.Text = assetBarCode + ":" + message;
            txtAssetBarCode.Text = "";
            LoadDtl();
            return message;
        }

        private void txtAssetBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                ScanAssetBarCode(txtAssetBarCode.Text);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtAssetBarCode = new System.Windows.Forms.TextBox();
            this.chkCancel = new System.Windows.Forms.CheckBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.dgLines = new System.Windows.Forms.DataGrid();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.Text = "资产条码";
            this.txtAssetBarCode.Location = new System.Drawing.Point(74, 3);
            this.txtAssetBarCode.Name = "txtAssetBarCode";
            this.txtAssetBarCode.Size = new System.Drawing.Size(160, 23);
            this.txtAssetBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAssetBarCode_KeyPress);
            this.chkCancel.Location = new System.Drawing.Point(240, 5);
            this.chkCancel.Size = new System.Drawing.Size(90, 20);
            this.chkCancel.Text = "取消采集";
            this.lblMessage.ForeColor = System.Drawing.Color.Blue;
            this.lblMessage.Location = new System.Drawing.Point(3, 58);
            this.lblMessage.Size = new System.Drawing.Size(630, 20);
            this.dgLines.Location = new System.Drawing.Point(0, 82);
            this.dgLines.Size = new System.Drawing.Size(638, 336);
            this.btnClose.Location = new System.Drawing.Point(21, 424);
            this.btnClose.Size = new System.Drawing.Size(72, 23);
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAssetBarCode);
            this.Controls.Add(this.chkCancel);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.dgLines);
            this.Controls.Add(this.btnClose);
            this.ResumeLayout(false);
        }
    }
}
