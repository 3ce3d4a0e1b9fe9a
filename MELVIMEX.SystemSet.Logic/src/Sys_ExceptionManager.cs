/*
 * Front for Sys_Exception documents plus direct access to the Sys_Exception log table. Instance
 * methods forward to one Sys_Exception object created in the constructor, so a load or NewBill
 * must precede SaveBill or DeleteCurrentBill on the same manager. Static methods get their own
 * data access and run their own SQL or stored procedure. InsertSys_Exception writes a log entry,
 * GetSys_Exception reads entries in a time range, and DeleteSys_Exception removes one entry by
 * InExceptionID.
 */
using System;
using System.Data;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System.Collections;

namespace MELVIMEX.SystemSet.Logic
{
    /// <summary>
    /// Sys_ExceptionManager 的摘要说明
    /// </summary>
    public class Sys_ExceptionManager
    {
        /// <summary>
        /// 当前单据
        /// </summary>
        public Sys_Exception Sys_Exception
        {
            get { return _Sys_Exception; }
        }

        /// <summary>
        /// Holds the loaded Record between calls. Each manager creates its own object, so separate
        /// managers do not share state.
        /// </summary>
        private Sys_Exception _Sys_Exception = null;

        public Sys_ExceptionManager()
        {
            _Sys_Exception = new Sys_Exception();
        }

        /// <summary>
        /// 加载单据数据
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Sys_Exception.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _Sys_Exception.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Sys_Exception.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True only when the delete of the loaded record reports more than 0 affected rows.
            return _Sys_Exception.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Static, so it uses a fresh object with no loaded Record; only the ids in the list
            // matter.
            Sys_Exception _Sys_Exception = new Sys_Exception();

            int result = _Sys_Exception.DeleteByInObjectID(deleteBills);

            return result > 0;
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsSys_Exception)
        {
            return _Sys_Exception.NewBill(dsSys_Exception);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            return _Sys_Exception.SaveBill() > 0;
        }

        /// <summary>
        /// 加载单据下的List
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's InUserID is passed together with the extra condition.
            return _Sys_Exception.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 加载基础数据
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            // Calls pro_Sys_Exception with the user id, the condition and an empty third argument.
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_Sys_Exception", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 加载基础数据
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            // A null set returns without a query. Otherwise the result is loaded into the table
            // named like the set's first table.
            if (dsList == null)
                return;

            DALFactory.GetDataAccess().LoadDataTableByProc("pro_Sys_Exception", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }


        /// <summary>
        /// 插入系统异常
        /// </summary>
        public static int InsertSys_Exception(string message, string stackTrace, string indexID)
        {
            IDataAccess idl = DALFactory.GetDataAccess();
            string sql = " Insert into Sys_Exception (Message,StackTrace,IndexID,ErrTime)  Values('{0}','{1}','{2}','{3}')";
            // Single quotes in each text are doubled so the text stays inside its quoted literal.
            // A null indexID becomes empty text, but message and stackTrace must not be null.
            // ErrTime is DateTime.Now formatted by the current culture.
            sql = string.Format(sql, message.Replace("'", "''"), stackTrace.Replace("'", "''"), (indexID ?? "").Replace("'", "''"), DateTime.Now);

            return idl.ExecuteSql(sql);
        }

        /// <summary>
        /// 获取时间段内系统异常
        /// </summary>
        public static DataTable GetSys_Exception(DateTime startTime, DateTime endTime)
        {
            IDataAccess idl = DALFactory.GetDataAccess();
            // BETWEEN includes both ends. Both times are formatted by the current culture into
            // quoted text, and the columns are returned under aliased names.
            string sql = string.Format("SELECT InExceptionID,时间=ErrTime,消息=Message,详细信息=StackTrace,软件用户=IndexID FROM sys_Exception\tWHERE ErrTime BETWEEN '{0}' and '{1}'",startTime,endTime);

            return idl.GetDataTableBySQL(sql);
        }

        /// <summary>
        /// 删除系统异常指定ID的日志
        /// </summary>
        public static int DeleteSys_Exception(int InExceptionID)
        {
            IDataAccess idl = DALFactory.GetDataAccess();
            // The int id is written straight into the statement, so exactly the rows with that
            // InExceptionID are removed.
            string sql = string.Format(@"Delete  sys_Exception WHERE InExceptionID={0}", InExceptionID);

            return idl.ExecuteSql(sql);
        } 
    }

}
