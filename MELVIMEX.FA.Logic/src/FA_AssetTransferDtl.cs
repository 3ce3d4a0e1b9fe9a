/*
 * Describes the detail table of asset transfer (issue) documents to the base data-object layer.
 * The constructor registers the table name, SysNo as the row key, InAssetTransferID as the link to
 * the header, and the SQL to load or soft-delete all details of one header. Loading inner joins
 * the header, so only details whose header exists are returned. It adds asset, type, company,
 * department, keeper and storage-place names for display, and leaves out rows flagged with Dr
 * equal to 1.
 */
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.FA.Logic
{
	/// <summary>
	/// 资产转移-资产领用 的 明细档
	/// </summary>
	public class FA_AssetTransferDtl : DataObject
	{
        #region SQL和table定义
		/// <summary>
		/// 表名
		/// </summary>
		public const string TABLENAME = "FA_AssetTransferDtl"; 
		/// <summary>
		/// 对象的主键
		/// </summary>
		public const string PRIMARYKEY = "SysNo";
		/// <summary>
		/// 对象的外键
		/// </summary>
		public const string FOREIGNKEY = "InAssetTransferID";
		/// <summary>
		/// 对象的内码
		/// </summary>
		public const string INBillID = "InAssetTransferID";
		/// <summary>
		/// 对象的编号
		/// </summary>
		public const string BillID = "AssetTransferID";
		/// <summary>
		/// 根据主表内码查询
		/// </summary>
		public const string SELECT_BY_INBillID = @"select
	FA_AssetTransferDtl.* ,
    FA_AssetType.AssetTypeName,
    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,
    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName from FA_AssetTransferDtl 
    inner join FA_AssetTransfer on FA_AssetTransferDtl.InAssetTransferID = FA_AssetTransfer.InAssetTransferID
    left JOIN FA_AssetInfo ON FA_AssetTransferDtl.AssetBarCode = FA_AssetInfo.AssetBarCode
    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID
    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID
    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID
    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID
    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetTransfer.InAssetTransferID = @InAssetTransferID  and (FA_AssetTransferDtl.Dr=0 or FA_AssetTransferDtl.Dr is null)";
		/// <summary>
		/// 根据主表内码删除
		/// </summary>
		public const string DELETE_BY_INBillID = @"update FA_AssetTransferDtl  set Dr=1    from FA_AssetTransferDtl inner join FA_AssetTransfer on FA_AssetTransferDtl.InAssetTransferID = FA_AssetTransfer.InAssetTransferID where  FA_AssetTransfer.InAssetTransferID = @InAssetTransferID";
		#endregion
		#region 得到隶属于该明细档的描述单明细档----放在这里特别是为了提供更加准确的外键定位
		/// <summary>
		///单据对象
		/// </summary>
		public FA_AssetTransfer FA_AssetTransfer 
		{
			set{_FA_AssetTransfer = value;}
			get{return _FA_AssetTransfer ;}
		}
		/// <summary>
		/// Back-reference to the owning header object. It is null until a caller sets it.
		/// </summary>
		private FA_AssetTransfer _FA_AssetTransfer =null;
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public FA_AssetTransferDtl()		
		{
			// The relation object is fully filled in before it is assigned to DORelation.
			DataObjectRelation drd = new DataObjectRelation();
			drd.TableName = FA_AssetTransferDtl.TABLENAME;
			drd.BillID = FA_AssetTransferDtl.BillID;
			// RelParam is the header key rather than SysNo, so loading and deleting both act on
			// every detail row of one header through @InAssetTransferID. The delete SQL flags only
			// detail rows and leaves the header untouched.
			drd.RelParam = FA_AssetTransferDtl.INBillID;
			drd.PrimaryKey = FA_AssetTransferDtl.PRIMARYKEY;
			//流水
			drd.Foreignkey = "InAssetTransferID";
			//删除
			drd.Delete_By_RelSql = FA_AssetTransferDtl.DELETE_BY_INBillID;
			//查询
			drd.LoadData_By_RelSql = FA_AssetTransferDtl.SELECT_BY_INBillID;
			//初始化状态
			base.DORelation = drd;
		}
		#endregion
	}
}
