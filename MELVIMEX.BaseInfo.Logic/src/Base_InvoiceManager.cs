/*
 * Wraps one Base_Invoice data object so callers can load, delete and save invoice records through
 * a single manager instance. The instance methods all forward to the object built in the
 * constructor, so data loaded into it is what SaveBill and DeleteCurrentBill then work on. The
 * static members need no instance: the ArrayList delete creates its own data object, and both
 * LoadData overloads call the pro_Base_Invoice stored procedure directly with the logged-in user's
 * ID.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary> Base_Invoice管理类。抽象出整个类对象的操作，包括数据加载，数据保存等，不包括具体的业务逻辑处理。
    /// 产生时间: 2011-09-09 17:56:21
    /// </summary>

    public class Base_InvoiceManager
    {
        #region 属性
        /// <summary> DataObject的Base_Invoice对象。
        /// 产生时间: 2011-09-09 17:56:21
        /// </summary>
        public Base_Invoice Base_Invoice
        {
            // Returns the same object the instance methods use, so edits made through it reach the
            // later SaveBill call.
            get { return _Base_Invoice; }
        }

        /// <summary> DataObject的Base_Invoice对象。
        /// 产生时间: 2011-09-09 17:56:21
        /// </summary>
        private Base_Invoice _Base_Invoice = null;
        #endregion
        #region 构造方法
        /// <summary> Base_Invoice管理类。抽象出整个类对象的操作，包括数据加载，数据保存等，不包括具体的业务逻辑处理。
        /// 产生时间: 2011-09-09 17:56:21
        /// </summary>
        public Base_InvoiceManager()
        {
            // The field is assigned only here, so the property is never null after construction.
            _Base_Invoice = new Base_Invoice();
        }

        #endregion
        #region 方法
        #region 加载

        /// <summary> 加载一条Base_Invoice的数据。
        /// 产生时间: 2011-09-09 17:56:21
        /// 修改时间: 2011-09-09 17:56:21
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Invoice.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary> 加载Base_Invoice的一组数据（包括子数据）。
        /// 产生时间: 2011-09-09 17:56:21
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The logged-in user's ID is sent before the caller's extra condition.
            return _Base_Invoice.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        #endregion
        #region 删除

        /// <summary> 删除一条Base_Invoice的数据。
        /// 产生时间: 2011-09-09 17:56:21
        /// 修改时间: 2011-09-09 17:56:21
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            // The delete's result is dropped, so no count of removed rows reaches the caller.
            _Base_Invoice.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary> 删除Base_Invoice的数据。
        /// 产生时间: 2011-09-09 17:56:21
        /// 修改时间: 2011-09-09 17:56:21
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._Base_Invoice.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary> 删除当前所有Base_Invoice的数据。
        /// 产生时间: 2011-09-09 17:56:21
        /// 修改时间: 2011-09-09 17:56:21
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // A count of 0 from the parameterless delete gives false, and 1 or more gives true.
            return _Base_Invoice.DeleteByInObjectID() > 0;
        }

        /// <summary> 删除Base_Invoice的一组数据。
        /// 产生时间: 2011-09-09 17:56:21
        /// 修改时间: 2011-09-09 17:56:21
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A separate object is used, so this static delete does not touch any manager's shared
            // object.
            Base_Invoice base_Invoice = new Base_Invoice();
            int ret = base_Invoice.DeleteByInObjectID(deleteBills);
            return ret > 0;
        }
        #endregion
        #region 保存

        /// <summary> 更新Base_Invoice的数据包括批量。
        /// 产生时间: 2011-09-09 17:56:21
        /// 修改时间: 2011-09-09 17:56:21
        /// </summary>
        public bool NewBill(DataSet dsBase_Invoice)
        {
            return _Base_Invoice.NewBill(dsBase_Invoice);
        }


        /// <summary> 保存Base_Invoice的数据。
        /// 产生时间: 2011-09-09 17:56:21
        /// 修改时间: 2011-09-09 17:56:21
        /// </summary>
        public bool SaveBill()
        {
            // A save count of 0 reports false, and any positive count reports true.
            return _Base_Invoice.SaveBill() > 0;
        }
        #endregion
        #endregion


        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The arguments are the user ID, the condition and a fixed empty string.
            return dataAccess.GetDataTableByProc("pro_Base_Invoice", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        public static void LoadData(string condition, DataSet dsList)
        {
            // A null DataSet returns at once, and no procedure is called.
            if (dsList == null)
                return;
           
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The first table's name selects where rows are loaded, so dsList needs at least one
            // table.
            dataAccess.LoadDataTableByProc("pro_Base_Invoice", dsList, dsList.Tables[0].TableName, new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

    }
}
