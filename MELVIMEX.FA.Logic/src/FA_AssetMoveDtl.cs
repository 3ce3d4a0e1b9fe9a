/*
 * Describes the detail table of asset move documents to the base data-object layer. The
 * constructor registers the table name, SysNo as the row key, InAssetMoveID as the column that
 * ties rows to their header, and the SQL that loads or soft-deletes every detail of one header.
 * The load SQL adds asset, type, company, department, keeper and storage-place names for display,
 * and skips rows whose Dr is 1. The delete SQL flags only detail rows and leaves the header row as
 * it is.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 资产转移-资产移交 的 明细档
	/// </summary>
	public class FA_AssetMoveDtl : DataObject
	{
        #region SQL和table定义
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "FA_AssetMoveDtl"; 
		/// <summary>
		/// 对象的主键
		/// </summary>
		public const string PRIMARYKEY = "SysNo";
		/// <summary>
		/// 对象的外键
		/// </summary>
		public const string FOREIGNKEY = "InAssetMoveID";
		/// <summary>
		/// 对象的内码
		/// </summary>
		public const string INBillID = "InAssetMoveID";
		/// <summary>
		/// 对象的编号
		/// </summary>
		public const string BillID = "AssetMoveID";
		/// <summary>
		/// 根据主表内码查询
		/// </summary>
		public const string SELECT_BY_INBillID = @"select
	FA_AssetMoveDtl.* ,
    FA_AssetType.AssetTypeName,
    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,
    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName from FA_AssetMoveDtl 
    Left join FA_AssetMove on FA_AssetMoveDtl.InAssetMoveID = FA_AssetMove.InAssetMoveID
    Left JOIN FA_AssetInfo ON FA_AssetMoveDtl.AssetBarCode = FA_AssetInfo.AssetBarCode
    Left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID
    Left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID
    Left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID
    Left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID
    Left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetMove.InAssetMoveID = @InAssetMoveID  and (FA_AssetMoveDtl.Dr=0 or FA_AssetMoveDtl.Dr is null)";
		/// <summary>
		/// 根据主表内码删除
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetMoveDtl  set Dr=1    from FA_AssetMoveDtl inner join FA_AssetMove on FA_AssetMoveDtl.InAssetMoveID = FA_AssetMove.InAssetMoveID where  FA_AssetMove.InAssetMoveID = @InAssetMoveID";
		#endregion
		#region 得到隶属于该明细档的描述单明细档----放在这里特别是为了提供更加准确的外键定位
		/// <summary>
		///单据对象
		/// </summary>
		public FA_AssetMove FA_AssetMove 
		{
			set{_FA_AssetMove = value;}
			get{return _FA_AssetMove ;}
		}
		/// <summary>
		/// Back-reference to the owning header object. It stays null until a caller assigns it.
		/// </summary>
		private FA_AssetMove _FA_AssetMove =null;
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public FA_AssetMoveDtl()		
		{
			// Everything the base class needs is placed in one relation object, then handed over
			// at the end.
			DataObjectRelation drd = new DataObjectRelation();
			drd.TableName = FA_AssetMoveDtl.TABLENAME;
			drd.BillID = FA_AssetMoveDtl.BillID;
			// RelParam is the header key, not SysNo, so both SQL texts select all details of one
			// header through @InAssetMoveID. The header is left joined, but the WHERE test on
			// FA_AssetMove.InAssetMoveID still drops details that have no matching header.
			drd.RelParam = FA_AssetMoveDtl.INBillID;
			drd.PrimaryKey = FA_AssetMoveDtl.PRIMARYKEY;
			//流水
			drd.Foreignkey = "InAssetMoveID";
			//删除
			drd.Delete_By_RelSql = FA_AssetMoveDtl.DELETE_BY_INBillID;
			//查询
			drd.LoadData_By_RelSql = FA_AssetMoveDtl.SELECT_BY_INBillID;
			//初始化状态
			base.DORelation = drd;
		}
		#endregion
	}
}
