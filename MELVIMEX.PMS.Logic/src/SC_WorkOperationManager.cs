/*
 * Wraps one SC_WorkOperation instance, created in the constructor, and forwards load, new, save,
 * delete and list calls to it. Because of this, the Record filled by NewBill or LoadBill is what
 * SaveBill and DeleteCurrentBill act on later. The static members work without that instance:
 * DeleteBill(ArrayList) builds its own SC_WorkOperation, and LoadData calls pro_SC_WorkOperation
 * through DALFactory with the current user ID.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// Summary description for SCWorkOperationManager.
	/// </summary>
	public class SC_WorkOperationManager 
	{
		#region 业务对象的属性
	
		public SC_WorkOperation SC_WorkOperation
		{
			get{return _SC_WorkOperation;} 
		}
		private SC_WorkOperation   _SC_WorkOperation=null;
				
		#endregion

		public SC_WorkOperationManager()
		{
			_SC_WorkOperation = new SC_WorkOperation();
		}

		#region Load bill by primirykey

		/// <summary>
		/// 读取某张单.
		/// </summary>
		/// <param name="inObjectIDValue">单据ID</param>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_SC_WorkOperation.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		#endregion 
		
		
		#region Delete bill by primirykey
		/// <summary>
		/// 删除单据.
		/// </summary>
		/// <param name="inObjectIDValue">单据ID</param>
		public void DeleteBill(int inObjectIDValue)
		{
			// The count returned by the delete is discarded.
			_SC_WorkOperation.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValue)
		{
			_SC_WorkOperation.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除当前单据.
		/// </summary>
		public bool DeleteCurrentBill()
		{
			// True only when the delete reports a count above 0.
			return _SC_WorkOperation.DeleteByInObjectID() >0;
		}
		
		/// <summary>
		/// 删除某些单据.
		/// </summary>
		/// <param name="deleteBills">单据ID</param>
		/// <returns></returns>
		public static bool DeleteBill(ArrayList deleteBills) 
		{
			// A fresh object is used, so this delete leaves every manager instance's state alone.
			SC_WorkOperation dao=new SC_WorkOperation();
			int i = dao.DeleteByInObjectID(deleteBills);
			return i > 0;
		}
		#endregion

		#region New bill
		/// <summary>
		/// 新建单据.
		/// </summary>
		/// <param name="dsSC_WorkOperation"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsSC_WorkOperation)
		{
			return _SC_WorkOperation.NewBill(dsSC_WorkOperation);
		}
		#endregion

		#region Save bill
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>保存成功返回true,否则返回false.</returns>
		public bool SaveBill()
		{
			// Any saved count above 0 counts as success.
			return _SC_WorkOperation.SaveBill() >0;
		}
		#endregion

		#region Load bill's list
		/// <summary>
		/// 读取记录集
		/// </summary>
		/// <param name="addedCon">select语句中的Where条件</param>
		/// <returns>返回满足查询条件的DataTable,否则返回NULL</returns>
		public DataTable LoadDataScalarSet(string addedCon) 
		{
			// The current user's ID is sent along with the extra condition.
			return _SC_WorkOperation.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		public static DataTable LoadData(string condition) 
		{
			IDataAccess dao=DALFactory.GetDataAccess();
			// Arguments in order: current user ID, the condition text, then an empty string.
			return dao.GetDataTableByProc("pro_SC_WorkOperation", new object[]{UserInfo.InUserID,condition,""});
		}

		public static void LoadData(string condition,DataSet dsList) 
		{
			IDataAccess dao=DALFactory.GetDataAccess();
			// Fills the first table of dsList under that table's own name, so dsList must contain
			// at least one table.
			dao.LoadDataTableByProc("pro_SC_WorkOperation", dsList, dsList.Tables[0].TableName ,new object[]{UserInfo.InUserID,condition,""});
		}
		#endregion

		public DataTable GetAllBill()
		{
			return _SC_WorkOperation.GetAllBill();
		}
	}
}
