/*
 * Gives callers one entry point for warehouse stock work. Most methods pass their arguments
 * unchanged to a single CK_GoodsStock created with the manager, so updates, batch lookups, cost
 * prices and adjustments all run through that one instance. A few methods skip it and call stored
 * procedures through a data-access object fetched from DALFactory on each call. Among the methods
 * shown here, only the stock reset opens and commits its own transaction.
 */
using System;
using System.Data;
using System.Data.Common;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.ListData;


namespace MELVIMEX.CK.Logic
{
	public class CK_GoodsStockManager
	{
		public CK_GoodsStock CK_GoodsStock
		{
			get{return _CK_GoodsStock;} 
		}
		/// <summary>
		/// Created once in the constructor and never replaced, so every delegating call on one
		/// manager shares the same CK_GoodsStock and any state it keeps between calls.
		/// </summary>
		private CK_GoodsStock _CK_GoodsStock = null;

		public CK_GoodsStockManager()
		{
			_CK_GoodsStock = new CK_GoodsStock();
		}
		#region 修改库存
		/// <summary>
		/// The update methods only forward: stockAmount, sysNO and isRatiy reach CK_GoodsStock
		/// unchanged, with stockAmount kept as float.
		/// </summary>
		public void UpdateStorageMaterialStock(float stockAmount,int sysNO, bool isRatiy)
		{
			_CK_GoodsStock.UpdateStorageMaterialStock(stockAmount, sysNO,isRatiy);
		}

		public void UpdateStorageMaterialBackStock(float stockAmount,int inStorMaterielBillID ,int sysNO, bool isRatiy)
		{
			_CK_GoodsStock.UpdateStorageMaterialBackStock(stockAmount,inStorMaterielBillID, sysNO,isRatiy);
		}

		public void UpdateStockTransfer(float stockAmount,int sysNO, bool isRatiy)
		{
			_CK_GoodsStock.UpdateStockTransfer(stockAmount, sysNO,isRatiy);
		}

		/// <summary>
		/// Unlike the other updates, this one also forwards the inner bill ID and its bill type ID,
		/// in the order the CK_GoodsStock method takes them.
		/// </summary>
		public void UpdateStockDailyReceive(float stockAmount,int sysNO, int inBillID, bool isRatiy, int inBillTypeID)
		{
			_CK_GoodsStock.UpdateStockDailyReceive(stockAmount, sysNO,inBillID,isRatiy,inBillTypeID);
		}

		public void UpdateStroageLossStock(float stockAmount,int sysNO, bool isRatiy)
		{
			_CK_GoodsStock.UpdateStroageLossStock(stockAmount, sysNO,isRatiy);
		}

		#endregion

		#region 库存插入、读取

		/// <summary>
		/// 插入库存
		/// </summary>
		/// <param name="inGoodsID">商品内码</param>
		/// <param name="stockAmount">库存数量</param>
		/// <param name="inWareHouseID">仓库SYS号</param>
		/// <returns></returns>
		public int InsertInGoodsStock(int inGoodsID, float stockAmount, int inWareHouseID)
		{
			return _CK_GoodsStock.InsertInGoodsStock( inGoodsID,  stockAmount,  inWareHouseID);
		}

		/// <summary>
		/// 获取当前仓库、当前商品的可用数量
		/// </summary>
		/// <param name="inGoodsID"></param>
		/// <returns></returns>
		public DataTable GetGoodsStock(int inGoodsID,int inCompanyID)
		{
			return _CK_GoodsStock.GetGoodsStock(inGoodsID,inCompanyID);
		}

		/// <summary>
		/// 获取当前商品进价
		/// </summary>
		/// <param name="inGoodsID"></param>
		/// <returns></returns>
		public decimal GetWareGoodsCostPrice(int inGoodsID, int inWareHouseID, string purchaseBatch)
		{
			return _CK_GoodsStock.GetWareGoodsCostPrice( inGoodsID,  inWareHouseID, purchaseBatch);
		}

		#endregion

		#region 获取某流程卡库存
		public DataTable GetSomeGoodsStock(string flowCardNo)
		{
			return _CK_GoodsStock.GetSomeGoodsStock(flowCardNo);
		}

