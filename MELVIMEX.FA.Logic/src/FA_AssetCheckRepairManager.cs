/*
 * Wraps a single FA_AssetCheckRepair object, created in the constructor and kept for the manager's
 * lifetime. It forwards bill loading, creation, saving and deletion to that object and reports row
 * counts above zero as true. The instance methods share that object, so SaveBill and
 * DeleteCurrentBill act on whatever bill LoadBill or NewBill last put there. The static DeleteBill
 * and both LoadData overloads need no manager instance: one builds its own object, and the others
 * call the stored procedure pro_FA_AssetCheckRepair directly.
 */
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 实现Manager业务对象类(ManagerName)，类层次为专用业务对象层/专用业务类
	/// </summary>
	public class FA_AssetCheckRepairManager
	{
		//{-- 业务对象属性;
		private FA_AssetCheckRepair _FA_AssetCheckRepair = null;		/// <summary>
		/// 【描述】FA_AssetCheckRepair对象.
		/// </summary>
		public FA_AssetCheckRepair FA_AssetCheckRepair
		{
			get { return _FA_AssetCheckRepair; }
		}
		//}

		/// <summary>
		/// 构造函数.
		/// </summary>
		public FA_AssetCheckRepairManager()
		{
			//{-- 业务对象创建
			 _FA_AssetCheckRepair = new FA_AssetCheckRepair();
			//}
		}

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _FA_AssetCheckRepair.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        //}
		//{-- 业务方法Start;
		
		
		/// <summary>
		/// 删除单据.
		/// </summary>
		public void DeleteBill(int inObjectIDValue)
		{
			 _FA_AssetCheckRepair.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除单据
		/// </summary>
		public void DeleteBill(int[] inObjectIDValue)
		{
			_FA_AssetCheckRepair.DeleteByInObjectID(inObjectIDValue);
		}

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <returns>（true）成功|(false)失败</returns>
        public bool DeleteCurrentBill()
        {
            // True only when the object reports at least one affected row for its current bill.
            return _FA_AssetCheckRepair.DeleteByInObjectID() > 0;
        }

        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // A throwaway object is built so this static method needs no manager instance, and the
            // manager's held object is left untouched.
            FA_AssetCheckRepair temp = new FA_AssetCheckRepair();
            int result = temp.DeleteByInObjectID(deleteBills);
            return result > 0;
        }
		/// <summary>
		/// 当前状态设置为New.
		/// </summary>
		/// <returns>状态.</returns>
        public bool NewBill(DataSet dsFA_AssetCheckRepair)
        {
            return _FA_AssetCheckRepair.NewBill(dsFA_AssetCheckRepair);
        }
		//}
		//{-- 系统调用.

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns>（true）成功|(false)失败</returns>
        public bool SaveBill()
        {
            return _FA_AssetCheckRepair.SaveBill() > 0;
        }

        /// <summary>
        /// 获取记录(DataTable).
        /// return 必须同BillList Sql的字段个数相同;
        /// </summary>
        /// <returns>列表类型数据源.</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            if (addedCon == "")
            {
                addedCon = "";
            }
            // The current user's internal ID from SolveZa.UserInfo is passed ahead of the extra
            // condition.
            return _FA_AssetCheckRepair.LoadDataScalarSet(SolveZa.UserInfo.InUserID, addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            // This form sends three values to pro_FA_AssetCheckRepair: user ID, condition and an
            // empty string. The overload below sends four values, starting with the company ID.
            return DataBaseAccess.DALFactory.GetDataAccess().GetDataTableByProc("pro_FA_AssetCheckRepair", new object[] { SolveZa.UserInfo.InUserID, condition, "" });
        }



        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="dsList">列表数据,第一个Table为列表数据，第二个table为viewsum(当viewsum为空时,不为null,dataset为一个空dataset</param>
        /// <param name="inCrossCompanyID">0 为不指定，－1为默认登陆者当前分公司，其它则是指定分公司</param>
        public static void LoadData(string condition, DataSet dsList, int inCrossCompanyID)
        {
            // A null DataSet makes the call do nothing and raise no error.
            if (dsList == null)
            {
                return;
            }
            // Results go into the DataSet's first table by its name, so dsList must already hold
            // at least one table. The values are company ID, user ID, condition and cross-company
            // ID, in that order.
            DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("pro_FA_AssetCheckRepair", dsList, dsList.Tables[0].TableName, new object[] { SolveZa.UserInfo.InCompanyID, SolveZa.UserInfo.InUserID, condition, inCrossCompanyID });
        }

	}//ClassEnd
}
