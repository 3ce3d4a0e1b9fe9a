/*
 * Describes the depreciation detail table to the shared DataObject base: its table name, key names
 * and two SQL statements, which the constructor packs into a DataObjectRelation. The select reads
 * every detail row of one depreciation header. It joins each row by asset barcode to the asset's
 * type, company, department, keeper and storage place names, and keeps only rows whose Dr is 0 or
 * null. The delete removes no rows but sets Dr to 1 on every detail row of the header, so the
 * select skips them afterwards. A header object can be attached through the FA_AssetDepreciation
 * property, which nothing in this class sets.
 */
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// FA_AssetDepreciationDtl 折旧记录明细(FA_AssetDepreciationDtl)
    /// </summary>
    public class FA_AssetDepreciationDtl : DataObject
    {
        #region 成员属性
        public FA_AssetDepreciation FA_AssetDepreciation
        {
            get { return _FA_AssetDepreciation; }
            set { _FA_AssetDepreciation = value; }
        }

        private FA_AssetDepreciation _FA_AssetDepreciation = null;

        /// <summary>
        /// These names must match the real columns, because they are copied into the relation and
        /// the SQL uses the same column names.
        /// </summary>
        public const string TABLENAME = "FA_AssetDepreciationDtl";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "InAssetDepreciationID";


        /// <summary>
        /// 主表内码
        /// </summary>
        public const string INBillID = "InAssetDepreciationID";
        /// <summary>
        /// 单据编号
        /// </summary>
        public const string BillID = "AssetDepreciationID";

        public const string SELECT_BY_INBillID = @"select	FA_AssetDepreciationDtl.* ,FA_AssetInfo.InDepreciationTypeID,    FA_AssetType.AssetTypeName,    FA_AssetInfo.AssetInfoName,FA_AssetInfo.AssetInfoID,FA_AssetInfo.Spec,FA_AssetInfo.Model,FA_AssetInfo.BuyDate,FA_AssetInfo.Quantity,FA_AssetInfo.OriginalCost,    FA_AssetInfo.ResidualsRate,FA_AssetInfo.MonthCarryDepreciation,FA_AssetInfo.AccumulatedDepreciation,FA_AssetInfo.NetWorth,    Base_Company.CompanyName ,Base_Dept.DeptName ,Base_User.UserName ,FA_StoragePlace.StoragePlaceName,FA_AssetInfo.UseYear  from FA_AssetDepreciationDtl    left join FA_AssetDepreciation on FA_AssetDepreciationDtl.InAssetDepreciationID = FA_AssetDepreciation.InAssetDepreciationID    left JOIN FA_AssetInfo ON FA_AssetDepreciationDtl.AssetBarCode = FA_AssetInfo.AssetBarCode    left JOIN FA_AssetType ON FA_AssetInfo.InAssetTypeID = FA_AssetType.InAssetTypeID    left JOIN Base_Company ON FA_AssetInfo.InCompanyID = Base_Company.InCompanyID    left JOIN Base_Dept ON FA_AssetInfo.InDeptID = Base_Dept.InDeptID    left JOIN Base_User ON FA_AssetInfo.Keeper = Base_User.InUserID    left JOIN FA_StoragePlace ON FA_AssetInfo.InStoragePlaceID = FA_StoragePlace.InStoragePlaceID where  FA_AssetDepreciation.InAssetDepreciationID = @InAssetDepreciationID  and (FA_AssetDepreciationDtl.Dr=0 or FA_AssetDepreciationDtl.Dr is null)";
        /// <summary>
        /// This is a soft delete. The inner join ties each detail row to its header, and every
        /// matching row gets Dr=1, which the select above then filters out.
        /// </summary>
        public const string DELETE_BY_INBillID = @"update FA_AssetDepreciationDtl  set Dr=1    from FA_AssetDepreciationDtl inner join FA_AssetDepreciation on FA_AssetDepreciationDtl.InAssetDepreciationID = FA_AssetDepreciation.InAssetDepreciationID where  FA_AssetDepreciation.InAssetDepreciationID = @InAssetDepreciationID";
        #endregion

        #region 构造函数
        public FA_AssetDepreciationDtl()
            : base()
        {
            // RelParam and Foreignkey both name InAssetDepreciationID, matching the
            // @InAssetDepreciationID parameter in both SQL strings and the FOREIGNKEY constant.
            DORelation = new DataObjectRelation()
            {
                TableName = TABLENAME,
                BillID = BillID,
                RelParam = "InAssetDepreciationID",
                PrimaryKey = PRIMARYKEY,
                Foreignkey = "InAssetDepreciationID",
                Delete_By_RelSql = DELETE_BY_INBillID,
                LoadData_By_RelSql = SELECT_BY_INBillID
            };
        }
        #endregion
    }
}
