/*
 * Reads and writes asset quit bills: a header table FA_AssetQuit and a detail table
 * FA_AssetQuitDtl whose rows carry the header's InAssetQuitID and PKID. Existence checks either
 * fetch a scalar or count rows, and all SQL text is built with single quotes doubled. Headers are
 * inserted only when their InAssetQuitID is new, while detail rows are inserted with no duplicate
 * check, so callers can test ExistsAssetQuitAssetBarCode first. Deleting a bill removes its
 * details and then its header, both by PKID, and RatifyFA_AssetQuit changes the numeric state that
 * GetFA_AssetQuit turns into text.
 */
using System;
using System.Data;
using System.Globalization;
using System.Data.SqlServerCe;

namespace PDA
{
	/// <summary>
	/// FA_AssetQuit 的摘要说明
	/// </summary>
	public static class FA_AssetQuit
	{
        static DB _DB = new DB();

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 判断单据是否存在
        /// </summary>
        /// <param name="billIDValue">单据号</param>
        /// <returns></returns>
        public static bool JudgeBillExists(string billIDValue)
        {
            string sql = string.Format(CultureInfo.CurrentCulture, "Select AssetQuitID from FA_AssetQuit Where AssetQuitID='{0}'", EscapeSql(billIDValue));
            object objExists = _DB.GetScalar(sql);
            // A null or a DBNull result both count as no such bill.
            if (objExists == null || objExists == DBNull.Value)
                return false;
            else
                return true;
        }

		public static bool ExistsAssetQuitBill(string AssetQuitID)
		{
			string sqlStr = "";
			int cnt = 0;
			// Counting gives a number whatever the column values are; a result above zero means
			// the bill number exists.
			sqlStr = string.Format("select count(*) from FA_AssetQuit where AssetQuitID='{0}'",EscapeSql(AssetQuitID));
			if(sqlStr.Length>0)
				cnt = QConvert.ToInt32(_DB.GetScalar(sqlStr));
			
			return cnt>0;
		}
        
