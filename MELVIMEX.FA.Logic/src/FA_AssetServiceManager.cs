/*
 * Gives screens one entry point for asset service bills. The instance methods all act on a single
 * FA_AssetService created in the constructor, so a bill created or loaded through one manager must
 * be saved or deleted through that same manager. The static methods share no state: one builds a
 * new FA_AssetService for bulk deletes, and the others call the pro_FA_AssetService stored
 * procedure directly for list data.
 */
using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	///	Comment		: 固定资产：资产维护
	///	Summary		: 数据处理

	public class FA_AssetServiceManager
	{
		private FA_AssetService _FA_AssetService = null;
        public FA_AssetService FA_AssetService
		{
			get{return _FA_AssetService;}
		}

		public FA_AssetServiceManager()
		{
            _FA_AssetService = new FA_AssetService();
		}



		/// <summary>
		/// 加载数据 FA_AssetService
		/// </summary>
		/// <param name="inObjectIDValue">内码</param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
            _FA_AssetService.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		/// <summary>
		/// 删除 FA_AssetService单据
		/// </summary>
		public void DeleteBill(int inObjectIDValue)
		{
            _FA_AssetService.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValue)	
		{
            _FA_AssetService.DeleteByInObjectID(inObjectIDValue);
		}

		public bool DeleteCurrentBill()
		{
            // Returns true only when more than zero rows were deleted.
            return (_FA_AssetService.DeleteByInObjectID() > 0);
		}

		public static bool DeleteBill(ArrayList deleteBills)
		{
            // Uses a new FA_AssetService, so it neither needs nor touches the instance held by any
            // manager.
            FA_AssetService tmp = new FA_AssetService();
			int rows = tmp.DeleteByInObjectID(deleteBills);
			return (rows>0);
		}

		/// <summary>
		/// 新增一个 FA_AssetService
		/// </summary>
		public bool NewBill(DataSet dsFA_AssetService)
		{
            return _FA_AssetService.NewBill(dsFA_AssetService);
		}	
			
		/// <summary>
		/// 保存 单据
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
            return (_FA_AssetService.SaveBill() > 0);
		}
        /// <summary>
        /// 加载列表数据，根据加载SP执行
        /// 二外条件传进的是 addedCon
        /// </summary>
        /// <param name="addedCon">打开界面的加载条件哦</param>
        /// <returns>根据环境变量返回相应的结果集</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            if(addedCon=="")
            {
                addedCon = "";
            }
            // Passes the current user's internal ID along with the extra condition.
            return _FA_AssetService.LoadDataScalarSet(UserInfo.InUserID,addedCon);
        }

		/// <summary>
		///  执行定制的加载方法，返回查询结果集
		/// </summary>
		/// <param name="condition"></param>
		/// <returns></returns>
		public static DataTable LoadData(string condition)
		{
            // Calls pro_FA_AssetService with the current user's ID, the condition and an empty
            // string, and returns the resulting table.
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_FA_AssetService", new object[] { UserInfo.InUserID, condition, "" });
		}
		/// <summary>
		///  加载定制的方法到指定的dataset，会指定结果集名字，所以可以不是 FA_AssetService
		/// </summary>
		/// <param name="condition"></param>
		/// <param name="dsList"></param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
		{
            if (dsList == null)
                return;
            // Fills the result into dsList under the name of its first table, so dsList must
            // already hold at least one table. The procedure receives the company ID, the user ID,
            // the condition and the cross-company ID.
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_FA_AssetService", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID });
		}
	}//class 
}//namespace
