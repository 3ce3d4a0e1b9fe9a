/*
 * Gives callers one entry point for approval records by forwarding each instance call to a single
 * Sys_Ratify object created in the constructor and exposed through a read-only property. All
 * instance methods share that object, so whatever state it keeps between calls carries over to
 * later calls on the same manager. The static members stand apart from it. The static list delete
 * builds its own Sys_Ratify. LoadData skips Sys_Ratify and calls the stored procedure
 * pro_Sys_Ratify through the data-access layer for the current user.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.SystemSet.Logic
{
    public class Sys_RatifyManager
    {
        /// <summary>
        /// The property returns the same instance the manager forwards to, so anything done through
        /// it affects the manager's later calls.
        /// </summary>
        public Sys_Ratify Sys_Ratify { get { return _Sys_Ratify; } }
        private Sys_Ratify _Sys_Ratify = null;

        public Sys_RatifyManager()
        {
            _Sys_Ratify = new Sys_Ratify();
        }

        #region 读取一个单据
        /// <summary>
        /// 按单据内ID查询方式
        /// </summary>
        /// <param name="inBillIDValue"></param>
        /// <param name="dsSource"></param>
        public void LoadBill(int inBillIDValue, System.Data.DataSet dsSource)
        {
            this._Sys_Ratify.LoadDataByInObjectIDSql(inBillIDValue, dsSource);
        }
        #endregion

        #region 删除单据
        /// <summary>
        /// 根据当前单据内部ID号删除Sys_Ratify单据
        /// </summary>
        public void DeleteBill(int inBillIDValue)
        {
            // The count from Sys_Ratify is not passed back; DeleteCurrentBill and the static list
            // overload are the deletes that report a result.
            this._Sys_Ratify.DeleteByInObjectID(inBillIDValue);
        }

        /// <summary>
        /// 根据单据内部ID号删除Sys_Ratify多张单据
        /// </summary>
        public void DeleteBill(int[] inBillIDValues)
        {
            this._Sys_Ratify.DeleteByInObjectID(inBillIDValues);
        }

        /// <summary>
        /// 删除当前单据,单据当前加载的主表对象，和内部ID无关
        /// </summary>
        /// <returns>删除成功返回true</returns>
        public bool DeleteCurrentBill()
        {
            // This acts on whatever the shared Sys_Ratify currently holds, not on an ID, and gives
            // true only when the delete reports more than 0.
            return this._Sys_Ratify.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Static方法，根据集合ID值集合删除多张单据，与内存占用情况无关, 注意：和DeleteCurrentBill()功能不同
        /// </summary>
        /// <param name="deleteBills">集合ID值集合</param>
        /// <returns></returns>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {

            // A separate Sys_Ratify is used, so this delete neither reads nor changes what any
            // manager instance holds, and it can be called without a manager.
            Sys_Ratify manager = new Sys_Ratify();
            int iresult = manager.DeleteByInObjectID(deleteBills);
            return (iresult > 0);
        }
        #endregion

        #region 新建单据
        /// <summary>
        /// 创建一张新的单据，将表结构放入dsSys_Ratify
        /// </summary>
        /// <returns></returns>
        public bool NewBill(System.Data.DataSet dsSys_Ratify)
        {
            return this._Sys_Ratify.NewBill(dsSys_Ratify);
           
        }
        #endregion

        #region 保存单据
        public bool SaveBill()
        {
            // Any positive count from Sys_Ratify.SaveBill becomes true, and 0 or less becomes
            // false.
            return this._Sys_Ratify.SaveBill() > 0;
        }
        #endregion

        #region <取单据集合>
        public System.Data.DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's internal ID is passed ahead of the caller's extra condition text.
            return this._Sys_Ratify.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 取单据集合
        public static DataTable LoadData(string condition)
        {
            IDataAccess m_DataAccess = DALFactory.GetDataAccess();
            // The procedure gets three arguments in order: the current user's internal ID, the
            // caller's condition and an empty string. Each call obtains its IDataAccess from
            // DALFactory.
            return m_DataAccess.GetDataTableByProc("pro_Sys_Ratify", new object[] { UserInfo.InUserID, condition, "" });
          
        }

        public static void LoadData(string condition, System.Data.DataSet dsList)
        {
            IDataAccess m_DataAccess = DALFactory.GetDataAccess();
            // Results go into the dataset's first table under that table's own name, so dsList
            // must already hold at least one table; with none, Tables[0] throws.
            m_DataAccess.LoadDataTableByProc("pro_Sys_Ratify", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
        }

        #endregion

        /// <summary>
        /// The overload is chosen by the type of the last argument: an int user ID selects this
        /// one, and a RatifyStatus value selects the next.
        /// </summary>
        public int InsertRatify(string functionID, string tableName, string keyColumnName, int KeyColumnValue, string outColumnValue, int ratifyUser)
        {
            return this._Sys_Ratify.InsertRatify(functionID,tableName,keyColumnName,KeyColumnValue,outColumnValue,ratifyUser);
        }

        /// <summary>
        /// 根据功能节点ID调用审批信息来源存贮过程
        /// </summary>
        /// <param name="functionID">功能ID</param>
        /// <param name="tableName">单据主表名</param>
        /// <param name="keyColumnName">主键字段名（单据内ID）</param>
        /// <param name="ratifyState">审批状态</param>
        public int InsertRatify(string functionID, string tableName, string keyColumnName, int KeyColumnValue, string outColumnValue, RatifyStatus ratifyState)
        {
            return this._Sys_Ratify.InsertRatify(functionID,tableName, keyColumnName, KeyColumnValue, outColumnValue,ratifyState);

        }

        public DataTable GetFunctionRatifyInfo(string functionID, string tableName, string keyColumnName, int keyColumnValue)
        {
            return this._Sys_Ratify.GetFunctionRatifyInfo(functionID,tableName,keyColumnName,keyColumnValue);
        }

        public int UpdateRatifyInfo(int ratifyState, string messageInfo, string functionID, string tableName, string keyColumnName, int keyColumnValue, int ratifyUser)
        {
            return this._Sys_Ratify.UpdateRatifyInfo(ratifyState, messageInfo, functionID, tableName, keyColumnName, keyColumnValue, ratifyUser);

        }

        /// <summary>
        /// This form takes a single user ID; the next one passes a string of users through
        /// unchanged.
        /// </summary>
        public DataTable HaveRatifyedInfo(string functionID, string tableName, string keyColumnName, int keyColumnValue, int ratifyUser)
        {
            return this._Sys_Ratify.HaveRatifyedInfo(functionID, tableName, keyColumnName, keyColumnValue,ratifyUser);
        }

        public DataTable HaveRatifyedInfo(string functionID, string tableName, string keyColumnName, int keyColumnValue, string ratifyUsers)
        {
            return this._Sys_Ratify.HaveRatifyedInfo(functionID, tableName, keyColumnName, keyColumnValue, ratifyUsers);
        }

        public int CancelHaveRatify(int ratifyState, string functionID, string tableName, string keyColumnName, int keyColumnValue, int ratifyUser)
        {
            return this._Sys_Ratify.CancelHaveRatify(ratifyState, functionID, tableName, keyColumnName, keyColumnValue, ratifyUser);
        }

        /// <summary>
        /// 根据功能节点ID调用删除审批信息来源存贮过程
        /// </summary>
        /// <param name="functionID">功能ID</param>
        /// <param name="tableName">单据主表名</param>
        /// <param name="keyColumnName">主键字段名（单据内ID）</param>
        /// <param name="ratifyUser">审批员</param>
        public int DeleteRatify(string functionID, string tableName, string keyColumnName, int keyColumnValue, int ratifyUser, bool isWhereAddNullRatify)
        {
            // isWhereAddNullRatify is passed through as given; the five-argument overload leaves
            // that choice to Sys_Ratify.
            return _Sys_Ratify.DeleteRatify(functionID, tableName, keyColumnName, keyColumnValue, ratifyUser, isWhereAddNullRatify);

        }
        public int DeleteRatify(string functionID, string tableName, string keyColumnName, int keyColumnValue, int ratifyUser)
        {
            return _Sys_Ratify.DeleteRatify(functionID, tableName, keyColumnName, keyColumnValue, ratifyUser);

        }
        public int DeleteRatify(string functionID, string tableName, string keyColumnName, int keyColumnValue, string ratifyUsers, bool isWhereAddNullRatify)
        {
            return _Sys_Ratify.DeleteRatify(functionID, tableName, keyColumnName, keyColumnValue, ratifyUsers, isWhereAddNullRatify);

        }

        /// <summary>
        /// The remaining methods forward per-user queries and a read-state update unchanged.
        /// </summary>
        public DataTable GetNeedRatify(int inUserID)
        {
            return _Sys_Ratify.GetNeedRatify(inUserID);
        }

        public DataTable GetTipRatify(int inUserID)
        {
            return _Sys_Ratify.GetTipRatify(inUserID);
        }

        public int UpdateReadState(int inRatifyID)
        {
            return _Sys_Ratify.UpdateReadState(inRatifyID);
        }

    }

}
