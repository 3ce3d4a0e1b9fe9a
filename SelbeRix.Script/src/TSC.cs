/*
 * Turns the label items of a print job into a text command stream of SIZE, DIRECTION, REFERENCE,
 * BARCODE, TEXT, BAR, BOX and BITMAP lines, and sends it through the base class's Print.
 * EncodeScript drives the job. It writes a page header once. Then, sheet by sheet, it lays out
 * labels over PaperColumns by PaperRows positions, calls PrintLabel for each, and sends the sheet
 * followed by PRINT and CLS. PrintLabel hands each item of a handled type to a per-type method,
 * which writes a native command or draws the item into a bitmap that GetBitMapScript packs through
 * GetTSCBytes. All per-label output is appended to the shared ms stream, so these methods only
 * work between EncodeScript creating ms and sending it.
 */
namespace SelbeRix.Script
{
    using SelbeRix.Common;
    using SelbeRix.Interface;
    using CustomControls;
    using CustomControls.BarCode;
    using CustomControls.DrawItem;
    using CustomControls.Script;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Subclass of ScriptBase that overrides EncodeScript, SelectPrintFont and PrinterSettings;
    /// every other method is a private helper reached from EncodeScript.
    /// </summary>
    public class TSC : ScriptBase
    {
	    private List<string> settings = new List<string>();
	    /// <summary>
	    /// Scratch buffer for the ASCII bytes of the latest command; many methods overwrite it, so
	    /// it carries no value from one call to the next.
	    /// </summary>
	    private byte[] bytescript;
	    /// <summary>
	    /// Collects every command for the sheet being built; EncodeScript sends its contents after
	    /// each sheet and starts a new stream, and all script methods below append to it.
	    /// </summary>
	    private MemoryStream ms;
	    /// <summary>
	    /// Index of the data row being printed; it advances once per label and is handed to each
	    /// data-bound item as its RowIndex.
	    /// </summary>
	    private int currentRowIndex = 0;

	    public TSC()
	    {
	    }

	    /// <summary>
	    /// Does nothing when there are no label items. Otherwise the order is fixed: capture the
	    /// driver header, call StartPrint, send the header, send the sheets, and call EndPrint in
	    /// the finally block so it runs even after an error. Sizes come from float.Parse on
	    /// LabelSettings strings, which reads them with the current culture's number format.
	    /// </summary>
	    protected override void EncodeScript()
	    {
		    if (base.LabelItems.Count < 1)
		    {
		    }
		    else
		    {
			    // The driver header is captured into this file beside the executable and read back
			    // further down; both steps run only under Win32NT.
			    string headerFile = Application.StartupPath + @"\tsc.txt";
			    // 打印到文件取驱动头只在Windows的打印驱动下有;其它系统下没有这个驱动,脚本只用下面的SIZE/DIRECTION
			    bool driverHeader = Environment.OSVersion.Platform == PlatformID.Win32NT;
			    if (driverHeader)
			    {
			    // Prints an empty page with the selected printer's driver in print-to-file mode,
			    // so headerFile receives what that driver emits at the start of a job; the handler
			    // draws nothing, and StandardPrintController shows no progress dialog.
			    PrintDocument printDocument1 = new PrintDocument();
			    printDocument1.PrintPage += new PrintPageEventHandler((object e, PrintPageEventArgs f) => { });
			    printDocument1.DefaultPageSettings.PrinterSettings.PrinterName = base.PrintName;
			    printDocument1.PrintController = new StandardPrintController();
			    printDocument1.DocumentName = "YNC printting document";
			    printDocument1.PrinterSettings.PrintToFile = true;
			    printDocument1.PrinterSettings.PrintFileName = headerFile;
			    printDocument1.Print();
			    }
			    base.StartPrint();
			    StringBuilder stringBuilder = new StringBuilder();
			    string sizeCommand = "SIZE {0} mm,{1} mm";
			    // PW and PH feed the SIZE line; for example PW "60" and PH "40" give SIZE 60 mm,40
			    // mm.
			    object[] sizeArgs = new object[] { float.Parse(LabelConfig.LabelSettings["PW"]), float.Parse(LabelConfig.LabelSettings["PH"]) };
			    sizeCommand = string.Format(sizeCommand, sizeArgs);
			    stringBuilder.AppendLine(sizeCommand);
			    // Any DIRECTION line in the driver header is dropped below, so only the one chosen
			    // here reaches the printer.
			    if (LabelConfig.Rotation180)
			    {
				    stringBuilder.AppendLine("DIRECTION 1");
			    }
			    else
			    {
				    stringBuilder.AppendLine("DIRECTION 0");
			    }
			    if (driverHeader)
			    {
			    FileStream fileStream = File.Open(headerFile, FileMode.Open);
			    StreamReader streamReader = new StreamReader(fileStream);
			    // Copies the driver header after SIZE and DIRECTION: the first line (lineIndex 0)
			    // and any line containing DIRECTION are skipped, and copying stops after the first
			    // line equal to CLS, which is itself copied. For example lines A, B, DIRECTION 0,
			    // CLS, C give B and CLS. Peek returns -1 at end of file, which also ends the loop.
			    int lineIndex = 0;
			    while (streamReader.Peek() > 0)
			    {
				    string line = streamReader.ReadLine();
				    if (!line.Contains("DIRECTION") && lineIndex > 0)
				    {
					    stringBuilder.AppendLine(line);
				    }
				    if (line.Equals("CLS"))
				    {
					    break;
				    }
				    lineIndex++;
			    }
			    streamReader.Close();
			    fileStream.Close();
			    streamReader.Dispose();
			    fileStream.Dispose();
			    }
			    // Numbering starts at StartNum and the job stops once the row index reaches
			    // LabelCount, so a StartNum above zero prints LabelCount minus StartNum labels.
			    this.currentRowIndex = base.StartNum;
			    // The header is sent on its own before any label; if the loop below never runs,
			    // for example when StartNum already equals LabelCount, the job holds the header
			    // alone.
			    this.bytescript = Encoding.ASCII.GetBytes(stringBuilder.ToString());
			    base.Print(this.bytescript);
			    try
			    {
				    try
				    {
					    this.ms = new MemoryStream();
					    int labelCount = 0;
					    // Each pass fills one sheet of PaperColumns by PaperRows positions. The
					    // inner loops break as soon as currentRowIndex reaches LabelCount, so the
					    // last sheet may be partly filled, and the outer condition then ends the
					    // job.
					    while (this.currentRowIndex < base.LabelCount)
					    {
						    // A nonzero PrintLabelSequence fills column by column, walking down
						    // every row of a column before moving right; zero fills row by row.
						    if (LabelConfig.PrintLabelSequence != 0)
						    {
							    int columnIndex = 0;
							    while (columnIndex < LabelConfig.PaperColumns)
							    {
								    int column = columnIndex;
								    // PrintLabelStartPosition 1 and 3 mirror the column order, and
								    // 2 and 3 mirror the row order; for example with 3 columns and
								    // position 1, columnIndex 0 maps to column 2, so filling
								    // starts at the right edge.
								    if (LabelConfig.PrintLabelStartPosition == 1 || LabelConfig.PrintLabelStartPosition == 3)
								    {
									    column = LabelConfig.PaperColumns - 1 - columnIndex;
								    }
								    int rowIndex = 0;
								    while (rowIndex < LabelConfig.PaperRows)
								    {
									    int row = rowIndex;
									    if (LabelConfig.PrintLabelStartPosition == 2 || LabelConfig.PrintLabelStartPosition == 3)
									    {
										    row = LabelConfig.PaperRows - 1 - rowIndex;
									    }
									    // RowIndex is set before currentRowIndex is incremented,
									    // so the label at this position shows the current record.
									    base.LabelItems.RowIndex = this.currentRowIndex;
									    this.PrintLabel(column, row);
									    this.currentRowIndex++;
									    labelCount++;
									    if (this.currentRowIndex == base.LabelCount)
									    {
										    break;
									    }
									    rowIndex++;
								    }
								    if (this.currentRowIndex == base.LabelCount)
								    {
									    break;
								    }
								    columnIndex++;
							    }
						    }
						    else
						    {
							    // Same mapping as the branch above with the two loops swapped.
							    int rowIndex = 0;
							    while (rowIndex < LabelConfig.PaperRows)
							    {
								    int row = rowIndex;
								    if (LabelConfig.PrintLabelStartPosition == 2 || LabelConfig.PrintLabelStartPosition == 3)
								    {
									    row = LabelConfig.PaperRows - 1 - rowIndex;
								    }
								    int columnIndex = 0;
								    while (columnIndex < LabelConfig.PaperColumns)
								    {
									    int column = columnIndex;
									    if (LabelConfig.PrintLabelStartPosition == 1 || LabelConfig.PrintLabelStartPosition == 3)
									    {
										    column = LabelConfig.PaperColumns - 1 - columnIndex;
									    }
									    base.LabelItems.RowIndex = this.currentRowIndex;
									    this.PrintLabel(column, row);
									    this.currentRowIndex++;
									    labelCount++;
									    if (this.currentRowIndex == base.LabelCount)
									    {
										    break;
									    }
									    columnIndex++;
								    }
								    if (this.currentRowIndex == base.LabelCount)
								    {
									    break;
								    }
								    rowIndex++;
							    }
						    }
						    // Closes the sheet with PRINT 1,<Copys> and CLS, appends them to the
						    // buffered label commands and sends everything in one Print call; a
						    // fresh MemoryStream then receives the next sheet.
						    stringBuilder = new StringBuilder();
						    stringBuilder.AppendLine(string.Concat("PRINT 1,", base.Copys));
						    stringBuilder.AppendLine("CLS");
						    this.bytescript = Encoding.ASCII.GetBytes(stringBuilder.ToString());
						    this.ms.Write(this.bytescript, 0, this.bytescript.Length);
						    base.Print(this.ms.ToArray());
						    this.ms = new MemoryStream();
					    }
				    }
				    catch (QLabelException qLabelException)
				    {
					    // A QLabelException ends the job; its message is shown only when
					    // ErrorOperation is Stop, otherwise the job ends silently. Any other
					    // exception shows its message. In both cases the finally block still runs.
					    if (qLabelException.ErrorOperation == ExceptionOperation.Stop)
					    {
						    SelbeRixHelper.ShowErrorBox(qLabelException.Message);
					    }
				    }
				    catch (Exception exception)
				    {
					    SelbeRixHelper.ShowErrorBox(exception.Message);
				    }
			    }
			    finally
			    {
				    // ms is created as the first step of the try block, and EndPrint is called
				    // here whether or not every sheet was sent.
				    this.ms.Flush();
				    this.ms.Close();
				    base.EndPrint();
			    }
			    return;
		    }
	    }

