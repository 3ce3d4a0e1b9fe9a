/*
 * Coordinates a general-charge header object and its detail object. The constructor links them
 * both ways; after that, bill-level calls go to the header and row add, modify and delete calls go
 * to the detail. Static LoadData overloads query the pro_CW_GeneralCharge stored procedure for
 * lists, either returning a new DataTable or filling the caller's DataSet. Except for NewBill,
 * which passes the header's own bool through, each bool result means the underlying call returned
 * a count above zero.
 */
using System;
using System.Collections;
using MELVIMEX.ListData ;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CW.Logic
{
    public class CW_GeneralChargeManager
    {
        public CW_GeneralCharge CW_GeneralCharge
        {
            get { return _CW_GeneralCharge; }
        }
        public CW_GeneralChargeDtl CW_GeneralChargeDtl
        {
            get { return _CW_GeneralChargeDtl; }
        }
        private CW_GeneralCharge _CW_GeneralCharge = null;
        private CW_GeneralChargeDtl _CW_GeneralChargeDtl = null;

        public CW_GeneralChargeManager()
        {
            _CW_GeneralCharge =new  CW_GeneralCharge() ;
            _CW_GeneralChargeDtl = new  CW_GeneralChargeDtl() ;

            // Registers the detail under "CW_GeneralChargeDtl" in the header's LowerLever, and the
            // header under "CW_GeneralCharge" in the detail's HigherUp. Each registration needs
            // the other instance, which is why both objects are created first.
            _CW_GeneralCharge. LowerLever .Add ("CW_GeneralChargeDtl", _CW_GeneralChargeDtl );
            _CW_GeneralChargeDtl .HigherUp .Add ("CW_GeneralCharge",_CW_GeneralCharge );
		}
        public  void   LoadBill(int inObjectIDValue,DataSet dsSource)
        {
            this._CW_GeneralCharge.LoadDataByInObjectIDSql (inObjectIDValue,dsSource );
        }

        public void DeleteBill(int  inObjectIDValue)
        {
            this._CW_GeneralCharge.DeleteByInObjectID (inObjectIDValue);
        }
        public void DeleteBill(int[] inObjectIDValue)
        {
            this._CW_GeneralCharge.DeleteByInObjectID (inObjectIDValue);
        }

        public bool DeleteCurrentBill()
        {
            return (this._CW_GeneralCharge.DeleteByInObjectID()> 0);
        }

        public static bool DeleteBill(ArrayList deleteBills)
        {
            CW_GeneralCharge CW_GeneralCharge=new CW_GeneralCharge() ;
            int result = CW_GeneralCharge.DeleteByInObjectID(deleteBills);
            return result > 0;
        }
        public bool NewBill(DataSet dsCW_GeneralCharge)
        {
            return _CW_GeneralCharge.NewBill(dsCW_GeneralCharge);
        }
        public bool SaveBill()
        {
            return _CW_GeneralCharge.SaveBill() > 0;
        }
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _CW_GeneralCharge.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// Row edits go through the linked detail object and return true only when it reports a
        /// count above zero.
        /// </summary>
        public bool AddCW_GeneralChargeDtl(DataRow drAdd)
        {
            return _CW_GeneralChargeDtl .Add(drAdd) > 0;
        }
        public bool ModifyCW_GeneralChargeDtl(DataRow drModify)
        {
            return _CW_GeneralChargeDtl .Modify(drModify) > 0;
        }
        public bool DeleteCW_GeneralChargeDtl(DataRow[] drDelete)
        {
            return _CW_GeneralChargeDtl .Delete(drDelete) > 0;
        }


        public static DataTable LoadData(string condition)
        {


            IDataAccess DBCon = DALFactory.GetDataAccess();
            return DBCon.GetDataTableByProc("pro_CW_GeneralCharge", new Object[] { UserInfo .InCompanyID ,UserInfo .InUserID ,condition ,""});


        }
        public static void LoadData(string condition, DataSet dsList,int inCrossCompanyID )
        {
            // A null DataSet returns without querying. Otherwise Tables[0] must exist, because its
            // name selects the table to fill. Here inCrossCompanyID takes the fourth argument,
            // which the other overload sends as an empty string.
            if (dsList == null) return;

            IDataAccess DBCon = DALFactory.GetDataAccess();

            DBCon.LoadDataTableByProc("pro_CW_GeneralCharge", dsList, dsList.Tables[0].TableName, new Object[] { UserInfo.InCompanyID, UserInfo.InUserID , condition,inCrossCompanyID });


        }
    }
}
