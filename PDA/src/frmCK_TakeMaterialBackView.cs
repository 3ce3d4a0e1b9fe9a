using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 单据表头 of 生产退料入库: the approved 退料 bills (type 22) of the server; OK has the server make the 生产退料入库 bill (53) from the chosen one
    /// and hands back InBillID, BillID, RelBillID and PKID (see frmCK_SourceBillView).
    /// </summary>
    public class frmCK_TakeMaterialBackView : frmCK_SourceBillView
    {
        private System.ComponentModel.IContainer components = null;

        public frmCK_TakeMaterialBackView()
        {
            InitializeComponent();
        }

        protected override System.Data.DataTable ListSources(string billID)
        {
            return WebService._Service.GetSC_TakeMaterials(billID, SysParameter.DayStep, SysParameter.InCompanyID, 22);
        }

        protected override System.Data.DataSet MakeBill(int srcID)
        {
            return WebService._Service.GetCK_StorageInBillByTakeMaterialsID(srcID, SysParameter.InUserID);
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
            this.Name = "frmCK_TakeMaterialBackView";
            this.Text = "单据表头";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
