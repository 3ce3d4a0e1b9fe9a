/*
 * Wraps one Base_Unit object for the unit form and forwards load, new, save, delete and get-all
 * calls to it. Bool results are true only when its count is above 0, and the void DeleteBill
 * overloads ignore the count. The static LoadData overloads run pro_Base_Unit with the current
 * user's InUserID. GetBase_Unit and the static status update work on the Base_Unit table directly
 * through a fresh IDataAccess.
 */
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_UnitManager
    {
        public Base_Unit Base_Unit
        {
            get { return _Base_Unit; }
        }

        /// <summary>
        /// Created in the constructor; the Base_Unit property returns this same object.
        /// </summary>
        private Base_Unit _Base_Unit = null;

        public Base_UnitManager()
        {
            _Base_Unit = new Base_Unit();
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Unit.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public void DeleteBill(int inObjectIDValue)
        {
            _Base_Unit.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_Unit.DeleteByInObjectID(inObjectIDValues);
        }

        public bool DeleteCurrentBill()
        {
            return _Base_Unit.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Creates its own Base_Unit, so no manager instance is needed.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            Base_Unit dtlTable = new Base_Unit();
            int iResult = dtlTable.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }

        public bool NewBill(DataSet dsBase_Unit)
        {
            return _Base_Unit.NewBill(dsBase_Unit);
        }

        public bool SaveBill()
        {
            return _Base_Unit.SaveBill() > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_Unit.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_Base_Unit", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// The first table's name is the fill target, so dsList must be non-null and hold at least
        /// one table.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_Base_Unit", dsList, dsList.Tables[0].TableName,
                new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// 获取所有账单记录
        /// </summary>
        public DataTable GetAllBill()
        {
            // Goes through the Base_Unit property, which returns the same field the other instance
            // methods use.
            return this.Base_Unit.GetAllBill();
        }

        public DataTable GetBase_Unit()
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Returns only the ID and name columns, with no Dr filter, so every row in Base_Unit
            // is included.
            return dao.GetDataTableBySQL("Select InUnitID,UnitName from Base_Unit");
        }
        /// <summary>
        /// Sets UploadStatus to a fixed text value and OldID to an empty string for the one unit
        /// whose InUnitID matches. The method returns ExecuteSql's result unchanged.
        /// </summary>
        public static int UpdateBase_UnitSystemInterfaceStatus(int inUnitID)
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            string sql = string.Format("update Base_Unit set UploadStatus='已同步',OldID='' where InUnitID={0}",inUnitID);
            return dao.ExecuteSql(sql);
        }

    }

}
