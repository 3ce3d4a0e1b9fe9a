using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// 关闭 on a 采购订单 just made by 新建, or saved and then 修改: boxes still showing the bill's values write nothing back on
    /// the close, so only a bill with a change asks 单据还没有保存，确定要关闭吗?
    /// </summary>
    [Collection("SysParameter")]
    public class CloseUnchangedBillTests : IClassFixture<ScreenAccount>
    {
        readonly ScreenAccount db;

        public CloseUnchangedBillTests(ScreenAccount db)
        {
            this.db = db;
        }

        /// <summary>Closes the form as 关闭 does, answering 是 to each message box; gives the boxes' texts.</summary>
        static List<string> CloseAnsweringYes(Form form)
        {
            var messages = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null) continue;
                    messages.Add((string)text.GetValue(box));
                    box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes").PerformClick();
                }
            };
            timer.Start();
            try { form.Close(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>打开 on the 采购订单 list (the list opens the bill, then shows its screen), then 修改</summary>
        static EditBaseForm OpenForModify(ListStandard list)
        {
            list.Open(1501);
            EditBaseForm edit = (EditBaseForm)list.MainEdit;
            edit.ModifyBill();
            Application.DoEvents();
            Application.RaiseIdle(System.EventArgs.Empty); // the client's message loop goes idle (Mono's DoEvents does not)
            return edit;
        }

        [Fact]
        public void UnchangedBillClosesWithoutAskingAChangedOneAsks()
        {
            db.Run(ScreenAccount.Name, "insert into Base_Supplier (InSupplierID, SupplierID, SupplierName, Dr) values (1301, 'S1301', N'华北五金', 0)");
            db.Run(ScreenAccount.Name, "insert into CG_PurchaseOrder (InPurchaseOrderID, PurchaseOrderID, InSupplierID, OrderTime, TotalQuantity, TotalAmountMoney, TotalTaxMoney, TotalMainMoney, TotalFinishQuantity, TotalGiftMoney, InDeptID, BuyerUser, DoBillUser, RatifyState, InComID, IsMStop, Dr) " +
                "values (1501, 'PO1501', 1301, '2026-12-01', 10, 25, 0, 0, 0, 0, 1, 1, 1, 1, 1, 0, 0)");
            db.Run(ScreenAccount.Name, "insert into CG_PurchaseOrderDtl (InPurchaseOrderID, InGoodsID, InUnitID, Quantity, Price, TotalMoney, IsSStop, Dr) " +
                "values (1501, 701, 901, 10, 2.5, 25, 0, 0)");
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.View.CG_PurchaseOrderList");
            try
            {
                list.Show();
                // 新建 with nothing entered
                list.New(0);
                EditBaseForm edit = (EditBaseForm)list.MainEdit;
                Application.DoEvents();
                Application.RaiseIdle(System.EventArgs.Empty);
                Assert.Empty(CloseAnsweringYes(edit));

                // 保存 then 修改 again (the rows are no longer in an edit of their own, so every write-back counts)
                edit = OpenForModify(list);
                Assert.True(edit.Save());
                edit.ModifyBill();
                Application.DoEvents();
                Application.RaiseIdle(System.EventArgs.Empty);
                Assert.Empty(CloseAnsweringYes(edit));
                Assert.True(edit.IsDisposed || !edit.Visible);

                // 备注 typed (it writes into the header row's edit) and 收货地点 typed and not left (it writes back on validation): each asks
                foreach (string box in new[] { "xfMulTxtBoxRemark", "xfTxtBoxAOGPlace" })
                {
                    edit = OpenForModify(list);
                    Control typed = (Control)edit.GetType().GetField(box, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                    typed.Focus();
                    typed.Text = "北京";
                    Assert.Equal(new[] { "单据还没有保存，确定要关闭吗?" }, CloseAnsweringYes(edit));
                }
            }
            finally { list.Dispose(); }
        }
    }
}
