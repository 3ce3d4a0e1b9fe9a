/*
 * Wraps one Base_GoodsCustomA object for its form and forwards get-all, load, new, save and delete
 * calls to it. Bool results are true only when the wrapped object reports a count above 0, while
 * the void DeleteBill overloads drop that count. The static LoadData overloads call the
 * pro_Base_GoodsCustomA procedure with the current user's InUserID. The StringBuilder method
 * passes an ID lookup through to the wrapped object.
 */
using System.Text;
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_GoodsCustomAManager
    {
        public Base_GoodsCustomA Base_GoodsCustomA
        {
            get { return _Base_GoodsCustomA; }
        }

        /// <summary>
        /// Created in the constructor; every instance method uses this one object.
        /// </summary>
        private Base_GoodsCustomA _Base_GoodsCustomA = null;

        public Base_GoodsCustomAManager()
        {
            _Base_GoodsCustomA = new Base_GoodsCustomA();
        }

        /// <summary>
        /// 获取所有账单记录
        /// </summary>
        public DataTable GetAllBill()
        {
            return _Base_GoodsCustomA.GetAllBill();
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_GoodsCustomA.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public void DeleteBill(int inObjectIDValue)
        {
            _Base_GoodsCustomA.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_GoodsCustomA.DeleteByInObjectID(inObjectIDValues);
        }

        public bool DeleteCurrentBill()
        {
            return _Base_GoodsCustomA.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Builds a separate Base_GoodsCustomA, so it works without a manager instance.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            Base_GoodsCustomA dtlTable = new Base_GoodsCustomA();
            int iResult = dtlTable.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }

        public bool NewBill(DataSet dsBase_GoodsCustomA)
        {
            return _Base_GoodsCustomA.NewBill(dsBase_GoodsCustomA);
        }

        public bool SaveBill()
        {
            return _Base_GoodsCustomA.SaveBill() > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_GoodsCustomA.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_Base_GoodsCustomA", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// The first table's name is the fill target, so dsList must be non-null and contain at
        /// least one table.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_Base_GoodsCustomA", dsList, dsList.Tables[0].TableName,
                new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }


        /// <summary>
        /// Hands the caller's StringBuilder and the starting ID to the wrapped object, then returns
        /// whatever builder that object returns.
        /// </summary>
        public StringBuilder GetAllInGoodsCustomAID(StringBuilder sbInGoodsCustomAID, int inGoodsCustomAID)
        {
            return _Base_GoodsCustomA.GetAllInGoodsCustomAID(sbInGoodsCustomAID, inGoodsCustomAID);
        }
    }
}
