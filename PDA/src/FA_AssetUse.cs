/*
 * Keeps asset-issue slips on the handheld. Headers go in FA_AssetUse and scanned lines in
 * FA_AssetUseDtl; lines are linked to a header by InAssetUseID, and both carry the slip's PKID. A
 * header is written once, then lines are added, read or removed by internal ID and barcode. Each
 * line records whether the asset must come back and by when. A whole slip is removed by PKID,
 * lines first. All access goes through one shared DB instance.
 */
using System;
using System.Data;

namespace PDA
{
    /// <summary>
    /// 资产领用: the slips kept on the handheld (FA_AssetUse, its lines in FA_AssetUseDtl, both keyed by PKID).
    /// </summary>
    public static class FA_AssetUse
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every method below.
        /// </summary>
        private static DB _DB = new DB();

        #region 存在性
        public static bool JudgeBillExists(string billIDValue)
        {
            // Looks the slip up by its visible number.
            object obj = _DB.GetScalarWith("Select AssetUseID from FA_AssetUse Where AssetUseID=@p0", billIDValue);
            // A missing row and a null AssetUseID are treated alike: the slip is absent.
            return !(obj == null || obj == DBNull.Value);
        }

        public static bool ExistsAssetUseBill(string assetUseID)
        {
            // A counting form of the same check; any count above zero gives true.
            return QConvert.ToInt32(_DB.GetScalarWith("select count(*) from FA_AssetUse where AssetUseID=@p0", assetUseID)) > 0;
        }

        public static bool ExistsAssetUseAssetBarCode(int inAssetUseID, string assetBarCode)
        {
            // Counts lines matching both the barcode and this slip's internal ID; the same barcode
            // on a different slip is ignored.
            return QConvert.ToInt32(_DB.GetScalarWith("select count(*) from FA_AssetUseDtl where AssetBarCode=@p0 and InAssetUseID=@p1", assetBarCode, inAssetUseID)) > 0;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 表头: the columns in the order the lists show them; sqlWhere is the list's own condition.
        /// </summary>
        public static DataTable GetFA_AssetUse(string sqlWhere)
        {
            // sqlWhere is inserted verbatim before ORDER BY, so it must start with WHERE; null or
            // empty returns all slips. RatifyState codes 1 to 6 become labels and any other code
            // becomes null.
            string sql = " SELECT InAssetUseID,PKID,AssetUseID,UseDate,(case when RatifyState=1 then '未申请审核' " +
                " when RatifyState=2 then '等待审核' " +
                " when RatifyState=3 then '审核通过' " +
                " when RatifyState=4 then '审核未通过' " +
                " when RatifyState=5 then '审核中' " +
                " when RatifyState=6 then '撤销审核' " +
                " else null END) AS RatifyState " +
                " FROM FA_AssetUse " + (string.IsNullOrEmpty(sqlWhere) ? " " : sqlWhere) +
                " ORDER BY UseDate DESC,AssetUseID desc ";
            return _DB.GetData(sql);
        }
        #endregion

        #region 维护
        /// <summary>
        /// Writes the header once: a slip whose internal ID is already here gives 0.
        /// </summary>
        public static int AddNewFA_AssetUse(int inAssetUseID, string assetUseID, string useDate, string pkID, int ratifyState)
        {
            // Any non-null lookup result means the internal ID is taken, so nothing is inserted
            // and 0 is returned; otherwise the insert's row count is returned.
            object obj = _DB.GetScalarWith("Select AssetUseID from FA_AssetUse Where InAssetUseID=@p0", inAssetUseID);
            if (obj != null)
                return 0;
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetUse(InAssetUseID,AssetUseID,UseDate,PKID,RatifyState) Values(@p0,@p1,@p2,@p3,@p4)",
                inAssetUseID, assetUseID, useDate, pkID, ratifyState);
        }

        public static int AddNewFA_AssetUseDtl(int sysNo, int inAssetUseID, string assetBarCode, bool needReturn, string planReturnDate, string pkid)
        {
            // needReturn goes in as a bool. planReturnDate is stored as the caller's text,
            // whatever needReturn is.
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetUseDtl(SysNo,InAssetUseID,AssetBarCode,NeedReturn,PlanReturnDate,PKID) Values(@p0,@p1,@p2,@p3,@p4,@p5)",
                sysNo, inAssetUseID, assetBarCode, needReturn, planReturnDate, pkid);
        }

        /// <summary>
        /// 表身: the lines of a slip.
        /// </summary>
        public static DataTable GetFA_AssetUseDtl(int inAssetUseID)
        {
            // NeedReturn and PlanReturnDate come back with each line so the grid can show them.
            return _DB.GetDataWith("SELECT SysNo,AssetBarCode,NeedReturn,PlanReturnDate FROM FA_AssetUseDtl WHERE InAssetUseID=@p0", inAssetUseID);
        }

        public static int DeleteFA_AssetUseDtl(int inAssetUseID, string assetBarCode)
        {
            // Removes only this barcode's lines on this slip; the result is 0 when nothing
            // matches.
            return _DB.ExecuteNonQueryWith("Delete from FA_AssetUseDtl Where InAssetUseID=@p0 and AssetBarCode=@p1", inAssetUseID, assetBarCode);
        }

        /// <summary>
        /// Deletes the slip and its lines; the count covers both.
        /// </summary>
        public static int DeleteFA_AssetUse(string pkid)
        {
            // Lines are deleted first, then the header, both by PKID. A slip with 2 lines returns
            // 2 + 1 = 3.
            int iCnt = _DB.ExecuteNonQueryWith("Delete from FA_AssetUseDtl Where PKID=@p0", pkid);
            iCnt += _DB.ExecuteNonQueryWith("Delete from FA_AssetUse Where PKID=@p0", pkid);
            return iCnt;
        }
        #endregion
    }
}
