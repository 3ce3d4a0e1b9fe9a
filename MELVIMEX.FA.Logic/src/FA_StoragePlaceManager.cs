/*
 * Forwards to one FA_StoragePlace object created in the constructor, so that instance holds the
 * current record between loading, creating, saving and deleting. The static methods need no loaded
 * state: DeleteBill(ArrayList) uses a fresh FA_StoragePlace, and LoadData runs the
 * pro_FA_StoragePlace procedure through DALFactory.
 */
using System.Data;
using System.Collections;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 安放地点管理类
	/// </summary>
	public class FA_StoragePlaceManager
	{
		public FA_StoragePlace FA_StoragePlace
		{
			get
			{
				return _FA_StoragePlace;
			}
		}
		private FA_StoragePlace _FA_StoragePlace = null;

		public FA_StoragePlaceManager()
		{
			_FA_StoragePlace = new FA_StoragePlace();
		}
		
		/// <summary>
		/// 加载单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public void LoadBill(int inObjectIDValue , DataSet dsSource)
		{
			_FA_StoragePlace.LoadDataByInObjectIDSql(inObjectIDValue , dsSource) ;
		}


		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		public void DeleteBill(int inObjectIDValue)
		{
			// The delete count is not passed on; use DeleteCurrentBill or the static overload to
			// learn whether anything was deleted.
			_FA_StoragePlace.DeleteByInObjectID(inObjectIDValue) ;
		}
		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		public void DeleteBill(int[] inObjectIDValues)
		{
			_FA_StoragePlace.DeleteByInObjectID(inObjectIDValues) ;
		}
		/// <summary>
		/// 删除当前装载的单据
		/// </summary>
		/// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// True only for a positive delete count from the current record.
			int ret = _FA_StoragePlace.DeleteByInObjectID();
			if (ret <= 0)
			{
				return false ;
			}
			else
			{
				return true ;
			}
		}

		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="deleteBills"></param>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			FA_StoragePlace bll = new FA_StoragePlace() ;
			// A fresh object is used, so this works without a loaded record; true only when the
			// summed count is positive.
			int ret = bll.DeleteByInObjectID(deleteBills) ;
			if (ret <= 0)
			{
				return false ;
			}
			else
			{
				return true ;
			}
		}

		/// <summary>
		/// 新建单据
		/// </summary>
		/// <param name="dsFA_StoragePlace"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_StoragePlace)
		{
			return _FA_StoragePlace.NewBill(dsFA_StoragePlace);
		}
		


		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			// True only when the save reports at least one row.
			return (_FA_StoragePlace.SaveBill()>0) ;
			
		}

		/// <summary>
		/// 加载单据列表
		/// </summary>
		/// <returns></returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			return _FA_StoragePlace.LoadDataScalarSet(UserInfo.InUserID,addedCon) ;
		}
		
		/// <summary>
		/// 加载当前站点的单据的综合信息
		/// </summary>
		public static DataTable LoadData(string condition)
		{
			IDataAccess access = DALFactory.GetDataAccess();

			// Procedure arguments are positional: user ID, filter condition and an empty third
			// value.
			return access.GetDataTableByProc("pro_FA_StoragePlace",new object[]{UserInfo.InUserID,condition,""});
		}

		public static void LoadData(string condition , DataSet dsList)
		{	

			IDataAccess access = DALFactory.GetDataAccess();

			// Fills dsList's first table under its existing name; dsList must not be null and must
			// contain at least one table.
			access.LoadDataTableByProc("pro_FA_StoragePlace" , dsList , dsList.Tables[0].TableName, new object[]{UserInfo.InUserID,condition,""});
		}
		
		#region
		public DataTable GetAllBill()
		{
			// Returns the result of the wrapped object's GetAllBill unchanged.
			return _FA_StoragePlace.GetAllBill() ;
		}
		#endregion
	}
}
