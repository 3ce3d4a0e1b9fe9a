using System;
using System.Data;

namespace PDA
{
    /// <summary>
    /// 资产归还: the return slips of borrowed assets kept on the handheld (FA_AssetReturn, its lines in FA_AssetReturnDtl,
    /// both keyed by PKID).
    /// </summary>
    public static class FA_AssetReturn
    {
        private static DB _DB = new DB();

        #region 存在性
        public static bool ExistsAssetReturnBill(string assetReturnID)
        {
            return QConvert.ToInt32(_DB.GetScalarWith("select count(*) from FA_AssetReturn where AssetReturnID=@p0", assetReturnID)) > 0;
        }

        public static bool ExistsAssetReturnAssetBarCode(int inAssetReturnID, string assetBarCode)
        {
            return QConvert.ToInt32(_DB.GetScalarWith("select count(*) from FA_AssetReturnDtl where AssetBarCode=@p0 and InAssetReturnID=@p1", assetBarCode, inAssetReturnID)) > 0;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 表头: the columns in the order the list shows them (cell 0 InAssetReturnID, 1 PKID, 2 AssetReturnID, 4 RatifyState).
        /// </summary>
        public static DataTable GetFA_AssetReturn(string sqlWhere)
        {
            string sql = " SELECT InAssetReturnID,PKID,AssetReturnID,ReturnDate,(case when RatifyState=1 then '未申请审核' " +
                " when RatifyState=2 then '等待审核' " +
                " when RatifyState=3 then '审核通过' " +
                " when RatifyState=4 then '审核未通过' " +
                " when RatifyState=5 then '审核中' " +
                " when RatifyState=6 then '撤销审核' " +
                " else null END) AS RatifyState " +
                " FROM FA_AssetReturn " + (string.IsNullOrEmpty(sqlWhere) ? " " : sqlWhere) +
                " ORDER BY ReturnDate DESC,AssetReturnID desc ";
            return _DB.GetData(sql);
        }

        /// <summary>
        /// 明细: the slip's lines with their assets (an asset the handheld does not know shows without name).
        /// </summary>
        public static DataTable GetFA_AssetReturnDtl(int inAssetReturnID)
        {
            return _DB.GetDataWith(" SELECT SysNo,InAssetReturnID,FA_AssetReturnDtl.AssetBarCode,AssetInfoID,AssetInfoName " +
                " FROM FA_AssetReturnDtl Left Join FA_AssetInfo on FA_AssetReturnDtl.AssetBarCode=FA_AssetInfo.AssetBarCode " +
                " Where FA_AssetReturnDtl.InAssetReturnID=@p0 ", inAssetReturnID);
        }
        #endregion

        #region 维护
        /// <summary>
        /// Writes the header once: a slip whose internal ID is already here gives 0.
        /// </summary>
        public static int AddNewFA_AssetReturn(int inAssetReturnID, string assetReturnID, string returnDate, string pkID, int ratifyState)
        {
            object obj = _DB.GetScalarWith("Select AssetReturnID from FA_AssetReturn Where InAssetReturnID=@p0", inAssetReturnID);
            if (obj != null)
                return 0;
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetReturn(InAssetReturnID,AssetReturnID,ReturnDate,PKID,RatifyState) Values(@p0,@p1,@p2,@p3,@p4)",
                inAssetReturnID, assetReturnID, returnDate, pkID, ratifyState);
        }

        public static int AddNewFA_AssetReturnDtl(int sysNo, int inAssetReturnID, string assetBarCode, string pkid)
        {
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetReturnDtl(SysNo,InAssetReturnID,AssetBarCode,PKID) Values(@p0,@p1,@p2,@p3)",
                sysNo, inAssetReturnID, assetBarCode, pkid);
        }

        /// <summary>
        /// Deletes the slip and its lines; the count covers both.
        /// </summary>
        public static int DeleteFA_AssetReturn(string pkid)
        {
            int iCnt = _DB.ExecuteNonQueryWith("Delete from FA_AssetReturnDtl Where PKID=@p0", pkid);
            iCnt += _DB.ExecuteNonQueryWith("Delete from FA_AssetReturn Where PKID=@p0", pkid);
            return iCnt;
        }

        public static int DeleteFA_AssetReturnDtl(string pkid, string assetBarCode)
        {
            return _DB.ExecuteNonQueryWith("Delete from FA_AssetReturnDtl Where PKID=@p0 and AssetBarCode=@p1", pkid, assetBarCode);
        }
        #endregion
    }
}
