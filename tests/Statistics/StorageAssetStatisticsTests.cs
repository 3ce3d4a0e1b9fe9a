using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.Statistics
{
    /// <summary>
    /// The warehouse analysis (CK_StorageInBill_PurchaseIn*StatisticsView) and the asset reports (FA_*StatisticsView)
    /// computed from bills entered through the modules' tables, called with the screens' filters.
    /// </summary>
    [Collection("SysParameter")]
    public class StorageAssetStatisticsTests : IClassFixture<StatisticsDatabase>
    {
        readonly StatisticsDatabase db;

        public StorageAssetStatisticsTests(StatisticsDatabase db)
        {
            this.db = db;
            db.Execute("delete from CK_StorageInBillDtl");
            db.Execute("delete from CK_StorageInBill");
        }

        void InBill(int ratifyState, decimal quantity, decimal money, int type = 23)
        {
            db.Execute(string.Format("insert into CK_StorageInBill (StorageInBillID, InBillTypeID, RatifyState, SaleUser, StorageBillTime, InCompanyID, InComID, Dr) " +
                "values ('RK36', {4}, {0}, {1}, getdate(), {2}, {3}, 0)", ratifyState, UserInfo.InUserID, db.Supplier, UserInfo.InCompanyID, type));
            int bill = Convert.ToInt32(db.Scalar("select max(InStorageInBillID) from CK_StorageInBill"));
            db.Execute(string.Format("insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, InWareHouseID, Quantity, AmountMoney, TotalMoney, Dr) " +
                "values ({0}, {1}, 1, {2}, {3}, {3}, 0)", bill, db.Goods, quantity, money));
        }

        /// <summary>采购入库按供应商统计 (type 11) with the screen's filter: A the bill, C the line, D the goods, E the company.</summary>
        [Fact]
        public void PurchaseInSummaryBySupplierCountsApprovedBills()
        {
            InBill(3, 8, 80);
            InBill(1, 5, 50);
            string filter = "  and (A.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) OR ( FunctionID='CK_StorageInBillView' and IsSysBill =0))" +
                " and  C.InWareHouseID= 1 and  D.GoodsName = '纸箱'  and  A.InCompanyID= " + db.Supplier + " and  E.InCompanyID=" + UserInfo.InCompanyID;
            DataTable t = db.Report("[usp_GetStorageStatisticsAnalyseData]", 11, "CK_StorageInBillList", filter, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(db.Supplier, Convert.ToInt32(t.Rows[0]["供应商INID"]));
            Assert.Equal(8m, Convert.ToDecimal(t.Rows[0]["数量"]));
            Assert.Equal(80m, Convert.ToDecimal(t.Rows[0]["价税合计"]));
        }

        /// <summary>销售退货入库明细 by client (type 81, the screen names no bill type) lists the sales return (15, 4 pieces) only;
        /// 仓库入库统计 by supplier (type 11, the screen's types) counts the purchase in-bill (6, 9 pieces) only.</summary>
        [Fact]
        public void InReportsByCompanyTakeTheirOwnKindOfBills()
        {
            InBill(3, 9, 90, 6);
            InBill(3, 4, 40, 15);
            DataTable t = db.Report("[usp_GetStorageStatisticsAnalyseData]", 81, "CK_StorageInBillList", "", UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(4m, Convert.ToDecimal(t.Rows[0]["Quantity"]));
            t = db.Report("[usp_GetStorageStatisticsAnalyseData]", 11, "CK_StorageInBillList",
                "  and (A.InBillTypeID in  (23,6,31,33,55,57,48,53,72,75,45,50,15) OR ( FunctionID='CK_StorageInBillView' and IsSysBill =0))", UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(9m, Convert.ToDecimal(t.Rows[0]["数量"]));
        }

        /// <summary>采购入库明细 by goods (type 22): one row per line, G the company; a goods filter that matches nothing gives none.</summary>
        [Fact]
        public void PurchaseInLinesByGoods()
        {
            InBill(3, 2, 20);
            DataTable t = db.Report("[usp_GetStorageStatisticsAnalyseData]", 22, "CK_StorageInBillList", " and B.InBillTypeID=23 and G.InCompanyID=" + UserInfo.InCompanyID, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal("RK36", t.Rows[0]["单号"]);
            Assert.Equal("华南原料", t.Rows[0]["供应商名称"]);
            Assert.Empty(db.Report("[usp_GetStorageStatisticsAnalyseData]", 22, "CK_StorageInBillList", " and C.GoodsName = '无此货品'", UserInfo.InUserID).Rows);
        }

        /// <summary>仓库入库明细 by goods (type 22, bills of every kind): each line names its bill's company from the table of its kind,
        /// the purchase (6) a supplier, the sales return (15) a client, the 委外 in-bill (36) a 委外企业.</summary>
        [Fact]
        public void InLinesNameEachBillsOwnCompany()
        {
            InBill(3, 1, 10, 6);
            InBill(3, 2, 20, 15);
            InBill(3, 3, 30, 36);
            db.Execute("insert into Base_FactoryCompany (FactoryCompanyID, FactoryCompanyName, Dr) values ('F36', '外协加工厂', 0)");
            db.Execute("update CK_StorageInBill set InCompanyID = (select max(InClientID) from Base_Client where ClientID = '零售客户') where InBillTypeID = 15");
            db.Execute("update CK_StorageInBill set InCompanyID = (select max(InFactoryCompanyID) from Base_FactoryCompany) where InBillTypeID = 36");
            DataTable t = db.Report("[usp_GetStorageStatisticsAnalyseData]", 22, "CK_StorageInBillList", "", UserInfo.InUserID);
            Assert.Equal(new object[] { "华南原料", "零售客户", "外协加工厂" }, new object[] { t.Rows[0]["供应商名称"], t.Rows[1]["供应商名称"], t.Rows[2]["供应商名称"] });
        }

        /// <summary>Approved out bills of this month, one per bill type, each with one line of that many of the goods.</summary>
        void OutBill(params int[] types)
        {
            db.Execute("delete from CK_StorageOutBillDtl");
            db.Execute("delete from CK_StorageOutBill");
            foreach (int type in types)
            {
                db.Execute(string.Format("insert into CK_StorageOutBill (StorageOutBillID, InBillTypeID, RatifyState, StorageBillTime, InCompanyID, InComID, Dr) " +
                    "values ('CK36', {0}, 3, getdate(), {1}, {2}, 0)", type, db.Supplier, UserInfo.InCompanyID));
                db.Execute(string.Format("insert into CK_StorageOutBillDtl (InStorageOutBillID, InGoodsID, InWareHouseID, Quantity, TotalMoney, Dr) " +
                    "values ({0}, {1}, 1, {2}, 10, 0)", db.Scalar("select max(InStorageOutBillID) from CK_StorageOutBill"), db.Goods, type));
            }
        }

        /// <summary>采购退货出库统计 by goods (type 32, the screen names no bill type): only the purchase-return out bill (type 8, 8 pieces) counts, not the sales out bill (14).</summary>
        [Fact]
        public void PurchaseReturnSummaryLeavesOutOtherOutBills()
        {
            OutBill(8, 14);
            DataTable t = db.Report("[usp_GetStorageStatisticsAnalyseData]", 32, "CK_StorageOutBillList", "", UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(8m, Convert.ToDecimal(t.Rows[0]["数量"]));
        }

        /// <summary>仓库出库统计 by client (type 51, all the screen's types): the purchase return (8 pieces, its company a supplier) is no client's; the other out bill (14) counts.</summary>
        [Fact]
        public void OutSummaryByClientLeavesOutPurchaseReturns()
        {
            OutBill(8, 14);
            DataTable t = db.Report("[usp_GetStorageStatisticsAnalyseData]", 51, "CK_StorageOutBillList",
                "  and (A.inBillTypeID in(14,32,34,49,56,58,52,68,71,76,8,51,44)  OR (FunctionID='CK_StorageOutBillView' and IsSysBill =0)) ", UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(14m, Convert.ToDecimal(t.Rows[0]["数量"]));
        }

        /// <summary>年度出入库综合统计 opens on the current year (its year list holds the years as numbers): this month's out line (a sales out bill, 14 pieces) shows.</summary>
        [Fact]
        public void YearStorageOpensOnTheCurrentYear()
        {
            OutBill(14);
            using (var view = (Form)Activator.CreateInstance(Type.GetType("MELVIMEX.Statistics.View.YearStorageStatisticsView, MELVIMEX.Statistics.View", true)))
            {
                view.Show();
                var grid = (DataGridView)view.GetType().GetField("xfDataGridView").GetValue(view);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(14m, Convert.ToDecimal(grid.Rows[0].Cells["出库_" + DateTime.Now.Month].Value));
            }
        }

        /// <summary>The main form finds an open report by its Name = the menu row's FunctionID: a Name copied from another report
        /// would bring that one to the front instead.</summary>
        [Theory]
        [InlineData("CK_StorageOutBill_SalesOut2StatisticsView")]
        [InlineData("CK_StorageOutBill_SalesOut2DtlStatisticsView")]
        [InlineData("CW_BankAllDtlStatisticsView")]
        public void ReportFormIsNamedAsItsMenuRow(string functionID)
        {
            using (var view = (Form)Activator.CreateInstance(Type.GetType("MELVIMEX.Statistics.View." + functionID + ", MELVIMEX.Statistics.View", true)))
                Assert.Equal(functionID, view.Name);
        }

        /// <summary>With 采购入库统计 / 采购入库明细 open in the main window, the main form's look-up for 仓库入库统计 / 仓库入库明细统计
        /// (by the menu row's FunctionID) finds no open screen, so their menu rows open them.</summary>
        [Theory]
        [InlineData("CK_StorageInBill_PurchaseIn2StatisticsView", "CK_StorageInBill_PurchaseInStatisticsView")]
        [InlineData("CK_StorageInBill_PurchaseInDtl2StatisticsView", "CK_StorageInBill_PurchaseInDtlStatisticsView")]
        public void OpenPurchaseReportLeavesTheWarehouseReportToOpen(string open, string functionID)
        {
            TraceBackRecall.MainForm main = TraceBackRecall.MainForm.GetInstance;
            main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "MainForm_Shown");
            try
            {
                main.Show();
                ((BaseForm)Activator.CreateInstance(Type.GetType("MELVIMEX.Statistics.View." + open + ", MELVIMEX.Statistics.View", true))).Show(main.dockPanel);
                Assert.True((bool)typeof(TraceBackRecall.MainForm).GetMethod("IsExistAndActiveForm", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { functionID }));
            }
            finally
            {
                main.IsShowDialog = false;
                main.Close();
                main.Dispose();
            }
        }

        /// <summary>资产分类汇总表: a card quit in the period is 本期减少 and leaves 期末; its depreciation lowers 期末净值 while kept.</summary>
        [Fact]
        public void AssetSummaryCountsQuitAndDepreciation()
        {
            db.Execute("delete from FA_AssetQuitDtl");
            db.Execute("delete from FA_AssetDepreciationDtl");
            db.Execute("delete from FA_AssetInfo");
            int type = Convert.ToInt32(db.Scalar("select min(InAssetTypeID) from FA_AssetType"));
            db.Execute(string.Format("insert into FA_AssetInfo (AssetInfoName, InAssetTypeID, Quantity, OriginalCost, AssetBarCode, InCompanyID, RegisterDate, Dr) " +
                "values ('笔记本', {0}, 1, 5000, 'FA36A', {1}, '2026-01-10', 0), ('打印机', {0}, 1, 1200, 'FA36B', {1}, '2026-01-10', 0)", type, UserInfo.InCompanyID));
            db.Execute("insert into FA_AssetDepreciation (AssetDepreciationID, DepreciationMonth, RatifyState, Dr) values ('ZJ36', '2026-03-01', 3, 0)");
            db.Execute("insert into FA_AssetDepreciationDtl (InAssetDepreciationID, AssetBarCode, MonthDepreciationValue, Dr) select max(InAssetDepreciationID), 'FA36A', 100, 0 from FA_AssetDepreciation");
            db.Execute("insert into FA_AssetQuit (AssetQuitID, QuitDate, RatifyState, Dr) values ('TC36', '2026-03-15', 3, 0)");
            db.Execute("insert into FA_AssetQuitDtl (InAssetQuitID, AssetBarCode, Dr) select max(InAssetQuitID), 'FA36B', 0 from FA_AssetQuit");
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_FA_AssetInfoStatistics]", ds, "tempnew",
                new object[] { new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), " and FA_AssetInfo.InCompanyID=" + UserInfo.InCompanyID });
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(2m, Convert.ToDecimal(row["期初数量"]));
            Assert.Equal(1200m, Convert.ToDecimal(row["本期减少原值金额"]));
            Assert.Equal(1m, Convert.ToDecimal(row["期末数量"]));
            Assert.Equal(4900m, Convert.ToDecimal(row["期末净值"]));
        }
        /// <summary>收款按账户统计 (type 26, CW_GatheringStatisticsView: B the receipt, A its account line, G the company):
        /// only receipts (bill type 40) count, not refunds (41).</summary>
        [Fact]
        public void ReceiptSummaryByAccount()
        {
            db.Execute("delete from CW_GatheringDtl");
            db.Execute("delete from CW_Gathering");
            int account = Convert.ToInt32(db.Scalar("select min(InSubjectID) from CW_AccountantSubject"));
            foreach (int billType in new[] { 40, 41 })
            {
                db.Execute(string.Format("insert into CW_Gathering (GatheringID, BillTime, InCompanyID, InUserID, InBillTypeID, RatifyState, InComID, Dr) " +
                    "values ('SK36', getdate(), 1, {0}, {1}, 3, {2}, 0)", UserInfo.InUserID, billType, UserInfo.InCompanyID));
                db.Execute(string.Format("insert into CW_GatheringDtl (InGatheringID, InSubjectID, Money, FeeDtl, Dr) " +
                    "select max(InGatheringID), {0}, 300, 2, 0 from CW_Gathering", account));
            }
            DataTable t = db.Report("[usp_GetCWStatisticsAnalyseData]", 26, "CW_GatheringList",
                " and  A.InSubjectID= " + account + " and  B.InUserID= " + UserInfo.InUserID + " and G.InCompanyID=" + UserInfo.InCompanyID, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(account, Convert.ToInt32(t.Rows[0]["账户INID"]));
            Assert.Equal(300m, Convert.ToDecimal(t.Rows[0]["金额"]));
            Assert.Equal(2m, Convert.ToDecimal(t.Rows[0]["手续费"]));
        }
        /// <summary>销售开单按业务员统计 (type 13, XS_BillStatisticsView: A the bill, B its line, D the company, G the goods):
        /// gift lines are left out by the screen's B.IsGift filter.</summary>
        [Fact]
        public void SalesBillSummaryBySalesMan()
        {
            db.Execute("delete from XS_SalesBillDtl");
            db.Execute("delete from XS_SalesBill");
            db.Execute(string.Format("insert into XS_SalesBill (SalesBillID, SalesBillTime, InClientID, SalesMan, RatifyState, InComID, Dr) " +
                "values ('XS36', getdate(), 0, {0}, 3, {1}, 0)", UserInfo.InUserID, UserInfo.InCompanyID));
            db.Execute(string.Format("insert into XS_SalesBillDtl (InSalesBillID, InGoodsID, Quantity, AmountMoney, TotalMoney, IsGift, Dr) " +
                "select max(InSalesBillID), {0}, 4, 40, 44, 0, 0 from XS_SalesBill union all select max(InSalesBillID), {0}, 1, 0, 0, 1, 0 from XS_SalesBill", db.Goods));
            string filter = " and A.SalesMan= " + UserInfo.InUserID + " and B.IsGift=0 and G.GoodsName = '纸箱' and D.InCompanyID=" + UserInfo.InCompanyID;
            DataTable t = db.Report("[usp_GetSalesStatisticsAnalyseData]", 13, "XS_SalesBillList", filter, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(UserInfo.InUserID, Convert.ToInt32(t.Rows[0]["业务员INID"]));
            Assert.Equal(4m, Convert.ToDecimal(t.Rows[0]["数量"]));
            Assert.Equal(44m, Convert.ToDecimal(t.Rows[0]["价税合计"]));
        }

        /// <summary>年度出入库统计: the in- and out-quantities land in their month's columns (入库_m / 出库_m).</summary>
        [Fact]
        public void YearStorageByMonth()
        {
            db.Execute("delete from CK_StorageOutBillDtl");
            db.Execute("delete from CK_StorageOutBill");
            db.Execute(string.Format("insert into CK_StorageInBill (StorageInBillID, InBillTypeID, RatifyState, StorageBillTime, InComID, Dr) values ('RK36', 23, 3, '2025-03-05', {0}, 0)", UserInfo.InCompanyID));
            db.Execute(string.Format("insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, Quantity, Dr) select max(InStorageInBillID), {0}, 9, 0 from CK_StorageInBill", db.Goods));
            db.Execute(string.Format("insert into CK_StorageOutBill (StorageOutBillID, InBillTypeID, RatifyState, StorageBillTime, InComID, Dr) values ('CK36', 14, 3, '2025-07-01', {0}, 0)", UserInfo.InCompanyID));
            db.Execute(string.Format("insert into CK_StorageOutBillDtl (InStorageOutBillID, InGoodsID, Quantity, Dr) select max(InStorageOutBillID), {0}, 2, 0 from CK_StorageOutBill", db.Goods));
            DataSet ds = new DataSet();
            ds.Tables.Add("YearStorage");
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_YearStorageStatistics]", ds, new string[] { "YearStorage" },
                new object[] { 2025, UserInfo.InCompanyID, "InGoodsID in (" + db.Goods + ")" });
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(9m, Convert.ToDecimal(row["入库_3"]));
            Assert.Equal(2m, Convert.ToDecimal(row["出库_7"]));
            Assert.Equal(0m, Convert.ToDecimal(row["入库_7"]));
        }
        /// <summary>出入库综合统计: 成本价 is the average of the opening and the period's receipts; the last row is 总计.</summary>
        [Fact]
        public void InAndOutCostsAtAveragePrice()
        {
            db.Execute("delete from CK_StorageOutBillDtl");
            db.Execute("delete from CK_StorageOutBill");
            foreach (var bill in new[] { new { Date = "2025-01-05", Quantity = 10, Money = 100 }, new { Date = "2025-02-05", Quantity = 10, Money = 140 } })
            {
                db.Execute(string.Format("insert into CK_StorageInBill (StorageInBillID, InBillTypeID, RatifyState, StorageBillTime, InComID, Dr) values ('RK36', 6, 3, '{0}', {1}, 0)", bill.Date, UserInfo.InCompanyID));
                db.Execute(string.Format("insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, InWareHouseID, Quantity, AmountMoney, Dr) select max(InStorageInBillID), {0}, 1, {1}, {2}, 0 from CK_StorageInBill", db.Goods, bill.Quantity, bill.Money));
            }
            db.Execute(string.Format("insert into CK_StorageOutBill (StorageOutBillID, InBillTypeID, RatifyState, StorageBillTime, InComID, Dr) values ('CK36', 14, 3, '2025-02-10', {0}, 0)", UserInfo.InCompanyID));
            db.Execute(string.Format("insert into CK_StorageOutBillDtl (InStorageOutBillID, InGoodsID, InWareHouseID, Quantity, AmountMoney, Dr) select max(InStorageOutBillID), {0}, 1, 5, 90, 0 from CK_StorageOutBill", db.Goods));
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_CK_StroageInAndOutStatics]", ds, "tempnew",
                new object[] { new DateTime(2025, 2, 1), new DateTime(2025, 2, 28), " and V_Base_User.InCompanyID=" + UserInfo.InCompanyID + " and V_Base_Goods_Statistics.GoodsName = '纸箱'" });
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(10m, Convert.ToDecimal(row["期初数量"]));
            Assert.Equal(12m, Convert.ToDecimal(row["成本价"]));
            Assert.Equal(60m, Convert.ToDecimal(row["成本金额"]));
            Assert.Equal(180m, Convert.ToDecimal(row["期末金额"]));
            Assert.Equal("总计", ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["货品名称"]);
        }
    }
}
