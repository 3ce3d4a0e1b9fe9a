/*
 * Wraps one FA_AssetSource object that is kept for the manager's lifetime and forwards load, new,
 * save and delete calls to it. Because of this, a bill loaded or created through the manager is
 * the one that SaveBill and DeleteCurrentBill act on. Counts are turned into booleans by testing
 * for a value above zero. The static members work without that instance: one creates a separate
 * object for list deletes, and the LoadData overloads call pro_FA_AssetSource with the current
 * user ID, the condition and an empty string.
 */
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
	// 固定资产来源方式管理类
	public class FA_AssetSourceManager
	{

		#region 实例化表属性

		public  FA_AssetSource FA_AssetSource
		{
			get{return _FA_AssetSource;}
		}
		private FA_AssetSource _FA_AssetSource=null;

		#endregion

		public FA_AssetSourceManager()
		{
			_FA_AssetSource=new FA_AssetSource();
		}

		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_FA_AssetSource.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		public void DeleteBill(int inObjectIDValue)
		{
			_FA_AssetSource.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValues)
		{
			_FA_AssetSource.DeleteByInObjectID(inObjectIDValues);
		}

		public bool DeleteCurrentBill()
		{
			return  _FA_AssetSource.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// A new object is used rather than the managed one, so a bill loaded in any manager
		/// instance stays untouched.
		/// </summary>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			FA_AssetSource deleteFA_AssetSource=new FA_AssetSource();
			int count = deleteFA_AssetSource.DeleteByInObjectID(deleteBills);
			return count > 0;
		}

		public bool NewBill(DataSet dsFA_AssetSource)
		{
			return _FA_AssetSource.NewBill(dsFA_AssetSource);
		}	

		public bool SaveBill()
		{
			return _FA_AssetSource.SaveBill() > 0;
		}

		public DataTable LoadDataScalarSet(string addedCon)
		{
			return  _FA_AssetSource.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		public static DataTable LoadData(string condition)
		{
			IDataAccess dal=DALFactory.GetDataAccess();
			return dal.GetDataTableByProc("pro_FA_AssetSource",new object[]{UserInfo.InUserID,condition,""});
		}

		public static void LoadData(string condition,DataSet dsList)
		{
			IDataAccess dal=DALFactory.GetDataAccess();
			// Fills the first table of dsList, addressed by that table's name. dsList must contain
			// at least one table.
			dal.LoadDataTableByProc("pro_FA_AssetSource",dsList,dsList.Tables[0].TableName,new object[]{UserInfo.InUserID,condition,""});
		}

		public DataTable GetAllBill()
		{
			return _FA_AssetSource.GetAllBill();
		}

	}
}
