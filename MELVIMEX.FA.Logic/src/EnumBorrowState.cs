namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// FA_AssetInfo.BorrowState 借用状态 (the asset list's filter: 0/NULL 未借用, 1 借用未归还).
    /// </summary>
    public enum EnumBorrowState
    {
        /// <summary>未借用(在库)</summary>
        已在库 = 0
    }
}
