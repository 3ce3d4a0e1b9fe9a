/*
 * Copies the non-blank barcodes from DtBarCode into a local BarCodePrint table with one copy each,
 * and shows that table in a grid where only the copy count can be edited. It prints or previews
 * the table one label per page. The caller must set DtBarCode and the goods properties before
 * Init, because Init builds the table. Print resets printIndex and printCopy, and doc_PrintPage
 * advances them from page to page: printIndex picks the row and printCopy counts the copies of
 * that row already printed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 商品条码直接打印: the product's barcodes (DtBarCode, column BarCode: the product's own first,
    /// then its units') in a list with a copy count each; 打印 prints one label per copy with the
    /// product's name, spec, unit and price over the barcode (13/12-digit codes drawn as EAN-13).
    /// </summary>
    public class Base_DirectPrintView : BaseForm
    {
        private DataGridView dgvBarCode;
        private System.Windows.Forms.ToolStrip tsPrint;
        private ToolStripButton tsBtnPrint;
        private ToolStripButton tsBtnPreview;
        private DataTable dtPrint;
        private int printIndex;
        private int printCopy;

        public DataTable DtBarCode { get; set; }
        public int InGoodsID { get; set; }
        public string GoodsID { get; set; }
        public string GoodsName { get; set; }
        public string Spec { get; set; }
        public string ShortName { get; set; }
        public string SalePrice { get; set; }
        public string UnitName { get; set; }
        public string GoodsBarcode { get; set; }

        public Base_DirectPrintView()
        {
            this.Text = "商品条码打印";
            tsPrint = new System.Windows.Forms.ToolStrip();
            tsBtnPrint = new ToolStripButton("打印");
            tsBtnPrint.Name = "tsBtn_Print";
            tsBtnPreview = new ToolStripButton("预览");
            tsBtnPreview.Name = "tsBtn_Preview";
            tsPrint.Items.AddRange(new ToolStripItem[] { tsBtnPrint, tsBtnPreview });
            dgvBarCode = new DataGridView();
            dgvBarCode.Name = "dgvBarCode";
            dgvBarCode.Dock = DockStyle.Fill;
            dgvBarCode.AllowUserToAddRows = false;
            dgvBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(dgvBarCode);
            this.Controls.Add(tsPrint);
            tsBtnPrint.Click += delegate { Print(false); };
            tsBtnPreview.Click += delegate { Print(true); };
        }

        public override void Init()
        {
            base.Init();
            this.TabText = "条码打印-" + GoodsName;
            dtPrint = new DataTable("BarCodePrint");
            dtPrint.Columns.Add("BarCode", typeof(string));
            dtPrint.Columns.Add("PrintCount", typeof(int));
            if (DtBarCode != null)
            {
                foreach (DataRow row in DtBarCode.Rows)
                {
                    // Codes are trimmed and blank ones dropped, so a row of spaces adds nothing.
                    // Each code that is kept starts with 1 copy.
                    string code = QConvert.ToString(row["BarCode"]).Trim();
                    if (code.Length > 0) dtPrint.Rows.Add(code, 1);
                }
            }
            dgvBarCode.DataSource = dtPrint;
            dgvBarCode.Columns["BarCode"].HeaderText = "条码";
            dgvBarCode.Columns["BarCode"].ReadOnly = true;
            dgvBarCode.Columns["PrintCount"].HeaderText = "打印份数";
        }

        private void Print(bool preview)
        {
            // EndEdit commits a copy count still being typed before the table is read.
            dgvBarCode.EndEdit();
            if (dtPrint == null || dtPrint.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("没有可打印的条码！");
                return;
            }
            // The counters restart on every print, so a second print or preview begins again at
            // the first row.
            printIndex = 0;
            printCopy = 0;
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = GoodsID;
            doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
            if (preview)
            {
                PrintPreviewDialog dialog = new PrintPreviewDialog();
                dialog.Document = doc;
                dialog.ShowDialog();
            }
            else
            {
                doc.Print();
            }
        }

        /// <summary>每页一张标签</summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Skips rows whose copies are done, including rows with a count of 0 or less, and
            // resets printCopy for each new row.
            while (printIndex < dtPrint.Rows.Count && printCopy >= QConvert.ToInt32(dtPrint.Rows[printIndex]["PrintCount"]))
            {
                printIndex++;
                printCopy = 0;
            }
            // Ends the job when no row has copies left.
            if (printIndex >= dtPrint.Rows.Count)
            {
                e.HasMorePages = false;
                return;
            }
            string code = QConvert.ToString(dtPrint.Rows[printIndex]["BarCode"]);
            // Text lines start at the top-left margin, and each line moves down by the font height
            // plus 2. Empty properties are skipped without leaving a gap.
            float x = e.MarginBounds.Left, y = e.MarginBounds.Top;
            using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
            {
                foreach (string line in new string[] { GoodsName, Spec, UnitName, SalePrice })
                {
                    if (string.IsNullOrEmpty(line)) continue;
                    e.Graphics.DrawString(line, font, Brushes.Black, x, y);
                    y += font.GetHeight(e.Graphics) + 2;
                }
                // Only all-digit codes of 12 or 13 characters go to the EAN13 encoder, and it
                // receives the first 12 digits, so 1234567890128 is encoded from 123456789012. Any
                // other code is printed as plain text.
                if ((code.Length == 12 || code.Length == 13) && IsDigits(code))
                {
                    Image image = new EAN13().Encode(code.Substring(0, 12));
                    e.Graphics.DrawImage(image, x, y);
                }
                else
                {
                    e.Graphics.DrawString(code, font, Brushes.Black, x, y);
                }
            }
            printCopy++;
            // More pages follow while a later row remains or this row still owes copies. With
            // counts 2 and 1 the pages are row 0, row 0, row 1. On the third call the loop moves
            // to row 1, and after it printCopy is 1, so HasMorePages becomes false.
            e.HasMorePages = printIndex < dtPrint.Rows.Count - 1 || printCopy < QConvert.ToInt32(dtPrint.Rows[printIndex]["PrintCount"]);
        }

        /// <summary>
        /// Also returns true for an empty string, so callers check the length first.
        /// </summary>
        private static bool IsDigits(string value)
        {
            foreach (char c in value)
                if (c < '0' || c > '9') return false;
            return true;
        }
    }
}
