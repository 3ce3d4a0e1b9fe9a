/*
 * Describes the detail-line table of an asset-use return bill for the DataObject base class. The
 * constructor registers SysNo as primary key and InAssetUseReturnID as foreign key and query
 * parameter, with statements to load and soft-delete a bill's lines. Besides its return header,
 * each line carries its own InAssetUseID, which the loader joins to FA_AssetUse to show the
 * original use bill's AssetUseID. Asset, type, company, department, keeper and storage place names
 * come from the same barcode joins as the use lines. Lines with Dr 1 are skipped.
 */
namespace MELVIMEX.FA.Logic
{
	using System.Data.SqlClient;
	using MELVIMEX.SolveZa;
	using MELVIMEX.ListData;
	using MELVIMEX.DataBaseAccess;
	using MELVIMEX.SystemSet.Logic;

	/// <summary>
	/// 数据对象表FA_AssetUseReturnDtl
	/// </summary>
	public class FA_AssetUseReturnDtl: DataObject
	{
		public const string TABLENAME="FA_AssetUseReturnDtl";
		public const string PRIMARYKEY="SysNo";
		public const string FOREIGNKEY="InAssetUseReturnID";
		public const string INBillID="InAssetUseReturnID";
		public const string BillID="AssetUseReturnID";
		/// <summary>
		/// The FA_AssetUse join goes through the line's own InAssetUseID, not through the return
		/// header. Each line can therefore name a different use bill, and that column is null when
		/// none matches.
		/// </summary>
		public const string SELECT_BY_INBillID = @"select
	FA_AssetUseReturnDtl.* ,FA_AssetUse.AssetUseID,
   FA_AssetType.AssetTypeName,
    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,
    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName
 from FA_AssetUseReturnDtl
    left join FA_AssetUseReturn on FA_AssetUseReturnDtl.InAssetUseReturnID = FA_AssetUseReturn.InAssetUseReturnID
  left join FA_AssetUse on FA_AssetUse.InAssetUseID = FA_AssetUseReturnDtl.InAssetUseID
    left JOIN FA_AssetInfo ON FA_AssetUseReturnDtl.AssetBarCode = FA_AssetInfo.AssetBarCode
    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID
    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID
    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID
    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID
    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID	
 where  FA_AssetUseReturn.InAssetUseReturnID = @InAssetUseReturnID  and (FA_AssetUseReturnDtl.Dr=0 or FA_AssetUseReturnDtl.Dr is null)";
		/// <summary>
		/// Because the where clause tests the header's ID, this left join only matches lines whose
		/// header row exists, and every such line is flagged with Dr=1.
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetUseReturnDtl  set Dr=1    from FA_AssetUseReturnDtl left join FA_AssetUseReturn on FA_AssetUseReturnDtl.InAssetUseReturnID = FA_AssetUseReturn.InAssetUseReturnID where  FA_AssetUseReturn.InAssetUseReturnID = @InAssetUseReturnID";

		#region 主单属性

		/// <summary>
		/// This class never assigns the property, so it stays null until other code sets it.
		/// </summary>
		public FA_AssetUseReturn FA_AssetUseReturn
		{
			get
			{
				return _FA_AssetUseReturn;
			}
			set
			{
				_FA_AssetUseReturn=value;
			}
		}
		private FA_AssetUseReturn _FA_AssetUseReturn=null;

		#endregion

		public FA_AssetUseReturnDtl()
		{
			DataObjectRelation DOR=new DataObjectRelation();
			DOR.TableName=TABLENAME;
			DOR.BillID=BillID;
			DOR.RelParam="InAssetUseReturnID";
			DOR.PrimaryKey=PRIMARYKEY;
			// The relation links lines through InAssetUseReturnID alone. The InAssetUseID carried
			// on each line plays no part in loading or deleting here.
			DOR.Foreignkey="InAssetUseReturnID";
			DOR.Delete_By_RelSql=DELETE_BY_INBillID;
			DOR.LoadData_By_RelSql=SELECT_BY_INBillID;
			DORelation=DOR;
		}
	}
}
