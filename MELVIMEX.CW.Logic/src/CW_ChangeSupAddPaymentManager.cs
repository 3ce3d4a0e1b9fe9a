/*
 * Wraps one CW_ChangeSupAddPayment instance and forwards loading, creating, saving and deleting of
 * a single bill to it. The instance is created in the constructor and exposed read-only. Where the
 * wrapped call returns a count, the result is turned into a bool. The instance keeps the bill
 * between calls, so LoadBill or NewBill sets it up before SaveBill or DeleteCurrentBill act on it.
 * The static members work without that instance: batch deletion builds a fresh object, and
 * LoadData queries the list procedure for the current user's company.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.Logic
{
	/// <summary>
	/// CW_ChangeSupAddPaymentManager 补款更改单
	/// </summary>
	public class CW_ChangeSupAddPaymentManager
	{
		public CW_ChangeSupAddPayment CW_ChangeSupAddPayment
		{
			get
			{
				return _CW_ChangeSupAddPayment;
			}
		}


		private CW_ChangeSupAddPayment _CW_ChangeSupAddPayment = null;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public CW_ChangeSupAddPaymentManager( )
		{
			_CW_ChangeSupAddPayment = new CW_ChangeSupAddPayment();
		}


		/// <summary>
		/// 载入数据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			_CW_ChangeSupAddPayment.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		public void DeleteBill(int inObjectIDValue)
		{
			_CW_ChangeSupAddPayment.DeleteByInObjectID(inObjectIDValue);
		}
        ///<summary>
        /// 删除一批单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_ChangeSupAddPayment.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
		/// 删除当前单据
		/// </summary>
		/// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// True only when the wrapped delete of the current bill reports more than zero
			// affected rows.
			return _CW_ChangeSupAddPayment.DeleteByInObjectID() > 0 ;
		}
		/// <summary> 
		/// 批量删除单据
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns></returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// Static, so it works on a new instance of its own and never touches the manager's
			// current bill; true when the total reported is above zero.
			CW_ChangeSupAddPayment cR_ChargeOffCustomer = new CW_ChangeSupAddPayment();
			int impact=cR_ChargeOffCustomer.DeleteByInObjectID(deleteBills);
			return (impact>0)?true:false;
		}
		/// <summary>
		/// 新建一张补款更改单
		/// </summary>
		/// <param name="dsCW_ChangeSupAddPayment"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsCW_ChangeSupAddPayment)
		{
			return _CW_ChangeSupAddPayment.NewBill(dsCW_ChangeSupAddPayment);
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			// False when the wrapped save reports zero affected rows.
			return _CW_ChangeSupAddPayment.SaveBill() > 0 ;
		}

		/// <summary>
		/// 加载明细表
		/// </summary>
		/// <param name="addedCon"></param>
		/// <returns></returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// The current user's ID is passed ahead of the extra condition text.
			return _CW_ChangeSupAddPayment.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

					

        



		#region 获取单据方法

		public static DataTable  LoadData(string condition)
		{
			IDataAccess m_DataAccess = DALFactory.GetDataAccess() ;

			// The procedure takes company ID, user ID, the condition and a fourth argument, given
			// here as an empty string where the overload below passes a cross-company ID.
			return m_DataAccess.GetDataTableByProc("pro_CW_ChangeSupAddPayment",new object[]{UserInfo.InCompanyID,UserInfo.InUserID,condition,""});
		}
      
		/// <summary>
		/// 异地分布并且返回返回数据集
		/// </summary>
		/// <param name="condition"></param>
		/// <param name="inCrossCompanyID"></param>
		/// <returns></returns>
		public static void LoadData(string condition,DataSet dsList,int inCrossCompanyID)
		{
			// A null DataSet is ignored without querying; otherwise its first table must exist,
			// since that table's name selects where the rows are loaded.
			if(dsList==null)
				return ;

			IDataAccess m_DataAccess = DALFactory.GetDataAccess() ;

			m_DataAccess.LoadDataTableByProc("pro_CW_ChangeSupAddPayment",dsList,dsList.Tables[0].TableName,
				new object[]{UserInfo.InCompanyID,UserInfo.InUserID,condition,inCrossCompanyID});
		}

		#endregion
	}
}
