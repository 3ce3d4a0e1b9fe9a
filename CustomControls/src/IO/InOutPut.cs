/*
 * Saves and loads label designs as one binary-serialized SaveLabelConfig snapshot. SaveFile copies
 * the shared static LabelConfig settings, the designer's items and a preview image into that
 * object and writes it. OpenFile reads it back through LabelFileBinder, which only lets known
 * types be created, then writes every field back into LabelConfig and the designer.
 * GetFilePreviewImage reads a file just for its picture, and PrintLabel loads a file into a fresh
 * Designer and prints it. Because LabelConfig is shared, opening any file replaces the settings
 * seen by every designer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using CustomControls.DrawItem;
using SelbeRix.Common;

namespace CustomControls.IO
{
	/// <summary>
	/// InOutPut 的摘要说明。
	/// </summary>
	public class InOutPut
	{
        /// <summary>
        /// 
        /// </summary>
        public static void SaveFile(Designer designer, string fileName)
        {
            // Each setting is copied by hand, so a field added to SaveLabelConfig must be set here
            // and read back in OpenFile, or it is saved or restored as its default.
            SaveLabelConfig save = new SaveLabelConfig();
            save.PaperSize = LabelConfig.PaperSize;
            save.IsLandScape = LabelConfig.IsLandScape;
            save.PaperRows = LabelConfig.PaperRows;
            save.PaperColumns = LabelConfig.PaperColumns;
            save.TopMargins = LabelConfig.TopMargins;
            save.LeftMargins = LabelConfig.LeftMargins;
            save.RightMargins = LabelConfig.RightMargins;
            save.BottomMargins = LabelConfig.BottomMargins;
            save.LabelSize = LabelConfig.LabelSize;
            save.LabelToLabelMarginsV = LabelConfig.LabelToLabelMarginsV;
            save.LabelToLabelMarginsH = LabelConfig.LabelToLabelMarginsH;
            save.LabelStyle = LabelConfig.LabelStyle;
            save.RectangleRadius = LabelConfig.RectangleRadius;
            save.Xoffset = LabelConfig.Xoffset;
            save.Yoffset = LabelConfig.Yoffset;

            save.PrintCopys = LabelConfig.PrintCopys;
            save.PrinterName = LabelConfig.PrinterName;
            save.PrintPaperSize = LabelConfig.PrintPaperSize;
            save.LabelSettings = LabelConfig.LabelSettings;
            save.DataSource = LabelConfig.DataSource;
            save.PrintLabelSequence = LabelConfig.PrintLabelSequence;
            save.PrintLabelStartPosition = LabelConfig.PrintLabelStartPosition;
            save.QueryString = LabelConfig.QueryString;
            save.ConnectionString = LabelConfig.ConnectionString;
            save.VariableTable = LabelConfig.VariableTable;
            save.DataSourceObject = LabelConfig.DataSourceObject;
            save.Zoom = LabelConfig.Zoom;
            save.PaperName = LabelConfig.PaperName;
            save.IsCustomPaper = LabelConfig.IsCustomPaper;
            save.IsCustomLabel = LabelConfig.IsCustomLabel;
            save.IsUseV_H = LabelConfig.IsUseV_H;
            save.RightMargins = LabelConfig.RightMargins;
            save.BottomMargins = LabelConfig.BottomMargins;
            save.Rotation180 = LabelConfig.Rotation180;
            save.BarcodeSeq = LabelConfig.BarcodeSeq;
            save.TextSeq = LabelConfig.TextSeq;
            // Every file is stamped 8, and GetFilePreviewImage only returns a preview for files
            // whose stamp is 8 or lower.
            save.VersionNo = 8;
            save.ItemList = designer.Items;
           
            // The preview travels inside the file so GetFilePreviewImage can show it without
            // loading the label into a designer.
            save.PreviewImage = designer.GetPreviewImage();
            save.PrintStartIndex = LabelConfig.PrintStartIndex;
            save.PrintEndIndex = LabelConfig.PrintEndIndex;
            save.PrintHistroyIndex = LabelConfig.PrintHistroyIndex;
            // A zero job barcode count is written as 10: a count of 0 saves as 10, while 25 saves
            // as 25. OpenFile applies the same rule when reading.
            if (LabelConfig.JobBarCodeCount == 0)
                save.JobBarCodeCount = 10;
            else
                save.JobBarCodeCount = LabelConfig.JobBarCodeCount;
          
            // FileMode.Create truncates an existing file at fileName before writing.
            using (FileStream fileStream = new FileStream(fileName, FileMode.Create))
            {

                BinaryFormatter bFormat = new BinaryFormatter();
                // Serialize walks the whole object graph, so every object reachable from save,
                // including each item in ItemList, must be serializable. Each must also be a type
                // LabelFileBinder accepts, or the file cannot be opened later.
                bFormat.Serialize(fileStream, save);
                fileStream.Close();
                bFormat = null;
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Image GetFilePreviewImage(string fileName)
        {
            // Stays null when reading fails or the file's stamp is above 8.
            Image re = null;
            BinaryFormatter bFormat = new BinaryFormatter();
            bFormat.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
            bFormat.Binder = new LabelFileBinder();
            using (FileStream fileStream = File.OpenRead(fileName))
            {
                try
                {
                    SaveLabelConfig pdIn = bFormat.Deserialize(fileStream) as SaveLabelConfig;
                    if (pdIn.VersionNo <= 8)
                    {
                        re = pdIn.PreviewImage;
                    }
                }
                catch (Exception ex)
                {
                    // Errors, including types refused by the binder, are shown to the user instead
                    // of thrown, and the method returns null.
                    Helper.ShowMessageBox(ex);
                }
            }
            return re;
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="designer"></param>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public static bool OpenFile(Designer designer,string fileName)
		{	
			// Opens without resetting the designer's zoom or size.
			return InOutPut.OpenFile(designer, fileName,false);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="designer"></param>
		/// <param name="fileName"></param>
		/// <param name="resetDesigner"></param>
		/// <returns></returns>
		public static bool OpenFile(Designer designer,string fileName,bool resetDesigner)
		{
            // Becomes true only after every setting is copied and the printer DPI is read.
            // Deserialize fails before any setting is touched, but a later failure leaves the
            // settings already copied in place.
            bool re = false;
			BinaryFormatter bFormat = new BinaryFormatter();
            bFormat.Binder = new LabelFileBinder();
            SaveLabelConfig labelConfig;
			using (FileStream fileStream = File.OpenRead(fileName))
			{
                try
                {
                    // A direct cast, so a root object of another type throws InvalidCastException,
                    // which the catch below reports.
                    labelConfig = (SaveLabelConfig)bFormat.Deserialize(fileStream);
                    LabelConfig.PaperSize = labelConfig.PaperSize;
                    LabelConfig.IsLandScape = labelConfig.IsLandScape;
                    LabelConfig.PaperRows = labelConfig.PaperRows;
                    LabelConfig.PaperColumns = labelConfig.PaperColumns;
                    LabelConfig.TopMargins = labelConfig.TopMargins;
                    LabelConfig.LeftMargins = labelConfig.LeftMargins;
                    LabelConfig.RightMargins = labelConfig.RightMargins;
                    LabelConfig.BottomMargins = labelConfig.BottomMargins;
                    LabelConfig.LabelSize = labelConfig.LabelSize;
                    LabelConfig.LabelToLabelMarginsV = labelConfig.LabelToLabelMarginsV;
                    LabelConfig.LabelToLabelMarginsH = labelConfig.LabelToLabelMarginsH;
                    LabelConfig.LabelStyle = labelConfig.LabelStyle;
                    LabelConfig.RectangleRadius = labelConfig.RectangleRadius;
                    LabelConfig.Xoffset = labelConfig.Xoffset;
                    LabelConfig.Yoffset = labelConfig.Yoffset;
                    LabelConfig.PrinterName = labelConfig.PrinterName;
                    LabelConfig.PrintPaperSize = labelConfig.PrintPaperSize;
                    LabelConfig.LabelSettings = labelConfig.LabelSettings;
                    LabelConfig.DataSource = labelConfig.DataSource;
                    LabelConfig.ConnectionString = labelConfig.ConnectionString;
                    LabelConfig.QueryString = labelConfig.QueryString;
                    LabelConfig.PrintLabelStartPosition = labelConfig.PrintLabelStartPosition;
                    LabelConfig.PrintLabelSequence = labelConfig.PrintLabelSequence;
                    LabelConfig.VariableTable = labelConfig.VariableTable;
                    LabelConfig.DataSourceObject = labelConfig.DataSourceObject;
                    LabelConfig.Zoom = labelConfig.Zoom;
                    LabelConfig.PaperName = labelConfig.PaperName;
                    LabelConfig.IsCustomPaper = labelConfig.IsCustomPaper;
                    LabelConfig.IsCustomLabel = labelConfig.IsCustomLabel;
                    LabelConfig.IsUseV_H = labelConfig.IsUseV_H;
                    LabelConfig.RightMargins = labelConfig.RightMargins;
                    LabelConfig.BottomMargins = labelConfig.BottomMargins;
                    LabelConfig.Rotation180 = labelConfig.Rotation180;
                    LabelConfig.BarcodeSeq = labelConfig.BarcodeSeq;
                    LabelConfig.TextSeq = labelConfig.TextSeq;
                    // The stamp is taken from the file, so LabelConfig shows the stamp of the
                    // label that was loaded.
                    LabelConfig.VersionNo = labelConfig.VersionNo;
                    LabelConfig.PrintStartIndex = labelConfig.PrintStartIndex;
                    LabelConfig.PrintEndIndex = labelConfig.PrintEndIndex;
                    LabelConfig.PrintHistroyIndex = labelConfig.PrintHistroyIndex;
                    // The same rule as SaveFile: a stored zero becomes 10.
                    if (labelConfig.JobBarCodeCount == 0)
                        LabelConfig.JobBarCodeCount = 10;
                    else
                        LabelConfig.JobBarCodeCount = labelConfig.JobBarCodeCount;

                    // A file with no item list keeps the designer's current items.
                    if (labelConfig.ItemList != null)
                        designer.Items = labelConfig.ItemList;

                    // DPI is read from the printer named in the file. If reading the resolution
                    // throws, for example because that printer is not installed, 300 is used.
                    PrintDocument pd = new PrintDocument();
                    pd.PrinterSettings.PrinterName = LabelConfig.PrinterName;
                    try
                    {
                        LabelConfig.PrintDpi = pd.DefaultPageSettings.PrinterResolution.X;
                    }
                    catch
                    {
                        LabelConfig.PrintDpi = 300;
                    }
                    CommonSettings.NeedChangeMinBar = true;
                    re = true;
                    // Zoom is set to 1 in both the designer and LabelConfig, and the designer is
                    // sized to the label plus 100 each way. A 400.7 by 300 label gives a 500 by
                    // 400 designer, because the cast drops the fraction.
                    if (resetDesigner)
                    {
                        designer.Zoom = 1F;
                        LabelConfig.Zoom = 1F;
                        designer.Width = (int)(LabelConfig.LabelSize.Width + 100);
                        designer.Height = (int)(LabelConfig.LabelSize.Height + 100);
                    }
                    
                }
                catch(Exception ex)
                {
                    // Failures are shown, not thrown, so callers learn of them only from the false
                    // return.
                    Helper.ShowMessageBox(ex);
                }
			}

            return re;
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="printerName"></param>
        /// <param name="copyCount"></param>
        /// <param name="dataSource"></param>
        public static void PrintLabel(string fileName, string printerName, int copyCount,DataTable dataSource)
        {
            // The designer is new, but OpenFile still overwrites the shared LabelConfig, so
            // printing changes the settings any open designer sees.
            Designer design = new Designer();
            if (InOutPut.OpenFile(design, fileName))
            {
                design.PrintName = printerName;
                design.DataSource = dataSource;
                design.IsCustomDataSource = true;
                design.PrintPage(copyCount);
            }
            else
                throw new Exception("Print fail");
        }
	}

    /// <summary>
    /// Lets a label file make only the types a saved label holds: this assembly's own types and
    /// the framework values and collections they keep. Any other type in the file is refused
    /// with a SerializationException before it is made.
    /// </summary>
    internal class LabelFileBinder : SerializationBinder
    {
        /// <summary>
        /// Framework types are matched by simple assembly name and full name with version details
        /// removed. Closed generic forms must be listed exactly, and the default comparer types are
        /// needed because a Dictionary serializes its comparer along with its entries.
        /// </summary>
        private static readonly Type[] frameworkTypes = {
            typeof(Dictionary<int, SizeF>), typeof(KeyValuePair<int, SizeF>),
            typeof(Dictionary<int, string>), typeof(KeyValuePair<int, string>),
            typeof(Dictionary<string, string>), typeof(KeyValuePair<string, string>),
            EqualityComparer<int>.Default.GetType(), EqualityComparer<string>.Default.GetType(),
            typeof(List<DrawItemBase>), typeof(Hashtable), typeof(DataTable), typeof(Version), typeof(CommandType),
            typeof(Bitmap), typeof(Metafile), typeof(Font), typeof(FontStyle), typeof(GraphicsUnit), typeof(Color),
            typeof(PointF), typeof(Rectangle), typeof(RectangleF), typeof(SizeF), typeof(SmoothingMode) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            // AssemblyName parses the display name and keeps only the simple name, dropping
            // Version, Culture and PublicKeyToken.
            string assembly = new AssemblyName(assemblyName).Name;
            string name = WithoutVersions(typeName);
            // Only non-generic names are looked up in this assembly. Generic names, such as
            // List<DrawItemBase>, come from the framework's assembly and must match an entry in
            // the list.
            if (assembly == typeof(SaveLabelConfig).Assembly.GetName().Name && name.IndexOf('[') < 0)
            {
                // Assembly.GetType returns null for a name it does not know, and the search then
                // goes on to the list.
                Type own = typeof(SaveLabelConfig).Assembly.GetType(name);
                if (own != null) return own;
            }
            foreach (Type type in frameworkTypes)
            {
                // Both sides are stripped of versions, so a file saved under other framework or
                // assembly versions still matches.
                if (type.Assembly.GetName().Name == assembly && WithoutVersions(type.FullName) == name) return type;
            }
            // Throwing here stops Deserialize before any object of the refused type exists.
            throw new SerializationException("The label file holds a type that labels do not use: " + typeName);
        }

        // Assembly versions differ between the programs that saved a label, so names are compared without them.
        private static string WithoutVersions(string name)
        {
            return Regex.Replace(name, @", (Version|Culture|PublicKeyToken)=[^,\]]*", "");
        }
    }
}
