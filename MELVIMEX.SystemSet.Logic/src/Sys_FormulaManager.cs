using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.SystemSet.Logic
{
	/// <summary>
	/// Thin wrapper that forwards every call to a Sys_Formula instance.
	/// </summary>
	public class Sys_FormulaManager
	{
		public Sys_Formula Sys_Formula
		{
			get{return _Sys_Formula;}
		}

		private Sys_Formula _Sys_Formula=null;

		public Sys_FormulaManager()
		{
			_Sys_Formula = new Sys_Formula();
		}

		/// <summary>
		/// 保存表达式
		/// </summary>
		/// <param name="formulaStrUser"></param>
		/// <param name="formulaStrSys"></param>
		/// <returns></returns>
		public int SaveFormula(string formulaStrUser,string formulaStrSys)
		{
			return _Sys_Formula.SaveFormula(formulaStrUser,formulaStrSys);
		}

		/// <summary>
		/// 修改表达式
		/// </summary>
		/// <param name="formulaStrUser"></param>
		/// <param name="formulaStrSys"></param>
		/// <param name="sysNo"></param>
		/// <returns></returns>
		public int UpdateFormula(string formulaStrUser,string formulaStrSys,int sysNo)
		{
			return _Sys_Formula.UpdateFormula(formulaStrUser,formulaStrSys,sysNo);
		}

		/// <summary>
		/// 修改是否使用
		/// </summary>
		/// <param name="isUse"></param>
		/// <param name="sysNo"></param>
		/// <returns></returns>
		public int UpdateFormulaUse(int isUse,int sysNo)
		{
			return _Sys_Formula.UpdateFormulaUse(isUse,sysNo);
		}

		public int DeleteFormula(int sysNo)
		{
			return _Sys_Formula.DeleteFormula(sysNo);
		}

		/// <summary>
		/// 得到所有表达式
		/// </summary>
		/// <returns></returns>
		public DataTable GetFormulaAll()
		{
			return _Sys_Formula.GetFormulaAll();
		}

		/// <summary>
		/// 判断表达式是否已经存在
		/// </summary>
		/// <param name="formulaValueUser"></param>
		/// <returns></returns>
		public int IsExists(string formulaValueUser)
		{
			return _Sys_Formula.IsExists(formulaValueUser);
		}

		/// <summary>
		/// 根据表达式获取对应得系统表达式
		/// </summary>
		/// <param name="strSys"></param>
		/// <returns></returns>
		public string SelectFormulaStrSys(string strSys)
		{
			return _Sys_Formula.SelectFormulaStrSys(strSys);
		}
	}
}
