/*
 * Keeps a user-rights header object and its detail object as one pair. The constructor creates
 * both and registers each in the other's LowerLever or HigherUp collection. Bill-level calls go to
 * the header and row-level calls to the detail, and positive counts become true. Other methods
 * bypass the pair and run SQL text or stored procedures through a fresh IDataAccess from
 * DALFactory; strings are escaped with EscapeSql and integers are formatted in directly. One
 * insert marks a new rights row in UploadStatus, and UpdateBase_UserRightSystemInterfaceStatus
 * later sets it to synced.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.Logic
{
	/// <summary>
	/// 维护用户权限及用户权限明细，可用于显示用户权限详情，编辑和保存。
	/// </summary>
	public class Sys_UserRightManager
	{
		public Sys_UserRight Sys_UserRight
		{
			get { return _Sys_UserRight; }
		}

		public Sys_UserRightDtl Sys_UserRightDtl
		{
			get { return _Sys_UserRightDtl; }
		}

		//用户权限数据类
		private Sys_UserRight _Sys_UserRight=null;

		//用户权限明细数据类
		private Sys_UserRightDtl _Sys_UserRightDtl=null;

		public Sys_UserRightManager()
		{
			//实例化用户权限、用户权限明细数据类
			_Sys_UserRight = new Sys_UserRight();
			_Sys_UserRightDtl = new Sys_UserRightDtl();																												

			//注册用户权限明细的引用
			_Sys_UserRight.LowerLever.Add("Sys_UserRightDtl",_Sys_UserRightDtl);

			//注册用户权限的引用
			_Sys_UserRightDtl.HigherUp.Add("Sys_UserRight",_Sys_UserRight);
				
		}

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		/// <param name="value">原始字符串</param>
		/// <returns></returns>
		private static string EscapeSql(string value)
		{
			// Doubles each single quote, so a password a'b is written as a''b in the SQL text and
			// stored as a'b; null stays null.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 根据模式对应的唯一编号加载模式数据，这个唯一编号是内置的
		/// </summary>
		/// <param name="inObjectIDValue">模式的唯一编号</param>
		/// <param name="dsSource">用于存放模式数据的 DataSet 对象</param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			_Sys_UserRight.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}
		/// <summary>
		/// 根据模式对应的唯一编号删除单张模式数据，这个唯一编号是内置的
		/// </summary>
		/// <param name="inObjectIDValue">模式的唯一编号（号码）</param>
		public void DeleteBill(int inObjectIDValue)
		{
			_Sys_UserRight.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 根据模式对应的唯一编号删除单张或多张模式数据，这个唯一编号是内置的
		/// </summary>
		/// <param name="inObjectIDValue">模式的唯一编号（号码）数组</param>
		public void DeleteBill(int[] inObjectIDValue)
		{
			_Sys_UserRight.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 删除当前模式号所对应的数据，这个号码存在于模式数据类中
		/// </summary>
		public bool DeleteCurrentBill()
		{
			// Uses the ID the header object currently holds; false means no rows were affected.
			return _Sys_UserRight.DeleteByInObjectID()>0;
		}
		/// <summary>
		/// 根据模式对应的存储对象中的唯一编号删除多张模式数据，这个唯一编号是内置的
		/// </summary>
		/// <param name="deleteBills">唯一编号（号码）的数组对象</param>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// Being static, this method does the delete through a new header object that has no
			// detail registered.
			Sys_UserRight Sys_UserRight=new Sys_UserRight();
			int count=Sys_UserRight.DeleteByInObjectID(deleteBills);
			return count>0;
		}
		/// <summary>
		/// 建立新的模式,建立包含一张没有任何数据行的模式
		/// </summary>
		public bool NewBill(DataSet dsSys_UserRight)
		{
			return _Sys_UserRight.NewBill(dsSys_UserRight);
		}
		/// <summary>
		/// 将当前模式数据存盘
		/// </summary>
		public bool SaveBill()
		{
			return _Sys_UserRight.SaveBill()>0;
		}
		/// <summary>
		/// 列表查询单据信息
		/// </summary>
		/// <returns></returns>	
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// The current user's InUserID is sent along with addedCon.
			return _Sys_UserRight.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}	 
		/// <summary>
		/// 插入行
		/// </summary>
		/// <param name="drAdd">添加行</param>
		/// <returns></returns>
		public bool AddSys_UserRightDtl(DataRow drAdd)
		{
			// Row edits go to the detail object, and any positive affected count gives true.
			return _Sys_UserRightDtl.Add(drAdd)>0;
		}
		/// <summary>
		/// 更新行
		/// </summary>
		/// <param name="drModify">更新行</param>
		/// <returns></returns>
		public bool ModifySys_UserRightDtl(DataRow drModify)
		{
			return _Sys_UserRightDtl.Modify(drModify)>0;
		}
		/// <summary>
		/// 删除行
		/// </summary>
		/// <param name="drDelete">删除行</param>
		/// <returns></returns>
		public bool DeleteSys_UserRightDtl(DataRow[] drDelete)
		{            
			// This overload deletes DataRow objects through the detail object, while the int
			// overload further down runs a direct Delete by SysNo.
			return _Sys_UserRightDtl.Delete(drDelete)>0;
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
			return da.GetDataTableByProc("pro_Sys_UserRight",UserInfo.InUserID,condition,"");
		}

		/// <summary>
		/// 获取单据头信息（静态方法：无需实例化对象即可使用）
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <param name="dsList">存储单据结果集</param>
		public static void LoadData(string condition,DataSet dsList)
		{
			// A null dsList returns without a call; a dsList with no tables still fails at
			// Tables[0] below.
			if(dsList==null)
			{
				return; 
			}
			IDataAccess da=DALFactory.GetDataAccess();
			// Rows are loaded into the table whose name matches the first table of dsList.
			da.LoadDataTableByProc("pro_Sys_UserRight",dsList,dsList.Tables[0].TableName,UserInfo.InUserID,condition,"");
		}
		#endregion

		#region SQL方法
		/// <summary>
		/// 得到用户权限
		/// </summary>
		/// <returns></returns>
		public DataTable GetSys_UserRight()
		{
			IDataAccess da=DALFactory.GetDataAccess();
			// Calls proc_Sys_UserRight with no arguments; this is a different name from
			// pro_Sys_UserRight used by LoadData.
			return da.GetDataTableByProc("proc_Sys_UserRight");
		}
		/// <summary>
		/// 添加用户权。限
		/// </summary>
		/// <param name="inUserID">用户编号</param>
		/// <param name="passWord">密码</param>
		/// <returns></returns>
		public int AddSys_UserRight(int inUserRightID,int inUserID,string passWord )
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// IsRatifyRight and IsAdminRight start at 0, and UploadStatus gets the fixed text
			// 首次要求同步, which UpdateBase_UserRightSystemInterfaceStatus later replaces with 已同步.
			// Only the password is escaped, because both IDs are integers.
			return da.ExecuteSql(string.Format(" Insert into Sys_UserRight(InUserRightID,InUserID,Password,IsRatifyRight,IsAdminRight,UploadStatus) Values({0},{1},'{2}' ,0, 0,'{3}')",inUserRightID,inUserID,EscapeSql(passWord), "首次要求同步"));
		}
		/// <summary>
		/// 添加用户权。限
		/// </summary>
		/// <param name="inUserID">用户编号</param>
		/// <param name="passWord">密码</param>
		/// <param name="IsRatifyRight">IsRatifyRight</param>
		/// <param name="IsAdminRight">IsAdminRight</param>
		/// <returns></returns>
		public int AddSys_UserRight(int inUserRightID,int inUserID,string passWord, bool IsRatifyRight, bool IsAdminRight)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// Unlike the shorter overload, this one leaves UploadStatus out of the insert. It
			// writes each bool as 1 or 0, so true and false give 1 and 0.
			return da.ExecuteSql(string.Format(" Insert into Sys_UserRight(InUserRightID,InUserID,Password,IsRatifyRight,IsAdminRight) Values({0},{1},'{2}' ,{3}, {4})",inUserRightID ,inUserID ,EscapeSql(passWord), IsRatifyRight ? 1 : 0, IsAdminRight ? 1 : 0));
		}
		/// <summary>
		/// 得到用户权限信息
		/// </summary>
		/// <param name="inUserRightID">用户权限编号</param>
		/// <returns></returns>
		public DataTable GetSys_UserRight(int inUserRightID)
		{
			// The inner join with v_Base_User drops a rights row whose InUserID has no match
			// there. An empty table can therefore mean either no such InUserRightID or no matching
			// user.
			string strSql = string.Format(@"SELECT InUserRightID,dbo.Sys_UserRight.InUserID,dbo.v_Base_User.InDeptID,v_Base_User.InCompanyID,IsRatifyRight,IsAdminRight FROM dbo.Sys_UserRight INNER JOIN dbo.v_Base_User ON dbo.Sys_UserRight.InUserID = dbo.v_Base_User.InUserID Where dbo.Sys_UserRight.InUserRightID={0}",inUserRightID);
			IDataAccess da = DALFactory.GetDataAccess();
			return da.GetDataTableBySQL(strSql );
		}
		/// <summary>
		/// 获得用户权限明细
		/// </summary>
		/// <param name="inUserID"></param>
		/// <returns></returns>
		public DataTable GetSys_UserRightDtl(int inUserID)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// Filters by user rather than by bill number and, like SELECT_BY_INBillID, keeps only
			// rows whose Dr is 0 or null.
			return da.GetDataTableBySQL(string.Format( "select * FROM  Sys_UserRightDtl where InUserID={0} and (Sys_UserRightDtl.Dr=0 or Sys_UserRightDtl.Dr is null)", inUserID));
		}
		/// <summary>
		/// 删除用户权限明细
		/// </summary>
		/// <returns></returns>
		public int DeleteSys_UserRightDtl(int sysNo)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// Removes one detail row outright, unlike the Dr=1 flag that the detail class's
			// bill-level delete SQL sets.
			return da.ExecuteSql(string.Format("Delete FROM  Sys_UserRightDtl where SysNo={0} ",sysNo));
		}

		/// <summary>
		/// 保存用户权限
		/// </summary>
		/// <param name="dtSource">用户权限DataTable</param>
		/// <returns></returns>
		public int SaveSys_UserRight(DataTable dtSource)
		{                                      
			// The whole table goes to the header object's Save, and its count is returned
			// unchanged.
			return this._Sys_UserRight.Save(dtSource);
		}
		
		/// <summary>
		/// 修改用户密码
		/// </summary>
		/// <param name="password">密码</param>
		/// <param name="inUserID">用户编号</param>
		/// <returns></returns>
		public int ModifyUserPassword(string password,int inUserID)
		{
			return _Sys_UserRight.ModifyUserPassword(password,inUserID);			
		}
		/// <summary>
		/// 修改审批权
		/// </summary>
		/// <param name="inUserID">InUserID</param>
		/// <param name="isRatifyRight">IsRatifyRight</param>
		/// <param name="isAdminRight">IsAdminRight</param>
		/// <returns></returns>
		public int UpdateUserRatifyRightAndAdminRight(int inUserID ,int isRatifyRight, int isAdminRight )
		{
			return _Sys_UserRight.UpdateUserRatifyRightAndAdminRight(inUserID , isRatifyRight, isAdminRight);			
		}
		/// <summary>
		/// 查询以前的密码
		/// </summary>
		/// <param name="inUserID">用户编号</param>
		/// <returns></returns>
		public string SelectHisPassword(int inUserID)
		{
			return _Sys_UserRight.SelectHisPassword(inUserID);			
		}
		/// <summary>
		/// SysUserInfo
		/// </summary>
		/// <param name="userID">userID</param>
		/// <returns></returns>
		public bool SysUserInfo(string userID)
		{
			return _Sys_UserRight.SysUserInfo( userID);
		}
		/// <summary>
		/// 获得不在明细的用户信息中的FunctionID
		/// </summary>
		/// <returns></returns>
		public string GetShowFunctionID()
		{
			return _Sys_UserRight.GetShowFunctionID();
		}
		/// <summary>
		/// 获得当前用户可以审核的类型个数
		/// </summary>
		/// <param name="inUserID">InUserID</param>
		/// <returns></returns>
		public int IsExistRatifySet(int inUserID)
		{
			return _Sys_UserRight.IsExistRatifySet(inUserID);
		}
		#endregion
		#region 同步状态
		/// <summary>
		/// 更新用户权限的同步状态
		/// </summary>
		/// <param name="inUserRightID">单据号</param>
		/// <returns>大于0成功</returns>
		public static int UpdateBase_UserRightSystemInterfaceStatus(int inUserRightID)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// Marks one header as synced by setting UploadStatus to 已同步 and clearing OldID; a
			// return of 0 means no row has that InUserRightID.
			string sql = string.Format("update Sys_UserRight set UploadStatus='已同步',OldID='' where InUserRightID={0}",inUserRightID);
			return da.ExecuteSql(sql);
		}
		#endregion

	}
}
