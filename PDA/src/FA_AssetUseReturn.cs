/*
 * Data access for asset-return bills: a header table FA_AssetUseReturn and a detail table
 * FA_AssetUseReturnDtl of barcodes, linked by PKID and by InAssetUseReturnID. Every method builds
 * a SQL string with string.Format, passes text values through SqlText, and runs it on one shared
 * static DB instance through GetScalar, GetData or ExecuteNonQuery. Existence checks turn a scalar
 * into a bool, queries return DataTables for the list and detail grids, and maintenance methods
 * return affected row counts. A header is inserted only when its InAssetUseReturnID is not already
 * present, and deleting a bill removes its detail rows before its header.
 */
using System;
using System.Data;
using System.Globalization;

namespace PDA
{
	/// <summary>
	/// 资产退还：创建日期:2011/5/21 星期六 
	/// </summary>
	public static class FA_AssetUseReturn
	{		
        /// <summary>
        /// One DB instance is shared by every static method here, so all reads and writes go
        /// through the same object.
        /// </summary>
        private static DB _DB = new DB();

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote, so ab'c becomes ab''c and stays inside the quoted SQL
            // literal; null passes through, and string.Format writes it as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 存在性
		/// <summary>
		/// 根据编号判断单据是否存在
		/// </summary>
		/// <returns>单据存在返回真,单据不存在返回假</returns>
		public static bool JudgeBillExists(string billIDValue)
		{
            // CurrentCulture has no effect on the string argument; the query yields the matching
            // AssetUseReturnID or no row at all.
            string cmdText = string.Format(System.Globalization.CultureInfo.CurrentCulture, "Select AssetUseReturnID from FA_AssetUseReturn Where AssetUseReturnID='{0}'", SqlText(billIDValue));		
			object obj= _DB .GetScalar(cmdText);
			// GetScalar gives null when no row matches and DBNull when the matched column is NULL;
			// both cases count as "not existing".
			if((object.Equals(obj, null))||(object.Equals(obj, System.DBNull.Value)))
			{
                //----------单据不存在
                return false;
			}
			else
			{
                //-----------单据存在
				return true;
		    }
		}
        /// <summary>
        /// 判断单据编号是否存在
        /// </summary>
        public static bool ExistsAssetUseReturnBill(string AssetUseReturnID)
        {
            string sql = "";
            int iCnt = 0;

            // Counting rows means any matching row gives at least 1, even if its columns are NULL;
            // QConvert turns the scalar into an int for the > 0 test.
            sql = string.Format("select count(*) from FA_AssetUseReturn where AssetUseReturnID='{0}'", SqlText(AssetUseReturnID));
            if (sql.Length > 0)
                iCnt = QConvert.ToInt32(_DB.GetScalar(sql));
            return iCnt > 0;
        }
        /// <summary>
        /// 判断条码字段是否存在
        /// </summary>
        public static bool ExistsAssetUseReturnAssetBarCode(string pkID, string assetBarCode)
        {
            string sql = "";
            int iCnt = 0;

            // Looks for the barcode within one bill identified by its PKID text; the overload
            // below does the same by the integer InAssetUseReturnID.
            sql = string.Format("select count(*) from FA_AssetUseReturnDtl where AssetBarCode='{0}' and PKID='{1}'", SqlText(assetBarCode), SqlText(pkID));
            if (sql.Length > 0)
                iCnt = QConvert.ToInt32(_DB.GetScalar(sql));
            return iCnt > 0;
        }
        /// <summary>
        /// 判断条码字段是否存在
        /// </summary>
        public static bool ExistsAssetUseReturnAssetBarCode(int InAssetUseReturnID, string assetBarCode)
        {
            string sql = "";
            int iCnt = 0;

            sql = string.Format("select count(*) from FA_AssetUseReturnDtl where AssetBarCode='{0}' and InAssetUseReturnID='{1}'", SqlText(assetBarCode), InAssetUseReturnID);
            if (sql.Length > 0)
                iCnt = QConvert.ToInt32(_DB.GetScalar(sql));
            return iCnt > 0;
        }

