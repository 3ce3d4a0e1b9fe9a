/*
 * Wraps one Base_MUserDefKey object for its form and forwards get-all, load, new, save and delete
 * calls to it. Bool results are true only when the wrapped object's count is above 0. The void
 * DeleteBill overloads ignore that count. The static LoadData overloads run pro_Base_MUserDefKey
 * with the current user's InUserID and the given condition.
 */
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_MUserDefKeyManager
    {
        public Base_MUserDefKey Base_MUserDefKey
        {
            get { return _Base_MUserDefKey; }
        }

        /// <summary>
        /// Created once in the constructor and used by every instance method.
        /// </summary>
        private Base_MUserDefKey _Base_MUserDefKey = null;

        public Base_MUserDefKeyManager()
        {
            _Base_MUserDefKey = new Base_MUserDefKey();
        }

        /// <summary>
        /// 获取所有账单记录
        /// </summary>
        public DataTable GetAllBill()
        {
            return _Base_MUserDefKey.GetAllBill();
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_MUserDefKey.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public void DeleteBill(int inObjectIDValue)
        {
            _Base_MUserDefKey.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_MUserDefKey.DeleteByInObjectID(inObjectIDValues);
        }

        public bool DeleteCurrentBill()
        {
            return _Base_MUserDefKey.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Creates its own Base_MUserDefKey, so it can run without a manager instance.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            Base_MUserDefKey dtlTable = new Base_MUserDefKey();
            int iResult = dtlTable.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }

        public bool NewBill(DataSet dsBase_MUserDefKey)
        {
            return _Base_MUserDefKey.NewBill(dsBase_MUserDefKey);
        }

        public bool SaveBill()
        {
            return _Base_MUserDefKey.SaveBill() > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_MUserDefKey.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_Base_MUserDefKey", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// The first table's name is the fill target, so dsList must be non-null and hold at least
        /// one table.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_Base_MUserDefKey", dsList, dsList.Tables[0].TableName,
                new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }


    }
}
