/*
 * Wraps one CK_Split created with the manager. It forwards two operations to it: the filtered
 * query of split records, and the insert of a split holding original and new barcodes with
 * original and used quantities.
 */
using System.Data;

using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CK.Logic
{
	///<summary>
	///CK_Split的类管理
	///</summary>
	public class CK_SplitManager
	{
		public CK_Split CK_Split
		{
			get{return _CK_Split;}
		}
		private CK_Split _CK_Split = null;
		

		public CK_SplitManager()
		{
			_CK_Split = new CK_Split();
		}

		#region 取得拆分记录
		public DataTable GetAllBill(string filter)
		{
			return _CK_Split.GetAllBill( filter);
		}
		#endregion

		#region 保存新增拆分记录
		public int InsertCK_Split(string originalBarCode,string newBarCode, decimal orginalQuantity, decimal useQuantity)
		{
			return this._CK_Split.InsertCK_Split(originalBarCode,newBarCode,orginalQuantity,useQuantity);
		}
		#endregion
	}
}