        #endregion
        #region 查询
        /// <summary>
        /// 获得数据表
        /// </summary>
        public static System.Data.DataTable GetFA_AssetUseReturn(string sqlWhere)
        {

            // sqlWhere is inserted as given and must carry its own WHERE keyword; null or empty
            // becomes a single space, which returns every bill. The CASE turns RatifyState 1 to 6
            // into text labels, e.g. 3 becomes '审核通过', and any other value into NULL, so callers
            // get text in RatifyState, not the number. Rows come newest date first, with ties
            // ordered by bill number descending.
            string sql = string.Format(@" SELECT InAssetUseReturnID,PKID,AssetUseReturnID,UseReturnDate,  (case when RatifyState=1 then '未申请审核'
      when RatifyState=2 then '等待审核' 
      when RatifyState=3 then '审核通过' 
      when RatifyState=4 then '审核未通过'
      when RatifyState=5 then '审核中'
      when RatifyState=6 then '撤销审核'
     else null END) AS RatifyState   FROM FA_AssetUseReturn  {0}  ORDER BY UseReturnDate  DESC,AssetUseReturnID desc ", string.IsNullOrEmpty(sqlWhere) ? " " : sqlWhere);
            return _DB.GetData(sql);

        }
        /// <summary>
        /// 取通过过系统编号入单据详细信息
        /// </summary>
        public static System.Data.DataTable GetFA_AssetUseReturnDtl(int inAssetUseReturnID)
        {

            // The left join keeps every detail row of the bill; a barcode with no FA_AssetInfo row
            // still appears, with null AssetInfoID and AssetInfoName.
            string sql = string.Format(@" SELECT SysNo,InAssetUseReturnID,FA_AssetUseReturnDtl.AssetBarCode,AssetInfoID,AssetInfoName  FROM FA_AssetUseReturnDtl  Left Join FA_AssetInfo on FA_AssetUseReturnDtl.AssetBarCode=FA_AssetInfo.AssetBarCode   Where FA_AssetUseReturnDtl.InAssetUseReturnID={0} ", inAssetUseReturnID);
            return _DB.GetData(sql);
        }
        #endregion
        #region 维护

        /// <summary>
        /// 增加单据主记录
        /// </summary>
        public static int AddNewFA_AssetUseReturn(int inAssetUseReturnID, string assetUseReturnID, string UseReturnDate, string pkID, int RatifyState)
        {
            string sql = "";
            int iCnt = 0;

            int sysno = inAssetUseReturnID;
            sql = string.Format("Select AssetUseReturnID from FA_AssetUseReturn Where InAssetUseReturnID={0}", sysno.ToString());
            object obj = _DB.GetScalar(sql);
            // The insert happens only when no row has this InAssetUseReturnID. An existing row
            // whose AssetUseReturnID is NULL returns DBNull, not null, so it also skips the
            // insert, and the method then returns 0.
            if (obj == null)
            {
                // Values are positional, so they must follow the table's column order: system
                // number, bill number, date text, PKID, approval state.
                sql = string.Format("Insert into FA_AssetUseReturn Values({0},'{1}','{2}','{3}',{4})", inAssetUseReturnID, SqlText(assetUseReturnID), SqlText(UseReturnDate), SqlText(pkID), RatifyState);
                if (sql.Length > 0)
                    iCnt = _DB.ExecuteNonQuery(sql);
            }
            return iCnt;
        }
        /// <summary>
        /// 增加单据明细记录
        /// </summary>
        public static int AddNewFA_AssetUseReturnDtl(int sysNo, int inAssetUseReturnID, string assetBarCode, string pkid)
        {
            string sql = "";
            int iCnt = 0;

            // Positional insert of detail system number, owning header's InAssetUseReturnID,
            // barcode and PKID. It does not look for an existing copy of the barcode and returns
            // the rows affected.
            sql = string.Format(@"Insert into FA_AssetUseReturnDtl Values({0},{1},'{2}','{3}')",sysNo, inAssetUseReturnID,  SqlText(assetBarCode), SqlText(pkid));
            if (sql.Length > 0)
                iCnt = _DB.ExecuteNonQuery(sql);
            return iCnt;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public static int DeleteFA_AssetUseReturn(string pkid)
        {
            int iCnt = 0;

            string sql = "";
            // Detail rows with this PKID are deleted first, then the header. The two counts are
            // summed, so a bill with three detail rows returns 4, and a positive result does not
            // tell which delete matched.
            sql = string.Format(@"Delete from FA_AssetUseReturnDtl Where PKID='{0}'", SqlText(pkid));          
            iCnt += _DB.ExecuteNonQuery(sql);

            sql = string.Format(@"Delete from FA_AssetUseReturn Where PKID='{0}'",  SqlText(pkid));
            iCnt += _DB.ExecuteNonQuery(sql);

            return iCnt;
        }        
        /// <summary>
        /// 删除单据详细
        /// </summary>
        public static int DeleteFA_AssetUseReturnDtl(string pkid, string assetBarCode)
        {
            int iCnt = 0;
            string sql = "";
            // Removes only this barcode's rows in the bill with this PKID; 0 means the barcode was
            // not in that bill.
            sql = string.Format(@"Delete from FA_AssetUseReturnDtl Where PKID='{0}' and AssetBarCode='{1}'", SqlText(pkid), SqlText(assetBarCode));
            iCnt += _DB.ExecuteNonQuery(sql);
            return iCnt;
        }
        /// <summary>
        /// 审核单据
        /// </summary>
        public static int RatifyFA_AssetUseReturn(int inAssetUseReturnID, int ratifyState)
        {
            int iCnt = 0;
            // ratifyState is written as given, with no range check, and the list query labels only
            // 1 to 6. The result is 0 when no bill has this InAssetUseReturnID.
            string sql = string.Format("Update FA_AssetUseReturn Set RatifyState={0} Where InAssetUseReturnID={1}", ratifyState, inAssetUseReturnID);
            iCnt = _DB.ExecuteNonQuery(sql);
            return iCnt;
        }

        #endregion
    }
}
