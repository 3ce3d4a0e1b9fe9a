/*
 * Pairs an SC_QC header object with an SC_QCDtl detail object and exposes bill operations on them.
 * Loading, creating, copying, saving and deleting go to the header, while adding, changing and
 * removing single rows go to the detail. The constructor links the two both ways: the header holds
 * the detail under the key SC_QCDtl, and the detail holds the header under SC_QC. List queries go
 * through the pro_SC_QC stored procedure, scoped by the current company and user.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.PMS.Logic{
	/// <summary>
	/// 成品检验单管理服务层
	/// </summary>
	public class SC_QCManager  
	{

		//单据实体初始化
		#region SC_QC 属性：SC_QC
		public SC_QC SC_QC  
		{
			get{ return _SC_QC; }
		}
		#endregion
		#region SC_QCDtl 属性：SC_QCDtl
		public SC_QCDtl SC_QCDtl  
		{
			get{ return _SC_QCDtl; }
		}
		#endregion

		#region DataObject  域，构造
		private SC_QC _SC_QC = null;
		private SC_QCDtl _SC_QCDtl = null;

		public SC_QCManager(  )
		{
			_SC_QC = new SC_QC();
			_SC_QCDtl = new SC_QCDtl();

            // Registering both links here means every call through this manager works on a linked
            // pair.
            _SC_QC.LowerLever.Add("SC_QCDtl",_SC_QCDtl); 
            _SC_QCDtl.HigherUp.Add("SC_QC",_SC_QC); 

		}
		#endregion

		#region 取数据
		public void LoadBill(int inObjectIDValue,DataSet dsSource){
			_SC_QC.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}
		#endregion
		#region 删除数据
        /// <summary>
		/// 根据传入的唯一真实ID值删除数据
        /// </summary>
		public void DeleteBill(int inObjectIDValue){
			_SC_QC.DeleteByInObjectID(inObjectIDValue);
              	}
		/// <summary>
		/// 根据真实ID数组批量删除单据
		/// </summary>
		public void DeleteBill(int[] inObjectIDValue){
			_SC_QC.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 根据Record传入的唯一真实ID值删除数据
		/// </summary>
		public bool DeleteCurrentBill(){
			return _SC_QC.DeleteByInObjectID() > 0;
		}
		
        #endregion
		#region 删除单据
		/// <summary>
		/// A fresh SC_QC is used without an SC_QCDtl registered under it, unlike the manager's own
		/// instance.
		/// </summary>
		public static bool DeleteBill(ArrayList deleteBills){
			SC_QC SC_QC  = new SC_QC();
			int iResultCode = SC_QC.DeleteByInObjectID(deleteBills);
			return iResultCode > 0;	
		}
		#endregion

		
		#region 新建一张单据
		public bool NewBill(DataSet dsSC_QC){
			return _SC_QC.NewBill(dsSC_QC);
		}
		#endregion
		#region 复制单据
		public bool CopyBill(DataSet dsSC_QC){
			return _SC_QC.CopyBill(dsSC_QC);
		}
		#endregion

		#region 保存一张单据
		public bool SaveBill(){
			return _SC_QC.SaveBill() > 0;
		}
		#endregion

        /// <summary>
		/// 用标量子查询查找数据表
        /// </summary>
		public DataTable LoadDataScalarSet(string addedCon){
			 return _SC_QC.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}
        #region SC_QCDtl 方法

		#region 增加一行
		/// <summary>
		/// Each of these three methods returns true only when the detail object reports more than
		/// zero affected rows.
		/// </summary>
		public bool AddSC_QCDtl(DataRow drAdd){
			return _SC_QCDtl.Add(drAdd) > 0;
		}
		#endregion
		#region 修改一行
		public bool ModifySC_QCDtl(DataRow drModify){
			return _SC_QCDtl.Modify(drModify) > 0;
		}
		#endregion
		#region 删除行
		public bool DeleteSC_QCDtl(DataRow[] drDelete){
			return _SC_QCDtl.Delete(drDelete) > 0;
		}
		#endregion
      #endregion


		#region 调用存储过程 查询出成品检验单的基本数据（不包含关键的实体数据，用来快速显示列表）  7/7
		/// <summary>
		/// 调用存储过程 查询出成品检验单的基本数据（不包含关键的实体数据，用来快速显示列表）
		/// </summary>
			public static DataTable LoadData(string condition)
			{
				// The company ID comes before the user ID, unlike the product line query, which
				// passes only the user.
				return DALFactory.GetDataAccess().GetDataTableByProc(
					"pro_SC_QC",
					UserInfo.InCompanyID,
					UserInfo.InUserID,
					condition,
					"");
			}	

		/// <summary>
		/// 调用存储过程 查询出成品检验单的基本数据（不包含关键的实体数据，用来快速显示列表）
		/// </summary>
			public static void LoadData(string condition,DataSet dsList,int inCrossCompanyID)
			{
				// The cross-company ID goes in the slot where the single-argument overload passes
				// an empty string, and the result fills dsList's first table by name.
				DALFactory.GetDataAccess().LoadDataTableByProc(
					"pro_SC_QC",
					dsList,
					dsList.Tables[0].TableName,
					UserInfo.InCompanyID,
					UserInfo.InUserID,
					condition,
					inCrossCompanyID);
			}	
		#endregion
	}
}
