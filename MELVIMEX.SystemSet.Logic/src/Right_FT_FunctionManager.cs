/*
 * Gives the function-rights screens one Right_FT_Function object through which they load, create,
 * save and delete records. Static helpers query the same data directly through the data access
 * layer. Instance methods all forward to the object built in the constructor, so state set by one
 * call remains for the next call on the same manager. Queries are scoped to the current user or to
 * the running SID.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.SystemSet.Logic
{
    public class Right_FT_FunctionManager
    {
        #region private member
        private Right_FT_Function _Right_FT_Function = null;
        #endregion

        #region Constructor
        public Right_FT_FunctionManager()
        {
            // Created once per manager; the Right_FT_Function property exposes this same object.
            _Right_FT_Function = new Right_FT_Function();
        }


        public Right_FT_Function Right_FT_Function
        {
            get
            {
                return _Right_FT_Function;
            }
        }
        #endregion

        #region public methods
        //Load Bill
        public void LoadBill(int inBillIDValue, DataSet dsSource)
        {
            _Right_FT_Function.LoadDataByInObjectIDSql(inBillIDValue, dsSource);
        }

        //single delbill
        public void DeleteBill(int inBillIDValue)
        {
            _Right_FT_Function.DeleteByInObjectID(inBillIDValue);
        }

        //single delbill
        public void DeleteBill(int[] inBillIDValues)
        {
            _Right_FT_Function.DeleteByInObjectID(inBillIDValues);
        }

        //Delete Current Bill
        public Boolean DeleteCurrentBill()
        {
            // True when at least one row was deleted.
            return _Right_FT_Function.DeleteByInObjectID() > 0;
        }

        //Delete Bills Via ArrayList
        public static Boolean DeleteBill(ArrayList deleteBills)
        {
            // This static overload uses a fresh Right_FT_Function, so it shares no state with any
            // manager instance.
            Right_FT_Function tmpBillManager = new Right_FT_Function();
            int iAffectedRows = tmpBillManager.DeleteByInObjectID(deleteBills);
            return iAffectedRows > 0;
        }

        //New Bill
        public Boolean NewBill(DataSet dsRight_FT_Function)
        {
            return _Right_FT_Function.NewBill(dsRight_FT_Function);
        }

        //Save Bill
        public Boolean SaveBill()
        {
            // True only when the save affected at least one row.
            return (_Right_FT_Function.SaveBill() > 0);
        }		

        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Puts the current user's InUserID in front of the caller's condition.
            return this._Right_FT_Function.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

		public static DataTable LoadData(string condition) 
		{ 
			// Runs pro_Right_FT_Function with the current user's ID and the caller's condition as
			// the first two arguments.
			return DALFactory.GetDataAccess().GetDataTableByProc("pro_Right_FT_Function", new object[]{UserInfo.InUserID, condition, ""}); 
		} 
		 
		public static void LoadData(string condition, DataSet dsList) 
		{ 
			// dsList must already hold at least one table; the results load into the table named
			// after dsList.Tables[0].
			DALFactory.GetDataAccess().LoadDataTableByProc("pro_Right_FT_Function", dsList, dsList.Tables[0].TableName, new object[]{UserInfo.InUserID, condition, ""}); 
		} 

		
		public DataTable GetAllBill() 
		{
			return this._Right_FT_Function.GetDataObjects();
		}

        /// <summary>
        /// 获取可以显示的功能权限
        /// </summary>
        /// <returns></returns>
        public DataTable GetFunction()
        {
            return this._Right_FT_Function.GetFunction();
        }


        /// <summary>
        /// 设置权限      
        /// </summary>
        /// <returns></returns>
        public DataTable GetFunctionForEdit()
        {
            return this._Right_FT_Function.GetFunctionForEdit();
        }

		
		public DataTable GetRight_FT_Function_NeedRatify(string SID)
		{
			// SID is passed unchanged as the procedure's only argument.
			return DALFactory.GetDataAccess().GetDataTableByProc("proc_Right_FT_Function_NeedRatify",new object[]{SID});
		}

        /// <summary>
        /// 获取由功能表和系统权限关联过滤的信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetRight_FT_Function_Sys_UserRight()
        {
            string sqlCmd="";

            // Each recognised SID selects its own flag column, and only rows with Visible=1 and
            // that flag set to 1 come back, ordered by Sequence. For any other SID, sqlCmd keeps
            // its initial value and is still passed to GetDataTableBySQL.
            if (SysParameter.SID == "3000Z")
            {
                sqlCmd=string.Format("Select * from Right_FT_Function where  Visible=1 and  Right_FT_Function.draterex3000Z=1 Order by  Sequence");
            }
            else if (SysParameter.SID == "3000J")
            {
                sqlCmd=string.Format("Select * from Right_FT_Function where  Visible=1 and  Right_FT_Function.draterex3000J=1 Order by Sequence");
            }
            else if (SysParameter.SID == "3000F")
            {
                sqlCmd=string.Format("Select * from Right_FT_Function where  Visible=1 and  Right_FT_Function.draterex3000F=1 Order by Sequence");
            }
            else if (SysParameter.SID == "3000C")
            {
                sqlCmd = string.Format("Select * from Right_FT_Function where  Visible=1 and  Right_FT_Function.draterex3000C=1 Order by Sequence");
            }
            else if (SysParameter.SID == "3000G")
            {
                sqlCmd = string.Format("Select * from Right_FT_Function where  Visible=1 and  Right_FT_Function.draterex3000G=1 Order by Sequence");
            }
            else if (SysParameter.SID == "3000K")
            {
                sqlCmd = string.Format("Select * from Right_FT_Function where  Visible=1 and  Right_FT_Function.draterex3000K=1 Order by Sequence");
            }
           
            return DALFactory.GetDataAccess().GetDataTableBySQL(sqlCmd);
        }
		#endregion
    }
}
