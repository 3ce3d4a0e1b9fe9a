/*
 * Manager that holds one Sys_KisBillType_XBBillType object created in the constructor, plus two
 * static SQL helpers. One helper lists mapped bill types for a selection list; the other sets the
 * upload status on one row of a caller-named table. QuoteName bracket-quotes the table and column
 * names before string.Format puts them into the update.
 */
using MELVIMEX.DataBaseAccess;
using System.Data;

using MELVIMEX.SolveZa;
using MELVIMEX.ListData;

namespace MELVIMEX.SystemSet.Logic
{
    /// &lt;summary>
    /// Sys_KisBillType_XBBillType 的摘要说明。
    /// &lt;/summary>
    public class Sys_KisBillType_XBBillTypeManager
    {
        #region 属性

        public Sys_KisBillType_XBBillType Sys_KisBillType_XBBillType
        {
            get { return _Sys_KisBillType_XBBillType; }
        }

        private Sys_KisBillType_XBBillType _Sys_KisBillType_XBBillType = null;

        #endregion

        #region 构造函数

        public Sys_KisBillType_XBBillTypeManager()
        {
            _Sys_KisBillType_XBBillType = new Sys_KisBillType_XBBillType();
        }

        #endregion

        public static DataTable GetKisBillType_XBBillType()
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // A fixed row with ID 0 and placeholder text is combined by UNION with the joined bill
            // types, and UNION also drops duplicate rows. Mapped IDs with no matching
            // Base_BillType row get a null BillTypeName from the left join.
            string strSql = string.Format("select 0 as XBBillTypeID,'--请选择--' as  BillTypeName union select XBBillTypeID,BillTypeName from dbo.Sys_KisBillType_XBBillType left join dbo.Base_BillType on InBillTypeID=XBBillTypeID");
            return dataAccess.GetDataTableBySQL(strSql);
        }

        public static int UpdateBase_BillSystemInterfaceStatus(string tableName,string inBillIDName,int inBillIDValue)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Only the row whose key column equals inBillIDValue gets the fixed UploadStatus text
            // and an empty OldID; the result is the affected-row count.
            string strSql = string.Format("update {0} set UploadStatus='已同步',OldID='' where {1}={2}", QuoteName(tableName), QuoteName(inBillIDName), inBillIDValue);
            return dataAccess.ExecuteSql(strSql);
        }

        /// <summary>
        /// Splits the name on dots and wraps each part in brackets, doubling any ]. For example,
        /// dbo.Bill becomes [dbo].[Bill] and a]b becomes [a]]b]. A null name throws at Split.
        /// </summary>
        private static string QuoteName(string name)
        {
            string[] parts = name.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = "[" + parts[i].Replace("]", "]]") + "]";
            }
            return string.Join(".", parts);
        }
    }
}
