using System;
using System.Data;
using MELVIMEX.SolveZa;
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

        void InBill(int ratifyState, decimal quantity, decimal money)
        {
            db.Execute(string.Format("insert into CK_StorageInBill (StorageInBillID, InBillTypeID, RatifyState, SaleUser, StorageBillTime, InCompanyID, InComID, Dr) " +
                "values ('RK36', 23, {0}, {1}, getdate(), {2}, {3}, 0)", ratifyState, UserInfo.InUserID, db.Supplier, UserInfo.InCompanyID));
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
    }
}
