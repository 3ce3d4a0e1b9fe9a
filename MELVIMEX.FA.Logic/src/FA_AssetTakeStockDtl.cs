/*
 * Describes the detail rows of an asset stock-taking bill as a DataObject. It passes the table
 * name, key names and two SQL texts to the base class through a DataObjectRelation. Detail rows
 * are read and soft-deleted per stock-taking header, by the header's internal ID, and reads skip
 * rows whose Dr is 1.
 */
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
	///	Comment		: 固定资产：盘点明细
	#region FA_AssetTakeStockDtl
	public class FA_AssetTakeStockDtl : DataObject
	{
		public const string TABLENAME = "FA_AssetTakeStockDtl";
		public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// A const may refer to INBillID declared below it, because both resolve to the same column
        /// name at compile time.
        /// </summary>
        public const string FOREIGNKEY = INBillID; 
		public const string INBillID = "InAssetTakeStockID";
		public const string BillID = "AssetTakeStockID";
		/// <summary>
		/// The left joins keep each detail row even if its asset or a lookup name is missing; those
		/// columns then come back as null. Assets are matched by AssetBarCode.
		/// </summary>
		public const string SELECT_BY_INBillID = "select\t"+
			TABLENAME + ".* ," +
			"    FA_AssetType.AssetTypeName," +
			"    FA_AssetInfo.AssetInfoName," +
			"FA_AssetInfo.AssetInfoID," +
			"FA_AssetInfo.Spec,FA_AssetInfo.Model,"+
			"FA_AssetInfo.BuyDate,"+
			"FA_AssetInfo.Quantity,"+
			"FA_AssetInfo.OriginalCost,"+
			"    Base_Company.CompanyName ," +
			"Base_Dept.DeptName ,"+
			"Base_User.UserName ," +
			"FA_StoragePlace.StoragePlaceName " +
			"from "+
			TABLENAME + "   " +	
			" left join FA_AssetTakeStock on FA_AssetTakeStockDtl.InAssetTakeStockID = FA_AssetTakeStock.InAssetTakeStockID   " +
			" left JOIN FA_AssetInfo ON FA_AssetTakeStockDtl.AssetBarCode = FA_AssetInfo.AssetBarCode   " +
				" left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID   " +
			" left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID   " +
				" left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID   " +
			" left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID   " +
				" left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID" +
			" where  FA_AssetTakeStock.InAssetTakeStockID = @InAssetTakeStockID  and (FA_AssetTakeStockDtl.Dr=0 or FA_AssetTakeStockDtl.Dr is null)";
		/// <summary>
		/// Sets Dr to 1 on every detail row of the given bill in one statement. The inner join
		/// leaves untouched any rows whose header does not exist.
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetTakeStockDtl " + 
									 " set Dr=1   " + 
				" from FA_AssetTakeStockDtl "+ 
				"inner join FA_AssetTakeStock on FA_AssetTakeStockDtl.InAssetTakeStockID = FA_AssetTakeStock.InAssetTakeStockID" + 
				" where  FA_AssetTakeStock.InAssetTakeStockID = @InAssetTakeStockID";
		/// <summary>
		/// 资产盘点
		/// </summary>
		private FA_AssetTakeStock _FA_AssetTakeStock = null;
		public FA_AssetTakeStock FA_AssetTakeStock
		{
			get{return _FA_AssetTakeStock;}
			set{_FA_AssetTakeStock=value;}
		}
		
		public FA_AssetTakeStockDtl()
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
