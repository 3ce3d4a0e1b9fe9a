/*
 * Holds one Sys_Version object created in the constructor and exposes it through a read-only
 * property. GetVersion returns whatever that object's GetVersion returns.
 */
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

using MELVIMEX.ListData;

namespace MELVIMEX.SystemSet.Logic
{
	/// <summary> 
	/// 版本管理类
	/// </summary>
	public class Sys_VersionManager
	{
		#region 属性
		public Sys_Version Sys_Version
		{
			get { return _Sys_Version; }
		}
		private Sys_Version _Sys_Version = null ;
		#endregion
		#region 构造函数
		public Sys_VersionManager()
		{
			_Sys_Version = new Sys_Version();
		}
		#endregion
		#region 查询

		/// <summary>
		/// 查询
		/// </summary>
		/// <returns></returns>
		public  string GetVersion()
		{
			return _Sys_Version.GetVersion();
		}
		#endregion
	}
}
