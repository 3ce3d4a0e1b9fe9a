/*
 * Manages disposal-way records, which have no detail level. Each manager owns one FA_DisposalWay
 * object and every instance method passes its call to it. The static methods either query through
 * stored procedure pro_FA_DisposalWay or delete a list of IDs with a temporary object.
 */
using System.Data;
using System.Collections;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	public class FA_DisposalWayManager
	{
		/// <summary>
		/// The single data object every instance method is passed to. It is set once in the
		/// constructor.
		/// </summary>
		private FA_DisposalWay _FA_DisposalWay = null;

		public FA_DisposalWay FA_DisposalWay
		{
			get
			{
				return _FA_DisposalWay;
			}
		}
		
		public FA_DisposalWayManager()
		{
			_FA_DisposalWay = new FA_DisposalWay();
		}
		/// <summary>
		/// 装载单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			_FA_DisposalWay.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		public void DeleteBill(int inObjectIDValue)
		{
			// The count returned by the data object is dropped, so callers cannot tell whether
			// anything was deleted.
			_FA_DisposalWay.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValues)
		{
			_FA_DisposalWay.DeleteByInObjectID(inObjectIDValues);
		}
		public bool DeleteCurrentBill()
		{
			// Deletes the record the data object currently holds. Returns true when its count is
			// above zero.
			return	_FA_DisposalWay.DeleteByInObjectID() > 0;                                                                                                         
		}
		/// <summary>
		/// 删除非装载的单据
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns></returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// A new object is used because deleting by an ID list needs nothing loaded, which
			// keeps the method static.
			FA_DisposalWay tempFA_DisposalWay = new FA_DisposalWay() ;
			int resultOfDeleting = tempFA_DisposalWay.DeleteByInObjectID(deleteBills) ;
			return resultOfDeleting > 0 ;                                                                                                         
		}

		/// <summary>
		/// NEW 一张单据
		/// </summary>
		/// <param name="dsFA_DisposalWay"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_DisposalWay)
		{
			return _FA_DisposalWay.NewBill(dsFA_DisposalWay);
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			// True only when the data object's save returns a count above zero.
			return _FA_DisposalWay.SaveBill() > 0;                                                                                                         
		}
		 
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// Scoped to the logged-in user, and addedCon is passed through unchanged.
			return _FA_DisposalWay.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		public static DataTable LoadData(string condition)
		{	//声明数据访问类
			IDataAccess da = DALFactory.GetDataAccess();
			// Calls the stored procedure with the current user, the condition and an empty string
			// as its last argument.
			return da.GetDataTableByProc("pro_FA_DisposalWay",UserInfo.InUserID,condition,"");
		}
		 

		public static void LoadData(string condition,DataSet dsList)
		{	//声明数据访问类
			IDataAccess da = DALFactory.GetDataAccess();
				// Fills the first table of dsList under its own name, so that table must exist.
				// Only the user, the condition and an empty string are passed; no company or
				// cross-company ID is sent.
				da.LoadDataTableByProc("pro_FA_DisposalWay",dsList,dsList.Tables[0].TableName,UserInfo.InUserID,condition,"");
		}
		public DataTable GetAllBill()
		{
			// Returns whatever list the data object produces for all records.
			return _FA_DisposalWay.GetAllBill();
		}
	}
}
