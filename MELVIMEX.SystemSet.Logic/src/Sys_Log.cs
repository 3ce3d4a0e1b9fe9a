/*
 * Declares Sys_Log as a DataObjectBase subclass with only an empty constructor, adding no members
 * of its own.
 */
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;

using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
	/// <summary>
	/// Sys_Log 的摘要说明。
	/// </summary>
	public class Sys_Log:DataObjectBase
	{
		public Sys_Log()
		{

		}
	
	}
}
