using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using System.Collections;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// CW_AccountantSubjectManager
	/// </summary>
	public class CW_AccountantSubjectManager
	{
		/// <summary>
		/// Facade over one CW_AccountantSubject instance, which is created in the constructor, so
		/// this property is never null.
		/// </summary>
		public CW_AccountantSubject CW_AccountantSubject
		{
			get	{ return _CW_AccountantSubject; }
		}
		private CW_AccountantSubject _CW_AccountantSubject = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public CW_AccountantSubjectManager()
		{
			_CW_AccountantSubject = new CW_AccountantSubject();
		}

		/// <summary>
		/// LoadBill
		/// 根据卖家帐户ID初始化帐户信息
		/// </summary>
		/// <param name="InObjectID">卖家帐户ID</param>
		/// <param name="ds">数据集</param>
		/// <returns></returns>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			_CW_AccountantSubject.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		/// <summary>
		/// DeleteBill
		/// 实例删除帐户
		/// </summary>
		/// <param name="InObjectID">帐户ID</param>
		/// <returns></returns>
		public void DeleteBill(int inObjectIDValue)
		{
			_CW_AccountantSubject.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// DeleteBill
		/// 实例删除帐户
		/// </summary>
		/// <param name="InObjectID">帐户ID数组</param>
		/// <returns></returns>
		public void DeleteBill(int[] inObjectIDValue)
		{
			_CW_AccountantSubject.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 删除当前帐户
		/// </summary>
		/// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// Returns true only when the base delete reports at least one affected row.
			return (_CW_AccountantSubject.DeleteByInObjectID() > 0);
		}

		/// <summary>
		/// 静态删除方法,删除卖家帐户
		/// </summary>
		/// <returns></returns>
	    public static bool DeleteBill(ArrayList deleteBills)
		{
			// Uses a new instance, so it does not touch the subject this manager holds.
			CW_AccountantSubject cw_AccountantSubject = new CW_AccountantSubject();

			int retVal = cw_AccountantSubject.DeleteByInObjectID(deleteBills);

			return (retVal > 0);
		}


		/// <summary>
		/// NewBill
		/// 新建单据，初始化数据
		/// </summary>
		/// <param name="dsCW_AccountantSubject">待初始化数据集,明细单需初始化.</param>
		/// <returns></returns>
		public bool NewBill(DataSet dsCW_AccountantSubject)
		{
			return _CW_AccountantSubject.NewBill(dsCW_AccountantSubject);
		}

		/// <summary>
		/// SaveBill
		/// 保存当前单据,包括单据，子实体，孙实体的新增，更新，删除操作。
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			return (_CW_AccountantSubject.SaveBill() > 0);
		}

		/// <summary>
		/// LoadData
		/// 获取数据，按管理员权限。
		/// </summary>
		/// <param name="addedCon">附加条件</param>
		/// <returns></returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// The query is scoped by the current user's ID.
			return _CW_AccountantSubject.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		/// <summary>
		/// GetCWAccountantInfo
		/// 查询卓帐户信息(ID，名称，权限，过滤条件）返回DataTable
		/// </summary>
		/// <returns></returns>
		public static DataTable LoadData(string condition)
		{
			IDataAccess da = DALFactory.GetDataAccess();

			// The third procedure argument is always passed as an empty string.
			return da.GetDataTableByProc("pro_CW_AccountantSubject",new Object[] {UserInfo.InUserID,condition,""});
		}
		/// <summary>
		/// GetCWAccountantInfo
		/// 查询卓帐户信息(ID，名称，权限，过滤条件）返回DataSet dsList
		/// </summary>
		/// <param name="condition">条件</param>
		/// <param name="dsList">返回结果集</param>
		/// <returns></returns>
		public static void LoadData(string condition,DataSet dsList)
		{
			if(dsList==null)
			{
				return;
			}
			
			IDataAccess da = DALFactory.GetDataAccess();

			// Results go into the first table of dsList, so dsList needs at least one table. A
			// null dsList is ignored without error.
			da.LoadDataTableByProc("pro_CW_AccountantSubject",dsList,dsList.Tables[0].TableName,new Object[] {UserInfo.InUserID,condition,""});

		} 
		/// <summary>
		/// 更改帐户的总余额
		/// </summary>
		/// <param name="SubjectID">帐户ID</param>
		/// <param name="paymentMoney">减去或者加上的金额</param>
		/// <param name="isRatify">操作是否为审核</param>
		/// <returns></returns>
		public int UpdateTotalMoney(int inSubjectID,decimal paymentMoney,bool isRatify)
		{
			// isRatify picks whether paymentMoney is added to or taken from the subject total.
			return _CW_AccountantSubject.UpdateTotalMoney(inSubjectID,paymentMoney,isRatify);
		}

		public decimal GetCW_AccountantSubjectTotalMoney(int inSubjectID)
		{
			string sqlSubject = string.Format("Select TotalMoney from  CW_AccountantSubject Where InSubjectID={0}",inSubjectID);
			IDataAccess da = DALFactory.GetDataAccess();
			// A missing subject yields whatever QConvert gives for null.
			return QConvert.ToDecimal(da.GetObject(sqlSubject));
		}

		
		/// <summary>
		/// UpdateCW_AccountantSubjectSystemInterfaceStatus
		/// </summary>
		/// <param name="inSubjectID"></param>
		/// <returns></returns>
		public static int UpdateCW_AccountantSubjectSystemInterfaceStatus(int inSubjectID)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// Marks the subject as synchronised and blanks OldID.
			string strsql = string.Format("update CW_AccountantSubject set UploadStatus='已同步',OldID='' where InSubjectID={0}",inSubjectID);
			return da.ExecuteSql(strsql);
		}
	}
}
