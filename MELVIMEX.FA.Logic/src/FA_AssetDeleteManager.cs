/*
 * Manages fixed-asset deletion bills by pairing a header object with a detail object, linked both
 * ways, and passing each instance call to one of the two. Loading, creating, saving and deleting a
 * bill go through the header. Line-row edits go through the detail. The static methods list or
 * delete bills without needing an instance.
 */
using System.Data;
using System.Collections;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	public class FA_AssetDeleteManager
	{
		/// <summary>
		/// The header object every bill-level call is passed to. It is created once in the
		/// constructor and never replaced, so a manager works on the same header for its whole
		/// life.
		/// </summary>
		private FA_AssetDelete _FA_AssetDelete = null;
		/// <summary>
		/// The detail object the three row-edit methods use. The constructor places it below the
		/// header.
		/// </summary>
		private FA_AssetDeleteDtl _FA_AssetDeleteDtl = null;

		public FA_AssetDelete FA_AssetDelete
		{
			get
			{
				return _FA_AssetDelete;
			}
		}
		public FA_AssetDeleteDtl FA_AssetDeleteDtl
		{
			get
			{
				return _FA_AssetDeleteDtl;
			}
		}

		public FA_AssetDeleteManager()
		{
			_FA_AssetDelete = new FA_AssetDelete();
			_FA_AssetDeleteDtl = new FA_AssetDeleteDtl();
			// Registers the detail as the header's lower level and the header as the detail's
			// higher level. The key strings are the table names, and the paired classes index
			// these collections by those names, as FA_AssetTakeStock does with
			// LowerLever["FA_AssetTakeStockDtl"].
			_FA_AssetDelete.LowerLever.Add("FA_AssetDeleteDtl",_FA_AssetDeleteDtl);
			_FA_AssetDeleteDtl.HigherUp.Add("FA_AssetDelete",_FA_AssetDelete);
		}
		/// <summary>
		/// 装载单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			_FA_AssetDelete.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		public void DeleteBill(int inObjectIDValue)
		{
			// The count returned by the header is not passed back, so these overloads give the
			// caller no success flag.
			_FA_AssetDelete.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValue)
		{
			_FA_AssetDelete.DeleteByInObjectID(inObjectIDValue);
		}
		public bool DeleteCurrentBill()
		{
			// Deletes whichever bill the header currently holds. Returns true only when the delete
			// reports a count above zero.
			return	_FA_AssetDelete.DeleteByInObjectID() > 0;                                                                                                         
		}
		/// <summary>
		/// 删除非装载的单据
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns></returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// A new, empty header object is enough here because deleting by a list of IDs needs no
			// loaded bill, which lets this overload be static.
			FA_AssetDelete tempFA_AssetDelete = new FA_AssetDelete() ;
			int resultOfDeleting = tempFA_AssetDelete.DeleteByInObjectID(deleteBills) ;
			return resultOfDeleting > 0 ;                                                                                                         
		}

		/// <summary>
		/// NEW 一张单据
		/// </summary>
		/// <param name="dsFA_AssetDelete"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_AssetDelete)
		{
			return _FA_AssetDelete.NewBill(dsFA_AssetDelete);
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			return _FA_AssetDelete.SaveBill() > 0;                                                                                                         
		}
		 
		public DataTable LoadDataScalarSet(string addedCon)
		{
			if (addedCon =="")
			{
				addedCon= "";
			}
			// Results are scoped to the logged-in user through UserInfo.InUserID, and addedCon is
			// passed on as extra filter text.
			return _FA_AssetDelete.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}
		public bool AddFA_AssetDeleteDtl(DataRow drAdd)
		{
			// Each detail edit counts as a success when the detail object returns a count above
			// zero.
			return _FA_AssetDeleteDtl.Add(drAdd) > 0;
		}
		public bool ModifyFA_AssetDeleteDtl(DataRow drModify)
		{
			return _FA_AssetDeleteDtl.Modify(drModify) > 0;
		}
		public bool DeleteFA_AssetDeleteDtl(DataRow[] drDelete)
		{
			return _FA_AssetDeleteDtl.Delete(drDelete) > 0;
		}

		public static DataTable LoadData(string condition)
		{	//声明数据访问类
			IDataAccess da = DALFactory.GetDataAccess();
			// Runs stored procedure pro_FA_AssetDelete for the current user with the caller's
			// condition. It gets its own data access object, so it works without a manager
			// instance.
			return da.GetDataTableByProc("pro_FA_AssetDelete",UserInfo.InUserID,condition,"");
		}
		 

		public static void LoadData(string condition,DataSet dsList,int inCrossCompanyID)
		{	//声明数据访问类
			// With no target DataSet there is nothing to fill, so the call returns quietly.
			if (dsList == null)
				return;
			IDataAccess da = DALFactory.GetDataAccess();
				// Fills the first table of dsList under that table's own name, so the table must
				// already exist. The procedure also receives the company, the user and the
				// cross-company ID.
				da.LoadDataTableByProc("pro_FA_AssetDelete",dsList,dsList.Tables[0].TableName,UserInfo.InCompanyID,UserInfo.InUserID,condition, inCrossCompanyID);
		}
	}
}
