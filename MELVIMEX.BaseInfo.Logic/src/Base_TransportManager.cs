/*
 * Facade over one Base_Transport instance created in the constructor, forwarding load, new, save
 * and delete calls. Because of that, delete-current and save act on the record that LoadBill or
 * NewBill last bound. The static members skip that instance: one deletes through a fresh object,
 * and the LoadData overloads run the pro_Base_Transport procedure for the logged-in user.
 */
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// Base_TransportManager
	/// </summary>
	public class Base_TransportManager
	{
		/// <summary>
		/// Base_Transport
		/// </summary>
		public Base_Transport Base_Transport
		{
			get { return _Base_Transport; }
		}
		private Base_Transport _Base_Transport = null;
		
		public Base_TransportManager()
		{
			_Base_Transport = new Base_Transport();
		}
		
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_Base_Transport.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		public void DeleteBill(int inObjectIDValue)
		{
			_Base_Transport.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValue)
		{
			_Base_Transport.DeleteByInObjectID(inObjectIDValue);
		}

		public bool DeleteCurrentBill()
		{
			// True only if the delete returned more than zero.
			return _Base_Transport.DeleteByInObjectID() > 0;
		}

		public static bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			Base_Transport b = new Base_Transport();
			int n = b.DeleteByInObjectID(deleteBills);
			return n > 0;
		}

		public bool NewBill(System.Data.DataSet dsBase_Transport)
		{
			return _Base_Transport.NewBill(dsBase_Transport);
		}

		public bool SaveBill()
		{
			// A save counts as successful only when it returns a positive value.
			return _Base_Transport.SaveBill() > 0;

		}

		public System.Data.DataTable LoadDataScalarSet(string addedCon)
		{
			return _Base_Transport.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}

		public static System.Data.DataTable LoadData(string condition)
		{
			MELVIMEX.DataBaseAccess.IDataAccess idal = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
			// The procedure receives the current user ID, the caller's condition and an empty
			// third value.
			return idal.GetDataTableByProc("pro_Base_Transport", new object[] { UserInfo.InUserID, condition, "" });
		}

		public static void LoadData(string condition, System.Data.DataSet dsList)
		{
			MELVIMEX.DataBaseAccess.IDataAccess idal = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
			// dsList must be non-null and hold at least one table; the first table's name selects
			// which table is filled.
			idal.LoadDataTableByProc("pro_Base_Transport", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
		}
	}
}
