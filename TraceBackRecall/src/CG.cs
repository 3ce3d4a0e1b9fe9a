/*
 * Purchasing panel as a UserControl: the designer part lays out picture icons and a right-hand
 * list of function labels, and these handlers make two list labels turn red on hover and open
 * statistics forms by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;


namespace TraceBackRecall
{
    /// <summary>
    /// 采购模块
    /// </summary>
    public partial class CG : UserControl
    {
        public CG()
        {
            InitializeComponent();
        }

        private void xflblPurchaseOrderProcess_Click(object sender, EventArgs e)
        {
            // Gets the form by assembly name and full type name, then calls Init before Show so
            // the form is set up before it appears.
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CG_PurchaseOrderTipView");
            view.Init();
            view.StartPosition = FormStartPosition.CenterScreen;
            view.Show();

        }

        private void xfLblClientCreditOver_Click(object sender, EventArgs e)
        {
            // Uses the same lookup, but leaves StartPosition at the form's own setting.
            BaseForm view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CG_SupOverCreditView");
            view.Init();
            view.Show();
        }

        private void xflblPurchaseOrderProcess_MouseMove(object sender, MouseEventArgs e)
        {
            // Red lasts until MouseLeave sets it back to black.
            this.xflblPurchaseOrderProcess.ForeColor = Color.Red;

        }

        private void xflblPurchaseOrderProcess_MouseLeave(object sender, EventArgs e)
        {
            this.xflblPurchaseOrderProcess.ForeColor = Color.Black;
        }

        private void xfLblSupplierCreditOver_MouseLeave(object sender, EventArgs e)
        {
            this.xfLblSupplierCreditOver.ForeColor = Color.Black;
        }

        private void xfLblSupplierCreditOver_MouseMove(object sender, MouseEventArgs e)
        {
            this.xfLblSupplierCreditOver.ForeColor = Color.Red;
        }

    }

}
