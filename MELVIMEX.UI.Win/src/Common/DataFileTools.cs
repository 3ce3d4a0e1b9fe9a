/*
 * Writes DataTables to tab-separated GB2312 text files, reads them back from Excel workbooks or
 * from such text, and fills WinForms trees from rows. On import, ReadSheets collects every sheet's
 * raw cell values into lists of rows. ToTable turns each list into a DataTable with object-typed
 * columns, and the two public readers either list the sheet names or return one sheet. A file the
 * workbook reader rejects is read line by line, in the encoding DetectEncoding picks, as a single
 * sheet, so a file written by the export can be imported again. The tree builder recurses through
 * DataTable.Select on the parent column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ExcelDataReader;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>选择数据文件完成(文件对话框所在线程通过 Invoke 交回窗体线程)</summary>
    public delegate void SelectDataFileFileCompleteDelegate(string filePath);

    /// <summary>
    /// 导出数据到文本文件(采集器、下载文件): one line per row, values separated by tabs, in the
    /// GB2312 encoding the import side reads.
    /// </summary>
    public static class ExportDataToFile
    {
        public static void ExportToTxtWithOutHeader(DataTable dt, string filePath)
        {
            // GetDirectoryName gives an empty string for a bare file name, and the file then goes
            // to the current directory without creating anything.
            string dir = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
            // The false argument overwrites an existing file instead of appending to it.
            using (StreamWriter writer = new StreamWriter(filePath, false, Encoding.GetEncoding("gb2312")))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Reading values from a deleted row throws, so such rows are left out of the
                    // file.
                    if (row.RowState == DataRowState.Deleted) continue;
                    string[] values = new string[dt.Columns.Count];
                    // Tabs inside a value become spaces so that a cell never splits into two
                    // columns when ReadSheets splits the line on tabs again; DBNull is written as
                    // an empty string.
                    for (int i = 0; i < values.Length; i++) values[i] = Convert.ToString(row[i]).Replace('\t', ' ');
                    writer.WriteLine(string.Join("\t", values));
                }
            }
        }
    }

    /// <summary>
    /// 从Excel文件导入数据: the sheets of an .xls/.xlsx workbook; a file that is not a workbook
    /// (the tab-separated text the export writes under .xls) is read as one sheet.
    /// </summary>
    public static class ImportDataFromFile
    {
        /// <summary>工作表列表(列 TABLE_NAME, 形如 "Sheet1$")</summary>
        public static DataTable GetExcelFirstTableName(string filePath, bool firstRowIsHeader)
        {
            // Every sheet is read in full just to get its name; the "$" suffix is added here, and
            // ReadExcelToDataTable strips it off again.
            DataTable dt = new DataTable();
            dt.Columns.Add("TABLE_NAME", typeof(string));
            foreach (DataTable sheet in ReadSheets(filePath, firstRowIsHeader))
                dt.Rows.Add(sheet.TableName + "$");
            return dt;
        }

        /// <summary>读取一个工作表(名称可带或不带 "$"; 空名称: 第一个)</summary>
        public static DataTable ReadExcelToDataTable(string filePath, string sheetName, bool firstRowIsHeader)
        {
            // Whitespace comes off first, then brackets and quotes, then a trailing "$":
            // "[Sheet1$]" becomes "Sheet1" and "'Data$'" becomes "Data".
            string name = (sheetName ?? "").Trim().Trim('[', ']', '\'').TrimEnd('$');
            List<DataTable> sheets = ReadSheets(filePath, firstRowIsHeader);
            foreach (DataTable sheet in sheets)
            {
                // An empty name takes the first sheet, and ReadSheets always returns at least one,
                // so the throw below is reached only for a non-empty name that no sheet matches,
                // compared without regard to case.
                if (name.Length == 0 || string.Equals(sheet.TableName, name, StringComparison.OrdinalIgnoreCase)) return sheet;
            }
            throw new ArgumentException("工作表不存在: " + sheetName);
        }

        private static List<DataTable> ReadSheets(string filePath, bool firstRowIsHeader)
        {
            // The same row list is reused for every sheet and cleared at the start of each, which
            // works because ToTable copies the values into a new table.
            List<DataTable> sheets = new List<DataTable>();
            List<List<object>> rows = new List<List<object>>();
            try
            {
                // FileShare.ReadWrite lets the file be read while another program still has it
                // open for writing.
                using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // The reader starts on the first sheet, so the body runs once before
                    // NextResult moves on to the next sheet.
                    do
                    {
                        rows.Clear();
                        while (reader.Read())
                        {
                            List<object> values = new List<object>();
                            // Rows can end up with different lengths; ToTable sizes the columns to
                            // the longest row.
                            for (int i = 0; i < reader.FieldCount; i++) values.Add(reader.GetValue(i));
                            rows.Add(values);
                        }
                        // reader.Name supplies the sheet name that callers later match against.
                        sheets.Add(ToTable(reader.Name, rows, firstRowIsHeader));
                    } while (reader.NextResult());
                }
            }
            catch (ExcelDataReader.Exceptions.HeaderException)
            {
                // 不是Excel工作簿: 按制表符分隔的文本读取
                rows.Clear();
                foreach (string line in File.ReadAllLines(filePath, DetectEncoding(filePath)))
                {
                    // Blank lines are skipped, so they never become the header row or an empty
                    // data row.
                    if (line.Length == 0) continue;
                    // Text cells stay strings, and the single table is named after the file name
                    // without its extension.
                    rows.Add(new List<object>(line.Split('\t')));
                }
                sheets.Add(ToTable(Path.GetFileNameWithoutExtension(filePath), rows, firstRowIsHeader));
            }
            return sheets;
        }

        /// <summary>
        /// Only the first two bytes are examined: either UTF-16 byte-order mark selects
        /// Encoding.Unicode, and anything else, including a file under two bytes (the buffer stays
        /// zero), selects GB2312.
        /// </summary>
        private static Encoding DetectEncoding(string filePath)
        {
            byte[] head = new byte[2];
            using (FileStream fs = File.OpenRead(filePath)) fs.Read(head, 0, 2);
            if ((head[0] == 0xFF && head[1] == 0xFE) || (head[0] == 0xFE && head[1] == 0xFF)) return Encoding.Unicode;
            return Encoding.GetEncoding("gb2312");
        }

        /// <summary>
        /// Column count is the longest row's length: with rows of 3 and 5 cells the table has 5
        /// columns. With a header, each caption is the first row's trimmed cell, and an empty or
        /// repeated caption becomes "F" plus its 1-based position, so "Code", "", "Code" gives
        /// Code, F2, F3.
        /// </summary>
        private static DataTable ToTable(string name, List<List<object>> rows, bool firstRowIsHeader)
        {
            DataTable dt = new DataTable(name);
            int count = 0;
            foreach (List<object> row in rows) count = Math.Max(count, row.Count);
            for (int i = 0; i < count; i++)
            {
                string caption = firstRowIsHeader && rows.Count > 0 && i < rows[0].Count ? Convert.ToString(rows[0][i]).Trim() : "";
                if (caption.Length == 0 || dt.Columns.Contains(caption)) caption = "F" + (i + 1);
                dt.Columns.Add(caption, typeof(object));
            }
            // The header row is skipped when firstRowIsHeader is set; an empty row list gives a
            // table with no columns and no rows.
            for (int r = firstRowIsHeader ? 1 : 0; r < rows.Count; r++)
            {
                DataRow dr = dt.NewRow();
                // Null cells become DBNull, and columns past the end of a shorter row are left at
                // their default DBNull.
                for (int i = 0; i < rows[r].Count; i++) dr[i] = rows[r][i] ?? DBNull.Value;
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }

    /// <summary>公用方法</summary>
    public static class CommonMethod
    {
        /// <summary>
        /// 建树: a node per row (text, tag from the columns given), each with the rows whose
        /// parentColumn equals its idColumn as children.
        /// </summary>
        public static void BuildTreeNode(TreeNode parent, DataRow[] rows, DataTable dt, string textColumn, string tagColumn, string idColumn, string parentColumn)
        {
            // For each row a node is added, then the rows whose parentColumn equals this row's id
            // are found with a filter such as "ParentID = 5" (the id is inserted unquoted) and
            // added beneath it by recursion. A row that is its own parent is not recursed into,
            // since it would otherwise find itself again without end.
            foreach (DataRow row in rows)
            {
                TreeNode node = new TreeNode(Convert.ToString(row[textColumn]));
                node.Tag = row[tagColumn];
                parent.Nodes.Add(node);
                DataRow[] children = dt.Select(string.Format("{0} = {1}", parentColumn, Convert.ToString(row[idColumn])));
                if (children.Length > 0 && !Convert.ToString(row[idColumn]).Equals(Convert.ToString(row[parentColumn])))
                    BuildTreeNode(node, children, dt, textColumn, tagColumn, idColumn, parentColumn);
            }
        }

        /// <summary>建树: every row of the table as a child of parent</summary>
        public static void BuildTreeNode(TreeNode parent, DataTable dt, string textColumn, string tagColumn)
        {
            // Every row becomes a direct child of parent; no hierarchy is built here.
            foreach (DataRow row in dt.Rows)
            {
                TreeNode node = new TreeNode(Convert.ToString(row[textColumn]));
                node.Tag = row[tagColumn];
                parent.Nodes.Add(node);
            }
        }
    }
}
