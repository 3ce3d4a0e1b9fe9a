using System;
using System.Data;
using MELVIMEX.DataBaseAccess;
using System.Data.SqlClient;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// Base_UserManager 的逻辑层
	/// </summary>
	public class Base_UserManager
	{
		/// <summary>
		/// 属性：对应的数据库对象类
		/// </summary>
		public Base_User Base_User
		{
			// Read-only property; the Base_User instance is created in the constructor and shared
			// by every instance method.
			get	{return _Base_User;}
		}
		
		private Base_User _Base_User=null ;

		/// <summary>
		/// 构造函数
		/// </summary>
		public Base_UserManager()
		{
			//实例化用户信息类
			_Base_User = new Base_User();
		}

		#region 单据部分函数
		
		//取得单据一览表
		/// <summary>
		/// 获取 所以单据编号
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
            return Base_User.GetDataObjects();
		}

		//取得某个单据数据
		/// <summary>
		/// 加载 uInBillIDValue 单据
		/// </summary>
		/// <param name="inObjectIDValue">单据内码</param>
		/// <param name="dsSource">数据集</param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			Base_User.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);

			return ;
		}

		//删除指定单据
		/// <summary>
		/// 删除指定 uInBillIDValue 单据
		/// </summary>
		public void DeleteBill(int inObjectIDValue)
		{   
            Base_User.DeleteByInObjectID(inObjectIDValue);
			return;
		}

		/// <summary>
		/// 删除 uInBillIDValues 中的多个单据
		/// </summary>
		public void DeleteBill(int[] inObjectIDValues)
		{
			Base_User.DeleteByInObjectID(inObjectIDValues);
		}   

		//删除当前单据
		/// <summary>
		/// 删除当前单据
		/// </summary>
		/// <returns>True:删除当前单据成功</returns>
		public bool DeleteCurrentBill()
		{
			// Success means the delete reported more than zero rows.
			return Base_User.DeleteByInObjectID() >0;
		}

		/// <summary>
		/// 单据： 删除多据
		/// </summary>
		/// <param name="deleteBills">单据集合</param>
		/// <returns>删除结果</returns>
		static public bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			// The static method uses its own Base_User instance, not any manager's Record.
			Base_User dObj = new Base_User();
			int iRes = dObj.DeleteByInObjectID(deleteBills);
            // True only if at least one row was reported deleted.
            return iRes > 0;
		}
		
		//新增单据
		/// <summary>
		/// 向dsBase_User中添加一个新建的单据
		/// </summary>
		/// <param name="dsBase_User">业务系统 数据集</param>
		/// <returns>NewBiLL的结果</returns>
		public bool NewBill(DataSet dsBase_User)
		{
			return _Base_User.NewBill(dsBase_User);
		}

		//更新当前操作的单据
		/// <summary>
		/// 单据： 保存当前操作的单据
		/// </summary>
		/// <returns>保存结果</returns>
		public bool SaveBill()
		{
			// True only when the save reported more than zero rows.
			return _Base_User.SaveBill() >0;
		}

		#endregion

		
		/// <summary>
		/// 返回带有 scalar1 和scalar2列的表
		/// 此方法兼容addedCon为null和不为null的情况
		/// 如果addeCon为null 则scalar1为表的node,scalar2为第一列
		/// 如果 addedCon不为null 则scalar1 为 addedCon的 第一个表达式（附加条件），scalar2为node
		/// </summary>
        /// <param name="addedCon">sql where 附加条件</param>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // Delegates to Base_User, scoped to the current user.
            return Base_User.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }
		

		/// <summary>
		/// 展开数据集 （不适用直接写入备份数据表的情况 非增量展开）
		/// </summary>
        /// <param name="condition">附加条件</param>
        /// <returns></returns>
        static public DataTable LoadData(string condition)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Procedure arguments in order: company ID, user ID, condition, then company ID again
            // as the last parameter.
            return dataAccess.GetDataTableByProc("pro_Base_User",
                                                         UserInfo.InCompanyID,
                                                         UserInfo.InUserID,
                                                         condition,
                                                         UserInfo.InCompanyID);
                        
        }

		/// <summary>
		/// 展开数据集 （不适用直接写入备份数据表的情况 非增量展开）
        /// </summary>
        /// <param name="condition">附加条件</param>
        /// <param name="dsList">展开数据集的数据集</param>
        /// <param name="inCrossCompanyID">跨公司内码</param>
        static public void LoadData(string condition, DataSet dsList,int inCrossCompanyID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Fills the first table of dsList, so dsList must hold at least one table; the last
            // argument is the caller's cross-company ID, not the current company.
            dataAccess.LoadDataTableByProc("pro_Base_User",
                                                   dsList,
                                                   dsList.Tables[0].TableName,
                                                   UserInfo.InCompanyID,
                                                   UserInfo.InUserID,
                                                   condition,
                                                   inCrossCompanyID);
        } 

        /// <summary>
        /// 是否是管理员,0:管理员,1:非管理员
        /// </summary>
        /// <returns></returns>
        public int isAdmin(int inUserID)
        {
            // Per the doc comment, 0 means admin and 1 means non-admin, the reverse of a boolean
            // test.
            return _Base_User.isAdmin(inUserID);
        }

        /// <summary>
        /// 通过部门编码查询出是该部门下的人员
        /// </summary>
        /// <param name="inDeptID">部门编码</param>
        /// <returns></returns>
        public DataTable GetUserByInDeptID(string inDeptID)
        {
            return _Base_User.GetUserByInDeptID(inDeptID);
        }

        /// <summary>
        /// 根据用户编码查询出是该用户所在的部门
        /// </summary>
        /// <param name="inUserID">人员编码</param>
        /// <returns></returns>
        public DataTable GetUserDeptInfo(int inUserID)
        {
            return _Base_User.GetUserDeptInfo(inUserID);
        }

        /// <summary>
        /// 获取用户
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBillUserName()
        {
            return _Base_User.GetAllBillUserName();
        }
        /// <summary>
        /// 通过UserID查询出用户的部门
        /// </summary>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        public string GetUserDeptByInUserID(int inUserID)
        {
            return _Base_User.GetUserDeptByInUserID(inUserID);
        }

        /// <summary>
        /// 通过UserID查询出用户所在组织
        /// </summary>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        public string GetCompanyNameByInUserID(int inUserID)
        {
            return _Base_User.GetCompanyNameByInUserID(inUserID);
        }


        /// <summary>
        /// 更新用户照片
        /// </summary>
        /// <param name="inUserID">用户编码</param>
        public int UpdateUserImage(int inUserID, byte[] images)
        {
            return _Base_User.UpdateUserImage(inUserID, images);
        }
        /// <summary>
        /// 删除用户照片
        /// </summary>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        public int DeleteUserImage(int inUserID)
        {
            return _Base_User.DeleteUserImage(inUserID);
        }

        /// <summary>
        /// 根据用户内码，取用户信息
        /// </summary>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        public DataTable GetBase_UserByInUserID(int inUserID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();            
            // The ID is an int, so concatenating it yields only a numeric literal.
            return dataAccess.GetDataTableBySQL("Select * from Base_User Where InUserID=" + inUserID + ""); 
        }

        /// <summary>
        /// 更新与系统接口表中的数据
        /// </summary>
        /// <param name="inUserID"></param>
        /// <returns></returns>
        public static int UpdateBase_UserSystemInterfaceStatus(int inUserID)
        {
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Marks the user as synced and clears OldID, leaving other fields unchanged.
            String sql = String.Format(@"update Base_User set UploadStatus='已同步',OldID='' where InUserID={0}", inUserID);
            return dataAccess.ExecuteSql(sql);
        }
	}
}
