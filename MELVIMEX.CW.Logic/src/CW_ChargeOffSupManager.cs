/*
 * Wraps one CW_ChargeOffSup object so callers can load, create, save and delete charge-off bills.
 * Static list queries go straight to the pro_CW_ChargeOffSup stored procedure. All instance
 * methods act on the object made in the constructor, so calls through one manager share that
 * object's state. Save and delete results become bool by testing for a count above zero.
 */
using System;
using System.Collections;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CW.Logic
{
    public class CW_ChargeOffSupManager
    {
        public CW_ChargeOffSup CW_ChargeOffSup
        {
            get { return _CW_ChargeOffSup; }
        }

        private CW_ChargeOffSup _CW_ChargeOffSup = null;

        public CW_ChargeOffSupManager()
        {
            _CW_ChargeOffSup =new  CW_ChargeOffSup() ;
		}
        public  void   LoadBill(int inObjectIDValue,DataSet dsSource)
        {
            this._CW_ChargeOffSup.LoadDataByInObjectIDSql (inObjectIDValue,dsSource );
        }

        public void DeleteBill(int  inObjectIDValue)
        {
            this._CW_ChargeOffSup.DeleteByInObjectID (inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._CW_ChargeOffSup.DeleteByInObjectID (inObjectIDValue);
        }

        public bool DeleteCurrentBill()
        {
            return (this._CW_ChargeOffSup.DeleteByInObjectID()> 0);
        }

        /// <summary>
        /// Uses a fresh CW_ChargeOffSup rather than any manager's object, so no instance is needed.
        /// Returns true only when the reported count is above zero.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            CW_ChargeOffSup CW_ChargeOffSup=new CW_ChargeOffSup() ;
            int result = CW_ChargeOffSup.DeleteByInObjectID(deleteBills);
            return result > 0;
        }
        public bool NewBill(DataSet dsCW_ChargeOffSup)
        {
            return _CW_ChargeOffSup.NewBill(dsCW_ChargeOffSup);
        }
        public bool SaveBill()
        {
            return _CW_ChargeOffSup.SaveBill() > 0;
        }
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CW_ChargeOffSup.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {


            IDataAccess DBCon = DALFactory.GetDataAccess();
            // Passes the company ID, the user ID, the caller's condition and an empty string as
            // the fourth argument. The overload below puts the cross-company ID in that fourth
            // slot instead.
            return DBCon.GetDataTableByProc("pro_CW_ChargeOffSup", new Object[] { UserInfo .InCompanyID ,UserInfo .InUserID ,condition ,""});


        }
        public static void LoadData(string condition, DataSet dsList, int InCossCompanyID)
        {
            // A null DataSet returns without querying. Otherwise the set must hold at least one
            // table, because the result is loaded into the table named like Tables[0].
            if (dsList == null) return;

            IDataAccess DBCon = DALFactory.GetDataAccess();

            DBCon.LoadDataTableByProc("pro_CW_ChargeOffSup", dsList, dsList.Tables[0].TableName, new Object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, InCossCompanyID });
        }
    }
}
