/*
 * Gives callers one entry point for SC_MPS bills. The constructor creates one SC_MPS object, and
 * the instance methods pass loading, deleting, creating and saving on to it, so the parameterless
 * DeleteCurrentBill and SaveBill work on whatever that shared object holds rather than on
 * arguments. The static methods never touch that object: they get an IDataAccess from DALFactory
 * and run the pro_SC_MPS procedure or plain SQL text, passing the logged-in company and user from
 * UserInfo where the procedure takes them.
 */
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using System.Collections;
namespace MELVIMEX.PMS.Logic
{
	public class SC_MPSManager
	{
		/// <summary>
		/// Created once in the constructor and never replaced, so every instance method works on
		/// the same SC_MPS object.
		/// </summary>
		private SC_MPS _SC_MPS=null;
		public SC_MPS SC_MPS
		{
			get
			{
				return _SC_MPS;
			}
		}

		public SC_MPSManager()
		{
			_SC_MPS=new SC_MPS();
		}

		#region 原有的方法
		public void LoadBill(int inObjectIDValue, System.Data.DataSet dsSource)
		{
			_SC_MPS.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		public void DeleteBill(int inObjectIDValue)
		{
			_SC_MPS.DeleteByInObjectID(inObjectIDValue);
		}
		public void DeleteBill(int[] inObjectIDValue)
		{
			_SC_MPS.DeleteByInObjectID(inObjectIDValue);
		}
		public bool DeleteCurrentBill()
		{
			// Returns true only when the underlying delete reports more than zero; a result of 0
			// gives false.
			return (_SC_MPS.DeleteByInObjectID()>0);
		}
		#endregion
		/// <summary>
		/// 批量删除
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns>删除操作是否成功</returns>
		public static bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			// Uses a new SC_MPS instead of the shared one, so the static batch delete can be
			// called without a manager instance.
			SC_MPS db=new SC_MPS();
			int	result=db.DeleteByInObjectID(deleteBills);
			return (result>0);
		}
		public bool NewBill(System.Data.DataSet dsSC_MPS)
		{
			return _SC_MPS.NewBill(dsSC_MPS);
		}
		public bool SaveBill()
		{
			return _SC_MPS.SaveBill()>0;
		}

		#region SC_MPSManager的Find方法实现

		#region Method Of LoadDataScalarSet
		/// <summary>
		/// 从数据库中读取信息
		/// </summary>
		/// <returns>查询后的数据表</returns>
		public System.Data.DataTable LoadDataScalarSet(string addedCon)
		{
			// Passes the current user's InUserID together with the caller's extra condition text.
			return _SC_MPS.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		
		}
		
		#endregion

		#region Method of SC_MPS
		/// <summary>
		/// 从数据库中读取信息
		/// </summary>
		/// <returns>返回一个DataTable 如果指定的查询条件没有任何数据或有</returns>
		public static System.Data.DataTable LoadData(string condition)
		{
			IDataAccess iDataAccess = DALFactory.GetDataAccess();
			// After the procedure name the arguments are company, user, the condition text and an
			// empty string, in that order.
			return iDataAccess.GetDataTableByProc("pro_SC_MPS",UserInfo.InCompanyID, UserInfo.InUserID, condition,"");
		}
		
		/// <summary>
		/// 从数据库中读取信息
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <param name="dsList">数据集</param>
		/// <param name="inCrossCompanyID">交叉公司编号</param>
		public static void LoadData(string condition, System.Data.DataSet dsList,int inCrossCompanyID)
		{
			IDataAccess iDataAccess = DALFactory.GetDataAccess();
			iDataAccess.LoadDataTableByProc("pro_SC_MPS", dsList, dsList.Tables[0].TableName,UserInfo.InCompanyID,UserInfo.InUserID,
				condition,inCrossCompanyID);
		}
		
		#endregion

		#region 根据物料编码取得对应的BOM版本号
		/// <summary>
		/// 根据物料编码取得对应的BOM版本号
		/// </summary>
		/// <param name="inGoodsID"></param>
		/// <returns></returns>
		public static System.Data.DataTable GetGoods_BOMVersions(int inGoodsID)
		{
			IDataAccess iDataAccess = DALFactory.GetDataAccess();
			// Excludes rows whose Dr equals 1, with isNull making a null Dr count as 0, and
			// returns only rows whose RatifyState is 3.
			string filter= "select Versions from Base_BOM where InGoodsID="+inGoodsID.ToString()+" and isNull(Dr,0)<>1 and RatifyState=3";
			return iDataAccess.GetDataTableBySQL(filter);
		}
		#endregion
		#region 根据用户选择取得生产计划
		/// <summary>
		/// 根据用户选择,取得生产计划
		/// </summary>
		/// <param name="inMPSID"></param>
		/// <returns></returns>
		public System.Data.DataTable GetNoFinishSC_MPS(int inMPSID)
		{
			IDataAccess da = DALFactory.GetDataAccess();			
			// Because of the inner join to Base_Goods, a plan whose InGoodsID has no goods row
			// gives an empty table, just like an unknown inMPSID.
			return da.GetDataTableBySQL(string.Format(@" select InMPSID,SC_MPS.InGoodsID,BOMVersions,Quantity,ReleasedQuantity,InProcessLineID from SC_MPS  inner join Base_Goods on Base_Goods.InGoodsID=SC_MPS.InGoodsID where inMPSID={0} ",inMPSID));
		}
		/// <summary>
		/// 根据用户选择,取得未完工的生产计划
		/// </summary>
		/// <param name="filter"></param>
		/// <returns></returns>
		public System.Data.DataTable GetSC_MPSNoFinish(string filter)
		{
			return _SC_MPS.GetSC_MPSNoFinish(filter);
		}
		
		#endregion 
		#endregion
	}
}
