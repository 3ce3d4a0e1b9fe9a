/*
 * Wraps one CK_GoodsAvailableStock created in the constructor and forwards every call to it. The
 * DataTable overload walks the bill's detail rows and applies each row's Quantity and InGoodsID,
 * with the bill type and ratify flag shared by all rows. The scalar overload passes its arguments
 * straight through and returns the result. The enable check is forwarded unchanged.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// CK_GoodsAvailableStockManager.
	/// </summary>
	public class CK_GoodsAvailableStockManager
	{
        public CK_GoodsAvailableStock CK_GoodsAvailableStock
        {
            get
            {
                return _CK_GoodsAvailableStock;
            }
        }

        /// <summary>
        /// Set once in the constructor and never replaced, so the property always returns this same
        /// instance.
        /// </summary>
        private CK_GoodsAvailableStock _CK_GoodsAvailableStock  =null;
		/// <summary>
		/// 构造器
		/// </summary>
		public CK_GoodsAvailableStockManager()
		{
            _CK_GoodsAvailableStock = new CK_GoodsAvailableStock();
		}

        /// <summary>
        /// 更新可用预留库存量
        /// </summary>
        public void UpdateCK_GoodsAvailableStock(DataTable dtBillDtl, int inBillTypeID, bool ratify)
        {
            // Rows are applied one at a time. If a row's Quantity or InGoodsID is DBNull, Convert
            // throws, and the rows before it have already been applied.
            foreach (DataRow dr in dtBillDtl.Rows)
            {
                // The table returned for each row is discarded; only the scalar overload hands it
                // back.
                _CK_GoodsAvailableStock.UpdateCK_GoodsAvailableStock(Convert.ToDecimal(dr["Quantity"]), Convert.ToInt32(dr["InGoodsID"]), inBillTypeID, ratify);
            }
        }


        /// <summary>
        /// 更新可用预留库存量
        /// </summary>
        /// <param name="ratify">审核和反审核，True审核，False反审核</param>
        public DataTable UpdateCK_GoodsAvailableStock(decimal quantity, int inGoodsID, int inBillTypeID, bool ratify)
        {
            return _CK_GoodsAvailableStock.UpdateCK_GoodsAvailableStock(quantity, inGoodsID, inBillTypeID, ratify);
        }

        /// <summary>
        /// 判断是否启用
        /// </summary>
        public bool IsUseCK_GoodsAvailableStock()
        {
            return _CK_GoodsAvailableStock.IsUseCK_GoodsAvailableStock();
        }
    }
}
