/*
 * Wraps one SC_WorkPost instance and forwards load, new, save, delete, list and lookup calls to
 * it. The Record that NewBill or LoadBill fills on that instance is what SaveBill and
 * DeleteCurrentBill later use. The static members bypass the instance: DeleteBill(ArrayList) makes
 * its own SC_WorkPost, and both LoadData overloads call pro_SC_WorkPost through DALFactory with
 * the current user ID. GetWorkPost passes a work operation ID straight to SC_WorkPost.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.Logic
{
	/// <summary>
	/// Summary description for SC_WorkPostManager.
	/// </summary>
	public class SC_WorkPostManager 
	{
		#region 业务对象的属性
	
		public SC_WorkPost SC_WorkPost
		{
			get{return _SC_WorkPost;} 
		}
		private SC_WorkPost   _SC_WorkPost=null;
				
		#endregion

		public SC_WorkPostManager()
		{
			// The instance is created once here and reused by every instance method.
			_SC_WorkPost = new SC_WorkPost();
		}

		#region Load bill by primirykey

		/// <summary>
		/// 读取某张单.
		/// </summary>
		/// <param name="inObjectIDValue">单据ID</param>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_SC_WorkPost.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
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
			_SC_WorkPost.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValue)
		{
			_SC_WorkPost.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除当前单据.
		/// </summary>
		public bool DeleteCurrentBill()
		{
			// Success means the delete reported a count above 0.
			return _SC_WorkPost.DeleteByInObjectID() >0;
		}
		
		/// <summary>
		/// 删除某些单据.
		/// </summary>
		/// <param name="deleteBills">单据ID</param>
		/// <returns></returns>
		public static bool DeleteBill(ArrayList deleteBills) 
		{
			// A new SC_WorkPost is used, independent of any manager instance and its loaded
			// Record.
			SC_WorkPost dao=new SC_WorkPost();
			int i = dao.DeleteByInObjectID(deleteBills);
			return i > 0;
		}
		#endregion

		#region New bill
		/// <summary>
		/// 新建单据.
		/// </summary>
		/// <param name="dsSC_WorkPost"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsSC_WorkPost)
		{
			return _SC_WorkPost.NewBill(dsSC_WorkPost);
		}
		#endregion

		#region Save bill
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>保存成功返回true,否则返回false.</returns>
		public bool SaveBill()
		{
			return _SC_WorkPost.SaveBill() >0;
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
			return _SC_WorkPost.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		public static DataTable LoadData(string condition) 
		{
			IDataAccess dao=DALFactory.GetDataAccess();
			// Arguments in order: current user ID, the condition text, then an empty string.
			return dao.GetDataTableByProc("pro_SC_WorkPost", new object[]{UserInfo.InUserID,condition,""});
		}

		public static void LoadData(string condition,DataSet dsList) 
		{
			// A null DataSet returns without querying.
			if(dsList == null)
				return;
			IDataAccess dao=DALFactory.GetDataAccess();
			// Fills the first table of dsList under its own name, so dsList needs at least one
			// table.
			dao.LoadDataTableByProc("pro_SC_WorkPost", dsList, dsList.Tables[0].TableName ,new object[]{UserInfo.InUserID,condition,""});
		}
		#endregion

		public DataTable GetAllBill()
		{
			return _SC_WorkPost.GetAllBill();
		}

		/// <summary>
		/// 取得工序对应的岗位
		/// </summary>
		/// <returns></returns>
		public DataTable GetWorkPost(int inWorkOperationID)
		{
			// The work operation ID is forwarded unchanged.
			return _SC_WorkPost.GetWorkPost(inWorkOperationID);
		}
	}
}
