/*
 * Manages department records through one Base_Dept data object created in the constructor.
 * Loading, single and array deletes, saving and the department-tree queries all forward to that
 * object, so they share whatever state it holds. Static members bypass it: LoadData calls the
 * pro_Base_Dept stored procedure with the logged-in user's ID, the ArrayList delete uses its own
 * new data object, and the status update runs a direct SQL update. GetBase_DeptByInDeptID is an
 * instance method, but it too goes straight to the data access layer rather than through the
 * shared object.
 */
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary> Base_Dept管理类。抽象出整个类对象的操作，包括数据加载，数据保存等，不包括具体的业务逻辑处理。
    /// 产生时间: 2010-06-13 16:32:59
    /// </summary>

    public class Base_DeptManager
    {
        #region 属性
        /// <summary> DataObject的Base_Dept对象。
        /// 产生时间: 2010-06-13 16:32:59
        /// </summary>
        public Base_Dept Base_Dept
        {
            // Exposes the object every instance method forwards to; the constructor sets it, so it
            // is not null.
            get { return _Base_Dept; }
        }

        /// <summary> DataObject的Base_Dept对象。
        /// 产生时间: 2010-06-13 16:32:59
        /// </summary>
        private Base_Dept _Base_Dept = null;
        #endregion
        #region 构造方法
        /// <summary> Base_Dept管理类。抽象出整个类对象的操作，包括数据加载，数据保存等，不包括具体的业务逻辑处理。
        /// 产生时间: 2010-06-13 16:32:59
        /// </summary>
        public Base_DeptManager()
        {
            _Base_Dept = new Base_Dept();
        }

        #endregion
        #region 方法
        #region 加载
        /// <summary> 默认加载Base_Dept的数据（包括子数据）。
        /// 产生时间: 2010-06-13 16:32:59
        /// </summary>
        public DataTable GetAllBill()
        {
            // Unlike LoadDataScalarSet below, this call passes no user ID or condition.
            return _Base_Dept.GetDataObjects();
        }

        /// <summary> 加载一条Base_Dept的数据。
        /// 产生时间: 2010-06-13 16:32:59
        /// 修改时间: 2010-06-13 16:32:59
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Dept.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary> 加载Base_Dept的一组数据（包括子数据）。
        /// 产生时间: 2010-06-13 16:32:59
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The logged-in user's ID is sent along with addedCon, so two users can pass the same
            // condition.
            return _Base_Dept.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        #endregion
        #region 删除

        /// <summary> 删除一条Base_Dept的数据。
        /// 产生时间: 2010-06-13 16:32:59
        /// 修改时间: 2010-06-13 16:32:59
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            // The delete's return value is discarded, so callers cannot tell from this method
            // whether any row was removed.
            _Base_Dept.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary> 删除Base_Dept的数据。
        /// 产生时间: 2010-06-13 16:32:59
        /// 修改时间: 2010-06-13 16:32:59
        /// </summary>
        public void DeleteBill(int[] inObjectIDValues)
        {
            this._Base_Dept.DeleteByInObjectID(inObjectIDValues);
        }

        /// <summary> 删除当前所有Base_Dept的数据。
        /// 产生时间: 2010-06-13 16:32:59
        /// 修改时间: 2010-06-13 16:32:59
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // A count of 0 becomes false, and any positive count becomes true.
            return _Base_Dept.DeleteByInObjectID() > 0;
        }

        /// <summary> 删除Base_Dept的一组数据。
        /// 产生时间: 2010-06-13 16:32:59
        /// 修改时间: 2010-06-13 16:32:59
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A new data object is used, so the manager's shared object is not affected by this
            // delete.
            Base_Dept base_Dept = new Base_Dept();
            int ret = base_Dept.DeleteByInObjectID(deleteBills);
            return ret > 0;
        }
        #endregion
        #region 保存

        /// <summary> 更新Base_Dept的数据包括批量。
        /// 产生时间: 2010-06-13 16:32:59
        /// 修改时间: 2010-06-13 16:32:59
        /// </summary>
        public bool NewBill(DataSet dsBase_Dept)
        {
            return _Base_Dept.NewBill(dsBase_Dept);
        }


        /// <summary> 保存Base_Dept的数据。
        /// 产生时间: 2010-06-13 16:32:59
        /// 修改时间: 2010-06-13 16:32:59
        /// </summary>
        public bool SaveBill()
        {
            // SaveBill's count is reduced to a flag, with 0 meaning false.
            return _Base_Dept.SaveBill() > 0;
        }

        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The procedure gets the user ID, the condition and a fixed empty string as its three
            // arguments.
            return dataAccess.GetDataTableByProc("pro_Base_Dept", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // dsList must be non-null and hold at least one table, because the first table's name
            // is read to choose where the procedure's rows are loaded.
            dataAccess.LoadDataTableByProc("pro_Base_Dept", dsList, dsList.Tables[0].TableName, new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }
        #endregion
        #endregion

        public object IsChildDeptID(int inDeptID)
        {
            // The result is typed object, not bool, so callers must check or cast it themselves.
            return _Base_Dept.IsChildDeptID(inDeptID);
        }

        public DataTable GetAllChild(int inDeptID)
        {
            return _Base_Dept.GetAllChild(inDeptID);
        }

        public StringBuilder GetAllInDeptID(StringBuilder sbInDeptID, int inDeptID)
        {
           // Takes a builder and a starting department ID and returns the builder that the data
           // object's method hands back.
           return _Base_Dept.GetAllInDeptID(sbInDeptID, inDeptID);
        }

        public DataTable GetBase_DeptByInDeptID(int inDeptID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Builds the query from the ID directly; for ID 5 the statement ends with InDeptID=5,
            // and the shared data object is not used.
            return dataAccess.GetDataTableBySQL(@"Select * from Base_Dept Where InDeptID=" + inDeptID);
        }
        /// <summary>
        /// 更新部门的系统接口状态
        /// </summary>
        /// <param name="inDeptID"></param>
        public static int UpdateBase_DeptSystemInterfaceStatus(int inDeptID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Writes the fixed UploadStatus text shown and empties OldID in one statement; for ID
            // 12 the WHERE clause is InDeptID=12.
            string sql = string.Format("update Base_Dept set UploadStatus='已同步',OldID='' where InDeptID={0}", inDeptID);        
            // Whatever ExecuteSql returns is passed straight back to the caller.
            return dataAccess.ExecuteSql(sql);
        }

    }
}
