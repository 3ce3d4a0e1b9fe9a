/*
 * Wraps one Base_CooperateState created in the constructor and forwards load, create, save and
 * delete calls to it, turning counts into booleans where a result is returned. All instance
 * methods use that same object, so a LoadBill or NewBill and a later SaveBill or DeleteCurrentBill
 * reach the same object. The static members work without it: the batch delete creates its own
 * Base_CooperateState, and LoadData runs the pro_Base_CooperateState procedure with the current
 * user's id and the caller's condition.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// 合作伙伴往来经济状况管理类
	/// </summary>
	public class Base_CooperateStateManager
	{
		#region 属性和方法

		/// <summary>
		/// Assigned once in the constructor; the property has no setter.
		/// </summary>
		private Base_CooperateState _Base_CooperateState = null;
		public Base_CooperateState Base_CooperateState
		{
			get 
			{ 
				return _Base_CooperateState;
			}
		}

		/// <summary>
		/// 合作伙伴往来经济状况管理类构造函数
		/// </summary>
		public Base_CooperateStateManager()
		{
			_Base_CooperateState = new Base_CooperateState();	
		}
		#endregion

		#region 实例方法
		/// <summary>
		/// 加载得到指定的合作伙伴往来经济状况信息
		/// </summary>
		/// <param name="inObjectIDValue">合作伙伴往来经济状况Id</param>
		/// <param name="dsSource">数据源</param>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_Base_CooperateState.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		/// <summary>
		/// 删除当前的合作伙伴往来经济状况信息
		/// </summary>
		/// <returns>删除成功返回true</returns>
		public bool DeleteCurrentBill()
		{
			// Returns true only when the delete reports at least one affected row.
			return this._Base_CooperateState.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// 根据合作伙伴往来经济状况Id删除指定的合作伙伴往来经济状况信息
		/// </summary>
		/// <param name="inObjectIDValue">合作伙伴往来经济状况Id</param>
		public void DeleteBill(int inObjectIDValue)
		{
			// The delete count is dropped here and in the array overload.
			_Base_CooperateState.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 根据合作伙伴往来经济状况Id集合删除指定的合作伙伴往来经济状况信息
		/// </summary>
		/// <param name="inObjectIDValue">合作伙伴往来经济状况Id集合</param>
		public void DeleteBill(int[] inObjectIDValue)
		{
			_Base_CooperateState.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 批量删除合作伙伴往来经济状况信息
		/// </summary>
		/// <param name="deleteBills">合作伙伴往来经济状况内部Id集合</param>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// Uses a separate instance, so the manager's own object is not involved. An empty list
			// sums to 0 and returns false.
			Base_CooperateState bCooperateState = new Base_CooperateState();
			int count = bCooperateState.DeleteByInObjectID(deleteBills);
			return count > 0;
		}

		/// <summary>
		/// 增加合作伙伴往来经济状况信息
		/// </summary>
		/// <param name="dsBase_CooperateState">合作伙伴往来经济状况数据集</param>
		/// <returns>增加成功返回true</returns>
		public bool NewBill(DataSet dsBase_CooperateState)
		{
			return _Base_CooperateState.NewBill( dsBase_CooperateState );
		}

		/// <summary>
		/// 保存合作伙伴往来经济状况信息
		/// </summary>
		/// <returns>保存成功返回true</returns>
		public bool SaveBill()
		{
			// A save that writes zero rows returns false.
			return this._Base_CooperateState.SaveBill() > 0;
		}

		/// <summary>
		/// 加载界面浏览的数据集根据传来是否删除的条件
		/// </summary>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// The current user's internal id comes from UserInfo and is passed with the added
			// condition.
			return _Base_CooperateState.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}
		#endregion

		#region 静态方法
		/// <summary>
		/// 加载界面浏览的数据集根据传来是否删除的条件
		/// </summary>
		public static DataTable LoadData(string condition)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// Arguments are positional: user id, condition, then an empty string.
			return da.GetDataTableByProc("pro_Base_CooperateState",new object[]{UserInfo.InUserID,condition,""});
		}

		/// <summary>
		/// 加载界面浏览的数据集(分页)根据传来是否删除的条件
		/// </summary>
		public static void LoadData(string condition, DataSet dsList)
		{
            // A null DataSet returns without querying. Otherwise results load into the first
            // table, by its name, so the DataSet needs at least one table.
            if (dsList == null)
                return;

			IDataAccess da = DALFactory.GetDataAccess();
			da.LoadDataTableByProc("pro_Base_CooperateState", dsList, dsList.Tables[0].TableName, new object[]{UserInfo.InUserID,condition,""});
		}

		#endregion

	}
}
