using System.Data;

namespace MELVIMEX.Scanner.Communication
{
    /// <summary>
    /// 采集器上的资产单据条码 (the PDA's FA_Asset<type>Dtl slips, keyed by PKID; see 006 DB.sql).
    /// </summary>
    public static partial class PCPDADB
    {
        /// <summary>
        /// 要取消的资产条码: the asset bar codes the collector scanned on its slips of this kind
        /// ("Quit" 资产退出, "Dispose" 资产处置; FA_AssetQuitDtl / FA_AssetDisposeDtl), one row each (AssetBarCode).
        /// </summary>
        public static DataTable GetFA_AssetCancelBarCode(string billKind)
        {
            string table;
            switch (billKind)
            {
                case "Quit": table = "FA_AssetQuitDtl"; break;
                case "Dispose": table = "FA_AssetDisposeDtl"; break;
                default: return new DataTable();
            }
            return Query(string.Format("select distinct AssetBarCode from {0} where AssetBarCode is not null and AssetBarCode<>'' order by AssetBarCode", table));
        }
    }
}
