/*
 * Manages a freight master record, Base_Freight, together with its detail rows, Base_FreightDtl,
 * through one pair of instances that the constructor builds and links to each other. Bill-level
 * calls (load, new, save, delete) go to the master object, while row-level add, modify and delete
 * go to the detail object. Integer results become booleans by testing for a value above zero.
 * Static members either use a new master object or call the stored procedure pro_Base_Freight
 * directly, with IDs taken from MELVIMEX.SolveZa.UserInfo.
 */
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_FreightManager
    {
        private Base_Freight _Base_Freight = null;
        private Base_FreightDtl _Base_FreightDtl = null;

        public MELVIMEX.BaseInfo.Logic.Base_Freight Base_Freight
        {
            get { return _Base_Freight; }
        }

        public MELVIMEX.BaseInfo.Logic.Base_FreightDtl Base_FreightDtl
        {
            get { return _Base_FreightDtl; }
        }

        public Base_FreightManager()
        {
            this._Base_Freight = new Base_Freight();
            this._Base_FreightDtl = new Base_FreightDtl();

            // Registers the detail under the key "Base_FreightDtl" in the master's LowerLever, and
            // the master under "Base_Freight" in the detail's HigherUp, linking the two in both
            // directions. Each key is added once, during construction.
            this._Base_Freight.LowerLever.Add("Base_FreightDtl", this._Base_FreightDtl);
            this._Base_FreightDtl.HigherUp.Add("Base_Freight", this._Base_Freight);
        }


        #region 合同管理基本操作

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            this._Base_Freight.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);

        }

        public void DeleteBill(int inObjectIDValue)
        {
            // Any delete count is discarded here and in the array overload.
            this._Base_Freight.DeleteByInObjectID(inObjectIDValue);
        }
        // 批量删除
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._Base_Freight.DeleteByInObjectID(inObjectIDValue);
        }

        public bool DeleteCurrentBill()
        {
            return (this._Base_Freight.DeleteByInObjectID() > 0);
        }

        public static bool DeleteBill(ArrayList deleteBills)
        {
            MELVIMEX.BaseInfo.Logic.Base_Freight Base_Freight = new MELVIMEX.BaseInfo.Logic.Base_Freight();
            // Because the method is static, it uses a new Base_Freight rather than any manager's
            // instance.
            int iResult = Base_Freight.DeleteByInObjectID(deleteBills);
            return (iResult > 0);
        }

        public bool NewBill(DataSet dsBase_Freight)
        {
            return this._Base_Freight.NewBill(dsBase_Freight);
        }

        public bool SaveBill()
        {
            return (this._Base_Freight.SaveBill() > 0);
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return this._Base_Freight.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        public bool AddBase_FreightDtl(DataRow drAdd)
        {
            // Each detail operation returns true only when the detail object reports more than
            // zero, so a result of 0 means failure.
            return (this._Base_FreightDtl.Add(drAdd) > 0);
        }

        public bool ModifyBase_FreightDtl(DataRow drModify)
        {
            return (this._Base_FreightDtl.Modify(drModify) > 0);
        }

        public bool DeleteBase_FreightDtl(DataRow[] drDelete)
        {
            return (this._Base_FreightDtl.Delete(drDelete) > 0);
        }
        public static DataTable LoadData(string condition)
        {
            return MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().GetDataTableByProc("pro_Base_Freight", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // Unlike the other LoadData, this passes four arguments: company ID, user ID,
            // condition, then inCrossCompanyID. The target table name comes from dsList.Tables[0],
            // so dsList must hold at least one table.
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("pro_Base_Freight", dsList, dsList.Tables[0].TableName, new object[] { MELVIMEX.SolveZa.UserInfo.InCompanyID,MELVIMEX.SolveZa.UserInfo.InUserID, condition
             ,inCrossCompanyID});
        }
        #endregion
    }
}
