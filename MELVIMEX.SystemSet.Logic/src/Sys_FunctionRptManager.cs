/*
 * Reads and maintains report settings per function. Some methods run SQL text against
 * Sys_FunctionRpt and Sys_FunctionRptDtl, and others call stored procedures with the logged-in
 * user ID followed by the function and report values. Each method gets its own data-access object
 * from DALFactory, so the class holds no state between calls. String values pass through SqlValue
 * before they are placed inside quoted literals.
 */
using System;
using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;

namespace MELVIMEX.SystemSet.Logic
{
	/// &lt;summary>
	/// 功能报表管理类
	/// &lt;/summary>
	public class Sys_FunctionRptManager
	{
		public System.Data.DataTable GetSys_FunctionRpt(string functionID)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			return dataAccess.GetDataTableBySQL(string.Format("select * from Sys_FunctionRpt Where FunctionID='{0}'",SqlValue(functionID)));
		}

		public System.Data.DataTable GetSys_FunctionRptInit(string functionID)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			// The procedure receives the logged-in user ID first, then the function ID.
			return dataAccess.GetDataTableByProc("Proc_Sys_FunctionRptInit",UserInfo.InUserID,functionID);
		}

		public void UpdateSys_FunctionRptDtlCheck(string functionID, string reportName)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			// The procedure runs through GetDataTableByProc and the returned table is discarded;
			// only the procedure's effect on the database is used.
			dataAccess.GetDataTableByProc("Proc_Sys_FunctionRptUpdateCheck",UserInfo.InUserID,functionID,reportName);
		}

		public int UpdateSys_FunctionRptDtlModifyName(string functionID, string reportName,string modifyName)
		{
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            string strSql = " Update Sys_FunctionRptDtl Set ModifyName='{0}' Where FunctionID='{1}' and ReportName='{2}' and InUserID={3}"; 
			// Strings are escaped, while the user ID is inserted unquoted as a number, so only the
			// current user's detail rows for that function and report are renamed.
			strSql=string.Format(strSql,SqlValue(modifyName),SqlValue(functionID),SqlValue(reportName),UserInfo.InUserID);
			return dataAccess.ExecuteSql(strSql);;
		}

		public System.Data.DataTable GetSys_FunctionRptAdd(string functionID)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			return dataAccess.GetDataTableByProc("Proc_Sys_FunctionRptAdd",UserInfo.InUserID,functionID);
		}

		public bool JudgeIsSystemReportName(string reportName)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			string strSql=string.Format("SELECT IsSys FROM Sys_FunctionRpt WHERE ReportName='{0}'",SqlValue(reportName));
			object obj=dataAccess.GetObject(strSql);
			// QConvert.ToBoolean turns the IsSys value that GetObject returns into a bool,
			// including the case where no row matches.
			return QConvert.ToBoolean(obj);
		}
		public bool DeleteReport(string reportName)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			int affectedCount=0;
			string strSql=string.Format("Delete Sys_FunctionRpt WHERE ReportName='{0}'",SqlValue(reportName));
			affectedCount=dataAccess.ExecuteSql(strSql);
            strSql = string.Format("Delete Sys_FunctionRptDtl WHERE ReportName='{0}'", SqlValue(reportName));
			affectedCount+=dataAccess.ExecuteSql(strSql);
			// affectedCount adds the deletes from the header table and the detail table, so true
			// means at least one row was removed from either table.
			return affectedCount>0;
		}

		private static string SqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
