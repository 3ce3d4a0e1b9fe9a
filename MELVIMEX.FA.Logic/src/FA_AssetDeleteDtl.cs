/*
 * Describes the detail rows of an asset delete bill as a DataObject. It passes the table name, key
 * names and two SQL texts to the base class through a DataObjectRelation. Detail rows are read and
 * soft-deleted per header, by the header's internal ID, and reads skip rows whose Dr is 1.
 */
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
	///	Comment		: 固定资产：删除明细

	#region FA_AssetDeleteDtl
	public class FA_AssetDeleteDtl : DataObject
	{
		public const string TABLENAME = "FA_AssetDeleteDtl";
		public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// A const may refer to INBillID declared below it, because both resolve to the same column
        /// name at compile time.
        /// </summary>
        public const string FOREIGNKEY = INBillID; 
		public const string INBillID = "InAssetDeleteID";
		public const string BillID = "AssetDeleteID";
		/// <summary>
		/// The left joins keep each detail row even if its asset or a lookup name is missing; those
		/// columns then come back as null. Assets are matched by AssetBarCode.
		/// </summary>
		public const string SELECT_BY_INBillID = "select\t"+
				TABLENAME + ".* ," +
				"    FA_AssetType.AssetTypeName," +
				"    FA_AssetInfo.AssetInfoName," +
				"FA_AssetInfo.AssetInfoID,"+
				"FA_AssetInfo.Spec,FA_AssetInfo.Model,"+
				"FA_AssetInfo.Quantity,"+
				"FA_AssetInfo.OriginalCost,"+
				"FA_AssetInfo.BuyDate," +
				"    Base_Company.CompanyName ," +
				"Base_Dept.DeptName ,"+
				"Base_User.UserName ," +
				"FA_StoragePlace.StoragePlaceName " +
				"from "+
				TABLENAME + "   " +	
				" Left join FA_AssetDelete on FA_AssetDeleteDtl.InAssetDeleteID = FA_AssetDelete.InAssetDeleteID   " +
				" Left JOIN FA_AssetInfo ON FA_AssetDeleteDtl.AssetBarCode = FA_AssetInfo.AssetBarCode   " +
					" Left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID   " +
				" Left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID   " +
					" Left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID   " +
				" Left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID   " +
					" Left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID" +
				" where  FA_AssetDelete.InAssetDeleteID = @InAssetDeleteID  and (FA_AssetDeleteDtl.Dr=0 or FA_AssetDeleteDtl.Dr is null)";
		/// <summary>
		/// Sets Dr to 1 on every detail row of the given bill. The where clause on the header's ID
		/// means only rows with a matching header are marked, despite the left join.
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetDeleteDtl " + 
									 " set Dr=1   " + 
										" from FA_AssetDeleteDtl "+ 
									 "Left join FA_AssetDelete on FA_AssetDeleteDtl.InAssetDeleteID = FA_AssetDelete.InAssetDeleteID" + 
										" where  FA_AssetDelete.InAssetDeleteID = @InAssetDeleteID";
		/// <summary>
		/// 固定资产：删除
		/// </summary>
		private FA_AssetDelete _FA_AssetDelete = null;
		public FA_AssetDelete FA_AssetDelete
		{
			get{return _FA_AssetDelete;}
			set{_FA_AssetDelete=value;}
		}
		
		public FA_AssetDeleteDtl()
		{
			DataObjectRelation dor = new DataObjectRelation();
			dor.TableName=TABLENAME;
			dor.BillID=BillID;
			dor.RelParam=INBillID;
			dor.PrimaryKey=PRIMARYKEY;
			dor.Foreignkey=INBillID;
			dor.Delete_By_RelSql = DELETE_BY_INBillID;
			dor.LoadData_By_RelSql = SELECT_BY_INBillID;
			DORelation=dor;
		}
	}

	#endregion

}
