/*
 * Wraps one Base_DeliveryTerms object for the delivery-terms form and forwards load, new, save and
 * delete calls to it. Bool results are true only when the count from the wrapped object is above
 * 0. The void DeleteBill overloads discard that count. The static LoadData overloads run the
 * pro_Base_DeliveryTerms procedure with the current user's InUserID and the caller's condition.
 */
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_DeliveryTermsManager
    {
        public Base_DeliveryTerms Base_DeliveryTerms
        {
            get { return _Base_DeliveryTerms; }
        }

        /// <summary>
        /// Created in the constructor and shared by all instance methods.
        /// </summary>
        private Base_DeliveryTerms _Base_DeliveryTerms = null;

        public Base_DeliveryTermsManager()
        {
            _Base_DeliveryTerms = new Base_DeliveryTerms();
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_DeliveryTerms.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public void DeleteBill(int inObjectIDValue)
        {
            _Base_DeliveryTerms.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_DeliveryTerms.DeleteByInObjectID(inObjectIDValues);
        }

        public bool DeleteCurrentBill()
        {
            return _Base_DeliveryTerms.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Uses its own new Base_DeliveryTerms, so it needs no manager instance.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            Base_DeliveryTerms dtlTable = new Base_DeliveryTerms();
            int iResult = dtlTable.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }

        public bool NewBill(DataSet dsBase_DeliveryTerms)
        {
            return _Base_DeliveryTerms.NewBill(dsBase_DeliveryTerms);
        }

        public bool SaveBill()
        {
            return _Base_DeliveryTerms.SaveBill() > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_DeliveryTerms.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_Base_DeliveryTerms", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// The first table's name is the fill target, so dsList must be non-null and hold at least
        /// one table.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_Base_DeliveryTerms", dsList, dsList.Tables[0].TableName,
                new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }
    }
}
