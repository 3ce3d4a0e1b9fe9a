/*
 * Business layer for Sys_TableColumn rows. Instance methods forward bill load, delete, new and
 * save calls to one Sys_TableColumn object made in the constructor. The static LoadData overloads
 * query pro_Sys_TableColumn with the logged-in user ID and a caller-supplied condition. Three read
 * methods select Sys_TableColumn rows with fixed SQL text that takes no caller input.
 */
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
	public class Sys_TableColumnManager
	{

		#region 属性
		public Sys_TableColumn Sys_TableColumn
		{
			get{return _Sys_TableColumn;}
		}
		private Sys_TableColumn _Sys_TableColumn = null ;
		#endregion	

		#region 构造函数
		public Sys_TableColumnManager()
		{
			_Sys_TableColumn = new Sys_TableColumn();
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
			_Sys_TableColumn.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}
		/// &lt;summary>
		/// 删除一单据
		/// &lt;/summary>
		/// &lt;param name="inObjectIDValue">单据ID&lt;/param>
		public  void DeleteBill( int inObjectIDValue )
		{
			_Sys_TableColumn.DeleteByInObjectID(inObjectIDValue);
		}
		/// &lt;summary>
		/// 删除多笔单据
		/// &lt;/summary>
		/// &lt;param name="inObjectIDValue">单据ID数组&lt;/param>
		public  void DeleteBill( int[] inObjectIDValue )
		{
			_Sys_TableColumn.DeleteByInObjectID(inObjectIDValue);
		}
		/// &lt;summary>
		/// 删除当前单据
		/// &lt;/summary>
		/// &lt;returns>删除的记录数&lt;/returns>
		public  bool DeleteCurrentBill()
		{
			// True only when the data object reports more than zero deleted rows for its current
			// record.
			return _Sys_TableColumn.DeleteByInObjectID()>0;
		}

		/// &lt;summary>
		/// 删除指定列表中的单据
		/// &lt;/summary>
		/// &lt;param name="deleteBills">单据ID列表&lt;/param>
		/// &lt;returns>成功则返回true&lt;/returns>
		public static bool DeleteBill(ArrayList deleteBills)	
		{
			// Uses a separate Sys_TableColumn instance, so the static call needs no manager.
			Sys_TableColumn sys_tablecolumn=new Sys_TableColumn();
			int affectRowCount = sys_tablecolumn.DeleteByInObjectID(deleteBills);
			return affectRowCount > 0;
		}

		/// &lt;summary>
		/// 新建单据，初始化界面。
		/// &lt;/summary>
		/// &lt;param name="dsSys_TableColumn">单据数据集&lt;/param>
		public bool NewBill(DataSet dsSys_TableColumn)
		{
			return _Sys_TableColumn.NewBill(dsSys_TableColumn);
		}
		/// &lt;summary>
		/// 保存单据
		/// &lt;/summary>
		/// &lt;returns>成功则返回true&lt;/returns>
		public bool SaveBill()
		{
			// The saved-row count becomes a bool that is true when the count is above zero.
			return _Sys_TableColumn.SaveBill()>0;
		}
		public  DataTable LoadDataScalarSet(string addedCon)
		{
			return _Sys_TableColumn.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}
		#endregion	
		
		#region 查询
		/// &lt;summary>
		/// 查询
		/// &lt;/summary>
		/// &lt;param name="condition"></param>
		/// &lt;returns></returns>
		public static DataTable LoadData(string condition)
		{
			return DALFactory.GetDataAccess().GetDataTableByProc("pro_Sys_TableColumn",	UserInfo.InUserID,condition,"");
		}

		/// &lt;summary>
		/// 查询
		/// &lt;/summary>
		/// &lt;param name="condition"></param>
		/// &lt;param name="dsList"></param>
		public static void LoadData(string condition,DataSet dsList)
		{
			// A null data set is ignored. Otherwise the set must hold at least one table, because
			// the name of its first table decides where the procedure's rows are loaded.
			if(dsList==null)
			{
				return;
			}
			
			DALFactory.GetDataAccess().LoadDataTableByProc("pro_Sys_TableColumn", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
		}
		/// &lt;summary>
		/// 查询表结构
		/// &lt;/summary>
		/// &lt;returns>&lt;/returns>
		public DataTable GetSys_TableColumn()
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			// Returns every row, ordered by FunctionID.
			string strSql = string.Format("select * from Sys_TableColumn order by FunctionID ");
			return dataAccess.GetDataTableBySQL(strSql);    
		}

		public DataTable GetTableColumn()
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			// Leaves out rows whose functionID starts with the two fixed prefixes; the trailing %
			// makes each LIKE a starts-with test.
			string strSql = string.Format("select * from dbo.Sys_TableColumn where functionID not like '{0}%' and functionID not like '{1}%'","CG_","XS_");
			return dataAccess.GetDataTableBySQL(strSql);
		}

		public DataTable GetTableColumn3000G()
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			// Limited to two fixed function IDs and ordered by FunctionID.
			string strSql = string.Format("SELECT * FROM Sys_TableColumn WHERE FunctionID IN('CG_PurchaseOrderView','CK_StorageInBillView') ORDER BY FunctionID ");
			return dataAccess.GetDataTableBySQL(strSql);
		}

		#endregion
	}
}
