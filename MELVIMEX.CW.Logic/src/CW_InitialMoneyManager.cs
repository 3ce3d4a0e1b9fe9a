/*
 * Wraps one CW_InitialMoney and forwards bill operations to it. The instance methods load, create,
 * save and delete through that shared object. The static methods build a fresh CW_InitialMoney for
 * a batch delete or call the stored procedure pro_CW_InitialMoney directly through DALFactory.
 * SaveBill and DeleteCurrentBill act on whatever bill the shared object holds, so NewBill or
 * LoadBill must run first.
 */
namespace MELVIMEX.CW.Logic
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;
    using System.Collections;
    using System.Data;

    public class CW_InitialMoneyManager
    {
        /// <summary>
        /// Created once in the constructor and exposed through the read-only property, so callers
        /// and this manager work on the same object.
        /// </summary>
        private CW_InitialMoney _CW_InitialMoney = null;

        public CW_InitialMoneyManager()
        {
            this._CW_InitialMoney = new CW_InitialMoney();
        }

        public void DeleteBill(int inObjectIDValue)
        {
            this._CW_InitialMoney.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValue)
        {
            this._CW_InitialMoney.DeleteByInObjectID(inObjectIDValue);
        }

        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses its own CW_InitialMoney instance, so the shared one is left as it was; returns
            // true only when the returned delete count is above zero.
            return (new CW_InitialMoney().DeleteByInObjectID(deleteBills) > 0);
        }

        public bool DeleteCurrentBill()
        {
            return (this._CW_InitialMoney.DeleteByInObjectID() > 0);
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            this._CW_InitialMoney.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public static DataTable LoadData(string condition)
        {
            // The procedure receives company ID, user ID, the caller's condition and an empty
            // string as its fourth argument.
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_CW_InitialMoney", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }

        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            if (dsList != null)
            {
                // Requires dsList to hold at least one table, because the results fill Tables[0]
                // under that table's own name; a null dsList does nothing.
                DALFactory.GetDataAccess().LoadDataTableByProc("pro_CW_InitialMoney", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
            }
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return this._CW_InitialMoney.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        public bool NewBill(DataSet dsCW_InitialMoney)
        {
            return this._CW_InitialMoney.NewBill(dsCW_InitialMoney);
        }

        public bool SaveBill()
        {
            return (this._CW_InitialMoney.SaveBill() > 0);
        }

        public CW_InitialMoney CW_InitialMoney
        {
            get
            {
                return this._CW_InitialMoney;
            }
        }
    }
}
