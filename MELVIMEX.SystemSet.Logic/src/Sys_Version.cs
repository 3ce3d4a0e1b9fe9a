/*
 * Reads one value from the Verions column of Sys_Version, which has no filter, through its own
 * SqlDataAccess and returns it as a string via QConvert.ToString.
 */
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
	/// <summary>
	/// Sys_Version 的摘要说明。
	/// </summary>
	public class Sys_Version:DataObjectBase
	{
		public string GetVersion()
		{
			SqlDataAccess da = new SqlDataAccess();
			string strSql="select Verions from Sys_Version ";
			return QConvert.ToString(da.GetObject(strSql));
		}
	
	}
}
