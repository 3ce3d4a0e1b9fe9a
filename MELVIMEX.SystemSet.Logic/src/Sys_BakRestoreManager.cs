/*
 * Business layer for backup and restore records. Instance methods forward load, delete, new and
 * save calls to the single Sys_BakRestore object created in the constructor, so any state that
 * object keeps between calls is shared by all of them. The static members need no instance. One
 * deletes through a fresh data object; the others call the stored procedure pro_Sys_BakRestore
 * with the logged-in user ID and a caller-supplied condition.
 */
using System.Collections;
using MELVIMEX.SolveZa;

using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.ListData;

namespace MELVIMEX.SystemSet.Logic
{
	/// &lt;summary> 
	/// 备份还原管理类
	/// &lt;/summary>
	public class Sys_BakRestoreManager
	{
		#region 属性
		public Sys_BakRestore Sys_BakRestore
		{
			get{return _Sys_BakRestore;}
		}
		private Sys_BakRestore _Sys_BakRestore = null ;
		#endregion	

		#region 构造函数
		public Sys_BakRestoreManager()
		{
			_Sys_BakRestore = new Sys_BakRestore();
		}
		#endregion
		#region 填单,修改单据
		/// &lt;summary>
		/// 加载单据,需要修改时使用。
		/// &lt;/summary>
		/// &lt;param name="inObjectIDValue">单据ID&lt;/param>
		/// &lt;param name="dsSource">单据数据集&lt;/param>
		public  void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			_Sys_BakRestore.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}
		/// &lt;summary>
		/// 删除一单据
		/// &lt;/summary>
		/// &lt;param name="inObjectIDValue">单据ID&lt;/param>
		public  void DeleteBill( int inObjectIDValue )
		{
			_Sys_BakRestore.DeleteByInObjectID(inObjectIDValue);
		}
		/// &lt;summary>
		/// 删除多笔单据
		/// &lt;/summary>
		/// &lt;param name="inObjectIDValue">单据ID数组&lt;/param>
		public  void DeleteBill( int[] inObjectIDValue )
		{
			_Sys_BakRestore.DeleteByInObjectID(inObjectIDValue);
		}
		/// &lt;summary>
		/// 删除当前单据
		/// &lt;/summary>
		/// &lt;returns>删除的记录数&lt;/returns>
		public  bool DeleteCurrentBill()
		{
			// The affected-row count is turned into success: above zero gives true, zero gives
			// false.
			return _Sys_BakRestore.DeleteByInObjectID()>0;
		}

		/// &lt;summary>
		/// 删除指定列表中的单据
		/// &lt;/summary>
		/// &lt;param name="deleteBills">单据ID列表&lt;/param>
		/// &lt;returns>成功则返回true&lt;/returns>
		public static bool DeleteBill(ArrayList deleteBills)	
		{
			// Builds a new data object instead of using the shared one, so the static call needs
			// no manager instance and does not touch the manager's field.
			Sys_BakRestore sys_bakrestore=new Sys_BakRestore();
			int affectRowCount = sys_bakrestore.DeleteByInObjectID(deleteBills);
			return affectRowCount > 0;
		}

		/// &lt;summary>
		/// 新建单据，初始化界面。
		/// &lt;/summary>
		/// &lt;param name="dsSys_BakRestore">单据数据集&lt;/param>
		public bool NewBill(DataSet dsSys_BakRestore)
		{
			return _Sys_BakRestore.NewBill(dsSys_BakRestore);
		}
		/// &lt;summary>
		/// 保存单据
		/// &lt;/summary>
		/// &lt;returns>成功则返回true&lt;/returns>
		public bool SaveBill()
		{
			// SaveBill on the data object returns a row count; this reports true only when that
			// count is above zero.
			return _Sys_BakRestore.SaveBill()>0;
		}
		public  DataTable LoadDataScalarSet(string addedCon)
		{
			// The logged-in user ID from UserInfo is passed along with the extra condition text.
			return _Sys_BakRestore.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}
		#endregion	

		#region 查询
		/// &lt;summary>
		/// 查询
		/// &lt;/summary>
		/// &lt;param name="condition"&gt;条件&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public static DataTable LoadData(string condition)
		{
			// Arguments reach the procedure positionally: user ID, the condition, then an empty
			// string.
			return DALFactory.GetDataAccess().GetDataTableByProc("pro_Sys_BakRestore",	UserInfo.InUserID,condition,"");
		}

		/// &lt;summary>
		/// 查询
		/// &lt;/summary>
		/// &lt;param name="condition"&gt;条件&lt;/param&gt;
		/// &lt;param name="dsList"&gt;数据集&lt;/param&gt;
		public static void LoadData(string condition,DataSet dsList)
		{
			// Loads into the first table of dsList, chosen by its name. dsList must be non-null
			// and hold at least one table, or the Tables[0] access throws.
			DALFactory.GetDataAccess().LoadDataTableByProc("pro_Sys_BakRestore", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
		}
		#endregion
	}
}
