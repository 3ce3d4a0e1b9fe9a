/*
 * Wraps one CW_AdvancePayment object so that callers handle an advance-payment bill through a
 * single manager. LoadBill fills a caller's DataSet and NewBill starts a blank bill in it.
 * SaveBill and DeleteCurrentBill then act on whatever that same object loaded or created, so one
 * of those two calls must come first. Deletes by key and the static list queries do not use that
 * state. The static queries call the stored procedure pro_CW_AdvancePayment for the current user's
 * company and user.
 */
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.CW.Logic
{
	public class CW_AdvancePaymentManager
	{
		/// <summary>
		/// Created once in the constructor and never replaced, so every instance method and the
		/// CW_AdvancePayment property share the same bill object and its current record.
		/// </summary>
		private CW_AdvancePayment _CW_AdvancePayment=null;

        public CW_AdvancePayment CW_AdvancePayment
        {
            get
            {
                return _CW_AdvancePayment;
            }
        }
        
		public CW_AdvancePaymentManager()
		{
			_CW_AdvancePayment=new CW_AdvancePayment();
		}

        #region 对单据的进行操作

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {

            _CW_AdvancePayment.LoadDataByInObjectIDSql( inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除 - 根据单据主键.
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <returns></returns>
        public void DeleteBill(int inObjectIDValue)
        {
            _CW_AdvancePayment.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_AdvancePayment.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据当前记录定位 删除.
        /// </summary>
        /// <returns></returns>
        public bool DeleteCurrentBill()
        {
            // True only when the count returned for the current bill's delete is above zero.
            return _CW_AdvancePayment.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除 - 根据主键列表.
        /// </summary>
        /// <param name="deleteBills">单据主键列表</param>
        /// <returns></returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh object is used, so this delete needs no loaded bill and leaves any manager's
            // current bill untouched.
            CW_AdvancePayment cw_advancepayment = new CW_AdvancePayment();
            int iRend = cw_advancepayment.DeleteByInObjectID(deleteBills);
            return iRend > 0;
        }

        

        /// <summary>
        /// 新建一行单据.
        /// </summary>
        /// <param name="dsCW_AdvancePayment">数据源集</param>
        public bool NewBill(DataSet dsCW_AdvancePayment)
        {
            return _CW_AdvancePayment.NewBill(dsCW_AdvancePayment);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public bool SaveBill()
        {
            return _CW_AdvancePayment.SaveBill() > 0;
        }

        #endregion

        #region 对子表的操作
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID is passed ahead of the caller's extra condition text.
            return _CW_AdvancePayment.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        #endregion


        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();

            // The procedure gets four arguments in this order: company ID, user ID, the condition,
            // and an empty string. The other LoadData overload puts a cross-company ID in that
            // last slot.
            return dataAccess.GetDataTableByProc("pro_CW_AdvancePayment", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition ,""});

        }

        /// <summary>
        /// 加载数据 - 直接修改位于ds中的特定DataTable.
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet is ignored. A non-null one must already hold at least one table,
            // because the result goes into the table at index 0, located by its name.
            if (dsList == null) return;

            IDataAccess dataAccess = DALFactory.GetDataAccess();

            dataAccess.LoadDataTableByProc("pro_CW_AdvancePayment", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition,inCrossCompanyID });

        }
		
	}
}
