/*
 * Wraps a checkout bill made of a header object, CK_StorageCheckOut, and a detail object,
 * CK_StorageCheckOutDtl. The constructor creates both and links them to each other through
 * LowerLever and HigherUp. Instance methods send bill-level work (load, new, copy, save, delete)
 * to the header object and row-level add, modify and delete to the detail object. Where these
 * methods return bool, it comes from the count the object returns. The static methods need no
 * instance: the batch delete builds its own header object, and LoadData calls
 * pro_CK_StorageCheckOut with the company and user IDs from UserInfo.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// CK_StorageCheckOutManager 的摘要说明。
	/// </summary>
	public class CK_StorageCheckOutManager
	{
		/// <summary>
		/// Returns the same header instance the constructor built, so callers and this manager
		/// share its loaded state.
		/// </summary>
		public CK_StorageCheckOut CK_StorageCheckOut{
			get { return this._CK_StorageCheckOut ; }
		}
		public CK_StorageCheckOutDtl CK_StorageCheckOutDtl{
			get { return this._CK_StorageCheckOutDtl ; }
		}
		private CK_StorageCheckOut _CK_StorageCheckOut = null ;
		private CK_StorageCheckOutDtl _CK_StorageCheckOutDtl = null ;
		public CK_StorageCheckOutManager()
		{
			this._CK_StorageCheckOut = new CK_StorageCheckOut();
			this._CK_StorageCheckOutDtl = new CK_StorageCheckOutDtl();
			// The header lists the detail under LowerLever and the detail lists the header under
			// HigherUp, each under the other's class name, so either object can reach the other.
			this._CK_StorageCheckOut.LowerLever.Add("CK_StorageCheckOutDtl",this._CK_StorageCheckOutDtl);
			this._CK_StorageCheckOutDtl.HigherUp.Add("CK_StorageCheckOut",this._CK_StorageCheckOut);
		}
		#region Bill基本操作
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			this._CK_StorageCheckOut.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		public void DeleteBill(int inObjectIDValue)
		{
			// The count from DeleteByInObjectID is dropped here, so the caller gets no sign of
			// success; the bool overloads report it.
			this._CK_StorageCheckOut.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 删除单据集合
		/// </summary>
		/// <param name="inObjectIDValue">要删除的单据ID的数组</param>

		public void DeleteBill(int[] inObjectIDValue)
		{
			this._CK_StorageCheckOut.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 删除当前单号
		/// </summary>
		/// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// With no ID this acts on the bill the header object currently holds; a count of 0
			// gives false.
			return this._CK_StorageCheckOut.DeleteByInObjectID() > 0;
		}
		/// <summary>
		/// 批量删除单据
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns></returns>
		public static bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			// A fresh header object with no detail linked through LowerLever, unlike the one the
			// constructor builds.
			CK_StorageCheckOut gsoutablewithproduction = new CK_StorageCheckOut();
			int rc = gsoutablewithproduction.DeleteByInObjectID(deleteBills);
			return (rc>0);
		}


		public bool NewBill(DataSet dsCK_StorageCheckOut)
		{
			return this._CK_StorageCheckOut.NewBill(dsCK_StorageCheckOut);
		}
		public bool CopyBill(DataSet dsCK_StorageCheckOut)
		{
			return this._CK_StorageCheckOut.CopyBill(dsCK_StorageCheckOut);
		}
		public bool SaveBill()
		{
			return this._CK_StorageCheckOut.SaveBill() > 0;
		}

		
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// The current user ID from UserInfo is passed ahead of the extra condition text.
			return this._CK_StorageCheckOut.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}

		#endregion

		#region 对单据的子声明进行操作


		#region  单据明细_CK_StorageCheckOutDtl
		public bool AddCK_StorageCheckOutDtl(DataRow drAdd)
		{
			// Add returns a count; only a positive count counts as success, so 0 rows gives false.
			return this._CK_StorageCheckOutDtl.Add(drAdd) > 0;
		}
		public bool ModifyCK_StorageCheckOutDtl(DataRow drModify)
		{
			return this._CK_StorageCheckOutDtl.Modify(drModify) > 0;
		}
		public bool DeleteCK_StorageCheckOutDtl(DataRow [] drDelete)
		{
			return this._CK_StorageCheckOutDtl.Delete(drDelete) > 0;
		}

		#endregion

		#endregion

		#region 静态函数

		
		public static DataTable LoadData(string condition)
		{
			// The fourth procedure argument is an empty string here, while the overload below
			// passes the cross-company ID in that position.
			return DALFactory.GetDataAccess().GetDataTableByProc("pro_CK_StorageCheckOut", new object[] {UserInfo.InCompanyID, UserInfo.InUserID, condition, ""});
		}

		public static void LoadData(string condition,DataSet dsList,int inCrossCompanyID)
		{
			// A null DataSet returns silently; otherwise the result fills the table named after
			// Tables[0], so dsList needs at least one table or the indexer throws.
			if (dsList==null) return;
			DALFactory.GetDataAccess().LoadDataTableByProc("pro_CK_StorageCheckOut", dsList, dsList.Tables[0].TableName,new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID}); 
		}

		#endregion

	}
}
