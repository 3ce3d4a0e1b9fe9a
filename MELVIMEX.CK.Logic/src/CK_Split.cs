/*
 * Records barcode splits in CK_Split and lists existing splits through a stored procedure.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 分拆业务类
    /// </summary>
    public class CK_Split:DataObjectBase
    {
        /// <summary>
        /// 获取所有的分拆数据
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetAllBill(string filter)
        {
            // The filter text is the procedure's only parameter.
            return DataAccess.GetDataTableByProc("proc_GetCK_SplitData", new object[] { filter});
        }  
        /// <summary>
        /// 向CK_Split插入一条分拆记录,并返回新插入分拆记录的SysNo
        /// </summary>
        /// <param name="originalBarCode">分拆前条形码</param>
        /// <param name="newBarCode">分拆后条形码</param>
        /// <param name="orginalQuantity">条形码原始数量</param>
        /// <param name="useQuantity">中间环节使用的数量</param>
        /// <returns></returns>
        public int InsertCK_Split(string originalBarCode, string newBarCode, decimal orginalQuantity, decimal useQuantity)
        { 
            // The insert has no column list, so the values must follow the table's column order:
            // original barcode, new barcode, original quantity, used quantity, user ID, then the
            // current time.
            string sql="insert into CK_Split values ('{0}', '{1}', '{2}', '{3}', {4}, '{5}') ";

            // Both barcodes have their quotes doubled first, so a barcode containing ' stays
            // inside its literal.
            sql=string.Format(sql, EscapeSqlText(originalBarCode), EscapeSqlText(newBarCode), orginalQuantity, 
                useQuantity,  UserInfo.InUserID, DateTime.Now);

            return DataAccess.Insert(sql);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始文本</param>
        /// <returns>转义后的文本</returns>
        private static string EscapeSqlText(string value)
        {
            // Each ' becomes '', and a null value stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
