/*
 * Describes the detail rows of an asset borrow bill as a DataObject. It holds the table name, the
 * key names and two SQL texts, and hands them to the base class through a DataObjectRelation.
 * Detail rows are read and removed per bill header, by the header's internal ID. Removal is a soft
 * delete that sets Dr to 1, and reads skip rows whose Dr is 1.
 */
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
	///	Comment		: 固定资产：借用明细
	#region FA_AssetBorrowDtl
	public class FA_AssetBorrowDtl : DataObject
	{
		public const string TABLENAME = "FA_AssetBorrowDtl";
		public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// A const may refer to INBillID declared below it, because both resolve to the same column
        /// name at compile time.
        /// </summary>
        public const string FOREIGNKEY = INBillID; 
		public const string INBillID = "InAssetBorrowID";
		public const string BillID = "AssetBorrowID";
		/// <summary>
		/// The left joins keep each detail row even when its asset, type, company, department,
		/// keeper or storage place is missing; those name columns then come back as null. Assets
		/// are matched by AssetBarCode, not by an internal ID.
		/// </summary>
		public const string SELECT_BY_INBillID = "select\t"+
				TABLENAME + ".* ,"+ //表体字段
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
				" left join FA_AssetBorrow on FA_AssetBorrowDtl.InAssetBorrowID = FA_AssetBorrow.InAssetBorrowID   " +
				" left JOIN FA_AssetInfo ON FA_AssetBorrowDtl.AssetBarCode = FA_AssetInfo.AssetBarCode   " +
				" left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID   " +
				" left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID   " +
				" left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID   " +
				" left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID   " +
				" left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID" +
				" where  FA_AssetBorrow.InAssetBorrowID = @InAssetBorrowID  and (FA_AssetBorrowDtl.Dr=0 or FA_AssetBorrowDtl.Dr is null)";
		/// <summary>
		/// Marks every detail row of the given bill as deleted in one statement. The inner join
		/// leaves untouched any rows whose header does not exist.
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetBorrowDtl " + 
									 " set Dr=1   " + 
									 " from FA_AssetBorrowDtl "+ 
									 "inner join FA_AssetBorrow on FA_AssetBorrowDtl.InAssetBorrowID = FA_AssetBorrow.InAssetBorrowID" + 
									 " where  FA_AssetBorrow.InAssetBorrowID = @InAssetBorrowID";
		/// <summary>
		/// 资产借用管理(主表）
		/// </summary>
        private FA_AssetBorrow _FA_AssetBorrow = null;
		public FA_AssetBorrow FA_AssetBorrow
		{
			get{return _FA_AssetBorrow;}
			set{_FA_AssetBorrow=value;}
		}
		
		public FA_AssetBorrowDtl()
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
