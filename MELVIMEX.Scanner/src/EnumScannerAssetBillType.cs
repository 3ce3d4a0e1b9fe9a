namespace MELVIMEX.Scanner
{
    /// <summary>
    /// 资产条码扫描所在的单据 (UCAssetBarCode.ScannerAssetBillType, set by the fixed-asset bill screens):
    /// which bill a scanned asset bar code is added to.
    /// </summary>
    public enum EnumScannerAssetBillType
    {
        None = 0,
        /// <summary>资产卡片</summary>
        AA_AssetInfo,
        /// <summary>资产领用</summary>
        FA_AssetUse,
        /// <summary>资产领用归还</summary>
        AssetUseReturn,
        /// <summary>资产借用</summary>
        CallAssetBorrow,
        /// <summary>借用归还 (归还单)</summary>
        P单,
        R单,
        /// <summary>资产调拨</summary>
        FA_AssetTransfer,
        /// <summary>资产变动 (单批管理)</summary>
        单批管理,
        /// <summary>资产盘点</summary>
        FA_AssetTakeStock,
        /// <summary>资产删除</summary>
        FA_AssetDelete,
        /// <summary>资产退出</summary>
        QuitBill,
        /// <summary>资产处置</summary>
        处置调整单
    }
}
