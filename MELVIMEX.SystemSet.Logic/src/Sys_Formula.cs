/*
 * Stores pairs of user-facing and system formula strings in the Sys_Formula table. Each method
 * builds raw SQL text with string.Format and runs it through the inherited DataAccess object.
 * Every string value passes through EscapeSql before it is placed between single quotes, while
 * integer arguments are formatted in directly. Rows are switched on or off by IsUse or removed by
 * SysNo. The lookups read only rows with IsUse=1, or rows whose Dr is not 1.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;

using MELVIMEX.SolveZa;
namespace MELVIMEX.SystemSet.Logic
{
	/// <summary>
	/// Sys_Formula 的摘要说明。
	/// </summary>
	public class Sys_Formula:DataObjectBase
	{
		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		/// <param name="value">原始字符串</param>
		/// <returns></returns>
		private static string EscapeSql(string value)
		{
			// Doubling each quote keeps a value such as O'Neil, sent as O''Neil, inside one SQL
			// literal. A null stays null, and string.Format writes a null argument as empty text.
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// 保存公式
		/// </summary>
		/// <param name="formulaStrUser"></param>
		/// <param name="formulaStrSys"></param>
		/// <returns></returns>
		public int SaveFormula(string  formulaStrUser,string formulaStrSys)
		{
			// The insert names no columns, so the four values fill the table's columns in their
			// declared order, and the trailing 1 and 0 go to the third and fourth columns.
			string strSql =string.Format(" insert into Sys_Formula values ('{0}','{1}',1,0)",EscapeSql(formulaStrUser),EscapeSql(formulaStrSys));
			return DataAccess.ExecuteSql( strSql );
		}
		/// <summary>
		/// 修改公式
		/// </summary>
		/// <param name="formulaStrUser"></param>
		/// <param name="formulaStrSys"></param>
		/// <param name="sysNo"></param>
		public int UpdateFormula(string  formulaStrUser,string formulaStrSys,int sysNo )
		{
			string strSql =string.Format("update  Sys_Formula set FormulaStrUser='{0}',FormulaStrSys='{1}' where sysNo={2}",EscapeSql(formulaStrUser),EscapeSql(formulaStrSys), sysNo);
			return DataAccess.ExecuteSql( strSql );
		}
		/// <summary>
		/// 改变公式的状态
		/// </summary>
		/// <param name="isUse"></param>
		/// <param name="sysNo"></param>
		public int UpdateFormulaUse(int  isUse,int sysNo )
		{
			// isUse is written as given; IsExists and SelectFormulaStrSys only see rows where it
			// equals 1.
			string strSql =string.Format("update  Sys_Formula set IsUse={0} where sysNo={1}",isUse, sysNo);
			return DataAccess.ExecuteSql(strSql);
		}
		/// <summary>
		/// 删除公式
		/// </summary>
		/// <param name="sysNo"></param>
		/// <returns></returns>
		public int  DeleteFormula(int sysNo)
		{
			// This removes the row outright, unlike the Dr flag that GetFormulaAll filters on.
			string strSql =string.Format("Delete Sys_Formula where SysNo={0}",sysNo);
			return DataAccess.ExecuteSql( strSql );
		}
		
		/// <summary>
		/// 获取所有未删除的公式
		/// </summary>
		/// <returns></returns>
		public DataTable GetFormulaAll()
		{
			// The format string has no placeholder, so the extra argument is ignored. isNull(Dr,0)
			// treats a null Dr as 0, so rows that were never flagged are returned.
			string strSql =string.Format("select * from Sys_Formula where isNull(Dr,0)<>1",new Object());
			return DataAccess.GetDataTableBySQL(strSql);
		}

		/// <summary>
		/// 查询启用的公式中是否存在该用户公式
		/// </summary>
		/// <param name="formulaValueUser"></param>
		public int IsExists(string formulaValueUser)
		{
			// The pattern has a leading % only, so it counts enabled formulas whose FormulaStrUser
			// ends with the value: for ab, both ab and xab are counted. QConvert.ToInt32 turns the
			// scalar count into the result.
			string strSql = string.Format(" select count(*) from Sys_Formula where FormulaStrUser like '%{0}' and isUse=1 ", EscapeSql(formulaValueUser) );
			object obj = DataAccess.GetObject(strSql);
			return QConvert.ToInt32(obj);
		}
		/// <summary>
		/// 根据系统公式查询出替换的公式
		/// </summary>
		/// <param name="strSys"></param>
		/// <returns></returns>
		public string SelectFormulaStrSys(string strSys)
		{
			// This uses the same ends-with match as IsExists, but only on FormulaStrSys. The
			// result is read as a single value through GetObject and turned into a string by
			// QConvert.ToString.
			string strSql = string.Format(" select FormulaStrSys from  Sys_Formula where FormulaStrSys like '%{0}' and isUse=1",EscapeSql(strSys));
			return QConvert.ToString(DataAccess.GetObject(strSql));
		}
	}

}