	    private void pd_PrintPage(object sender, PrintPageEventArgs e)
	    {
	    }

	    /// <summary>
	    /// Computes the label origin at column rx and row ry in LabelSettings units: left = rx*LW +
	    /// LM + rx*MH and top = ry*LH + TM + ry*MV. For example rx 2, LW 30, LM 2 and MH 3 give 60
	    /// + 2 + 6 = 68. That is multiplied by PrintPoint and rounded to form the REFERENCE line,
	    /// which precedes this label's item commands.
	    /// </summary>
	    private void PrintLabel(int rx, int ry)
	    {
		    float left = (float)rx * float.Parse(LabelConfig.LabelSettings["LW"]) + float.Parse(LabelConfig.LabelSettings["LM"]);
		    float top = (float)ry * float.Parse(LabelConfig.LabelSettings["LH"]) + float.Parse(LabelConfig.LabelSettings["TM"]);
		    if (ry > 0)
		    {
			    top += float.Parse(LabelConfig.LabelSettings["MV"]) * (float)ry;
		    }
		    if (rx > 0)
		    {
			    left += float.Parse(LabelConfig.LabelSettings["MH"]) * (float)rx;
		    }
		    string reference = "REFERENCE {0},{1}\r\n";
		    // Math.Round rounds halves to even by default, so 12.5 becomes 12 and 13.5 becomes 14.
		    reference = string.Format(reference, (int)Math.Round((double)(left * base.PrintPoint), 0), (int)Math.Round((double)(top * base.PrintPoint)));
		    this.bytescript = Encoding.ASCII.GetBytes(reference);
		    this.ms.Write(this.bytescript, 0, this.bytescript.Length);
		    // Items are written in list order. The script methods overwrite Rectangle, LineWidth
		    // and similar properties on the object they receive, so each gets the result of
		    // Clone() rather than the list entry. Data-bound types also get the list's DataSource
		    // and currentRowIndex so they resolve the current record. Items whose TypeName matches
		    // no case write nothing.
		    for (int i = 0; i < base.LabelItems.Count; i++)
		    {
			    switch (base.LabelItems[i].TypeName)
			    {
				    case ObjectType.BarCode:
				    {
					    DrawBarcodes drawBarcodes = base.LabelItems[i].Clone() as DrawBarcodes;
					    drawBarcodes.DataSource = base.LabelItems.DataSource;
					    drawBarcodes.RowIndex = this.currentRowIndex;
					    this.GetBarCodeScript(drawBarcodes);
					    break;
				    }
				    case ObjectType.Ellipse:
				    {
					    this.EllipseScript(base.LabelItems[i].Clone() as DrawEllipse);
					    break;
				    }
				    case ObjectType.Image:
				    {
					    DrawImage drawImage = base.LabelItems[i].Clone() as DrawImage;
					    drawImage.DataSource = base.LabelItems.DataSource;
					    drawImage.RowIndex = this.currentRowIndex;
					    this.ImageScript(drawImage);
					    break;
				    }
				    case ObjectType.Line:
				    {
					    this.LineScript(base.LabelItems[i].Clone() as DrawLine);
					    break;
				    }
				    case ObjectType.RoateRectangle:
				    {
					    this.RectangleScript(base.LabelItems[i].Clone() as DrawRotateRect);
					    break;
				    }
				    case ObjectType.Rhombus:
				    {
					    this.RhombusScript(base.LabelItems[i].Clone() as DrawPolygon);
					    break;
				    }
				    case ObjectType.Text:
				    {
					    DrawText drawText = base.LabelItems[i].Clone() as DrawText;
					    drawText.DataSource = base.LabelItems.DataSource;
					    drawText.RowIndex = this.currentRowIndex;
					    this.GetTextScript(drawText);
					    break;
				    }
				    case ObjectType.DataMatrix:
				    {
					    DataMatrix dataMatrix = base.LabelItems[i].Clone() as DataMatrix;
					    dataMatrix.DataSource = base.LabelItems.DataSource;
					    dataMatrix.RowIndex = this.currentRowIndex;
					    this.GetDataMatrixScript(dataMatrix);
					    break;
				    }
				    case ObjectType.QRCode:
				    {
					    QRCode qRCode = base.LabelItems[i].Clone() as QRCode;
					    qRCode.DataSource = base.LabelItems.DataSource;
					    qRCode.RowIndex = this.currentRowIndex;
					    this.GetQRCodeScript(qRCode);
					    break;
				    }
				    case ObjectType.PDF417:
				    {
					    PDF417 pDF417 = base.LabelItems[i].Clone() as PDF417;
					    pDF417.DataSource = base.LabelItems.DataSource;
					    pDF417.RowIndex = this.currentRowIndex;
					    this.GetPDF417Script(pDF417);
					    break;
				    }
			    }
		    }
		    // Called once per label, after all of its commands are in ms.
		    base.ReportPrintProcess();
	    }

