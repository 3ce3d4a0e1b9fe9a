/*
 * Stores stock-taking sheets fetched to the handheld in FA_AssetTakeStock, and the assets each one
 * lists in FA_AssetTakeStockDtl, joined by InAssetTakeStockID. A sheet is inserted together with
 * its lines and listed newest first. As each asset is counted, its line's DoType is updated by
 * sheet and barcode. A sheet is removed together with all of its lines. Every statement goes
 * through one shared DB instance with positional parameters.
 */
using System;
using System.Data;

namespace PDA
{
    /// <summary>
    /// 资产盘点: the stock-taking sheets downloaded to the handheld (FA_AssetTakeStock) and the
    /// assets each one lists (FA_AssetTakeStockDtl).
    /// </summary>
    public static class FA_AssetTakeStock
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every method below.
        /// </summary>
        private static DB _DB = new DB();

        public static bool JudgeBillExists(string billIDValue)
        {
            // Looks the sheet up by its visible number.
            object obj = _DB.GetScalarWith("Select AssetTakeStockID from FA_AssetTakeStock Where AssetTakeStockID=@p0", billIDValue);
            // A missing row and a stored null both mean the sheet is not on the handheld.
            return !(obj == null || obj == DBNull.Value);
        }

        public static bool JudgeBillDtlExists(int inAssetTakeStockID, string assetBarCode)
        {
            // True when the barcode is listed on the sheet with this internal ID; lines of other
            // sheets are not counted.
            return QConvert.ToInt32(_DB.GetScalarWith("select count(*) from FA_AssetTakeStockDtl where InAssetTakeStockID=@p0 and AssetBarCode=@p1", inAssetTakeStockID, assetBarCode)) > 0;
        }

        /// <summary>
        /// 盘点单: the columns in the order the list shows them.
        /// </summary>
        public static DataTable GetFA_AssetTakeStock()
        {
            // Always lists every sheet; there is no filter. RatifyState codes 1 to 6 become labels
            // and any other code becomes null. Sheets sharing a date are ordered by number,
            // descending.
            string sql = " SELECT InAssetTakeStockID,AssetTakeStockID,AssetTakeStockName,TakeStockType,TakeStockDate,EndBuyDate,EndTakeStockDate," +
                " (case when RatifyState=1 then '未申请审核' " +
                " when RatifyState=2 then '等待审核' " +
                " when RatifyState=3 then '审核通过' " +
                " when RatifyState=4 then '审核未通过' " +
                " when RatifyState=5 then '审核中' " +
                " when RatifyState=6 then '撤销审核' " +
                " else null END) AS RatifyState " +
                " FROM FA_AssetTakeStock ORDER BY TakeStockDate DESC,AssetTakeStockID desc ";
            return _DB.GetData(sql);
        }

        public static int AddNewFA_AssetTakeStock(int inAssetTakeStockID, string assetTakeStockID, string assetTakeStockName,
            string takeStockType, DateTime takeStockDate, int ratifyState)
        {
            // The date is written as 24-hour text with seconds, so 2 p.m. becomes HH 14. No check
            // for an existing sheet is made before inserting.
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetTakeStock(InAssetTakeStockID,AssetTakeStockID,AssetTakeStockName,TakeStockType,TakeStockDate,RatifyState) Values(@p0,@p1,@p2,@p3,@p4,@p5)",
                inAssetTakeStockID, assetTakeStockID, assetTakeStockName, takeStockType, takeStockDate.ToString("yyyy-MM-dd HH:mm:ss"), ratifyState);
        }

        public static int AddNewFA_AssetTakeStockDtl(int sysNo, int inAssetTakeStockID, string assetBarCode, string doType)
        {
            // doType is stored as given; SetFA_AssetTakeStockDtlDoType changes it later.
            return _DB.ExecuteNonQueryWith("Insert into FA_AssetTakeStockDtl(SysNo,InAssetTakeStockID,AssetBarCode,DoType) Values(@p0,@p1,@p2,@p3)",
                sysNo, inAssetTakeStockID, assetBarCode, doType);
        }

        public static DataTable GetFA_AssetTakeStockDtl(int inAssetTakeStockID)
        {
            // Reads back the lines of one sheet with their current DoType.
            return _DB.GetDataWith("SELECT SysNo,AssetBarCode,DoType FROM FA_AssetTakeStockDtl WHERE InAssetTakeStockID=@p0", inAssetTakeStockID);
        }

        /// <summary>
        /// 盘点: a line's DoType (未盘 / 已盘).
        /// </summary>
        public static int SetFA_AssetTakeStockDtlDoType(int inAssetTakeStockID, string assetBarCode, string doType)
        {
            // Matches on both sheet and barcode, so the result is 0 when the barcode is not on
            // that sheet and no row changes.
            return _DB.ExecuteNonQueryWith("Update FA_AssetTakeStockDtl Set DoType=@p0 Where InAssetTakeStockID=@p1 and AssetBarCode=@p2", doType, inAssetTakeStockID, assetBarCode);
        }

        /// <summary>
        /// Deletes the sheet and its lines; the count covers both.
        /// </summary>
        public static int DeleteAssetTakeStock(int inAssetTakeStockID)
        {
            // Lines are deleted before the sheet itself. A sheet with 10 lines gives 10 + 1 = 11;
            // a sheet that is not present gives 0.
            int iCnt = _DB.ExecuteNonQueryWith("Delete from FA_AssetTakeStockDtl Where InAssetTakeStockID=@p0", inAssetTakeStockID);
            iCnt += _DB.ExecuteNonQueryWith("Delete from FA_AssetTakeStock Where InAssetTakeStockID=@p0", inAssetTakeStockID);
            return iCnt;
        }
    }
}
