/*
 * Coordinates a stock-take header object and its detail object. The constructor links the two in
 * both directions, so the header can reach its lines by name during load and save. Instance
 * methods forward to these objects and turn counts into booleans with a greater-than-zero test;
 * detail rows are added, modified or deleted through the detail object. Static methods bypass the
 * objects and read lists or export data directly through stored procedures, passing the current
 * user's IDs taken from UserInfo.
 */
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
	// 固定资产盘点管理类
	public class FA_AssetTakeStockManager
	{

		#region 实例化表属性

		public  FA_AssetTakeStock FA_AssetTakeStock
		{
			get{return _FA_AssetTakeStock;}
		}
		public  FA_AssetTakeStockDtl FA_AssetTakeStockDtl
		{
			get{return _FA_AssetTakeStockDtl;}
		}
		private FA_AssetTakeStock _FA_AssetTakeStock=null;
		private FA_AssetTakeStockDtl _FA_AssetTakeStockDtl=null;

		#endregion

		public FA_AssetTakeStockManager()
		{
			_FA_AssetTakeStock=new FA_AssetTakeStock();
			_FA_AssetTakeStockDtl=new FA_AssetTakeStockDtl();
			// The key strings are how the linked objects look each other up, so they must stay
			// exactly as written.
			_FA_AssetTakeStock.LowerLever.Add("FA_AssetTakeStockDtl",_FA_AssetTakeStockDtl);
			_FA_AssetTakeStockDtl.HigherUp.Add("FA_AssetTakeStock",_FA_AssetTakeStock);
		}

		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_FA_AssetTakeStock.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		public void DeleteBill(int inObjectIDValue)
		{
			_FA_AssetTakeStock.DeleteByInObjectID(inObjectIDValue);
		}

		public void DeleteBill(int[] inObjectIDValue)
		{
			_FA_AssetTakeStock.DeleteByInObjectID(inObjectIDValue);
		}

		public bool DeleteCurrentBill()
		{
			return  _FA_AssetTakeStock.DeleteByInObjectID() > 0;
		}

		public static bool DeleteBill(ArrayList deleteBills)
		{
			FA_AssetTakeStock deleteFA_AssetTakeStock=new FA_AssetTakeStock();
			// A fresh header object is used, so the list delete does not depend on what this
			// manager has loaded.
			int count = deleteFA_AssetTakeStock.DeleteByInObjectID(deleteBills);
			return count > 0;
		}

		public bool NewBill(DataSet dsFA_AssetTakeStock)
		{
			return _FA_AssetTakeStock.NewBill(dsFA_AssetTakeStock);
		}	

		public bool SaveBill()
		{
			return _FA_AssetTakeStock.SaveBill() > 0;
		}

		public DataTable LoadDataScalarSet(string addedCon)
		{
			return  _FA_AssetTakeStock.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}

		public bool AddFA_AssetTakeStockDtl(DataRow drAdd)
		{
			// A single row is passed to the detail object, and any positive result counts as
			// success.
			return _FA_AssetTakeStockDtl.Add(drAdd) > 0;
		}

		public bool ModifyFA_AssetTakeStockDtl(DataRow drModify)
		{
			return _FA_AssetTakeStockDtl.Modify(drModify) > 0;
		}

		public bool DeleteFA_AssetTakeStockDtl(DataRow[] drDelete)
		{
			return _FA_AssetTakeStockDtl.Delete(drDelete) > 0;
		}

		public static DataTable LoadData(string condition)
		{
			IDataAccess dal=DALFactory.GetDataAccess();
			return dal.GetDataTableByProc("pro_FA_AssetTakeStock",new object[]{UserInfo.InUserID,condition,""});
		}

		public static void LoadData(string condition,DataSet dsList, int inCrossCompanyID)
		{
			if(dsList==null)return;
			IDataAccess dal=DALFactory.GetDataAccess();
			// Unlike the overload above, this call passes four values: the company ID, the user
			// ID, the condition and the cross-company ID. It returns silently when dsList is null.
			dal.LoadDataTableByProc("pro_FA_AssetTakeStock",dsList,dsList.Tables[0].TableName,new object[]{UserInfo.InCompanyID, UserInfo.InUserID,condition,inCrossCompanyID});
		}

		public static DataTable GetFA_AssetTakeStockExport(int inAssetTakeStockID,string type)
		{
			IDataAccess dal=DALFactory.GetDataAccess();
			// The internal stock-take ID and the type string are passed to
			// Proc_FA_AssetTakeStockExport unchanged, and its result table is returned.
			return dal.GetDataTableByProc("Proc_FA_AssetTakeStockExport",new object[]{inAssetTakeStockID,type});
		}

	}
}
