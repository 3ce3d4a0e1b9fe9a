/*
 * Checks the production and warehouse report procedures against small sets of bills made for each
 * test, comparing single result rows with numbers worked out from those bills. The constructor
 * empties the production and warehouse tables before every test, so each test sees only its own
 * bills. The fixture's Report helper runs a procedure with a report type, a list name, a filter
 * and the user id. Bills are made through their managers or, for processing bills, by direct
 * inserts, and approval is set by updating RatifyState. SendFromFirstCard builds flow cards for a
 * processing bill and records one send, so the reports have sends to sum.
 */
using System;
using System.Data;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.PMS.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.Statistics
{
    /// <summary>
    /// The production reports (SC_*StatisticsView, usp_GetSCStatisticsAnalyseData types 13-33) and the warehouse in/out
    /// detail (CK_StroageInAndOutDtlStaticsView) computed from bills saved through the production (028) and warehouse (018)
    /// managers, approved as the edit screens approve them, and called with the screens' filters.
    /// </summary>
    [Collection("SysParameter")]
    public class ProductionStatisticsTests : IClassFixture<StatisticsDatabase>
    {
        /// <summary>
        /// Shared fixture providing the goods id and the Execute, Scalar and Report helpers.
        /// </summary>
        readonly StatisticsDatabase db;

        public ProductionStatisticsTests(StatisticsDatabase db)
        {
            this.db = db;
            // Details and sends are deleted before their heads, in the order listed; xUnit creates
            // a new instance per test, so this runs before each one.
            foreach (string table in new[] { "SC_FlowCardSend", "SC_FlowCard", "SC_ProcessingDtl", "SC_Processing", "SC_ExtendWork",
                "SC_ManArrangeDtl", "SC_ManArrange", "SC_MPS", "CK_StorageInBillDtl", "CK_StorageInBill", "CK_StorageOutBillDtl", "CK_StorageOutBill" })
                db.Execute("delete from " + table);
        }

        void Approve(string table, string key, object id)
        {
            // The id is formatted straight into the SQL, so it must be a number.
            db.Execute(string.Format("update {0} set RatifyState=3 where {1}={2}", table, key, id));
        }

        /// <summary>A processing bill of the goods (one line per operation given), approved or not; returns its id. Written into
        /// the tables as 028's tests do: SC_ProcessingManager.LoadBill reads v_Base_Goods.WorkOperationName, which no db file has.</summary>
        int Processing(bool approved, decimal quantity, decimal finished, int mps, params int[] operations)
        {
            // The id comes from the same generator the managers use, so it cannot clash with bills
            // saved through them.
            int id = Sys_BillInIDValueManager.GetBillInIDValue("SC_Processing");
            // Approved bills get RatifyState 3 and others 1; the bill and flow card numbers are
            // built from the id, so each bill has its own card number.
            db.Execute(string.Format("insert into SC_Processing (InProcessingID, ProcessingID, FlowCardNo, InGoodsID, InMPSID, ProcessQuantity, FinishQuantity, " +
                "ProcessDate, RatifyState, InComID, Dr) values ({0}, 'JG36-{0}', 'LC36-{0}', {1}, {2}, {3}, {4}, getdate(), {5}, {6}, 0)",
                id, db.Goods, mps, quantity, finished, approved ? 3 : 1, UserInfo.InCompanyID));
            // Writes one detail line per operation id, each with the full quantity; with no
            // operations the bill has only a head.
            foreach (int operation in operations)
                db.Execute(string.Format("insert into SC_ProcessingDtl (InProcessingID, InGoodsID, InWorkOperationID, Quantity, Dr) values ({0}, {1}, {2}, {3}, 0)",
                    id, db.Goods, operation, quantity));
            return id;
        }

        /// <summary>Makes the processing bill's flow cards and sends (SendType 2: to stock) good and bad pieces from the first.</summary>
        void SendFromFirstCard(int processing, decimal good, decimal bad)
        {
            var manager = new SC_FlowCardManager();
            int made;
            // made receives a count from the manager, which is not checked here.
            manager.Create_SC_FlowCard(processing, out made);
            // The smallest card id among the cards of this bill's lines is taken as the first
            // card.
            int card = Convert.ToInt32(db.Scalar("select min(InFlowCardID) from SC_FlowCard where SysNo_ProcessingDtl in (select SysNo from SC_ProcessingDtl where InProcessingID = " + processing + ")"));
            // The table holds only the columns the send row uses, all added with the default
            // string type.
            var sends = new DataTable("SC_FlowCardSend");
            foreach (string column in new[] { "SysNo", "InFlowCardID", "DealUser", "DoDate", "Quantity_Y", "Quantity_N", "SendType" })
                sends.Columns.Add(column);
            DataRow send = sends.NewRow();
            send["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SC_FlowCardSend");
            send["InFlowCardID"] = card;
            send["DealUser"] = UserInfo.InUserID;
            send["DoDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            send["Quantity_Y"] = good;
            send["Quantity_N"] = bad;
            send["SendType"] = "2";
            sends.Rows.Add(send);
            // The send must be stored, or the totals checked later would be zero.
            Assert.True(manager.AddSC_FlowCardSend(send));
        }

        /// <summary>生产加工汇总 by goods (type 13, SC_ProcessingStatisticsView's filter): only the approved bill counts.</summary>
        [Fact]
        public void ProcessingSummaryByGoodsCountsApprovedBills()
        {
            // Approved bill: 10 in process and 4 finished. The unapproved bill of 7 must not reach
            // any total.
            Processing(true, 10, 4, 0);
            Processing(false, 7, 0, 0);
            // The filter includes the goods name 纸箱, so the fixture's goods must carry that name.
            string filter = " and  A.InGoodsID= " + db.Goods + " and  B.GoodsName = '纸箱'  and  InCompanyID=" + UserInfo.InCompanyID;
            DataTable t = db.Report("[usp_GetSCStatisticsAnalyseData]", 13, "SC_ProcessingList", filter, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(db.Goods, Convert.ToInt32(t.Rows[0]["货品INID"]));
            Assert.Equal(10m, Convert.ToDecimal(t.Rows[0]["加工数量"]));
            Assert.Equal(4m, Convert.ToDecimal(t.Rows[0]["完工数量"]));
            // 6 is the 10 in process minus the 4 finished.
            Assert.Equal(6m, Convert.ToDecimal(t.Rows[0]["未完工数量"]));
        }

        /// <summary>委外加工 by factory (type 19, SC_ExtendWorkStatisticsView: A the bill, E its company).</summary>
        [Fact]
        public void ExtendWorkSummaryByFactory()
        {
            // Inserts a new factory company and reads its id back with max.
            db.Execute("insert into Base_FactoryCompany (FactoryCompanyID, FactoryCompanyName, Dr) values ('F36', '协作厂', 0)");
            int factory = Convert.ToInt32(db.Scalar("select max(InFactoryCompanyID) from Base_FactoryCompany"));
            var manager = new SC_ExtendWorkManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow row = ds.Tables["SC_ExtendWork"].Rows[0];
            row["InFactoryCompanyID"] = factory;
            row["InGoodsID"] = db.Goods;
            row["ProcessQuantity"] = 30m;
            row["FinishQuantity"] = 12m;
            Assert.True(manager.SaveBill());
            // Approved after saving, using the key the manager filled into the head row.
            Approve("SC_ExtendWork", "InExtendWorkID", row["InExtendWorkID"]);
            DataTable t = db.Report("[usp_GetSCStatisticsAnalyseData]", 19, "SC_ExtendWorkList",
                " and  A.InFactoryCompanyID= " + factory + " and  E.InCompanyID=" + UserInfo.InCompanyID, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal("协作厂", t.Rows[0]["委外企业名称"]);
            Assert.Equal(30m, Convert.ToDecimal(t.Rows[0]["加工数量"]));
            // 18 is the 30 in process minus the 12 finished.
            Assert.Equal(18m, Convert.ToDecimal(t.Rows[0]["未完工数量"]));
        }

        /// <summary>派工 by product line (type 23): 次数 counts the arrangements, not their workers; the details (type 28)
        /// are one row per worker.</summary>
        [Fact]
        public void ManArrangeCountsArrangementsPerProductLine()
        {
            db.Execute("insert into SC_ProductLine (ProductLineID, ProductLineName, Dr) values ('PL36', '包装线', 0)");
            int line = Convert.ToInt32(db.Scalar("select max(InProductLineID) from SC_ProductLine"));
            // Makes two arrangements on the same line, with 2 and 1 workers.
            foreach (int workers in new[] { 2, 1 })
            {
                var manager = new SC_ManArrangeManager();
                var ds = new DataSet();
                manager.LoadBill(0, ds);
                manager.NewBill(ds);
                DataRow row = ds.Tables["SC_ManArrange"].Rows[0];
                row["InProductLineID"] = line;
                row["InGoodsID"] = db.Goods;
                for (int i = 0; i < workers; i++)
                {
                    DataRow worker = ds.Tables["SC_ManArrangeDtl"].NewRow();
                    // Each worker line takes the head's key, so it saves under this arrangement.
                    worker["InManArrangerID"] = row["InManArrangerID"];
                    worker["WorkUser"] = UserInfo.InUserID;
                    ds.Tables["SC_ManArrangeDtl"].Rows.Add(worker);
                }
                Assert.True(manager.SaveBill());
                Approve("SC_ManArrange", "InManArrangerID", row["InManArrangerID"]);
            }
            string filter = " and  A.InProductLineID= " + line + " and  F.InCompanyID=" + UserInfo.InCompanyID;
            DataTable t = db.Report("[usp_GetSCStatisticsAnalyseData]", 23, "SC_ManArrangeList", filter, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal("包装线", t.Rows[0]["生产线名称"]);
            // 2 is the number of arrangements; counting workers would give 3.
            Assert.Equal(2, Convert.ToInt32(t.Rows[0]["次数"]));
            DataTable lines = db.Report("[usp_GetSCStatisticsAnalyseData]", 28, "SC_ManArrangeList", filter + " and  B.WorkUser= " + UserInfo.InUserID, UserInfo.InUserID);
            // The details give one row per worker, 2 + 1 = 3, all for the current user.
            Assert.Equal(3, lines.Rows.Count);
            // The first row carries the fixture user's display name.
            Assert.Equal("系统管理员", lines.Rows[0]["员工姓名"]);
        }

        /// <summary>工序处理卡 by card number (type 29): the cards of one processing bill share its number; 报送 sums their sends.</summary>
        [Fact]
        public void FlowCardSummarySumsTheSendsOfTheCardNumber()
        {
            // Approved bill of 8 with operations 1 and 2, which gives two cards under one card
            // number.
            int processing = Processing(true, 8, 0, 0, 1, 2);
            // Sends 5 good and 1 bad piece from the first card only; the card number's totals must
            // still include them.
            SendFromFirstCard(processing, 5, 1);
            string number = Convert.ToString(db.Scalar("select FlowCardNo from SC_Processing where InProcessingID = " + processing));
            DataTable t = db.Report("[usp_GetSCStatisticsAnalyseData]", 29, "SC_FlowCardList",
                " and  A.FlowCardNo='" + number + "' and  A.InComID=" + UserInfo.InCompanyID, UserInfo.InUserID);
            Assert.Single(t.Rows);
            // 工序数 counts the two cards, one per operation.
            Assert.Equal(2, Convert.ToInt32(t.Rows[0]["工序数"]));
            Assert.Equal(5m, Convert.ToDecimal(t.Rows[0]["报送正品数量"]));
            Assert.Equal(1m, Convert.ToDecimal(t.Rows[0]["报送次品数量"]));
        }

        /// <summary>计划投产 by plan (type 32, SC_ProcessingAllDtlStatisticsView): the approved plan with its approved processing
        /// bill and what its flow cards sent to stock.</summary>
        [Fact]
        public void PlanProgressListsItsProcessingAndWhatWasSentToStock()
        {
            var manager = new SC_MPSManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow row = ds.Tables["SC_MPS"].Rows[0];
            row["InGoodsID"] = db.Goods;
            row["Quantity"] = 50m;
            Assert.True(manager.SaveBill());
            // Read after SaveBill has filled the key.
            int mps = Convert.ToInt32(row["InMPSID"]);
            Approve("SC_MPS", "InMPSID", mps);
            // A processing bill of 20 with 6 finished, tied to this plan through mps and having
            // one operation.
            int processing = Processing(true, 20, 6, mps, 1);
            SendFromFirstCard(processing, 6, 0);
            DataTable t = db.Report("[usp_GetSCStatisticsAnalyseData]", 32, "SC_MPSList",
                " and  SC_MPS.InMPSID= " + mps + " and  v_Base_User.InCompanyID=" + UserInfo.InCompanyID, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(mps, Convert.ToInt32(t.Rows[0]["单据内部号"]));
            Assert.Equal(50m, Convert.ToDecimal(t.Rows[0]["计划加工数量"]));
            Assert.Equal(20m, Convert.ToDecimal(t.Rows[0]["加工数量"]));
            // Only the 6 good pieces sent to stock are counted.
            Assert.Equal(6m, Convert.ToDecimal(t.Rows[0]["报送正品数量"]));
        }

        /// <summary>产品生产完成进度 by goods (type 11, SC_MPSStatisticsView): 已完工 is what the plan's approved processing and
        /// outsourced bills finished; an unapproved processing bill adds nothing.</summary>
        [Fact]
        public void PlanFinishedCountsApprovedProcessingAndOutsourcedWork()
        {
            // A plan of 40 written directly and already approved.
            db.Execute(string.Format("insert into SC_MPS (MPSID, InGoodsID, Quantity, ReleasedQuantity, RatifyState, InComID, Dr) values ('JH36', {0}, 40, 0, 3, {1}, 0)", db.Goods, UserInfo.InCompanyID));
            int mps = Convert.ToInt32(db.Scalar("select max(InMPSID) from SC_MPS"));
            // This approved bill's 15 finished pieces count; the unapproved bill's 9 below must
            // not.
            Processing(true, 20, 15, mps);
            Processing(false, 20, 9, mps);
            // An approved outsourced bill on the same plan finishing 5, so 15 + 5 = 20 finished
            // and 40 - 20 = 20 left.
            db.Execute(string.Format("insert into SC_ExtendWork (ExtendWorkID, InMPSID, InGoodsID, ProcessQuantity, FinishQuantity, RatifyState, InComID, Dr) values ('WW36', {0}, {1}, 10, 5, 3, {2}, 0)", mps, db.Goods, UserInfo.InCompanyID));
            DataTable t = db.Report("[usp_GetSCStatisticsAnalyseData]", 11, "SC_MPSList", " and  A.InGoodsID= " + db.Goods + " and  A.InComID=" + UserInfo.InCompanyID, UserInfo.InUserID);
            Assert.Equal(20m, Convert.ToDecimal(t.Rows[0]["已完工数量"]));
            Assert.Equal(20m, Convert.ToDecimal(t.Rows[0]["未完工数量"]));
        }

        /// <summary>A type no report has (here 36) is refused with the procedure's message.</summary>
        [Fact]
        public void UnknownProductionTypeIsRefused()
        {
            // Any exception type is accepted; only its message is checked.
            Exception e = Assert.ThrowsAny<Exception>(() => db.Report("[usp_GetSCStatisticsAnalyseData]", 36, "SC_MPSList", "", UserInfo.InUserID));
            Assert.Contains("生产统计类型 36 尚无统计过程", e.Message);
        }

        int WarehouseBill(bool isIn, DateTime time, decimal quantity, decimal money)
        {
            // In-bills and out-bills share one layout and differ only in their table and key
            // names.
            string table = isIn ? "CK_StorageInBill" : "CK_StorageOutBill", key = isIn ? "InStorageInBillID" : "InStorageOutBillID";
            var ds = new DataSet();
            var inManager = new CK_StorageInBillManager();
            var outManager = new CK_StorageOutBillManager();
            if (isIn) { inManager.LoadBill(0, ds); inManager.NewBill(ds); }
            else { outManager.LoadBill(0, ds); outManager.NewBill(ds); }
            DataRow row = ds.Tables[table].Rows[0];
            row["InBillTypeID"] = isIn ? 6 : 14;
            row["StorageBillTime"] = time;
            DataRow line = ds.Tables[table + "Dtl"].NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(table + "Dtl");
            line[key] = row[key];
            line["InGoodsID"] = db.Goods;
            line["InWareHouseID"] = 1;
            line["Quantity"] = quantity;
            // AmountMoney is the line's total value, which the report uses for costing.
            line["AmountMoney"] = money;
            ds.Tables[table + "Dtl"].Rows.Add(line);
            Assert.True(isIn ? inManager.SaveBill() : outManager.SaveBill());
            Approve(table, key, row[key]);
            return Convert.ToInt32(row[key]);
        }

        /// <summary>出入库明细 (usp_CK_StroageInAndOutDtlStatics): a 期初结存 row (InBillTypeName 0) with the balance before the
        /// period, then the period's lines; the out line costs at the average of the opening and the period's receipts.</summary>
        [Fact]
        public void InAndOutDetailStartsWithTheOpeningBalance()
        {
            // Before the period: 10 pieces worth 100, which become the opening balance row.
            WarehouseBill(true, new DateTime(2025, 1, 5), 10, 100);
            // Inside the period: 10 more pieces worth 140.
            WarehouseBill(true, new DateTime(2025, 2, 5), 10, 140);
            // 5 pieces go out inside the period; the report costs them at the average price, not
            // at this bill's own 90.
            int outBill = WarehouseBill(false, new DateTime(2025, 2, 10), 5, 90);
            string goods = " and  V_Base_Goods.InGoodsID= " + db.Goods;
            DataSet ds = new DataSet();
            // The procedure fills a table named tempnew, so that table must exist in the DataSet
            // first.
            ds.Tables.Add("tempnew");
            // Passes the period bounds, then the company and goods filter, then the goods filter
            // again as the last argument.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_CK_StroageInAndOutDtlStatics]", ds, "tempnew",
                new DateTime(2025, 2, 1), new DateTime(2025, 2, 28), " and  V_Base_User.InCompanyID=" + UserInfo.InCompanyID + goods, goods);
            DataTable t = ds.Tables[0];
            Assert.Equal(3, t.Rows.Count);
            // Row 0 is the opening balance, marked by InBillTypeName 0.
            Assert.Equal(0, Convert.ToInt32(t.Rows[0]["InBillTypeName"]));
            Assert.Equal(10m, Convert.ToDecimal(t.Rows[0]["LastQuantity"]));
            Assert.Equal(100m, Convert.ToDecimal(t.Rows[0]["LastMoney"]));
            Assert.Equal(140m, Convert.ToDecimal(t.Rows[1]["inAmountMoney"]));
            Assert.Equal(outBill, Convert.ToInt32(t.Rows[2]["InStorageBillID"]));
            // Average cost is (100 + 140) / (10 + 10) = 12 per piece, so the 5 pieces out cost 5 ×
            // 12 = 60.
            Assert.Equal(12m, Convert.ToDecimal(t.Rows[2]["outCostPrice"]));
            Assert.Equal(60m, Convert.ToDecimal(t.Rows[2]["outCostMoney"]));
        }
    }
}
