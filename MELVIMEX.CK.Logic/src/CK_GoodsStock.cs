/*
 * Reads and changes the stock rows that CK_GoodsStock keeps per goods item and warehouse, and
 * reads batch quantities from CK_GoodsStockBatch. Each Update method opens a transaction on the
 * inherited DataAccess and passes the quantity change to a stored procedure. It rolls back and
 * rethrows only when that call fails, and it never commits. The other members build SQL text or
 * call read procedures, and return a DataTable, a scalar, or the count that DataAccess reports.
 * Batch text placed inside SQL quotes goes through EscapeSqlText first, and several queries are
 * limited to the company in UserInfo.InCompanyID.
 */
using System;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 仓存数量
    /// </summary>
    public class CK_GoodsStock:DataObjectBase
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始文本</param>
        /// <returns></returns>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal, so A'1
            // becomes A''1. Null stays null, and string.Format then writes it as an empty literal
            // ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 修改库存方法
        /// <summary>
        /// 更新库存
        /// </summary>
        /// <param name="sysNO">商品ID</param>
        /// <param name="stockAmount">库存数量</param>
        public void UpdateStorageMaterialStock(float stockAmount, int sysNO, bool isRatiy)
        {
            // The transaction starts on the shared DataAccess before the procedure runs. This
            // method does not commit it, so after a successful call the transaction stays open for
            // the caller to end.
            base.DataAccess.BeginTransaction();
            try
            {
                // Arguments reach the procedure by position, so the order amount, goods ID, ratify
                // flag has to match the procedure's parameter list.
                base.DataAccess.GetDataTableByProc("[proc_CK_StorageMaterialStock]",
                    new object[] { stockAmount, sysNO , isRatiy});
            }
            catch (System.Exception)
            {
                // Rollback runs before the rethrow so the failed change is undone. The bare throw
                // keeps the original exception and stack trace.
                base.DataAccess.Rollback();
                throw;
            }
        }
        /// <summary>
        /// 更新库退料仓存
        /// </summary>
        /// <param name="sysNO">商品ID</param>
        /// <param name="stockAmount">库存数量</param>
        public void UpdateStorageMaterialBackStock(float stockAmount,int inStorMaterielBillID, int sysNO, bool isRatiy)
        {
            // Uses the same begin, call, and rollback-on-failure pattern as
            // UpdateStorageMaterialStock, and also leaves the transaction open on success.
            base.DataAccess.BeginTransaction();
            try
            {
                // The material bill ID goes second, between amount and goods ID, to match the
                // procedure's positional parameters.
                base.DataAccess.GetDataTableByProc("[proc_CK_StorageMaterialBackStock]",
                    new object[] { stockAmount, inStorMaterielBillID, sysNO, isRatiy });
            }
            catch (System.Exception)
            {
                base.DataAccess.Rollback();
                throw;
            }
        }
        /// <summary>
        /// 修改调拨库存
        /// </summary>
        /// <param name="stockAmount">数量</param>
        /// <param name="sysNO">商品标识</param>
        /// <param name="isRatiy">是否审核</param>
        public void UpdateStockTransfer(float stockAmount,int sysNO,bool isRatiy)
        {
            // Uses the same transaction pattern, with no commit here, and sends the transfer
            // quantity to proc_CK_TransferStock.
            base.DataAccess.BeginTransaction();
            try
            {
                base.DataAccess.GetDataTableByProc("[proc_CK_TransferStock]",
                   new object[] { stockAmount, sysNO, isRatiy });
            }
            catch (System.Exception)
            {
                base.DataAccess.Rollback();
                throw;
            }
        }
        /// <summary>
        /// 修改日配销售出库库存
        /// </summary>
        /// <param name="stockAmount">数量</param>
        /// <param name="sysNO">商品标识</param>
        /// <param name="inBillID">单据ID</param>
        /// <param name="isRatiy">是否审核</param>
        /// <param name="inBillTypeID">单据类型ID</param>
        public void UpdateStockDailyReceive(float stockAmount, int sysNO, int inBillID, bool isRatiy, int inBillTypeID)
        {
            base.DataAccess.BeginTransaction();
            try
            {
                // Bill type 46 goes to the storage-out procedure. Every other type ID, including 0
                // or unknown values, goes to the back-to-storage-in procedure with the same four
                // arguments.
                if (inBillTypeID == 46)
                {
                    base.DataAccess.GetDataTableByProc("[proc_CK_DailyReceiveStorageOut]",
                        new object[] { stockAmount, sysNO, inBillID, isRatiy });
                }
                else
                {
                    base.DataAccess.GetDataTableByProc("[proc_CK_DailyBackStorageIn]",
                        new object[] { stockAmount, sysNO, inBillID, isRatiy });
                }
            }
            catch (System.Exception)
            {
                base.DataAccess.Rollback();
                throw;
            }
        }

        /// <summary>
        /// 修改仓存耗损库存
        /// </summary>
        /// <param name="stockAmount">数量</param>
        /// <param name="sysNO">商品标识</param>
        /// <param name="isRatiy">是否审核</param>
        public void UpdateStroageLossStock(float stockAmount, int sysNO, bool isRatiy)
        {
            // Uses the same transaction pattern for stock loss: it rolls back and rethrows on
            // failure and leaves the transaction open on success.
            base.DataAccess.BeginTransaction();
            try
            {
                base.DataAccess.GetDataTableByProc("[proc_CK_StoaregeLossStock]",
                   new object[] { stockAmount, sysNO, isRatiy });
            }
            catch (System.Exception)
            {
                base.DataAccess.Rollback();
                throw;
            }
        }
        /// <summary>
        /// 增加商品库存表记录
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="stockAmount">库存数量</param>
        /// <param name="inWareHouseID">仓库ID</param>
        /// <returns></returns>
        public int InsertInGoodsStock(int inGoodsID, float stockAmount, int inWareHouseID)
        {
            // The statement has no column list, so the three values fill CK_GoodsStock's columns
            // in table order. It only succeeds while the table's insertable columns are exactly
            // goods, amount and warehouse, in that order.
            string sql = string.Format("insert into CK_GoodsStock values({0},{1},{2})", inGoodsID, stockAmount, inWareHouseID);
            // Returns what InsertScalar reports for the inserted row.
            return this.DataAccess.InsertScalar(sql);
        }
        
        #endregion

        #region 库存查询方法
        /// <summary>
        /// 获取商品仓存
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            // Delegates to the base class's GetDataObjects with no filter.
            return this.GetDataObjects(); 
        }
        /// <summary>
        /// 判断库存记录是否存在
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inWareHouseID">仓库ID</param>
        /// <returns></returns>
        public bool IsExistStock(int inGoodsID, int inWareHouseID)
        {
            // Looks up the SysNo of the stock row for this goods and warehouse pair.
            string sql = string.Format("Select SysNo from CK_GoodsStock Where inGoodsID={0} and InWareHouseID={1}", inGoodsID, inWareHouseID);
            object result = base.DataAccess.GetObject(sql);
            // No row and a NULL SysNo both count as "no stock record". Any other value, including
            // 0, means a record exists.
            if (result == null || result == System.DBNull.Value)
                return false;
            return true;
        }
        /// <summary>
        /// 查询商品相关单据
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inCompanyID">公司ID</param>
        /// <returns></returns>
        public DataTable GetGoodsStock(int inGoodsID,int inCompanyID)
        {
            // The company is matched on the warehouse's InCompanyID, so only stock in that
            // company's warehouses comes back. The left join to Base_Company only adds the company
            // name, and there is one row per warehouse holding the goods.
            string sql = string.Format("SELECT  v_Base_Goods.GoodsName,Base_Company.CompanyName,Base_WareHouse.WareHouseName,CK_GoodsStock.StockAmount FROM   CK_GoodsStock INNER JOIN Base_WareHouse ON CK_GoodsStock.InWareHouseID = Base_WareHouse.InWareHouseID INNER JOIN v_Base_Goods ON CK_GoodsStock.InGoodsID = v_Base_Goods.InGoodsID  left join  Base_Company ON Base_Company.InCompanyID = Base_WareHouse.InCompanyID  where v_Base_Goods.InGoodsID={0} and  Base_WareHouse.InCompanyID={1}", inGoodsID, inCompanyID);
            return base.DataAccess.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// Reads the CostPrice of a goods item in a warehouse, narrowed to one batch when a batch
        /// is given.
        /// </summary>
        public decimal GetWareGoodsCostPrice(int inGoodsID, int inWareHouseID, string purchaseBatch)
        {
            string sql = "";
            // Only the exact empty string skips the batch filter. Null takes the else branch and,
            // after EscapeSqlText, becomes purchaseBatch=''.
            if (purchaseBatch == "")
            {
                sql = string.Format("SELECT CostPrice  FROM  CK_GoodsStock where InGoodsID={0} and inWareHouseID={1} ", inGoodsID, inWareHouseID);
            }
            else
            {
                sql = string.Format("SELECT CostPrice  FROM   CK_GoodsStock where InGoodsID={0} and inWareHouseID={1} and purchaseBatch='{2}'", inGoodsID, inWareHouseID, EscapeSqlText(purchaseBatch));
            }
            object obj = base.DataAccess.GetObject(sql);
            // A null result becomes 0. Any other value, DBNull included, goes through
            // QConvert.ToDecimal.
            if (obj == null)
                return 0;
            else
                return QConvert.ToDecimal(obj);
        }
        /// <summary>
        /// Passes the flow card number as the only procedure argument and returns the procedure's
        /// rows.
        /// </summary>
        public DataTable GetSomeGoodsStock(string flowCardNo)
        {
            return this.DataAccess.GetDataTableByProc("proc_GetSomeGoodsStockByFlowCardNo",
                new object[] { flowCardNo });
        }
        /// <summary>
        /// 查看商品仓存日报的方法
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetGoodsStockFilter(string filter)
        {
            // The filter text goes to the procedure unchanged as its only parameter. The
            // procedure, not this class, decides what the text may contain.
            return this.DataAccess.GetDataTableByProc("proc_SelectGoodsStock",
                new string[] { filter });
        }
        /// <summary>
        /// 查询商品仓存日报报表
        /// </summary>
        /// <param name="filter">查询条件</param>
        /// <returns></returns>
        public DataTable CK_AdujstGoodsStock(string filter)
        {
            // Like GetGoodsStockFilter, but calls the adjustment report procedure with the
            // caller's filter text.
            return this.DataAccess.GetDataTableByProc("[proc_CK_AdujstGoodsStock]", new string[] { filter });
            
        }
        public DataTable GetGoodsStockInfo(string filter)
        {
            // Passes the filter text as the single argument to Proc_GetGoodsStock.
            return this.DataAccess.GetDataTableByProc("Proc_GetGoodsStock",
                new string[] { filter });
        }
        /// <summary>
        /// 获取商品的批次信息 数量和批次
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <param name="inWareHouseID"></param>
        /// <returns></returns>
        public DataTable GetBatchStock(int inGoodsID, int inWareHouseID, int inStorageOutBillID)
        {
            // The logged-in company from UserInfo is added as a fourth argument, so callers pass
            // only goods, warehouse and out-bill IDs.
            return this.DataAccess.GetDataTableByProc("proc_GetBase_GoodsBatchOut",
                new object[] { inGoodsID, inWareHouseID, inStorageOutBillID, UserInfo.InCompanyID });
        }
        /// <summary>
        /// 库存调整时，把仓存表的量同步为调整后的量
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <param name="inWareHouseID"></param>
        /// <param name="quantity"></param>
        public int AdjustStock(int inGoodsID, int inWareHouseID, decimal quantity, decimal costAmountMoney, string purchaseBatch, int fifoSysNo)
        {

            string Sql = "";
            // A non-empty batch selects rows by batch, and null also counts as non-empty here. An
            // empty batch selects rows by fifoSysNo instead. For example, purchaseBatch "" with
            // fifoSysNo 12 updates only rows with FIFOSysNo=12 for that goods and warehouse.
            if (purchaseBatch != "")
            {
                // Quantity and cost money are written inside quotes, so the database converts them
                // from text to numbers. Both columns are overwritten with the new values, not
                // added to.
                Sql = string.Format("update CK_GoodsStock set StockAmount='{0}',costAmountMoney='{1}' where inGoodsID={2} and inWareHouseID={3} and purchaseBatch='{4}'"
                   , quantity, costAmountMoney, inGoodsID, inWareHouseID, EscapeSqlText(purchaseBatch));
            }
            else
            {
                Sql = string.Format("update CK_GoodsStock set StockAmount='{0}',costAmountMoney='{1}' where inGoodsID={2} and inWareHouseID={3} and FIFOSysNo={4}"
                    , quantity, costAmountMoney, inGoodsID, inWareHouseID, fifoSysNo);
            }
           

            // Returns whatever DataAccess.Update reports for the statement.
            return base.DataAccess.Update(Sql);
        }
        /// <summary>
        /// 库存调整时，当一种商品在这种仓库没有库存时，如果这个批次已经没有库存了，还要删掉这个批次的记录这主要是针对提货单入库的时候。
        /// </summary>
        /// <param name="FIFOSysNo"></param>
        /// <param name="purchaseBatch"></param>
        public int DeleteStock(int FIFOSysNo, string purchaseBatch)
        {

            string Sql = "";
            // With a batch, every CK_GoodsStock row carrying that batch is deleted, whatever its
            // goods or warehouse. Without a batch, rows are matched only by FIFOSysNo.
            if (purchaseBatch != "")
            {
                Sql = string.Format("Delete from CK_GoodsStock where PurchaseBatch='{0}'", EscapeSqlText(purchaseBatch));
            }
            else
            {
                Sql = string.Format("Delete from CK_GoodsStock where FIFOSysNo={0}", FIFOSysNo);
            }
            return base.DataAccess.Delete(Sql);
        }

        /// <summary>
        /// 根据批次号获取商品的批次的串码列表
        /// </summary>
        /// <param name="purchaseBatch"></param>
        /// <returns></returns>
        public DataTable GetBarCodeByPurchaseBatch(string purchaseBatch)
        {
            // Passes the batch number to the procedure and returns its serial-code rows.
            return base.DataAccess.GetDataTableByProc("proc_GetPurchaseBatchBarcode", new object[] { purchaseBatch });
        }
        /// <summary>
        /// 获取商品库存的分类的数量
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <param name="inWareHouseID"></param>
        public DataTable GetGoodsStockUnitQuantity(int inGoodsID, int inWareHouseID)
        {
            // Passes goods and warehouse IDs, in that order, to proc_GetUnitQuantity.
            return base.DataAccess.GetDataTableByProc("proc_GetUnitQuantity", new object[] { inGoodsID, inWareHouseID });
        }

        /// <summary>
        /// 是否存在相同的批次
        /// </summary>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inWareHouseID">仓库ID</param>
        /// <param name="purchaseBatch">批次号</param>
        /// <param name="sysNoDtl">明细ID</param>
        /// <returns></returns>
        public int IsExistsPurchaseBatch(int inGoodsID, int inWareHouseID, string purchaseBatch, int sysNoDtl)
        {
            // Counts rows with the same goods, warehouse and batch, but skips the row whose
            // FIFOSysNo equals sysNoDtl, so a detail being edited does not count itself. For
            // example, if batch B is on FIFOSysNo 7 and 9, sysNoDtl 7 gives 1, and an ID matching
            // neither gives 2.
            string sql = "select count(*) from CK_GoodsStock where inGoodsID='{0}' and inWareHouseID='{1}' and purchaseBatch='{2}' and  FIFOSysNo<>{3}";
            sql = string.Format(sql, inGoodsID, inWareHouseID, EscapeSqlText(purchaseBatch), sysNoDtl);
            object obj = base.DataAccess.GetObject(sql);
            // The count comes back as an object and is turned into an int by QConvert.ToInt32.
            return QConvert.ToInt32(obj);
        }
        /// <summary>
        /// 根据批次号取得商品信息
        /// </summary>
        /// <param name="purchaseBatch"></param>
        /// <returns></returns>
        public DataTable GetGoodsInfo(string purchaseBatch)
        {
            // Left joins keep each stock row with this batch even when the goods, unit or
            // goods-type lookup finds nothing, and those columns are then null.
            string sql = string.Format("SELECT  Base_Goods.GoodsID, Base_Goods.GoodsName, Base_Goods.Spec,Base_Goods.Model, Base_Goods.PassDays, Base_Unit.UnitName, Base_GoodsType.GoodsTypeName FROM         CK_GoodsStock left JOIN Base_Goods ON CK_GoodsStock.InGoodsID = Base_Goods.InGoodsID left JOIN Base_Unit ON Base_Goods.InUnitID = Base_Unit.InUnitID left JOIN Base_GoodsType ON Base_Goods.InGoodsTypeID = Base_GoodsType.InGoodsTypeID where purchaseBatch='{0}'", EscapeSqlText(purchaseBatch));
            return base.DataAccess.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// Sums batch quantities from CK_GoodsStockBatch, not CK_GoodsStock, for the goods in one
        /// warehouse of the current company.
        /// </summary>
        public decimal GetWareGoodsStock(int inGoodsID, int inWareHouseID)
        {
            string sql = "";
            sql = string.Format("SELECT Sum(Quantity)  as StockAmount FROM   CK_GoodsStockBatch where InGoodsID={0} and inComID={1} and inWareHouseID={2} ", inGoodsID,UserInfo.InCompanyID,inWareHouseID);
          
            object obj = base.DataAccess.GetObject(sql);
            // A null result becomes 0, and everything else goes through QConvert.ToDecimal.
            if (obj == null)
                return 0;
            else
                return QConvert.ToDecimal(obj);
        }
        /// <summary>
        /// Reads the Quantity of one batch of the goods within the current company, from
        /// CK_GoodsStockBatch.
        /// </summary>
        public decimal GetWareGoodsStock(int inGoodsID, int inWareHouseID, string purchaseBatch)
        {
            string sql = "";
            sql = string.Format("SELECT Quantity  as StockAmount FROM   CK_GoodsStockBatch where InGoodsID={0} and inComID={1} and purchaseBatch='{2}'", inGoodsID,UserInfo.InCompanyID, EscapeSqlText(purchaseBatch));
           
            object obj = base.DataAccess.GetObject(sql);
            // Handles the result as the overload above does: null gives 0, and other values are
            // converted by QConvert.
            if (obj == null)
                return 0;
            else
                return QConvert.ToDecimal(obj);
        }
        #endregion
    }
}
