/*
 * Gives payment-method screens one Base_Payment object, created in the constructor. The instance
 * methods forward load, delete, new, save and query calls to it, and where they return a bool it
 * is true only when the underlying count is above zero. The static methods work apart from that
 * instance: the batch delete builds its own Base_Payment, and the other static methods call the
 * data-access layer directly.
 */
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// Base_PaymentManager_BLL类 说明
    /// </summary>
    public class Base_PaymentManager
    {
        #region 单据属性
        /// <summary>
        /// This exposes the same instance the instance methods use, so a caller can reach its
        /// loaded data after LoadBill.
        /// </summary>
        public Base_Payment Base_Payment
        {
            get { return _Base_Payment; }
        }
        private Base_Payment _Base_Payment = null;
        #endregion
        #region 构造函数
        /// <summary>
        /// 付款方式管理对象构造函数
        /// </summary>
        public Base_PaymentManager()
        {
            _Base_Payment = new Base_Payment();
        }
        #endregion

        #region 加载一张单据
        /// <summary>
        /// 加载一张单据
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Payment.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);

        }
        #endregion

        #region 删除一张单据
        /// <summary>
        /// 删除一张单据
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            // The count returned by the delete is discarded.
            _Base_Payment.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除一张单据
        /// </summary>
        public void DeleteBill(int[] inObjectIDValues)
        {
            // This forwards to the array overload, and again the result is discarded.
            _Base_Payment.DeleteByInObjectID(inObjectIDValues);
        }
        /// <summary>
        /// 删除当前对象中的单据，需先通过LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)载入单据
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // This works on whatever LoadBill last bound, and it returns false when the delete
            // reports zero rows.
            return _Base_Payment.DeleteByInObjectID() > 0;
        }
        /// <summary>
        /// 删除一批单据
        /// </summary>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // A fresh Base_Payment is used, so this static delete does not depend on any loaded
            // bill.
            Base_Payment BLL = new Base_Payment();
            int ret = BLL.DeleteByInObjectID(deleteBills);
            return ret > 0;
        }
        #endregion

        #region 新增一张单据
        /// <summary>
        /// 新增一张单据
        /// </summary>

        public bool NewBill(DataSet dsBase_Payment)
        {
            return _Base_Payment.NewBill(dsBase_Payment);
        }

        #endregion

        #region 保存一张单据
        /// <summary>
        /// 保存一张单据
        /// </summary>

        public bool SaveBill()
        {
            return _Base_Payment.SaveBill() > 0;


        }
        #endregion

        #region 查询操作
        /// <summary>
        ///  根据条件查询操作返回人DataTable
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's id is passed along with the caller's extra condition.
            return _Base_Payment.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        /// <summary>
        /// 根据条件查询参数值
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            IDataAccess m_AccessHelper = DALFactory.GetDataAccess();
            // This runs the stored procedure pro_Base_Payment with the user id, the condition and
            // an empty third argument, and returns the resulting table.
            return m_AccessHelper.GetDataTableByProc("pro_Base_Payment", UserInfo.InUserID, condition, string.Empty);
        }
        public static void LoadData(string condition, DataSet dsList)
        {

            IDataAccess m_AccessHelper = DALFactory.GetDataAccess();
            // The table named after dsList's first table is filled, so dsList must hold at least
            // one table.
            m_AccessHelper.LoadDataTableByProc("pro_Base_Payment", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
        #endregion

        /// <summary>
        /// 更新付款方式上传状态
        /// </summary>
        /// <param name="inPaymentID"></param>
        /// <returns></returns>
        public static int UpdateBase_PaymentSystemInterfaceStatus(int inPaymentID)
        {
            IDataAccess m_AccessHelper = DALFactory.GetDataAccess();
            // The integer id is formatted into the SQL text. The statement sets the upload status
            // text and clears OldID, and ExecuteSql's result is returned.
            string strsql = string.Format("update Base_Payment set UploadStatus='已同步',OldID='' where InPaymentID={0}", inPaymentID);
            return m_AccessHelper.ExecuteSql(strsql);

        }
    }


}
