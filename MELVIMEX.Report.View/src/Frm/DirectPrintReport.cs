/*
 * Prints a DataSet as plain text lines, with no preview. ReportLines first flattens the report
 * into a list: the title, then for each table its name, a tab-joined header row and tab-joined
 * data rows. PrintReport then starts a PrintDocument whose PrintPage handler draws from that list.
 * The list and a running index are the state shared across page events, so each page continues
 * where the previous page stopped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Report.View.Frm
{
    /// <summary>
    /// 直接打印: 不预览, 把 Ds 的各表(单头、明细、条码...)按 ReportName 为标题打印到 PrintName 打印机(空 = 默认打印机)。
    /// </summary>
    public class DirectPrintReport : BaseForm
    {
        private int _InObjectID;
        /// <summary>单据内码</summary>
        public int InObjectID
        {
            get { return _InObjectID; }
            set { _InObjectID = value; }
        }

        private string _ReportName = "";
        /// <summary>报表名(打印标题)</summary>
        public string ReportName
        {
            get { return _ReportName; }
            set { _ReportName = value; }
        }

        private DataSet _Ds;
        /// <summary>报表数据</summary>
        public DataSet Ds
        {
            get { return _Ds; }
            set { _Ds = value; }
        }

        private string _PrintName = "";
        /// <summary>打印机名, 空为默认打印机</summary>
        public string PrintName
        {
            get { return _PrintName; }
            set { _PrintName = value; }
        }

        /// <summary>
        /// Filled by PrintReport before printing starts and read by the page handler; _LineIndex is
        /// the next line still to draw.
        /// </summary>
        private List<string> _Lines;
        private int _LineIndex;

        /// <summary>打印</summary>
        public void PrintReport()
        {
            _Lines = ReportLines();
            // Reset on every call, so a second PrintReport starts again from the title line.
            _LineIndex = 0;
            using (PrintDocument printDocument = new PrintDocument())
            {
                printDocument.DocumentName = _ReportName;
                if (!string.IsNullOrEmpty(_PrintName))
                    printDocument.PrinterSettings.PrinterName = _PrintName;
                printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
                // Print raises PrintPage once per page for as long as the handler sets
                // HasMorePages.
                printDocument.Print();
            }
        }

        /// <summary>打印的各行: 标题, 再每张表的表名、列名和数据行</summary>
        private List<string> ReportLines()
        {
            List<string> lines = new List<string>();
            lines.Add(_ReportName);
            // With no DataSet, only the title is printed.
            if (_Ds == null) return lines;
            foreach (DataTable dt in _Ds.Tables)
            {
                lines.Add("");
                lines.Add(dt.TableName);
                List<string> cells = new List<string>();
                foreach (DataColumn dc in dt.Columns)
                    cells.Add(dc.Caption);
                // The header row uses each column's Caption, which falls back to the column name
                // when no caption is set.
                lines.Add(string.Join("\t", cells.ToArray()));
                foreach (DataRow dr in dt.Rows)
                {
                    // The same list is reused for each data row, so it must be cleared first.
                    cells.Clear();
                    foreach (DataColumn dc in dt.Columns)
                        cells.Add(QConvert.ToString(dr[dc]));
                    lines.Add(string.Join("\t", cells.ToArray()));
                }
            }
            return lines;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font("SimSun", 9F))
            {
                float lineHeight = font.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top;
                // Only lines that fit completely above the bottom margin are drawn. For example,
                // with a 15-unit line height, a top margin of 100 and a bottom margin of 130,
                // lines are drawn at 100 and 115 and then the page breaks.
                while (_LineIndex < _Lines.Count && y + lineHeight <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(_Lines[_LineIndex], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += lineHeight;
                    _LineIndex++;
                }
            }
            // Another page is requested only while undrawn lines remain.
            e.HasMorePages = _LineIndex < _Lines.Count;
        }
    }
}
