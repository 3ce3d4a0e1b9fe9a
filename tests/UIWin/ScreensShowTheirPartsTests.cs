using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// Parts the framework shows on the screens: the flow card's 单据处理 (its items added in its Init), the 已审核 stamp off the
    /// title of a bill whose designer gives it no place, the totals strip's caption as the grid's (and its 单据数量 only where the
    /// screen shows it), and 注册软件's buttons.
    /// </summary>
    [Collection("SysParameter")]
    public class ScreensShowTheirPartsTests : IClassFixture<ScreenAccount>
    {
        public ScreensShowTheirPartsTests(ScreenAccount db) { }

        [Fact]
        public void FlowCardOffersBillProcessingWithItsSends()
        {
            // 生产 > 生产流转卡: SetBillMeun checks for items before it adds 接收上工序半成品, 报送入库 ...
            var view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.View.SC_FlowCardView");
            try
            {
                view.Init();

                Assert.True(view.tsBtn_Execute.Available, "单据处理 hidden");
                Assert.Contains("报送入库", view.tsBtn_Execute.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            }
            finally
            {
                view.Dispose();
            }
        }

        static Rectangle InPanel(Control control, Control panel)
        {
            Rectangle r = control.Bounds;
            for (Control c = control.Parent; c != panel; c = c.Parent) r.Offset(c.Location);
            return r;
        }

        [Theory]
        [InlineData("MELVIMEX.CW.View", "MELVIMEX.CW.View.View.CW_PaymentView")]   // 采购付款单
        [InlineData("MELVIMEX.FA.View", "MELVIMEX.FA.View.View.FA_AssetServiceView")] // 资产维修单
        public void ApprovalStampLeavesTheTitleClear(string library, string className)
        {
            var view = (EditStardardForm)Function.GetInstance.GetBaseForm(library, className);
            try
            {
                Control title = view.pnlBaseInfo.Controls.Find("xfLblTitle", true)[0];

                Assert.False(InPanel(view.xfPicBoxRatifState, view.pnlBaseInfo).IntersectsWith(InPanel(title, view.pnlBaseInfo)), "已审核 on " + title.Text);
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void OutBillTotalsStripNamesTheBillQuantityAsItsGrid()
        {
            // 销售发货出库单: the grid calls virtualQuantity 单据数量 (and Quantity 实际数量)
            var view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_StorageOutBillView");
            try
            {
                view.Init();
                var grid = (DataGridView)view.Controls.Find("xfdgCK_StorageOutBillDtl", true)[0];
                var strip = (UCBillQtyMoney)view.Controls.Find("ucBillQtyMoney1", true)[0];

                Assert.Equal(grid.Columns["virtualQuantity"].HeaderText, strip.xfLblTotalVirtualQuantity.Text);
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void SalesOrderStripLeavesOutTheBillQuantity()
        {
            // 销售订单: its lines have no 单据数量; the in/out bills that have one show it themselves (CK_OutBillView ...)
            var view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.View.XS_SalesOrderView");
            try
            {
                view.Init();
                view.Show();
                Application.DoEvents();
                var strip = (UCBillQtyMoney)view.Controls.Find("ucBillQtyMoney1", true)[0];

                Assert.True(strip.xfPanelTotalQuantity.Visible, "总数量 hidden");
                Assert.False(strip.xfPanelTotalVirtualQuantity.Visible, "单据数量 shown");
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void RegisterDrawsItsButtonsText()
        {
            // 帮助 > 注册软件: 注册 and 关闭 in 宋体 11.25
            using (var form = new TraceBackRecall.Register())
                foreach (string name in new[] { "xfBtnRegister", "xfBtnCancel" })
                {
                    Control button = form.Controls.Find(name, true)[0];
                    int dark = 0;
                    using (var bitmap = new Bitmap(button.Width, button.Height))
                    {
                        button.DrawToBitmap(bitmap, new Rectangle(Point.Empty, button.Size));
                        for (int x = 4; x < bitmap.Width - 4; x++)
                            for (int y = 4; y < bitmap.Height - 4; y++)
                                if (bitmap.GetPixel(x, y).GetBrightness() < 0.7f) dark++; // 注册 is disabled: grey text
                    }
                    Assert.True(dark > 0, name + " drew no text");
                }
        }
    }
}
