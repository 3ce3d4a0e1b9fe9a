/*
 * Describes the asset split detail table to the DataObject base through its name constants and two
 * SQL statements, which the constructor bundles into a DataObjectRelation. The select returns one
 * split header's detail rows whose Dr is 0 or null, together with asset, type, company,
 * department, keeper and storage place details looked up by barcode. The delete marks all detail
 * rows of that header with Dr=1 instead of removing them, and those rows then drop out of the
 * select. The FA_AssetSplit property holds a header reference that nothing in this class sets.
 */
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// FA_AssetSplitDtl 资产拆分单明细(FA_AssetSplitDtl)
    /// </summary>
    public class FA_AssetSplitDtl : DataObject
    {
        #region 成员属性
        public FA_AssetSplit FA_AssetSplit
        {
            get { return _FA_AssetSplit; }
            set { _FA_AssetSplit = value; }
        }

        private FA_AssetSplit _FA_AssetSplit = null;

        /// <summary>
        /// The key and foreign key names must match the columns that the SQL below and the relation
        /// use.
        /// </summary>
        public const string TABLENAME = "FA_AssetSplitDtl";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "InAssetSplitID";


        /// <summary>
        /// 主表内码
        /// </summary>
        public const string INBillID = "InAssetSplitID";
        /// <summary>
        /// 单据编号
        /// </summary>
        public const string BillID = "AssetSplitID";

        /// <summary>
        /// The header join is an inner join, so a detail row whose header is missing is never
        /// returned. Asset lookups are left joins, so a row whose barcode matches no asset still
        /// appears with null asset columns.
        /// </summary>
        public const string SELECT_BY_INBillID = @"select	FA_AssetSplitDtl.* ,    FA_AssetType.AssetTypeName,    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,FA_AssetInfo.BuyDate,    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName,MonthCarryDepreciation,AccumulatedDepreciation from FA_AssetSplitDtl    inner join FA_AssetSplit on FA_AssetSplitDtl.InAssetSplitID = FA_AssetSplit.InAssetSplitID    left JOIN FA_AssetInfo ON FA_AssetSplitDtl.AssetBarCode = FA_AssetInfo.AssetBarCode    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetSplit.InAssetSplitID = @InAssetSplitID  and (FA_AssetSplitDtl.Dr=0 or FA_AssetSplitDtl.Dr is null)";
        public const string DELETE_BY_INBillID = @"update FA_AssetSplitDtl  set Dr=1    from FA_AssetSplitDtl inner join FA_AssetSplit on FA_AssetSplitDtl.InAssetSplitID = FA_AssetSplit.InAssetSplitID where  FA_AssetSplit.InAssetSplitID = @InAssetSplitID";
        #endregion

        #region 构造函数
        public FA_AssetSplitDtl()
            : base()
        {
            // RelParam and Foreignkey both name InAssetSplitID, which is also the parameter name
            // in both SQL strings.
            DORelation = new DataObjectRelation()
            {
                TableName = TABLENAME,
                BillID = BillID,
                RelParam = "InAssetSplitID",
                PrimaryKey = PRIMARYKEY,
                Foreignkey = "InAssetSplitID",
                Delete_By_RelSql = DELETE_BY_INBillID,
                LoadData_By_RelSql = SELECT_BY_INBillID
            };
        }
        #endregion
    }
}
