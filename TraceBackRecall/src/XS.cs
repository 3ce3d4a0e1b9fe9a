/*
 * Sales page control whose layout is built in InitializeComponent. Two warning labels in the side
 * list turn red while the pointer moves over them and go back to black when it leaves. Two click
 * handlers each open a statistics form centered on the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;

namespace TraceBackRecall
{
    /// <summary>
    /// 销售主界面
    /// </summary>
    public partial class XS : UserControl
    {

        #region 构造函数
        public XS()
        {
            // Must run first, because the handlers below use xfLblClientCreditOver and
            // xflblSaleOrder, which it creates.
            InitializeComponent();
        }
        #endregion


        #region 销售未发货预警
        private void xflblSaleOrder_Click(object sender, EventArgs e)
        {
            // The form is requested by assembly name and full type name, then given Init before it
            // is positioned and shown.
            BaseForm b = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.XS_SalesOrderTipView");
            b.Init();
            b.StartPosition = FormStartPosition.CenterScreen;
            b.Show();
        }
        #endregion


        #region 客户信用预警
        private void xfLblClientCreditOver_Click(object sender, EventArgs e)
        {
            BaseForm cCredit = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.XS_ClientOverCreditView");
            cCredit.Init();
            cCredit.StartPosition = FormStartPosition.CenterScreen;
            cCredit.Show();
        }
        #endregion

        #region 控件颜色管理
        private void xfLblClientCreditOver_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires on every pointer move, so red is set again each time; the matching
            // MouseLeave sets black.
            xfLblClientCreditOver.ForeColor = Color.Red;
        }

        private void xfLblClientCreditOver_MouseLeave(object sender, EventArgs e)
        {
            xfLblClientCreditOver.ForeColor = Color.Black;
        }

        private void xflblSaleOrder_MouseMove(object sender, MouseEventArgs e)
        {
            xflblSaleOrder.ForeColor = Color.Red;
        }

        private void xflblSaleOrder_MouseLeave(object sender, EventArgs e)
        {
            xflblSaleOrder.ForeColor = Color.Black;
        }
        #endregion

    }
}
