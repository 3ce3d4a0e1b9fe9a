using System;
using System.Data;

namespace PDA
{
    /// <summary>
    /// 条码采集: the codes scanned on the handheld before they are uploaded (ScanCode).
    /// </summary>
    public static class ScanCode
    {
        private static DB _DB = new DB();

        /// <summary>
        /// Code, IsUp (0 until uploaded) and ScanDate, in scanning order.
        /// </summary>
        public static DataTable GetScanCode()
        {
            return _DB.GetData("Select Code,IsUp,ScanDate from ScanCode order by ScanDate,Code");
        }

        /// <summary>
        /// 1 when the code was new and is now stored; 0 when it was there already.
        /// </summary>
        public static int AddCode(string code)
        {
            if (QConvert.ToInt32(_DB.GetScalarWith("select count(*) from ScanCode where Code=@p0", code)) > 0)
                return 0;
            return _DB.ExecuteNonQueryWith("Insert into ScanCode(Code,IsUp,ScanDate) Values(@p0,0,@p1)",
                code, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// 1 when the code was there and is now removed.
        /// </summary>
        public static int DeleteCode(string code)
        {
            return _DB.ExecuteNonQueryWith("Delete from ScanCode where Code=@p0", code);
        }

        public static int DeleteAllCode()
        {
            return _DB.ExecuteNonQuery("Delete from ScanCode");
        }
    }
}
