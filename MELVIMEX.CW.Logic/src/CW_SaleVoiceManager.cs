/*
 * Coordinates a sale-invoice header object and its detail object. The constructor links them both
 * ways so each can reach the other through LowerLever and HigherUp. Header calls load, create,
 * save and delete bills, while detail calls add, modify and delete rows. Static LoadData overloads
 * list invoices through the pro_CW_SaleVoice stored procedure.
 */
using System;
using System.Collections;
using MELVIMEX.ListData;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CW.Logic
{
    /// <summary>
    /// CW_SaleVoiceManager
    /// </summary>
    public class CW_SaleVoiceManager
    {
        public CW_SaleVoice CW_SaleVoice
        {
            get { return _CW_SaleVoice; }
        }
        public CW_SaleVoiceDtl CW_SaleVoiceDtl
        {
            get { return _CW_SaleVoiceDtl; }
        }
        private CW_SaleVoice _CW_SaleVoice = null;
        private CW_SaleVoiceDtl _CW_SaleVoiceDtl = null;

        public CW_SaleVoiceManager()
        {
            _CW_SaleVoice =new  CW_SaleVoice() ;
            _CW_SaleVoiceDtl = new  CW_SaleVoiceDtl() ;

            // Both objects are created before this step because each registration needs the other
            // instance; the keys are the partner's class name.
            _CW_SaleVoice. LowerLever .Add ("CW_SaleVoiceDtl", _CW_SaleVoiceDtl );
            _CW_SaleVoiceDtl .HigherUp .Add ("CW_SaleVoice",_CW_SaleVoice );
		}
        public  void   LoadBill(int inObjectIDValue,DataSet dsSource)
        {
            this._CW_SaleVoice.LoadDataByInObjectIDSql (inObjectIDValue,dsSource );
        }

        public void DeleteBill(int  inObjectIDValue)
        {
            this._CW_SaleVoice.DeleteByInObjectID (inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._CW_SaleVoice.DeleteByInObjectID (inObjectIDValue);
        }

        public bool DeleteCurrentBill()
        {
            return (this._CW_SaleVoice.DeleteByInObjectID()> 0);
        }

        /// <summary>
        /// Deletes through a throwaway CW_SaleVoice, leaving any manager's held object alone.
        /// Returns true only for a count above zero.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            CW_SaleVoice CW_SaleVoice=new CW_SaleVoice() ;
            int result = CW_SaleVoice.DeleteByInObjectID(deleteBills);
            return result > 0;
        }
        public bool NewBill(DataSet dsCW_SaleVoice)
        {
            return _CW_SaleVoice.NewBill(dsCW_SaleVoice);
        }
        public bool SaveBill()
        {
            return _CW_SaleVoice.SaveBill() > 0;
        }
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CW_SaleVoice.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        public bool AddCW_SaleVoiceDtl(DataRow drAdd)
        {
            // Row changes go to the linked detail object, and a count of zero or less is reported
            // as false.
            return _CW_SaleVoiceDtl .Add(drAdd) > 0;
        }
        public bool ModifyCW_SaleVoiceDtl(DataRow drModify)
        {
            return _CW_SaleVoiceDtl .Modify(drModify) > 0;
        }
        public bool DeleteCW_SaleVoiceDtl(DataRow[] drDelete)
        {
            return _CW_SaleVoiceDtl .Delete(drDelete) > 0;
        }


        public static DataTable LoadData(string condition)
        {


            IDataAccess DBCon = DALFactory.GetDataAccess();
            return DBCon.GetDataTableByProc("pro_CW_SaleVoice", new Object[] { UserInfo .InCompanyID ,UserInfo .InUserID ,condition ,""});


        }
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet is skipped. Otherwise Tables[0] must exist, since its name is the
            // target table for the procedure result. Here inCrossCompanyID fills the fourth
            // argument, which the other overload leaves as an empty string.
            if (dsList == null) return;

            IDataAccess DBCon = DALFactory.GetDataAccess();

            DBCon.LoadDataTableByProc("pro_CW_SaleVoice", dsList, dsList.Tables[0].TableName, new Object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
        }
    }
}
