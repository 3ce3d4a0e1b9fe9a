using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Scanner.Communication
{
    /// <summary>
    /// 采集器数据的存放方式, as Base_Scanner.DBType holds it (the scanner screen offers "Text" and
    /// "SDF"): TXT/文本文件 = a text file, DB/移动数据库 = the device's database. ToString() gives the
    /// stored value, which the screens compare with GetBase_ScannerDBType.
    /// </summary>
    public sealed class EnumScannerDBType
    {
        private readonly string _Value;

        private EnumScannerDBType(string value)
        {
            _Value = value;
        }

        public static readonly EnumScannerDBType TXT = new EnumScannerDBType("Text");
        public static readonly EnumScannerDBType 文本文件 = TXT;
        public static readonly EnumScannerDBType DB = new EnumScannerDBType("SDF");
        public static readonly EnumScannerDBType 移动数据库 = DB;

        public override string ToString()
        {
            return _Value;
        }
    }

    /// <summary>
    /// 采集器(PDA)数据库在电脑上的副本 (SysParameter.PcPDADBPath, copied there by PCPDACopyFile):
    /// the bills the PDA client saved (one table per bill kind, each row keyed by PKID) and the codes
    /// scanned for them (CK_BillCode: PKID, Code, Qty, CodeType, InWareHouseID, IsGift, InGoodsID).
    /// </summary>
    public static partial class PCPDADB
    {
        /// <summary>采集类型 -> the PDA table of its bills, the bill number column, the internal id column</summary>
        private static string[] BillTable(string operType)
        {
            switch (operType)
            {
                case "入库采集": return new string[] { "CK_StorageInBill", "StorageInBillID", "InStorageInBillID" };
                case "出库采集": return new string[] { "CK_StorageOutBill", "StorageOutBillID", "InStorageOutBillID" };
                case "调拨采集": return new string[] { "CK_Transfer", "TransferID", "InTransferID" };
                case "包装采集": return new string[] { "Packaging", "PackagingID", "InPackagingID" };
                default: return null;
            }
        }

        private static DataTable Query(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            if (!File.Exists(SysParameter.PcPDADBPath)) return dt;
            using (SqlCeConnection conn = new SqlCeConnection("Data Source=" + SysParameter.PcPDADBPath))
            using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add(new SqlCeParameter("@p" + i, values[i]));
                conn.Open();
                using (IDataReader reader = cmd.ExecuteReader())
                    dt.Load(reader);
            }
            return dt;
        }

        /// <summary>采集单据: CQQBillID (bill number), PKID, InBillID (its id in the business database, 0 when made on the PDA)</summary>
        public static DataTable GetScannerOperationBills(string operType)
        {
            string[] table = BillTable(operType);
            if (table == null) return new DataTable();
            return Query(string.Format("select {1} as CQQBillID, PKID, {2} as InBillID from {0} order by {1}", table[0], table[1], table[2]));
        }

        /// <summary>采集单据表头: the row of table mainObjectName with this PKID</summary>
        public static DataTable GetScannerOperationBill(string mainObjectName, string pkid)
        {
            return Query(string.Format("select * from {0} where PKID=@p0", mainObjectName), pkid);
        }

        /// <summary>采集单据的条码 of one code type (1: unique codes): BarCodeValue, Qty, InWareHouseID, IsGift, InGoodsID</summary>
        public static DataTable GetScannerOperationBillCode(string pkid, int codeType)
        {
            return Query("select Code as BarCodeValue, Qty, InWareHouseID, IsGift, InGoodsID from CK_BillCode where PKID=@p0 and CodeType=@p1", pkid, codeType);
        }
    }
}
