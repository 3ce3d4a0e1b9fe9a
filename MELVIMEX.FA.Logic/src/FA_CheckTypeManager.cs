using System.Collections;
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	///	Comment		: 固定资产：盘点方式
	///	Summary		: 数据处理

	public class FA_CheckTypeManager
	{
		private FA_CheckType _FA_CheckType = null;

		public FA_CheckTypeManager()
		{
			_FA_CheckType = new FA_CheckType();
		}

		/// <summary>
		/// 加载数据 FA_CheckType
		/// </summary>
		/// <param name="inObjectIDValue">内码</param>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_FA_CheckType.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}

		/// <summary>
		/// 删除当前单据，有记录被删除时返回 true
		/// </summary>
		public bool DeleteCurrentBill()
		{
			return (_FA_CheckType.DeleteByInObjectID() > 0);
		}

		/// <summary>
		/// 批量删除(列表界面用，不需要实例化)
		/// </summary>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			FA_CheckType tmp = new FA_CheckType();
			int rows = tmp.DeleteByInObjectID(deleteBills);
			return (rows > 0);
		}

		/// <summary>
		/// 新增一个 FA_CheckType
		/// </summary>
		public bool NewBill(DataSet dsFA_CheckType)
		{
			return _FA_CheckType.NewBill(dsFA_CheckType);
		}

		/// <summary>
		/// 保存 单据
		/// </summary>
		public bool SaveBill()
		{
			return (_FA_CheckType.SaveBill() > 0);
		}

		/// <summary>
		///  加载列表数据到指定的dataset(结果集名取 dsList 第一个表的名字)
		/// </summary>
		public static void LoadData(string condition, DataSet dsList)
		{
			DALFactory.GetDataAccess().LoadDataTableByProc("pro_FA_CheckType", dsList, dsList.Tables[0].TableName, new object[] { UserInfo.InUserID, condition, "" });
		}
	}//class
}//namespace
