/*
 * Keeps an approval-setting header object and its detail object as one pair and forwards loading,
 * creating, saving and deleting to them. The constructor links the two both ways: it registers the
 * detail in the header's LowerLever collection and the header in the detail's HigherUp collection,
 * each keyed by its class name. Instance methods act on that shared pair and turn positive
 * affected counts into true. The static LoadData overloads and the ArrayList DeleteBill need no
 * instance: they call the procedure pro_Sys_RatifySet or use a fresh header object, scoped by
 * UserInfo.InUserID.
 */
using System.Collections;
using System.Data;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
	/// <summary>
	/// 维护审核设置及审核设置明细，可用于显示审核设置详情，编辑和保存。
	/// </summary>
	public class Sys_RatifySetManager
	{
		/// <summary>
		/// Exposes the header object created in the constructor; there is no setter, so it cannot
		/// be swapped for one without the registrations.
		/// </summary>
		public Sys_RatifySet Sys_RatifySet
		{
			get { return _Sys_RatifySet; }
		}

		public Sys_RatifySetDtl Sys_RatifySetDtl
		{
			get { return _Sys_RatifySetDtl; }
		}


		//审核设置数据类
		private Sys_RatifySet _Sys_RatifySet=null;

		//审核设置明细数据类
		private Sys_RatifySetDtl _Sys_RatifySetDtl=null;

		/// <summary>
		/// Both objects must exist before the cross-registration below, because each Add stores a
		/// reference to the other.
		/// </summary>
		public Sys_RatifySetManager()
		{
			//实例化审核设置、审核设置明细数据类
			_Sys_RatifySet = new Sys_RatifySet();
			_Sys_RatifySetDtl = new Sys_RatifySetDtl();																												

			//注册审核设置明细的引用
			_Sys_RatifySet.LowerLever.Add("Sys_RatifySetDtl",_Sys_RatifySetDtl);

			//注册审核设置的引用
			_Sys_RatifySetDtl.HigherUp.Add("Sys_RatifySet",_Sys_RatifySet);
				
		}

		/// <summary>
		/// 根据模式对应的唯一编号加载模式数据，这个唯一编号是内置的
		/// </summary>
		/// <param name="inBillIDValue">模式的唯一编号</param>
		/// <param name="dsSource">用于存放模式数据的 DataSet 对象</param>
		public void LoadBill(int inBillIDValue,DataSet dsSource)
		{
			// Loading is asked of the header object only; the detail object is reachable from it
			// through the LowerLever registration.
			_Sys_RatifySet.LoadDataByInObjectIDSql(inBillIDValue,dsSource);
		}
		/// <summary>
		/// 根据模式对应的唯一编号删除单张模式数据，这个唯一编号是内置的
		/// </summary>
		/// <param name="inBillIDValue">模式的唯一编号（号码）</param>
		public void DeleteBill(int inBillIDValue)
		{
			_Sys_RatifySet.DeleteByInObjectID(inBillIDValue);
		}
		/// <summary>
		/// 根据模式对应的唯一编号删除单张或多张模式数据，这个唯一编号是内置的
		/// </summary>
		/// <param name="inBillIDValues">模式的唯一编号（号码）数组</param>
		public void DeleteBill(int[] inBillIDValues)
		{
			_Sys_RatifySet.DeleteByInObjectID(inBillIDValues);
		}
		/// <summary>
		/// 删除当前模式号所对应的数据，这个号码存在于模式数据类中
		/// </summary>
		public bool DeleteCurrentBill()
		{
			// Uses the ID the header object currently holds; a count of 0 means nothing matched
			// and gives false.
			return _Sys_RatifySet.DeleteByInObjectID()>0;
		}
		/// <summary>
		/// 根据模式对应的存储对象中的唯一编号删除多张模式数据，这个唯一编号是内置的
		/// </summary>
		/// <param name="deleteBills">唯一编号（号码）的数组对象</param>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// Being static, this method works through a new header object that has no detail
			// registered in its LowerLever collection.
			Sys_RatifySet Sys_RatifySet=new Sys_RatifySet();
			int count=Sys_RatifySet.DeleteByInObjectID(deleteBills);
			return count>0;
		}
		/// <summary>
		/// 建立新的模式,建立包含一张没有任何数据行的模式
		/// </summary>
		public bool NewBill(DataSet dsRatifySet)
		{
			// Passes dsRatifySet to the header object to start a blank bill and returns its result
			// as is.
			return _Sys_RatifySet.NewBill(dsRatifySet);
		}
		/// <summary>
		/// 将当前模式数据存盘
		/// </summary>
		public bool SaveBill()
		{
			// The header's SaveBill returns a count, and any count above 0 is taken as success.
			return _Sys_RatifySet.SaveBill()>0;
		}
		/// <summary>
		/// 列表查询单据信息
		/// </summary>
		/// <returns></returns>	
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// addedCon is passed on together with the current user's InUserID.
			return _Sys_RatifySet.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}	 
		/// <summary>
		/// 插入行
		/// </summary>
		/// <param name="drAdd">添加行</param>
		/// <returns></returns>
		public bool AddRatifySetDtl(DataRow drAdd)
		{
			// Detail row changes go straight to the detail object, and each returns true only when
			// at least one row is affected.
			return _Sys_RatifySetDtl.Add(drAdd)>0;
		}
		/// <summary>
		/// 更新行
		/// </summary>
		/// <param name="drModify">更新行</param>
		/// <returns></returns>
		public bool ModifyRatifySetDtl(DataRow drModify)
		{
			return _Sys_RatifySetDtl.Modify(drModify)>0;
		}
		/// <summary>
		/// 删除行
		/// </summary>
		/// <param name="drDelete">删除行</param>
		/// <returns></returns>
		public bool DeleteRatifySetDtl(DataRow[] drDelete)
		{            
			return _Sys_RatifySetDtl.Delete(drDelete)>0;
		}   
		#region 静态方法  ---用于列表查询
		/// <summary>
		/// 批量查询单据（静态方法：无需实例化对象即可使用）
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>查询结果集</returns>
		public static DataTable LoadData(string condition)
		{
			IDataAccess da=DALFactory.GetDataAccess();
			// The procedure gets the user ID, the condition and an empty last argument, in that
			// order.
			return da.GetDataTableByProc("pro_Sys_RatifySet",UserInfo.InUserID,condition,"");
		}

		/// <summary>
		/// 获取单据头信息（静态方法：无需实例化对象即可使用）
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <param name="dsList">存储单据结果集</param>
		public static void LoadData(string condition,DataSet dsList)
		{
			IDataAccess da=DALFactory.GetDataAccess();
			// dsList must already hold a first table, whose name decides where the rows are
			// loaded; a null dsList or one with no tables fails at Tables[0].
			da.LoadDataTableByProc("pro_Sys_RatifySet",dsList,dsList.Tables[0].TableName,UserInfo.InUserID,condition,"");
		}
		#endregion

		#region 审核方法  ---商品审核列表应用
		/// <summary>
		/// 获得功能审核用户；
		/// </summary>
		/// <param name="functionID">FunctionID</param>
		/// <returns>返回审核用户</returns>
		public DataTable GetFunctionRatifyUser(string functionID)
		{
			return _Sys_RatifySetDtl.GetFunctionRatifyUser(functionID);
		}
		
		/// <summary>
		/// 获得功能审核用户，排除当前审核类型及公司和部门
		/// </summary>
		/// <param name="functionID">FunctionID</param>
		/// <param name="inRatifySetID">InRatifySetID</param>
		/// <param name="inDeptID">InDeptID</param>
		/// <returns>返回审核用户</returns>
		public DataTable GetFunctionRatifyUser(string functionID ,int inRatifySetID, int inDeptID)
		{
			// This overload also passes inRatifySetID and inDeptID to the detail object, so those
			// can be left out of the result.
			return _Sys_RatifySetDtl.GetFunctionRatifyUser(functionID,inRatifySetID,inDeptID);
		}

		/// <summary>
		/// 功能审核是是否存在当前功能类型
		/// </summary>
		/// <param name="functionID">FunctionID</param>
		public int IsExistRatifySet(string functionID,int inDeptID, int inCompanyID)
		{
			// Both setting lookups are answered by the header object from functionID, department
			// and company.
			return _Sys_RatifySet.IsExistRatifySet(functionID,inDeptID, inCompanyID);
		}
		/// <summary>
		/// 根据FunctionID和部门获得RatifySetID
		/// </summary>
		/// <param name="functionID">FunctionID</param>
		public int GetInRatifyID(string functionID,int inDeptID, int inCompanyID)
		{
			return _Sys_RatifySet.GetInRatifyID(functionID,inDeptID, inCompanyID);
		}
		#endregion
	}
}
