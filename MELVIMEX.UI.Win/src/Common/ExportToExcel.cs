/*
 * Writes grid or table contents as tab-separated text, one line per row, into a UTF-16 file, and
 * reports completion in a message box. Grid export writes only visible columns and displayed
 * values, and can add a line of group captions above the column captions. Table export writes
 * every column's raw values and skips deleted rows. The file comes from a save dialog, or from the
 * caller in the three-argument DataTableExportToExcel.
 */
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 导出到Excel: writes the visible grid (or a table) as a tab-separated sheet Excel opens,
    /// to a file the user picks.
    /// </summary>
    public class ExportToExcel
    {
        public static void DataGridViewExportToExcel(DataGridView dgv, string title)
        {
            // An empty merge list means no group caption line.
            DataGridViewExportToExcel(dgv, title, new MergeExcelCell[0]);
        }

        /// <summary>
        /// 导出表格, 合并表头: a cell spanning several columns puts its caption (the group over
        /// those columns) on a line above the column captions, at its start column.
        /// </summary>
        public static void DataGridViewExportToExcel(DataGridView dgv, string title, params MergeExcelCell[] mergeCells)
        {
            if (dgv == null) return;
            string file = AskFile(title);
            if (file == null) return;
            StringBuilder sb = new StringBuilder();
            int visibleCount = 0;
            foreach (DataGridViewColumn col in dgv.Columns) if (col.Visible) visibleCount++;
            // groups has one slot per visible column; a merge cell's StartColumn is 1-based among
            // visible columns, so hidden columns do not count.
            string[] groups = new string[visibleCount];
            bool hasGroup = false;
            if (mergeCells != null)
                foreach (MergeExcelCell cell in mergeCells)
                    if (cell != null && cell.EndColumn > cell.StartColumn && cell.StartColumn >= 1 && cell.StartColumn <= visibleCount)
                    {
                        groups[cell.StartColumn - 1] = cell.Caption;
                        hasGroup = true;
                    }
            if (hasGroup)
            {
                // Empty slots produce empty fields, so each caption lines up over its start
                // column.
                foreach (string caption in groups) sb.Append(Clean(caption)).Append('\t');
                sb.AppendLine();
            }
            foreach (DataGridViewColumn col in dgv.Columns)
                if (col.Visible) sb.Append(Clean(col.HeaderText)).Append('\t');
            sb.AppendLine();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Skips the editing placeholder row at the bottom of the grid.
                if (row.IsNewRow) continue;
                foreach (DataGridViewColumn col in dgv.Columns)
                    if (col.Visible) sb.Append(Clean(row.Cells[col.Index].FormattedValue)).Append('\t');
                sb.AppendLine();
            }
            Write(file, sb);
        }

        public static void DataTableExportToExcel(DataTable dt, string title)
        {
            if (dt == null) return;
            string file = AskFile(title);
            if (file == null) return;
            WriteTable(file, dt, true);
        }

        /// <summary>导出到指定文件(不再询问)</summary>
        public static void DataTableExportToExcel(DataTable dt, string title, string saveFilePath)
        {
            if (dt == null || string.IsNullOrEmpty(saveFilePath)) return;
            WriteTable(saveFilePath, dt, true);
        }

        internal static void WriteTable(string file, DataTable dt, bool withHeader)
        {
            StringBuilder sb = new StringBuilder();
            if (withHeader)
            {
                foreach (DataColumn col in dt.Columns) sb.Append(Clean(col.Caption)).Append('\t');
                sb.AppendLine();
            }
            foreach (DataRow row in dt.Rows)
            {
                // Deleted rows are skipped because reading a deleted DataRow's values throws.
                if (row.RowState == DataRowState.Deleted) continue;
                foreach (object value in row.ItemArray) sb.Append(Clean(value)).Append('\t');
                sb.AppendLine();
            }
            Write(file, sb);
        }

        private static string AskFile(string title)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel文件(*.xls)|*.xls|文本文件(*.txt)|*.txt";
                dialog.FileName = title;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        private static string Clean(object value)
        {
            // Tabs and line breaks inside a value are turned into spaces so a value can never
            // split into extra cells or lines; null becomes an empty field.
            return value == null ? "" : value.ToString().Replace('\t', ' ').Replace("\r", " ").Replace("\n", " ");
        }

        private static void Write(string file, StringBuilder sb)
        {
            // Encoding.Unicode writes UTF-16 with a byte-order mark, which keeps the Chinese text
            // readable; an existing file is overwritten.
            File.WriteAllText(file, sb.ToString(), Encoding.Unicode);
            MessageBox.Show("导出完成：" + file, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
