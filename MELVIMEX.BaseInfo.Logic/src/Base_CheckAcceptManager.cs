/*
 * Wraps a single Base_CheckAccept instance, which the constructor creates and every instance
 * method reuses, so loading, creating, saving and deleting all act on the same object. Static
 * members instead build a new object or call the data access layer directly. Integer results from
 * Base_CheckAccept become booleans by testing for a value above zero. Queries pass the current
 * user's ID from MELVIMEX.SolveZa.UserInfo.
 */
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_CheckAcceptManager
    {
        private Base_CheckAccept _Base_CheckAccept = null;

        public MELVIMEX.BaseInfo.Logic.Base_CheckAccept Base_CheckAccept
        {
            get { return _Base_CheckAccept; }
        }

        public Base_CheckAcceptManager()
        {
            this._Base_CheckAccept = new Base_CheckAccept();
        }


        #region 合同管理基本操作

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            // Fills dsSource through the shared instance, so later SaveBill or DeleteCurrentBill
            // calls on this manager use the same object.
            this._Base_CheckAccept.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);

        }

        public void DeleteBill(int inObjectIDValue)
        {
            // The delete count is discarded, so this overload gives the caller no result.
            this._Base_CheckAccept.DeleteByInObjectID(inObjectIDValue);
        }

        //批量删除
        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_CheckAccept.DeleteByInObjectID(inObjectIDValues);
        }

        public bool DeleteCurrentBill()
        {
            // True only when DeleteByInObjectID returns more than zero; zero or a negative value
            // gives false.
            return (this._Base_CheckAccept.DeleteByInObjectID() > 0);
        }

        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Because the method is static, it uses a new Base_CheckAccept rather than any
            // manager's instance.
            MELVIMEX.BaseInfo.Logic.Base_CheckAccept Base_CheckAccept = new MELVIMEX.BaseInfo.Logic.Base_CheckAccept();
            int iResult = Base_CheckAccept.DeleteByInObjectID(deleteBills);
            return (iResult > 0);
        }

        public bool NewBill(DataSet dsBase_CheckAccept)
        {
            return this._Base_CheckAccept.NewBill(dsBase_CheckAccept);
        }

        public bool SaveBill()
        {
            return (this._Base_CheckAccept.SaveBill() > 0);
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return this._Base_CheckAccept.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            return MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().GetDataTableByProc("pro_Base_CheckAccept", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition, DataSet dsList)
        {
            // dsList must hold at least one table, because the name of its first table picks the
            // target table. The third procedure argument is an empty string, as in the other
            // overload.
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("pro_Base_CheckAccept", dsList, dsList.Tables[0].TableName, new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }
        #endregion
    }
}
