/*
 * Wraps one XFZ_ConsumerAction entity, which the constructor creates and every instance method
 * delegates to. Loading, deleting, creating and saving therefore all act on that shared object.
 * LoadBill fills it by object ID, and DeleteCurrentBill or SaveBill can then work on what was
 * loaded. The static members build their own entity or data-access helper instead, passing the
 * current UserInfo company and user IDs to pro_XFZ_ConsumerAction.
 */
using System.Collections;
using System.Data;

using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;


namespace MELVIMEX.Consumer.Logic
{
    public class XFZ_ConsumerActionManager
    {
        #region 实体属性
        /// <summary>
        /// 获取XFZ_ConsumerAction实体对象
        /// </summary>
        public XFZ_ConsumerAction XFZ_ConsumerAction
        {
            get
            {
                return this._XFZ_ConsumerAction;
            }
        }
        #endregion

        #region 内部字段
        /// <summary>
        /// Set once in the constructor and never replaced, so the property and all instance methods
        /// share the same entity.
        /// </summary>
        private XFZ_ConsumerAction _XFZ_ConsumerAction = null;	// XFZ_ConsumerAction
        #endregion

        #region 构造函数
        public XFZ_ConsumerActionManager()
        {
            _XFZ_ConsumerAction = new XFZ_ConsumerAction();
        }
        #endregion

        #region 构造SOB
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _XFZ_ConsumerAction.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);

        }
        #endregion

        #region 删除SOB
        /// <summary>
        /// 删除SOB
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int inObjectIDValue)
        {
            _XFZ_ConsumerAction.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            _XFZ_ConsumerAction.DeleteByInObjectID(inObjectIDValue);
        }

        public bool DeleteCurrentBill()
        {
            // Turns the entity's returned count into a flag: 1 gives true and 0 gives false.
            return (_XFZ_ConsumerAction.DeleteByInObjectID() > 0);
        }

        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses a fresh entity rather than the manager's, so no manager or prior load is
            // needed.
            XFZ_ConsumerAction action = new XFZ_ConsumerAction();
            int result = action.DeleteByInObjectID(deleteBills);
            return (result > 0);
        }
        #endregion

        #region 保存SOB
        public bool NewBill(DataSet dsXFZ_ConsumerAction)
        {
            return _XFZ_ConsumerAction.NewBill(dsXFZ_ConsumerAction);
        }

        public bool SaveBill()
        {
            // Same count-to-bool rule as DeleteCurrentBill, so a result of 0 reports failure.
            return (_XFZ_ConsumerAction.SaveBill() > 0);
        }
        #endregion

        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Sends the current UserInfo user ID along with the caller's extra condition.
            return _XFZ_ConsumerAction.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        /// <summary>
        /// 根据条件加载数据, 不包含模拟表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>结果集DataTable</returns>
        public static DataTable LoadData(string condition)
        {
            IDataAccess dalHelper = DALFactory.GetDataAccess();
            // Arguments go as company ID, user ID, condition, then an empty string where the other
            // overload passes the cross-company ID.
            return dalHelper.GetDataTableByProc(
                "pro_XFZ_ConsumerAction",
                new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }
        /// <summary>
        /// 根据条件加载数据 
        /// </summary>
        /// <param name="condition">条件</param>
        /// <param name="dsList">返回值, 指定的DataSet必须存在以Select表名命名的Table</param>
        /// <param name="inCrossCompanyID">外部送入跨企业的企业ID</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet is ignored without raising an error.
            if (dsList == null)
            {
                return;
            }
            IDataAccess dalHelper = DALFactory.GetDataAccess();
            // The table to fill is named after the DataSet's first table, so dsList must hold at
            // least one table or the indexing throws.
            dalHelper.LoadDataTableByProc("pro_XFZ_ConsumerAction", dsList, dsList.Tables[0].TableName,
                                          new object[] {UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID});

            return;
        }

    }

}
