/*
 * Wraps one Base_Consumer created in the constructor and forwards load, create, save and delete
 * calls to it, turning counts into booleans where a result is returned. All instance methods share
 * that one object for the manager's lifetime, so a LoadBill or NewBill and a later SaveBill or
 * DeleteCurrentBill reach the same object. The static members do not use it: the batch delete
 * builds its own Base_Consumer, and LoadData runs the pro_Base_Consumer stored procedure with the
 * current user's id, the caller's condition and an empty third argument.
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
    /// 消费方资料管理类
    /// </summary>
    public class Base_ConsumerManager
    {
        #region 属性和方法

        /// <summary>
        /// Assigned once in the constructor and exposed through a getter only, so callers cannot
        /// replace it.
        /// </summary>
        private Base_Consumer _Base_Consumer = null;
        public Base_Consumer Base_Consumer
        {
            get { return _Base_Consumer; }
        }

        /// <summary>
        /// 消费方资料管理类构造函数
        /// </summary>
        public Base_ConsumerManager()
        {
            _Base_Consumer = new Base_Consumer();
        }
        #endregion

        #region 实例方法


        /// <summary>
        /// 加载得到指定的消费方信息
        /// </summary>
        /// <param name="inObjectIDValue">消费方Id</param>
        /// <param name="dsSource">数据源</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Consumer.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 根据消费方Id删除指定的消费方信息
        /// </summary>
        /// <param name="inObjectIDValue">消费方Id</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The delete count is discarded, so callers of this overload and the array overload
            // get no result back.
            _Base_Consumer.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据消费方Id集合删除指定的消费方信息
        /// </summary>
        /// <param name="inObjectIDValue">消费方Id集合</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_Consumer.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前的消费方信息
        /// </summary>
        /// <returns>删除成功返回true</returns>
        public bool DeleteCurrentBill()
        {
            // Returns true only when the delete reports at least one affected row.
            return this._Base_Consumer.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 批量删除消费方信息
        /// </summary>
        /// <param name="deleteBills">消费方内部Id集合</param>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh Base_Consumer is used, so this static batch delete neither needs nor changes
            // any manager's instance. It returns false when the summed count is 0, including for
            // an empty list.
            Base_Consumer bConsumer = new Base_Consumer();
            int count = bConsumer.DeleteByInObjectID(deleteBills);
            return count > 0;
        }

        /// <summary>
        /// 增加消费方信息
        /// </summary>
        /// <param name="dsBase_Consumer">消费方数据集</param>
        /// <returns>增加成功返回true</returns>
        public bool NewBill(DataSet dsBase_Consumer)
        {
            return _Base_Consumer.NewBill(dsBase_Consumer);
        }

        /// <summary>
        /// 保存消费方信息
        /// </summary>
        /// <returns>保存成功返回true</returns>
        public bool SaveBill()
        {
            // Returns true only for a count above zero, so a save that writes nothing reads as
            // false.
            return this._Base_Consumer.SaveBill() > 0;
        }

        /// <summary>
        /// 加载界面浏览的数据集根据传来是否删除的条件
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Passes the current user's internal id from UserInfo along with the extra condition.
            return _Base_Consumer.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 加载界面浏览的数据集根据传来是否删除的条件
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The procedure arguments are positional: user id, condition, then an empty string.
            return da.GetDataTableByProc("pro_Base_Consumer", new object[] { UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 加载界面浏览的数据集(分页)根据传来是否删除的条件
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            // A null DataSet returns without a query.
            if (dsList == null)
                return;

            IDataAccess da = DALFactory.GetDataAccess();
            // Results go into the DataSet's first table, found by its name, so dsList must already
            // contain at least one table.
            da.LoadDataTableByProc("pro_Base_Consumer", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
        }
        #endregion

        #region 自定义方法

        #region GetReturnBarCodeValue 获得标准条码的值
        public DataTable GetReturnBarCodeValue(string storageOutBillID)
        {
           // Forwarded unchanged to the shared Base_Consumer.
           return  _Base_Consumer.GetReturnBarCodeValue(storageOutBillID);
        }
        #endregion

        #endregion
    }
}
