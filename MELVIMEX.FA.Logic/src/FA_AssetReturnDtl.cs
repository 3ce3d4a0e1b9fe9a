/*
 * Describes the detail rows of an asset return bill as a DataObject. It passes the table name, key
 * names and two SQL texts to the base class through a DataObjectRelation. Detail rows are read and
 * soft-deleted per return header, by the header's internal ID, and reads skip rows whose Dr is 1.
 */
using MELVIMEX.ListData;

namespace MELVIMEX.FA.Logic
{
	///	Comment		: 固定资产：归还明细
	#region FA_AssetReturnDtl
	public class FA_AssetReturnDtl : DataObject
	{
		public const string TABLENAME = "FA_AssetReturnDtl";
		public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// A const may refer to INBillID declared below it, because both resolve to the same column
        /// name at compile time.
        /// </summary>
        public const string FOREIGNKEY = INBillID; 
		public const string INBillID = "InAssetReturnID";
		public const string BillID = "AssetReturnID";
		/// <summary>
		/// Besides the asset lookups, each detail row is joined to FA_AssetBorrow through its own
		/// InAssetBorrowID, so the borrow bill number of each returned asset is shown. It comes
		/// back as null when there is no match.
		/// </summary>
		public const string SELECT_BY_INBillID = "select\t" +
			TABLENAME + ".* ," + "FA_AssetBorrow.AssetBorrowID," +
			"   FA_AssetType.AssetTypeName," +
			"    FA_AssetInfo.AssetInfoName," +
			"FA_AssetInfo.AssetInfoID," +
			"FA_AssetInfo.Spec,FA_AssetInfo.Model," +
			"FA_AssetInfo.Quantity," +
			"FA_AssetInfo.OriginalCost," +
			"FA_AssetInfo.BuyDate," +
			"    Base_Company.CompanyName ," +
			"Base_Dept.DeptName ," +
			"Base_User.UserName ," +
			"FA_StoragePlace.StoragePlaceName " +
			"from " +
			TABLENAME + "   " + 
			" left join FA_AssetReturn on FA_AssetReturnDtl.InAssetReturnID = FA_AssetReturn.InAssetReturnID   " +
			"left join FA_AssetBorrow on FA_AssetBorrow.InAssetBorrowID = FA_AssetReturnDtl.InAssetBorrowID   " +
			" left JOIN FA_AssetInfo ON FA_AssetReturnDtl.AssetBarCode = FA_AssetInfo.AssetBarCode   " +
			" left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID   " +
			" left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID   " +
			" left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID   " +
			" left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID   " +
			" left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID" +
			" where  FA_AssetReturn.InAssetReturnID = @InAssetReturnID  and (FA_AssetReturnDtl.Dr=0 or FA_AssetReturnDtl.Dr is null)";
		/// <summary>
		/// Sets Dr to 1 on every detail row of the given return bill. The where clause on the
		/// header's ID means only rows with a matching header are marked.
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetReturnDtl " + 
									 " set Dr=1   " + 
									 " from FA_AssetReturnDtl "+ 
			"left join FA_AssetReturn on FA_AssetReturnDtl.InAssetReturnID = FA_AssetReturn.InAssetReturnID" + 
									 " where  FA_AssetReturn.InAssetReturnID = @InAssetReturnID";

		/// <summary>
		/// 资产归还管理表
		/// </summary>
		private FA_AssetReturn _FA_AssetReturn = null;
		public FA_AssetReturn FA_AssetReturn
		{
			get{return _FA_AssetReturn;}
			set{_FA_AssetReturn=value;}
		}
		
		public FA_AssetReturnDtl()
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
