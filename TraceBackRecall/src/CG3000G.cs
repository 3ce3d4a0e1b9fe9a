/*
 * Hosts a purchase navigation panel laid out by InitializeComponent; clicking the warning label
 * opens a form, and the mouse handlers turn the label red while hovered and black on leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.UI.Win.Common;

namespace TraceBackRecall
{
    public partial class CG3000G : UserControl
    {
        public CG3000G()
        {
            InitializeComponent();
        }

        private void xflblPurchaseOrderProcess_Click(object sender, EventArgs e)
        {
            // The form is named by two strings rather than by type, so a typo or renamed class is
            // not caught at compile time.
            BaseForm frmPurchaseOrderTip = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CG_PurchaseOrderTipView");
            frmPurchaseOrderTip.Init();
            frmPurchaseOrderTip.StartPosition = FormStartPosition.CenterScreen;
            frmPurchaseOrderTip.Show();
        }
       
        /// <summary>
        /// MouseMove fires on every pointer move, so red is set again each time; MouseLeave
        /// restores black.
        /// </summary>
        private void xflblPurchaseOrderProcess_MouseMove(object sender, MouseEventArgs e)
        {
            xflblPurchaseOrderProcess.ForeColor = Color.Red;
        }
        private void xflblPurchaseOrderProcess_MouseLeave(object sender, EventArgs e)
        {
            xflblPurchaseOrderProcess.ForeColor = Color.Black;
        }


    }
}
