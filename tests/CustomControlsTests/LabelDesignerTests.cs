// Label designer (002 CustomControls) tests. Compiled once CustomControls is referenced by
// Tests.csproj together with DefineConstants CUSTOMCONTROLS (it needs MELVIMEX.BaseInfo.Logic to build).
#if CUSTOMCONTROLS
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using CustomControls.BarCode;
using CustomControls.DrawItem;
using CustomControls.IO;
using CustomControls.ToolBox;
using Xunit;

namespace Tests.CustomControlsTests
{
    public class LabelDesignerTests
    {
        private static DrawBarcodes Barcode(BarcodeType type, string value)
        {
            DrawBarcodes b = new DrawBarcodes(10, 10);
            b.BarcodeType = type;
            b.ValueText = value;
            b.TextValue.TextValue = b.ValueText;
            b.Rectangle = new Rectangle(10, 10, 98, 60);
            return b;
        }

        private static string Scan(DrawItemBase item)
        {
            using (Bitmap bmp = new Bitmap(1200, 500))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.ScaleTransform(3, 3);
                    item.Draw(g);
                }
                ZXing.BarcodeReader reader = new ZXing.BarcodeReader();
                reader.Options.TryHarder = true;
                reader.Options.AssumeGS1 = true;
                ZXing.Result result = reader.Decode(bmp);
                return result == null ? null : result.Text;
            }
        }

        [Fact]
        public void DesignedLabelIsSavedAndLoadedBack()
        {
            Designer designer = new Designer();
            designer.Items.Add(Barcode(BarcodeType.Code128Auto, "ABC123"));
            QRCode qr = new QRCode(200, 10);
            qr.TextValue.TextValue = "QR-1";
            designer.Items.Add(qr);
            designer.Items.Add(new DrawText(10, 120, "Goods"));
            LabelConfig.PaperRows = 2;
            string file = Path.Combine(Path.GetTempPath(), "label-" + System.Guid.NewGuid() + ".lab");
            InOutPut.SaveFile(designer, file);
            LabelConfig.PaperRows = 1;

            Designer loaded = new Designer();
            Assert.True(InOutPut.OpenFile(loaded, file));
            File.Delete(file);

            Assert.Equal(3, loaded.Items.Count);
            Assert.Equal("ABC123", ((DrawBarcodes)loaded.Items[0]).ValueText);
            Assert.Equal("QR-1", ((QRCode)loaded.Items[1]).TextValue.TextValue);
            Assert.Equal(2, LabelConfig.PaperRows);
        }

        /// <summary>A label file that holds a type labels do not use (here a DataSet among the data source's parameters) is
        /// refused, when opened and when previewed; the error box that reports it is closed.</summary>
        [Fact]
        public void LabelFileHoldingATypeLabelsDoNotUseIsRefused()
        {
            Designer designer = new Designer();
            designer.Items.Add(new DrawText(10, 10, "Goods"));
            DataSourceEntity before = LabelConfig.DataSourceObject;
            DataSourceEntity source = new DataSourceEntity();
            source.OleDbParameter["filter"] = new DataSet("NotALabel");
            LabelConfig.DataSourceObject = source;
            string file = Path.Combine(Path.GetTempPath(), "label-" + Guid.NewGuid() + ".lab");
            System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 200 };
            close.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f is CustomControls.Control.frmMessage).ToList())
                    box.Close();
            };
            try
            {
                InOutPut.SaveFile(designer, file);
                close.Start();
                Assert.False(InOutPut.OpenFile(new Designer(), file));
                Assert.Null(InOutPut.GetFilePreviewImage(file));
            }
            finally
            {
                close.Dispose();
                File.Delete(file);
                LabelConfig.DataSourceObject = before;
            }
        }

        [Theory]
        [InlineData(BarcodeType.Code128Auto, "ABC123", "ABC123")]
        [InlineData(BarcodeType.CodeEAN8, "1234567", "12345670")]
        [InlineData(BarcodeType.CodeEAN13, "690123456789", "6901234567892")]
        [InlineData(BarcodeType.CodeUPC_A, "69212345678", "692123456781")]
        [InlineData(BarcodeType.CodeCodabar, "1234567", "1234567")]
        [InlineData(BarcodeType.Code39, "LABEL1", "LABEL1")]
        [InlineData(BarcodeType.Code128B, "A,B?", "A,B?")]
        [InlineData(BarcodeType.CodeEAN128Auto, "10AB,c", "]C110AB,c")]
        public void BarcodeIsDrawnAsAScannableSymbolWithItsCheckDigit(BarcodeType type, string value, string scanned)
        {
            Assert.Equal(scanned, Scan(Barcode(type, value)));
        }

        [Fact]
        public void TwoDimensionalCodesAreDrawnScannable()
        {
            QRCode qr = new QRCode(10, 10);
            qr.TextValue.TextValue = "Hello QR";
            PDF417 pdf = new PDF417(10, 10);
            pdf.TextValue.TextValue = "Hello PDF";
            Assert.Equal("Hello QR", Scan(qr));
            Assert.Equal("Hello PDF", Scan(pdf));
        }

        [Fact]
        public void PrintedPagePlacesOneLabelPerCellUntilTheDataEnds()
        {
            LabelConfig.PaperRows = 2;
            LabelConfig.PaperColumns = 2;
            LabelConfig.PrintLabelSequence = 0;
            LabelConfig.LabelSize = new SizeF(40, 20);
            LabelConfig.LabelToLabelMarginsH = 10;
            LabelConfig.LabelToLabelMarginsV = 10;
            DrawItemList items = new DrawItemList();
            DrawRotateRect block = new DrawRotateRect(0, 0, 40, 20);
            block.FillColor = Color.Black;
            items.Add(block);
            using (Bitmap page = new Bitmap(100, 60))
            {
                int next;
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    next = Designer.DrawPage(g, items, 0, 3);
                }
                Assert.Equal(3, next);
                Assert.Equal(Color.Black.ToArgb(), page.GetPixel(20, 10).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), page.GetPixel(70, 10).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), page.GetPixel(20, 40).ToArgb());
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(70, 40).ToArgb());
            }
            LabelConfig.PaperRows = 1;
            LabelConfig.PaperColumns = 1;
        }

        [Fact]
        public void SerialNumberAdvancesOnlyWhenANewRowIsPrinted()
        {
            DataTable vars = LabelConfig.CreateVariableTable();
            vars.Rows.Add("SN", "A", "", "10", "1000", "254", "1", "0", "1", "", "Z", "4", "0");
            LabelConfig.VariableTable = vars;

            Assert.Equal("A00FEZ", Utility.GetSerialNo("SN", false, 0));
            Assert.Equal("254", vars.Rows[0]["NowValue"].ToString());
            Assert.Equal("A00FEZ", Utility.GetSerialNo("SN", true, 0));
            Assert.Equal("255", vars.Rows[0]["NowValue"].ToString());
            Utility.GetSerialNo("SN", true, 0);
            Assert.Equal("255", vars.Rows[0]["NowValue"].ToString());
            Assert.Equal("A00FFZ", Utility.GetSerialNo("SN", true, 1));
            Assert.Equal("-000", Utility.GetSerialNo("missing", true, 0));
        }

        [Fact]
        public void PrintingStopsAtASerialNumberPastItsEndValue()
        {
            DataTable vars = LabelConfig.CreateVariableTable();
            vars.Rows.Add("SN", "", "", "1", "5", "6", "1", "0", "0", "", "", "1", "0");
            LabelConfig.VariableTable = vars;
            DrawBarcodes b = Barcode(BarcodeType.Code128B, "X");
            b.TextValue.TextType = ValueTextType.Variable;
            b.TextValue.VariableName = "SN";
            b.DrawToPrinter = true;
            Assert.Throws<QLabelException>(() => b.GetValueText());
        }

        [Fact]
        public void ImageFromAFileIsDrawn()
        {
            string file = Path.Combine(Path.GetTempPath(), "image-" + Guid.NewGuid() + ".png");
            using (Bitmap black = new Bitmap(20, 20))
            {
                using (Graphics g = Graphics.FromImage(black))
                    g.Clear(Color.Black);
                black.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            DrawImage image = new DrawImage(0, 0, 20, 20);
            image.ImageFrom = ImageSource.File;
            image.ImageFileName = file;
            using (Bitmap page = new Bitmap(40, 40))
            {
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    image.Draw(g);
                }
                File.Delete(file);
                Assert.Equal(Color.Black.ToArgb(), page.GetPixel(10, 10).ToArgb());
            }
        }

        [Fact]
        public void BarcodePrintedAsABitmapKeepsItsSizeAtThePrintDpi()
        {
            string jobs = Environment.GetEnvironmentVariable("PRINTER_STANDIN_JOBS") ?? "/var/tmp/printer-standin/jobs";
            string value = "DPI" + DateTime.Now.Ticks % 100000000;
            Designer designer = new Designer();
            DrawBarcodes bitmapBarcode = Barcode(BarcodeType.Code128B, "AB12");
            bitmapBarcode.ShowText = false;
            designer.Items.Add(bitmapBarcode);
            designer.Items.Add(Barcode(BarcodeType.Code128Auto, value));
            bool before = LabelConfig.PrintByScript;
            int dpi = LabelConfig.PrintDpi;
            LabelConfig.PrintByScript = true;
            LabelConfig.PrintDpi = 203;
            int height = (int)Math.Round(bitmapBarcode.BarcodeRectangle.Height * 203f / CommonSettings._Dpi);
            try { designer.PrintPage(1); }
            finally { LabelConfig.PrintByScript = before; LabelConfig.PrintDpi = dpi; }

            string job = null;
            for (int i = 0; i < 50 && job == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                job = Directory.Exists(jobs) ? Directory.GetFiles(jobs, "job-*.prn").FirstOrDefault(f => File.ReadAllText(f).Contains(value)) : null;
            }
            Assert.NotNull(job);
            string[] script = File.ReadAllText(job).Split('\n');
            File.Delete(job);
            Assert.Contains(script, l => l.StartsWith("BITMAP ") && l.Split(',')[3] == height.ToString());
        }

        /// <summary>A click on one of the toolbox's tool buttons makes that button's tool the selected one and tells ToolChanged once.</summary>
        [Fact]
        public void ToolButtonClickSelectsItsToolAndTellsToolChangedOnce()
        {
            Type boxType = typeof(Designer).Assembly.GetType("CustomControls.Control.DrawToolBox");
            using (ToolStrip box = (ToolStrip)Activator.CreateInstance(boxType, true))
            {
                foreach (Type tool in new[] { typeof(ToolPointer), typeof(ToolBarcode), typeof(ToolQrCode) })
                {
                    ToolStripButton button = new ToolStripButton(tool.Name);
                    button.Tag = tool;
                    button.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), box, "tsb_Click");
                    box.Items.Add(button);
                }
                int changed = 0;
                boxType.GetEvent("ToolChanged").AddEventHandler(box, (EventHandler)delegate { changed++; });

                box.Items[2].PerformClick();

                Assert.Equal(1, changed);
                Assert.IsType<ToolQrCode>(boxType.GetProperty("SelectTool").GetValue(box));
            }
        }

        [Fact]
        public void ItemOutsideTheLabelIsMarkedOutOfRange()
        {
            DrawRotateRect inside = new DrawRotateRect(5, 5, 20, 20);
            DrawRotateRect outside = new DrawRotateRect(90, 5, 20, 20);
            Utility.UpdateItemStatus(inside, 100, 50);
            Utility.UpdateItemStatus(outside, 100, 50);
            Assert.False(inside.OutOfRange);
            Assert.True(outside.OutOfRange);
        }

        /// <summary>
        /// The job: a label drawn with the designer's tools, saved, loaded and printed by script (001's TSC script through
        /// PrintAPI) reaches the printer stand-in (stubs/printer, 127.0.0.1:9100, started by .ci/run), which keeps the script.
        /// </summary>
        [Fact]
        public void LabelDesignedSavedLoadedAndPrintedReachesThePrinterAsATscScript()
        {
            string jobs = Environment.GetEnvironmentVariable("PRINTER_STANDIN_JOBS") ?? "/var/tmp/printer-standin/jobs";
            string value = "JOB" + DateTime.Now.Ticks % 100000000;
            Designer designer = new Designer();
            new ToolText(null, "Goods").OnMouseDown(designer, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            new ToolBarcode().OnMouseDown(designer, new MouseEventArgs(MouseButtons.Left, 1, 10, 60, 0));
            ((DrawBarcodes)designer.Items[1]).TextValue.TextValue = value;
            new ToolQrCode().OnMouseDown(designer, new MouseEventArgs(MouseButtons.Left, 1, 200, 10, 0));
            ((QRCode)designer.Items[2]).TextValue.TextValue = value;
            string file = Path.Combine(Path.GetTempPath(), "label-" + Guid.NewGuid() + ".lab");
            InOutPut.SaveFile(designer, file);

            Designer loaded = new Designer();
            Assert.True(InOutPut.OpenFile(loaded, file));
            File.Delete(file);
            bool before = LabelConfig.PrintByScript;
            LabelConfig.PrintByScript = true;
            try { loaded.PrintPage(2); }
            finally { LabelConfig.PrintByScript = before; }

            string job = null;
            for (int i = 0; i < 50 && job == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                job = Directory.Exists(jobs) ? Directory.GetFiles(jobs, "job-*.prn").FirstOrDefault(f => File.ReadAllText(f).Contains(value)) : null;
            }
            Assert.NotNull(job);
            string[] script = File.ReadAllText(job).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            File.Delete(job);
            Assert.Equal(new[] { "SIZE 100 mm,60 mm", "DIRECTION 0", "REFERENCE 0,0" }, script.Take(3));
            Assert.Contains(script, l => l.StartsWith("BARCODE ") && l.EndsWith(",\"128\",85,0,0,3,6,\"" + value + "\""));
            Assert.Equal(new[] { "PRINT 1,2", "CLS" }, script.Skip(script.Length - 2));
        }
    }
}
#endif
