/*
 * Wraps one CW_InitialNOPayMoney object so its bills can be loaded, created, copied, saved and
 * deleted through a manager. The static LoadData overloads list them through
 * pro_CW_InitialNOPayMoney for the current UserInfo company and user. Instance methods all share
 * the object built in the constructor. SaveBill and the bool delete methods report true only when
 * the row count is above zero, while NewBill and CopyBill pass the object's own bool straight
 * through.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
    /// 往来单位期初挂账。
	/// </summary>
	public class CW_InitialNOPayMoneyManager
	{
		#region Atributes
        /// <summary>
        /// 往来单位期初挂账
        /// </summary>
        public CW_InitialNOPayMoney CW_InitialNOPayMoney
        {
            get { return _CW_InitialNOPayMoney; }
        }


        /// <summary>
        /// Assigned once in the constructor; every instance method below works through it.
        /// </summary>
        private CW_InitialNOPayMoney _CW_InitialNOPayMoney = null;

		#endregion

		#region constructor

		/// <summary>
        /// 往来单位期初挂账
        /// </summary>
        public CW_InitialNOPayMoneyManager()
		{
            _CW_InitialNOPayMoney = new CW_InitialNOPayMoney();
		}
		#endregion

        #region “单”的操作
        /// <summary>
        /// 加载单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码ID</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _CW_InitialNOPayMoney.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        public void DeleteBill(int inObjectIDValue)
        {
            _CW_InitialNOPayMoney.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_InitialNOPayMoney.DeleteByInObjectID(inObjectIDValue);
        }
        public bool DeleteCurrentBill()
        {
            // A count of zero gives false, and so would a negative count.
            int rowAffrcte = _CW_InitialNOPayMoney.DeleteByInObjectID();
            return rowAffrcte > 0;
        }

        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // A fresh object, so deleting here leaves any manager's loaded state untouched.
            CW_InitialNOPayMoney cw_InitialNOPayMoney = new CW_InitialNOPayMoney();
            int rowsAffect = cw_InitialNOPayMoney.DeleteByInObjectID(deleteBills);
            return rowsAffect > 0;
        }
        
        public bool NewBill(DataSet dsCW_InitialNOPayMoney)
        {
            return _CW_InitialNOPayMoney.NewBill(dsCW_InitialNOPayMoney);
        }

        public bool CopyBill(DataSet dsCW_InitialNOPayMoney)
        {
            // Like NewBill, returns the object's own result as is instead of converting a row
            // count.
            return _CW_InitialNOPayMoney.CopyBill(dsCW_InitialNOPayMoney);
        }

        public bool SaveBill()
        {
            int rowsAffect = _CW_InitialNOPayMoney.SaveBill();
            return rowsAffect > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CW_InitialNOPayMoney.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 列表（不需要实例化）
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The final argument is an empty string, where the DataSet overload passes
            // inCrossCompanyID in the same position.
            return da.GetDataTableByProc("pro_CW_InitialNOPayMoney",
                UserInfo.InCompanyID, UserInfo.InUserID, condition, "");
        }


        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            if (dsList == null)
            {
                return;
            }
            IDataAccess da = DALFactory.GetDataAccess();
            // Needs dsList to hold at least one table, because Tables[0] names the table to fill;
            // an empty set throws.
            da.LoadDataTableByProc("pro_CW_InitialNOPayMoney", dsList, dsList.Tables[0].TableName,
                UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
        }
        #endregion

        /// <summary>
        /// 获取往来客户的期初未收与往来供应商的期初挂账
        /// </summary>
        /// <returns></returns>
        public decimal GetInitialNOPayMoney(string CliSupID)
        {
            // The ID is a string here, not an int as in the bill methods, and both it and the
            // decimal result pass through unchanged.
            return _CW_InitialNOPayMoney.GetInitialNOPayMoney(CliSupID);
        }
    }
}
