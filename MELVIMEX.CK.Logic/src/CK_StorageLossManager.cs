/*
 * Wraps a storage-loss bill made of a header object, CK_StorageLoss, and a detail object,
 * CK_StorageLossDtl. The constructor creates both and links them both ways through LowerLever and
 * HigherUp. Instance methods pass bill operations to the header object and detail-row edits to the
 * detail object, turning positive counts into true. A further method sends a detail table, a
 * warehouse ID and a ratify flag to the header object to update goods stock. Static methods
 * batch-delete through a separate header object and load list data with stored procedure
 * pro_CK_StorageLoss, scoped by the company and user IDs from UserInfo.
 */
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CK.Logic
{
	/// <summary>
	/// CK_StorageLossManager 的摘要说明。
	/// </summary>
	public class CK_StorageLossManager
	{
		/// <summary>
		/// Returns the header instance this manager owns; changes made through it are the same
		/// state that SaveBill and DeleteCurrentBill act on.
		/// </summary>
		public CK_StorageLoss CK_StorageLoss{
			get { return this._CK_StorageLoss ; }
		}
		public CK_StorageLossDtl CK_StorageLossDtl{
			get { return this._CK_StorageLossDtl ; }
		}
		private CK_StorageLoss _CK_StorageLoss = null ;
		private CK_StorageLossDtl _CK_StorageLossDtl = null ;
		public CK_StorageLossManager()
		{
			this._CK_StorageLoss = new CK_StorageLoss();
			this._CK_StorageLossDtl = new CK_StorageLossDtl();
			// The two-way registration under class-name keys lets the header and detail objects
			// find each other.
			this._CK_StorageLoss.LowerLever.Add("CK_StorageLossDtl",this._CK_StorageLossDtl);
			this._CK_StorageLossDtl.HigherUp.Add("CK_StorageLoss",this._CK_StorageLoss);
		}
		#region Bill基本操作
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			this._CK_StorageLoss.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		public void DeleteBill(int inObjectIDValue)
		{
			// Returns nothing, so a failed or empty delete is not visible here; DeleteCurrentBill
			// and the static overload return a flag.
			this._CK_StorageLoss.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 删除单据集合
		/// </summary>
		/// <param name="inObjectIDValue">要删除的单据ID的数组</param>

		public void DeleteBill(int[] inObjectIDValue)
		{
			this._CK_StorageLoss.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 删除当前单号
		/// </summary>
		/// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// Without an ID the header deletes the bill it currently holds; true only when at
			// least one row is reported.
			return this._CK_StorageLoss.DeleteByInObjectID() > 0;
		}
		/// <summary>
		/// 批量删除单据
		/// </summary>
		/// <param name="deleteBills"></param>
		/// <returns></returns>
		public static bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			// The static batch delete uses its own header object, so it does not touch this
			// manager's loaded bill or linked detail.
			CK_StorageLoss gglosstable = new CK_StorageLoss();
			int rc = gglosstable.DeleteByInObjectID(deleteBills);
			return (rc>0);
		}


		public bool NewBill(DataSet dsCK_StorageLoss)
		{
			return this._CK_StorageLoss.NewBill(dsCK_StorageLoss);
		}
		public bool CopyBill(DataSet dsCK_StorageLoss)
		{
			return this._CK_StorageLoss.CopyBill(dsCK_StorageLoss);
		}
		public bool SaveBill()
		{
			// SaveBill's count is reduced to a flag: 0 saved rows gives false.
			return this._CK_StorageLoss.SaveBill() > 0;
		}

		
		public DataTable LoadDataScalarSet(string addedCon)
		{
			return this._CK_StorageLoss.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}

		#endregion

		#region 对单据的子声明进行操作


		#region  单据明细_CK_StorageLossDtl
		public bool AddCK_StorageLossDtl(DataRow drAdd)
		{
			// A positive count from Add means true; the row itself is handed over as is.
			return this._CK_StorageLossDtl.Add(drAdd) > 0;
		}
		public bool ModifyCK_StorageLossDtl(DataRow drModify)
		{
			return this._CK_StorageLossDtl.Modify(drModify) > 0;
		}
		public bool DeleteCK_StorageLossDtl(DataRow [] drDelete)
		{
			return this._CK_StorageLossDtl.Delete(drDelete) > 0;
		}

		#endregion

		#endregion

		#region 静态函数

		
		public static DataTable LoadData(string condition)
		{
			// This overload passes an empty string where the DataSet overload passes the
			// cross-company ID.
			return DALFactory.GetDataAccess().GetDataTableByProc("pro_CK_StorageLoss", new object[] {UserInfo.InCompanyID, UserInfo.InUserID, condition, ""});
		}

		public static void LoadData(string condition,DataSet dsList,int inCrossCompanyID)
		{
			// Null dsList is ignored; a non-null one must have a first table, whose name picks the
			// target table to fill.
			if (dsList==null) return;
			DALFactory.GetDataAccess().LoadDataTableByProc("pro_CK_StorageLoss", dsList, dsList.Tables[0].TableName,new object[] { UserInfo.InCompanyID, UserInfo.InUserID, condition, inCrossCompanyID}); 
		}

		#endregion

		/// <summary>
		/// 更新货品库存
		/// </summary>
		/// <param name="dtCK_StorageLossDtl">盘点报溢单单明细表</param>
		/// <param name="inWareHouseID">仓库ID</param>
		/// <param name="isRatify">是否审核</param>
		public void UpdateGoodsStock(DataTable dtCK_StorageLossDtl,int inWareHouseID,bool isRatify)
		{
			// The detail table, warehouse and ratify flag are passed to the header object
			// unchanged; this manager does no checks of its own.
			_CK_StorageLoss.UpdateGoodsStock(dtCK_StorageLossDtl,inWareHouseID,isRatify);
		}




	}
}
