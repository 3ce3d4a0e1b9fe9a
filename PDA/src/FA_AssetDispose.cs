/*
 * Keeps the handheld's asset-disposal slips in the local database. Headers go in FA_AssetDispose
 * and scanned asset lines in FA_AssetDisposeDtl; a line is tied to its header by InAssetDisposeID,
 * and both carry the slip's PKID. A header is written once, then its lines are added, listed or
 * removed one barcode at a time by internal ID. A whole slip is removed by PKID, lines first.
 * Every method goes through one shared DB instance.
 */
using System;
using System.Data;

namespace PDA
{
    /// <summary>
    /// 资产处置: the slips kept on the handheld (FA_AssetDispose, its lines in FA_AssetDisposeDtl, both keyed by PKID).
    /// </summary>
    public static class FA_AssetDispose
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every method below.
        /// </summary>
        private static DB _DB = new DB();

        #region 存在性
        public static bool JudgeBillExists(string billIDValue)
        {
            // Looks the slip up by its visible number.
            object obj = _DB.GetScalarWith("Select AssetDisposeID from FA_AssetDispose Where AssetDisposeID=@p0", billIDValue);
            // A missing row and a stored null both count as "not there".
            return !(obj == null || obj == DBNull.Value);
        }

        public static bool ExistsAssetDisposeBill(string assetDisposeID)
        {
            // Asks the same question as JudgeBillExists by counting rows; any count above zero
            // gives true.
            return QConvert.ToInt32(_DB.GetScalarWith("select count(*) from FA_AssetDispose where AssetDisposeID=@p0", assetDisposeID)) > 0;
        }

        public static bool ExistsAssetDisposeAssetBarCode(int inAssetDisposeID, string assetBarCode)
        {
            // Both the barcode and the slip's internal ID must match, so the same barcode on
            // another slip does not count.
            return QConvert.ToInt32(_DB.GetScalarWith("select count(*) from FA_AssetDisposeDtl where AssetBarCode=@p0 and InAssetDisposeID=@p1", assetBarCode, inAssetDisposeID)) > 0;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 表头: the columns in the order the lists show them; sqlWhere is the list's own condition.
        /// </summary>
        public static DataTable GetFA_AssetDispose(string sqlWhere)
        {
            // sqlWhere is pasted as raw text between FROM and ORDER BY, so it must bring its own
            // WHERE; null or empty lists every slip. RatifyState codes 1 to 6 become their labels,
            // and any other code becomes null.
            string sql = " SELECT InAssetDisposeID,PKID,AssetDisposeID,DisposeDate,InDisposalWayID,(case when RatifyState=1 then '未申请审核' " +
                " when RatifyState=2 then '等待审核' " +
                " when RatifyState=3 then '审核通过' " +
                " when RatifyState=4 then '审核未通过' " +
                " when RatifyState=5 then '审核中' " +
                " when RatifyState=6 then '撤销审核' " +
                " else null END) AS RatifyState " +
                " FROM FA_AssetDispose " + (string.IsNullOrEmpty(sqlWhere) ? " " : sqlWhere) +
                " ORDER BY DisposeDate DESC,AssetDisposeID desc ";
            return _DB.GetData(sql);
        }
        #endregion

        #region 维护
        /// <summary>
        /// Writes the header once: a slip whose internal ID is already here gives 0.
        /// </summary>
        public static int AddNewFA_AssetDispose(int inAssetDisposeID, string assetDisposeID, string disposeDate, int inDisposalWayID, string pkID, int ratifyState)
        {
            // Any non-null answer counts as already present, even a row whose AssetDisposeID is
            // null, so nothing is written and 0 is returned.
            object obj = _DB.GetScalarWith("Select AssetDisposeID from FA_AssetDispose Where InAssetDisposeID=@p0", inAssetDisposeID);
            if (obj != null)
                return 0;
            // Otherwise the insert's row count is returned. disposeDate is stored exactly as the
            // caller formatted it.
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetDispose(InAssetDisposeID,AssetDisposeID,DisposeDate,InDisposalWayID,PKID,RatifyState) Values(@p0,@p1,@p2,@p3,@p4,@p5)",
                inAssetDisposeID, assetDisposeID, disposeDate, inDisposalWayID, pkID, ratifyState);
        }

        public static int AddNewFA_AssetDisposeDtl(int sysNo, int inAssetDisposeID, string assetBarCode, string pkid)
        {
            // No duplicate check is made here; ExistsAssetDisposeAssetBarCode answers that
            // question separately.
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetDisposeDtl(SysNo,InAssetDisposeID,AssetBarCode,PKID) Values(@p0,@p1,@p2,@p3)",
                sysNo, inAssetDisposeID, assetBarCode, pkid);
        }

        public static DataTable GetFA_AssetDisposeDtl(int inAssetDisposeID)
        {
            return _DB.GetDataWith("SELECT SysNo,AssetBarCode FROM FA_AssetDisposeDtl WHERE InAssetDisposeID=@p0", inAssetDisposeID);
        }

        public static int DeleteFA_AssetDisposeDtl(int inAssetDisposeID, string assetBarCode)
        {
            // Removes only the lines of this slip that carry this barcode; the result is 0 when
            // none match.
            return _DB.ExecuteNonQueryWith("Delete from FA_AssetDisposeDtl Where InAssetDisposeID=@p0 and AssetBarCode=@p1", inAssetDisposeID, assetBarCode);
        }

        /// <summary>
        /// Deletes the slip and its lines; the count covers both.
        /// </summary>
        public static int DeleteFA_AssetDispose(string pkid)
        {
            // Lines are deleted first, and both statements match on PKID. For a slip with 3 lines
            // the result is 3 + 1 = 4; it is 0 when nothing carries that PKID.
            int iCnt = _DB.ExecuteNonQueryWith("Delete from FA_AssetDisposeDtl Where PKID=@p0", pkid);
            iCnt += _DB.ExecuteNonQueryWith("Delete from FA_AssetDispose Where PKID=@p0", pkid);
            return iCnt;
        }
        #endregion
    }
}