		#endregion

		#region 获取库存明细
        public DataTable GetGoodsStockFilter(string filter)
		{
			return _CK_GoodsStock.GetGoodsStockFilter(filter);
		}

        public DataTable GetGoodsStockInfo(string filter)
        {
            return _CK_GoodsStock.GetGoodsStockInfo(filter);
        }

        public DataTable CK_AdujstGoodsStock(string filter)
        {
            return _CK_GoodsStock.CK_AdujstGoodsStock(filter);
        }

		/// <summary>
		/// 取得某批次的库存
		/// </summary>
		/// <param name="inGoodsID">商品内码</param>
		/// <param name="inWareHouseID">仓码</param>
		/// <param name="inStorageOutBillID">取消领料单号</param>
		/// <returns></returns>
		public DataTable GetBatchStock(int inGoodsID, int inWareHouseID, int inStorageOutBillID)
		{
			return _CK_GoodsStock.GetBatchStock( inGoodsID,  inWareHouseID,  inStorageOutBillID);
		}
		public int AdjustStock(int inGoodsID, int inWareHouseID, decimal quantity, decimal costAmountMoney, string purchaseBatch,int fifoSysNo)
		{
			return _CK_GoodsStock.AdjustStock(inGoodsID,  inWareHouseID,  quantity,  costAmountMoney,  purchaseBatch, fifoSysNo);
		}

		/// <summary>
		/// 审核时，删除仓库FIFO
		/// </summary>
		/// <param name="FIFOSysNo"></param>
		/// <param name="purchaseBatch"></param>
		/// <returns></returns>
		public int DeleteStock(int FIFOSysNo, string purchaseBatch)
		{
			return this._CK_GoodsStock.DeleteStock(FIFOSysNo,purchaseBatch);
		}


		#endregion

		#region 获取流程卡状态
		public DataTable GetCodeFlowOperation(string barCodeValue)
		{
            // Runs Proc_CodeFlowOperation with the barcode as its only argument and returns the
            // procedure's result table as is.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            IDataAccess dataAccessThis = dataAccess;
            return dataAccessThis.GetDataTableByProc("Proc_CodeFlowOperation", new object[] { barCodeValue });
		}
		#endregion

        #region 根据企业库获取采购批次
        public DataTable GetGoodsStockPurchase(string conn)
        {
            // Runs proc_SelectGoodsStockPurchase with the conn string as its single positional
            // argument; the method adds nothing to the result table.
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            IDataAccess dataAccessThis = dataAccess;
            return dataAccessThis.GetDataTableByProc("proc_SelectGoodsStockPurchase", new object[] { conn });
        }

        public DataTable GetBarCodeByPurchaseBatch(string purchaseBatch)
        {
            return _CK_GoodsStock.GetBarCodeByPurchaseBatch(purchaseBatch);
            
        }

        public DataTable GetGoodsStockUnitQuantity(int inGoodsID, int inWareHouseID)
        {
            return _CK_GoodsStock.GetGoodsStockUnitQuantity(inGoodsID, inWareHouseID);
        }

        #endregion

		/// <summary>
		/// 取得商品的可用库存
		/// </summary>
		/// <param name="inGoodsID"></param>
		/// <returns></returns>
		public decimal GetGoodsAvailableAmount(int inCompanyID,int inGoodsID)
		{
			// The procedure is given the company ID first and the goods ID second, the reverse of
			// GetGoodsStock's argument order.
			DataTable dt = DALFactory.GetDataAccess().GetDataTableByProc("proc_GetGoodsAvailableAmount",new object[]{inCompanyID,inGoodsID});
			// Only the first cell of the first row is read and converted with QConvert. The
			// procedure must return at least one row, since Rows[0] throws on an empty table.
			return QConvert.ToDecimal(dt.Rows[0][0]);
		}

