/*
 * Looks up fixed-asset rows by barcode: it builds one SELECT with the barcode in a quoted literal
 * and runs it through a DB instance shared by the class.
 */
using System;
using System.Data;

namespace PDA
{
    public static class FA_AssetInfo
    {
        static DB _DB = new DB();

        /// <summary>
        /// 获取固定资产信息
        /// </summary>
        /// <param name="assetBarCode">固定资产条码</param>
        public static DataTable GetFA_AssetInfo(string assetBarCode)
        {
            string sql = string.Format("SELECT  * FROM FA_AssetInfo Where AssetBarCode='{0}' ", EscapeSql(assetBarCode));
            return _DB.GetData(sql);
        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the barcode inside its SQL literal; a null stays
            // null, and string.Format then writes it as an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
