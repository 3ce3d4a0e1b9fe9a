using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 库存盘点: a list of bills on the handheld, opened from the main menu.
    /// </summary>
    public class frmCK_StockTakeList : frmBaseFormList
    {
        private System.ComponentModel.IContainer components = null;

        public frmCK_StockTakeList()
        {
            InitializeComponent();
            // the stock-taking is kept on the server: made over wireless only
            this.menuItem_New.Enabled = SysParameter.CommunicationWay.Equals("无线");
        }

        /// <summary>
        /// A new stock-taking: its header (number, warehouse), then its barcode screen. Wireless only: the bill is
        /// kept on the server.
        /// </summary>
        public override void New()
        {
            base.New();
            frmCK_StockTakeView view = new frmCK_StockTakeView();
            view.Init();
            if (view.ShowDialog() == DialogResult.OK)
            {
                frmCK_StockTakeBarCode scan = new frmCK_StockTakeBarCode();
                scan.InStockTakeID = view.InBillID;
                scan.PKID = view.PKID;
                scan.Init(view.BillID);
                scan.ShowDialog();
            }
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
            this.Name = "frmCK_StockTakeList";
            this.Text = "库存盘点";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
