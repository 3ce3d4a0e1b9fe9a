/*
 * Describes the detail-line table of an asset-use bill for the DataObject base class. The
 * constructor registers the table, SysNo as primary key, and InAssetUseID as both foreign key and
 * query parameter, together with the statements that load and soft-delete all lines of one bill.
 * The loader joins each line through AssetBarCode to asset data and on to type, company,
 * department, keeper and storage place names. It skips lines whose Dr is 1 and keeps those where
 * Dr is 0 or null. A settable reference to the header object is held, but nothing in this class
 * assigns it.
 */
namespace MELVIMEX.FA.Logic
{
	using System.Data.SqlClient;
	using MELVIMEX.SolveZa;
	using MELVIMEX.ListData;
	using MELVIMEX.DataBaseAccess;
	using MELVIMEX.SystemSet.Logic;

	/// <summary>
	/// 数据对象表FA_AssetUseDtl
	/// </summary>
	public class FA_AssetUseDtl: DataObject
	{
		public const string TABLENAME="FA_AssetUseDtl";
		public const string PRIMARYKEY="SysNo";
		public const string FOREIGNKEY="InAssetUseID";
		public const string INBillID="InAssetUseID";
		public const string BillID="AssetUseID";
		/// <summary>
		/// Left joins keep a line even when its barcode matches no asset, in which case the name
		/// columns come back null. The filter is on the header's ID, so a line is returned only
		/// when its header row exists.
		/// </summary>
		public const string SELECT_BY_INBillID = @"select
	FA_AssetUseDtl.* ,
    FA_AssetType.AssetTypeName,
    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,
    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName
 from FA_AssetUseDtl
    left join FA_AssetUse on FA_AssetUseDtl.InAssetUseID = FA_AssetUse.InAssetUseID
    left JOIN FA_AssetInfo ON FA_AssetUseDtl.AssetBarCode = FA_AssetInfo.AssetBarCode
    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID
    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID
    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID
    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID
    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID	
 where  FA_AssetUse.InAssetUseID = @InAssetUseID  and (FA_AssetUseDtl.Dr=0 or FA_AssetUseDtl.Dr is null)";
		/// <summary>
		/// Every line joined to the given header is flagged with Dr=1. The inner join means lines
		/// without a matching header row are left alone.
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetUseDtl  set Dr=1   
    from FA_AssetUseDtl inner join FA_AssetUse on FA_AssetUseDtl.InAssetUseID = FA_AssetUse.InAssetUseID
 where  FA_AssetUse.InAssetUseID = @InAssetUseID";

		#region 主单属性

		/// <summary>
		/// This class never assigns the property, so it stays null until other code sets it.
		/// </summary>
		public FA_AssetUse FA_AssetUse
		{
			get
			{
				return _FA_AssetUse;
			}
			set
			{
				_FA_AssetUse=value;
			}
		}
		private FA_AssetUse _FA_AssetUse=null;

		#endregion

		public FA_AssetUseDtl()
		{
			DataObjectRelation DOR=new DataObjectRelation();
			DOR.TableName=TABLENAME;
			DOR.BillID=BillID;
			DOR.RelParam="InAssetUseID";
			DOR.PrimaryKey=PRIMARYKEY;
			DOR.Foreignkey="InAssetUseID";
			DOR.Delete_By_RelSql=DELETE_BY_INBillID;
			DOR.LoadData_By_RelSql=SELECT_BY_INBillID;
			DORelation=DOR;
		}
	}
}
