using System;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// 新建 after a saved bill: the bound boxes show the new row's empty values (维修申请单, 035; 窜货查询单's 查询结果 list, 009), and
    /// what the view gives the new row (其它入库单's 单据类型, 019).
    /// </summary>
    [Collection("SysParameter")]
    public class NewBillAfterSaveTests : IClassFixture<ScreenAccount>
    {
        public NewBillAfterSaveTests(ScreenAccount db)
        {
        }

        static Control Box(Form form, string field)
        {
            return (Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void NewBillAfterASavedOneShowsTheNewRowsEmptyValues()
        {
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.Service.View", "MELVIMEX.Service.View.View.Service_RepairApplyView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                Application.DoEvents();
                // the code, the warranty days (as 获取信息 sets them) and the fault, then 保存 and 新建
                Control code = Box(edit, "xfTxtBoxBarCodeValue"), days = Box(edit, "xfFactoryPassDays"), reason = Box(edit, "xfMulTxtBoxRepairReason");
                code.Text = "RB-047";
                days.Text = "365";
                reason.Focus();
                reason.Text = "不开机";
                Assert.True(edit.Save());
                edit.NewOpenBill();
                Application.DoEvents();

                Assert.Equal("", code.Text);
                Assert.Equal("", days.Text);
                Assert.Equal("", reason.Text);
            }
            finally
            {
                edit.Dispose();
            }
        }

        [Fact]
        public void BillTypeGivenToANewBillOnTheShownScreenIsShown()
        {
            // 仓库 > 其它入库单 > 新建, and 新建 again on the shown bill: the view gives each new row its bill type after the command
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_OtherInBillView");
            try
            {
                view.Show();
                view.NewOpenBill();
                Application.DoEvents();
                view.NewOpenBill();
                Application.DoEvents();

                Assert.Equal("33", Convert.ToString(view.MainRow["InBillTypeID"]));
                Assert.Equal("33", Convert.ToString(((ComboBox)Box(view, "xfComBoxBillTypeID")).SelectedValue));
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void NewBillShowsNoResultOfTheLastOne()
        {
            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.AntiChannelConflict.View", "MELVIMEX.AntiChannelConflict.View.View.CH_SelectChannelView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                Application.DoEvents();
                ComboBox result = (ComboBox)Box(edit, "xfCmbBoxResult");
                result.SelectedIndex = 1; // 正品窜货
                edit.NewOpenBill();
                Application.DoEvents();

                Assert.Equal("", result.Text);
                Assert.True(edit.MainRow.IsNull("Result"));
            }
            finally
            {
                edit.Dispose();
            }
        }
    }
}
