using System.IO;

namespace MELVIMEX.SolveZa
{
    public static partial class StringOperation
    {
        /// <summary>
        /// OLE DB connection string of an Excel workbook: Jet 4.0 for .xls, ACE 12.0 for .xlsx;
        /// HDR says whether the first row holds the column names. Empty when the file is missing or
        /// is no workbook.
        /// </summary>
        public static string ExcelConnString(string fileName, bool firstRowIsHeader)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return string.Empty;
            string hdr = firstRowIsHeader ? "YES" : "NO";
            string ext = Path.GetExtension(fileName).ToLower();
            if (ext == ".xls")
                return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=\"Excel 8.0;HDR=" + hdr + ";IMEX=1\"";
            if (ext == ".xlsx")
                return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties=\"Excel 12.0;HDR=" + hdr + ";IMEX=1\"";
            return string.Empty;
        }
    }
}
