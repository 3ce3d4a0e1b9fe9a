using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// The bill controls as the screens use them: the totals strip (UCBillQtyMoney) under a bill's lines, the custom fields
    /// (UCBillDefItems) of the lists' filters, and a pick box (XFTextButton) of a filter.
    /// </summary>
    [Collection("SysParameter")]
    public class BillControlsTests : IClassFixture<ScreenAccount>
    {
        readonly ScreenAccount db;

        public BillControlsTests(ScreenAccount db)
        {
            this.db = db;
        }

        static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static int Listed(ListStandard list)
        {
            return list.ListDataSource.Rows.Cast<DataRow>().Count(r => r.RowState != DataRowState.Deleted);
        }

        [Fact]
        public void TotalsOfTheLinesAreTheBillHeadersTotals()
        {
            // 采购订单: a line's quantity and price typed into the grid; the header row (what the bill saves) takes the strip's totals
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.View.CG_PurchaseOrderView");
            try
            {
                view.Show();
                view.NewOpenBill();
                Application.DoEvents();
                XFDataGridView grid = Field<XFDataGridView>(view, "xfdgCG_PurchaseOrderDtl");
                DataTable lines = view.ObjectDataSet.Tables["CG_PurchaseOrderDtl"];
                DataRow line = lines.NewRow();
                line["SysNo"] = 1;
                line["InPurchaseOrderID"] = view.MainRow["InPurchaseOrderID"];
                line["InGoodsID"] = 701;
                lines.Rows.Add(line);
                Application.DoEvents();
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow);
                row.Cells["Quantity"].Value = 4m;
                row.Cells["Price"].Value = 2.5m;
                view.EndEdit();

                Assert.Equal(4m, Convert.ToDecimal(view.MainRow["TotalQuantity"]));
                Assert.Equal(10m, Convert.ToDecimal(view.MainRow["TotalMainMoney"]));
                Assert.Equal(10m, Convert.ToDecimal(view.MainRow["TotalAmountMoney"]));
                Assert.Equal(0m, view.MainRow["TotalFinishQuantity"]); // a total of 0 is saved as 0, not NULL (未完成 compares it)
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void ListsCustomDateFiltersOnlyWhenTicked()
        {
            // 申购单管理: a bill without a custom date; 查询 with no conditions lists it, a ticked custom date of another day not
            db.Run(ScreenAccount.Name, "insert into CG_PurchaseApply (InPurchaseApplyID, PurchaseApplyID, RatifyState, DoBillDate, InComID, Dr) " +
                "select 9601, 'SG9601', 1, now(), InCompanyID, 0 from Base_User where UserID = 'admin'");
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CG.View", "MELVIMEX.CG.View.View.CG_PurchaseApplyList");
            try
            {
                list.Show();
                Application.DoEvents();
                DateTimePicker date = Field<UCBillDefItems>(list, "ucBillDefItems1").xfDTPMUserDefDateTime;
                list.FilterData(" 1=1 "); // 查询
                Assert.Equal(1, Listed(list));

                date.Checked = true;
                list.FilterData(" 1=1 "); // 查询
                Assert.Equal(0, Listed(list));
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void PickBoxEmptiedChoosesNothing()
        {
            // 日志管理: 制单人 starts as the user logged in; with its text cleared 查询 lists the other users' entries too
            db.Run(ScreenAccount.Name, "insert into Base_User (InUserID, UserID, UserName, InCompanyID, Dr) select 9501, 'u9501', N'王五', InCompanyID, 0 from Base_User where UserID = 'admin'");
            db.Run(ScreenAccount.Name, "insert into Sys_Log (InComID, InUserID, Form, Operation, DoBillDate) select InCompanyID, 9501, 'Base_UnitView', N'保存', now() from Base_User where UserID = 'admin'");
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.SystemSet.View", "MELVIMEX.SystemSet.View.View.Sys_LogList");
            try
            {
                list.Show();
                Application.DoEvents();
                Field<XFTextButton>(list, "xfTxtBtnUser").Text = "";
                list.FilterData(" 1=1 "); // 查询

                Assert.Contains(list.ListDataSource.Rows.Cast<DataRow>(), r => "王五".Equals(r["UserName"]));
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void PickBoxOverATextColumnKeepsItsChoice()
        {
            // 员工信息: 上级领导 (HigherUp, a text column, "" on a new row) is a pick box; the picked user is what the row holds
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.View.Base_UserView");
            try
            {
                view.Show();
                view.NewOpenBill();
                Application.DoEvents();
                Field<XFTextButton>(view, "xfTxtBtnHigherUp").Key = 1;
                view.EndEdit();

                Assert.Equal("1", view.MainRow["HigherUp"]);
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
