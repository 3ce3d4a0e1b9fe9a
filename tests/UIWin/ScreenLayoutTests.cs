/*
 * Opens the client's screens through its form factory, sets their client area to 1592 wide and
 * measures where controls end up. It checks three things: the list splitter's position against the
 * designed ratio, the gap between a bill label and its parent's right edge, and whether each
 * import button, mapped into the link's coordinates, overlaps that link. Each test disposes what
 * it opened in a finally block, so the next test in the shared collection starts without leftover
 * screens.
 */
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// Screens laid out as their designers drew them, at the width of the client's document area (1592): a list's tree
    /// keeps its designed share, a bill's right-anchored 单号 keeps its distance from the right edge, and 导入企业旧码's
    /// 导入条码 button leaves the link the screen puts on it uncovered.
    /// </summary>
    [Collection("SysParameter")]
    public class ScreenLayoutTests : IClassFixture<ScreenAccount>
    {
        public ScreenLayoutTests(ScreenAccount db)
        {
        }

        static Control Find(Control form, string name)
        {
            // Searches the whole control tree and takes the first match; a name that is not found
            // throws IndexOutOfRange rather than returning null.
            return form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ListTreeKeepsItsDesignedShareAndTheFilterRowFits()
        {
            // 盘点单管理: the designer sets the tree 149 of 792 wide
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_StockTakeList");
            try
            {
                list.Show();
                list.ClientSize = new Size(1592, 900);
                Application.DoEvents();
                // The designed 149 of 792 scaled to the new width: 149 * 1592 = 237208, and 237208
                // / 792 in integer division is 299. The tolerance of 4 pixels either way accepts
                // 295 to 303.
                Assert.InRange(list.xfSplitContainer1.SplitterDistance, 149 * 1592 / 792 - 4, 149 * 1592 / 792 + 4);
                // The finish-date picker must end inside the filter panel's client width, or its
                // right-hand part is clipped.
                Assert.True(Find(list, "xfDatTimPicFinishDate").Right <= list.xfSplitContainer2.Panel1.ClientSize.Width, "截止时间 cut off");
            }
            finally
            {
                list.Dispose();
            }
        }

        [Theory]
        [InlineData("CK_DailyReceiveList", 792 - 403 - 32)] // 日常领用单
        [InlineData("CK_DisemblyList", 792 - 424 - 32)]     // 拆卸单
        public void BillNumberLabelKeepsItsDistanceFromTheRightEdge(string listClass, int fromRight)
        {
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View." + listClass);
            EditBaseForm edit = null;
            try
            {
                list.Show();
                Application.DoEvents();
                // New(0) opens the list's edit screen on a new bill, and MainEdit gives that
                // screen. The edit screen is the one resized, not the list.
                list.New(0);
                edit = (EditBaseForm)list.MainEdit;
                edit.ClientSize = new Size(1592, 900);
                Application.DoEvents();
                Control label = Find(edit, "xfLblWareInitialID");
                // The expected gap is the designed form width less the label's right edge and a
                // margin. For 日常领用单 that is 792 - 403 - 32 = 357 pixels at any width, because the
                // label moves with the right edge.
                Assert.Equal(fromRight, label.Parent.ClientSize.Width - label.Right);
            }
            finally
            {
                // edit stays null if New or the cast threw, hence the check. The new bill's
                // pending rows are rejected before the screen is disposed.
                if (edit != null) { edit.ObjectDataSet.RejectChanges(); edit.Dispose(); }
                list.Dispose();
            }
        }

        [Fact]
        public void ImportButtonLeavesTheTemplateLinksUncovered()
        {
            Form form = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_InPutOldBarCodeList");
            try
            {
                form.Show();
                Application.DoEvents();
                foreach (string n in new[] { "1", "2" })
                {
                    Control link = Find(form, "xfLinkLable" + n), import = Find(form, "ucImportBarCode" + n); // on one tab page
                    Rectangle button = ((UCImportBarCode)import).xfBtnImport.Bounds;
                    // The button's bounds are relative to the import control, so adding the
                    // control's location puts them in the same coordinates as the link's bounds.
                    button.Offset(import.Location);
                    Assert.False(link.Bounds.IntersectsWith(button), "导入条码 under link " + n);
                }
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
