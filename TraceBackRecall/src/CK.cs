/*
 * Warehouse start page: the designer lays out navigation icons and labels on a left view panel and
 * a column of query links on a right panel. Three alert labels in that column get hover feedback
 * here. Each turns red while the mouse moves over it and goes back to black on leave, which
 * matches the black text the designer gives them. The click handlers build a form from an assembly
 * name and a full type name through Function.GetInstance, then call Init before showing it.
 */
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TraceBackRecall
{
    /// <summary>
    /// 仓库系统初始化界面
    /// </summary>
    public partial class CK : UserControl
    {
        public CK()
        {
            InitializeComponent();
        }

        private void xfLblStorageInBillNotEqual_MouseMove(object sender, MouseEventArgs e)
        {
            xfLblStorageInBillNotEqual.ForeColor = Color.Red;
        }

        private void xfLblStorageInBillNotEqual_MouseLeave(object sender, EventArgs e)
        {
            xfLblStorageInBillNotEqual.ForeColor = Color.Black;
        }

        private void xfLblStorageOutBillNotEqual_MouseLeave(object sender, EventArgs e)
        {
            xfLblStorageOutBillNotEqual.ForeColor = Color.Black;
        }

        private void xfLblStorageOutBillNotEqual_MouseMove(object sender, MouseEventArgs e)
        {
            xfLblStorageOutBillNotEqual.ForeColor = Color.Red;
        }

        private void xflblOverTip_MouseMove(object sender, MouseEventArgs e)
        {
            xflblOverTip.ForeColor = Color.Red;
        }

        private void xflblOverTip_MouseLeave(object sender, EventArgs e)
        {
            xflblOverTip.ForeColor = Color.Black;
        }


        /// <summary>
        /// Show opens this form without blocking, so the caller keeps running; the two handlers
        /// below use ShowDialog and wait until their form is closed.
        /// </summary>
        private void xfLable1_Click(object sender, EventArgs e)
        {
            BaseForm f = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_GoodsOverDayTipView");
            f.Init();
            f.Show();
        }

        private void xfLblStorageInBillNotEqual_Click(object sender, EventArgs e)
        {
            BaseForm av = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_StorageInBillNotEqualView");
            av.Init();
            av.ShowDialog();
        }

        private void xfLblStorageOutBillNotEqual_Click(object sender, EventArgs e)
        {
            BaseForm av = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CK_StorageOutBillNotEqualView");
            av.Init();
            av.ShowDialog();
        }
    }
}
