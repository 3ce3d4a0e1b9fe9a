/*
 * Forwards available-stock changes for the current company's goods to a stored procedure, and
 * checks whether that company has any available-stock rows at all.
 */
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

using System.Data;
using MELVIMEX.SolveZa;
namespace MELVIMEX.CK.Logic
{
    public class CK_GoodsAvailableStock : DataObjectBase
    {
        /// <summary>
        /// 调用Proc_UpdateCK_GoodsAvailableStock存储过程更新可用库存
        /// </summary>
        public DataTable UpdateCK_GoodsAvailableStock(decimal quantity, int inGoodsID, int inBillTypeID, bool ratify)
        {
            // The company ID goes first, ahead of the caller's values, and the procedure's result
            // table is returned as is.
            return DataAccess.GetDataTableByProc("Proc_UpdateCK_GoodsAvailableStock", new object[] { UserInfo.InCompanyID, quantity, inGoodsID, inBillTypeID, ratify });
        }

        /// <summary>
        /// 查看Sys_GoodsAvailableStock表是否有数据
        /// </summary>
        public bool IsUseCK_GoodsAvailableStock()
        {
            object obj = DataAccess.GetObject(string.Format("SELECT count(*) FROM Sys_GoodsAvailableStock WHERE InCompanyID={0}",UserInfo.InCompanyID));
            return QConvert.ToInt32(obj) > 0;
        }
    }
}
