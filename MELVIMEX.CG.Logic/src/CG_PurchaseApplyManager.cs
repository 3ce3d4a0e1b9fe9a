/*
 * Gives callers one object per purchase application bill. The constructor creates a header object
 * and a line object and links them both ways by table name; CG_PurchaseApply needs this link when
 * it looks up its lines through LowerLever. Instance methods forward to those two objects and turn
 * row counts into booleans, true when above 0. Static methods query the database directly through
 * DALFactory for list screens and other bills. A bill must be loaded or created into a DataSet
 * before lines are edited or SaveBill is called, since both objects work on the tables set there.
 */
using System.Collections;
using System.Data;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess ;
using MELVIMEX.ListData;

namespace MELVIMEX.CG.Logic
{
    public class CG_PurchaseApplyManager
    {
        public CG_PurchaseApply CG_PurchaseApply
        {
            get
            {
                return this._CG_PurchaseApply;
            }
        }
        public CG_PurchaseApplyDtl CG_PurchaseApplyDtl
        {
            get
            {
                return this._CG_PurchaseApplyDtl;
            }
        }
        private CG_PurchaseApply _CG_PurchaseApply = null;
        private CG_PurchaseApplyDtl _CG_PurchaseApplyDtl = null;
        public CG_PurchaseApplyManager()
        {
            this._CG_PurchaseApply = new CG_PurchaseApply();
            this._CG_PurchaseApplyDtl = new CG_PurchaseApplyDtl();

            // The keys must match the names that CG_PurchaseApply uses in its LowerLever lookups.
            this._CG_PurchaseApply.LowerLever.Add("CG_PurchaseApplyDtl", this._CG_PurchaseApplyDtl);
            this._CG_PurchaseApplyDtl.HigherUp.Add("CG_PurchaseApply", this._CG_PurchaseApply);
        }
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            this._CG_PurchaseApply.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        public void DeleteBill(int inObjectIDValue)
        {
            // The deleted-row count is discarded; DeleteCurrentBill or the static overload report
            // success instead.
            this._CG_PurchaseApply.DeleteByInObjectID(inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._CG_PurchaseApply.DeleteByInObjectID(inObjectIDValue);
        }
        public bool DeleteCurrentBill()
        {
            // True only when a bill is loaded and its soft-delete batch reports more than 0.
            return this._CG_PurchaseApply.DeleteByInObjectID() > 0;
        }
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A new, unlinked header object is enough here, because the ID-based delete path only
            // sends SQL and never touches LowerLever.
            CG_PurchaseApply dal = new CG_PurchaseApply();
            int result = dal.DeleteByInObjectID(deleteBills);
            return result > 0;
        }
        public bool NewBill(DataSet dsCG_PurchaseApply)
        {
            return this._CG_PurchaseApply.NewBill(dsCG_PurchaseApply);
        }

        public bool CopyBill(DataSet dsCG_PurchaseApply)
        {
            return this._CG_PurchaseApply.CopyBill(dsCG_PurchaseApply);
        }
        public bool SaveBill()
        {
            // True when the header save reports more than 0; exceptions thrown by the save reach
            // the caller.
            return this._CG_PurchaseApply.SaveBill() > 0;
        }
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Passes the current user's ID together with the extra condition text.
            return this._CG_PurchaseApply.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
        
        public bool IsMulitUserUpdated()
        {
            return this._CG_PurchaseApply.IsMulitUserUpdated();

        }


        public bool AddCG_PurchaseApplyDtl(DataRow drAdd)
        {
            // Line edits go through the line object, and each returns true when that object
            // reports more than 0.
            return this._CG_PurchaseApplyDtl.Add(drAdd) > 0;
        }
        public bool ModifyCG_PurchaseApplyDtl(DataRow drModify)
        {
            return this._CG_PurchaseApplyDtl.Modify(drModify) > 0;
        }
        public bool DeleteCG_PurchaseApplyDtl(DataRow[] drDelete)
        {
            return this._CG_PurchaseApplyDtl.Delete(drDelete) > 0;
        }

        public static DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // List query through the stored procedure pro_CG_PurchaseApply with company, user and
            // condition text; the last argument is 0 here, where the overload below passes
            // inCrossCompanyID.
            return dataAccess.GetDataTableByProc("pro_CG_PurchaseApply", UserInfo.InCompanyID , UserInfo.InUserID, condition,0);
        }

        
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            if (dsList == null)
                return;
            IDataAccess dataAccess = DALFactory.GetDataAccess();

            // Fills the DataSet's first table under its own name, so dsList must contain at least
            // one table.
            dataAccess.LoadDataTableByProc("pro_CG_PurchaseApply", dsList, dsList.Tables[0].TableName, UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID);
        }

        /// <summary>
        /// 外购入库用/获得未完成的
        /// </summary>
        /// <param name="inPurchaseApplyID"></param>
        /// <returns></returns>
        public DataTable GetNoFinishCG_PurchaseApply(int inPurchaseApplyID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Returns the header fields only while isMstop is 0 or null; for a closed bill or an
            // unknown ID the table has no rows.
            return dataAccess.GetDataTableBySQL(string .Format (" Select InDeptID,BuyerUser,MUserDefString,MUserDefString1,MUserDefString2,MUserDefDateTime,MUserDefKey,MUserDefNumeric,MUserDefNumeric1 from CG_PurchaseApply Where InPurchaseApplyID={0}  and isNull(isMstop,0)=0",inPurchaseApplyID));
        }
        /// <summary>
        /// 外购入库用/获得未完成的
        /// </summary>
        /// <param name="inPurchaseApplyID"></param>
        /// <returns></returns>
        public DataTable GetNoFinishCG_PurchaseApplyDtl(int inPurchaseApplyID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Unfinished lines come from proc_CG_PurchaseApplyDtl_NoFinish, which takes only the
            // internal ID.
            return dataAccess.GetDataTableByProc("proc_CG_PurchaseApplyDtl_NoFinish", inPurchaseApplyID);
        }
        /// <summary>
        /// 判断采购申请单是否被引用
        /// </summary>
        /// <param name="inPurchaseApplyID"></param>
        /// <returns></returns>
        public bool CG_PurchaseApplyIsUsed(int inPurchaseApplyID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // True when any FA_PurchaseOrderDtl row holds this internal ID in RelInBillID.
            return dataAccess.IsExistColumnValue("RelInBillID", "FA_PurchaseOrderDtl", inPurchaseApplyID);
        }
    }
}
