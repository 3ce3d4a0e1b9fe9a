/*
 * Dialog that reads an Excel or text file and appends its rows to DtSource, matching columns by
 * position. Callers set DtSource, or let Init create an empty one, then show the form. After a
 * file is picked and imported, ImportDataFileFileComplete receives the filled table and the form
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>导入数据完成(DtSource 已按列顺序填入文件的行)</summary>
    public delegate void ImportDataFileFileCompleteEventHander(DataTable dtSource);

    /// <summary>
    /// 从文件导入数据: asks for an Excel/text file, puts its rows into DtSource (columns by position)
    /// and hands DtSource over through ImportDataFileFileComplete.
    /// </summary>
    public class ImportDataFromFileForm : Form
    {
        /// <summary>
        /// Its columns decide how many file columns are taken; a table created by Init has none, so
        /// rows are added with no values.
        /// </summary>
        public DataTable DtSource;
        public event ImportDataFileFileCompleteEventHander ImportDataFileFileComplete;
        private CheckBox chkHeader;
        private Button btnImport;
        private Button btnClose;

        public ImportDataFromFileForm()
        {
            Text = "导入数据";
            ClientSize = new System.Drawing.Size(300, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            chkHeader = new CheckBox();
            chkHeader.Text = "首行是列标题";
            chkHeader.Location = new System.Drawing.Point(12, 12);
            btnImport = new Button();
            btnImport.Text = "导入";
            btnImport.Location = new System.Drawing.Point(120, 50);
            btnImport.Click += new EventHandler(btnImport_Click);
            btnClose = new Button();
            btnClose.Text = "关闭";
            btnClose.Location = new System.Drawing.Point(205, 50);
            btnClose.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { chkHeader, btnImport, btnClose });
        }

        public void Init()
        {
            if (DtSource == null) DtSource = new DataTable();
        }

        /// <summary>把文件的行按列顺序加入 DtSource, 返回加入的行数</summary>
        public int ImportFile(string filePath)
        {
            // The checkbox tells the reader whether the first line holds captions instead of data.
            DataTable dtFile = ImportDataFromFile.ReadExcelToDataTable(filePath, "", chkHeader.Checked);
            // Columns beyond the shorter of the two tables are ignored: a 6-column file into a
            // 4-column DtSource fills columns 0 to 3.
            int count = Math.Min(dtFile.Columns.Count, DtSource.Columns.Count);
            foreach (DataRow fileRow in dtFile.Rows)
            {
                DataRow row = DtSource.NewRow();
                for (int i = 0; i < count; i++)
                    if (!(fileRow[i] is DBNull) && Convert.ToString(fileRow[i]).Trim().Length > 0) row[i] = Convert.ToString(fileRow[i]).Trim();
                DtSource.Rows.Add(row);
            }
            // Every file row is added, so this equals the number of rows appended.
            return dtFile.Rows.Count;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx|文本文件(*.txt)|*.txt";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                ImportFile(dialog.FileName);
            }
            // Raised only after a file was chosen and imported; cancelling the open dialog returns
            // without raising it and leaves the form open.
            if (ImportDataFileFileComplete != null) ImportDataFileFileComplete(DtSource);
            Close();
        }
    }
}
