/*
 * Holds one Base_LossType object and passes bill load, create, save and delete calls to it,
 * turning row counts into true or false where a flag is returned. SaveBill and DeleteCurrentBill
 * act on whatever bill LoadBill or NewBill last placed in that object. The static methods create
 * their own object or data access and leave the instance alone.
 */
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
 
namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// 单据管理
	/// </summary>
	public class Base_LossTypeManager
	{
		public Base_LossType Base_LossType
		{
			get{ return _Base_LossType;}
		}						
		private Base_LossType _Base_LossType = null;		

		public Base_LossTypeManager()
		{
			_Base_LossType = new Base_LossType();           					
		}

		/// <summary>
		/// 按照单据主表ID值，取得单据信息。
		/// </summary>
		public void LoadBill(int inObjectIDValue, DataSet dsSource)
		{
			_Base_LossType.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		
		/// <summary>
		/// 按照单据主表ID值，删除单据
		/// </summary>
		public void DeleteBill(int inObjectIDValue)
		{
			_Base_LossType.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 多个ID数组
		/// </summary>
		public void DeleteBill(int[] inObjectIDValue)
		{
			_Base_LossType.DeleteByInObjectID(inObjectIDValue);
		}
		/// <summary>
		/// 删除当前对象缓冲区的单据
		/// </summary>
		public bool DeleteCurrentBill()
		{
			return _Base_LossType.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// 删除列表中的单据
		/// </summary>
		/// <param name="deleteBills">ID值数组列表</param>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// A new object is used, so no bill needs to be loaded and any loaded bill is left
			// untouched.
			Base_LossType Base_LossType = new Base_LossType();
			int rtn = Base_LossType.DeleteByInObjectID(deleteBills);
			return rtn > 0;
		}
		
		/// <summary>
		/// 新单据处理
		/// </summary>
		public bool NewBill(DataSet dsBase_LossType)
		{ 
			return _Base_LossType.NewBill(dsBase_LossType);		
		}
	
		/// <summary>
		/// 保存
		/// </summary>
		public bool SaveBill()
		{
			// True only when SaveBill returns a positive count.
			return _Base_LossType.SaveBill() > 0;
		}
		/// <summary>
		/// 列表查询
		/// </summary>
		/// <param name="addedCon">附加查询条件</param>
		public DataTable LoadDataScalarSet( string addedCon)
		{ 
			return _Base_LossType.LoadDataScalarSet(UserInfo.InUserID,  addedCon);		
		}
		public static DataTable LoadData(string condition)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// The procedure arguments are positional: user ID, the condition, then an empty
			// string. Unlike the factory company list, no company ID is passed.
			return da.GetDataTableByProc("pro_Base_LossType",new object[]{UserInfo.InUserID, condition, ""});		
		}		
		public static void  LoadData(string condition, DataSet dsList)
		{
			// A null set is ignored. Otherwise the result goes into the set's first table, looked
			// up by its name, so the set needs at least one table.
			if(dsList != null)
			{ 
				IDataAccess da = DALFactory.GetDataAccess();
				da.LoadDataTableByProc("pro_Base_LossType",dsList,dsList.Tables[0].TableName, new object[]{UserInfo.InUserID,  condition, ""});	
			}
		}	
	}
}
