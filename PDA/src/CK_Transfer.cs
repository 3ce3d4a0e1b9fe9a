/*
 * Reads and writes warehouse transfer bills in the local SQL Server CE database through one shared
 * DB instance, building each SQL statement as a formatted string. Text values pass through
 * EscapeSql before they go between single quotes, while numeric IDs are formatted in directly. A
 * bill is a header row in CK_Transfer keyed by InTransferID, plus detail rows in CK_TransferDtl
 * that carry the same InTransferID. Callers therefore add the header with AddCK_Transfer and then
 * each line with AddCK_TransferDtl. The query methods return DataTables with warehouse, goods and
 * unit names joined in.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;

namespace PDA
{
    public class CK_Transfer
    {
        #region DB
        /// <summary>
        /// One DB object shared by every static method of this class; all queries and commands go
        /// through it.
        /// </summary>
        private static DB _DB = new DB();
        #endregion

        #region SQL文本转义
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien; null stays null, which string.Format then writes as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }
        #endregion

        #region 判断单据号是否存在
        /// <summary>
        /// 判断单据号是否存在
        /// </summary>
        /// <param name="billIDValue">单据号</param>
        public static bool JudgeBillExists(string billIDValue)
        {
            string sqlComm;
            // Matches on the text bill number TransferID, not on the numeric InTransferID; a
            // missing row gives null and a NULL column gives DBNull, and both count as not
            // existing.
            sqlComm = string.Format(CultureInfo.CurrentCulture, "Select TransferID from CK_Transfer Where TransferID='{0}'", EscapeSql(billIDValue));
            Object objGet = _DB.GetScalar(sqlComm);
            if (objGet == null || objGet == DBNull.Value) return false;
            return true;
        }
        #endregion

        #region 增加单据表头
        /// <summary>
        /// 增加单据表头
        /// </summary>
        /// <param name="inTransferID">转仓ID</param>
        /// <param name="transferID">单据号</param>
        /// <param name="inWareHouseID">调出仓库ID</param>
        /// <param name="inWareHouseID_1">调入仓库ID</param>
        /// <param name="transferUser">转仓员</param>
        /// <param name="transferTime">转仓日期</param>
        /// <param name="remark">备注</param>
        public static int AddCK_Transfer(int inTransferID, string transferID, int inWareHouseID,
            int inWareHouseID_1, string transferUser, string transferTime, string storageOutBillID, string storageInBillID, string remark)
        {
            string cmdDo = "";
            int liDo = 0;
            // Duplicate guard: the insert runs only when no header with this InTransferID is
            // found, so a second call with an existing ID writes nothing and returns 0.
            cmdDo = string.Format("Select InTransferID from CK_Transfer Where InTransferID={0}", inTransferID);
            Object objScalar = _DB.GetScalar(cmdDo);
            if (objScalar == null)
            {
                // Positional insert with nine values and no column list, so the values must follow
                // the table's own column order; adding or reordering columns in CK_Transfer
                // changes what this statement writes.
                cmdDo = string.Format("Insert into CK_Transfer Values({0},'{1}',{2},{3},'{4}','{5}','{6}','{7}','{8}')",
                    inTransferID, EscapeSql(transferID), inWareHouseID, inWareHouseID_1, EscapeSql(transferUser), EscapeSql(transferTime), 
                    EscapeSql(storageOutBillID), EscapeSql(storageInBillID), remark.Replace("'", "''"));
                if (cmdDo != "") liDo = _DB.ExecuteNonQuery(cmdDo);
            }
            // Returns the value from _DB.ExecuteNonQuery when the insert ran, otherwise 0.
            return liDo;
        }
        #endregion
        #region 增加单据明细
        /// <summary>
        /// 增加单据明细
        /// </summary>
        /// <param name="sysNo">明细ID</param>
        /// <param name="inTransferID">转仓ID</param>
        /// <param name="inGoodsID">商品ID</param>
        /// <param name="inUnitID">单位ID</param>
        /// <param name="quantity">转仓数量</param>
        public static int AddCK_TransferDtl(int sysNo, int inTransferID, int inGoodsID, int inUnitID, decimal quantity,string pkid)
        {
            string cmdDo = "";
            int liDo = 0;
            // Also positional: SysNo, InTransferID, InGoodsID, InUnitID, Quantity, then the quoted
            // pkid; unlike the header, there is no duplicate check here.
            cmdDo = string.Format("Insert into CK_TransferDtl Values({0},{1},{2},{3},{4},'{5}')",
                sysNo, inTransferID, inGoodsID, inUnitID, quantity, EscapeSql(pkid));
            if (cmdDo != "") liDo = _DB.ExecuteNonQuery(cmdDo);
            return liDo;
        }
        #endregion
        #region 删除明细
        public static int DeleteCK_TransferDtl(int inTransferID, int SysNo)
        {
            string cmdDo = "";
            int liDo = 0;
            // Targets a single detail line by its SysNo within the bill.
            cmdDo = string.Format("delete from CK_TransferDtl where InTransferID={0} and SysNo={1}", inTransferID, SysNo);
            if (cmdDo != "") liDo = _DB.ExecuteNonQuery(cmdDo);
            return liDo;

        }
        #endregion
        #region 修改明细
        public static int ModifyCK_TransferDtl(int inTransferID, int inGoodsID, decimal quantity)
        {
            string cmdDo = "";
            int liDo = 0;
            // Matches by goods rather than by SysNo, so every line of this bill that holds the
            // same InGoodsID gets the new quantity.
            cmdDo = string.Format("update CK_TransferDtl set Quantity={0} where InTransferID={1} and InGoodsID={2}", quantity, inTransferID, inGoodsID);
            if (cmdDo != "") liDo = _DB.ExecuteNonQuery(cmdDo);
            return liDo;

        }
        #endregion

        #region 查询
        public static DataTable GetCK_Transfer()
        {
            // Joins Base_WareHouse twice, as A for the warehouse in InWareHouseID and B for the
            // one in InWareHouseID_1; LEFT JOIN keeps transfers whose warehouse row is absent,
            // with a null name. Rows come highest TransferID first.
            string strWhere = string.Format(" Select CK_Transfer.InTransferID,CK_Transfer.TransferID, A.WareHouseName AS WareHouseName,"
                 + "B.WareHouseName AS WareHouseName_1, CK_Transfer.TransferTime, TransferUser,StorageOutBillID,StorageInBillID, CK_Transfer.Remark "
                 + " from CK_Transfer  LEFT JOIN Base_WareHouse as A ON CK_Transfer.InWareHouseID = A.InWareHouseID "
                 + " LEFT JOIN Base_WareHouse AS B ON  CK_Transfer.InWareHouseID_1 = B.InWareHouseID "
                 + " order by CK_Transfer.TransferID desc");
            return _DB.GetData(strWhere);
        }
        /// <summary>
        /// 查询明细
        /// </summary>
        /// <param name="inTransferID">转仓ID</param>
        public static DataTable GetCK_TransferDtl(int inTransferID)
        {
            // The LEFT JOINs keep detail lines even when the goods or unit row is missing;
            // GoodsName or UnitName is then null.
            string comm = string.Format("Select SysNo,CK_TransferDtl.InTransferID, CK_TransferDtl.InGoodsID,GoodsName,Quantity ,UnitName "
                + "from CK_TransferDtl left join Base_Goods on CK_TransferDtl.InGoodsID=Base_Goods.InGoodsID "
                + "LEFT JOIN Base_Unit ON CK_TransferDtl.InUnitID = Base_Unit.InUnitID Where InTransferID={0}",
                    inTransferID);
            return _DB.GetData(comm);
        }

        #endregion

        #region 删除单据
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inTransferID">转仓ID</param>
        public static int DeleteTransferID(int inTransferID)
        {
            int liDo = 0;
            // Removes only the header row; rows in CK_TransferDtl with this InTransferID are not
            // touched by this method.
            string cmdDo = string.Format("Delete from CK_Transfer Where InTransferID='{0}'", inTransferID);
            liDo += _DB.ExecuteNonQuery(cmdDo);
            return liDo;
        }
        #endregion

    }
}
