/*
 * Gives callers one entry point for an asset-split bill. The constructor creates the header object
 * and its detail object and links them both ways, which FA_AssetSplit's load and save rely on.
 * Instance methods forward to that linked pair, so a bill must be loaded through LoadBill or
 * created through NewBill before SaveBill or DeleteCurrentBill act on it. The static methods need
 * no such state: a bulk delete uses a fresh FA_AssetSplit, and the list queries run stored
 * procedures through DALFactory.
 */
using System.Data;
using System.Collections;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 资产拆分单管理类
	/// </summary>
	public class FA_AssetSplitManager
	{
		public FA_AssetSplit FA_AssetSplit
		{
			get
			{
				return _FA_AssetSplit;
			}
		}
		public FA_AssetSplitDtl FA_AssetSplitDtl
		{
			get
			{
				return _FA_AssetSplitDtl;
			}
		}
		private FA_AssetSplit _FA_AssetSplit = null;
		private FA_AssetSplitDtl _FA_AssetSplitDtl = null;

		public FA_AssetSplitManager()
		{
			_FA_AssetSplit = new FA_AssetSplit();
			_FA_AssetSplitDtl = new FA_AssetSplitDtl() ;
			
			// FA_AssetSplit looks the detail object up by this exact key in SaveBill and
			// LoadDataByInObjectIDSql.
			_FA_AssetSplit.LowerLever.Add("FA_AssetSplitDtl",_FA_AssetSplitDtl) ;
			_FA_AssetSplitDtl.HigherUp.Add("FA_AssetSplit",_FA_AssetSplit) ;
		}
		
		/// <summary>
		/// 加载单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <param name="dsSource"></param>
		public void LoadBill(int inObjectIDValue , DataSet dsSource)
		{
			_FA_AssetSplit.LoadDataByInObjectIDSql(inObjectIDValue , dsSource) ;
		}


		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		public void DeleteBill(int inObjectIDValue)
		{
			// Soft-deletes the bill's details and header by ID; the count returned is not passed
			// on.
			_FA_AssetSplit.DeleteByInObjectID(inObjectIDValue) ;
		}
		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		public void DeleteBill(int[] inObjectIDValue)
		{
			_FA_AssetSplit.DeleteByInObjectID(inObjectIDValue) ;
		}
		/// <summary>
		/// 删除当前装载的单据
		/// </summary>
		/// <returns></returns>
		public bool DeleteCurrentBill()
		{
			// False when nothing is loaded, since the header then returns 0, or when the delete
			// reports no effect; true for any positive count.
			int ret = _FA_AssetSplit.DeleteByInObjectID();
			if (ret <= 0)
			{
				return false ;
			}
			else
			{
				return true ;
			}
		}

		/// <summary>
		/// 删除单据
		/// </summary>
		/// <param name="deleteBills"></param>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// A fresh object with no detail link is enough here because the delete SQL
			// soft-deletes the detail rows itself.
			FA_AssetSplit bll = new FA_AssetSplit() ;
			int ret = bll.DeleteByInObjectID(deleteBills) ;
			if (ret <= 0)
			{
				return false ;
			}
			else
			{
				return true ;
			}
		}

		/// <summary>
		/// 新建单据
		/// </summary>
		/// <param name="dsFA_AssetSplit"></param>
		/// <returns></returns>
		public bool NewBill(DataSet dsFA_AssetSplit)
		{
			return _FA_AssetSplit.NewBill(dsFA_AssetSplit);
		}
		


		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public bool SaveBill()
		{
			// True only when at least one header row was saved; exceptions from the save propagate
			// to the caller.
			return (_FA_AssetSplit.SaveBill()>0) ;
			
		}

		/// <summary>
		/// 加载单据列表
		/// </summary>
		/// <returns></returns>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			if (addedCon == "")
			{
				addedCon = "" ;
			}
			return _FA_AssetSplit.LoadDataScalarSet(UserInfo.InUserID,addedCon) ;
		}
		
		/// <summary>
		/// 添加FA_AssetSplitDtl数据
		/// </summary>
		/// <param name="drAdd"></param>
		/// <returns></returns>
		public bool AddFA_AssetSplitDtl(DataRow drAdd)
		{
			// Each detail method returns true only when the detail object reports a positive
			// count.
			return (_FA_AssetSplitDtl.Add(drAdd)>0);
		}
		/// <summary>
		/// 修改FA_AssetSplitDtl数据
		/// </summary>
		/// <param name="drModify"></param>
		/// <returns></returns>
		public bool ModifyFA_AssetSplitDtl(DataRow drModify)
		{
			return (_FA_AssetSplitDtl.Modify(drModify) > 0);
		}
		/// <summary>
		/// 删除FA_AssetSplitDtl数据
		/// </summary>
		/// <param name="drDelete"></param>
		/// <returns></returns>
		public bool DeleteFA_AssetSplitDtl(DataRow[] drDelete)
		{
			return (_FA_AssetSplitDtl.Delete(drDelete)>0);
		}
		
		/// <summary>
		/// 加载当前站点的单据的综合信息
		/// </summary>
		public static DataTable LoadData(string condition)
		{
			IDataAccess access = DALFactory.GetDataAccess();

			// Procedure arguments are positional: user ID, filter condition and an empty third
			// value.
			return access.GetDataTableByProc("pro_FA_AssetSplit",new object[]{UserInfo.InUserID,condition,""});
		}

		public static void LoadData(string condition , DataSet dsList , int inCrossCompanyID)
		{	
			if (dsList == null)
			{
				return ;
			}
			IDataAccess access = DALFactory.GetDataAccess();

			// Fills the first table of dsList under its existing name, passing company, user,
			// condition and inCrossCompanyID in that order; a null dsList does nothing.
			access.LoadDataTableByProc("pro_FA_AssetSplit" , dsList , dsList.Tables[0].TableName, new object[]{UserInfo.InCompanyID ,UserInfo.InUserID,condition , inCrossCompanyID});
		}

		/// <summary>
		/// 审核
		/// </summary>
		/// <param name="inAssetSplitID"></param>
		public void FA_AssetSplitRatifyBill(int inAssetSplitID)
		{
			IDataAccess access = DALFactory.GetDataAccess();
			// Approval runs through a shared procedure that gets the table name, the bill's
			// internal ID and the value 1.
			access.ExecuteProc("proc_FA_RatifyBill" , new object[]{"FA_AssetSplit" , inAssetSplitID , 1} );
		}
	}
}
