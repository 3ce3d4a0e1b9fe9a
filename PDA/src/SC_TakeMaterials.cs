/*
 * Reads and writes material requisition bill headers in SC_TakeMaterials through a shared DB
 * instance, using the same quote-doubling escape and string-built SQL as the other bill classes.
 * Insert and delete use the numeric InTakeMaterialsID to find a row, while JudgeBillExists checks
 * the text TakeMaterialsID.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;

namespace PDA
{
    public static class SC_TakeMaterials
    {
        #region DB
        /// <summary>
        /// One DB object shared by every method of this class.
        /// </summary>
        private static DB _DB = new DB();
        #endregion

        #region SQL文本转义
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
            // A missing row gives null and a NULL column gives DBNull; both count as not existing.
            sqlComm = string.Format(CultureInfo.CurrentCulture, "Select TakeMaterialsID from SC_TakeMaterials Where TakeMaterialsID='{0}'", EscapeSql(billIDValue));
            Object objGet = _DB.GetScalar(sqlComm);
            if (objGet == null || objGet == DBNull.Value) return false;
            return true;
        }
        #endregion

        #region 查询
        public static DataTable GetSC_TakeMaterials(string sqlWhere)
        {
            // sqlWhere is pasted in as given, so the caller supplies the whole clause, such as "
            // Where InBillTypeID=2 ", with its own escaping and a trailing space, because ORDER BY
            // follows with no space before it. Null or empty lists all rows.
            string strWhere = string.Format("SELECT InTakeMaterialsID, TakeMaterialsID, InBillTypeID, BillTypeName,"
                + "   TakeMaterialsDate, TakeUserName, Remark FROM SC_TakeMaterials  "
                + (string.IsNullOrEmpty(sqlWhere) ? " " : sqlWhere) + "ORDER BY TakeMaterialsDate DESC ,TakeMaterialsID desc");

            return _DB.GetData(strWhere);
        }
        #endregion

        #region 增加单据表头
        /// <summary>
        /// 增加单据表头
        /// </summary>
        /// <param name="inTakeMaterialsID">领料ID</param>
        /// <param name="TakeMaterialsID">单据号</param>
        /// <param name="InBillTypeID">生产类型ID</param>
        /// <param name="BillTypeName">生产类型</param>
        /// <param name="TakeUserName">生产人员</param>
        /// <param name="TakeMaterialsDate">生产日期</param>
        public static int AddNewSC_TakeMaterials(int inTakeMaterialsID, string TakeMaterialsID, int InBillTypeID,
            string BillTypeName, string TakeUserName, string TakeMaterialsDate)
        {
            string cmdDo = "";
            int liDo = 0;
            // The insert runs only when no row with this InTakeMaterialsID exists; otherwise
            // nothing is written and 0 is returned.
            cmdDo = string.Format("Select TakeMaterialsID from SC_TakeMaterials Where InTakeMaterialsID={0}", inTakeMaterialsID);
            Object objScalar = _DB.GetScalar(cmdDo);
            if (objScalar == null)
            {
                // Seven positional values: the date comes before the user name, and Remark is
                // always written as an empty string, so the order must match the table's columns.
                cmdDo = string.Format("Insert into SC_TakeMaterials Values({0},'{1}',{2},'{3}','{4}','{5}','{6}')",
                    inTakeMaterialsID, EscapeSql(TakeMaterialsID), InBillTypeID, BillTypeName.Replace("'", "''"), EscapeSql(TakeMaterialsDate),
                    TakeUserName.Replace("'", "''"), "");
                if (cmdDo != "") liDo = _DB.ExecuteNonQuery(cmdDo);
            }
            return liDo;
        }
        #endregion

        #region 删除单据
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inTakeMaterialsID">领料ID</param>
        public static int DeleteTakeMaterialsID(int inTakeMaterialsID)
        {
            int liDo = 0;
            // Deletes by the numeric ID and returns the value from _DB.ExecuteNonQuery.
            string cmdDo = string.Format("Delete from SC_TakeMaterials Where inTakeMaterialsID={0}", inTakeMaterialsID);
            liDo = _DB.ExecuteNonQuery(cmdDo);
            return liDo;
        }
        #endregion
    }
}