		/// <summary>
		/// 重置仓库库存和商品参考成本价
		/// </summary>
        public void ReSetGoodsStockAndOutPrice(bool isReAllGoods, int inGoodsID)
        {
            // The company comes from UserInfo rather than from a parameter, so both branches reset
            // stock of the signed-in user's company.
            IDataAccess da = DALFactory.GetDataAccess();
            try
            {
                da.BeginTransaction();
                // When isReAllGoods is true, every goods item of the company is reset and
                // inGoodsID is ignored; otherwise only that one item is reset.
                if (isReAllGoods)
                {
                    da.ExecuteProc("proc_Reset_CKStorage", new Object[]{UserInfo.InCompanyID});
                }
                else
                {
                    da.ExecuteProc("proc_Reset_CKStorage_InGoodsID", new Object[] { UserInfo.InCompanyID, inGoodsID });
                }
                da.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back so a partly finished reset is not kept, writes the message to the
                // console, then throws the same exception object onward.
                da.Rollback();
                Console.WriteLine(ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// 领用单锁定反锁定时影响库存可用量
        /// </summary>
        /// <param name="inBillIDValue"></param>
        /// <param name="dtlSysNo"></param>
        /// <param name="isStopBill"></param>
        /// <param name="mailTableName"></param>
        public void CKStorageAvailableStockStopBill(int inBillIDValue, int dtlSysNo, bool isStopBill, string mailTableName)
        {
            // Parameters are passed by name, so their names must match the procedure's. The table
            // name goes in as MainTableName, and a string output named retValue is declared with a
            // single space as its starting value.
            IDataAccess da = DALFactory.CreateDataAccess();
            try
            {
                //定义参数
                DbParameter[] parms = new DbParameter[5];
                parms[0] = da.CreateParam("inBillIDValue", inBillIDValue, ParameterDirection.Input, DbType.Int32);
                parms[1] = da.CreateParam("dtlSysNo", dtlSysNo, ParameterDirection.Input, DbType.Int32);
                parms[2] = da.CreateParam("isStopBill", isStopBill, ParameterDirection.Input, DbType.Boolean);
                parms[3] = da.CreateParam("MainTableName", mailTableName, ParameterDirection.Input, DbType.String);
                parms[4] = da.CreateParam("retValue", " ", ParameterDirection.Output, System.Data.DbType.String);
                da.ExecuteProcRetValue("proc_CKStorageAvailableStockStopBill", parms);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new Exception whose message is the original message
                // prefixed with a fixed text.
                da.Rollback();
                throw new Exception("执行失败：" + ex.Message);
            }
        }


        #region int IsExistsPurchaseBatch(inGoodsID,inWareHouseID,purchaseBatch)
        /// <summary>
        /// int IsExistsPurchaseBatch(int inGoodsID,int inWareHouseID,string purchaseBatch)
        /// -1 不存在
        /// 大于等于零  有库存
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <param name="inWareHouseID"></param>
        /// <param name="purchaseBatch"></param>
        /// <returns></returns>
        public int IsExistsPurchaseBatch(int inGoodsID, int inWareHouseID, string purchaseBatch, int sysNoDtl)
        {
            // Also forwards sysNoDtl, a detail row number that the signature in the summary leaves
            // out.
            return _CK_GoodsStock.IsExistsPurchaseBatch(inGoodsID, inWareHouseID, purchaseBatch, sysNoDtl);
        }
        #endregion

        #region 根据批次查出商品信息
        public DataTable GetGoodsInfo(string purchaseBatch)
        {
            return _CK_GoodsStock.GetGoodsInfo(purchaseBatch);
 
        }
        #endregion

        #region 获取库存总数量
        /// <summary>
        /// This overload passes no batch, while the one below adds purchaseBatch; both only forward
        /// to the matching CK_GoodsStock overload.
        /// </summary>
        public decimal GetWareGoodsStock(int inGoodsID, int inWareHouseID)
        {
            return _CK_GoodsStock.GetWareGoodsStock(inGoodsID, inWareHouseID);
        }
        #endregion

        #region 获取某批次的库存
        public decimal GetWareGoodsStock(int inGoodsID, int inWareHouseID, string purchaseBatch)
        {
            return _CK_GoodsStock.GetWareGoodsStock(inGoodsID, inWareHouseID, purchaseBatch);
        }
        #endregion
    }
}
