using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// 收货检验单 (019 CK_StorageCheckOutView): 单据处理 follows the 单据类型 just picked (its SelectedIndexChanged handler ends the
    /// edit and reads the type from the row), not the one picked before.
    /// </summary>
    [Collection("SysParameter")]
    public class BillTypePickTests : IClassFixture<ScreenAccount>
    {
        public BillTypePickTests(ScreenAccount db)
        {
        }

        [Fact]
        public void BillMenuFollowsTheTypeJustPicked()
        {
            // 仓库 > 收货检验单管理 > 新建, then 单据类型 picked: 采购收货检验开单 (7), then 销售退货检验开单 (16)
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_StorageCheckOutList");
            EditBaseForm view = null;
            try
            {
                list.Show();
                list.New(0);
                view = (EditBaseForm)list.MainEdit;
                Application.DoEvents();
                var type = (XFComboBox)view.GetType().GetField("xfComBoxBillTypeID", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                type.Focus();

                type.SelectedValue = 7;
                Assert.True(view.tsBtn_Execute.Enabled);
                Assert.True(view.tsBtn_Execute.DropDownItems[1].Enabled); // 引用采购收货通知单

                type.SelectedValue = 16;
                Assert.False(view.tsBtn_Execute.DropDownItems[1].Enabled);
                Assert.True(view.tsBtn_Execute.DropDownItems[3].Enabled); // 引用销售退货通知单
            }
            finally
            {
                if (view != null) view.Dispose();
                list.Dispose();
            }
        }
    }
}
