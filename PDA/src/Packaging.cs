/*
 * Stores packaging orders and their scanned barcodes in the local database through a shared DB
 * instance. A Packaging header row and its PackagingDtl rows are tied together by the text key
 * PKID, which most methods use as their filter. Detail rows move through two columns:
 * RelBarCodeValue, set by UpdatePackagingDtl, and IsUp, set to 1 by the UpdataPackagingDtlUpState
 * overloads. The query methods split rows by these two columns and by Layer. UpdateEndDate closes
 * an order, and DeletePackaging removes it together with its detail rows.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
namespace PDA
{
    public static class Packaging
    {
        /// <summary>
        /// One DB object shared by every method of this class.
        /// </summary>
        private static DB _DB = new DB();
        #region SQL文本转义
        /// <summary>
        /// Takes any object, turns it into text with the current culture and doubles single quotes,
        /// e.g. it's becomes it''s; null stays null and is written as empty text by string.Format.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null) return null;
            return Convert.ToString(value, CultureInfo.CurrentCulture).Replace("'", "''");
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
            // A missing row gives null and a NULL column gives DBNull; both mean no bill with this
            // PackagingID.
            sqlComm = string.Format(CultureInfo.CurrentCulture, "Select PackagingID from Packaging Where PackagingID='{0}'", EscapeSql(billIDValue));
            Object objGet = _DB.GetScalar(sqlComm);
            if (objGet == null || objGet == DBNull.Value) return false;
            return true;
        }
        #endregion
        #region 获取整个包装单
        /// <summary>
        /// 获取整个包装单
        /// </summary>
        public static DataTable GetPackagingData()
        {
            // Returns every order, finished or not; EndDate and Finish, written by UpdateEndDate,
            // tell them apart.
            return _DB.GetData("SELECT InPackagingID,PackagingID,PackagingLayer,StartDate,EndDate,L12, L23, L34, L45,PKID,Finish,inGoodsID FROM Packaging ORDER BY PackagingID");
        }
        #endregion
        #region 获取包装单明细
        /// <summary>
        /// 获取包装单明细
        /// </summary>
        /// <param name="pkID">包装单PKID</param>
        public static DataTable GetPackagingDtlData(string pkID)
        {
            // Newest scans come first, ordered by CQTime.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "SELECT BarCodeValue,RelBarCodeValue,Layer,IsUp FROM PackagingDtl Where PKID='{0}' ORDER BY CQTime DESC ", EscapeSql(pkID));
            return _DB.GetData(sqlComm);
        }
        #endregion
        #region 获取所有没有装箱的条码
        public static DataTable GetPackagingDtlAllNoUpData(string pkID)
        {
            // Treats a NULL IsUp the same as 0, so rows that AddPackagingDtl inserted without an
            // IsUp value are included.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "SELECT BarCodeValue,RelBarCodeValue,Layer,IsUp " +
                " FROM PackagingDtl Where PKID='{0}' and (IsUp=0 or IsUp is NULL) ORDER BY CQTime DESC ", EscapeSql(pkID));
            return _DB.GetData(sqlComm);
        }
        #endregion
        #region 增加新包装单
        /// <summary>
        /// 增加新包装单
        /// </summary>
        /// <param name="packagingEventArgs"></param>
        public static int AddPackaging(PackagingEventArgs packagingEventArgs)
        {
            // StartDate, PackagingLayer, PkID and InGoodsID go in quoted, while L12 to L45 and the
            // user ID go in as bare values; DoBillUser comes from the process-wide
            // SysParameter.InUserID, not from the arguments. EndDate and Finish are left for
            // UpdateEndDate.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "Insert into Packaging(InPackagingID,PackagingID,StartDate,PackagingLayer,L12,L23,L34,L45,DoBillUser,PKID,inGoodsID) " +
                " values({0},'{1}','{2}','{3}',{4},{5},{6},{7},{8},'{9}','{10}') ", packagingEventArgs.InPackagingID, EscapeSql(packagingEventArgs.PackagingID), EscapeSql(packagingEventArgs.StartDate),
                EscapeSql(packagingEventArgs.PackagingLayer), packagingEventArgs.L12, packagingEventArgs.L23, packagingEventArgs.L34, packagingEventArgs.L45, SysParameter.InUserID,
                EscapeSql(packagingEventArgs.PkID), EscapeSql(packagingEventArgs.InGoodsID));
            return _DB.ExecuteNonQuery(sqlComm);
        }
        #endregion
        #region 增加包装单明细
        /// <summary>
        /// 增加包装单明细
        /// </summary>
        /// <param name="inPackagingID">整包装ID</param>
        /// <param name="barCodeValue">条码</param>
        /// <param name="layer">包装等级</param>
        /// <returns>大于0则成功,小于0则失败</returns>
        public static int AddPackagingDtl(int inPackagingID, string barCodeValue,int layer, string pkID)
        {
            // Only four columns are set; RelBarCodeValue and IsUp keep whatever the table gives
            // new rows until the update methods below change them.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "Insert into PackagingDtl(InPackagingID,BarCodeValue,Layer,PKID) values({0},'{1}',{2},'{3}')",
                 inPackagingID, EscapeSql(barCodeValue),layer,EscapeSql(pkID));
            return _DB.ExecuteNonQuery(sqlComm);
        }
        #endregion
        #region 更新完成状态
        /// <summary>
        /// 更新完成状态
        /// </summary>
        /// <param name="pkID">包装单PKID</param>
        public static int UpdateEndDate(string pkID)
        {
            // getdate() runs inside the database, so EndDate takes the database clock; Finish=1
            // marks the whole order as done.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "Update Packaging Set EndDate=getdate(),Finish=1 Where PKID='{0}'", EscapeSql(pkID));
            return _DB.ExecuteNonQuery(sqlComm);
        }
        #endregion
        #region 更新包装单明细
        /// <summary>
        /// 更新包装单明细
        /// </summary>
        public static int UpdatePackagingDtl(string pkID, string barCodeValue, string relBarCodeValue)
        {
            // Only rows with IsUp=0 match; a row whose IsUp is NULL is skipped, because NULL=0 is
            // not true in SQL.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "Update PackagingDtl Set RelBarCodeValue ='{0}' Where  PKID='{1}' and BarCodeValue='{2}' and IsUp=0", EscapeSql(relBarCodeValue), EscapeSql(pkID), EscapeSql(barCodeValue));
            return _DB.ExecuteNonQuery(sqlComm);
        }
        #endregion
        #region 更新当子包装已装箱
        /// <summary>
        /// 更新当子包装已装箱
        /// </summary>
        /// <param name="pkID">包装单PKID</param>
        /// <param name="barCodeValue">条码</param>
        public static int UpdataPackagingDtlUpState(string pkID ,string barCodeValue)
        {
            // Sets IsUp=1 for one barcode of the order.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "Update PackagingDtl Set IsUp =1 Where pkID='{0}' and BarCodeValue='{1}'", EscapeSql(pkID), EscapeSql(barCodeValue));
            return _DB.ExecuteNonQuery(sqlComm);
        }
        #endregion
        #region 更新由于箱号对应的其他条码
        public static int UpdataPackagingDtlUpState(string pkID ,string barCodeValue, string relBarCodeValue)
        {
            // Sets IsUp=1 for the barcode and its related barcode in one statement; if only one of
            // the two values has a row, that row is still updated.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "Update PackagingDtl Set IsUp =1 Where PKID='{0}' and BarCodeValue in('{1}','{2}')", EscapeSql(pkID), EscapeSql(barCodeValue), EscapeSql(relBarCodeValue));
            return _DB.ExecuteNonQuery(sqlComm);
        }
        #endregion
        #region 删除单据
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="pkID">单据号</param>
        public static int DeletePackaging(string pkID)
        {
            int iDo = 0;
            // Detail rows are deleted first, then the header; the two results from
            // _DB.ExecuteNonQuery are added and returned.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "Delete from PackagingDtl Where PKID='{0}'", EscapeSql(pkID));
            iDo += _DB.ExecuteNonQuery(sqlComm);
            sqlComm = string.Format(CultureInfo.CurrentCulture, "Delete from Packaging Where PKID='{0}'", EscapeSql(pkID));
            iDo += _DB.ExecuteNonQuery(sqlComm);
            return iDo;
        }
        #endregion
        #region 获取已有箱码但没有装箱的条码
        public static DataTable GetNotFinishPackagingAndHaveBoxBarCode(string pkID,int layer)
        {
            // Rows of one layer that already carry a non-empty box code and have IsUp=0; a NULL
            // IsUp is not matched here.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "Select BarCodeValue,RelBarCodeValue,Layer,IsUp from PackagingDtl Where PKID='{0}' and Layer={1} and RelBarCodeValue is not null and RelBarCodeValue<>'' and IsUp=0", EscapeSql(pkID), layer);
            return _DB.GetData(sqlComm);
        }
        #endregion
        #region 获取所有没有装箱的条码
        public static DataTable GetNotFinishPackagingAndNotHaveBoxBarCode(string pkID ,int layer)
        {
            // The counterpart for one layer: no box code yet (NULL or empty) and IsUp=0.
            string sqlComm = string.Format(CultureInfo.CurrentCulture, "Select BarCodeValue,RelBarCodeValue,Layer,IsUp from PackagingDtl Where PKID='{0}' and Layer={1} and (RelBarCodeValue is null or RelBarCodeValue='') and IsUp=0", EscapeSql(pkID), layer);
            return _DB.GetData(sqlComm);
        }
        #endregion
    }
}
