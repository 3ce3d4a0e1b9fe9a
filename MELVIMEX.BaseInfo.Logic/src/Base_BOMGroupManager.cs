/*
 * Wraps one Base_BOMGroup data object so callers can load, delete and save BOM group records
 * through a single manager instance. The instance methods all forward to the object created in the
 * constructor, so loading into it and later calling SaveBill or DeleteCurrentBill act on that same
 * object. The static members need no instance: the ArrayList delete builds its own new data
 * object, and both LoadData overloads call the pro_Base_BOMGroup stored procedure directly with
 * the logged-in user's ID.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary> Base_BOMGroup管理类。抽象出整个类对象的操作，包括数据加载，数据保存等，不包括具体的业务逻辑处理。
    /// 产生时间: 2011-06-28 18:38:28
    /// </summary>

    public class Base_BOMGroupManager
    {
        #region 属性
        /// <summary> DataObject的Base_BOMGroup对象。
        /// 产生时间: 2011-06-28 18:38:28
        /// </summary>
        public Base_BOMGroup Base_BOMGroup
        {
            // Returns the same object the instance methods use, so changes made through it are
            // seen by the later SaveBill and DeleteCurrentBill calls.
            get { return _Base_BOMGroup; }
        }

        /// <summary> DataObject的Base_BOMGroup对象。
        /// 产生时间: 2011-06-28 18:38:28
        /// </summary>
        private Base_BOMGroup _Base_BOMGroup = null;
        #endregion
        #region 构造方法
        /// <summary> Base_BOMGroup管理类。抽象出整个类对象的操作，包括数据加载，数据保存等，不包括具体的业务逻辑处理。
        /// 产生时间: 2011-06-28 18:38:28
        /// </summary>
        public Base_BOMGroupManager()
        {
            // The field is private and assigned only here, so after construction the property
            // never returns null.
            _Base_BOMGroup = new Base_BOMGroup();
        }

        #endregion
        #region 方法
        #region 加载

        /// <summary> 加载一条Base_BOMGroup的数据。
        /// 产生时间: 2011-06-28 18:38:28
        /// 修改时间: 2011-06-28 18:38:28
        /// </summary>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_BOMGroup.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary> 加载Base_BOMGroup的一组数据（包括子数据）。
        /// 产生时间: 2011-06-28 18:38:28
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Passes the logged-in user's ID ahead of the caller's extra condition.
            return _Base_BOMGroup.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        #endregion
        #region 删除

        /// <summary> 删除一条Base_BOMGroup的数据。
        /// 产生时间: 2011-06-28 18:38:28
        /// 修改时间: 2011-06-28 18:38:28
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            // The delete's return value is dropped, so this method gives the caller no count of
            // removed rows.
            _Base_BOMGroup.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary> 删除Base_BOMGroup的数据。
        /// 产生时间: 2011-06-28 18:38:28
        /// 修改时间: 2011-06-28 18:38:28
        /// </summary>
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._Base_BOMGroup.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary> 删除当前所有Base_BOMGroup的数据。
        /// 产生时间: 2011-06-28 18:38:28
        /// 修改时间: 2011-06-28 18:38:28
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Turns the count from the parameterless delete into a flag: 0 gives false, and 1 or
            // more gives true.
            return _Base_BOMGroup.DeleteByInObjectID() > 0;
        }

        /// <summary> 删除Base_BOMGroup的一组数据。
        /// 产生时间: 2011-06-28 18:38:28
        /// 修改时间: 2011-06-28 18:38:28
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A separate data object is used, so this static delete leaves every manager's own
            // object untouched.
            Base_BOMGroup base_BOMGroup = new Base_BOMGroup();
            int ret = base_BOMGroup.DeleteByInObjectID(deleteBills);
            return ret > 0;
        }
        #endregion
        #region 保存

        /// <summary> 更新Base_BOMGroup的数据包括批量。
        /// 产生时间: 2011-06-28 18:38:28
        /// 修改时间: 2011-06-28 18:38:28
        /// </summary>
        public bool NewBill(DataSet dsBase_BOMGroup)
        {
            return _Base_BOMGroup.NewBill(dsBase_BOMGroup);
        }


        /// <summary> 保存Base_BOMGroup的数据。
        /// 产生时间: 2011-06-28 18:38:28
        /// 修改时间: 2011-06-28 18:38:28
        /// </summary>
        public bool SaveBill()
        {
            // As with DeleteCurrentBill, a count of 0 reports false and any positive count reports
            // true.
            return _Base_BOMGroup.SaveBill() > 0;
        }
        #endregion
        #endregion


        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The procedure gets the user ID, the caller's condition and a fixed empty string, in
            // that order.
            return dataAccess.GetDataTableByProc("pro_Base_BOMGroup", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        public static void LoadData(string condition, DataSet dsList)
        {
            // A null DataSet makes this a silent no-op, with no database call.
            if (dsList == null)
                return;
           
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // The first table's name picks the table to fill, so dsList must hold at least one
            // table.
            dataAccess.LoadDataTableByProc("pro_Base_BOMGroup", dsList, dsList.Tables[0].TableName, new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

    }
}
