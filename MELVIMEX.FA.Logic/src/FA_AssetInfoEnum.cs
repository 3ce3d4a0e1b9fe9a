/*
 * Names the columns of the fixed-asset card table and its view. Code turns a member into a column
 * name with ToString(), so renaming a member changes the column string it yields.
 */
namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// 固定资产卡片(FA_AssetInfo / v_FA_AssetInfo)的列名，成员名即列名(用 ToString() 取列名)
    /// </summary>
    public enum FA_AssetInfoEnum
    {
        /// <summary>
        /// Implicit values start at 0 in declaration order and end with QuitState at 20.
        /// </summary>
        AssetBarCode,
        AssetInfoID,
        AssetInfoName,
        AssetTypeName,
        Spec,
        Model,
        Quantity,
        OriginalCost,
        BuyDate,
        CompanyName,
        DeptName,
        UserName,
        Remark,
        InStoragePlaceID,
        StoragePlace,
        StoragePlaceName,
        ResidualsRate,
        MonthCarryDepreciation,
        AccumulatedDepreciation,
        NetWorth,
        /// <summary>
        /// 报废状态
        /// </summary>
        QuitState
    }
}
