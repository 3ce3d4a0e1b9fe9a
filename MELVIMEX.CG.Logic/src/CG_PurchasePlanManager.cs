/*
 * Gives callers one object per purchase plan bill. The constructor links a header object and a
 * line object both ways by table name, matching the LowerLever key that CG_PurchasePlan's editing
 * code looks up. Instance methods forward loading, creating, copying, saving, deleting and line
 * edits to those objects and report true when a count is above 0. Static methods fill list screens
 * through the stored procedure pro_CG_PurchasePlan. The remaining queries find unfinished plans
 * and check whether CG_PurchaseOrderDtl refers to a plan.
 */
using System.Collections;
using System.Data;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess ;
using MELVIMEX.ListData;

namespace MELVIMEX.CG.Logic
{
    public class CG_PurchasePlanManager
    {
        public CG_PurchasePlan CG_PurchasePlan
        {
            get
            {
                return this._CG_PurchasePlan;
            }
        }
        public CG_PurchasePlanDtl CG_PurchasePlanDtl
        {
            get
            {
                return this._CG_PurchasePlanDtl;
            }
        }
        private CG_PurchasePlan _CG_PurchasePlan = null;
        private CG_PurchasePlanDtl _CG_PurchasePlanDtl = null;
        public CG_PurchasePlanManager()
        {
            this._CG_PurchasePlan = new CG_PurchasePlan();
            this._CG_PurchasePlanDtl = new CG_PurchasePlanDtl();

            // The keys must match the names used in CG_PurchasePlan's LowerLever lookups.
            this._CG_PurchasePlan.LowerLever.Add("CG_PurchasePlanDtl", this._CG_PurchasePlanDtl);
            this._CG_PurchasePlanDtl.HigherUp.Add("CG_PurchasePlan", this._CG_PurchasePlan);
        }
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            this._CG_PurchasePlan.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        public void DeleteBill(int inObjectIDValue)
        {
            // The deleted-row count is discarded; DeleteCurrentBill or the static overload report
            // success instead.
            this._CG_PurchasePlan.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._CG_PurchasePlan.DeleteByInObjectID(inObjectIDValue);
        }
        public bool DeleteCurrentBill()
        {
            // True only when the delete for the currently loaded bill reports more than 0.
            return this._CG_PurchasePlan.DeleteByInObjectID() > 0;
        }
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // Uses a new header object that is not linked to a line object; the summed count
            // decides the result.
            CG_PurchasePlan dal = new CG_PurchasePlan();
            int result = dal.DeleteByInObjectID(deleteBills);
            return result > 0;
        }
        public bool NewBill(DataSet dsCG_PurchasePlan)
        {
            return this._CG_PurchasePlan.NewBill(dsCG_PurchasePlan);
        }

        public bool CopyBill(DataSet dsCG_PurchasePlan)
        {
            return this._CG_PurchasePlan.CopyBill(dsCG_PurchasePlan);
        }
        public bool SaveBill()
        {
            // True when the header save reports more than 0; exceptions from the save reach the
            // caller.
            return this._CG_PurchasePlan.SaveBill() > 0;
        }
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Passes the current user's ID together with the extra condition text.
            return this._CG_PurchasePlan.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        
        public bool IsMulitUserUpdated()
        {
            return this._CG_PurchasePlan.IsMulitUserUpdated();

        }


        public bool AddCG_PurchasePlanDtl(DataRow drAdd)
        {
            // Line edits go through the line object, and each returns true when it reports more
            // than 0.
            return this._CG_PurchasePlanDtl.Add(drAdd) > 0;
        }
        public bool ModifyCG_PurchasePlanDtl(DataRow drModify)
        {
            return this._CG_PurchasePlanDtl.Modify(drModify) > 0;
        }
        public bool DeleteCG_PurchasePlanDtl(DataRow[] drDelete)
        {
            return this._CG_PurchasePlanDtl.Delete(drDelete) > 0;
        }

        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Calls pro_CG_PurchasePlan with company, user and condition text; the last argument
            // is 0 here, where the overload below passes inCrossCompanyID.
            return dataAccess.GetDataTableByProc("pro_CG_PurchasePlan", UserInfo.InCompanyID , UserInfo.InUserID, condition,0);
        }

        
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            if (dsList == null)
                return;
            IDataAccess dataAccess = DALFactory.GetDataAccess();

            // Fills the DataSet's first table under its own name, so dsList must contain at least
            // one table.
            dataAccess.LoadDataTableByProc("pro_CG_PurchasePlan", dsList, dsList.Tables[0].TableName, UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
        }

        /// <summary>
        /// 外购入库用/获得未完成的
        /// </summary>
        /// <param name="inPurchasePlanID"></param>
        /// <returns></returns>
        public DataTable GetNoFinishCG_PurchasePlan(int inPurchasePlanID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Returns header fields only while isMstop is 0 or null; a closed plan or an unknown
            // ID gives an empty table.
            return dataAccess.GetDataTableBySQL(string .Format (" Select InDeptID,BuyerUser,MUserDefString,MUserDefString1,MUserDefString2,MUserDefDateTime,MUserDefKey,MUserDefNumeric,MUserDefNumeric1 from CG_PurchasePlan Where InPurchasePlanID={0}  and isNull(isMstop,0)=0",inPurchasePlanID));
        }
        /// <summary>
        /// 外购入库用/获得未完成的
        /// </summary>
        /// <param name="inPurchasePlanID"></param>
        /// <returns></returns>
        public DataTable GetNoFinishCG_PurchasePlanDtl(int inPurchasePlanID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Unfinished lines come from proc_CG_PurchasePlanDtl_NoFinish, which takes only the
            // internal ID.
            return dataAccess.GetDataTableByProc("proc_CG_PurchasePlanDtl_NoFinish", inPurchasePlanID);
        }
        /// <summary>
        /// 判断采购计划单是否被引用
        /// </summary>
        /// <param name="inPurchasePlanID"></param>
        /// <returns></returns>
        public bool CG_PurchasePlanIsUsed(int inPurchasePlanID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // True when any CG_PurchaseOrderDtl row holds this internal ID in RelInBillID.
            return dataAccess.IsExistColumnValue("RelInBillID", "CG_PurchaseOrderDtl", inPurchasePlanID);
        }
    }
}
