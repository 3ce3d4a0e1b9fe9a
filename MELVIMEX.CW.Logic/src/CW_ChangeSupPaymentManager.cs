/*
 * Manages a supplier payment-change bill made of a header object (CW_ChangeSupPayment) and a
 * detail object (CW_ChangeSupPaymentDtl), both created once per manager and linked to each other
 * in the constructor. Whole-bill operations (load, new, save, delete) go through the header. The
 * detail methods add, modify or delete DataRows through the detail object and report success as a
 * count above zero. Static LoadData overloads query pro_CW_ChangeSupPayment with the current
 * user's company and user IDs, and static DeleteBill removes a list of bills through a separate
 * header instance.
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
	/// CW_ChangeSupPaymentManager 付款更改单。
	/// </summary>
	public class CW_ChangeSupPaymentManager
	{
		public CW_ChangeSupPayment CW_ChangeSupPayment
		{
			get
			{
				return _CW_ChangeSupPayment;
			}
		}

		public CW_ChangeSupPaymentDtl CW_ChangeSupPaymentDtl
		{
			get
			{
				return _CW_ChangeSupPaymentDtl;
			}
		}


		private CW_ChangeSupPayment _CW_ChangeSupPayment = null;
		private CW_ChangeSupPaymentDtl _CW_ChangeSupPaymentDtl = null;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public CW_ChangeSupPaymentManager( )
		{
			_CW_ChangeSupPayment = new CW_ChangeSupPayment();
			_CW_ChangeSupPaymentDtl = new CW_ChangeSupPaymentDtl();
			
			// The header lists the detail under "CW_ChangeSupPaymentDtl" in LowerLever, and the
			// detail lists the header under "CW_ChangeSupPayment" in HigherUp; both links are made
			// once here, before any other method runs.
			_CW_ChangeSupPayment.LowerLever.Add("CW_ChangeSupPaymentDtl",_CW_ChangeSupPaymentDtl);
			_CW_ChangeSupPaymentDtl.HigherUp.Add("CW_ChangeSupPayment",_CW_ChangeSupPayment);
		}


		/// <summary>
		/// 载入数据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			_CW_ChangeSupPayment.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		public void DeleteBill(int inObjectIDValue)
		{
			_CW_ChangeSupPayment.DeleteByInObjectID(inObjectIDValue);
		}
        ///<summary>
        /// 删除一批单据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _CW_ChangeSupPayment.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
		/// 删除当前单据
		/// </summary>
		/// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// True only if the header's delete of its current bill reports more than zero affected
			// rows.
			return _CW_ChangeSupPayment.DeleteByInObjectID() > 0 ;
		}
		/// <summary> 
		/// 批量删除单据
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns></returns>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// A fresh header object performs the batch delete, without the detail link made in the
			// constructor; true when the total reported is above zero.
			CW_ChangeSupPayment cR_ChargeOffCustomer = new CW_ChangeSupPayment();
			int impact=cR_ChargeOffCustomer.DeleteByInObjectID(deleteBills);
			return (impact>0)?true:false;
		}
		/// <summary>
		/// 新建一张付款更改单
		/// </summary>
		/// <param name="dsCW_ChangeSupPayment"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsCW_ChangeSupPayment)
		{
			return _CW_ChangeSupPayment.NewBill(dsCW_ChangeSupPayment);
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			// Saving goes through the header only; false when it reports zero affected rows.
			return _CW_ChangeSupPayment.SaveBill() > 0 ;
		}

		/// <summary>
		/// 加载明细表
		/// </summary>
		/// <param name="addedCon"></param>
		/// <returns></returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			return _CW_ChangeSupPayment.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		/// <summary>
		/// 增加付款单更改单明细表
		/// </summary>
		/// <param name="drAdd"></param>
		/// <returns></returns>
		public bool AddCW_ChangeSupPaymentDtl(DataRow drAdd)
		{
			// Adds one row through the detail object; true when more than zero rows were affected.
			return _CW_ChangeSupPaymentDtl.Add(drAdd) > 0;
		}
		
		/// <summary>
		/// 更改付款单更改单明细表
		/// </summary>
		/// <param name="drModify"></param>
		/// <returns></returns>
		public bool ModifyCW_ChangeSupPaymentDtl(DataRow drModify)
		{
			return _CW_ChangeSupPaymentDtl.Modify(drModify) > 0;
		}

		/// <summary>
		/// 删除付款单更改单明细表
		/// </summary>
		/// <param name="drDelete"></param>
		/// <returns></returns>
		public bool DeleteCW_ChangeSupPaymentDtl(DataRow[] drDelete)
		{
			// The whole array goes to the detail object in one call, and only the single combined
			// count is checked.
			return _CW_ChangeSupPaymentDtl.Delete(drDelete) > 0;
		}

		public static DataTable  LoadData(string condition)
		{
			IDataAccess m_DataAccess = DALFactory.GetDataAccess() ;

			// An empty string is the fourth procedure argument here; the other overload puts a
			// cross-company ID in that place.
			return m_DataAccess.GetDataTableByProc("pro_CW_ChangeSupPayment",new object[]{UserInfo.InCompanyID,UserInfo.InUserID,condition,""});
		}
      
		/// <summary>
		/// 异地分布并且返回返回数据集
		/// </summary>
		/// <param name="condition"></param>
		/// <param name="inCrossCompanyID"></param>
		/// <returns></returns>
		public static void LoadData(string condition,DataSet dsList,int inCrossCompanyID)
		{
			// A null DataSet returns without querying; rows go into the table named like the
			// DataSet's first table.
			if(dsList==null)
				return ;

			IDataAccess m_DataAccess = DALFactory.GetDataAccess() ;

			m_DataAccess.LoadDataTableByProc("pro_CW_ChangeSupPayment",dsList,dsList.Tables[0].TableName,
				new object[]{UserInfo.InCompanyID,UserInfo.InUserID,condition,inCrossCompanyID});
		}
	}
}
