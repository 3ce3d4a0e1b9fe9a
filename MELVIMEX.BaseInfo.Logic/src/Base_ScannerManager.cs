/*
 * Wraps one Base_Scanner object for the scanner form and forwards get-all, load, new, save and
 * delete calls to it. Bool results are true only when the wrapped object reports a count above 0,
 * and the void DeleteBill overloads drop that count. The static LoadData overloads run
 * pro_Base_Scanner with the current user's InUserID and the caller's condition. The last two
 * methods expose the wrapped object's scanner list and its type lookup by model.
 */
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_ScannerManager
    {
        public Base_Scanner Base_Scanner
        {
            get { return _Base_Scanner; }
        }

        /// <summary>
        /// Created in the constructor and used by every instance method.
        /// </summary>
        private Base_Scanner _Base_Scanner = null;

        public Base_ScannerManager()
        {
            _Base_Scanner = new Base_Scanner();
        }

        /// <summary>
        /// 获取所有账单记录
        /// </summary>
        public DataTable GetAllBill()
        {
            return _Base_Scanner.GetAllBill();
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Scanner.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public void DeleteBill(int inObjectIDValue)
        {
            _Base_Scanner.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_Scanner.DeleteByInObjectID(inObjectIDValues);
        }

        public bool DeleteCurrentBill()
        {
            return _Base_Scanner.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Uses a new Base_Scanner, so it runs without a manager instance.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            Base_Scanner dtlTable = new Base_Scanner();
            int iResult = dtlTable.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }

        public bool NewBill(DataSet dsBase_Scanner)
        {
            return _Base_Scanner.NewBill(dsBase_Scanner);
        }

        public bool SaveBill()
        {
            return _Base_Scanner.SaveBill() > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_Scanner.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_Base_Scanner", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// The first table's name is the fill target, so dsList must be non-null and contain at
        /// least one table.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_Base_Scanner", dsList, dsList.Tables[0].TableName,
                new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }


        public DataTable GetBase_Scanner()
        {
            return _Base_Scanner.GetBase_Scanner();
        }

        /// <summary>
        /// 通过型号获取数据库类型
        /// </summary>
        public string GetBase_ScannerDBType(string oEMModel)
        {
            // Passes the model text through unchanged and returns the wrapped object's result.
            return _Base_Scanner.GetBase_ScannerDBType(oEMModel);
        }
    }
}
