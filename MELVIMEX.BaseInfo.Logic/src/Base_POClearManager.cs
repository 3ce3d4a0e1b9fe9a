/*
 * Wraps one Base_POClear created in the constructor and forwards load, create, save, delete and
 * day lookup calls to it, turning counts into booleans where a result is returned. Every instance
 * method reaches that same object, so a LoadBill or NewBill and a later SaveBill or
 * DeleteCurrentBill act on one Base_POClear. The static members work without it: the batch delete
 * builds a fresh Base_POClear, and LoadData runs pro_Base_POClear with the current user's id and
 * the caller's condition.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// 采购结算管理类
    /// </summary>
    public class Base_POClearManager
    {

        #region 属性和方法

        /// <summary>
        /// Created once in the constructor and exposed through a getter only.
        /// </summary>
        private Base_POClear _Base_POClear = null;
        public Base_POClear Base_POClear
        {
            get { return _Base_POClear; }
        }

        /// <summary>
        /// 采购结算管理类构造函数
        /// </summary>
        public Base_POClearManager()
        {
            _Base_POClear = new Base_POClear();
        }
        #endregion

        #region 实例方法
        /// <summary>
        /// 加载得到指定的采购结算信息
        /// </summary>
        /// <param name="inObjectIDValue">采购结算Id</param>
        /// <param name="dsSource">数据源</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_POClear.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 根据采购结算Id删除指定的采购结算信息
        /// </summary>
        /// <param name="inObjectIDValue">采购结算Id</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The delete count is dropped here and in the array overload.
            _Base_POClear.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据采购结算Id集合删除指定的采购结算信息
        /// </summary>
        /// <param name="inObjectIDValues">采购结算Id集合</param>
        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_POClear.DeleteByInObjectID(inObjectIDValues);
        }

        /// <summary>
        /// 删除当前的采购结算信息
        /// </summary>
        /// <returns>删除成功返回true</returns>
        public bool DeleteCurrentBill()
        {
            // The object's parameterless delete flags the first row of its Record; true means the
            // base reported more than zero rows.
            return _Base_POClear.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 批量删除采购结算信息
        /// </summary>
        /// <param name="deleteBills">采购结算内部Id集合</param>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A separate Base_POClear runs the batch, so the manager's own Record is not involved.
            // An empty list yields false.
            Base_POClear bPoClear = new Base_POClear();
            int count = bPoClear.DeleteByInObjectID(deleteBills);
            return count > 0;
        }

        /// <summary>
        /// 增加采购结算信息
        /// </summary>
        /// <param name="dsBase_POClear">采购结算数据集</param>
        /// <returns>增加成功返回true</returns>
        public bool NewBill(DataSet dsBase_POClear)
        {
            return _Base_POClear.NewBill(dsBase_POClear);
        }

        /// <summary>
        /// 保存采购结算信息
        /// </summary>
        /// <returns>保存成功返回true</returns>
        public bool SaveBill()
        {
            // Returns true only when the save reports more than zero rows.
            return this._Base_POClear.SaveBill() > 0;
        }

        /// <summary>
        /// 加载界面浏览的数据集根据传来是否删除的条件
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Passes the current user's internal id from UserInfo together with the added
            // condition.
            return _Base_POClear.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 加载界面浏览的数据集根据传来是否删除的条件
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Arguments are positional: user id, condition, then an empty string.
            return da.GetDataTableByProc("pro_Base_POClear", new object[] { UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 加载界面浏览的数据集(分页)根据传来是否删除的条件
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Fills the first table of dsList by its name, so the DataSet needs at least one
            // table.
            da.LoadDataTableByProc("pro_Base_POClear", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
        }

        #endregion

        #region 自定义方法

        #region GetPoClearDay 获取采购结算天数
        public int GetPoClearDay(int inPOClearID)
        {
            // Returns the stored day count, or 0 when no row matches.
            return _Base_POClear.GetPoClearDay(inPOClearID);
        }
        #endregion

        #endregion
    }
}
