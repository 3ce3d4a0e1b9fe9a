/*
 * Thin front for Sys_ModifyPassword documents. Instance methods forward to one Sys_ModifyPassword
 * object made in the constructor, so a load or NewBill must come before SaveBill or
 * DeleteCurrentBill on the same manager. Static methods need no loaded state: the ArrayList delete
 * uses a fresh object, and LoadData calls pro_Sys_ModifyPassword with the current user's id and a
 * condition.
 */
using System.Data;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System.Collections;

namespace MELVIMEX.SystemSet.Logic
{
    /// <summary>
    /// Sys_ModifyPasswordManager 的摘要说明
    /// </summary>
    public class Sys_ModifyPasswordManager
    {
        /// <summary>
        /// 当前单据
        /// </summary>
        public Sys_ModifyPassword Sys_ModifyPassword
        {
            get { return _Sys_ModifyPassword; }
        }

        private Sys_ModifyPassword _Sys_ModifyPassword = null;

        public Sys_ModifyPasswordManager()
        {
            _Sys_ModifyPassword = new Sys_ModifyPassword();
        }

        /// <summary>
        /// 加载单据数据
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Sys_ModifyPassword.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _Sys_ModifyPassword.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Sys_ModifyPassword.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Reports true only when more than 0 rows were affected.
            return _Sys_ModifyPassword.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh object is made per call, so nothing loaded on a manager is touched.
            Sys_ModifyPassword _Sys_ModifyPassword = new Sys_ModifyPassword();

            int result = _Sys_ModifyPassword.DeleteByInObjectID(deleteBills);

            return result > 0;
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsSys_ModifyPassword)
        {
            return _Sys_ModifyPassword.NewBill(dsSys_ModifyPassword);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            // A save result of 0 maps to false. Exceptions from the save are not caught here and
            // reach the caller.
            return _Sys_ModifyPassword.SaveBill() > 0;
        }

        /// <summary>
        /// 加载单据下的List
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's InUserID is sent with the extra condition.
            return _Sys_ModifyPassword.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 加载基础数据
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_Sys_ModifyPassword", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 加载基础数据
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            // Fills the table named like dsList's first table, so dsList must be non-null and hold
            // at least one table.
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_Sys_ModifyPassword", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
    }
}
