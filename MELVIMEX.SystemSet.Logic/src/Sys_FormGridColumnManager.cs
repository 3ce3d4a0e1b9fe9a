/*
 * Business layer for per-form, per-grid column customization rows. Instance methods delegate bill
 * handling, batch saving and caption updates to one Sys_FormGridColumn object built in the
 * constructor. GetSys_FormGridColumn and DeleteSys_FormGridColumn instead run SQL text against the
 * Sys_FormGridColumn table, passing the form and grid names through SqlValue before placing them
 * between quotes. The static LoadData overloads call pro_Sys_FormGridColumn with the logged-in
 * user ID and a caller-supplied condition.
 */
using System;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using System.Data;

using MELVIMEX.ListData;

namespace MELVIMEX.SystemSet.Logic
{
	/// &lt;summary> 
	/// 窗体,表格,列定制信息管理类
	/// &lt;/summary>
	public class Sys_FormGridColumnManager
	{
		#region 属性		
		public Sys_FormGridColumn Sys_FormGridColumn
		{
			get{return _Sys_FormGridColumn;}
		}
		private Sys_FormGridColumn _Sys_FormGridColumn = null ;
		#endregion	

		#region 构造函数
		public Sys_FormGridColumnManager()
		{
			_Sys_FormGridColumn = new Sys_FormGridColumn();
		}
		#endregion

		#region 填单,修改单据
		/// &lt;summary>
		/// 加载单据,需要修改时使用。
		/// &lt;/summary>
		/// &lt;param name="inBillIDValue">单据ID&lt;/param>
		/// &lt;param name="dsSource">单据数据集&lt;/param>
		public  void LoadBill(int inBillIDValue,DataSet dsSource)
		{
			_Sys_FormGridColumn.LoadDataByInObjectIDSql(inBillIDValue,dsSource);
		}
		/// &lt;summary>
		/// 删除一单据
		/// &lt;/summary>
		/// &lt;param name="inBillIDValue">单据ID&lt;/param>
		public  void DeleteBill( int inBillIDValue )
		{
			_Sys_FormGridColumn.DeleteByInObjectID(inBillIDValue);
		}
		/// &lt;summary>
		/// 删除多笔单据
		/// &lt;/summary>
		/// &lt;param name="inBillIDValues">单据ID数组&lt;/param>
		public  void DeleteBill( int[] inBillIDValues )
		{
			_Sys_FormGridColumn.DeleteByInObjectID(inBillIDValues);
		}
		/// &lt;summary>
		/// 删除当前单据
		/// &lt;/summary>
		/// &lt;returns>删除的记录数&lt;/returns>
		public  bool DeleteCurrentBill()
		{
			// True only when the data object reports more than zero deleted rows for its current
			// record.
			return _Sys_FormGridColumn.DeleteByInObjectID()>0;
		}

		/// &lt;summary>
		/// 删除指定列表中的单据
		/// &lt;/summary>
		/// &lt;param name="deleteBills">单据ID列表&lt;/param>
		/// &lt;returns>成功则返回true&lt;/returns>
		public static bool DeleteBill(ArrayList deleteBills)	
		{
			// Uses a separate data object, so the static call works without a manager instance.
			Sys_FormGridColumn sys_formgridcolumn=new Sys_FormGridColumn();
			int affectRowCount = sys_formgridcolumn.DeleteByInObjectID(deleteBills);
			return affectRowCount > 0;
		}

		/// &lt;summary>
		/// 新建单据，初始化界面。
		/// &lt;/summary>
		/// &lt;param name="dsSys_FormGridColumn"&gt;单据数据集&lt;/param&gt;
		public bool NewBill(DataSet dsSys_FormGridColumn)
		{
			return _Sys_FormGridColumn.NewBill(dsSys_FormGridColumn);
		}
		/// &lt;summary>
		/// 保存单据
		/// &lt;/summary>
		/// &lt;returns>成功则返回true&lt;/returns>
		public bool SaveBill()
		{
			// The saved-row count from the data object becomes a bool: true when it is above zero.
			return _Sys_FormGridColumn.SaveBill()>0;
		}
		public  DataTable LoadDataScalarSet(string addedCon)
		{
			return _Sys_FormGridColumn.LoadDataScalarSet(UserInfo.InUserID,addedCon);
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
			// Arguments are passed in order: user ID, the condition, then an empty string.
			return DALFactory.GetDataAccess().GetDataTableByProc("pro_Sys_FormGridColumn",	UserInfo.InUserID,condition,"");
		}

