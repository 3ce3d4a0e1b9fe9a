/*
 * Thin facade over one Base_Creditability instance created in the constructor. Its instance
 * methods forward load, create, save, delete and credit-line calls to that object, so
 * delete-current and save act on whatever record LoadBill or NewBill last bound. The static
 * members work without that instance: they run the list procedure for the logged-in user, or
 * delete through a fresh object.
 */
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// Base_CreditabilityManager
	/// </summary>
	public class Base_CreditabilityManager
	{
		/// <summary>
		/// Base_Creditability
		/// </summary>
		public Base_Creditability Base_Creditability
		{
			get { return _Base_Creditability; }
		}
		private Base_Creditability _Base_Creditability = null;
		
		public Base_CreditabilityManager()
		{
			_Base_Creditability = new Base_Creditability();
		}
		
		/// <summary>
		/// Must run before DeleteCurrentBill or SaveBill so the shared object has a current record
		/// to work on.
		/// </summary>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_Base_Creditability.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		public void DeleteBill(int inObjectIDValue)
		{
			_Base_Creditability.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValue)
		{
			_Base_Creditability.DeleteByInObjectID(inObjectIDValue);
		}

		public bool DeleteCurrentBill()
		{
			// True only when the delete returned a value above zero.
			return _Base_Creditability.DeleteByInObjectID() > 0;
		}

		public static bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			Base_Creditability b = new Base_Creditability();
			int n = b.DeleteByInObjectID(deleteBills);
			return n > 0;
		}

		public bool NewBill(System.Data.DataSet dsBase_Creditability)
		{
			return _Base_Creditability.NewBill(dsBase_Creditability);
		}

		public bool SaveBill()
		{
			// A save counts as successful only when it returns a positive value.
			return _Base_Creditability.SaveBill() > 0;

		}

		public System.Data.DataTable LoadDataScalarSet(string addedCon)
		{
			return _Base_Creditability.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}

		public static System.Data.DataTable LoadData(string condition)
		{
			MELVIMEX.DataBaseAccess.IDataAccess idal = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
			// The procedure receives the current user ID, the caller's condition text and an empty
			// third argument.
			return idal.GetDataTableByProc("pro_Base_Creditability", new object[] { UserInfo.InUserID, condition, "" });
		}

		public static void LoadData(string condition, System.Data.DataSet dsList)
		{
			// A null DataSet is ignored; otherwise the name of its first table tells the procedure
			// which table to fill.
			if (dsList == null)
				return;

			MELVIMEX.DataBaseAccess.IDataAccess idal = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
			idal.LoadDataTableByProc("pro_Base_Creditability", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
		}

        public decimal GetCreditLine(int inCreditID)
        {
            return _Base_Creditability.GetCreditLine(inCreditID);
        }
	}
}
