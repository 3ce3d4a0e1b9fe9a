/*
 * Fronts a single Base_CliClass object: the instance methods forward listing, loading, creating,
 * saving and deleting client classes to it. Because those calls share the one object, the record
 * that LoadBill loads or NewBill creates is the one that SaveBill and DeleteCurrentBill act on.
 * The static members need no instance: they load class lists through pro_Base_CliClass with the
 * logged-in user's id, or delete by an id list using a throwaway object.
 */
using System.Collections;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_CliClassManager
    {
        /// <summary>
        /// Returns the wrapped object, which the constructor assigns once and nothing replaces
        /// afterwards.
        /// </summary>
        public Base_CliClass Base_CliClass
        {
            get { return _Base_CliClass; }
        }

        private Base_CliClass _Base_CliClass = null;
        public Base_CliClassManager()
        {
            // Created once here, so every instance call on this manager uses the same object and
            // its current record.
            _Base_CliClass = new Base_CliClass();
        }


        /// <summary>
        /// 取得所有单据列表（GetAllBill）
        /// </summary>
        /// <returns>datatable</returns>
        public DataTable GetAllBill()
        {
            return _Base_CliClass.GetAllBill();
        }

        #region /****************单据准备********************/
        /// <summary>
        /// 加载单据（LoadBill）
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        /// <param name="dsSource">DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // The caller's dataset is handed over to be filled; later calls on this manager then
            // work with what was loaded into it.
            _Base_CliClass.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除指定单据（DeleteBill）
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_CliClass.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据内码删除单据列表（DeleteBill）
        /// </summary>
        /// <param name="inObjectIDValues">内码列表</param>
        public void DeleteBill(int[] inObjectIDValues)
        {
            // Deletes each id in the array through the wrapped object; its affected-row count is
            // not returned to the caller.
            _Base_CliClass.DeleteByInObjectID(inObjectIDValues);
        }

        /// <summary>
        /// 删除当前单据，应用于单据对象中仅包含一条记录的情况（DeleteCurrentBill）
        /// </summary>
        /// <returns>True or False</returns>
        public bool DeleteCurrentBill()
        {
            // Uses the internal id found in the currently held record, so something must have been
            // loaded or created first. The affected-row count is turned into true or false.
            return (_Base_CliClass.DeleteByInObjectID() > 0);
        }

        /// <summary>
        /// 根据单据编号列表删除指定单据（DeleteRunningNumberID）
        /// </summary>
        /// <param name="deleteBills">内码列表</param>
        /// <returns>True or False</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Static, so it uses a fresh object; only the ids in the list are used.
            Base_CliClass base_CliClass = new Base_CliClass();
            int iResult = base_CliClass.DeleteByInObjectID(deleteBills);
            return (iResult > 0);
        }

        /// <summary>
        /// 添加一张单据（NewBill）
        /// </summary>
        /// <param name="dsBase_CliClass">数据集</param>
        /// <returns>True or False</returns>
        public bool NewBill(DataSet dsBase_CliClass)
        {
            // The dataset must already hold the client class table for the wrapped object to add
            // its new row to.
            return _Base_CliClass.NewBill(dsBase_CliClass);
        }

        /// <summary>
        /// 保存该单据，要求操作成功，数据库发生改变（Save Bill）
        /// </summary>
        /// <returns>True or False</returns>
        public bool SaveBill()
        {
            // Saving with no affected rows reports false, even when nothing went wrong.
            return _Base_CliClass.SaveBill() > 0;
        }

        /// <summary>
        /// 查询客户类别表的Dataset
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns>DataTable</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Sends the logged-in user's internal id from UserInfo along with the caller's extra
            // condition.
            return _Base_CliClass.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        #endregion /****************单据准备********************/

        #region /***************静态变量********************/
        /// <summary>
        /// 加载客户类别资料Datatable
        /// </summary>
        /// <param name="condition"></param>
        /// <returns>DataTable就是这个DataSet的一个表名为Base_CliClass的表格</returns>
        public static DataTable LoadData(string condition)
        {
            // regenerate the data
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_Base_CliClass", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 加载客户类别资料DataSet
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string condition, DataSet dsList)
        {
            // regenerate the data
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_Base_CliClass", dsList,
                dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
        #endregion /************静态变量********************/

    }
}
