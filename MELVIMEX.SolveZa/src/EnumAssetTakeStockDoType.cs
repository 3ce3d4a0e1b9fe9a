namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 盘点状态, the text FA_AssetTakeStockDtl.DoType holds (027 FA_AssetTakeStockView: new lines get "未盘",
    /// the not-counted export asks for "未盘"; the PDA copies the column as it is). ToString() gives that text.
    /// </summary>
    public sealed class EnumAssetTakeStockDoType
    {
        private readonly string _Value;

        private EnumAssetTakeStockDoType(string value)
        {
            _Value = value;
        }

        public static readonly EnumAssetTakeStockDoType 未盘点 = new EnumAssetTakeStockDoType("未盘");
        public static readonly EnumAssetTakeStockDoType 已盘点 = new EnumAssetTakeStockDoType("已盘");

        public override string ToString()
        {
            return _Value;
        }
    }
}
