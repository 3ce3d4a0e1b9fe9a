/*
 * Wraps one CW_AdvanceSupPayment object so callers can load, create, save and delete bills through
 * a manager, turning its row counts into true or false. Every instance method uses the object
 * built in the constructor, so LoadBill, NewBill, SaveBill and DeleteCurrentBill on one manager
 * all act on the same object. The static members build their own object or data access and never
 * touch a manager's state.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
    /// 往来单位预付款
	/// </summary>
	public class CW_AdvanceSupPaymentManager
	{
		#region Atributes

        /// <summary>
        /// 往来单位预付款
        /// </summary>
        public CW_AdvanceSupPayment CW_AdvanceSupPayment
        {
            get { return _CW_AdvanceSupPayment; }
        }


        /// <summary>
        /// Set once in the constructor and never reassigned, so the property does not return null
        /// after construction.
        /// </summary>
        private CW_AdvanceSupPayment _CW_AdvanceSupPayment = null;

		#endregion

		#region constructor

		/// <summary>
        /// 往来单位预付款
        /// </summary>
        public CW_AdvanceSupPaymentManager()
		{
            _CW_AdvanceSupPayment = new CW_AdvanceSupPayment();
		}
		#endregion

        #region “单”的操作
        /// <summary>
        /// 加载单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码ID</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _CW_AdvanceSupPayment.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// The row count from the call is thrown away, so callers get no signal when nothing was
        /// deleted.
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _CW_AdvanceSupPayment.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_AdvanceSupPayment.DeleteByInObjectID(inObjectIDValue);
        }
        public bool DeleteCurrentBill()
        {
            int rowAffrcte = _CW_AdvanceSupPayment.DeleteByInObjectID();
            return rowAffrcte > 0;
        }

        /// <summary>
        /// Uses a new CW_AdvanceSupPayment, not any manager's object, and returns true only when
        /// the reported row count is above zero.
        /// </summary>
        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            CW_AdvanceSupPayment cw_AdvanceSupPayment = new CW_AdvanceSupPayment();
            int rowsAffect = cw_AdvanceSupPayment.DeleteByInObjectID(deleteBills);
            return rowsAffect > 0;
        }
        
        public bool NewBill(DataSet dsCW_AdvanceSupPayment)
        {
            return _CW_AdvanceSupPayment.NewBill(dsCW_AdvanceSupPayment);
        }

        public bool SaveBill()
        {
            int rowsAffect = _CW_AdvanceSupPayment.SaveBill();
            return rowsAffect > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CW_AdvanceSupPayment.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 列表（不需要实例化）
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The final argument is an empty string, where the DataSet overload passes
            // inCrossCompanyID in the same position.
            return da.GetDataTableByProc("pro_CW_AdvanceSupPayment",
                UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }


        /// <summary>
        /// Returns quietly on a null DataSet; otherwise the set must already hold at least one
        /// table, because Tables[0] supplies the name of the table to fill, and a set with no
        /// tables throws before the procedure runs.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            if (dsList == null)
            {
                return;
            }
            IDataAccess da = DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_CW_AdvanceSupPayment", dsList, dsList.Tables[0].TableName,
                UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
        }
        #endregion
    }
}
