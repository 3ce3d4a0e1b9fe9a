/*
 * Runs the queries behind the alert screens against bills entered through their module managers.
 * Each test checks that a bill two days overdue is listed and one due in thirty days is not. The
 * constructor saves the four SysParameter lead-day settings and sets them all to 3; Dispose
 * restores the saved values, so the class shares the SysParameter collection and does not run
 * alongside other classes that change those settings. Bill is the common path: it loads an empty
 * bill, fills its head and lines, saves it and marks it approved with a direct update, and Column
 * and Alerted then read the resulting tables. Three tests instead open real screens through
 * Function.GetInstance and let them load with Application.DoEvents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using MELVIMEX.CG.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.FA.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.XS.Logic;
using Xunit;

namespace Tests.Statistics
{
    /// <summary>
    /// The alert screens (预警, 036 *TipView, also 044 MainForm's start-up tips): the procedure each screen calls, through the
    /// manager it calls and with the condition it builds, lists the bill past its date and not the one still in time.
    /// Bills are entered through their modules' managers (LoadBill(0), NewBill, SaveBill) and approved as the edit screens do.
    /// </summary>
    [Collection("SysParameter")]
    public class AlertStatisticsTests : IClassFixture<StatisticsDatabase>, IDisposable
    {
        /// <summary>
        /// Shared database fixture; every bill built here uses its Goods and Supplier ids and its
        /// Execute and Scalar helpers.
        /// </summary>
        readonly StatisticsDatabase db;
        /// <summary>
        /// The lead-day settings as found before the test, in the order CG, XS, CK, SC, kept so
        /// Dispose can restore them.
        /// </summary>
        readonly int[] days;

        public AlertStatisticsTests(StatisticsDatabase db)
        {
            this.db = db;
            days = new[] { SysParameter.BeforeCGDay, SysParameter.BeforeXSDay, SysParameter.BeforeCKDay, SysParameter.BeforeSCDay };
            // With every lead-day setting at 3, a bill due in 2 days falls inside the warning
            // window and one due in 30 days falls outside it.
            SysParameter.BeforeCGDay = SysParameter.BeforeXSDay = SysParameter.BeforeCKDay = SysParameter.BeforeSCDay = 3;
        }

        /// <summary>
        /// xUnit calls this after each test, so the global settings go back to their saved values
        /// and each new instance sets 3 again.
        /// </summary>
        public void Dispose()
        {
            SysParameter.BeforeCGDay = days[0];
            SysParameter.BeforeXSDay = days[1];
            SysParameter.BeforeCKDay = days[2];
            SysParameter.BeforeSCDay = days[3];
        }

        /// <summary>
        /// Dates are written as yyyy-MM-dd text relative to today: Day(-2) is two days ago and
        /// Day(30) is thirty days ahead.
        /// </summary>
        static string Day(int offset) { return DateTime.Today.AddDays(offset).ToString("yyyy-MM-dd"); }

        /// <summary>A bill saved through its manager with its head values and lines, approved (3) unless told not to.</summary>
        int Bill(dynamic manager, string table, string key, Action<DataRow> head, bool approve, params Action<DataRow>[] lines)
        {
            // LoadBill(0) gives the DataSet its empty tables and NewBill adds the head row, so
            // both must run before row 0 of the head table is read and filled.
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow row = ds.Tables[table].Rows[0];
            head(row);
            foreach (Action<DataRow> fill in lines)
            {
                // Detail tables are named after the head table with Dtl appended, so table must be
                // the exact head table name.
                DataRow line = ds.Tables[table + "Dtl"].NewRow();
                // Each line takes its own SysNo from the id generator and the head's key, so the
                // saved line belongs to this bill.
                line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(table + "Dtl");
                line[key] = row[key];
                fill(line);
                ds.Tables[table + "Dtl"].Rows.Add(line);
            }
            // SaveBill takes no DataSet; it saves the state the manager kept from LoadBill and
            // NewBill.
            Assert.True(manager.SaveBill());
            // The key is read from the head row after saving, when it holds the bill's id.
            int id = Convert.ToInt32(row[key]);
            // Approval is set by a direct update on RatifyState. Passing false leaves the bill as
            // saved, which the processing test uses for a bill that must stay out of the alert.
            if (approve) db.Execute(string.Format("update {0} set RatifyState=3 where {1}={2}", table, key, id));
            return id;
        }

        static List<string> Column(DataTable t, string column)
        {
            List<string> values = new List<string>();
            // Values are compared as strings, so ids are matched through their ToString form, and
            // DBNull becomes an empty string.
            foreach (DataRow r in t.Rows) values.Add(Convert.ToString(r[column]));
            return values;
        }

        /// <summary>
        /// The late bill must appear in the column and the in-time bill must not.
        /// </summary>
        static void Alerted(DataTable t, string column, int late, int inTime)
        {
            Assert.Contains(late.ToString(), Column(t, column));
            Assert.DoesNotContain(inTime.ToString(), Column(t, column));
        }

        int Order(int due)
        {
            // AOGTime is the due date that the purchase alert compares against the lead days.
            return Bill(new CG_PurchaseOrderManager(), "CG_PurchaseOrder", "InPurchaseOrderID",
                h => { h["InSupplierID"] = db.Supplier; h["AOGTime"] = Day(due); }, true, l => { l["InGoodsID"] = db.Goods; l["Quantity"] = 10m; });
        }

        [Fact]
        public void PurchaseOrderDueWithinTheDaysIsAlerted()
        {
            // Creates three orders: one 2 days overdue, one due in 2 days (inside the 3-day
            // window) and one due in 30 days (outside it).
            int late = Order(-2), soon = Order(2), inTime = Order(30);
            // The condition 1=1 adds no filter, and the lead days are passed in here rather than
            // read inside the manager.
            DataTable t = new CG_PurchaseOrderManager().GetAllPurchaseOrderProcess(" 1=1 ", SysParameter.BeforeCGDay);
            Alerted(t, "采购内部号", late, inTime);
            Assert.Contains(soon.ToString(), Column(t, "采购内部号"));
        }

        [Fact]
        public void SalesOrderPastItsDeliveryDateIsAlerted()
        {
            // Inserts a fresh client and reads back its generated InClientID with max, so no other
            // client may be inserted in between.
            db.Execute("insert into Base_Client (ClientID, ClientName, Dr) values ('C36', '百货店', 0)");
            int client = Convert.ToInt32(db.Scalar("select max(InClientID) from Base_Client"));
            Func<int, int> order = due => Bill(new XS_SalesOrderManager(), "XS_SalesOrder", "InSalesOrderID",
                h => { h["InClientID"] = client; h["SendTime"] = Day(due); }, true, l => { l["InGoodsID"] = db.Goods; l["Quantity"] = 10m; });
            int late = order(-2), inTime = order(30);
            // Unlike the purchase alert, GetSaleNoDelivery takes only the condition and no lead
            // days.
            Alerted(new XS_SalesOrderManager().GetSaleNoDelivery(" 1=1 "), "销售内部号", late, inTime);
        }

        [Fact]
        public void PlanInPastItsFinishDateIsAlerted()
        {
            Func<int, int> plan = due => Bill(new CK_PlanInManager(), "CK_PlanIn", "InPlanInID",
                h => h["PlanFinishTime"] = Day(due), true, l => { l["InGoodsID"] = db.Goods; l["Quantity"] = 10m; });
            int late = plan(-2), inTime = plan(30);
            Alerted(new CK_PlanInManager().GetNoPlanInTip(" 1=1 "), "入库计划内部号", late, inTime);
        }

        int Receive(int billType, int back, Action<DataRow> line)
        {
            return Bill(new CK_DailyReceiveManager(), "CK_DailyReceive", "InDailyReceiveID", h =>
            {
                h["InBillTypeID"] = billType;
                h["BackBillTime"] = Day(back);
                h["ReceiveMan"] = UserInfo.InUserID;
                h["InWareHouseID"] = 1;
            }, true, line);
        }

        [Fact]
        public void RequisitionPastItsReturnDateIsAlertedUntilGivenBack()
        {
            Action<DataRow> line = l => { l["InGoodsID"] = db.Goods; l["Quantity"] = 4m; };
            // Both requisitions use the same line and differ only in their return date.
            int late = Receive(46, -2, line), inTime = Receive(46, 30, line);
            Alerted(new CK_DailyReceiveManager().GetNoDailyReceiveBackTip(" 1=1 "), "日常申请内部号", late, inTime);

            // The late requisition's line key, which the return bill below refers to through
            // RelSysNo.
            object lineNo = db.Scalar("select SysNo from CK_DailyReceiveDtl where InDailyReceiveID=" + late);
            // A bill of the other type gives back all 4 pieces of that line, after which the late
            // requisition must leave the alert.
            Receive(47, 0, l => { l["InGoodsID"] = db.Goods; l["Quantity"] = 4m; l["RelSysNo"] = lineNo; });
            Assert.DoesNotContain(late.ToString(), Column(new CK_DailyReceiveManager().GetNoDailyReceiveBackTip(" 1=1 "), "日常申请内部号"));
        }

        /// <summary>货品过期预警: batches whose validity date (else production date + the goods' PassDays) is within TipOverDay.</summary>
        [Fact]
        public void ExpiredBatchesAreAlertedByValidityOrShelfLife()
        {
            // With 365 shelf days and a production date 400 days ago, a batch with no validity
            // date expired 35 days ago through ManuDate plus PassDays.
            db.Execute("update Base_Goods set PassDays = 365 where InGoodsID=" + db.Goods);
            Func<string, object, Action<DataRow>> batch = (name, validity) => l =>
            {
                l["InGoodsID"] = db.Goods; l["InWareHouseID"] = 1; l["PurchaseBatch"] = name;
                l["Quantity"] = 6m; l["BaseQuantity"] = 6m; l["ManuDate"] = Day(-400); l["ValidityDate"] = validity;
            };
            // One in-bill carries three batches: validity yesterday (alerted), validity in 200
            // days (outside the 30-day window) and no validity date (falls back to shelf life).
            Bill(new CK_StorageInBillManager(), "CK_StorageInBill", "InStorageInBillID", h => h["InBillTypeID"] = 23, true,
                batch("GQ-LATE", Day(-1)), batch("GQ-OK", Day(200)), batch("GQ-SHELF", DBNull.Value));
            // The same condition the screen builds: isnull takes the validity date, otherwise the
            // production date plus passdays, and keeps batches within 30 days of today; already
            // expired batches give negative values and also pass.
            string filter = " and V_Base_Goods_Info.inGoodsID=" + db.Goods + " and ManuDate is not Null "
                + " and datediff(dd, getdate(),isnull(ValidityDate,ManuDate+passdays))<=30 and V_base_user.inCompanyID=" + UserInfo.InCompanyID;
            List<string> batches = Column(new CK_GoodsStockManager().GetGoodsStockPurchase(filter), "批次");
            // Assert.Equal on arrays also checks order, so the report must list GQ-LATE before
            // GQ-SHELF.
            Assert.Equal(new[] { "GQ-LATE", "GQ-SHELF" }, batches.ToArray());
        }

        /// <summary>
        /// Static so that asset codes stay distinct across the separate class instances xUnit
        /// creates for each test.
        /// </summary>
        static int assets;

        string Asset()
        {
            // Codes run GQ1, GQ2 and so on; the same code is stored as AssetInfoID and
            // AssetBarCode, so bill lines can refer to the asset by bar code.
            string code = "GQ" + (++assets);
            db.Execute(string.Format("insert into FA_AssetInfo (AssetInfoID, AssetInfoName, AssetBarCode, ParentAssetInfoID, InCompanyID, InDeptID, Keeper, " +
                "InAssetTypeID, Quantity, OriginalCost, NetWorth, Dr) values ('{0}', '笔记本', '{0}', 0, 1, 1, 1, 1, 1, 1000, 1000, 0)", code));
            return code;
        }

        /// <summary>The borrow / use tips with their date picked (today): the lines to be back by then.</summary>
        [Fact]
        public void BorrowedAndUsedAssetsPastTheirReturnDateAreAlerted()
        {
            Func<int, int> borrow = due => Bill(new FA_AssetBorrowManager(), "FA_AssetBorrow", "InAssetBorrowID", h => { }, true,
                l => { l["AssetBarCode"] = Asset(); l["PlanReturnDate"] = Day(due); });
            Func<int, int> use = due => Bill(new FA_AssetUseManager(), "FA_AssetUse", "InAssetUseID", h => { }, true,
                l => { l["AssetBarCode"] = Asset(); l["NeedReturn"] = 1; l["PlanReturnDate"] = Day(due); });
            // Each bill line gets its own new asset, so no asset is borrowed or used twice.
            int lateBorrow = borrow(-2), inTimeBorrow = borrow(30), lateUse = use(-2), inTimeUse = use(30);
            // The template takes the current time as {0} and the detail table as {1}, and keeps
            // lines whose planned return date is today or earlier.
            string returnBy = " 1=1  and datediff(day,dbo.FormatDate('{0}'), dbo.FormatDate({1}.PlanReturnDate))<=0 ";
            Alerted(new FA_AssetBorrowManager().GetFA_AssetBorrowNoReturnBackTip(string.Format(returnBy, DateTime.Now, "FA_AssetBorrowDtl")), "InAssetBorrowID", lateBorrow, inTimeBorrow);
            Alerted(new FA_AssetUseManager().GetFA_AssetUseNoReturnBackTip(string.Format(returnBy, DateTime.Now, "FA_AssetUseDtl")), "InAssetUseID", lateUse, inTimeUse);
        }

        [Fact]
        public void CheckPlanWithinItsTipDaysIsAlertedWithTheAssetFilter()
        {
            string code = Asset();
            Func<int, int> plan = due => Bill(new FA_AssetCheckPlanManager(), "FA_AssetCheckPlan", "InAssetCheckPlanID",
                h => { h["AssetCheckPlanName"] = "定检"; h["AssetBarCode"] = code; h["DoCheckDate"] = Day(due); h["BeforeTipDay"] = 3; }, true);
            int late = plan(-2), inTime = plan(30);
            // Matches the screen's condition: due within BeforeTipDay days (1 when null), not yet
            // covered by an approved check-repair bill, and narrowed to this test's asset so other
            // tests' plans cannot interfere.
            string filter = "  datediff(day,dbo.FormatDate(getdate()), dbo.FormatDate(DoCheckDate))<=isnull(BeforeTipDay,1) and  FA_AssetCheckPlan.InAssetCheckPlanID not in( SELECT InAssetCheckPlanID FROM dbo.FA_AssetCheckRepair Where RatifyState=3) "
                + " and V_FA_AssetInfo.AssetBarCode='" + code + "'";
            Alerted(new FA_AssetCheckPlanManager().GetFA_AssetCheckPlanTip(filter), "InAssetCheckPlanID", late, inTime);
        }

        int Plan(int due)
        {
            return Bill(new SC_MPSManager(), "SC_MPS", "InMPSID",
                h => { h["InGoodsID"] = db.Goods; h["Quantity"] = 50m; h["FinishDate"] = Day(due); h["MPSDate"] = Day(-10); }, true);
        }

        int Processing(int due, int plan, decimal finished, bool approve)
        {
            return Bill(new SC_ProcessingManager(), "SC_Processing", "InProcessingID", h =>
            {
                // Processing bills here have only a head; plan 0 means the bill is tied to no
                // plan.
                h["InGoodsID"] = db.Goods; h["InMPSID"] = plan; h["ProcessQuantity"] = 50m; h["FinishQuantity"] = finished; h["FinishTime"] = Day(due);
            }, approve);
        }

        /// <summary>生产计划单预警: a plan stays alerted until its approved processing bills have finished its quantity.</summary>
        [Fact]
        public void ProductionPlanPastItsFinishDateIsAlertedUntilFinished()
        {
            int late = Plan(-2), inTime = Plan(30);
            Alerted(new SC_MPSManager().GetSC_MPSNoFinish(" 1=1 "), "单据内部号", late, inTime);
            // An approved processing bill finishing all 50 planned pieces closes the late plan.
            Processing(30, late, 50m, true);
            Assert.DoesNotContain(late.ToString(), Column(new SC_MPSManager().GetSC_MPSNoFinish(" 1=1 "), "单据内部号"));
        }

        /// <summary>The plan alert opened from its menu row as the client does: the late plan listed, its key column hidden.</summary>
        [Fact]
        public void PlanAlertScreenOpensFromItsMenuRow()
        {
            int late = Plan(-2);
            // The screen's library and class come from the function table, the same way the
            // client's menu finds them.
            DataRow menu = DALFactoryRow("select Library, ClassName from Right_FT_Function where FunctionID='SC_MPSTipView'");
            List<string> problems = new List<string>();
            // Exceptions raised on the UI thread while the form loads are collected in problems
            // and asserted empty after loading.
            ThreadExceptionEventHandler failed = (s, e) => problems.Add(e.Exception.Message);
            Application.ThreadException += failed;
            // Created before the try block, so the finally block only closes a form that exists.
            BaseForm form = Function.GetInstance.GetBaseForm(Convert.ToString(menu["Library"]), Convert.ToString(menu["ClassName"]));
            try
            {
                form.Show();
                // DoEvents lets the load handlers run, so the grid is bound before it is
                // inspected.
                Application.DoEvents();
                // Find searches nested controls too; indexing [0] throws if no such grid exists.
                DataGridView grid = (DataGridView)form.Controls.Find("xfdgvSC_MPS", true)[0];
                Assert.Empty(problems);
                Assert.Contains(late.ToString(), Column((DataTable)grid.DataSource, "单据内部号"));
                Assert.False(grid.Columns["单据内部号"].Visible);
            }
            finally
            {
                // Removes the handler from the static event so later tests are not affected.
                Application.ThreadException -= failed;
                form.Close();
            }
        }

        /// <summary>到期领用未退还的资产预警: its 查询 gives the grid the new rows under the captions the screen set.</summary>
        [Fact]
        public void UseAlertKeepsItsCaptionsAfterAQuery()
        {
            BaseForm form = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.FA_AssetUseNoReturnTipView");
            try
            {
                form.Show();
                Application.DoEvents();
                ((Button)form.Controls.Find("xfbtnSelect", true)[0]).PerformClick();
                DataGridView grid = (DataGridView)form.Controls.Find("xfdgvAssetReturnBack", true)[0];
                Assert.Equal("领用单号", grid.Columns["AssetUseID"].HeaderText);
                Assert.False(grid.Columns["InAssetUseID"].Visible);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>资产借用已归还明细统计 (a SearchListStandard report): its 查询 keeps the captions the screen set when shown.</summary>
        [Fact]
        public void BorrowReturnedReportKeepsItsCaptionsAfterAQuery()
        {
            // The cast gives access to SearchListStandard's xfBtnSelect and xfDataGridView.
            SearchListStandard form = (SearchListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View.FA_AssetBorrowHasReturnStatisticsView");
            try
            {
                form.Show();
                Application.DoEvents();
                form.xfBtnSelect.PerformClick();
                Assert.Equal("资产条码", form.xfDataGridView.Columns["AssetBarCode"].HeaderText);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Takes the first row, so it throws when the query returns no rows.
        /// </summary>
        static DataRow DALFactoryRow(string sql) { return MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().GetDataTableBySQL(sql).Rows[0]; }

        [Fact]
        public void ApprovedProcessingPastItsFinishDateIsAlerted()
        {
            // Creates three bills tied to no plan: one approved and late, one approved and in
            // time, and one late but not approved.
            int late = Processing(-2, 0, 0m, true), inTime = Processing(30, 0, 0m, true), notApproved = Processing(-2, 0, 0m, false);
            DataTable t = new SC_ProcessingManager().GetSC_ProcessingNoFinish(" 1=1 ");
            Alerted(t, "生产加工单内部号", late, inTime);
            Assert.DoesNotContain(notApproved.ToString(), Column(t, "生产加工单内部号"));
        }

        [Fact]
        public void ExtendWorkPastItsFinishDateIsAlerted()
        {
            // Outsourced work bills here have only a head; FinishTime is the date the alert
            // checks.
            Func<int, int> work = due => Bill(new SC_ExtendWorkManager(), "SC_ExtendWork", "InExtendWorkID",
                h => { h["InGoodsID"] = db.Goods; h["ProcessQuantity"] = 30m; h["FinishTime"] = Day(due); }, true);
            int late = work(-2), inTime = work(30);
            Alerted(new SC_ExtendWorkManager().GetSC_ExtendWorkNOFinish(" 1=1 "), "委外加工单内部号", late, inTime);
        }
    }
}
