/*
 * Reads and writes asset move bills, which have a header row in FA_AssetMove and barcode detail
 * rows in FA_AssetMoveDtl. Every method builds one SQL string by formatting its arguments into it,
 * passes string values through SafeSql first, and runs the result on the single shared _DB
 * instance. Header rows are found either by the integer InAssetMoveID or by the PKID string, and
 * detail rows carry both keys. Deleting a bill removes its detail rows before its header row.
 */
using System;
using System.Data;
using System.Globalization;

namespace PDA
{
    /// <summary>
    /// FA_AssetMove 的摘要说明
    /// </summary>
    public static class FA_AssetMove
    {
        /// <summary>
        /// One DB object shared by every method of this static class.
        /// </summary>
        private static DB _DB = new DB();

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SafeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, for
            // example O'Neil becomes O''Neil. A null value stays null, and string.Format renders
            // it as an empty string, giving ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 检查单据是否存在
        /// </summary>
        public static bool JudgeBillExists(string billIDValue)
        {
            string strSql = string.Format(CultureInfo.CurrentCulture,
                                          "Select AssetMoveID from FA_AssetMove Where AssetMoveID='{0}'",
                                          SafeSql(billIDValue));
            Object obj = _DB.GetScalar(strSql);

            // The scalar is null when no row matches and DBNull when the matched AssetMoveID is
            // NULL; both cases count as not found.
            if (obj == null || obj == System.DBNull.Value)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 判断单据编号是否存在
        /// </summary>
        public static bool ExistsAssetMoveBill(string AssetMoveID)
        {
            string sql = "";
            int result = 0;
            // Counts matching headers, so duplicate bill numbers still give true, and so does a
            // count of 1.
            sql = string.Format("select count(*) from FA_AssetMove where AssetMoveID='{0}'", SafeSql(AssetMoveID));

            if (sql.Length > 0)
                result = QConvert.ToInt32(_DB.GetScalar(sql));
            return result > 0;
        }

        /// <summary>
        /// 判断资产条码是否存在单据中
        /// </summary>
        public static bool ExistsAssetMoveAssetBarCode(string pkID, string assetBarCode)
        {
            string sql = "";
            int result = 0;
            // Checks a barcode against the bill identified by its PKID string.
            sql = string.Format("select count(*) from FA_AssetMoveDtl where AssetBarCode='{0}' and PKID='{1}'", SafeSql(assetBarCode), SafeSql(pkID));

            if (sql.Length > 0)
                result = QConvert.ToInt32(_DB.GetScalar(sql));
            return result > 0;
        }

        /// <summary>
        /// 判断资产条码是否存在单据中
        /// </summary>
        public static bool ExistsAssetMoveAssetBarCode(int InAssetMoveID, string assetBarCode)
        {
            string sql = "";
            int result = 0;
            // This overload keys on the integer InAssetMoveID, which is written inside quotes in
            // the SQL.
            sql = string.Format("select count(*) from FA_AssetMoveDtl where AssetBarCode='{0}' and InAssetMoveID='{1}'", SafeSql(assetBarCode), InAssetMoveID);

            if (sql.Length > 0)
                result = QConvert.ToInt32(_DB.GetScalar(sql));
            return result > 0;
        }

		/// <summary>
		/// GetFA_AssetMove 取得资产移动单资料
		/// </summary>
        public static DataTable GetFA_AssetMove(string sqlWhere)
		{
            // sqlWhere is placed between the joins and ORDER BY, so it must be a complete clause
            // that starts with Where. A null or empty value becomes a space, which returns every
            // bill. RatifyState codes 1 to 6 are turned into display text, and any other code
            // shows as null. The left joins keep bills whose company, department or keeper has no
            // match, with null names. Rows are sorted by newest MoveDate, then by AssetMoveID
            // descending.
            string strSql = string.Format(
    @" SELECT InAssetMoveID,PKID,AssetMoveID,MoveDate,Base_Company.CompanyName, 
 Base_Dept.DeptName,Base_User.UserName ,
    (case when RatifyState=1 then '未申请审核' 
     when RatifyState=2 then '等待审核' 
      when RatifyState=3 then '审核通过' 
      when RatifyState=4 then '审核未通过' 
    when RatifyState=5 then '审核中' 
     when RatifyState=6 then '撤销审核'
   else null END) AS RatifyState 
  FROM FA_AssetMove 
 Left Join Base_Company on FA_AssetMove.TagInComID=Base_Company.InCompanyID 
 Left Join Base_Dept on FA_AssetMove.TagInDeptID=Base_Dept.InDeptID 
 Left Join Base_User on FA_AssetMove.TagKeeper=Base_User.InUserID 
 {0} 
 ORDER BY MoveDate  DESC,AssetMoveID desc " 
, string.IsNullOrEmpty(sqlWhere) ? " " : sqlWhere);
			return _DB.GetData(strSql);
		}

        /// <summary>
        /// 根据资产移动单内码取得从表信息
        /// </summary>
        public static DataTable GetFA_AssetMoveDtl(int inAssetMoveID)
        {
            // The left join keeps detail rows whose barcode has no FA_AssetInfo row, with
            // AssetInfoID and AssetInfoName null.
            string strSql = string.Format(
@" SELECT SysNo,InAssetMoveID,FA_AssetMoveDtl.AssetBarCode,AssetInfoID,AssetInfoName 
 FROM FA_AssetMoveDtl 
 Left Join FA_AssetInfo on FA_AssetMoveDtl.AssetBarCode=FA_AssetInfo.AssetBarCode 
  Where FA_AssetMoveDtl.InAssetMoveID={0} "
                , inAssetMoveID);
            return _DB.GetData(strSql);
        }

        /// <summary>
        /// 资产移动单表头添加数据
        /// </summary>
        /// <param name="inAssetMoveID">系统编号</param>
        /// <param name="assetMoveID">单据编号</param>
        /// <param name="moveDate">开单日期</param>
        public static int AddNewFA_AssetMove(int inAssetMoveID, string assetMoveID,string moveDate,int tagInComID,int tagInDeptID,int tagKeeper,string pkID,int RatifyState)
        {
            string strSql = "";
            int result = 0;

            strSql = string.Format("Select AssetMoveID from FA_AssetMove Where InAssetMoveID={0}", inAssetMoveID);
            object obj = _DB.GetScalar(strSql);
            // The insert runs only when no header has this InAssetMoveID. When one exists, the
            // method returns 0 without touching it.
            if (obj == null)
            {
                // This positional insert lists no columns, so the eight values must follow the
                // table's column order.
                strSql = string.Format("Insert into FA_AssetMove Values({0},'{1}','{2}',{3},{4},{5},'{6}',{7})",
                                        inAssetMoveID, SafeSql(assetMoveID), SafeSql(moveDate), tagInComID, tagInDeptID, tagKeeper, SafeSql(pkID), RatifyState);
                if (strSql.Length > 0)
                    result = _DB.ExecuteNonQuery(strSql);
            }
            return result;
        }

        /// <summary>
        /// 资产移动单表体添加数据
        /// </summary>
        /// <param name="sysNo">系统编号</param>
        /// <param name="assetBarCode">资产条码</param>
        public static int AddNewFA_AssetMoveDtl(int sysNo,int inAssetMoveID, string assetBarCode, string pkid)
        {
            string strSql = "";
            int result = 0;

            // Positional insert of sysNo, InAssetMoveID, barcode and PKID in table column order.
            strSql = string.Format("Insert into FA_AssetMoveDtl Values({0},{1},'{2}','{3}')", sysNo, inAssetMoveID, SafeSql(assetBarCode), SafeSql(pkid));
            if (strSql.Length > 0)
                result = _DB.ExecuteNonQuery(strSql);
            return result;
        }


        /// <summary>
        /// DeleteFA_AssetMove删除资产移动单
        /// </summary>
        public static int DeleteFA_AssetMove(string pkid)
        {
            int result = 0;
            // Detail rows are removed first. The return value adds the rows affected by both
            // deletes, for example 3 details plus 1 header gives 4.
            string strSql = string.Format("Delete from FA_AssetMoveDtl Where PKID='{0}'", SafeSql(pkid));
            result += _DB.ExecuteNonQuery(strSql);
            
            strSql = string.Format("Delete from FA_AssetMove Where PKID='{0}'", SafeSql(pkid));
            result += _DB.ExecuteNonQuery(strSql);

            return result;
        }
        
        /// <summary>
        /// 删除明细，根据PKID和资产条码
        /// </summary>
        public static int DeleteFA_AssetMoveDtl(string pkid, string assetBarCode)
        {
            int result = 0;
            string strSql = string.Format("Delete from FA_AssetMoveDtl Where PKID='{0}' and AssetBarCode='{1}'", SafeSql(pkid), SafeSql(assetBarCode));
            result += _DB.ExecuteNonQuery(strSql);

            return result;
        }

        /// <summary>
        /// 根据内部码修改单据审核状态
        /// </summary>
        public static int RatifyFA_AssetMove(int inAssetMoveID, int ratifyState)
        {
            int result = 0;
            // The codes here are the ones GetFA_AssetMove maps to text: 1 not yet submitted, 2
            // waiting, 3 approved, 4 rejected, 5 in review, 6 withdrawn.
            string strSql = string.Format("Update FA_AssetMove Set RatifyState={0} Where InAssetMoveID={1}",ratifyState, inAssetMoveID);
            result = _DB.ExecuteNonQuery(strSql);
            return result;
        }
    }
}
