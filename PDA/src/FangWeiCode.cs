/*
 * Reads, updates and deletes rows of the FangWeiCode table by code. Each method builds a single
 * SQL statement as text and hands it to one DB instance shared by the whole class. Every code
 * value is passed through EscapeSql before it is placed in a quoted literal. The update and delete
 * methods return the integer that _DB.ExecuteNonQuery gives back. The lookup returns a DataTable
 * that adds the goods, supplier and client names.
 */
using System;
using System.Data;

namespace PDA
{
    public class FangWeiCode
    {
        /// <summary>
        /// Static, so one DB object serves every call to every method of this class.
        /// </summary>
        private static DB _DB = new DB();

        /// <summary>
        /// 修改方位码查询次数
        /// </summary>
        /// <param name="code">方位码</param>
        /// <returns>1成功，其他失败</returns>
        public static int ModifyFangWeiCodeQueryCount(string code)
        {
            string sql = "";
            int result = 0;

            // A NULL QueryCount counts as 0, so the first query stores 1; without the CASE, NULL +
            // 1 would stay NULL in SQL.
            sql = string.Format("update FangWeiCode set QueryCount = CASE WHEN QueryCount IS NULL THEN 0 ELSE QueryCount END + 1 where Code='{0}'", EscapeSql(code));

            if (sql.Length > 0)
                result = _DB.ExecuteNonQuery(sql);

            return result;
        }
        /// <summary>
        /// 修改方位码查询时间
        /// </summary>
        /// <param name="code">方位码</param>
        public static int ModifyFangWeiCodeQueryDate(string code)
        {
            string sql = "";
            int result = 0;

            // getdate() stamps the time from the database server's clock, not from the device's
            // clock.
            sql = string.Format("update FangWeiCode set QueryDate=getdate() where Code='{0}'", EscapeSql(code));

            if (sql.Length > 0)
                result = _DB.ExecuteNonQuery(sql);

            return result;
        }

        /// <summary>
        /// 获取方位码信息
        /// </summary>
        /// <param name="code">方位码</param>
        public static DataTable GetFangWeiCodeInfo(string code)
        {
            // Left joins keep the code row even when its goods, supplier or client row is missing;
            // those names then come back NULL, and an empty table means the code was not found.
            string sql = string.Format("Select Code,GoodsName,SupplierName,ClientName,QueryDate,QueryCount " +
                                        "from FangWeiCode " +
                                        "left join Base_Goods on " +
                                            "Base_Goods.InGoodsID=FangWeiCode.InGoodsID " +
                                        "left join Base_Supplier on " +
                                            "FangWeiCode.InSupplierID=Base_Supplier.InSupplierID " +
                                        "left join Base_Client on " +
                                            "Base_Client.InClientID=FangWeiCode.InClientID " +
                                        "Where Code='{0}'", EscapeSql(code));

            return _DB.GetData(sql);
        }

        /// <summary>
        /// 删除方位码
        /// </summary>
        public static int DeleteCode(string code)
        {
            int Result = 0;
            string sql = string.Format("Delete from FangWeiCode Where Code='{0}'", EscapeSql(code));
            Result = _DB.ExecuteNonQuery(sql);
            return Result;
        }

        /// <summary>
        /// 删除方位码表里面所有数据
        /// </summary>
        public static int DeleteAllFangWeiCode()
        {
            int Result = 0;
            string sql = string.Format("Delete from FangWeiCode");
            Result = _DB.ExecuteNonQuery(sql);
            return Result;
        }

        /// <summary>
        /// Doubles each single quote so that a quote in the code cannot end the SQL literal early;
        /// a null code becomes an empty literal through string.Format.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
