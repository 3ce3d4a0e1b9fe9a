using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	///	Comment		: 固定资产：服务类型
	///	Summary		: 数据处理

	public class FA_ServiceTypeManager
	{
		private FA_ServiceType _FA_ServiceType = null;
		public FA_ServiceType FA_ServiceType
		{
			get{return _FA_ServiceType;}
		}

		public FA_ServiceTypeManager()
		{
			// The manager keeps one FA_ServiceType, so its Record is shared across load, new, save
			// and delete calls on this instance.
			_FA_ServiceType = new FA_ServiceType();
		}



		/// <summary>
		/// 加载数据 FA_ServiceType
		/// </summary>
		/// <param name="inObjectIDValue">内码</param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			// Loading replaces Record, so a later DeleteCurrentBill or SaveBill acts on the loaded
			// row.
			_FA_ServiceType.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		/// <summary>
		/// 删除 FA_ServiceType单据
		/// </summary>
		public void DeleteBill(int inObjectIDValue)
		{
			_FA_ServiceType.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValues)	
		{
			_FA_ServiceType.DeleteByInObjectID(inObjectIDValues);
		}

		/// <summary>
		/// Returns true only when a row was actually marked deleted.
		/// </summary>
		public bool DeleteCurrentBill()
		{
			return (_FA_ServiceType.DeleteByInObjectID()>0);
		}

		/// <summary>
		/// Uses a fresh object, so it neither needs nor changes the Record of any manager instance.
		/// </summary>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			FA_ServiceType tmp = new FA_ServiceType();
			int rows = tmp.DeleteByInObjectID(deleteBills);
			return (rows>0);
		}

		/// <summary>
		/// 新增一个 FA_ServiceType
		/// </summary>
		public bool NewBill(DataSet dsFA_ServiceType)
		{
			return _FA_ServiceType.NewBill(dsFA_ServiceType);
		}	
			
		/// <summary>
		/// 保存 单据
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			// True only when at least one row was saved; an exception from the save still reaches
			// the caller.
			return (_FA_ServiceType.SaveBill()>0);
		}
		/// <summary>
		/// 加载列表数据，根据加载SP执行
		/// 二外条件传进的是 addedCon
		/// </summary>
		/// <param name="addedCon">打开界面的加载条件哦</param>
		/// <returns>根据环境变量返回相应的结果集</returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			return _FA_ServiceType.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		/// <summary>
		///  执行定制的加载方法，返回查询结果集
		/// </summary>
		/// <param name="condition"></param>
		/// <returns></returns>
		public static DataTable LoadData(string condition)
		{
			// The procedure is called with the current user, the condition and an empty third
			// argument, in that order.
			return DALFactory.GetDataAccess().GetDataTableByProc("pro_FA_ServiceType",new object[]{UserInfo.InUserID,condition,""});
		}
		/// <summary>
		///  加载定制的方法到指定的dataset，会指定结果集名字，所以可以不是 FA_ServiceType
		/// </summary>
		/// <param name="condition"></param>
		/// <param name="dsList"></param>
		public static void LoadData(string condition,DataSet dsList)
		{
			// The result is written into the first table of dsList under that table's own name.
			DALFactory.GetDataAccess().LoadDataTableByProc("pro_FA_ServiceType",dsList,dsList.Tables[0].TableName,new object[]{UserInfo.InUserID,condition,""});
		}

		/// <summary>
		/// 检索出当前帐套全部记录
		/// </summary>
		public DataTable GetAllBill()
		{
			return _FA_ServiceType.GetAllBill();
		}
	}//class 
}//namespace
