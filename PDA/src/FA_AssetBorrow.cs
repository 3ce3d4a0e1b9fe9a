using System;
using System.Data;

namespace PDA
{
    /// <summary>
    /// 资产借用: the slips kept on the handheld (FA_AssetBorrow, its lines in FA_AssetBorrowDtl, both keyed by PKID).
    /// </summary>
    public static class FA_AssetBorrow
    {
        private static DB _DB = new DB();

        #region 存在性
        public static bool JudgeBillExists(string billIDValue)
        {
            object obj = _DB.GetScalarWith("Select AssetBorrowID from FA_AssetBorrow Where AssetBorrowID=@p0", billIDValue);
            return !(obj == null || obj == DBNull.Value);
        }

        public static bool ExistsAssetBorrowBill(string assetBorrowID)
        {
            return QConvert.ToInt32(_DB.GetScalarWith("select count(*) from FA_AssetBorrow where AssetBorrowID=@p0", assetBorrowID)) > 0;
        }

        public static bool ExistsAssetBorrowAssetBarCode(int inAssetBorrowID, string assetBarCode)
        {
            return QConvert.ToInt32(_DB.GetScalarWith("select count(*) from FA_AssetBorrowDtl where AssetBarCode=@p0 and InAssetBorrowID=@p1", assetBarCode, inAssetBorrowID)) > 0;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 表头: the columns in the order the lists show them; sqlWhere is the list's own condition.
        /// </summary>
        public static DataTable GetFA_AssetBorrow(string sqlWhere)
        {
            string sql = " SELECT InAssetBorrowID,PKID,AssetBorrowID,BorrowDate,(case when RatifyState=1 then '未申请审核' " +
                " when RatifyState=2 then '等待审核' " +
                " when RatifyState=3 then '审核通过' " +
                " when RatifyState=4 then '审核未通过' " +
                " when RatifyState=5 then '审核中' " +
                " when RatifyState=6 then '撤销审核' " +
                " else null END) AS RatifyState " +
                " FROM FA_AssetBorrow " + (string.IsNullOrEmpty(sqlWhere) ? " " : sqlWhere) +
                " ORDER BY BorrowDate DESC,AssetBorrowID desc ";
            return _DB.GetData(sql);
        }
        #endregion

        #region 维护
        /// <summary>
        /// Writes the header once: a slip whose internal ID is already here gives 0.
        /// </summary>
        public static int AddNewFA_AssetBorrow(int inAssetBorrowID, string assetBorrowID, string borrowDate, string pkID, int ratifyState)
        {
            object obj = _DB.GetScalarWith("Select AssetBorrowID from FA_AssetBorrow Where InAssetBorrowID=@p0", inAssetBorrowID);
            if (obj != null)
                return 0;
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetBorrow(InAssetBorrowID,AssetBorrowID,BorrowDate,PKID,RatifyState) Values(@p0,@p1,@p2,@p3,@p4)",
                inAssetBorrowID, assetBorrowID, borrowDate, pkID, ratifyState);
        }

        public static int AddNewFA_AssetBorrowDtl(int sysNo, int inAssetBorrowID, string assetBarCode, DateTime planReturnDate, string pkid)
        {
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetBorrowDtl(SysNo,InAssetBorrowID,AssetBarCode,PlanReturnDate,PKID) Values(@p0,@p1,@p2,@p3,@p4)",
                sysNo, inAssetBorrowID, assetBarCode, planReturnDate.ToString("yyyy-MM-dd HH:mm:ss"), pkid);
        }

        /// <summary>
        /// Deletes the slip and its lines; the count covers both.
        /// </summary>
        public static int DeleteFA_AssetBorrow(string pkid)
        {
            int iCnt = _DB.ExecuteNonQueryWith("Delete from FA_AssetBorrowDtl Where PKID=@p0", pkid);
            iCnt += _DB.ExecuteNonQueryWith("Delete from FA_AssetBorrow Where PKID=@p0", pkid);
            return iCnt;
        }
        #endregion
    }
}