	    /// <summary>
	    /// Writes a native TEXT command for a barcode caption whose box GetBarcodeTextScript
	    /// computed. The anchor is the corner the rotated text starts from: the top-left for 0, X +
	    /// Height for 90, X + Width for 180 (with Y moved by TextYoffset below or above), and Y +
	    /// Width for 270. The rotation is passed as the integer value of BarRotation.
	    /// </summary>
	    private void GetBarCodeTextScript(Rectangle textrect, DrawBarcodes barcodes, string BarcodeText)
	    {
		    int rXvalue = 0;
		    int rYvalue = 0;
		    int rotationAngle = (int)barcodes.BarRotation;
		    switch (barcodes.BarRotation)
		    {
			    case RotationAngle.Rotation0:
			    {
				    rXvalue = textrect.X;
				    rYvalue = textrect.Y;
				    break;
			    }
			    case RotationAngle.Rotation90:
			    {
				    rXvalue = textrect.X + textrect.Height;
				    rYvalue = textrect.Y;
				    break;
			    }
			    case RotationAngle.Rotation180:
			    {
				    rXvalue = textrect.X + textrect.Width;
				    if (!barcodes.ShowTextOnTop)
				    {
					    rYvalue = textrect.Y + textrect.Height + (int)barcodes.TextYoffset;
				    }
				    else
				    {
					    rYvalue = textrect.Y + textrect.Height - (int)barcodes.TextYoffset;
				    }
				    break;
			    }
			    case RotationAngle.Rotation270:
			    {
				    rXvalue = textrect.X;
				    rYvalue = textrect.Y + textrect.Width;
				    break;
			    }
		    }
		    // Both coordinates are converted with PrintPoint, and a negative result, such as when
		    // TextYoffset pushes the anchor past the edge, is clamped to 0.
		    rXvalue = Common.PixeltoPoint((float)rXvalue, base.PrintPoint);
		    rYvalue = Common.PixeltoPoint((float)rYvalue, base.PrintPoint);
		    if (rXvalue < 0)
		    {
			    rXvalue = 0;
		    }
		    if (rYvalue < 0)
		    {
			    rYvalue = 0;
		    }
		    string command = "TEXT {0},{1},\"{2}\",{3},{4},{5},\"{6}\"";
		    // PrintFontName and FontSize must each contain a '|', because the second '|'-separated
		    // part is used; without one, Split returns a single element and index 1 throws. The
		    // same FontSize part fills both size fields.
		    command = string.Format(command, rXvalue, rYvalue, barcodes.TextFont.PrintFontName.Split(new char[] { '|' })[1], rotationAngle, barcodes.TextFont.FontSize.Split(new char[] { '|' })[1], barcodes.TextFont.FontSize.Split(new char[] { '|' })[1], this.FormatScriptText(BarcodeText));
		    byte[] commandBytes = Encoding.ASCII.GetBytes(string.Concat(command, "\r\n"));
		    this.ms.Write(commandBytes, 0, commandBytes.Length);
	    }

	    /// <summary>
	    /// Replaces each double quote with the sequence \["] so the value can sit inside a quoted
	    /// argument; for example ab"c becomes ab\["]c. Other characters pass through unchanged.
	    /// </summary>
	    private string FormatScriptText(string value)
	    {
		    return value.Replace("\"", "\\[\"]");
	    }

	    /// <summary>
	    /// Renders a barcode type that is not sent as a native BARCODE command. The size is scaled
	    /// by PrintDpi / CommonSettings._Dpi in floating point, for example 300 / 96 = 3.125.
	    /// </summary>
	    private void GetBarcodeBitmap(DrawBarcodes barcodes)
	    {
		    int width = (int)Math.Round((float)barcodes.BarcodeRectangle.Width * (float)LabelConfig.PrintDpi / (float)CommonSettings._Dpi);
		    int height = (int)Math.Round((float)barcodes.BarcodeRectangle.Height * (float)LabelConfig.PrintDpi / (float)CommonSettings._Dpi);
		    // x and y are read from BarcodeRectangle before it is replaced below, so this order
		    // must be kept.
		    int x = Common.PixeltoPoint((float)barcodes.BarcodeRectangle.X, base.PrintPoint);
		    int y = Common.PixeltoPoint((float)barcodes.BarcodeRectangle.Y, base.PrintPoint);
		    Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
		    bitmap.SetResolution((float)LabelConfig.PrintDpi, (float)LabelConfig.PrintDpi);
		    Graphics graphic = Graphics.FromImage(bitmap);
		    graphic.Clear(Color.White);
		    // The barcode is redrawn at the origin of a bitmap sized in printer pixels, with
		    // GraphicsDpi and IsDrawToImage set for that target; the white background becomes
		    // light pixels in GetTSCBytes.
		    barcodes.BarcodeRectangle = new Rectangle(0, 0, width, height);
		    barcodes.GraphicsDpi = LabelConfig.PrintDpi;
		    barcodes.IsDrawToImage = true;
		    barcodes.Draw(graphic);
		    this.GetBitMapScript(bitmap, x, y);
		    graphic.Dispose();
		    bitmap.Dispose();
	    }

	    /// <summary>
	    /// GetValueText runs first so ValueText is filled for both the caption and the bar data.
	    /// The caption, when shown, is written before the bars. Code128B and the EAN and UPC types
	    /// are always drawn as bitmaps through GetBarcodeBitmap and return at once.
	    /// </summary>
	    private void GetBarCodeScript(DrawBarcodes barcodes)
	    {
		    barcodes.GetValueText();
		    if (barcodes.ShowText)
		    {
			    this.GetBarcodeTextScript(barcodes);
		    }
		    switch (barcodes.BarcodeType)
		    {
			    case BarcodeType.Code128B:
			    case BarcodeType.CodeEAN8:
			    case BarcodeType.CodeEAN13:
			    case BarcodeType.CodeUPC_A:
			    case BarcodeType.CodeUPC_E0:
			    case BarcodeType.CodeUPC_E1:
			    {
				    this.GetBarcodeBitmap(barcodes);
				    return;
			    }
			    default:
			    {
				    // GetRXvalue and GetRYvalue pick the rectangle corner that matches the
				    // rotation, for example the top-right corner for 90 degrees.
				    int x = Common.PixeltoPoint((float)this.GetRXvalue((int)barcodes.BarRotation, barcodes.BarcodeRectangle), base.PrintPoint);
				    int y = Common.PixeltoPoint((float)this.GetRYvalue((int)barcodes.BarRotation, barcodes.BarcodeRectangle), base.PrintPoint);
				    int barHeight = 0;		
				    // Bar height is measured across the bars: the rectangle's height for 0 and 180
				    // degrees, its width for 90 and 270.
				    switch (barcodes.BarRotation)
				    {
					    case RotationAngle.Rotation0:
					    case RotationAngle.Rotation180:
					    {
						    barHeight = Common.PixeltoPoint((float)barcodes.BarcodeRectangle.Height, base.PrintPoint);
						    break;
					    }
					    case RotationAngle.Rotation90:
					    case RotationAngle.Rotation270:
					    {
						    barHeight = Common.PixeltoPoint((float)barcodes.BarcodeRectangle.Width, base.PrintPoint);
						    break;
					    }
				    }
				    string barcodeName = this.GetBarcodeName(barcodes);			    
				    int barRotation = (int)barcodes.BarRotation;			    
				    // The narrow bar is MinBarWidth + 1 and the wide bar is that value times
				    // BarRatio, rounded; for example MinBarWidth 1 and BarRatio 2.5 give 2 and 5.
				    int minBarWidth = barcodes.MinBarWidth + 1;			    
				    int wideBarWidth = (int)Math.Round((double)((float)(barcodes.MinBarWidth + 1) * barcodes.BarRatio), 0);
				    // The fifth argument stays 0 whatever ShowText is; when ShowText is set, the
				    // caption has already been written separately.
				    object[] barcodeArgs = new object[] { x, y, barcodeName, barHeight, 0, barRotation, minBarWidth, wideBarWidth, this.FormatScriptText(this.GetBarcodeValue(barcodes)) };
				    string command = string.Format("BARCODE {0},{1},\"{2}\",{3},{4},{5},{6},{7},\"{8}\"", barcodeArgs);
				    byte[] commandBytes = Encoding.ASCII.GetBytes(string.Concat(command, "\r\n"));
				    this.ms.Write(commandBytes, 0, commandBytes.Length);
				    return;
			    }
		    }
	    }

