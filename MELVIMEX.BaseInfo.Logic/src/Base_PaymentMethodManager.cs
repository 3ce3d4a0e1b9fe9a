/*
 * Offers bill-level operations on the payment-method object: load, create, save and delete, plus
 * list queries. It holds a single Base_PaymentMethod instance with no detail objects, so the
 * constructor links nothing, unlike the dictionary and goods managers. Instance methods act on
 * that instance and its current bill. The static methods run without it, and LoadData calls the
 * pro_Base_PaymentMethod procedure with the current user's ID.
 */
using System.Collections;
using MELVIMEX.SolveZa;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// 结算方式上游逻辑处理类
    /// </summary>
    public class Base_PaymentMethodManager
    {
        #region 实例化数据层类
        /// <summary>
        /// The only data object here; every instance method delegates to it, and it is set only in
        /// the constructor.
        /// </summary>
        private Base_PaymentMethod _Base_PaymentMethod = null;
        public Base_PaymentMethod Base_PaymentMethod
        {
            get
            {
                return _Base_PaymentMethod;
            }
        }
        #endregion

        public Base_PaymentMethodManager()
        {
            _Base_PaymentMethod = new Base_PaymentMethod();
        }

        #region
        /// <summary>
        /// 加载结算方式上游业务单据数据集
        /// </summary>
        /// <param name="inObjectIDValue">结算方式上游业务单据内码</param>
        /// <param name="dsSource">加载的数据集对象</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {

            _Base_PaymentMethod.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除结算方式上游业务单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_PaymentMethod.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除结算方式上游业务单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码集合</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_PaymentMethod.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns>成功与否</returns>
        public bool DeleteCurrentBill()
        {
            // Deletes the bill the instance currently holds, not one chosen by ID; a count above
            // zero means success.
            return _Base_PaymentMethod.DeleteByInObjectID() > 0;           
        }

        /// <summary>
        /// 删除多条单据
        /// </summary>
        /// <param name="deleteBills">单据主键</param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh instance is used, so this static overload needs no manager and leaves any
            // loaded bill untouched.
            Base_PaymentMethod objDecut = new Base_PaymentMethod();

            int ret = objDecut.DeleteByInObjectID(deleteBills);
            return ret > 0;
        }

        /// <summary>
        /// 新增结算方式上游业务单据
        /// </summary>
        /// <param name="dsBase_PaymentMethod">结算方式上游数据集</param>
        /// <returns>成功与否</returns>
        public bool NewBill(DataSet dsBase_PaymentMethod)
        {
            return _Base_PaymentMethod.NewBill(dsBase_PaymentMethod);
        }
        /// <summary>
        /// 保存业务单据
        /// </summary>
        /// <returns>成功与否</returns>
        public bool SaveBill()
        {
            // SaveBill returns a count; only a value above zero gives true.
            return _Base_PaymentMethod.SaveBill() > 0;
        }

        /// <summary>
        /// 加载带有查询条件、排序方式和查询列的标量值
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <returns>数据集</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_PaymentMethod.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="condition">过滤条件</param>
        /// <returns>数据对象</returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Procedure arguments by position: current user ID, filter condition, and an empty
            // string third.
            object[] values = new object[3];
            values[0] = UserInfo.InUserID;
            values[1] = condition;
            values[2] = "";
            return dataAccess.GetDataTableByProc("pro_Base_PaymentMethod", values);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="condition">过滤条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string condition, DataSet dsList)
        {
            // A null data set is ignored, with nothing loaded and no exception.
            if (dsList == null)
            {
                return;
            }
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            object[] values = new object[3];
            values[0] = UserInfo.InUserID;
            values[1] = condition;
            values[2] = "";
            // Rows load into the first table by its name, so dsList must contain at least one
            // table or Tables[0] throws.
            dataAccess.LoadDataTableByProc("pro_Base_PaymentMethod", dsList, dsList.Tables[0].TableName, values);
        }
        #endregion
    }
}
