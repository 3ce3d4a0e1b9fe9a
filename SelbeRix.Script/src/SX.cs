/*
 * Builds a printer command stream from the items in LabelItems and passes it to Print in pieces.
 * EncodeScript first has the Windows driver print an empty page to a file, keeps that file's setup
 * lines (rewriting the width and length lines from LabelConfig), and sends them once as a
 * template. It then walks the sheet grid label by label. PrintLabel writes a position line for
 * each label into the shared MemoryStream ms, then one entry per item; most items become one-bit
 * bitmaps through GetBitMapScript and GetBytes, while some barcodes and barcode texts become text
 * commands. Each pass over the grid ends with a P1 line and is sent with one Print call, and
 * currentRowIndex picks the data row bound to each label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.IO;
using CustomControls.Script;
using CustomControls;
using CustomControls.BarCode;
using System.ComponentModel;
using CustomControls.DrawItem;

namespace SelbeRix.Script
{
    /// <summary>
    /// Script encoder whose helpers share state through fields. ms, bytescript and currentRowIndex
    /// must be set by EncodeScript before PrintLabel or any of the script helpers run.
    /// </summary>
    public class SX : ScriptBase
    {
        /// <summary>
        /// Scratch byte buffer reused by EncodeScript, PrintLabel and GetBitMapScript. Each of them
        /// assigns it just before writing it, so its content only matters between that assignment
        /// and the following write.
        /// </summary>
        private byte[] bytescript;
        /// <summary>
        /// Buffer for the current pass over the sheet. Every script helper appends to it, so it
        /// must exist before PrintLabel is called; EncodeScript creates it before the loop and
        /// again after each Print.
        /// </summary>
        MemoryStream ms;
        /// <summary>
        /// Data source row for the label being generated. It starts at StartNum, grows by one after
        /// each placed label, and is copied into the RowIndex of each cloned data-bound item.
        /// </summary>
        int currentRowIndex = 0;
        List<string> settings = new List<string>();
        /// <summary>
        /// Number of labels already placed in this run; the grid loops stop as soon as it equals
        /// LabelCount.
        /// </summary>
        int hasPrintCount = 0;
        /// <summary>
        /// Colour handed from GetStringBitMap to DrawLabelFillRectangle, set just before each fill
        /// call: white for reversed text, black otherwise.
        /// </summary>
        Color fillTextColor = Color.Black;

        #region EncodeScirpt
        /// <summary>
        /// Entry point of the encoder. With no label items it returns before touching the printer.
        /// Otherwise it writes the driver template to disk, calls StartPrint, sends the filtered
        /// template, sends the labels one sheet per Print call, and finally calls EndPrint.
        /// </summary>
        protected override void EncodeScript()
        {
            if (LabelItems.Count <= 0)
                return;

            #region 生成打印脚本

            // Driver output goes to this fixed file in the application's startup folder, is
            // overwritten on each run, and is read back below.
            string file = Application.StartupPath + "\\sx.txt";
            PrintDocument pd = new PrintDocument();
            // The page handler draws nothing, so the file holds only what the driver writes for a
            // blank page; those lines are used as the template.
            pd.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
            };
            // 如果不指定PrinterName属性为空 则无法打印
            pd.DefaultPageSettings.PrinterSettings.PrinterName = PrintName;
            // StandardPrintController renders pages without showing a status dialog, so writing
            // the template stays silent.
            pd.PrintController = new StandardPrintController();
            pd.DocumentName = "YNC printting document";
            // With PrintToFile and PrintFileName set, the driver's raw output lands in the file
            // instead of going to the printer; Print returns after the file is written, so it can
            // be read right away.
            pd.PrinterSettings.PrintToFile = true;
            pd.PrinterSettings.PrintFileName = file;
            pd.Print();

            StartPrint();

            StringBuilder sb = new StringBuilder();
            // The driver file is read line by line; Peek returns -1 at the end of the stream,
            // which ends the loop.
            FileStream fs = File.Open(file, System.IO.FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            while (sr.Peek() > 0)
            {
                string scriptline = sr.ReadLine();
                // SOT, SOB and SM lines from the driver are dropped: the SOT or SOB line is
                // appended again below according to Rotation180, and PrintLabel writes its own SM
                // line for every label.
                if (scriptline.Equals("SOT") || scriptline.StartsWith("SM") || scriptline.Equals("SOB"))
                {
                    continue;
                }

                if (scriptline.StartsWith("SW"))
                {
                    // The width line is rebuilt from the PW setting through Common.MMtoPoint and
                    // PrintPoint. float.Parse uses the current culture, so the setting must be
                    // written in that culture's number format.
                    sb.AppendLine(string.Format("SW{0}", Common.MMtoPoint(float.Parse(LabelConfig.LabelSettings["PW"]), PrintPoint)));
                    continue;
                }

                if (scriptline.StartsWith("SL"))
                {
                    // Everything from the first comma onwards is kept, and only the leading value
                    // is replaced. A line starting with SL but holding no comma makes IndexOf
                    // return -1, and Substring then throws.
                    string valuetext = scriptline.Substring(scriptline.IndexOf(','));
                    // The printable height is the page height less the top and bottom margins; for
                    // example PH 40, TM 2 and BM 3 give 35, which is then converted like the
                    // width.
                    float printheight = float.Parse(LabelConfig.LabelSettings["PH"]) - float.Parse(LabelConfig.LabelSettings["TM"]) - float.Parse(LabelConfig.LabelSettings["BM"]);
                    sb.AppendLine(string.Format("SL{0}{1}", Common.MMtoPoint(printheight, PrintPoint), valuetext));
                    continue;
                }

                // Copying stops at the driver's own P1 line, so the template never prints by
                // itself; a P1 line with Copys is sent after each sheet instead.
                if (scriptline.Equals("P1"))
                    break;

                sb.AppendLine(scriptline);
            }

            // The SOT or SOB line is placed at the end of the template, after all kept driver
            // lines.
            if (LabelConfig.Rotation180)
                sb.AppendLine("SOB");
            else
                sb.AppendLine("SOT");

            // Both the reader and the stream are closed before the labels are sent, so the file is
            // not held open during the run.
            sr.Close();
            fs.Close();
            sr.Dispose();
            fs.Dispose();

            #region 打印模板
            // The counters are reset on every call, so repeated runs start again at StartNum with
            // no labels placed.
            currentRowIndex = StartNum;
            hasPrintCount = 0;
            // The template goes out in its own Print call, ahead of any label data.
            bytescript = Encoding.ASCII.GetBytes(sb.ToString());
            Print(bytescript);
            bytescript = null;
            #endregion

            // A fresh buffer for the first sheet; PrintLabel and every helper append to it.
            ms = new MemoryStream();

            // Each turn of this loop is one pass over the sheet grid. printcount rises once per
            // placed label, so the loop ends once LabelCount labels are placed. For example, with
            // LabelCount 3 on a sheet of 2 columns and 1 row, the first pass places two labels,
            // and the second places one and then stops. With LabelCount 0 the loop body never runs
            // and only the template is sent.
            for (int printcount = 0; printcount < LabelCount; )
            {
                if (hasPrintCount == LabelCount)
                    break;
                #region 打印内容
                // A PrintLabelSequence of 0 fills the sheet row by row, going across the columns
                // within each row; any other value fills it column by column.
                if (LabelConfig.PrintLabelSequence == 0)
                {
                    for (int ry = 0; ry < LabelConfig.PaperRows; ry++)
                    {
                        int tmp_ry = ry;
                        // Start positions 2 and 3 count rows from the bottom; for example, with 4
                        // rows, ry 0 maps to row 3.
                        if (LabelConfig.PrintLabelStartPosition == 2 || LabelConfig.PrintLabelStartPosition == 3)
                            tmp_ry = LabelConfig.PaperRows - 1 - ry;

                        for (int rx = 0; rx < LabelConfig.PaperColumns; rx++)
                        {
                            // The check comes before printing, so no label beyond LabelCount is
                            // placed even in the middle of a row.
                            if (hasPrintCount == LabelCount)
                                break;

                            int tmp_rx = rx;
                            // Start positions 1 and 3 count columns from the right; with 3
                            // columns, rx 0 maps to column 2. Position 3 thus starts at the
                            // bottom-right corner.
                            if (LabelConfig.PrintLabelStartPosition == 1 || LabelConfig.PrintLabelStartPosition == 3)
                                tmp_rx = LabelConfig.PaperColumns - 1 - rx;

                            // The collection's RowIndex is set as well as the per-item clones that
                            // PrintLabel makes from currentRowIndex.
                            LabelItems.RowIndex = currentRowIndex;
                            PrintLabel(tmp_rx, tmp_ry);

                            printcount++;
                            if (hasPrintCount == LabelCount)
                                break;

                            // Only after a label is written do the data row and the placed count
                            // advance, so the next label reads the next row.
                            currentRowIndex++;
                            hasPrintCount++;
                        }

                        if (hasPrintCount == LabelCount)
                            break;
                    }
                }
                else
                {
                    // Column-major order: the same mirroring rules as above, with the loops
                    // swapped so that each column is filled top to bottom before the next.
                    for (int rx = 0; rx < LabelConfig.PaperColumns; rx++)
                    {
                        int tmp_rx = rx;
                        if (LabelConfig.PrintLabelStartPosition == 1 || LabelConfig.PrintLabelStartPosition == 3)
                            tmp_rx = LabelConfig.PaperColumns - 1 - rx;

                        for (int ry = 0; ry < LabelConfig.PaperRows; ry++)
                        {
                            if (hasPrintCount == LabelCount)
                                break;

                            int tmp_ry = ry;
                            if (LabelConfig.PrintLabelStartPosition == 2 || LabelConfig.PrintLabelStartPosition == 3)
                                tmp_ry = LabelConfig.PaperRows - 1 - ry;

                            LabelItems.RowIndex = currentRowIndex;
                            PrintLabel(tmp_rx, tmp_ry);

                            printcount++;
                            if (hasPrintCount == LabelCount)
                                break;

                            currentRowIndex++;
                            hasPrintCount++;
                        }

                        if (hasPrintCount == LabelCount)
                            break;
                    }
                }
                #endregion

                // The sheet is closed with a P1 line carrying Copys; the whole buffer is sent in
                // one Print call and replaced, so each sheet is sent as its own piece.
                sb = new StringBuilder();
                sb.AppendLine("P1," + Copys);
                bytescript = Encoding.ASCII.GetBytes(sb.ToString());
                ms.Write(bytescript, 0, bytescript.Length);

                Print(ms.ToArray());
                ms = new MemoryStream();
            }
            // After the loop the buffer is the empty one created after the last Print, so closing
            // it drops nothing.
            ms.Flush();
            ms.Close();
            #endregion

            // EndPrint runs once, after every sheet has been sent.
            EndPrint();
        }
        #endregion

        #region 生成打印脚本
        /// <summary>
        /// Places one label at grid cell (rx, ry), given in millimetres. Its offset is the cell
        /// index times the label size, plus the left or top margin, plus one gap per preceding
        /// column or row. For example, rx 2 with LW 30, LM 1 and MH 2 gives 2*30 + 1 + 2*2 = 65.
        /// The label then emits every item.
        /// </summary>
        private void PrintLabel(int rx, int ry)
        {
            float scriptX = rx * float.Parse(LabelConfig.LabelSettings["LW"]) + float.Parse(LabelConfig.LabelSettings["LM"]);
            float scriptY = ry * float.Parse(LabelConfig.LabelSettings["LH"]) + float.Parse(LabelConfig.LabelSettings["TM"]);

            if (ry > 0)
                scriptY += float.Parse(LabelConfig.LabelSettings["MV"]) * ry;

            if (rx > 0)
                scriptX += float.Parse(LabelConfig.LabelSettings["MH"]) * rx;

            string position = "SM{0},{1}\r\n";
            // Both offsets are multiplied by PrintPoint and rounded with Math.Round's default
            // round-half-to-even. The format string uses only its first two arguments.
            bytescript = Encoding.ASCII.GetBytes(string.Format(position, (int)Math.Round(scriptX * PrintPoint, 0), (int)Math.Round(scriptY * PrintPoint), 0));
            ms.Write(bytescript, 0, bytescript.Length);

            // Each item is cloned before it is used, so binding it to a data row and moving its
            // rectangle in the helpers leave the layout's own items untouched. Only barcodes,
            // images, text, DataMatrix, QR and PDF417 items get DataSource and RowIndex; items
            // with any other TypeName are skipped.
            for (int l = 0; l < LabelItems.Count; l++)
            {
                switch (LabelItems[l].TypeName)
                {
                    case ObjectType.BarCode:
                        DrawBarcodes barcodes = (LabelItems[l].Clone() as DrawBarcodes);
                        barcodes.DataSource = LabelItems.DataSource;
                        barcodes.RowIndex = currentRowIndex;
                        GetBarCodeScript(barcodes);
                        break;
                    case ObjectType.Ellipse:
                        DrawEllipse ellipse = (LabelItems[l].Clone() as DrawEllipse);
                        EllipseScript(ellipse);
                        break;
                    case ObjectType.Image:
                        DrawImage image = (LabelItems[l].Clone() as DrawImage);
                        image.DataSource = LabelItems.DataSource;
                        image.RowIndex = currentRowIndex;
                        ImageScript(image);
                        break;
                    case ObjectType.Line:
                        LineScript(LabelItems[l].Clone() as DrawLine);
                        break;
                    case ObjectType.Rectangle:
                        RectangleScript(LabelItems[l].Clone() as DrawRotateRect);
                        break;
                    case ObjectType.Rhombus:
                        RhombusScript(LabelItems[l].Clone() as DrawPolygon);
                        break;
                    case ObjectType.Text:
                        DrawText drawText = LabelItems[l].Clone() as DrawText;
                        drawText.DataSource = LabelItems.DataSource;
                        drawText.RowIndex = currentRowIndex;
                        GetTextScript(drawText);
                        break;
                    case ObjectType.DataMatrix:
                        DataMatrix datamatrix = (LabelItems[l].Clone() as DataMatrix);
                        datamatrix.DataSource = LabelItems.DataSource;
                        datamatrix.RowIndex = currentRowIndex;
                        GetDataMatrixScript(datamatrix);
                        break;
                    case ObjectType.QRCode:
                        QRCode qrcode = (LabelItems[l].Clone() as QRCode);
                        qrcode.DataSource = LabelItems.DataSource;
                        qrcode.RowIndex = currentRowIndex;
                        GetQRCodeScript(qrcode);
                        break;
                    case ObjectType.PDF417:
                        PDF417 pdf417 = (LabelItems[l].Clone() as PDF417);
                        pdf417.DataSource = LabelItems.DataSource;
                        pdf417.RowIndex = currentRowIndex;
                        GetPDF417Script(pdf417);
                        break;
                }
            }

            // Progress is reported once per label, after all of its items are written.
            base.ReportPrintProcess();
        }

        /// <summary>
        /// Resolves the value, sets the print DPI, and renders the symbol into a white bitmap of
        /// the calculated size. The page position is read from Rectangle before Rectangle is moved
        /// to the origin for drawing; reversing that order would place every symbol at 0,0.
        /// </summary>
        private void GetPDF417Script(PDF417 pdf417)
        {
            pdf417.GetValueText();
            pdf417.SetDPI(LabelConfig.PrintDpi);
            Size pdf417size = pdf417.CalculateSize();
            int bitmapwidth = pdf417size.Width;
            int bitmaphieght = pdf417size.Height;
            int scriptX = Common.PixeltoPoint(pdf417.Rectangle.X, PrintPoint);
            int scriptY = Common.PixeltoPoint(pdf417.Rectangle.Y, PrintPoint);

            Bitmap bitmap = new Bitmap(bitmapwidth, bitmaphieght, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            bitmap.SetResolution(LabelConfig.PrintDpi, LabelConfig.PrintDpi);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);
            pdf417.Rectangle = new Rectangle(0, 0, bitmapwidth, bitmaphieght);
            pdf417.Draw(g);
            GetBitMapScript(bitmap, scriptX, scriptY);
            g.Dispose();
            bitmap.Dispose();
        }

        /// <summary>
        /// Same render-to-bitmap sequence as PDF417: value, DPI, size, position captured from the
        /// item's rectangle, then drawing at the origin of a white bitmap.
        /// </summary>
        private void GetDataMatrixScript(DataMatrix datamatrix)
        {
            datamatrix.GetValueText();
            datamatrix.SetDPI(LabelConfig.PrintDpi);
            Size datamatrixsize = datamatrix.CalculateSize();
            int bitmapwidth = datamatrixsize.Width;
            int bitmaphieght = datamatrixsize.Height;
            int scriptX = Common.PixeltoPoint(datamatrix.Rectangle.X, PrintPoint);
            int scriptY = Common.PixeltoPoint(datamatrix.Rectangle.Y, PrintPoint);

            Bitmap bitmap = new Bitmap(bitmapwidth, bitmaphieght, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            bitmap.SetResolution(LabelConfig.PrintDpi, LabelConfig.PrintDpi);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);
            datamatrix.Rectangle = new Rectangle(0, 0, bitmapwidth, bitmaphieght);
            datamatrix.Draw(g);
            GetBitMapScript(bitmap, scriptX, scriptY);
            g.Dispose();
            bitmap.Dispose();
        }

        /// <summary>
        /// Same render-to-bitmap sequence as the other two-dimensional symbols, with the position
        /// taken from the item's rectangle before it is reset.
        /// </summary>
        private void GetQRCodeScript(QRCode qrcode)
        {
            qrcode.GetValueText();
            qrcode.SetDPI(LabelConfig.PrintDpi);
            Size qrcodesize = qrcode.CalculateSize();
            int bitmapwidth = qrcodesize.Width;
            int bitmapheight = qrcodesize.Height;
            int scriptX = Common.PixeltoPoint(qrcode.Rectangle.X, PrintPoint);
            int scriptY = Common.PixeltoPoint(qrcode.Rectangle.Y, PrintPoint);

            Bitmap bitmap = new Bitmap(bitmapwidth, bitmapheight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            bitmap.SetResolution(LabelConfig.PrintDpi, LabelConfig.PrintDpi);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);
            qrcode.Rectangle = new Rectangle(0, 0, bitmapwidth, bitmapheight);
            qrcode.Draw(g);
            GetBitMapScript(bitmap, scriptX, scriptY);
            g.Dispose();
            bitmap.Dispose();
        }

        /// <summary>
        /// Rhombus shapes are drawn into a bitmap enlarged from screen pixels to print dots, and
        /// placed at their rectangle's corner converted with PrintPoint.
        /// </summary>
        private void RhombusScript(DrawPolygon polygon)
        {
            int scriptX = Common.PixeltoPoint(polygon.Rectangle.X, PrintPoint);
            int scriptY = Common.PixeltoPoint(polygon.Rectangle.Y, PrintPoint);
            // The size is scaled by PrintDpi / _Dpi in floating point and rounded. For example
            // 300 / 96 gives 3.125.
            int bitmapwidth = (int)Math.Round(polygon.Rectangle.Width * (float)LabelConfig.PrintDpi / CommonSettings._Dpi);
            int bitmapheight = (int)Math.Round(polygon.Rectangle.Height * (float)LabelConfig.PrintDpi / CommonSettings._Dpi);

            // Bitmap(width, height) creates a 32bpp ARGB image; it is cleared to white so undrawn
            // areas pack as zero bits.
            Bitmap bitmap = new Bitmap(bitmapwidth, bitmapheight);
            bitmap.SetResolution(LabelConfig.PrintDpi, LabelConfig.PrintDpi);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.White);
            // The line width is scaled by the truncated integer factor PrintDpi / _Dpi so that
            // strokes keep their proportion in the enlarged bitmap.
            polygon.LineWidth = polygon.LineWidth * (LabelConfig.PrintDpi / CommonSettings._Dpi);
            // The rectangle is moved to the origin only after the position was taken, so the
            // polygon fills the new bitmap.
            polygon.Rectangle = new Rectangle(0, 0, bitmapwidth, bitmapheight);
            polygon.Draw(g);
            GetBitMapScript(bitmap, scriptX, scriptY);
            bitmap.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Rectangles share the generic path, which lets the item render itself at the print DPI.
        /// </summary>
        private void RectangleScript(DrawRotateRect drect)
        {
            BitmapScriptGenerator(drect);
        }

        /// <summary>
        /// DrawEllipse is passed where a DrawRotateRect is expected, so ellipses take the same
        /// bitmap path as rectangles.
        /// </summary>
        private void EllipseScript(DrawEllipse ellipse)
        {
            BitmapScriptGenerator(ellipse);
        }

        /// <summary>
        /// Shared path for items derived from DrawRotateRect, which covers rectangles, ellipses,
        /// text and images here. The position comes from Bounds through PixeltoPoint, and the item
        /// renders its own bitmap at PrintDpi.
        /// </summary>
        private void BitmapScriptGenerator(DrawRotateRect dib)
        {
            int scriptX = Common.PixeltoPoint(dib.Bounds.X, PrintPoint);
            int scriptY = Common.PixeltoPoint(dib.Bounds.Y, PrintPoint);
            Bitmap bitmap = dib.GetBitmap(LabelConfig.PrintDpi);
            GetBitMapScript(bitmap, scriptX, scriptY);
            bitmap.Dispose();
        }

        private void LineScript(DrawLine line)
        {
            // The extreme points are captured before the start and end points are replaced below,
            // so the placement uses the line's original geometry.
            Point mixpoint = line.MinPoint();
            Point maxpoint = line.MaxPoint();
            // PrintDpi / _Dpi in floating point, as in the other DPI conversions.
            float zoom = (float)LabelConfig.PrintDpi / CommonSettings._Dpi;

            Size size;
            // A first bitmap supplies the surface on which the line is drawn after its points and
            // Zoom are updated; the bitmap from the second GetBitmap call, after those changes, is
            // what gets encoded.
            Bitmap bitmap = line.GetBitmap(LabelConfig.PrintDpi, out size);
            Graphics g = Graphics.FromImage(bitmap);
            line.StartPoint = line.NewStartPoint;
            line.EndPoint = line.NewEndPoint;
            line.Zoom = zoom;
            line.Draw(g);
            bitmap = line.GetBitmap(LabelConfig.PrintDpi, out size);
            // Unlike the other items, the offset is scaled by zoom rather than
            // Common.PixeltoPoint. For example, with a minimum point of (50,40), a size of (2,2)
            // and a zoom of 3.125, the offset becomes (150, 118.75), which rounds to 119.
            GetBitMapScript(bitmap, (int)Math.Round((mixpoint.X - size.Width) * zoom), (int)Math.Round((mixpoint.Y - size.Height) * zoom));
            bitmap.Dispose();

        }

        /// <summary>
        /// Resolves the barcode value and, when ShowText is set, writes its human-readable text
        /// first. EAN-13, EAN-8, UPC-A, UPC-E0 and EAN-128 Auto are rendered as bitmaps; every
        /// other type becomes a single B1 command line.
        /// </summary>
        private void GetBarCodeScript(DrawBarcodes barcodes)
        {
            barcodes.GetValueText();

            if (barcodes.ShowText)
            {
                GetBarcodeTextScript(barcodes);
            }

            switch (barcodes.BarcodeType)
            {
                case BarcodeType.CodeEAN13:
                case BarcodeType.CodeUPC_A:
                case BarcodeType.CodeUPC_E0:
                case BarcodeType.CodeEAN128Auto:
                    GetBarcodeBitmap(barcodes);
                    break;
                case BarcodeType.CodeEAN8:
                    GetBarcodeBitmap(barcodes);
                    break;
                default:
                    {
                        // The anchor corner depends on rotation (see GetRXvalue and GetRYvalue),
                        // then is converted with PrintPoint.
                        int scriptX = Common.PixeltoPoint(GetRXvalue((int)barcodes.BarRotation, barcodes.BarcodeRectangle), PrintPoint);
                        int scriptY = Common.PixeltoPoint(GetRYvalue((int)barcodes.BarRotation, barcodes.BarcodeRectangle), PrintPoint);
                        int height = 0;
                        // The bar height runs along the bars: the rectangle's height at 0 and 180
                        // degrees, and its width at 90 and 270, where the rectangle is turned on
                        // the page.
                        switch (barcodes.BarRotation)
                        {
                            case RotationAngle.Rotation0:
                            case RotationAngle.Rotation180:
                                height = Common.PixeltoPoint(barcodes.BarcodeRectangle.Height, PrintPoint);
                                break;
                            case RotationAngle.Rotation90:
                            case RotationAngle.Rotation270:
                                height = Common.PixeltoPoint(barcodes.BarcodeRectangle.Width, PrintPoint);
                                break;
                        }
                        string barcodename = GetBarcodeName(barcodes);
                        // The rotation field is the angle's numeric value divided by 90, so it is
                        // 0 to 3 for the four RotationAngle cases.
                        int rotation = (int)barcodes.BarRotation / 90;
                        // The narrow bar is MinBarWidth plus one, and the wide bar is that times
                        // BarRatio, rounded half to even. For example, MinBarWidth 1 with ratio
                        // 2.5 gives 2 and 5, while ratio 2.25 gives 4.5, which rounds to 4.
                        int NarrowBarWidth = barcodes.MinBarWidth + 1;
                        int WideBarWidth = (int)Math.Round((barcodes.MinBarWidth + 1) * barcodes.BarRatio, 0);


                        // The value is wrapped in single quotes, so FormatScriptText escapes any
                        // quotes and backslashes inside it. The eighth field is always written as
                        // 0.
                        string BarcodeString = string.Format("B1{0},{1},{2},{3},{4},{5},{6},{7},'{8}'", scriptX, scriptY, barcodename, NarrowBarWidth, WideBarWidth, height, rotation, 0, FormatScriptText(GetBarcodeValue(barcodes)));
                        byte[] BarcodeByte = Encoding.ASCII.GetBytes(BarcodeString + "\r\n");
                        ms.Write(BarcodeByte, 0, BarcodeByte.Length);
                        break;
                    }
            }
        }

        private void GetBarcodeBitmap(DrawBarcodes barcodes)
        {

            // The bitmap size is the barcode rectangle scaled by PrintDpi/_Dpi, while the position
            // is taken from the original rectangle before it is moved to the origin.
            int barcodewidth = (int)Math.Round(barcodes.BarcodeRectangle.Width * (float)LabelConfig.PrintDpi / CommonSettings._Dpi);
            int barcodeheight = (int)Math.Round(barcodes.BarcodeRectangle.Height * (float)LabelConfig.PrintDpi / CommonSettings._Dpi);
            int scriptX = Common.PixeltoPoint(barcodes.BarcodeRectangle.X, PrintPoint);
            int scriptY = Common.PixeltoPoint(barcodes.BarcodeRectangle.Y, PrintPoint);

            Bitmap barcodebitmap = new Bitmap(barcodewidth, barcodeheight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            barcodebitmap.SetResolution(LabelConfig.PrintDpi, LabelConfig.PrintDpi);
            Graphics barcodeg = Graphics.FromImage(barcodebitmap);
            barcodeg.Clear(Color.White);
            barcodes.BarcodeRectangle = new Rectangle(0, 0, barcodewidth, barcodeheight);
            // GraphicsDpi and IsDrawToImage are set before Draw, so the item draws at print
            // resolution into the image.
            barcodes.GraphicsDpi = LabelConfig.PrintDpi;
            barcodes.IsDrawToImage = true;
            barcodes.Draw(barcodeg);

            GetBitMapScript(barcodebitmap, scriptX, scriptY);
            barcodeg.Dispose();
            barcodebitmap.Dispose();
        }

        /// <summary>
        /// 生成条码文本脚本
        /// </summary>
        /// <param name="barcodes"></param>
        private void GetBarcodeTextScript(DrawBarcodes barcodes)
        {
            // Builds the text shown under or over a barcode, measures it, and works out a
            // rectangle from the alignment and rotation. It then writes either a T command or a
            // bitmap. The early return repeats the ShowText check made by GetBarCodeScript, so
            // direct callers get no output when text is hidden.
            if (!barcodes.ShowText)
                return;



            // Decorations per type: Codabar adds its start and end codes, EAN-13 becomes "0" +
            // value + check digit, and EAN-8 adds the check digit. Code 39 adds asterisks only
            // when both Code39ShowStart and ShowCheckNum are set; with ShowCheckNum alone it adds
            // just the check digit.
            string valuetext = barcodes.ValueText;
            switch (barcodes.BarcodeType)
            {
                case BarcodeType.CodeCodabar:
                    if (barcodes.ShowCodaStartEndCode)
                        valuetext = barcodes.CodaStartCode + valuetext + barcodes.CodaEndCode;
                    break;
                case BarcodeType.CodeEAN13:
                    if (barcodes.ShowCheckNum)
                        valuetext = "0" + valuetext + barcodes.CheckNumber;
                    break;
                case BarcodeType.CodeEAN8:
                    if (barcodes.ShowCheckNum)
                        valuetext = valuetext + barcodes.CheckNumber;
                    break;
                case BarcodeType.Code39:
                case BarcodeType.Code39Extended:
                    if (barcodes.Code39ShowStart)
                    {
                        if (barcodes.ShowCheckNum)
                            valuetext = "*" + valuetext + barcodes.CheckNumber + "*";
                    }
                    else
                    {
                        if (barcodes.ShowCheckNum)
                            valuetext = valuetext + barcodes.CheckNumber;
                    }
                    break;
            }

            // The small scratch bitmap exists only to provide a Graphics object at print DPI, so
            // measurements and font heights match the printer's resolution.
            Bitmap bitmaptmp = new Bitmap(100, 100);
            bitmaptmp.SetResolution(LabelConfig.PrintDpi, LabelConfig.PrintDpi);
            Graphics g = Graphics.FromImage(bitmaptmp);
            RectangleF valuetextRectangle;

            SizeF textsize;
            using (StringFormat drawFormat = new StringFormat())
            {
                drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                // The text is measured with vertical direction, so textsize.Height holds the run
                // length along the text; both branches below use it as the width.
                textsize = g.MeasureString(valuetext, barcodes.TextFont.ShowFont, 200, drawFormat);
            }

            // The starting rectangle is as long as the measured text and one font line high. It
            // sits above the barcode (the top minus the line height minus TextYoffset) or below it
            // (the bottom plus TextYoffset).
            if (barcodes.ShowTextOnTop)
            {
                valuetextRectangle = new RectangleF(new PointF(barcodes.TextRectangle.Left, barcodes.BarcodeRectangle.Top - barcodes.TextFont.ShowFont.GetHeight(g) - barcodes.TextYoffset), new SizeF(textsize.Height, barcodes.TextFont.ShowFont.GetHeight(g)));
            }
            else
            {
                valuetextRectangle = new RectangleF(new PointF(barcodes.TextRectangle.Left, barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset), new SizeF(textsize.Height, barcodes.TextFont.ShowFont.GetHeight(g)));
            }

            // Alignment then moves the rectangle per rotation. At 90 and 270 degrees the text runs
            // vertically, so its Width is laid along the barcode's height and its Height becomes
            // the horizontal thickness beside the barcode. At 270 the sense of ShowTextOnTop is
            // reversed, so "not on top" puts the text to the right.
            switch (barcodes.ValueTextAlign)
            {
                case BarcodeTextAlign.Left:
                    switch (barcodes.BarRotation)
                    {
                        case RotationAngle.Rotation0:
                            valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left, valuetextRectangle.Y, valuetextRectangle.Width,
                                                                valuetextRectangle.Height);
                            break;
                        case RotationAngle.Rotation90:
                            if (barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, barcodes.BarcodeRectangle.Top,
                                                                                    valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left - barcodes.TextYoffset - (valuetextRectangle.Height), barcodes.BarcodeRectangle.Top,
                                                                                    valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                        case RotationAngle.Rotation180:
                            if (barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right - valuetextRectangle.Width, barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right - valuetextRectangle.Width, barcodes.BarcodeRectangle.Top - (valuetextRectangle.Height) - barcodes.TextYoffset,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                        case RotationAngle.Rotation270:
                            if (!barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, barcodes.BarcodeRectangle.Bottom - valuetextRectangle.Width,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left - barcodes.TextYoffset - (valuetextRectangle.Height), barcodes.BarcodeRectangle.Bottom - valuetextRectangle.Width,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                    }
                    break;
                case BarcodeTextAlign.Center:
                    float rotation = 0f;
                    switch (barcodes.BarRotation)
                    {
                        case RotationAngle.Rotation0:
                            rotation = barcodes.BarcodeRectangle.X + barcodes.BarcodeRectangle.Width / 2;
                            // Centering at 0 degrees: a barcode at X 100 with width 200 has its
                            // centre at 200, so text 60 wide starts at 170.
                            valuetextRectangle = new RectangleF(rotation - valuetextRectangle.Width / 2, valuetextRectangle.Y, valuetextRectangle.Width,
                                                                valuetextRectangle.Height);
                            break;
                        case RotationAngle.Rotation90:
                            rotation = barcodes.BarcodeRectangle.Y + barcodes.BarcodeRectangle.Height / 2;
                            if (barcodes.ShowTextOnTop)
                            {

                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, rotation - valuetextRectangle.Width / 2,
                                                                                    valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left - barcodes.TextYoffset - (valuetextRectangle.Height), rotation - valuetextRectangle.Width / 2,
                                                                                    valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                        case RotationAngle.Rotation180:
                            rotation = barcodes.BarcodeRectangle.X + barcodes.BarcodeRectangle.Width / 2;
                            if (barcodes.ShowTextOnTop)
                            {

                                valuetextRectangle = new RectangleF(rotation - valuetextRectangle.Width / 2, barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(rotation - valuetextRectangle.Width / 2, barcodes.BarcodeRectangle.Top - (valuetextRectangle.Height) - barcodes.TextYoffset,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                        case RotationAngle.Rotation270:
                            rotation = barcodes.BarcodeRectangle.Bottom - barcodes.BarcodeRectangle.Height / 2;
                            if (!barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, rotation - valuetextRectangle.Width / 2,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left - barcodes.TextYoffset - (valuetextRectangle.Height), rotation - valuetextRectangle.Width / 2,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                    }
                    break;
                case BarcodeTextAlign.Right:
                    switch (barcodes.BarRotation)
                    {
                        case RotationAngle.Rotation0:
                            valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right - valuetextRectangle.Width, valuetextRectangle.Y, valuetextRectangle.Width,
                                                                valuetextRectangle.Height);
                            break;
                        case RotationAngle.Rotation90:
                            if (barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, barcodes.BarcodeRectangle.Bottom - valuetextRectangle.Width,
                                                                                    valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left - barcodes.TextYoffset - (valuetextRectangle.Height), barcodes.BarcodeRectangle.Bottom - valuetextRectangle.Width,
                                                                                    valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                        case RotationAngle.Rotation180:
                            if (barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left, barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left, barcodes.BarcodeRectangle.Top - (valuetextRectangle.Height) - barcodes.TextYoffset,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                        case RotationAngle.Rotation270:
                            if (!barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, barcodes.BarcodeRectangle.Top,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left - barcodes.TextYoffset - (valuetextRectangle.Height), barcodes.BarcodeRectangle.Top,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                    }
                    break;
                // Fill stretches the rectangle to the barcode's length when the text is shorter,
                // but never shrinks it. The characters are then spread over equal cells, so 10
                // characters over 200 pixels get 20 each.
                case BarcodeTextAlign.Fill:
                    switch (barcodes.BarRotation)
                    {
                        case RotationAngle.Rotation0:
                            if (valuetextRectangle.Width < barcodes.BarcodeRectangle.Width)
                                valuetextRectangle = new RectangleF(valuetextRectangle.X, valuetextRectangle.Y, barcodes.BarcodeRectangle.Width, valuetextRectangle.Height);
                            valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left, valuetextRectangle.Y, valuetextRectangle.Width,
                                                                valuetextRectangle.Height);
                            break;
                        case RotationAngle.Rotation90:
                            if (valuetextRectangle.Width < barcodes.BarcodeRectangle.Height)
                                valuetextRectangle = new RectangleF(valuetextRectangle.X, valuetextRectangle.Y, barcodes.BarcodeRectangle.Height, valuetextRectangle.Height);
                            if (barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, barcodes.BarcodeRectangle.Top,
                                                                                    valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left - barcodes.TextYoffset - (valuetextRectangle.Height), barcodes.BarcodeRectangle.Top,
                                                                                    valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                        case RotationAngle.Rotation180:
                            if (valuetextRectangle.Width < barcodes.BarcodeRectangle.Width)
                                valuetextRectangle = new RectangleF(valuetextRectangle.X, valuetextRectangle.Y, barcodes.BarcodeRectangle.Width, valuetextRectangle.Height);

                            if (barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right - valuetextRectangle.Width, barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right - valuetextRectangle.Width, barcodes.BarcodeRectangle.Top - (valuetextRectangle.Height) - barcodes.TextYoffset,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                        case RotationAngle.Rotation270:
                            if (valuetextRectangle.Width < barcodes.BarcodeRectangle.Height)
                                valuetextRectangle = new RectangleF(valuetextRectangle.X, valuetextRectangle.Y, barcodes.BarcodeRectangle.Height, valuetextRectangle.Height);

                            if (!barcodes.ShowTextOnTop)
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, barcodes.BarcodeRectangle.Bottom - valuetextRectangle.Width,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            else
                            {
                                valuetextRectangle = new RectangleF(barcodes.BarcodeRectangle.Left - barcodes.TextYoffset - (valuetextRectangle.Height), barcodes.BarcodeRectangle.Bottom - valuetextRectangle.Width,
                                                                                     valuetextRectangle.Width, valuetextRectangle.Height);
                            }
                            break;
                    }
                    Font valuetextFont = barcodes.TextFont.ShowFont;
                    using (SolidBrush drawBrush = new SolidBrush(barcodes.LineColor))
                    {
                        // For reversed text the rectangle is filled black and the brush turned
                        // white.
                        if (barcodes.IsReversal)
                        {
                            g.FillRectangle(Brushes.Black, valuetextRectangle);
                            drawBrush.Color = Color.White;
                        }

                        // With an empty value the division gives infinity, but the loop draws
                        // nothing.
                        float stringwidth = ((valuetextRectangle.Width) / valuetext.Length);
                        using (StringFormat sf = new StringFormat())
                        {
                            sf.Alignment = StringAlignment.Center;
                            sf.LineAlignment = StringAlignment.Center;
                            for (int i = 0; i < valuetext.Length; i++)
                            {
                                RectangleF r = new RectangleF(valuetextRectangle.X + i * stringwidth, valuetextRectangle.Y, stringwidth, valuetextRectangle.Height);
                                g.DrawString(Convert.ToString(valuetext[i]), valuetextFont, drawBrush, r, sf);
                            }
                        }
                    }
                    break;
            }

            g.Dispose();
            bitmaptmp.Dispose();

            // A T command is used only when MatchString accepts the raw ValueText, the font can be
            // a printer font, the text is not reversed and the alignment is not Fill. Note that
            // the command prints the decorated valuetext. Otherwise GetStringBitMap renders the
            // text, sizing and placing it by TextRectangle instead of the computed rectangle.
            if (Common.MatchString(barcodes.ValueText) && barcodes.TextFont.CanUsePrintFont && !barcodes.IsReversal
                && barcodes.ValueTextAlign != BarcodeTextAlign.Fill)
            {
                GetBarCodeTextScript(Rectangle.Round(valuetextRectangle), barcodes, valuetext);
            }
            else
            {
                GetStringBitMap(valuetext, barcodes.TextFont.ShowFont, barcodes.TextRectangle, barcodes.IsReversal, barcodes.BarRotation, barcodes.ValueTextAlign);
            }
        }
        private void GetBarCodeTextScript(Rectangle textrect, DrawBarcodes barcodes, string BarcodeText)
        {
            // The anchor is the corner from which rotated text starts: top-left at 0 degrees,
            // right edge at 90, bottom-right at 180, and bottom at 270. At 180 degrees TextYoffset
            // is subtracted again when the text is on top, and added when it is below.
            int scriptX = 0;
            int scriptY = 0;
            switch (barcodes.BarRotation)
            {
                case RotationAngle.Rotation0:
                    scriptX = textrect.X;
                    scriptY = textrect.Y;
                    break;
                case RotationAngle.Rotation90:
                    scriptX = textrect.X + textrect.Height;
                    scriptY = textrect.Y;
                    break;
                case RotationAngle.Rotation180:
                    scriptX = textrect.X + textrect.Width;
                    if (barcodes.ShowTextOnTop)
                    {
                        scriptY = textrect.Y + textrect.Height - (int)barcodes.TextYoffset;
                    }
                    else
                    {
                        scriptY = textrect.Y + textrect.Height + (int)barcodes.TextYoffset;
                    }


                    break;
                case RotationAngle.Rotation270:
                    scriptX = textrect.X;
                    scriptY = textrect.Y + textrect.Width;
                    break;
            }
            scriptX = Common.PixeltoPoint(scriptX, PrintPoint);
            scriptY = Common.PixeltoPoint(scriptY, PrintPoint);
            // After conversion, negative coordinates are clamped to zero; for example, text
            // computed above the label's top edge is drawn at the top edge.
            if (scriptX < 0)
                scriptX = 0;
            if (scriptY < 0)
                scriptY = 0;
            int rotation = (int)barcodes.BarRotation / 90;
            string barcodevaluestirng = "T{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}'{10}'";
            // The ninth field is "B" for a bold font and "N" otherwise. A reversed font sets "R"
            // in the eighth field and also inserts an extra "R," before the quoted text.
            barcodevaluestirng = string.Format(barcodevaluestirng, scriptX, scriptY, barcodes.TextFont.FontSize, 1, 1, 0, rotation, barcodes.TextFont.TextReverse ? "R" : "N", barcodes.TextFont.FontBlod ? "B" : "N", barcodes.TextFont.TextReverse ? "R," : "", FormatScriptText(BarcodeText));

            byte[] barcodevaluebyte = Encoding.ASCII.GetBytes(barcodevaluestirng + "\r\n");
            ms.Write(barcodevaluebyte, 0, barcodevaluebyte.Length);
        }
        /// <summary>
        /// 生成字符图像脚本
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="textFont">字体</param>
        private void GetStringBitMap(string value, Font textFont, Rectangle textrectangle, bool IsReversal, RotationAngle rotationangle, BarcodeTextAlign TextAlign)
        {


            // The bitmap is TextRectangle scaled from screen pixels to print dots, with the same
            // ratio used for the other shapes.
            int bitmapwidth = (int)Math.Round(textrectangle.Width * (float)LabelConfig.PrintDpi / CommonSettings._Dpi);
            int bitmapheight = (int)Math.Round(textrectangle.Height * (float)LabelConfig.PrintDpi / CommonSettings._Dpi);

            Bitmap textbitmap = new Bitmap(bitmapwidth, bitmapheight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            textbitmap.SetResolution(LabelConfig.PrintDpi, LabelConfig.PrintDpi);
            Graphics textg = Graphics.FromImage(textbitmap);
            Brush drawBrush;
            // Reversed text is white on black. Non-reversed text is black on white, which packs
            // the background as zero bits.
            if (IsReversal)
            {
                textg.Clear(Color.Black);
                drawBrush = Brushes.White;
            }
            else
            {
                textg.Clear(Color.White);
                drawBrush = Brushes.Black;
            }

            // RatrionGraphics returns the Graphics used from here on, so all later drawing happens
            // in the rotated coordinate space.
            if (rotationangle > RotationAngle.Rotation0)
            {
                textg = CommonSettings.RatrionGraphics(textg, new Rectangle(0, 0, bitmapwidth, bitmapheight), rotationangle);
            }
            if (TextAlign == BarcodeTextAlign.Fill)
            {
                fillTextColor = IsReversal ? Color.White : Color.Black;
                switch (rotationangle)
                {
                    case RotationAngle.Rotation90:
                    case RotationAngle.Rotation270:
                        // At 90 and 270 degrees the drawing axes are swapped, so the fill area is
                        // given height by width to cover the whole bitmap.
                        DrawLabelFillRectangle(textg, new RectangleF(0f, 0f, (float)bitmapheight, (float)bitmapwidth), value, textFont);
                        break;
                    default:
                        DrawLabelFillRectangle(textg, new RectangleF(0f, 0f, (float)bitmapwidth, (float)bitmapheight), value, textFont);
                        break;
                }
            }
            else
            {
                // Without Fill the text is drawn from the origin; the alignment value has no
                // effect on this path.
                textg.DrawString(value, textFont, drawBrush, 0, 0);
            }
            textg.Dispose();
            // The position is TextRectangle's corner converted with PrintPoint, not the rectangle
            // computed by the caller.
            GetBitMapScript(textbitmap, Common.PixeltoPoint(textrectangle.X, PrintPoint), Common.PixeltoPoint(textrectangle.Y, PrintPoint));
            textbitmap.Dispose();
        }

        /// <summary>
        /// 将文本逐字符平均填充到矩形中
        /// </summary>
        /// <param name="g"></param>
        /// <param name="labAvgRect"></param>
        /// <param name="text"></param>
        /// <param name="textFont"></param>
        private void DrawLabelFillRectangle(Graphics g, RectangleF labAvgRect, string text, Font textFont)
        {
            // Splits the width evenly among the characters and centres each one in its own cell.
            // For example, "ABC" across 300 pixels gets cells at 0, 100 and 200, each 100 wide.
            // The text colour comes from fillTextColor, so callers set it first.
            using (SolidBrush drawBrush = new SolidBrush(fillTextColor))
            {
                float stringwidth = ((labAvgRect.Width) / text.Length);
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    for (int i = 0; i < text.Length; i++)
                    {
                        RectangleF r = new RectangleF(labAvgRect.X + i * stringwidth, labAvgRect.Y, stringwidth, labAvgRect.Height);
                        g.DrawString(Convert.ToString(text[i]), textFont, drawBrush, r, sf);
                    }
                }
            }
        }

        private string FormatScriptText(string value)
        {
            // Backslashes are doubled before quotes are escaped; the other order would double the
            // backslash added in front of each quote. For example, a'b\ becomes a\'b\\.
            var tmpValue = value.Replace("\\", "\\\\");
            return tmpValue.Replace("'", "\\'");
        }

        /// <summary>
        /// 生成文本脚本
        /// </summary>
        /// <param name="drawText"></param>
        private void GetTextScript(DrawText drawText)
        {
            int scriptX = Common.PixeltoPoint(GetRXvalue((int)drawText.TextRotationAngle, drawText.TextRectangle), PrintPoint);
            int scriptY = Common.PixeltoPoint(GetRYvalue((int)drawText.TextRotationAngle, drawText.TextRectangle), PrintPoint);
            int rotation = 0;

            // Text items are always sent as bitmaps through BitmapScriptGenerator, positioned by
            // their Bounds.
            BitmapScriptGenerator(drawText);
        }

        /// <summary>
        /// 可以使用驱动本身的文字打印功能
        /// </summary>
        /// <returns></returns>
        private bool CanUsePrintFont(string value)
        {
            // A thin wrapper around Common.MatchString for a single value.
            return Common.MatchString(value);
        }

        /// <summary>
        /// 生成图片脚本
        /// </summary>
        /// <param name="image"></param>
        private void ImageScript(DrawImage image)
        {
            // Images use the bitmap path; PrintLabel has already bound them to the data source and
            // the current row.
            BitmapScriptGenerator(image);
        }
        /// <summary>
        /// Picks the X anchor from the quarter turn, angle/90: the left edge for 0 and 270, the
        /// right edge for 90 and 180. For example, X 10 with width 50 at 90 degrees gives 60.
        /// Angles that do not map to 0–3 return 0.
        /// </summary>
        private int GetRXvalue(int Rotation, Rectangle rectange)
        {
            int scriptX = 0;
            switch (Rotation / 90)
            {
                case 0:
                case 3:
                    scriptX = rectange.X;
                    break;
                case 1:
                    scriptX = rectange.X + rectange.Width;
                    break;
                case 2:
                    scriptX = rectange.X + rectange.Width;
                    break;
            }
            return scriptX;
        }

        /// <summary>
        /// Picks the Y anchor: the top edge for 0 and 90, the bottom edge for 180 and 270. For
        /// example, Y 20 with height 30 at 180 degrees gives 50. Other angles return 0.
        /// </summary>
        private int GetRYvalue(int Rotation, Rectangle rectange)
        {
            int scriptY = 0;
            switch (Rotation / 90)
            {
                case 0:
                case 1:
                    scriptY = rectange.Y;
                    break;
                case 2:
                    scriptY = rectange.Y + rectange.Height;
                    break;
                case 3:
                    scriptY = rectange.Y + rectange.Height;
                    break;
            }
            return scriptY;
        }
        /// <summary>
        /// Maps the barcode type to the type code written in the B1 command. Types without a case
        /// here keep the default "1".
        /// </summary>
        private string GetBarcodeName(DrawBarcodes barcodes)
        {
            string barcodename = "1";
            switch (barcodes.BarcodeType)
            {
                case BarcodeType.CodeEAN13:
                    barcodename = "2";
                    break;
                case BarcodeType.CodeEAN8:
                case BarcodeType.CodeUPC_A:
                case BarcodeType.CodeUPC_E0:
                    barcodename = "1";
                    break;
                case BarcodeType.CodeEAN128Auto:
                    barcodename = "9";
                    break;
                case BarcodeType.Code39:
                case BarcodeType.Code39Extended:
                    barcodename = "0";
                    break;
                case BarcodeType.Code_2_5_interleaved:
                    barcodename = "4";
                    break;
                case BarcodeType.CodeCodabar:
                    barcodename = "3";
                    break;
            }
            return barcodename;
        }

        /// <summary>
        /// 生成图片脚本
        /// </summary>
        /// <param name="bitmap">要输出图片输出的图片</param>
        /// <param name="x">图片X轴坐标</param>
        /// <param name="y">图片Y轴坐标</param>
        private void GetBitMapScript(Bitmap bitmap, int x, int y)
        {
            // Writes "LD", then eight single bytes as low/high pairs: x, y, the row width in
            // bytes, and the row count. It follows them with the packed rows and CRLF. For
            // example, x = 300 gives 44 then 1.
            string LD = "LD";
            int width = 0, height = 0;
            byte[] bit = GetBytes(bitmap, ref width, ref height);

            int ld_x = 0;
            int ld_x_h = 0;
            int ld_y = 0;
            int ld_y_h = 0;
            int ld_width_h = 0;
            int ld_width_j = 0;
            int ld_height_h = 0;
            int ld_height_j = 0;
            ld_x = x % 256;
            ld_x_h = x / 256;
            ld_y = y % 256;
            ld_y_h = y / 256;
            ld_width_h = width % 256;
            ld_width_j = width / 256;
            ld_height_h = height % 256;
            ld_height_j = height / 256;

            bytescript = Encoding.ASCII.GetBytes(LD);
            ms.Write(bytescript, 0, bytescript.Length);
            // BitConverter.GetBytes on an int gives the low byte first on little-endian machines,
            // and only that first byte is written. Each field therefore holds values from 0 to
            // 65535.
            ms.Write(BitConverter.GetBytes(ld_x), 0, 1);
            ms.Write(BitConverter.GetBytes(ld_x_h), 0, 1);
            ms.Write(BitConverter.GetBytes(ld_y), 0, 1);
            ms.Write(BitConverter.GetBytes(ld_y_h), 0, 1);
            ms.Write(BitConverter.GetBytes(ld_width_h), 0, 1);
            ms.Write(BitConverter.GetBytes(ld_width_j), 0, 1);
            ms.Write(BitConverter.GetBytes(ld_height_h), 0, 1);
            ms.Write(BitConverter.GetBytes(ld_height_j), 0, 1);
            ms.Write(bit, 0, bit.Length);
            ms.Write(Encoding.ASCII.GetBytes("\r\n"), 0, 2);

        }

        /// <summary>
        /// For Code 39 any asterisks already in the value are removed and exactly one pair is put
        /// around it, so "*AB*C" becomes "*ABC*". Other types pass the value through unchanged.
        /// </summary>
        private string GetBarcodeValue(DrawBarcodes barcodes)
        {
            string BarcodeValue = string.Empty;
            switch (barcodes.BarcodeType)
            {
                case BarcodeType.Code39:
                case BarcodeType.Code39Extended:
                    BarcodeValue = barcodes.ValueText.Replace("*", "");
                    BarcodeValue = "*" + BarcodeValue + "*";
                    break;
                default:
                    BarcodeValue = barcodes.ValueText;
                    break;
            }
            return BarcodeValue;
        }

        /// <summary>
        /// Converts a bitmap to one bit per pixel, packed most significant bit first, eight pixels
        /// per byte, and returns the byte width and row count through the ref parameters. The image
        /// is first redrawn onto a white canvas of the adjusted width, so transparent areas become
        /// white.
        /// </summary>
        public byte[] GetBytes(Bitmap bitmap, ref int p_Width, ref int p_Height)
        {
            int width = 0;
            int height = 0;
            width = ResizeBitmapValue(bitmap.Width);
            height = bitmap.Height;

            // Bitmap(width, height) is 32bpp ARGB, so the pixel format switch below always takes
            // its only case.
            Bitmap newbitmap = new Bitmap(width, height);
            newbitmap.SetResolution(bitmap.VerticalResolution, bitmap.HorizontalResolution);
            using (Graphics g = Graphics.FromImage(newbitmap))
            {
                g.Clear(System.Drawing.Color.White);
                g.DrawImage(bitmap, new System.Drawing.Point(0, 0));
            }

            System.Drawing.Imaging.BitmapData bitmapData = newbitmap.LockBits(new
            System.Drawing.Rectangle(0, 0, newbitmap.Width, newbitmap.Height),
            System.Drawing.Imaging.ImageLockMode.ReadOnly, newbitmap.PixelFormat);

            // The raw copy includes each row's stride padding, and pixels are addressed by stride
            // below, so the padding is never read.
            byte[] bit = new byte[bitmapData.Stride * bitmapData.Height];
            System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, bit, 0, bit.Length);

            // The byte width is the pixel width divided by 8, but never less than 2.
            p_Width = bitmapData.Width / 8;
            if (p_Width < 2)
                p_Width = 2;
            p_Height = bitmapData.Height;
            byte[] bmp = new byte[p_Width * p_Height];

            int k = 0;
            int m = 0;
            int n = 0;
            int count = 0;

            byte Value = 0;
            System.Collections.ArrayList ipos = new System.Collections.ArrayList();

            for (int i = 0; i != bitmapData.Height; i++)
            {
                m = i * p_Width;
                n = 0;
                count = 0;
                for (int j = 0; j != bitmapData.Width; j++)
                {
                    switch (bitmapData.PixelFormat)
                    {
                        case System.Drawing.Imaging.PixelFormat.Format32bppArgb:
                            // In 32bpp ARGB memory the bytes run B, G, R, A, and alpha is ignored.
                            // A pixel is set (black) when the integer average of its colours is
                            // below 128; for example, (127,128,128) averages 383/3 = 127, so it is
                            // set.
                            Value <<= 1;
                            k = i * bitmapData.Stride + j * 4;
                            if (((bit[k + 2] + bit[k + 1] + bit[k]) / 3) < 128)
                            {
                                Value |= 1;
                            }
                            else
                                Value = Value;
                            count++;
                            // A byte is stored after eight pixels or at the last pixel of a row. A
                            // final partial byte keeps its bits in the low positions; for example,
                            // 2 leftover pixels end up in bits 1 and 0.
                            if ((count == 8) || (j == bitmapData.Width - 1))
                            {
                                bmp[m + n] = Value;
                                ipos.Add(m + n);
                                count = 0;
                                Value = 0;
                                n++;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            newbitmap.UnlockBits(bitmapData);
            return bmp;
        }

        #endregion

        /// <summary>
        /// Opens the SX_Font dialog seeded with the given font settings. It returns the edited
        /// settings when the user confirms, and the original object otherwise.
        /// </summary>
        public override CustomControls.Script.PrintFont SelectPrintFont(CustomControls.Script.PrintFont pf)
        {
            SX_Font sxfont = new SX_Font();
            sxfont.FontSet = pf;
            if (sxfont.ShowDialog() == DialogResult.OK)
            {
                pf = sxfont.FontSet;
            }
            return pf;
        }
    }
}
