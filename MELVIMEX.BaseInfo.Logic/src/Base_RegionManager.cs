/*
 * Wraps one Base_Region object for the region form and forwards load, new, save and delete calls
 * to it. Bool results are true only when its count is above 0. The void DeleteBill overloads
 * ignore that count. The static LoadData overloads run pro_Base_Region with the current user's
 * InUserID. Child lookups for a region ID also pass through to the wrapped object.
 */
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_RegionManager
    {
        public Base_Region Base_Region
        {
            get { return _Base_Region; }
        }

        /// <summary>
        /// Created in the constructor and shared by all instance methods.
        /// </summary>
        private Base_Region _Base_Region = null;

        public Base_RegionManager()
        {
            _Base_Region = new Base_Region();
        }

        /// <summary>
        /// 获取所有账单记录
        /// </summary>
        public DataTable GetAllBill()
        {
            // Calls GetDataObjects on the wrapped object, where the other managers call
            // GetAllBill.
            return _Base_Region.GetDataObjects();
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Region.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public void DeleteBill(int inObjectIDValue)
        {
            _Base_Region.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_Region.DeleteByInObjectID(inObjectIDValues);
        }

        public bool DeleteCurrentBill()
        {
            return _Base_Region.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Works on a new Base_Region, so no manager instance is needed.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            Base_Region dtlTable = new Base_Region();
            int iResult = dtlTable.DeleteByInObjectID(deleteBills);

            return iResult > 0;
        }

        public bool NewBill(DataSet dsBase_Region)
        {
            return _Base_Region.NewBill(dsBase_Region);
        }

        public bool SaveBill()
        {
            return _Base_Region.SaveBill() > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_Region.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_Base_Region", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// The first table's name is the fill target, so dsList must be non-null and hold at least
        /// one table.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_Base_Region", dsList, dsList.Tables[0].TableName,
                new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// Passes the region ID straight to the wrapped object and returns its table.
        /// </summary>
        public DataTable GetAllChild(int inRegionID)
        {
            return _Base_Region.GetAllChild(inRegionID);
        }
    }
}
