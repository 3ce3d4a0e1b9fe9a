using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.Logic
{
	#region SC_WorkShopManager

	/// <summary>
	/// SC_WorkShopManager 
	/// </summary>
	public class SC_WorkShopManager 
	{
		#region 批量操作的方法

		/// <summary>
		/// SC_WorkShop
		/// </summary>
		public SC_WorkShop	SC_WorkShop
		{
			get
			{
				return _SC_WorkShop;
			}
		}
		private SC_WorkShop _SC_WorkShop = null;

		/// <summary>
		/// 构造函数
		/// 初始化SC_WorkShop
		/// </summary>
		public SC_WorkShopManager()
		{
			// Each manager owns one SC_WorkShop, so LoadBill, NewBill, SaveBill and
			// DeleteCurrentBill all act on the record it holds.
			_SC_WorkShop = new SC_WorkShop();
		}

		/// <summary>
		/// 初始化SC_WorkShop
		/// </summary>
		/// <param name="inObjectIDValue">InObjectID的值</param>
		/// <param name="dsSource">查询的DataSet</param>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_SC_WorkShop.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		/// <summary>
		/// 通过inObjectIDValue值删除本数据库及服务器的数据
		/// </summary>
		public void DeleteBill(int inObjectIDValue)
		{
			_SC_WorkShop.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 通过inObjectIDValue值删除本数据库及服务器的数据
		/// </summary>
		public void DeleteBill(Int32[] inObjectIDValue)
		{
			_SC_WorkShop.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除当前对象
		/// </summary>
		public bool DeleteCurrentBill()
		{
			// Gives true only when the delete reports more than zero rows. With no loaded record
			// this is false.
			return _SC_WorkShop.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// 删除ArrayList中的记录
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns></returns>
		public static bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			// Uses a fresh instance, so no manager's loaded record is touched.
			SC_WorkShop	sC_WorkShop = new SC_WorkShop();
			int ireturn = sC_WorkShop.DeleteByInObjectID(deleteBills);
			return ireturn > 0;
		}

		/// <summary>
		/// 新建对象
		/// </summary>
		/// <param name="dsSC_WorkShop"></param>
		public bool NewBill(DataSet dsSC_WorkShop)
		{
			return _SC_WorkShop.NewBill(dsSC_WorkShop);
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			// Gives true only when Save reports more than zero rows.
			return _SC_WorkShop.SaveBill() > 0;
		}

		/// <summary>
		/// LoadDataScalarSet                        
		/// </summary>
		/// <param name="addedCon"></param>
		/// <returns></returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{ 
			// The current user's ID goes with the condition.
			return _SC_WorkShop.LoadDataScalarSet(SolveZa.UserInfo.InUserID, addedCon);
		} 

		/// <summary>
		/// 按条件查询车间列表
		/// </summary>
		/// <param name="condition"></param>
		/// <returns></returns>
		public static DataTable LoadData(string condition)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			// The four procedure parameters are positional: company, user, condition, then an
			// empty string.
			return dataAccess.GetDataTableByProc("pro_SC_WorkShop", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
		}

		/// <summary>
		/// 按条件查询车间列表并载入到DataSet的第一个表
		/// </summary>
		/// <param name="condition"></param>
		/// <param name="dsList"></param>
		public static void LoadData(string condition, DataSet dsList)
		{
			IDataAccess dataAccess = DALFactory.GetDataAccess();
			// Results load into the first table of dsList by its name, so dsList must already hold
			// at least one table.
			dataAccess.LoadDataTableByProc("pro_SC_WorkShop", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, "" });
		}

		#endregion
	}
	#endregion
}