		/// &lt;summary>
		/// 查询
		/// &lt;/summary>
		/// &lt;param name="condition"&gt;条件&lt;/param&gt;
		/// &lt;param name="dsList"&gt;数据集&lt;/param&gt;
		public static void LoadData(string condition,DataSet dsList)
		{
			// dsList must hold at least one table, because the name of its first table decides
			// where the procedure's rows are loaded.
			DALFactory.GetDataAccess().LoadDataTableByProc("pro_Sys_FormGridColumn", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
		}
		/// &lt;summary>
		/// 获取所有单据
		/// &lt;/summary>
		/// &lt;returns&gt;&lt;/returns&gt;
		public DataTable GetAllBill()
		{
			return _Sys_FormGridColumn.GetAllBill();
		}
		/// &lt;summary>
		/// 批量保存，
		/// &lt;/summary>
		/// &lt;param name="dtSource"&gt;来源数据表&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public int Save(DataTable dtSource)
		{
			// A batch save of a whole table goes straight to the data object and returns its count
			// unchanged, unlike SaveBill, which reduces the count to a bool.
			return _Sys_FormGridColumn.Save(dtSource);
		}
		/// &lt;summary>
		/// 查询某个窗体的某个表格的所有列
		/// &lt;/summary>
		/// &lt;param name="formName"&gt;窗体名称&lt;/param&gt;
		/// &lt;param name="dgName"&gt;表格名称&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public DataTable GetSys_FormGridColumn(string formName,string dgName)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			// Matches one form and grid pair and returns the rows ordered by ColumnUserIndex; both
			// names are escaped by SqlValue first.
			string strSql=string.Format("Select * from Sys_FormGridColumn Where FormName='{0}' and DGName='{1}' "+
				"Order by ColumnUserIndex",SqlValue(formName),SqlValue(dgName));
			return dataAccess.GetDataTableBySQL(strSql);
		}
		/// &lt;summary>
		/// 删除某个窗体的某个表格的所有的定制信息
		/// &lt;/summary>
		/// &lt;param name="formName"&gt;窗体名称&lt;/param&gt;
		/// &lt;param name="dgName"&gt;表格名称&lt;/param&gt;
		/// &lt;returns&gt;删除的记录数&lt;/returns&gt;
		public int DeleteSys_FormGridColumn(string formName,string dgName)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			string strSql=string.Format("Delete from Sys_FormGridColumn Where FormName='{0}' and DGName='{1}'",SqlValue(formName),SqlValue(dgName));
			// Returns the row count from ExecuteSql, which is zero when no rows match the form and
			// grid pair.
			return dataAccess.ExecuteSql(strSql);
		}
		/// &lt;summary>
		/// 按照实体列,修改用户自定义列的列名
		/// &lt;/summary>
		/// &lt;param name="userCaption"&gt;&lt;/param&gt;
		/// &lt;param name="columnName"&gt;&lt;/param&gt;
		/// &lt;returns&gt;&lt;/returns&gt;
		public int UpdateUserCaption(string userCaption, string columnName)
		{
			// Forwards both strings unchanged and returns the data object's affected-row count.
			return _Sys_FormGridColumn.UpdateUserCaption(userCaption, columnName);
		}
		/// &lt;summary>
		/// 将所有列中的UserCaption更新成空
		/// &lt;/summary>
		/// &lt;returns&gt;&lt;/returns&gt;
		public int ClearUserCaption()
		{
			return _Sys_FormGridColumn.ClearUserCaption();
		}
		#endregion

		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal; for
		/// example, a'b becomes a''b. Null returns null, which string.Format renders as empty text
		/// between the quotes.
		/// </summary>
		private static string SqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
