using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// Labels and buttons where the screens' designers put them: 销售收款统计 (a report that moves 结束 and 查询 only) shows
    /// 结束 beside its date and its three buttons apart; the filter controls a report's designer leaves where the base puts them
    /// clear the ones it moves; a bill's 自定义 labels share their row with their boxes; the DIY
    /// client's login (003, plain labels in 宋体 9) draws 服务器 and 账套.
    /// </summary>
    public class LabelsBesideBoxesTests
    {
        [Fact]
        public void ReportShowsEndBesideItsDateAndItsButtonsApart()
        {
            using (var form = (SearchListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.CW_GatheringStatisticsView"))
            {
                Assert.True(form.xfLblEnd.Right <= form.xfDatTimPicEndTime.Left, "结束 covers its date");
                Assert.True(form.xfBtnSelect.Right <= form.xfBtnReSet.Left, "重置 covers 查询");
                Assert.True(form.xfBtnReSet.Right <= form.xfbtnClose.Left, "关闭 covers 重置");
            }
        }

        [Theory]
        [InlineData("CW_SupPaymentStatisticsView")] // 预付款单统计 moves 开始 and its date only
        [InlineData("CG_ApplyDtlStatisticsView")]   // 申购明细统计 moves 结束 but not 开始
        public void ReportFilterControlsTheDesignerLeavesDoNotOverlap(string view)
        {
            using (var form = (SearchListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View." + view))
            {
                Control[] controls = { form.xfLblInCmpID, form.xfCmbCompanyID, form.xfChbIsWithTime, form.xfLblStart, form.xfDatTimPicStartDate,
                    form.xfLblEnd, form.xfDatTimPicEndTime, form.xfBtnSelect, form.xfBtnReSet, form.xfbtnClose };
                for (int i = 0; i < controls.Length; i++)
                    for (int j = i + 1; j < controls.Length; j++)
                        Assert.False(controls[i].Bounds.IntersectsWith(controls[j].Bounds), controls[i].Text + "/" + i + " overlaps " + controls[j].Text + "/" + j);
            }
        }

        [Fact]
        public void EachDefItemLabelSharesItsRowWithItsBox()
        {
            using (var form = new Form { Width = 900, Height = 200 })
            {
                var items = new UCBillDefItems { Size = new Size(792, 84) }; // as the bills' designers size it
                form.Controls.Add(items);
                form.Show();
                Control flow = items.XFPanelTop.Controls[0];
                for (int i = 0; i < flow.Controls.Count; i += 2)
                    Assert.InRange(flow.Controls[i + 1].Top, flow.Controls[i].Top, flow.Controls[i].Bottom - 1); // the box starts in its label's row
            }
        }

        [Fact]
        public void DIYClientLoginDrawsServerAndAccountLabels()
        {
            using (var form = new DIYClient.frmMain())
                foreach (string name in new[] { "lblServerName", "lblAccSet" })
                {
                    Control label = form.Controls.Find(name, true)[0];
                    int dark = 0;
                    using (var bitmap = new Bitmap(label.Width, label.Height))
                    {
                        label.DrawToBitmap(bitmap, new Rectangle(Point.Empty, label.Size));
                        for (int x = 0; x < bitmap.Width; x++)
                            for (int y = 0; y < bitmap.Height; y++)
                                if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                    }
                    Assert.True(dark > 0, name + " drew nothing");
                }
        }
    }
}
