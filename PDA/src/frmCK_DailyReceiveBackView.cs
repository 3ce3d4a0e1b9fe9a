/*
 * Lists daily receive bills from the web service and has the server turn the chosen one into a
 * warehouse in bill for the current user. It then keeps that bill on the handheld as an in bill
 * through the frmCK_SourceBillView hooks.
 */
using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 单据表头: a bill header screen: the bill list opens it before scanning; OK hands back InBillID, BillID, RelBillID and PKID.
    /// </summary>
    public class frmCK_DailyReceiveBackView : frmCK_SourceBillView
    {
        private System.ComponentModel.IContainer components = null;

        public frmCK_DailyReceiveBackView()
        {
            InitializeComponent();
        }

        protected override System.Data.DataTable ListSources(string billID)
        {
            // This makes the same service call as the out view but passes 47 where that view
            // passes 46. That argument and the kind of bill MakeBill requests are the only
            // differences between the two screens.
            return WebService._Service.GetCK_DailyReceive(billID, SysParameter.DayStep, SysParameter.InCompanyID, 47);
        }

        protected override System.Data.DataSet MakeBill(int srcID)
        {
            return WebService._Service.GetCK_StorageInBillByDailyReceiveID(srcID, SysParameter.InUserID);
        }

        protected override void AddLocal(System.Data.DataRow bill)
        {
            AddLocalInBill(bill);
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
            this.Name = "frmCK_DailyReceiveBackView";
            this.Text = "单据表头";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
