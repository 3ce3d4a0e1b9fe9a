/*
 * Small dialog that exports DtSource to a file chosen by the user, through
 * ExportToExcel.WriteTable. Callers set DtSource, IsVisbleExcel and IsWithHeader, then call Init
 * so the header checkbox reflects IsWithHeader, and show the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 导出数据到文件: asks for a file and writes DtSource (Excel sheet or plain text).
    /// </summary>
    public class ExportDataToFileForm : Form
    {
        public DataTable DtSource;
        /// <summary>
        /// When false, the save dialog offers only the text filter.
        /// </summary>
        public bool IsVisbleExcel = true;
        /// <summary>
        /// Read only by Init; after Init, the checkbox is what decides whether captions are
        /// written.
        /// </summary>
        public bool IsWithHeader = true;
        private CheckBox chkHeader;
        private Button btnExport;
        private Button btnClose;

        public ExportDataToFileForm()
        {
            Text = "导出数据";
            ClientSize = new System.Drawing.Size(300, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            chkHeader = new CheckBox();
            chkHeader.Text = "包含列标题";
            chkHeader.Location = new System.Drawing.Point(12, 12);
            btnExport = new Button();
            btnExport.Text = "导出";
            btnExport.Location = new System.Drawing.Point(120, 50);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnClose = new Button();
            btnClose.Text = "关闭";
            btnClose.Location = new System.Drawing.Point(205, 50);
            btnClose.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { chkHeader, btnExport, btnClose });
        }

        public void Init()
        {
            chkHeader.Checked = IsWithHeader;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Without a table the click does nothing and the dialog stays open.
            if (DtSource == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = IsVisbleExcel ? "Excel文件(*.xls)|*.xls|文本文件(*.txt)|*.txt" : "文本文件(*.txt)|*.txt";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // The rows are written the same way whichever filter is picked; only the chosen
                // file name differs.
                ExportToExcel.WriteTable(dialog.FileName, DtSource, chkHeader.Checked);
            }
            // Closes only after a completed export; cancelling the save dialog leaves this form
            // open.
            Close();
        }
    }
}
