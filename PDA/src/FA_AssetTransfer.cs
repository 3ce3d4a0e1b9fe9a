/*
 * Reads and writes asset transfer bills, a master row in FA_AssetTransfer and its barcode lines in
 * FA_AssetTransferDtl, by building SQL text and running it through one shared _DB instance. The
 * existence checks let callers detect duplicate bills or barcodes before an insert, and the insert
 * methods take every key from the caller, including the internal ID and the line number. Master
 * and detail rows are linked both by the internal InAssetTransferID and by the PKID string, and
 * deletion works by PKID. Every string value passes through EscapeSql before it is placed inside
 * quotes.
 */
using System;
using System.Windows.Forms;

namespace PDA
{
    public static class FA_AssetTransfer
    {
        #region 检查单据状态相关信息
        public static bool JudgeBillExists(string billIDValue)
        {
            // Any non-null result means a bill with this number exists, and DBNull is also treated
            // as missing.
            string strQuery = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                 "Select AssetTransferID from FA_AssetTransfer Where AssetTransferID='{0}'", EscapeSql(billIDValue));

            object objRes = _DB.GetScalar(strQuery);
            if (objRes == null || objRes == DBNull.Value)
            {
                return false;
            }
            return true;
        }
        #endregion
        #region 资产搬用检查单据及明细是否已经存在

        public static bool ExistsAssetTransferBill(string AssetTransferID)
        {
            //检查Master表单据ID是否存在
            String sql = "";
            int ret = 0;
            // Counts rows instead of reading a value, so the answer is true for one or more
            // matches; for example, 2 duplicate rows still give true.
            sql = string.Format("select count(*) from FA_AssetTransfer where AssetTransferID='{0}'", EscapeSql(AssetTransferID));
            if (sql.Length > 0)
                ret = QConvert.ToInt32(_DB.GetScalar(sql));
            return ret > 0 ? true : false;
        }

        public static bool ExistsAssetTransferAssetBarCode(string pkID, string assetBarCode)
        {
            //检查资产搬用单单据资产条码是否已经存在
            String sql = "";
            int ret = 0;
            // Looks up the barcode within the bill identified by its PKID string, while the
            // overload below uses the internal numeric ID instead.
            sql = string.Format("select count(*) from FA_AssetTransferDtl where AssetBarCode='{0}' and PKID='{1}'", EscapeSql(assetBarCode), EscapeSql(pkID));
            if (sql.Length > 0)
                ret = QConvert.ToInt32(_DB.GetScalar(sql));
            return ret > 0 ? true : false;
        }

        public static bool ExistsAssetTransferAssetBarCode(int InAssetTransferID, string assetBarCode)
        {
            //检查资产搬用单单据资产条码是否已经存在
            String sql = "";
            int ret = 0;
            sql = string.Format("select count(*) from FA_AssetTransferDtl where AssetBarCode='{0}' and InAssetTransferID='{1}'", EscapeSql(assetBarCode), InAssetTransferID);
            if (sql.Length > 0)
                ret = QConvert.ToInt32(_DB.GetScalar(sql));
            return ret > 0 ? true : false;
        }
        #endregion

        #region 资产搬用新增删除及其它操作

        public static System.Data.DataTable GetFA_AssetTransfer(string sqlWhere)
        {
            // sqlWhere is pasted in as-is, so it must carry its own WHERE keyword, and null or
            // empty becomes a blank that returns all bills. RatifyState codes 1 to 6 become status
            // labels, and any other code comes back null. Left joins keep bills whose company,
            // dept or keeper has no match, with those names null.
            String query = string.Format(
                        " SELECT InAssetTransferID,PKID,AssetTransferID,TransferDate,Base_Company.CompanyName, " +
                        " Base_Dept.DeptName,Base_User.UserName , "+
                        "  (case when RatifyState=1 then '未申请审核' "+
                        "     when RatifyState=2 then '等待审核' "+
                        "      when RatifyState=3 then '审核通过' "+
                        "      when RatifyState=4 then '审核未通过' "+
                        "      when RatifyState=5 then '审核中' "+
                        "       when RatifyState=6 then '撤销审核' "+
                        "   else null END) AS RatifyState "+
                        "  FROM FA_AssetTransfer " +
                        " Left Join Base_Company on FA_AssetTransfer.TagInComID=Base_Company.InCompanyID  " +
                        " Left Join Base_Dept on FA_AssetTransfer.TagInDeptID=Base_Dept.InDeptID " +
                        " Left Join Base_User on FA_AssetTransfer.TagKeeper=Base_User.InUserID " +
                        " {0} " +
                        " ORDER BY TransferDate  DESC,AssetTransferID desc ", string.IsNullOrEmpty(sqlWhere) ? " " : sqlWhere);


            return _DB.GetData(query);
        }

