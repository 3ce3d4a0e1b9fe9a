/*
 * Wraps one SC_ProductLine object and forwards loading, creating, saving and deleting line records
 * to it, turning row counts into booleans. All instance methods work on that single object, so
 * calls on one manager share its state. The static methods need no manager: one deletes through a
 * fresh SC_ProductLine, and the others read the list through the pro_SC_ProductLine stored
 * procedure.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.Logic{
	/// <summary>
	/// 线别管理服务层
	/// </summary>
	public class SC_ProductLineManager  
	{

		//单据实体初始化
		#region SC_ProductLine 属性：SC_ProductLine
		public SC_ProductLine SC_ProductLine  
		{
			get{ return _SC_ProductLine; }
		}
		#endregion

		#region DataObject  域，构造
		private SC_ProductLine _SC_ProductLine = null;

		public SC_ProductLineManager(  )
		{
			_SC_ProductLine = new SC_ProductLine();

		}
		#endregion

		#region 取数据
		public void LoadBill(int inObjectIDValue,DataSet dsSource){
			_SC_ProductLine.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}
		#endregion
		#region 删除数据
        /// <summary>
		/// 根据传入的唯一真实ID值删除数据
        /// </summary>
		public void DeleteBill(int inObjectIDValue){
			_SC_ProductLine.DeleteByInObjectID(inObjectIDValue);
              	}
		/// <summary>
		/// 根据真实ID数组批量删除单据
		/// </summary>
		public void DeleteBill(int[] inObjectIDValue){
			_SC_ProductLine.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 根据Record传入的唯一真实ID值删除数据
		/// </summary>
		public bool DeleteCurrentBill(){
			// True only when the delete reports at least one affected row.
			return _SC_ProductLine.DeleteByInObjectID() > 0;
		}
		
        #endregion
		#region 删除单据
		/// <summary>
		/// Uses a new SC_ProductLine, so the manager's own loaded object is untouched.
		/// </summary>
		public static bool DeleteBill(ArrayList deleteBills){
			SC_ProductLine SC_ProductLine  = new SC_ProductLine();
			int iResultCode = SC_ProductLine.DeleteByInObjectID(deleteBills);
			return iResultCode > 0;	
		}
		#endregion

		
		#region 新建一张单据
		public bool NewBill(DataSet dsSC_ProductLine){
			return _SC_ProductLine.NewBill(dsSC_ProductLine);
		}
		#endregion

		#region 保存一张单据
		public bool SaveBill(){
			return _SC_ProductLine.SaveBill() > 0;
		}
		#endregion

        /// <summary>
		/// 用标量子查询查找数据表
        /// </summary>
		public DataTable LoadDataScalarSet(string addedCon){
			 // The current user's ID is passed along with the extra condition text.
			 return _SC_ProductLine.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}
      

		#region 调用存储过程 查询出线别的基本数据（不包含关键的实体数据，用来快速显示列表）  7/7
		/// <summary>
		/// 调用存储过程 查询出线别的基本数据（不包含关键的实体数据，用来快速显示列表）
		/// </summary>
			public static DataTable LoadData(string condition)
			{
				// The arguments are the current user's ID, the caller's condition and an empty
				// string.
				return DALFactory.GetDataAccess().GetDataTableByProc(
					"pro_SC_ProductLine",
					UserInfo.InUserID,
					condition,
					"");
			}	

		/// <summary>
		/// 调用存储过程 查询出线别的基本数据（不包含关键的实体数据，用来快速显示列表）
		/// </summary>
			public static void LoadData(string condition,DataSet dsList)
			{
				// The result goes into the first table of dsList under that table's name, so
				// dsList must already hold at least one table.
				DALFactory.GetDataAccess().LoadDataTableByProc(
					"pro_SC_ProductLine",
					dsList,
					dsList.Tables[0].TableName,
					UserInfo.InUserID,
					condition,
					"");
			}	
		#endregion
	}
}
