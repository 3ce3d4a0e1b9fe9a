/*
 * Seeds a goods row, an out bill with a fixed StorageBillTime, one detail line for that goods and
 * a bar code record pointing at that line, all through raw SQL. It then drives the repair-apply
 * edit form the way a user would: it opens a new bill, types the bar code, clicks the get-info
 * button, fills the reason and saves. It checks that the SalesTime saved to Service_RepairApply
 * and the value shown in the form's date picker both equal the out bill's time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.Service
{
    /// <summary>维修申请 (035 Service_RepairApplyView): 获取信息 on the code of an out bill, then 保存.</summary>
    [Collection("SysParameter")]
    public class RepairApplySalesTimeTests : IClassFixture<ServiceDatabase>
    {
        /// <summary>
        /// DALFactory.BusinessDatabase is process-wide and static, so each test instance points it
        /// back at the fixture's attached database before doing any work.
        /// </summary>
        public RepairApplySalesTimeTests(ServiceDatabase db)
        {
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        /// <summary>
        /// Reads a non-public instance field of the form by reflection and casts it to Control. An
        /// unknown field name makes GetField return null, so the call fails with a
        /// NullReferenceException.
        /// </summary>
        static Control Box(Form form, string field)
        {
            return (Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void PurchaseDateTheCodesOutBillGivesIsSaved()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql("insert into Base_Goods (GoodsID, GoodsName, PassDays, Dr) values ('G59', '电饭煲', 365, 0)");
            // The new key is read back as the column maximum, which assumes this insert produced
            // the highest InGoodsID.
            int goods = Convert.ToInt32(da.GetObject("select max(InGoodsID) from Base_Goods"));
            da.ExecuteSql("insert into CK_StorageOutBill (StorageOutBillID, InBillTypeID, RatifyState, InCompanyID, StorageBillTime) values ('XSCK-T59', 14, 3, 1, '2026-12-12')");
            int bill = Convert.ToInt32(da.GetObject("select max(InStorageOutBillID) from CK_StorageOutBill"));
            // The detail line links the goods to the out bill. The bar code row below stores that
            // line's SysNo in InSaleOutStoID, so the chain runs from bar code to line to bill.
            da.ExecuteSql("insert into CK_StorageOutBillDtl (InStorageOutBillID, InGoodsID) values (" + bill + ", " + goods + ")");
            int line = Convert.ToInt32(da.GetObject("select max(SysNo) from CK_StorageOutBillDtl"));
            da.ExecuteSql("insert into Code_OperationOutStorage (BarCodeValue, InSaleOutStoID) values ('RB-T59', " + line + ")");

            EditBaseForm edit = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.Service.View", "MELVIMEX.Service.View.View.Service_RepairApplyView");
            try
            {
                edit.Show();
                edit.NewOpenBill();
                // Lets the messages queued by Show and NewOpenBill run before any fields are
                // filled.
                Application.DoEvents();
                Box(edit, "xfTxtBoxBarCodeValue").Text = "RB-T59";
                ((Button)Box(edit, "xfBtnGetInfo")).PerformClick();
                Control reason = Box(edit, "xfMulTxtBoxRepairReason");
                reason.Focus();
                reason.Text = "不开机";
                Assert.True(edit.Save());

                Assert.Equal(new DateTime(2026, 12, 12), Convert.ToDateTime(da.GetObject("select SalesTime from Service_RepairApply where BarCodeValue='RB-T59'")));
                Assert.Equal(new DateTime(2026, 12, 12), ((DateTimePicker)Box(edit, "xfDatTimPicSalesTime")).Value);
            }
            finally
            {
                // Runs in finally, so the form is disposed even when an assertion fails.
                edit.Dispose();
            }
        }
    }
}
