/*
 * Wraps one Sys_BillShare instance, created in the constructor and used by every instance method,
 * which pass loading, creating, saving, deleting and share lookups on to it. Counts returned by
 * the wrapped delete and save calls become true when they are above zero. The static members need
 * no manager: one deletes through a fresh Sys_BillShare, and the LoadData overloads run the
 * pro_Sys_BillShare procedure directly with the current user's company and user IDs.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.SystemSet.Logic
{
    /// <summary>
    /// Thin wrapper over Sys_BillShare for listing, recording and withdrawing document sharing
    /// between users.
    /// </summary>
    public class Sys_BillShareManager
    {
        public Sys_BillShare Sys_BillShare { get { return _Sys_BillShare; } }
        /// <summary>
        /// Only the constructor assigns this private field, so a bill loaded or created through
        /// this manager stays with this manager.
        /// </summary>
        private Sys_BillShare _Sys_BillShare = null;

        public Sys_BillShareManager()
        {
            _Sys_BillShare = new Sys_BillShare();
        }

        #region 读取一个单据
        /// <summary>
        /// 按单据内ID查询方式
        /// </summary>
        /// <param name="inBillIDValue"></param>
        /// <param name="dsSource"></param>
        public void LoadBill(int inBillIDValue, System.Data.DataSet dsSource)
        {
            this._Sys_BillShare.LoadDataByInObjectIDSql(inBillIDValue, dsSource);
        }
        #endregion

        #region 删除单据
        /// <summary>
        /// 根据当前单据内部ID号删除Sys_BillShare单据
        /// </summary>
        public void DeleteBill(int inBillIDValue)
        {
            this._Sys_BillShare.DeleteByInObjectID(inBillIDValue);
        }

        /// <summary>
        /// 根据单据内部ID号删除Sys_BillShare多张单据
        /// </summary>
        public void DeleteBill(int[] inBillIDValues)
        {
            this._Sys_BillShare.DeleteByInObjectID(inBillIDValues);
        }

        /// <summary>
        /// 删除当前单据,单据当前加载的主表对象，和内部ID无关
        /// </summary>
        /// <returns>删除成功返回true</returns>
        public bool DeleteCurrentBill()
        {
            // No ID is passed, so the bill removed is whatever the wrapped instance currently
            // holds; call this on the same manager that ran LoadBill or NewBill.
            return this._Sys_BillShare.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Static方法，根据集合ID值集合删除多张单据，与内存占用情况无关, 注意：和DeleteCurrentBill()功能不同
        /// </summary>
        /// <param name="deleteBills">集合ID值集合</param>
        /// <returns></returns>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {

            // A new instance is used, so any manager's loaded bill is left untouched.
            Sys_BillShare manager = new Sys_BillShare();
            int iresult = manager.DeleteByInObjectID(deleteBills);
            // A count of 2 gives true and a count of 0 gives false; the count itself is dropped.
            return (iresult > 0);
        }
        #endregion

        #region 新建单据
        /// <summary>
        /// 创建一张新的单据，将表结构放入dsSys_BillShare
        /// </summary>
        /// <returns></returns>
        public bool NewBill(System.Data.DataSet dsSys_BillShare)
        {
            return this._Sys_BillShare.NewBill(dsSys_BillShare);
           
        }
        #endregion

        #region 保存单据
        public bool SaveBill()
        {
            // A save that reports 0 rows reads as failure, even if no exception was thrown.
            return this._Sys_BillShare.SaveBill() > 0;
        }
        #endregion

        #region <取单据集合>
        public System.Data.DataTable LoadDataScalarSet(string addedCon)
        {
            // Only the current internal user ID is added in front; addedCon is passed on
            // unchanged.
            return this._Sys_BillShare.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 取单据集合
        /// <summary>
        /// Returns a new table instead of filling a DataSet, and the cross-company argument is
        /// always the current company.
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess m_DataAccess = DALFactory.GetDataAccess();
            // This overload passes the company, the internal user ID, the condition and the current
            // company as cross-company ID, in the same order as the overload below.
            return m_DataAccess.GetDataTableByProc("pro_Sys_BillShare", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, UserInfo.InCompanyID });
          
        }

        /// <summary>
        /// inCrossCompanyID lets the caller choose the last procedure argument, which the other
        /// overload fixes to the current company.
        /// </summary>
        public static void LoadData(string condition, System.Data.DataSet dsList, int inCrossCompanyID)
        {
            IDataAccess m_DataAccess = DALFactory.GetDataAccess();
            // The first table of dsList receives the rows, so it must exist before the call.
            m_DataAccess.LoadDataTableByProc("pro_Sys_BillShare", dsList, dsList.Tables[0].TableName, new object[] {UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID});
        }

        #endregion

        #region 接口方法
        /// <summary>
        /// The arguments name one share: function, table, key column and its value, a further
        /// column value, and the target user.
        /// </summary>
        public bool IsExistShare(string functionID, string tableName, string keyColumnName, int keyColumnValue, string outColumnValue, int shareUser)
        {
            return _Sys_BillShare.IsExistShare(functionID, tableName, keyColumnName, keyColumnValue, outColumnValue, shareUser);
        }

        /// <summary>
        /// The wrapped call's int is returned as is, unlike the bool conversions used for save and
        /// delete.
        /// </summary>
        public int AddBillShare(string functionID, string tableName, string keyColumnName, int keyColumnValue, string outColumnValue, int shareUser)
        {
            return _Sys_BillShare.AddBillShare(functionID, tableName, keyColumnName, keyColumnValue, outColumnValue, shareUser);
        }

        /// <summary>
        /// No user is passed, so the result covers the users this one document is shared with.
        /// </summary>
        public DataTable SelectBillShareUser(string functionID, string tableName, string keyColumnName, int keyColumnValue, string outColumnValue)
        {
            return _Sys_BillShare.SelectBillShareUser(functionID, tableName, keyColumnName, keyColumnValue, outColumnValue);
        }

        /// <summary>
        /// Takes the same arguments as AddBillShare, so a share added with given values is
        /// withdrawn by passing those same values.
        /// </summary>
        public int DeleteBillShareUser(string functionID, string tableName, string keyColumnName, int keyColumnValue, string outColumnValue, int shareToUser)
        {
            return _Sys_BillShare.DeleteBillShareUser(functionID, tableName, keyColumnName, keyColumnValue, outColumnValue, shareToUser);
        }
        #endregion
    }

}
