/*
 * Checks that the arrived and failed totals on the 收货检验单 strip follow its line table as lines are
 * added, changed and cleared. The test opens the list screen and starts a new bill with New(0),
 * then takes the edit screen from MainEdit. It reads the two private strip labels by reflection
 * and edits rows of the bound DataTable directly. After each edit it compares the label text with
 * its caption plus QConvert.ToFormatNumber of the expected sum.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A bill's strip reckoned in its line grid's DataBindingComplete (019 收货检验单) follows the lines as .NET raises it after each
    /// change of the bound list: lines added as 引用 adds them, a line changed, and the empty lines of 新建.
    /// </summary>
    [Collection("SysParameter")]
    public class GridBindingCompleteTests : IClassFixture<ScreenAccount>
    {
        public GridBindingCompleteTests(ScreenAccount db)
        {
        }

        [Fact]
        public void CheckBillStripFollowsItsLines()
        {
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_StorageCheckOutList");
            // view starts as null so that finally skips its Dispose if the screen fails to open.
            EditBaseForm view = null;
            try
            {
                list.Show();
                list.New(0);
                view = (EditBaseForm)list.MainEdit;
                Application.DoEvents();
                // The labels are private fields. If one is renamed, GetField returns null and this
                // line throws a NullReferenceException.
                Control arrived = (Control)view.GetType().GetField("xfLblAOGQuantity", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                Control failed = (Control)view.GetType().GetField("xfLblDisQualityAmount", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                DataTable lines = view.ObjectDataSet.Tables["CK_StorageCheckOutDtl"];
                // The post-increment gives the lines SysNo 1 and 2 with InGoodsID 701 and 702.
                int sysNo = 1;
                foreach (decimal quantity in new[] { 40m, 60m }) // 引用采购收货通知单: 螺丝 40, 螺母 60
                {
                    DataRow line = lines.NewRow();
                    line["SysNo"] = sysNo;
                    line["InGoodsID"] = 700 + sysNo++;
                    line["AOGQuantity"] = quantity;
                    line["Quantity"] = quantity;
                    line["DisQualityAmount"] = 0m;
                    lines.Rows.Add(line);
                }
                // 40 + 60 = 100. No DoEvents runs after Rows.Add, so the label has to update
                // during the add itself.
                Assert.Equal("到货数量:" + QConvert.ToFormatNumber(100m), arrived.Text);

                // Rows[1] is the 60 line, so the failed total becomes 0 + 5 = 5.
                lines.Rows[1]["DisQualityAmount"] = 5m;
                Assert.Equal("不合格数量:" + QConvert.ToFormatNumber(5m), failed.Text);

                view.NewOpenBill();
                // This expects NewOpenBill to empty the lines, so the arrived total falls back to
                // 0.
                Assert.Equal("到货数量:" + QConvert.ToFormatNumber(0m), arrived.Text);
            }
            finally
            {
                if (view != null) view.Dispose();
                list.Dispose();
            }
        }
    }
}
