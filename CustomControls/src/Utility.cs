/*
 * Holds static helpers that label drawing and printing code uses. GetSerialNo looks up a serial
 * variable in LabelConfig.VariableTable, advances its stored current value when drawing to a
 * printer, and formats it in decimal, hex or a letter alphabet through GetOtherSerialNo, with
 * padding and prefix and suffix text. Static state is shared across all callers: NumberNo keeps
 * the last formatted serial, customString keeps the current variable's alphabet, and oldRowIndex
 * keeps one entry per variable to stop the value advancing twice for the same row. The other
 * helpers split digit runs for Code 128C and join data-source columns into text. They also flag
 * items drawn outside the label bounds, measure an image's blank margins, read and write registry
 * values and format text values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using CustomControls.DrawItem;
using CustomControls.BarCode;
using System.Data;
using Microsoft.Win32;
using SelbeRix.Common;
using SelbeRix.Interface;

namespace CustomControls
{
    /// <summary>
    /// 标签相关的公共方法
    /// </summary>
    public class Utility
    {
        public const string Dec = "0123456789";
        public const string Hex = "0123456789ABCDEF";
        public const string TtsString = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public const string ThsString = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public const string ThsNotIOString = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";

        /// <summary>
        /// GetSerialNo overwrites this with the full formatted serial on every successful call. It
        /// is process-wide and not tied to a variable.
        /// </summary>
        private static string numberNo;
        public static string NumberNo
        {
            get { return numberNo; }
            set { numberNo = value; }
        }

        /// <summary>
        /// 自动将一串数字分成4位和2位的数字，主要针对条形码128C型的。
        /// </summary>
        /// <param name="codeValue"></param>
        /// <returns></returns>
        public static List<string> Code128AutoSplit(string codeValue)
        {
            // Regex.Split keeps the captured digit runs in its output. A run at the start of the
            // string takes as many leading digits as gives an even count of at least four.
            // Elsewhere, the lookahead moves the run start so that an odd digit is left on the
            // left side. For example, "12345" gives ["1234","5"] and "A12345" gives ["A1","2345"].
            Regex r = new Regex(@"^(\d{4}(?:\d{2})*)|(\d{4}(?:\d{2})*)(?!\d(?:\d{2})*(?:\D|$))");
            List<string> splitList = new List<string>();
            string[] strArrary = r.Split(codeValue);
            // Split yields empty strings at the edges and for groups that did not take part in a
            // match, so they are dropped here.
            foreach (string str in strArrary)
                if (!string.IsNullOrEmpty(str))
                    splitList.Add(str);
            return splitList;
        }
        /// <summary>
        /// Filled from the matched row on every GetSerialNo call. It is the alphabet used for the
        /// Custom serial type.
        /// </summary>
        static string customString = string.Empty;
        /// <summary>
        /// Maps each variable name to the row index that last advanced it. It starts at -2 for a
        /// new name, so the first printing call always advances the value.
        /// </summary>
        static Dictionary<string, int> oldRowIndex = new Dictionary<string, int>();
        /// <summary>
        /// 取得当前的流水号
        /// </summary>
        /// <param name="VariableName"></param>
        /// <param name="drawToPrinter"></param>
        /// <param name="rowIndex">为-1表示不需要取流水号的下一个值</param>
        /// <returns></returns>
        public static string GetSerialNo(string VariableName, bool drawToPrinter,int rowIndex)
        {
            int intValue = 0;
            DataRow selectedVariableRow = null;
            // The row is matched by exact, case-sensitive comparison of the VeriableName column.
            // The first match wins.
            foreach (DataRow dr in LabelConfig.VariableTable.Rows)
            {
                if (dr["VeriableName"].ToString() == VariableName)
                {
                    selectedVariableRow = dr;
                    break;
                }
            }
            //不存在流水号
            if (selectedVariableRow == null)
                return "-000";
            //如果绘制流水图片时，才会修改现在的值
            int NowValue = int.Parse(selectedVariableRow["NowValue"].ToString());
            int StartValue = int.Parse(selectedVariableRow["StartValue"].ToString());
            int EndValue = int.Parse(selectedVariableRow["EndValue"].ToString());
            int StepValue = int.Parse(selectedVariableRow["StepValue"].ToString());
            // IsUp holds the integer value of ValueChangeType. Each numeric column is parsed with
            // int.Parse, so a blank or non-numeric cell throws here.
            ValueChangeType ChangeType = (ValueChangeType)int.Parse(selectedVariableRow["IsUp"].ToString());
            VeriableType serialType = VeriableType.Dec;
            // Rows from tables without the VeriableDataType column, or with it left blank, fall
            // back to decimal output.
            if (selectedVariableRow.Table.Columns.Contains("VeriableDataType") && !string.IsNullOrEmpty(selectedVariableRow["VeriableDataType"].ToString()))//为了兼容旧的
                serialType = (VeriableType)int.Parse(selectedVariableRow["VeriableDataType"].ToString());
            customString = selectedVariableRow["CustomString"].ToString();
            int willValue = 0;
            switch (ChangeType)
            {
                case ValueChangeType.ValueUp:
                    // The value returned is the current value before stepping. The bound check
                    // allows NowValue equal to EndValue, so with End 10 the value 10 is still
                    // printed and only 11 stops.
                    willValue = NowValue;
                    if (willValue > EndValue)
                    {
                        // When drawing to the printer, the Stop exception marked StopNoErrorInfo
                        // ends printing. In preview the method returns an empty string and the
                        // stored value is left as it is.
                        QLabelException exp = new QLabelException("Stop", "当前数值已达到结束值!!!");
                        exp.ErrorOperation = ExceptionOperation.StopNoErrorInfo;
                        if (drawToPrinter)
                            throw exp;
                        return string.Empty;
                    }
                    intValue = willValue;
                    break;

                case ValueChangeType.ValueDown:
                    willValue = NowValue;
                    if (willValue < EndValue)
                    {
                        QLabelException exp = new QLabelException("Stop", "当前数值已达到结束值!!!");
                        exp.ErrorOperation = ExceptionOperation.StopNoErrorInfo;
                        if (drawToPrinter)
                            throw exp;
                        return string.Empty;
                    }
                    intValue = willValue;
                    break;
            }
            // Computes the next value to store. For example, Now 5 with Step 2 going up gives
            // willValue 7, while 5 is what gets formatted.
            if (ChangeType == ValueChangeType.ValueUp)
                willValue += StepValue;
            else
                willValue -= StepValue;
            //当选择的绘制到都所，就修改当前值
            if (drawToPrinter)
            {
                if (!oldRowIndex.ContainsKey(VariableName))
                    oldRowIndex.Add(VariableName, -2);
                    
                // The stored value moves on only when the row index differs from the last one
                // recorded for this variable. Repeated calls for the same row, such as several
                // items showing one serial, all get the same number.
                if ( oldRowIndex[VariableName] != rowIndex)
                {
                    oldRowIndex[VariableName] = rowIndex;
                    selectedVariableRow["NowValue"] = willValue;
                }
            }

            string resuleString = string.Empty;
            // intValue is formatted in the chosen base. Hex uses uppercase digits, for example 255
            // gives "FF".
            switch (serialType)
            {
                //十进制
                case VeriableType.Dec:
                    resuleString = intValue.ToString();
                    break;
                //16进制
                case VeriableType.Hex:
                    resuleString = intValue.ToString("X");
                    break;
                //只允许出现字母的取决
                case VeriableType.Tts:
                    resuleString = GetOtherSerialNo(Utility.TtsString, intValue);
                    break;
	            case VeriableType.Ths:
                    resuleString = GetOtherSerialNo(Utility.ThsString, intValue);
                    break;
                //自定字符串的类型
                case VeriableType.Custom:
                    resuleString = GetOtherSerialNo(customString, intValue);
                    break;
                //ThsNotIOString的类型
	            case VeriableType.ThsNotIO:
                    resuleString = GetOtherSerialNo(Utility.ThsNotIOString, intValue);
                    break;
            }
            
            string StartText = selectedVariableRow["StartText"].ToString();
            // PadLeft only pads and never cuts. With NumericLength 4, an empty PadChar (so '0' is
            // used), StartText "A" and value 5, the result is "A0005", and a six-digit value stays
            // six digits. Only the first character of PadChar is used.
            string EndText = selectedVariableRow["EndText"].ToString();
            //Start前和End后的字符串不加0
            NumberNo = StartText + resuleString.PadLeft(int.Parse(selectedVariableRow["NumericLength"].ToString()), string.IsNullOrEmpty(selectedVariableRow["PadChar"].ToString()) ? '0' : selectedVariableRow["PadChar"].ToString()[0]) + EndText;

            return NumberNo;
        }

        /// <summary>
        /// 得到其他进制数据
        /// </summary>
        /// <param name="serialText"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetOtherSerialNo(string serialText, int value)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            // The alphabet length is the base, and each character stands for the digit equal to
            // its index.
            int baseValue = serialText.Length;
            int intValue = value;
            // Zero would produce nothing in the loop below, so it maps straight to the first
            // character, for example "A" in the 26-letter alphabet.
            if (intValue == 0)
                return serialText[0].ToString();
            // Handles a value equal to the base. For example, 26 in the 26-letter alphabet gives
            // "BA", which matches what the loop produces.
            if (intValue == baseValue)
            {
                string strValue = (intValue / baseValue).ToString();
                return serialText[int.Parse(strValue.Substring(0, 1))].ToString().PadRight(strValue.Length + 1, serialText[0]);
            }
            // Takes the least significant digit first and inserts it at the front. For example, 27
            // in base 26 gives remainder 1 ('B'), then quotient 1 ('B'), so the result is "BB".
            while (intValue != 0)
            {
                if (intValue % baseValue == 0)
                    sb.Insert(0, serialText[0]);
                else
                    sb.Insert(0, serialText[intValue % baseValue]);
                intValue = intValue / baseValue;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 得到数据源的字串
        /// </summary>
        /// <param name="DataSourcename"></param>
        /// <param name="RowIndex"></param>
        /// <returns></returns>
        public static string GetDataSourceString(string[] DataSourcename, int RowIndex, DataTable DataSource, string Split, bool DataSourceIsNotNullOrEmpty)
        {
            string txt = string.Empty;
            // The named columns of the given row are joined with Split between them and not after
            // the last one. When the source is flagged empty or no column is named, the fixed
            // placeholder "000000" is returned.
            if (DataSourceIsNotNullOrEmpty && DataSourcename.Length > 0)
            {
                for (int r = 0; r < DataSourcename.Length; r++)
                {
                    txt += DataSource.Rows[RowIndex][DataSourcename[r]].ToString();
                    if (r < DataSourcename.Length - 1)
                        txt += Split;
                }
            }
            else
                txt = "000000";
            return txt;

        }

        /// <summary>
        /// 更新元素的状态，主要是更新在边界后面的
        /// </summary>
        /// <param name="dib"></param>
        public static void UpdateItemStatus(DrawItemBase dib, float right, float bottom)
        {
            // Works out a single out-of-range flag for the item from its type-specific bounds and
            // stores it at the end. Item types not listed here are always cleared to in range.
            bool outOfRange = false;
            switch (dib.TypeName)
            {
                case ObjectType.BarCode:
                    DrawBarcodes barCodeDib = dib as DrawBarcodes;
                    Rectangle barRectange = barCodeDib.BarcodeRectangle;
                    Rectangle textRectangle = barCodeDib.TextRectangle;
                    // For barcodes, reaching exactly the right or bottom edge already counts as
                    // out of range, unlike the shapes below, which must go past it.
                    if (barRectange.Left < 0 || barRectange.Right >= right || barRectange.Top < 0 || barRectange.Bottom >= bottom)
                        outOfRange = true;
                    switch (barCodeDib.BarcodeType)
                    {
                        case BarcodeType.Code_2_5_interleaved:
                        case BarcodeType.Code39:
                        case BarcodeType.Code39Extended:
                        case BarcodeType.Code128Auto:   
                        case BarcodeType.Code128A:
                        case BarcodeType.Code128B:
                        case BarcodeType.Code128C:
                        case BarcodeType.CodeEAN128Auto:
                        case BarcodeType.CodeEAN128A:
                        case BarcodeType.CodeEAN128B:
                        case BarcodeType.CodeEAN128C:
                        case BarcodeType.Code93:
                        case BarcodeType.CodeCodabar:
                        case BarcodeType.药品监管码:
                        case BarcodeType.电子监管码:
                            //如果Text为零度长或高，需要不主动增加边界校验功能
                            if (textRectangle.Width == 0 || textRectangle.Height == 0)
                                break;

                            if (textRectangle.Left < 0 || textRectangle.Right >= right || textRectangle.Top < 0 || textRectangle.Bottom >= bottom)
                                outOfRange = true;
                            break;
                    }

                    break;
                case ObjectType.Text:
                case ObjectType.Image:
                case ObjectType.Ellipse:
                case ObjectType.Rhombus:
                case ObjectType.RoateRectangle:
                    // These types are bounded by their rotated rectangle, so a rotated item is
                    // tested by the box around its corners and not by its unrotated rectangle.
                    Rectangle roateRangle = Rectangle.Round((dib as DrawRotateRect).GetRoateRectangleBounds());
                    if (roateRangle.Left < 0 || roateRangle.Right > right || roateRangle.Top < 0 || roateRangle.Bottom > bottom)
                        outOfRange = true;
                    break;
                case ObjectType.Rectangle:
                case ObjectType.PDF417:
                case ObjectType.DataMatrix:
                case ObjectType.QRCode:
                    Rectangle dr = dib.Rectangle;
                    if (dr.Left < 0 || dr.Right > right || dr.Top < 0 || dr.Bottom > bottom)
                        outOfRange = true;
                    break;
                case ObjectType.Line:
                    DrawLine drawLine = dib as DrawLine;
                    Point minPoint = drawLine.MinPoint();
                    Point maxPoint = drawLine.MaxPoint();
                    // A line is tested with its minimum and maximum end points. When it is out of
                    // range it is also reset in place to a 10 by 10 box at its start point.
                    if (minPoint.X < 0 || minPoint.Y < 0)
                        outOfRange = true;
                    else if (maxPoint.X > right || maxPoint.Y > bottom)
                        outOfRange = true;
                    //恢复到一个较小设直轴方位
                    if (outOfRange)
                        drawLine.Rectangle = new Rectangle(Point.Round(drawLine.StartPoint), new Size(10, 10));
                    break;
            }

            dib.OutOfRange = outOfRange;
        }

        /// <summary>
        /// 获取图像边框的信息
        /// </summary>
        /// <param name="p_Bitmap"></param>
        /// <param name="alpha"></param>
        /// <returns></returns>
        public static ImageMargin GetImageMargn(Bitmap p_Bitmap, int alpha)
        {
            // Each margin starts at -1 to mean "no ink found yet".
            ImageMargin margin = new ImageMargin();
            int leftMargin = -1;
            int topMargin = -1;
            int rightMargin = -1;
            int bottomMargin = -1;
            for (int i = 0; i < p_Bitmap.Width; i++)
            {
                for (int j = 0; j < p_Bitmap.Height; j++)
                {
                    Color c = p_Bitmap.GetPixel(i, j);
                    // A pixel counts as ink when any of its colour channels is below 228, so
                    // near-white pixels are treated as background.
                    if (c.R < 228 || c.G < 228 | c.B < 228)
                    {
                        // Because the columns are scanned from the left, the first inked column
                        // found is the left margin. The top margin is kept as the smallest inked
                        // row seen anywhere.
                        if (leftMargin < 0)
                            leftMargin = i;
                        if (topMargin < 0 || j < topMargin)
                            topMargin = j;
                    }
                }
            }
            for (int i = p_Bitmap.Width - 1; i >= 0; i--)
            {
                for (int j = p_Bitmap.Height - 1; j >= 0; j--)
                {
                    Color c = p_Bitmap.GetPixel(i, j);
                    if (c.R < 228 || c.G < 228 | c.B < 228)
                    {
                        // The reverse scan records each side as its distance from the right or
                        // bottom edge, keeping the smallest one found.
                        if (rightMargin < 0 || p_Bitmap.Width - 1 - i < rightMargin)//小
                            rightMargin = p_Bitmap.Width - 1 - i;
                        if (bottomMargin < 0 || p_Bitmap.Height - 1 - j < bottomMargin)//上
                            bottomMargin = p_Bitmap.Height - 1 - j;

                    }
                }
            }
            //为了防止KD3200孔径太小，需要将上下左右都向中心缩一个点
            margin.Left = leftMargin >= 2 ? leftMargin - 1 : 0;
            margin.Right = rightMargin >= 2 ? rightMargin - 1 : 0;
            margin.Top = topMargin >= 2 ? topMargin - 1 : 0;
            margin.Bottom = bottomMargin >= 2 ? bottomMargin - 1 : 0;
            return margin;
        }

        /// <summary>
        /// 写注册表
        /// </summary>
        /// <param name="path"></param>
        /// <param name="regKey"></param>
        /// <param name="keyName"></param>
        /// <param name="keyValue"></param>
        public static void WriteRegistry(string path, RegistryKey regKey, string keyName, string keyValue)
        {
            // The subkey is opened writable and created if missing. The value is always written as
            // a string, replacing any earlier value of the same name.
            RegistryKey Key = regKey.OpenSubKey(path, true);
            if (Key == null)
               Key = regKey.CreateSubKey(path);
            Key.SetValue(keyName, keyValue);
            Key.Flush();
            Key.Close();
        }

        /// <summary>
        /// 检查注册表内容是否存在
        /// </summary>
        /// <param name="path"></param>
        /// <param name="regKey"></param>
        /// <param name="keyName"></param>
        public static bool CheckRegistryKeyIsExist(string path, RegistryKey regKey, string keyName)
        {
            bool isExist = true;
            // Returns true only when the subkey can be opened and already holds the named value.
            // The subkey is opened for writing, so a key that can only be read may cause an
            // exception.
            RegistryKey Key = regKey.OpenSubKey(path, true);
            if (Key == null || Key.GetValue(keyName)==null)
                isExist = false;
            return isExist;
        }

        /// <summary>
        /// 读注册表
        /// </summary>
        /// <param name="path"></param>
        /// <param name="regKey"></param>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public static string ReadRegistry(string path, RegistryKey regKey, string keyName)
        {
            // Any failure to open or read is swallowed. A missing subkey, missing value or error
            // all give an empty string, and non-string values are returned through ToString.
            object obj = string.Empty;
            try
            {
                RegistryKey Key = regKey.OpenSubKey(path);
                if (Key != null)
                    obj = Key.GetValue(keyName);
            }
            catch { }
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 格式化字串
        /// </summary>
        /// <param name="text"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string FormatText(string text, FormatEntity format)
        {
            string formattedValue = string.Empty;
            // An empty or null input returns an empty string for every format type, so a currency
            // prefix is never added to blank text.
            if (string.IsNullOrEmpty(text))
                return formattedValue;
            switch (format.FormatType)
            {
                case TextFomatType.None:
                    formattedValue = text; ;
                    break;
                case TextFomatType.Text:
                    if (format.FormatString.Length > 0)
                        formattedValue = SelbeRix.Interface.Utility.FormatString(text, format.FormatString);
                    else
                        formattedValue = text;
                    break;
                case TextFomatType.Numeric:
                    try
                    {
                        // decimal.Parse uses the current culture. Text that does not parse, or a
                        // format string it rejects, gives back the original text unchanged.
                        formattedValue = decimal.Parse(text).ToString(format.NumberFormatString);
                    }
                    catch { formattedValue = text; }
                    break;
                case TextFomatType.Currency:
                    try
                    {
                        formattedValue = decimal.Parse(text).ToString(format.NumberFormatString);
                        // CurrencyString is placed in front of the formatted number, for example
                        // "12.5" with format "0.00" becomes the currency string plus "12.50".
                        formattedValue = format.CurrencyString + formattedValue;
                    }
                    catch { formattedValue = text; }
                    break;
            }
            return formattedValue;
        }
    }
}
