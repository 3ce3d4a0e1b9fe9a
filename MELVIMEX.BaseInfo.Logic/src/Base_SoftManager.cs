/*
 * Wraps one Base_Soft instance, which the constructor creates and all instance methods share, so
 * loading, saving and deleting act on the same object. GetBase_Soft returns whatever that object's
 * GetAllBill gives. Integer results become booleans by testing for a value above zero. Static
 * members either build a new Base_Soft or call the stored procedure pro_Base_Soft with the current
 * user's ID, a condition and an empty string.
 */
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_SoftManager
    {
        private Base_Soft _Base_Soft = null;

        public MELVIMEX.BaseInfo.Logic.Base_Soft Base_Soft
        {
            get { return _Base_Soft; }
        }

        public Base_SoftManager()
        {
            this._Base_Soft = new Base_Soft();
        }


        #region 合同管理基本操作

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            this._Base_Soft.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);

        }

        public void DeleteBill(int inObjectIDValue)
        {
            // The delete count is discarded, unlike in DeleteCurrentBill.
            this._Base_Soft.DeleteByInObjectID(inObjectIDValue);
        }
        // 批量删除
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._Base_Soft.DeleteByInObjectID(inObjectIDValue);
        }

        public bool DeleteCurrentBill()
        {
            return (this._Base_Soft.DeleteByInObjectID() > 0);
        }

        public static bool DeleteBill(ArrayList deleteBills)
        {
            MELVIMEX.BaseInfo.Logic.Base_Soft Base_Soft = new MELVIMEX.BaseInfo.Logic.Base_Soft();
            // Because the method is static, it uses a new Base_Soft rather than any manager's
            // instance.
            int iResult = Base_Soft.DeleteByInObjectID(deleteBills);
            return (iResult > 0);
        }

        public bool NewBill(DataSet dsBase_Soft)
        {
            return this._Base_Soft.NewBill(dsBase_Soft);
        }

        public bool SaveBill()
        {
            // True only when SaveBill reports more than zero.
            return (this._Base_Soft.SaveBill() > 0);
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return this._Base_Soft.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        public static DataTable LoadData(string condition)
        {
            return MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().GetDataTableByProc("pro_Base_Soft", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition, DataSet dsList)
        {
            // A null dsList returns without loading anything. A set with no tables still fails at
            // Tables[0].
            if (dsList == null) return;
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("pro_Base_Soft", dsList, dsList.Tables[0].TableName, new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }
        #endregion
        public DataTable GetBase_Soft()
        {
            return this._Base_Soft.GetAllBill();
        }


    }
}