	    /// <summary>
	    /// Builds the caption from the value plus the check number, Code39 asterisks and TextFomat,
	    /// each if enabled. It measures the caption on a scratch bitmap at the screen resolution
	    /// CommonSettings._Dpi and places its box relative to BarcodeRectangle by alignment and
	    /// rotation. For 90 and 270 degrees the text runs along Y, so the box sits left of X or
	    /// right of Right, moved by TextYoffset and the text height. Last, it picks a bitmap or a
	    /// native TEXT command.
	    /// </summary>
	    private void GetBarcodeTextScript(DrawBarcodes barcodes)
	    {
		    RectangleF textRect;		
		    if (!barcodes.ShowText)
		    {
		    }
		    else
		    {
			    string valueText = barcodes.ValueText;
			    if (barcodes.ShowCheckNum)
			    {
				    valueText = string.Concat(valueText, barcodes.CheckNumber);
			    }
			    if (barcodes.Code39ShowStart)
			    {
				    valueText = string.Concat("*", valueText, "*");
			    }
			    if (barcodes.TextFomat.Length > 0)
			    {
				    valueText = SelbeRix.Interface.Utility.FormatString(valueText, barcodes.TextFomat);
			    }
			    // The scratch bitmap only provides a Graphics for measuring; it is disposed after
			    // the alignment switch.
			    Bitmap bitmap = new Bitmap(100, 100);
			    bitmap.SetResolution((float)CommonSettings._Dpi, (float)CommonSettings._Dpi);
			    Graphics graphic = Graphics.FromImage(bitmap);
			    // Starting box: below the barcode by TextYoffset, or above it by the font height
			    // plus TextYoffset when ShowTextOnTop; its X comes from TextRectangle.Left until
			    // an alignment case replaces it.
			    if (!barcodes.ShowTextOnTop)
			    {
				    textRect = new RectangleF(new PointF((float)barcodes.TextRectangle.Left, (float)(barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset)), graphic.MeasureString(valueText, barcodes.TextFont.ShowFont));
			    }
			    else
			    {
				    textRect = new RectangleF(new PointF((float)barcodes.TextRectangle.Left, (float)barcodes.BarcodeRectangle.Top - barcodes.TextFont.ShowFont.GetHeight(graphic) - barcodes.TextYoffset), graphic.MeasureString(valueText, barcodes.TextFont.ShowFont));
			    }
			    switch (barcodes.ValueTextAlign)
			    {
				    case BarcodeTextAlign.Left:
				    {
					    switch (barcodes.BarRotation)
					    {
						    case RotationAngle.Rotation0:
						    {
							    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Left, textRect.Y, textRect.Width, textRect.Height);
							    break;
						    }
						    case RotationAngle.Rotation90:
						    {
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.X - barcodes.TextYoffset - textRect.Height, (float)barcodes.BarcodeRectangle.Top, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset), (float)barcodes.BarcodeRectangle.Top, textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
						    case RotationAngle.Rotation180:
						    {
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Right - textRect.Width, (float)barcodes.BarcodeRectangle.Top - textRect.Height - barcodes.TextYoffset, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Right - textRect.Width, (float)(barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset), textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
						    case RotationAngle.Rotation270:
						    {
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset), (float)barcodes.BarcodeRectangle.Bottom - textRect.Width, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.X - barcodes.TextYoffset - textRect.Height, (float)barcodes.BarcodeRectangle.Bottom - textRect.Width, textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
					    }					    
					    break;
				    }
				    case BarcodeTextAlign.Center:
				    {
					    float center = 0f;
					    switch (barcodes.BarRotation)
					    {
						    case RotationAngle.Rotation0:
						    {
							    // Centers on the barcode's midpoint, where Width / 2 is integer
							    // division; for example X 10, Width 100 and a text 40 wide give
							    // center 60 and a box starting at 40.
							    center = (float)(barcodes.BarcodeRectangle.X + barcodes.BarcodeRectangle.Width / 2);
							    textRect = new RectangleF(center - textRect.Width / 2f, textRect.Y, textRect.Width, textRect.Height);
							    break;
						    }
						    case RotationAngle.Rotation90:
						    {
							    center = (float)(barcodes.BarcodeRectangle.Y + barcodes.BarcodeRectangle.Height / 2);
							    if (barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset), center - textRect.Width / 2f, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.X - barcodes.TextYoffset - textRect.Height, center - textRect.Width / 2f, textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
						    case RotationAngle.Rotation180:
						    {
							    center = (float)(barcodes.BarcodeRectangle.X + barcodes.BarcodeRectangle.Width / 2);
							    if (barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF(center - textRect.Width / 2f, (float)(barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset), textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF(center - textRect.Width / 2f, (float)barcodes.BarcodeRectangle.Top - textRect.Height - barcodes.TextYoffset, textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
						    case RotationAngle.Rotation270:
						    {
							    center = (float)(barcodes.BarcodeRectangle.Bottom - barcodes.BarcodeRectangle.Height / 2);
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset), center - textRect.Width / 2f, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.X - barcodes.TextYoffset - textRect.Height, center - textRect.Width / 2f, textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
					    }
					    break;
				    }
				    case BarcodeTextAlign.Right:
				    {
					    switch (barcodes.BarRotation)
					    {
						    case RotationAngle.Rotation0:
						    {
							    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Right - textRect.Width, textRect.Y, textRect.Width, textRect.Height);
							    break;
						    }
						    case RotationAngle.Rotation90:
						    {
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.X - barcodes.TextYoffset - textRect.Height, (float)barcodes.BarcodeRectangle.Bottom - textRect.Width, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)(barcodes.BarcodeRectangle.Right + barcodes.TextYoffset), (float)barcodes.BarcodeRectangle.Bottom - textRect.Width, textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
						    case RotationAngle.Rotation180:
						    {
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Left, (float)barcodes.BarcodeRectangle.Top - textRect.Height - barcodes.TextYoffset, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Left, (float)(barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset), textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
						    case RotationAngle.Rotation270:
						    {
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, (float)barcodes.BarcodeRectangle.Top, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.X - barcodes.TextYoffset - textRect.Height, (float)barcodes.BarcodeRectangle.Top, textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
					    }
					    break;
				    }
				    // Fill widens the box to the barcode's length along the text direction when
				    // the text is shorter, then aligns its start with the barcode's start for that
				    // rotation.
				    case BarcodeTextAlign.Fill:
				    {
					    switch (barcodes.BarRotation)
					    {
						    case RotationAngle.Rotation0:
						    {
							    if (textRect.Width < (float)barcodes.BarcodeRectangle.Width)
							    {
								    textRect = new RectangleF(textRect.X, textRect.Y, (float)barcodes.BarcodeRectangle.Width, textRect.Height);
							    }
							    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Left, textRect.Y, textRect.Width, textRect.Height);
							    break;
						    }
						    case RotationAngle.Rotation90:
						    {
							    if (textRect.Width < (float)barcodes.BarcodeRectangle.Height)
							    {
								    textRect = new RectangleF(textRect.X, textRect.Y, (float)barcodes.BarcodeRectangle.Height, textRect.Height);
							    }
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.X - barcodes.TextYoffset - textRect.Height, (float)barcodes.BarcodeRectangle.Top, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, (float)barcodes.BarcodeRectangle.Top, textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
						    case RotationAngle.Rotation180:
						    {
							    if (textRect.Width < (float)barcodes.BarcodeRectangle.Width)
							    {
								    textRect = new RectangleF(textRect.X, textRect.Y, (float)barcodes.BarcodeRectangle.Width, textRect.Height);
							    }
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Right - textRect.Width, (float)barcodes.BarcodeRectangle.Top - textRect.Height - barcodes.TextYoffset, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Right - textRect.Width, (float)(barcodes.BarcodeRectangle.Bottom + barcodes.TextYoffset), textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
						    case RotationAngle.Rotation270:
						    {
							    if (textRect.Width < (float)barcodes.BarcodeRectangle.Height)
							    {
								    textRect = new RectangleF(textRect.X, textRect.Y, (float)barcodes.BarcodeRectangle.Height, textRect.Height);
							    }
							    if (!barcodes.ShowTextOnTop)
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.Right + barcodes.TextYoffset, (float)barcodes.BarcodeRectangle.Bottom - textRect.Width, textRect.Width, textRect.Height);
							    }
							    else
							    {
								    textRect = new RectangleF((float)barcodes.BarcodeRectangle.X - barcodes.TextYoffset - textRect.Height, (float)barcodes.BarcodeRectangle.Bottom - textRect.Width, textRect.Width, textRect.Height);
							    }							    
							    break;
						    }
					    }
					    break;
				    }
			    }
			    graphic.Dispose();
			    bitmap.Dispose();
			    // The bitmap path is taken when the raw ValueText fails Common.MatchString, when
			    // the font cannot be used as a printer font, when the caption is reversed, or for
			    // Fill alignment. That path places the image at TextRectangle, so textRect only
			    // affects the TEXT path. The MatchString test reads ValueText, not the decorated
			    // caption.
			    if (!Common.MatchString(barcodes.ValueText) || !barcodes.TextFont.CanUsePrintFont || barcodes.IsReversal || barcodes.ValueTextAlign == BarcodeTextAlign.Fill)
			    {
				    this.GetStringBitMap(valueText, barcodes.TextFont.ShowFont, barcodes.TextRectangle, barcodes.IsReversal, barcodes.BarRotation, barcodes.ValueTextAlign);
			    }
			    else
			    {
				    this.GetBarCodeTextScript(Rectangle.Round(textRect), barcodes, valueText);
			    }
		    }
	    }

	    /// <summary>
	    /// Rotation is read as degrees and divided by 90, so 0 and 270 return the left edge X, and
	    /// 90 and 180 return the right edge X + Width. Values outside 0 to 359 match no case and
	    /// give 0.
	    /// </summary>
	    private int GetRXvalue(int Rotation, Rectangle rectange)
	    {
		    int x = 0;
		    switch (Rotation / 90)
		    {
			    case 0:
			    case 3:
			    {
				    x = rectange.X;
				    break;
			    }
			    case 1:
			    {
				    x = rectange.X + rectange.Width;
				    break;
			    }
			    case 2:
			    {
				    x = rectange.X + rectange.Width;
				    break;
			    }
		    }
		    return x;
	    }

	    /// <summary>
	    /// Same scheme for Y: 0 and 90 return the top edge Y, and 180 and 270 the bottom edge Y +
	    /// Height; other quotients give 0.
	    /// </summary>
	    private int GetRYvalue(int Rotation, Rectangle rectange)
	    {
		    int y = 0;
		    switch (Rotation / 90)
		    {
			    case 0:
			    case 1:
			    {
				    y = rectange.Y;
				    break;
			    }
			    case 2:
			    {
				    y = rectange.Y + rectange.Height;
				    break;
			    }
			    case 3:
			    {
				    y = rectange.Y + rectange.Height;
				    break;
			    }
		    }
		    return y;
	    }

	    /// <summary>
	    /// Maps BarcodeType to the symbology name used in the BARCODE command; types without a case
	    /// fall back to 128M, the same name Code128A, B and C use. Interleaved 2 of 5 and Code39
	    /// add C when ShowCheckNum is set. EAN8 and EAN13 append +AddCodeLegth only when it is
	    /// positive, while UPC-A and UPC-E append it for any nonzero value; for example EAN13 with
	    /// AddCodeLegth 5 gives EAN13+5.
	    /// </summary>
	    private string GetBarcodeName(DrawBarcodes barcodes)
	    {
		    string name = "128M";		    
		    switch (barcodes.BarcodeType)
		    {
			    case BarcodeType.Code_2_5_interleaved:
			    {
				    if (!barcodes.ShowCheckNum)
				    {
					    name = "25";
				    }
				    else
				    {
					    name = "25C";
				    }
				    break;
			    }
			    case BarcodeType.Code128Auto:
			    {
				    name = "128";
				    break;
			    }
			    case BarcodeType.Code128A:
			    case BarcodeType.Code128B:
			    case BarcodeType.Code128C:
			    {
				    name = "128M";
				    break;
			    }
			    case BarcodeType.CodeEAN128Auto:
			    {
				    name = "EAN128";
				    break;
			    }
			    case BarcodeType.CodeEAN128A:
			    case BarcodeType.CodeEAN128B:
			    case BarcodeType.CodeEAN128C:
			    {
				    name = "EAN128M";
				    break;
			    }
			    case BarcodeType.Code39:
			    {
				    if (!barcodes.ShowCheckNum)
				    {
					    name = "39";
				    }
				    else
				    {
					    name = "39C";
				    }
				    break;
			    }
			    case BarcodeType.Code93:
			    {
				    name = "93";
				    break;
			    }
			    case BarcodeType.CodeCodabar:
			    {
				    name = "CODA";
				    break;
			    }
			    case BarcodeType.CodeEAN8:
			    {
				    if (barcodes.AddCodeLegth <= 0)
				    {
					    name = "EAN8";
				    }
				    else
				    {
					    name = string.Concat("EAN8+", barcodes.AddCodeLegth.ToString());
				    }
				    break;
			    }
			    case BarcodeType.CodeEAN13:
			    {
				    if (barcodes.AddCodeLegth <= 0)
				    {
					    name = "EAN13";
				    }
				    else
				    {
					    name = string.Concat("EAN13+", barcodes.AddCodeLegth.ToString());
				    }
				    break;
			    }
			    case BarcodeType.CodeUPC_A:
			    {
				    if (barcodes.AddCodeLegth != 0)
				    {
					    name = string.Concat("UPCA+", barcodes.AddCodeLegth.ToString());
				    }
				    else
				    {
					    name = "UPCA";
				    }
				    break;
			    }
			    case BarcodeType.CodeUPC_E0:
			    case BarcodeType.CodeUPC_E1:
			    {
				    if (barcodes.AddCodeLegth != 0)
				    {
					    name = string.Concat("UPCE+", barcodes.AddCodeLegth.ToString());
				    }
				    else
				    {
					    name = "UPCE";
				    }
				    break;
			    }
		    }
		    return name;
	    }

	    /// <summary>
	    /// Builds the data argument of the BARCODE command. Each Code128 subset gets its own fixed
	    /// prefix, and the EAN128 subsets add !102 after the same prefix. Code39 drops every
	    /// asterisk, including any inside the value, and Codabar is wrapped in CodaStartCode and
	    /// CodaEndCode. Every other type passes ValueText unchanged.
	    /// </summary>
	    private string GetBarcodeValue(DrawBarcodes barcodes)
	    {
		    string valueText = string.Empty;
		    switch (barcodes.BarcodeType)
		    {
			    case BarcodeType.Code128A:
			    {
				    valueText = string.Concat("!103", barcodes.ValueText);
				    break;
			    }
			    case BarcodeType.Code128B:
			    {
				    valueText = string.Concat("!104", barcodes.ValueText);
				    break;
			    }
			    case BarcodeType.Code128C:
			    {
				    valueText = string.Concat("!105", barcodes.ValueText);
				    break;
			    }
			    case BarcodeType.CodeEAN128A:
			    {
				    valueText = string.Concat("!103!102", barcodes.ValueText);
				    break;
			    }
			    case BarcodeType.CodeEAN128B:
			    {
				    valueText = string.Concat("!104!102", barcodes.ValueText);
				    break;
			    }
			    case BarcodeType.CodeEAN128C:
			    {
				    valueText = string.Concat("!105!102", barcodes.ValueText);
				    break;
			    }
			    case BarcodeType.Code39:
			    {
				    valueText = barcodes.ValueText.Replace("*", "");
				    break;
			    }
			    case BarcodeType.CodeCodabar:
			    {
				    valueText = barcodes.CodaStartCode + barcodes.ValueText + barcodes.CodaEndCode;
				    break;
			    }
			    default:
			    {
				    valueText = barcodes.ValueText;
				    break;
			    }
		    }
		    return valueText;
	    }

	    /// <summary>
	    /// Writes BITMAP x,y,widthInBytes,height,0, followed directly by the packed rows and a
	    /// CRLF. GetTSCBytes must run before the format call, because it sets p_Width and p_Height
	    /// through ref.
	    /// </summary>
	    private void GetBitMapScript(Bitmap bitmap, int x, int y)
	    {
		    int p_Width = 0;
		    int p_Height = 0;
		    string command = "BITMAP {0},{1},{2},{3},0,";
		    byte[] tSCBytes = this.GetTSCBytes(bitmap, ref p_Width, ref p_Height);
		    command = string.Format(command, x, y, p_Width, p_Height);
		    this.bytescript = Encoding.ASCII.GetBytes(command);
		    this.ms.Write(this.bytescript, 0, this.bytescript.Length);
		    this.ms.Write(tSCBytes, 0, tSCBytes.Length);
		    this.ms.Write(Encoding.ASCII.GetBytes("\r\n"), 0, 2);
	    }

	    /// <summary>
	    /// DataMatrix, PDF417 and QR codes share one pattern: resolve the value, call SetDPI with
	    /// the print resolution, take the size from CalculateSize, and read the position from
	    /// Rectangle before replacing it with an origin rectangle. The code is then drawn on a
	    /// white bitmap and emitted with GetBitMapScript.
	    /// </summary>
	    private void GetDataMatrixScript(DataMatrix datamatrix)
	    {
		    datamatrix.GetValueText();
		    datamatrix.SetDPI(LabelConfig.PrintDpi);
		    Size size = datamatrix.CalculateSize();
		    int width = size.Width;
		    int height = size.Height;
		    int x = Common.PixeltoPoint((float)datamatrix.Rectangle.X, base.PrintPoint);
		    int y = Common.PixeltoPoint((float)datamatrix.Rectangle.Y, base.PrintPoint);
		    Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
		    bitmap.SetResolution((float)LabelConfig.PrintDpi, (float)LabelConfig.PrintDpi);
		    Graphics graphic = Graphics.FromImage(bitmap);
		    graphic.Clear(Color.White);
		    datamatrix.Rectangle = new Rectangle(0, 0, width, height);
		    datamatrix.Draw(graphic);
		    this.GetBitMapScript(bitmap, x, y);
		    graphic.Dispose();
		    bitmap.Dispose();
	    }

	    /// <summary>
	    /// Same steps as GetDataMatrixScript.
	    /// </summary>
	    private void GetPDF417Script(PDF417 pdf417)
	    {
		    pdf417.GetValueText();
		    pdf417.SetDPI(LabelConfig.PrintDpi);
		    Size size = pdf417.CalculateSize();
		    int width = size.Width;
		    int height = size.Height;
		    int x = Common.PixeltoPoint((float)pdf417.Rectangle.X, base.PrintPoint);
		    int y = Common.PixeltoPoint((float)pdf417.Rectangle.Y, base.PrintPoint);
		    Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
		    bitmap.SetResolution((float)LabelConfig.PrintDpi, (float)LabelConfig.PrintDpi);
		    Graphics graphic = Graphics.FromImage(bitmap);
		    graphic.Clear(Color.White);
		    pdf417.Rectangle = new Rectangle(0, 0, width, height);
		    pdf417.Draw(graphic);
		    this.GetBitMapScript(bitmap, x, y);
		    graphic.Dispose();
		    bitmap.Dispose();
	    }

	    /// <summary>
	    /// Same steps as GetDataMatrixScript.
	    /// </summary>
	    private void GetQRCodeScript(QRCode qrcode)
	    {
		    qrcode.GetValueText();
		    qrcode.SetDPI(LabelConfig.PrintDpi);
		    Size size = qrcode.CalculateSize();
		    int width = size.Width;
		    int height = size.Height;
		    int x = Common.PixeltoPoint((float)qrcode.Rectangle.X, base.PrintPoint);
		    int y = Common.PixeltoPoint((float)qrcode.Rectangle.Y, base.PrintPoint);
		    Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
		    bitmap.SetResolution((float)LabelConfig.PrintDpi, (float)LabelConfig.PrintDpi);
		    Graphics graphic = Graphics.FromImage(bitmap);
		    graphic.Clear(Color.White);
		    qrcode.Rectangle = new Rectangle(0, 0, width, height);
		    qrcode.Draw(graphic);
		    this.GetBitMapScript(bitmap, x, y);
		    graphic.Dispose();
		    bitmap.Dispose();
	    }

	    /// <summary>
	    /// Renders a caption into a bitmap at the print resolution and emits it at TextRectangle's
	    /// position. The text is measured with DirectionVertical and a layout width of 100, so the
	    /// measured Height is the text's length and Width its thickness. 90 and 270 use that size
	    /// as is, while every other angle swaps it to get a wide bitmap.
	    /// </summary>
	    private void GetStringBitMap(string value, Font textFont, Rectangle textrectangle, bool IsReversal, RotationAngle rotationangle, BarcodeTextAlign TextAlign)
	    {
		    int height;
		    int width;
		    Bitmap bitmap = new Bitmap(100, 100);
		    bitmap.SetResolution((float)LabelConfig.PrintDpi, (float)LabelConfig.PrintDpi);
		    Graphics graphic = Graphics.FromImage(bitmap);
		    SizeF sizeF = new SizeF();
		    using (StringFormat stringFormat = new StringFormat())
		    {
			    stringFormat.FormatFlags = StringFormatFlags.DirectionVertical;
			    sizeF = graphic.MeasureString(value, textFont, 100, stringFormat);
		    }
		    switch (rotationangle)
		    {
			    case RotationAngle.Rotation90:
			    case RotationAngle.Rotation270:
			    {
				    height = (int)sizeF.Height;
				    width = (int)sizeF.Width;
				    break;
			    }
			    default:
			    {
				    height = (int)sizeF.Width;
				    width = (int)sizeF.Height;
				    break;
			    }
		    }
		    Bitmap textBitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
		    textBitmap.SetResolution((float)LabelConfig.PrintDpi, (float)LabelConfig.PrintDpi);
		    graphic = Graphics.FromImage(textBitmap);
		    Brush brush = null;
		    // IsReversal swaps the colors to white text on black instead of black on white, which
		    // also inverts which pixels set bits in GetTSCBytes.
		    if (!IsReversal)
		    {
			    graphic.Clear(Color.White);
			    brush = Brushes.Black;
		    }
		    else
		    {
			    graphic.Clear(Color.Black);
			    brush = Brushes.White;
		    }
		    // Any angle above Rotation0 goes through CommonSettings.RatrionGraphics with the full
		    // bitmap rectangle before drawing.
		    if (rotationangle > RotationAngle.Rotation0)
		    {
			    graphic = CommonSettings.RatrionGraphics(graphic, new Rectangle(0, 0, width, height), rotationangle);
		    }
		    if (TextAlign != BarcodeTextAlign.Fill)
		    {
			    graphic.DrawString(value, textFont, brush, (float)0, (float)0);
		    }
		    else
		    {
			    // For 90 and 270 the Fill rectangle is passed with width and height swapped, so
			    // its width is the text's length along its reading direction.
			    switch (rotationangle)
			    {
				    case RotationAngle.Rotation90:
				    case RotationAngle.Rotation270:
				    {
					    this.DrawLabelFillRectangle(graphic, new RectangleF((float)0, (float)0, (float)height, (float)width), value, textFont, brush);
					    break;
				    }
				    default:
				    {
					    this.DrawLabelFillRectangle(graphic, new RectangleF((float)0, (float)0, (float)width, (float)height), value, textFont, brush);
					    break;
				    }
			    }
		    }
		    graphic.Dispose();
		    // The image is placed at TextRectangle's top-left corner whatever the rotation.
		    this.GetBitMapScript(textBitmap, Common.PixeltoPoint((float)textrectangle.X, base.PrintPoint), Common.PixeltoPoint((float)textrectangle.Y, base.PrintPoint));
		    textBitmap.Dispose();
	    }

	    /// <summary>
	    /// Splits the rectangle's width into one equal slot per character and centers each
	    /// character in its slot; for example width 120 and ABCD give slots 30 wide starting at 0,
	    /// 30, 60 and 90. An empty string gives an infinite slot width, and the loop draws nothing.
	    /// </summary>
	    private void DrawLabelFillRectangle(Graphics g, RectangleF labAvgRect, string text, Font textFont, Brush brush)
	    {
		    float charWidth = labAvgRect.Width / (float)text.Length;
		    using (StringFormat stringFormat = new StringFormat())
		    {
			    stringFormat.Alignment = StringAlignment.Center;
			    stringFormat.LineAlignment = StringAlignment.Center;
			    for (int i = 0; i < text.Length; i++)
			    {
				    RectangleF charRect = new RectangleF(labAvgRect.X + (float)i * charWidth, labAvgRect.Y, charWidth, labAvgRect.Height);
				    g.DrawString(text[i].ToString(), textFont, brush, charRect, stringFormat);
			    }
		    }
	    }

	    /// <summary>
	    /// Text items are always sent as bitmaps through BitmapScriptGenerator; no TEXT command is
	    /// written for them.
	    /// </summary>
	    private void GetTextScript(DrawText drawText)
	    {
		    int rXvalue = Common.PixeltoPoint((float)this.GetRXvalue((int)drawText.TextRotationAngle, drawText.TextRectangle), base.PrintPoint);
		    int rYvalue = Common.PixeltoPoint((float)this.GetRYvalue((int)drawText.TextRotationAngle, drawText.TextRectangle), base.PrintPoint);
		    int rotationAngle = 0;
		    this.BitmapScriptGenerator(drawText);
	    }

	    /// <summary>
	    /// Places the bitmap at the item's Bounds, converted with PixeltoPoint, and asks the item
	    /// itself for its rendering at PrintDpi; used for text, images, and rounded or rotated
	    /// rectangles.
	    /// </summary>
	    private void BitmapScriptGenerator(DrawRotateRect dib)
	    {
		    int x = Common.PixeltoPoint((float)dib.Bounds.X, base.PrintPoint);
		    int y = Common.PixeltoPoint((float)dib.Bounds.Y, base.PrintPoint);
		    Bitmap bitmap = dib.GetBitmap((float)LabelConfig.PrintDpi);
		    this.GetBitMapScript(bitmap, x, y);
		    bitmap.Dispose();
	    }

	    /// <summary>
	    /// Thin wrapper over Common.MatchString, the same test GetBarcodeTextScript applies to
	    /// ValueText.
	    /// </summary>
	    private bool CanUsePrintFont(string value)
	    {
		    return Common.MatchString(value);
	    }

	    /// <summary>
	    /// Position comes from Rectangle before it is replaced. Size and stroke are both scaled by
	    /// PrintDpi / _Dpi, and the ellipse is redrawn at the origin of a bitmap in printer pixels;
	    /// for example, with _Dpi 96 and PrintDpi 300, a shape 96 pixels wide becomes 300 pixels
	    /// wide.
	    /// </summary>
	    private void EllipseScript(DrawEllipse ellipse)
	    {
		    int x = Common.PixeltoPoint((float)ellipse.Rectangle.X, base.PrintPoint);
		    int y = Common.PixeltoPoint((float)ellipse.Rectangle.Y, base.PrintPoint);
		    int width = (int)Math.Round((float)ellipse.Rectangle.Width * (float)LabelConfig.PrintDpi / (float)CommonSettings._Dpi);
		    int height = (int)Math.Round((float)ellipse.Rectangle.Height * (float)LabelConfig.PrintDpi / (float)CommonSettings._Dpi);
		    Bitmap bitmap = new Bitmap(width, height);
		    bitmap.SetResolution((float)LabelConfig.PrintDpi, (float)LabelConfig.PrintDpi);
		    Graphics graphic = Graphics.FromImage(bitmap);
		    graphic.Clear(Color.White);
		    ellipse.Rectangle = new Rectangle(0, 0, width, height);
		    ellipse.LineWidth = ellipse.LineWidth * (LabelConfig.PrintDpi / CommonSettings._Dpi);
		    ellipse.Draw(graphic);
		    this.GetBitMapScript(bitmap, x, y);
		    bitmap.Dispose();
		    graphic.Dispose();
	    }

	    private void ImageScript(DrawImage image)
	    {
		    this.BitmapScriptGenerator(image);
	    }

	    /// <summary>
	    /// Same steps as EllipseScript, applied to a polygon.
	    /// </summary>
	    private void RhombusScript(DrawPolygon polygon)
	    {
		    int x = Common.PixeltoPoint((float)polygon.Rectangle.X, base.PrintPoint);
		    int y = Common.PixeltoPoint((float)polygon.Rectangle.Y, base.PrintPoint);
		    int width = (int)Math.Round((float)polygon.Rectangle.Width * (float)LabelConfig.PrintDpi / (float)CommonSettings._Dpi);
		    int height = (int)Math.Round((float)polygon.Rectangle.Height * (float)LabelConfig.PrintDpi / (float)CommonSettings._Dpi);
		    Bitmap bitmap = new Bitmap(width, height);
		    bitmap.SetResolution((float)LabelConfig.PrintDpi, (float)LabelConfig.PrintDpi);
		    Graphics graphic = Graphics.FromImage(bitmap);
		    graphic.Clear(Color.White);
		    polygon.LineWidth = polygon.LineWidth * (LabelConfig.PrintDpi / CommonSettings._Dpi);
		    polygon.Rectangle = new Rectangle(0, 0, width, height);
		    polygon.Draw(graphic);
		    this.GetBitMapScript(bitmap, x, y);
		    bitmap.Dispose();
		    graphic.Dispose();
	    }

	    /// <summary>
	    /// Rounded (Radius &gt; 0) or rotated rectangles go out as bitmaps. Otherwise a filled
	    /// rectangle, meaning any FillColor other than Transparent, becomes a solid BAR of width by
	    /// height. An unfilled one becomes a BOX from its top-left to its bottom-right corner with
	    /// the converted line width; for example x 10, y 20, width 100 and height 50 give BOX
	    /// 10,20,110,70 followed by that width.
	    /// </summary>
	    private void RectangleScript(DrawRotateRect drect)
	    {
		    int x = Common.PixeltoPoint((float)drect.Rectangle.X, base.PrintPoint);
		    int y = Common.PixeltoPoint((float)drect.Rectangle.Y, base.PrintPoint);
		    int width = Common.PixeltoPoint((float)drect.Rectangle.Width, base.PrintPoint);
		    int height = Common.PixeltoPoint((float)drect.Rectangle.Height, base.PrintPoint);
		    int lineWidth = Common.PixeltoPoint(drect.LineWidth, base.PrintPoint);
		    if (drect.Radius > 0 || drect.RoateAngle > 0)
		    {
			    this.BitmapScriptGenerator(drect);
		    }
		    else if (drect.FillColor != Color.Transparent)
		    {
			    string bar = "BAR {0},{1},{2},{3}\r\n";
			    bar = string.Format(bar, x, y, width, height);
			    byte[] commandBytes = Encoding.ASCII.GetBytes(bar);
			    this.ms.Write(commandBytes, 0, commandBytes.Length);
		    }
		    else
		    {
			    string box = "BOX {0},{1},{2},{3},{4}\r\n";
			    box = string.Format(box, x, y, x + width, y + height, lineWidth);
			    byte[] commandBytes = Encoding.ASCII.GetBytes(box);
			    this.ms.Write(commandBytes, 0, commandBytes.Length);
		    }
	    }

	    private void LineScript(DrawLine line)
	    {
		    PointF startPoint;
		    PointF endPoint;
		    Point minPoint = line.MinPoint();
		    // Vertical and horizontal lines become BAR commands, with the endpoints ordered so the
		    // start is the top or left one, because BulidLineScript takes the length as EndPoint
		    // minus StartPoint. A line whose two points are equal takes this vertical branch with
		    // zero length. Any other line is drawn into a bitmap by the item itself.
		    if (line.StartPoint.X == line.EndPoint.X)
		    {
			    if (line.StartPoint.Y < line.EndPoint.Y)
			    {
				    startPoint = line.StartPoint;
				    endPoint = line.EndPoint;
			    }
			    else
			    {
				    startPoint = line.EndPoint;
				    endPoint = line.StartPoint;
			    }
			    this.BulidLineScript(startPoint, endPoint, line.LineWidth);
		    }
		    else if (line.StartPoint.Y == line.EndPoint.Y)
		    {
			    if (line.StartPoint.X < line.EndPoint.X)
			    {
				    startPoint = line.StartPoint;
				    endPoint = line.EndPoint;
			    }
			    else
			    {
				    startPoint = line.EndPoint;
				    endPoint = line.StartPoint;
			    }
			    this.BulidLineScript(startPoint, endPoint, line.LineWidth);
		    }
		    else
		    {
			    float ratio = (float)LabelConfig.PrintDpi / (float)CommonSettings._Dpi;
			    Size offset = new Size();
			    Bitmap bitmap = line.GetBitmap((float)LabelConfig.PrintDpi, out offset);
			    // The offset from GetBitmap accounts for the stroke overhang around the minimum
			    // point. The screen-to-print scale factor here is PrintDpi / _Dpi in floating point.
			    this.GetBitMapScript(bitmap, (int)Math.Round((float)(minPoint.X - offset.Width) * ratio), (int)Math.Round((float)(minPoint.Y - offset.Height) * ratio));
			    bitmap.Dispose();
		    }
	    }

	    /// <summary>
	    /// Draws the line as a filled BAR starting at StartPoint. When the X values differ, the bar
	    /// is the length wide and lineWidth high; otherwise it is lineWidth wide and the length
	    /// high. For example start (10,5), end (60,5) and width 2 give a bar of the converted 50 by
	    /// the converted 2.
	    /// </summary>
	    private void BulidLineScript(PointF StartPoint, PointF EndPoint, float lineWidth)
	    {
		    int x = Common.PixeltoPoint(StartPoint.X, base.PrintPoint);
		    int y = Common.PixeltoPoint(StartPoint.Y, base.PrintPoint);
		    int width = 0;
		    int height = 0;
		    if (EndPoint.X != StartPoint.X)
		    {
			    width = Common.PixeltoPoint(EndPoint.X - StartPoint.X, base.PrintPoint);
			    height = Common.PixeltoPoint(lineWidth, base.PrintPoint);
		    }
		    else
		    {
			    width = Common.PixeltoPoint(lineWidth, base.PrintPoint);
			    height = Common.PixeltoPoint(EndPoint.Y - StartPoint.Y, base.PrintPoint);
		    }
		    string bar = "BAR {0},{1},{2},{3}\r\n";
		    bar = string.Format(bar, x, y, width, height);
		    byte[] commandBytes = Encoding.ASCII.GetBytes(bar);
		    this.ms.Write(commandBytes, 0, commandBytes.Length);
	    }

	    /// <summary>
	    /// Packs a bitmap to one bit per pixel, p_Width bytes per row for p_Height rows. The source
	    /// is first drawn onto a white bitmap whose width comes from ResizeBitmapValue. That bitmap
	    /// is made with the two-argument constructor, which gives Format32bppArgb, so the per-pixel
	    /// branch below applies.
	    /// </summary>
	    private byte[] GetTSCBytes(Bitmap bitmap, ref int p_Width, ref int p_Height)
	    {
		    int width = base.ResizeBitmapValue(bitmap.Width);
		    int height = bitmap.Height;
		    Bitmap paddedBitmap = new Bitmap(width, height);
		    paddedBitmap.SetResolution(bitmap.VerticalResolution, bitmap.HorizontalResolution);
		    using (Graphics graphic = Graphics.FromImage(paddedBitmap))
		    {
			    graphic.Clear(Color.White);
			    graphic.DrawImage(bitmap, new Point(0, 0));
		    }
		    // Pixel offsets are computed as row * Stride + col * 4, so row starts follow the
		    // locked data's Stride.
		    BitmapData bitmapData = paddedBitmap.LockBits(new Rectangle(0, 0, paddedBitmap.Width, paddedBitmap.Height), ImageLockMode.ReadOnly, paddedBitmap.PixelFormat);
		    byte[] pixels = new byte[bitmapData.Stride * bitmapData.Height];
		    Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
		    // p_Width is the padded width divided by 8, never below 2; for example a width of 80
		    // gives 10 bytes per row.
		    p_Width = bitmapData.Width / 8;
		    if (p_Width < 2)
		    {
			    p_Width = 2;
		    }
		    p_Height = bitmapData.Height;
		    byte[] result = new byte[p_Width * p_Height];
		    byte current = 255;
		    for (int row = 0; row < bitmapData.Height; row++)
		    {
			    int rowStart = row * p_Width;
			    int byteIndex = 0;
			    int bitCount = 0;
			    for (int col = 0; col < bitmapData.Width; col++)
			    {
				    if (bitmapData.PixelFormat == PixelFormat.Format32bppArgb)
				    {
					    // Each pixel shifts current left and sets the low bit when the average of
					    // red, green and blue (bytes +2, +1 and +0 in the BGRA layout) is at least
					    // 128, so light pixels give 1 and dark ones 0; for example (200, 100, 60)
					    // averages 120 and gives 0. After 8 pixels or at the last column, the byte
					    // is stored and current resets to 255, so in a final partial byte the
					    // unused high bits stay 1.
					    current <<= 1;
					    int offset = row * bitmapData.Stride + col * 4;
					    if ((pixels[offset + 2] + pixels[offset + 1] + pixels[offset]) / 3 >= 128)
					    {
						    current |= 1;
					    }
					    bitCount++;
					    if (bitCount == 8 || col == bitmapData.Width - 1)
					    {
						    result[rowStart + byteIndex] = current;
						    bitCount = 0;
						    current = 255;
						    byteIndex++;
					    }
				    }
			    }
		    }
		    paddedBitmap.UnlockBits(bitmapData);
		    return result;
	    }

	    /// <summary>
	    /// Opens the TSC_Font dialog on pf and returns the dialog's FontSet only when the user
	    /// confirms with OK; for any other result, the pf passed in comes back unchanged.
	    /// </summary>
	    public override PrintFont SelectPrintFont(PrintFont pf)
	    {
		    Form fontSelector = new TSC_Font()
		    {
			    FontSet = pf
		    };
		    if (fontSelector.ShowDialog() == DialogResult.OK)
		    {
			    pf = ((TSC_Font)fontSelector).FontSet;
		    }
		    return pf;
	    }

	    /// <summary>
	    /// Shows the TSC_Settings dialog modally; its result is not read.
	    /// </summary>
	    public override void PrinterSettings()
	    {
		    new TSC_Settings().ShowDialog();
	    }
    }
}
