/*
 * Wraps one Base_Company object for the company form and adds company lookups through the
 * data-access layer. Instance bill methods delegate to that object, and their bool results are
 * true only when the reported count is above 0. The static LoadData overloads and JudgeIsGroupUser
 * read the current user's IDs from UserInfo on each call. The direct queries treat Dr as a
 * deletion marker, but not every method uses the same test.
 */
using System;
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_CompanyManager
    {
        public Base_Company Base_Company
        {
            get { return _Base_Company; }
        }

        /// <summary>
        /// Created in the constructor and shared by every instance method.
        /// </summary>
        private Base_Company _Base_Company = null;

        public Base_CompanyManager()
        {
            _Base_Company = new Base_Company();
        }

        /// <summary>
        /// 获取所有账单记录
        /// </summary>
        public DataTable GetAllBill()
        {
            return _Base_Company.GetAllBill();
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_Company.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        public void DeleteBill(int inObjectIDValue)
        {
            _Base_Company.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_Company.DeleteByInObjectID(inObjectIDValues);
        }

        public bool DeleteCurrentBill()
        {
            return _Base_Company.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Works on a new Base_Company, so no manager instance is needed.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            Base_Company dtlTable = new Base_Company();
            int iResult = dtlTable.DeleteByInObjectID(deleteBills);

            return iResult > 0;
        }

        public bool NewBill(DataSet dsBase_Company)
        {
            return _Base_Company.NewBill(dsBase_Company);
        }

        public bool SaveBill()
        {
            return _Base_Company.SaveBill() > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_Company.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_Base_Company", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// Uses the first table's name as the fill target, so dsList must be non-null and hold at
        /// least one table.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_Base_Company", dsList, dsList.Tables[0].TableName,
                new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        public DataTable dtAllCompany()
        {
            return _Base_Company.dtAllCompany();
        }

        public DataTable GetBase_Company()
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Keeps only rows whose Dr is 0 or null. A row with Dr = 2 is left out here but
            // returned by GetAllCompany, which excludes only Dr = 1.
            return dao.GetDataTableBySQL(" SELECT * FROM Base_Company WHERE (Base_Company.Dr=0 OR Base_Company.Dr IS NULL) Order by InCompanyID");
        }

        public DataTable GetBase_CompanyByCompanyID()
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Limits the result to the current user's InCompanyID, so only rows with that one
            // company ID come back.
            return dao.GetDataTableBySQL(string.Format( " SELECT * FROM Base_Company WHERE (Base_Company.Dr=0 OR Base_Company.Dr IS NULL) and InCompanyID={0} Order by InCompanyID",MELVIMEX.SolveZa.UserInfo.InCompanyID));
        }

        public static bool JudgeIsGroupUser()
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Returns true when the current company's ParentCompanyID reads as "0" or as an empty
            // string. For example, 0 gives true and 12 gives false.
            object parentCompanyID = dao.GetObject(" SELECT ParentCompanyID FROM Base_Company WHERE (Base_Company.Dr=0 OR Base_Company.Dr IS NULL) AND InCompanyID=" + MELVIMEX.SolveZa.UserInfo.InCompanyID);
            if (MELVIMEX.SolveZa.QConvert.ToString(parentCompanyID).Equals("0") || MELVIMEX.SolveZa.QConvert.ToString(parentCompanyID).Equals(""))
                return true;
            else
                return false;
        }
        public DataTable GetAllCompany()
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Returns only the ID and name columns, treating a null Dr as 0.
            string strSql = " select inCompanyID,CompanyName from Base_Company  where isnull(Dr,0)<>1";
            return dao.GetDataTableBySQL(strSql);
        }


    }
}
