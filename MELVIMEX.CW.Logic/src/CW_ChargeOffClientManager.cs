/*
 * Wraps one CW_ChargeOffClient and forwards bill operations to it. The instance methods load,
 * create, save and delete through that one shared object. The static methods do not use it: one
 * builds a fresh CW_ChargeOffClient for a batch delete, and the others call the stored procedure
 * pro_CW_ChargeOffClient directly through DALFactory. SaveBill and DeleteCurrentBill act on
 * whatever bill the shared object currently holds, so NewBill or LoadBill must run first.
 */
namespace MELVIMEX.CW.Logic
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;
    using System.Collections;
    using System.Data;

    public class CW_ChargeOffClientManager
    {
        /// <summary>
        /// Created once in the constructor and exposed through the read-only property, so callers
        /// and this manager work on the same object.
        /// </summary>
        private CW_ChargeOffClient _CW_ChargeOffClient = null;

        public CW_ChargeOffClientManager()
        {
            this._CW_ChargeOffClient = new CW_ChargeOffClient();
        }

        public void DeleteBill(int inObjectIDValue)
        {
            this._CW_ChargeOffClient.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValue)
        {
            this._CW_ChargeOffClient.DeleteByInObjectID(inObjectIDValue);
        }

        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses its own CW_ChargeOffClient instance, so the shared one is left as it was;
            // returns true only when the returned delete count is above zero.
            return (new CW_ChargeOffClient().DeleteByInObjectID(deleteBills) > 0);
        }

        public bool DeleteCurrentBill()
        {
            return (this._CW_ChargeOffClient.DeleteByInObjectID() > 0);
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            this._CW_ChargeOffClient.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public static DataTable LoadData(string condition)
        {
            // The procedure receives company ID, user ID, the caller's condition and an empty
            // string as its fourth argument.
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_CW_ChargeOffClient", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
        }

        public static void LoadData(string condition, DataSet dsList, int InCossCompanyID)
        {
            if (dsList != null)
            {
                // Requires dsList to hold at least one table, because the results fill Tables[0]
                // under that table's own name; a null dsList does nothing.
                DALFactory.GetDataAccess().LoadDataTableByProc("pro_CW_ChargeOffClient", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, InCossCompanyID });
            }
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return this._CW_ChargeOffClient.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        public bool NewBill(DataSet dsCW_ChargeOffClient)
        {
            return this._CW_ChargeOffClient.NewBill(dsCW_ChargeOffClient);
        }

        public bool SaveBill()
        {
            return (this._CW_ChargeOffClient.SaveBill() > 0);
        }

        public CW_ChargeOffClient CW_ChargeOffClient
        {
            get
            {
                return this._CW_ChargeOffClient;
            }
        }
    }
}
