namespace PDA
{
    /// <summary>
    /// 资产领用列表的列: the column positions of the asset-use list's grid.
    /// </summary>
    public enum enumFA_AssetUse
    {
        InAssetUseID = 0,
        PKID = 1,
        AssetUseID = 2,
        UseDate = 3,
        RatifyState = 4
    }

    /// <summary>
    /// 资产退还列表的列: the column positions of the asset-return list's grid.
    /// </summary>
    public enum enumFA_AssetUseReturn
    {
        InAssetUseReturnID = 0,
        PKID = 1,
        AssetUseReturnID = 2,
        UseReturnDate = 3,
        RatifyState = 4
    }
}