        public static System.Data.DataTable GetFA_AssetTransferDtl(int inAssetTransferID)
        {
            // The left join keeps lines whose barcode is not in FA_AssetInfo, with AssetInfoID and
            // AssetInfoName null.
            String query = string.Format(
                       " SELECT SysNo,InAssetTransferID,FA_AssetTransferDtl.AssetBarCode,AssetInfoID,AssetInfoName " +
                       " FROM FA_AssetTransferDtl " +
                       " Left Join FA_AssetInfo on FA_AssetTransferDtl.AssetBarCode=FA_AssetInfo.AssetBarCode  " +
                       " Where FA_AssetTransferDtl.InAssetTransferID={0} ", inAssetTransferID);
            return _DB.GetData(query);
        }

        public static int AddNewFA_AssetTransfer(int inAssetTransferID, string assetTransferID, string TransferDate, int tagInComID, int tagInDeptID, int tagKeeper, string pkID, int RatifyState)
        {
            String sql = "";
            int ret = 0;
            sql = string.Format("Select AssetTransferID from FA_AssetTransfer Where InAssetTransferID={0}", inAssetTransferID);
            Object obj = _DB.GetScalar(sql);

            // If a bill with this internal ID already exists, the insert is skipped and the method
            // returns 0 rather than adding a second master row.
            if (obj == null)
            {
                // The insert lists no columns, so the eight values must follow the table's column
                // order, and TransferDate goes in as quoted text.
                sql = string.Format("Insert into FA_AssetTransfer Values({0},'{1}','{2}',{3},{4},{5},'{6}',{7})",
                            inAssetTransferID, EscapeSql(assetTransferID), EscapeSql(TransferDate), tagInComID, tagInDeptID, tagKeeper, EscapeSql(pkID), RatifyState);
                if (sql.Length > 0) ret = _DB.ExecuteNonQuery(sql);
            }
            return ret;
        }

        public static int AddNewFA_AssetTransferDtl(
            int sysNo, int inAssetTransferID, string assetBarCode, string pkid)
        {
            String sql = "";
            int ret = 0;
            // No duplicate check is made here, since the ExistsAssetTransferAssetBarCode overloads
            // answer that question, and sysNo is taken as given.
            sql = string.Format("Insert into FA_AssetTransferDtl Values({0},{1},'{2}','{3}')",
                        sysNo, inAssetTransferID, EscapeSql(assetBarCode), EscapeSql(pkid));
            if (sql.Length > 0) ret = _DB.ExecuteNonQuery(sql);
            return ret;
        }

        public static int DeleteFA_AssetTransfer(string pkid)
        {

            int count = 0;
            // Detail lines are deleted first so no line is left pointing at a removed master. The
            // result sums both deletes; for example, 3 lines plus 1 master gives 4.
            string query = string.Format("Delete from FA_AssetTransferDtl Where PKID='{0}'", EscapeSql(pkid));
            count += _DB.ExecuteNonQuery(query);

            query = string.Format("Delete from FA_AssetTransfer Where PKID='{0}'", EscapeSql(pkid));
            count += _DB.ExecuteNonQuery(query);
            return count;
        }

        public static int DeleteFA_AssetTransferDtl(string pkid, string assetBarCode)
        {
            int count = 0;
            // Removes one barcode from one bill, and the master row stays in place even when its
            // last line is removed.
            string query = string.Format("Delete from FA_AssetTransferDtl Where PKID='{0}' and AssetBarCode='{1}'",
                EscapeSql(pkid), EscapeSql(assetBarCode));

            count += _DB.ExecuteNonQuery(query);

            return count;
        }

        public static int RatifyFA_AssetTransfer(int inAssetTransferID, int ratifyState)
        {
            int count = 0;
            // ratifyState is written without a range check, and a result of 0 means no bill had
            // this internal ID.
            string query = string.Format("Update FA_AssetTransfer Set RatifyState={0} Where InAssetTransferID={1}",
                ratifyState, inAssetTransferID);
            count = _DB.ExecuteNonQuery(query);
            return count;
        }
        #endregion

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value like a'b stays inside its quoted literal as
            // a''b. Null passes through, and string.Format then writes an empty value.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// One instance is created at type initialization and shared by every method of this class.
        /// </summary>
        private static DB _DB = new DB();
    }
}
