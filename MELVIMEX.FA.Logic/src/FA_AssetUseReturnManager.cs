/*
 * Manages asset use-and-return bills by building a header object and a detail object, linking them
 * in both directions, and routing each instance call to one of them. Loading, creating, saving and
 * deleting a bill use the header; line edits use the detail. The static methods query through
 * stored procedure pro_FA_AssetUseReturn or delete bills by ID list without an instance.
 */
using System.Data;
using System.Collections;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	public class FA_AssetUseReturnManager
	{
		/// <summary>
		/// The header object behind every bill-level call. It is assigned only in the constructor.
		/// </summary>
		private FA_AssetUseReturn _FA_AssetUseReturn = null;
		/// <summary>
		/// The detail object behind the three row-edit methods.
		/// </summary>
		private FA_AssetUseReturnDtl _FA_AssetUseReturnDtl = null;

		public FA_AssetUseReturn FA_AssetUseReturn
		{
			get
			{
				return _FA_AssetUseReturn;
			}
		}
		public FA_AssetUseReturnDtl FA_AssetUseReturnDtl
		{
			get
			{
				return _FA_AssetUseReturnDtl;
			}
		}

		public FA_AssetUseReturnManager()
		{
			_FA_AssetUseReturn = new FA_AssetUseReturn();
			_FA_AssetUseReturnDtl = new FA_AssetUseReturnDtl();
			// The two objects find each other through these keys, which are the table names, so
			// the strings must stay in step with the paired classes.
			_FA_AssetUseReturn.LowerLever.Add("FA_AssetUseReturnDtl",_FA_AssetUseReturnDtl);
			_FA_AssetUseReturnDtl.HigherUp.Add("FA_AssetUseReturn",_FA_AssetUseReturn);
		}
		/// <summary>
		/// 装载单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			_FA_AssetUseReturn.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		public void DeleteBill(int inObjectIDValue)
		{
			// The header's count is not returned, so these overloads report nothing to the caller.
			_FA_AssetUseReturn.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValue)
		{
			_FA_AssetUseReturn.DeleteByInObjectID(inObjectIDValue);
		}
		public bool DeleteCurrentBill()
		{
			// Acts on the bill the header currently holds. Returns true when the reported count is
			// above zero.
			return	_FA_AssetUseReturn.DeleteByInObjectID() > 0;                                                                                                         
		}
		/// <summary>
		/// 删除非装载的单据
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns></returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// No loaded bill is needed to delete by a list of IDs, so a new header object is used
			// and the method can be static.
			FA_AssetUseReturn tempFA_AssetUseReturn = new FA_AssetUseReturn() ;
			int resultOfDeleting = tempFA_AssetUseReturn.DeleteByInObjectID(deleteBills) ;
			return resultOfDeleting > 0 ;                                                                                                         
		}

		/// <summary>
		/// NEW 一张单据
		/// </summary>
		/// <param name="dsFA_AssetUseReturn"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_AssetUseReturn)
		{
			return _FA_AssetUseReturn.NewBill(dsFA_AssetUseReturn);
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			// True when the header's save returns a count above zero.
			return _FA_AssetUseReturn.SaveBill() > 0;                                                                                                         
		}
		 
		public DataTable LoadDataScalarSet(string addedCon)
		{
			if (addedCon =="")
			{
				addedCon= "";
			}
			// Limits the result to the logged-in user, with addedCon passed through as an extra
			// condition.
			return _FA_AssetUseReturn.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}
		public bool AddFA_AssetUseReturnDtl(DataRow drAdd)
		{
			// Each detail edit is reported as a success when the detail object returns a count
			// above zero.
			return _FA_AssetUseReturnDtl.Add(drAdd) > 0;
		}
		public bool ModifyFA_AssetUseReturnDtl(DataRow drModify)
		{
			return _FA_AssetUseReturnDtl.Modify(drModify) > 0;
		}
		public bool DeleteFA_AssetUseReturnDtl(DataRow[] drDelete)
		{
			return _FA_AssetUseReturnDtl.Delete(drDelete) > 0;
		}

		public static DataTable LoadData(string condition)
		{	//声明数据访问类
			IDataAccess da = DALFactory.GetDataAccess();
			// Runs the stored procedure with the current user and the caller's condition. It uses
			// its own data access object, so no manager state is involved.
			return da.GetDataTableByProc("pro_FA_AssetUseReturn",UserInfo.InUserID,condition,"");
		}
		 

		public static void LoadData(string condition,DataSet dsList,int inCrossCompanyID)
		{	//声明数据访问类
			// A null DataSet leaves nothing to fill, so the call returns quietly.
			if (dsList == null)
				return;
			IDataAccess da = DALFactory.GetDataAccess();
				// Loads into the first table of dsList under that table's name, passing the
				// company, the user, the condition and the cross-company ID.
				da.LoadDataTableByProc("pro_FA_AssetUseReturn",dsList,dsList.Tables[0].TableName,UserInfo.InCompanyID,UserInfo.InUserID,condition, inCrossCompanyID);
		}
	}
}
