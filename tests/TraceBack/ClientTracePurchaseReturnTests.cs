using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.TraceBack.Logic;
using Xunit;

namespace Tests.TraceBack
{
    /// <summary>
    /// 经销商追溯 / 追溯召回报表's 出库单 (proc_TracBackRecallClient): a code sent back to its supplier on a purchase return.
    /// </summary>
    [Collection("SysParameter")]
    public class ClientTracePurchaseReturnTests : IClassFixture<TraceBackDatabase>
    {
        public ClientTracePurchaseReturnTests(TraceBackDatabase db)
        {
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        [Fact]
        public void ClientTraceLeavesOutPurchaseReturns()
        {
            // the code's sale (OUT9001) and a purchase return (type 8) whose company is the supplier 9001, not a client
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql("insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InComID, InCompanyID, InBillTypeID) values (9002, 'RT9002', 1, 9001, 8)");
            da.ExecuteSql("insert into CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, Quantity) values (9002, 9002, 9001, 1)");
            da.ExecuteSql("insert into CK_StorageOutBillBarCode (ParentSysNo, InGoodsID, BarCodeValue) values (9002, 9001, '" + TraceBackDatabase.Code + "')");

            DataSet ds = new DataSet();
            for (int i = 0; i < 5; i++) ds.Tables.Add("t" + i);
            TraceManagementManager.TracBackRecallClient(TraceBackDatabase.Code, ds);

            Assert.Equal("OUT9001", ((DataRow)Assert.Single(ds.Tables[3].Rows))["StorageOutBillID"]);
            Assert.Equal(3m, System.Convert.ToDecimal(((DataRow)Assert.Single(ds.Tables[4].Rows))["Quantity"]));
        }
    }
}
