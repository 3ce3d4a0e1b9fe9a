using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// Two framework faults: 新建 on a shown 销售退货入库单 greyed its 单据处理 (019 stamps the bill type
    /// after the framework set the toolbar), and 条码激活's 选择 pick showed the bill-type tree its Init collapses.
    /// </summary>
    [Collection("SysParameter")]
    public class BillMenuAfterNewTests : IClassFixture<ScreenAccount>
    {
        public BillMenuAfterNewTests(ScreenAccount db)
        {
        }

        [Fact]
        public void NewOnAShownReturnKeepsItsBillMenu()
        {
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_SalesReturnInBillView");
            try
            {
                // as the list's 新建 opens it, then the screen's own 新建
                view.Init();
                view.NewOpenBill();
                view.Show();
                Assert.True(view.tsBtn_Execute.Enabled);
                view.tsBtn_New.PerformClick();
                Assert.True(view.tsBtn_Execute.Enabled);
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        [Fact]
        public void ActivationsOutBillPickHidesItsTree()
        {
            Form screen = Function.GetInstance.GetBaseForm("MELVIMEX.AntiCounterfeit.View", "MELVIMEX.AntiCounterfeit.View.View.FW_SelectActiveList");
            bool? collapsed = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CopyMulitDataBase>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                collapsed = dialog.xfSplitContainer1.Panel1Collapsed;
                dialog.Close();
            };
            try
            {
                screen.Show();
                timer.Start();
                ((Button)screen.GetType().GetField("xfBtnSelect", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick(); // 选择
                Assert.True(collapsed);
            }
            finally
            {
                timer.Dispose();
                screen.Dispose();
            }
        }
    }
}