		public static bool ExistsAssetQuitAssetBarCode(string pkID,string assetBarCode)
		{
			string sqlStr = "";
			int cnt = 0;
			sqlStr = string.Format("select count(*) from FA_AssetQuitDtl where AssetBarCode='{0}' and PKID='{1}'",EscapeSql(assetBarCode),EscapeSql(pkID));
			if(sqlStr.Length>0)
				cnt = QConvert.ToInt32(_DB.GetScalar(sqlStr));

			return cnt>0;
		}
		/// <summary>
		/// Same check as the PKID overload, but matches the detail rows by the integer header ID.
		/// </summary>
		public static bool ExistsAssetQuitAssetBarCode(int InAssetQuitID,string assetBarCode)
		{
			string sqlStr = "";
			int cnt = 0;
			sqlStr = string.Format("select count(*) from FA_AssetQuitDtl where AssetBarCode='{0}' and InAssetQuitID='{1}'",EscapeSql(assetBarCode),InAssetQuitID);
			if(sqlStr.Length>0)
				cnt = QConvert.ToInt32(_DB.GetScalar(sqlStr));

			return cnt>0;
		}
		/// <summary>
		/// 获取表头
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static DataTable GetFA_AssetQuit(string sqlWhere)
		{
			// sqlWhere is appended verbatim, so a caller must supply the WHERE keyword itself;
			// null or empty lists every header. RatifyState codes 1 to 6 become text, and any
			// other value becomes null.
			string sqlStr=
				string.Format(" SELECT InAssetQuitID,PKID,AssetQuitID,QuitDate,FA_AssetExit.AssetExitName,   (case when RatifyState=1 then '未申请审核'"+ 
				" when RatifyState=2 then '等待审核'"+
				" when RatifyState=3 then '审核通过'" +
				" when RatifyState=4 then '审核未通过'"+
				" when RatifyState=5 then '审核中'"+
				" when RatifyState=6 then '撤销审核'"+
				" else null END) AS RatifyState" + 
				" FROM FA_AssetQuit "+
				" Left Join FA_AssetExit on FA_AssetQuit.InAssetExitID=FA_AssetExit.InAssetExitID"+
				" {0}",string.IsNullOrEmpty(sqlWhere)?" ":sqlWhere);
			// Newest QuitDate first; bills on the same date fall back to AssetQuitID, descending.
			sqlStr+=" ORDER BY QuitDate  DESC,AssetQuitID desc "; 
			return _DB.GetData(sqlStr);
		}
		public static DataTable GetFA_AssetQuitDtl(int inAssetQuitID)
		{
			// The left join keeps detail lines whose barcode has no FA_AssetInfo row, with null
			// asset ID and name.
			string sqlStr = 
				string.Format(" SELECT SysNo,InAssetQuitID,FA_AssetQuitDtl.AssetBarCode,AssetInfoID,AssetInfoName"+
				" FROM FA_AssetQuitDtl "+
				" Left Join FA_AssetInfo on FA_AssetQuitDtl.AssetBarCode=FA_AssetInfo.AssetBarCode"+
				" Where FA_AssetQuitDtl.InAssetQuitID={0}",inAssetQuitID);
			return _DB.GetData(sqlStr);
		}
		public static int AddNewFA_AssetQuit(int inAssetQuitID,string assetQuitID,string QuitDate,
			int inAssetExitID,string pkID,int RatifyState)
		{
			string sqlStr="";
			int reInt=0;
            // A header is written only when no row has this InAssetQuitID; otherwise nothing is
            // inserted and 0 is returned.
            sqlStr = string.Format("Select AssetQuitID from FA_AssetQuit Where InAssetQuitID={0}", inAssetQuitID);
            object objExists = _DB.GetScalar(sqlStr);
            if (objExists == null)
            {
                // The insert has no column list, so the six values must follow the table's column
                // order exactly.
                sqlStr = string.Format("Insert into FA_AssetQuit Values({0},'{1}','{2}',{3},'{4}',{5})",
                    inAssetQuitID, EscapeSql(assetQuitID), EscapeSql(QuitDate),
                    inAssetExitID, EscapeSql(pkID), RatifyState);
                if (sqlStr.Length > 0)
                    reInt = _DB.ExecuteNonQuery(sqlStr);
            }
			return reInt;
		}
		public static int AddNewFA_AssetQuitDtl(int sysNo,int inAssetQuitID,string assetBarCode,string pkid)
		{
			string sqlStr="";
			int reInt=0;
			// Positional insert as well: sysNo, header ID, barcode, PKID, in the table's column
			// order.
			sqlStr = string.Format("Insert into FA_AssetQuitDtl Values({0},{1},'{2}','{3}')",
				sysNo,inAssetQuitID,EscapeSql(assetBarCode),EscapeSql(pkid));
			if(sqlStr.Length>0)
				reInt = _DB.ExecuteNonQuery(sqlStr);
			return reInt;
		}
		public static int DeleteFA_AssetQuit(string pkid)
		{
			int reInt=0;
			// Detail rows go first, then the header. The result sums both counts, e.g. 3 detail
			// lines plus 1 header returns 4.
			string selSql = string.Format("Delete from FA_AssetQuitDtl Where PKID='{0}'",EscapeSql(pkid));
			reInt +=_DB.ExecuteNonQuery(selSql); 
			selSql = string.Format("Delete from FA_AssetQuit Where PKID='{0}'",EscapeSql(pkid));
			reInt +=_DB.ExecuteNonQuery(selSql);
			return reInt;
		}
		public static int DeleteFA_AssetQuitDtl(string pkid,string assetBarCode)
		{
			int reInt=0;
			string selSql = string.Format("Delete from FA_AssetQuitDtl Where PKID='{0}' and AssetBarCode='{1}'",EscapeSql(pkid),EscapeSql(assetBarCode));
			reInt +=_DB.ExecuteNonQuery(selSql); 
			return reInt;
		}
		public static int RatifyFA_AssetQuit(int inAssetQuitID,int ratifyState)
		{
			int reInt=0;
			// Sets the numeric state by header ID; these are the codes 1 to 6 that GetFA_AssetQuit
			// maps to text.
			string selSql = string.Format("Update FA_AssetQuit Set RatifyState={0} Where InAssetQuitID={1}",ratifyState,inAssetQuitID);
			reInt =_DB.ExecuteNonQuery(selSql); 
			return reInt;
		}
	}
}
