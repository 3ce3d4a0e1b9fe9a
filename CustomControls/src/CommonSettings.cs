/*
 * Static settings and helpers shared by the label designer: unit conversion between pixels and
 * millimetres, text and barcode limits, language selection, status-bar and registration events,
 * and loading label data from text files or databases. Most conversion overloads without a dpi
 * argument read the shared _Dpi field, so SetDpi and ReSetDpi change every later conversion.
 * GetDataSourceData sends each DataSourceEntity either to the line-by-line text reader or to the
 * Oracle/OleDb reader. Several pieces are loaded lazily on first read and then cached: the
 * language object, the minimum-bar-width table (rebuilt when NeedChangeMinBar is set) and the
 * barcode-type DataSet read from BarcodeType.xml.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using CustomControls.BarCode;
using SelbeRix.Common;
using System.Data.OracleClient;
using System.Text.RegularExpressions;
using System.Text;

namespace CustomControls
{
    public class CommonSettings
    {
        public const int VersionNumber = 8; //数字标示
        public const string ELABEL_MAIN_VERSION = "2";
        public const string ELABEL_SUB_VERSION = "2011.1118";
        #region Common Function Content
        public static int R_c = 1;//CrusterDII系列模块传值
        public static string SoftID = "3000B";
        #region Global variable

        public const float TextMaxScale = 10f;//文本字符的最大缩放比例
        public const float TextMinScale = 0.5f;//文本字符的最小缩放比例
        public const float TestScaleStep = 0.2f;//缩放的步长

        public const int MinBarcodeHeight = 10;//条码最小高度

        /// <summary>
        /// Current resolution used by PixelConvertMillimeter(float), MillimeterConvertPixel(float)
        /// and MillimeterToPixel(float); it starts at 100 and is changed only through SetDpi and
        /// ReSetDpi.
        /// </summary>
        public static int _Dpi = 100;//分辨率
        public const int Dpi96 = 96;
        public const int Dpi100 = 100;

        public static int JobBarCodeCount = 2;//连续打印条码个数
        public static int LossTriggerCount = 0;//触发位置丢失的标签数量

        public static Cursor SizeCursor;//改变大小光标

        public static RuleUnit RuleUnitType;

        //选择不同的语言
        private static string languageType = "ZH-CN";
        /// <summary>
        /// Cached language object: the LanguageType setter replaces it, and LanguageInsance creates
        /// it on first read if it is still null.
        /// </summary>
        public static Languages instance = null;

        //添加更多的选项 过期时间
        public static bool Expire = false;

        //BrushObject选项
        public static SelbeRix.Common.Settings settings = new SelbeRix.Common.Settings();

        #region 下方状态栏显示信息初始化
        public delegate void ShowTextInStatusBar(string text);
        /// <summary>
        /// 定义显示文本事件
        /// </summary>
        public static event ShowTextInStatusBar OnShowTextInStatusBarHandle;

        /// <summary>
        /// 定义调用事件
        /// </summary>
        /// <param name="text"></param>
        public static void OnShowTextInStatusBar(string text)
        {
            // Raising the event with no subscribers would throw a NullReferenceException, so the
            // call happens only when a handler is attached.
            if (OnShowTextInStatusBarHandle != null)
            {
                OnShowTextInStatusBarHandle(text);
            }
        }
        #endregion

        #region LicenseRegisterForm
        public static event EventHandler OnRegisterSuccess;
        public static void FireRegisterSuccessEvent()
        {
            if (OnRegisterSuccess != null)
            {
                // Handlers get a null sender and null EventArgs, so they must not dereference
                // either argument.
                OnRegisterSuccess(null, null);
            }
        }
        #endregion

        public static bool RuntimeMode
        {
            get
            {
                // Compares the host process name with "devenv" in lower case, so this is false
                // only while Visual Studio hosts the control at design time.
                return !(Process.GetCurrentProcess().ProcessName.ToLower().Equals("devenv"));
            }
        }

        //是否开启多语言
        public static string LanguageType
        {
            get { return languageType.Trim(); }
            // Setting the language also rebuilds the Languages instance right away, so later
            // lookups use the new language without a separate reset.
            set { languageType = value; instance = new Languages(value); }
        }

        /// <summary>
        /// 设置是否按套打方式打印
        /// </summary>
        public static bool IsProgramMode
        {
            get
            {
                if (RuntimeMode)
                {
                    // Only the exact setting value "1" turns the mode on, and at design time the
                    // settings are not read at all, so the result is always false there.
                    if (settings.GetNodeValue("IsProgramMode").Equals("1"))
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 当前语言实体
        /// </summary>
        public static Languages LanguageInsance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Languages(LanguageType);
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        public static void SetDpi(int dpi)
        {
            _Dpi = dpi;
        }
        public static void ReSetDpi()
        {
            _Dpi = Dpi100;
        }

        /// <summary>
        /// 是否需要重新获取barcode最小宽
        /// </summary>
        public static bool NeedChangeMinBar = true;

        /// <summary>
        /// 条码宽度Item
        /// </summary>
        private static Dictionary<int, string> minBar = new Dictionary<int, string>();

        /// <summary>
        /// 条码宽度集合列表
        /// </summary>
        public static Dictionary<int, string> MinBarWidthList
        {
            get
            {
                // The table is rebuilt when it is empty or when NeedChangeMinBar is set, so
                // setting that flag makes the next read recompute every width from the current
                // LabelConfig.PrintDpi.
                if (minBar.Count == 0 || NeedChangeMinBar)
                {
                    if (minBar.Count > 0)
                        minBar.Clear();
                    InitMinBar(1);
                    NeedChangeMinBar = false;
                }
                return minBar;
            }
        }

        /// <summary>
        /// 初始化条码宽度集合列表
        /// </summary>
        /// <param name="i"></param>
        private static void InitMinBar(int i)
        {
            // Recurses once per entry until 100 entries exist, filling keys 0 to 99 in order.
            // Because of this, it must start from an empty table with i = 1.
            if (minBar.Count < CommonSettings.Dpi100)
            {
                // Key i-1 maps to i*1000/PrintDpi rounded to two decimals, for example 3.33 for i
                // = 1 when PrintDpi is 300. The value is stored as a string.
                minBar.Add(i - 1, Math.Round(((decimal)(i * 1000)) / LabelConfig.PrintDpi, 2).ToString("G"));
                i++;
                InitMinBar(i);
            }
        }
        #endregion
        #endregion

        #region 页面对象Size转换

        /// <summary>
        /// 将指定的屏幕对象的坐标转换为对应的实际的坐标
        /// 如果度量单位发生变化，则需要考虑到dpi的大小
        /// </summary>
        /// <param name="Pixel">X/Y</param>
        /// <returns>转换后的Millimeter</returns>
        public static float PixelConvertMillimeter(float Pixel)
        {
            // Divides before multiplying and rounds to one decimal, for example 100 px at 100 dpi
            // is 25.4 mm and 50 px at 96 dpi is 13.2 mm.
            return (float)Math.Round(Pixel / _Dpi * 25.4f, 1);
        }

        /// <summary>
        /// 将指定的屏幕对象的坐标转换为对应的实际的坐标
        /// 如果度量单位发生变化，则需要考虑到dpi的大小
        /// </summary>
        /// <param name="Pixel"></param>
        /// <param name="precision">精度</param>
        /// <returns></returns>
        public static float PixelConvertMillimeter(float Pixel, int precision)
        {
            return PixelConvertMillimeter(Pixel, precision, _Dpi);
        }

        /// <summary>
        /// 将指定的屏幕对象的坐标//大小转换为对应的实际的坐标
        /// 如果度量单位发生变化，则需要考虑到dpi的大小
        /// </summary>
        /// <param name="Pixel"></param>
        /// <param name="precision"></param>
        /// <param name="dpi"></param>
        /// <returns></returns>
        public static float PixelConvertMillimeter(float Pixel, int precision, int dpi)
        {
            // Same conversion with a chosen precision and dpi; 10 px at 96 dpi with precision 2
            // gives 2.65 mm.
            return (float)Math.Round(Pixel * 25.4f / dpi, precision);
        }

        /// <summary>
        /// 将纸张尺寸转化为毫米 1/100 inch 
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static float PagperToMM(int size)
        {
            // The input is in hundredths of an inch, so 850 becomes 215.9 mm.
            return (float)Math.Round(size * 25.4 / 100, 2);
        }
        #endregion

        #region Dpi对位置的影响
        /// <summary>
        /// 根据公式计算在给定的dpi情况下的象素值
        /// </summary>
        /// <param name="Millimeter">给定的毫米值</param>
        /// <returns>象素值</returns>
        public static int MillimeterConvertPixel(float Millimeter)
        {
            // Rounds up to a whole pixel, so 10 mm at 100 dpi (39.37) becomes 40 and no converted
            // size comes out smaller than the millimetre value.
            return (int)Math.Ceiling(Millimeter / 25.4 * _Dpi);
        }

        /// <summary>
        /// 将指定坐标/大小转换为实际分辨率的坐标//大小
        /// </summary>
        /// <param name="Millimeter"></param>
        /// <param name="dpi"></param>
        /// <returns></returns>
        public static int MillimeterConvertPixel(float Millimeter, int dpi)
        {
            double MillimeterPerDpi = (1 / 25.4 * dpi);
            // Unlike the single-argument overload, this one rounds to the nearest integer (ties to
            // even): 10 mm at 300 dpi gives 118.11, then 118.
            return System.Convert.ToInt32(MillimeterPerDpi * Millimeter);
        }

        /// <summary>
        /// 根据公式计算在给定的dpi情况下的象素值
        /// </summary>
        /// <param name="Millimeter"></param>
        /// <returns></returns>
        public static float MillimeterToPixel(float Millimeter)
        {
            return (float)Millimeter / (float)25.4 * _Dpi;
        }

        /// <summary>
        /// 根据公式计算在给定的dpi情况下的象素值
        /// </summary>
        /// <param name="Millimeter"></param>
        /// <returns></returns>
        public static float MillimeterToPixel(float Millimeter, int dpi)
        {
            return (float)Millimeter / (float)25.4 * dpi;
        }

        /// <summary>
        /// 根据公式计算在给定的dpi情况下的象素值
        /// </summary>
        /// <param name="Millimeter"></param>
        /// <returns></returns>
        public static float MillimeterToPixel(float Millimeter, int precision, int dpi)
        {
            return (float)Math.Round(Millimeter / 25.4 * dpi, precision);
        }
        #endregion

        #region 图像 图片旋转
        /// <summary>
        /// 参数中Graphics的刷新方式应该是Graphics.FillRectangle(Brush, rectangle);
        /// 自身旋转的原理是：在左上角对应的坐标，首先对坐标轴进行平移，然后对坐标系进行旋转，过后恢复坐标轴，这样就可以是图像自身旋转了
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rectangle"></param>
        /// <param name="rotationangle"></param>
        /// <returns></returns>
        public static Graphics RatrionGraphics(Graphics g, System.Drawing.Rectangle rectangle, RotationAngle rotationangle)
        {
            // Transforms are prepended, so the last TranslateTransform is applied to drawing
            // coordinates first. The transform stays on g after return and affects all later
            // drawing through it, and any other angle leaves g unchanged.
            switch (rotationangle)
            {

                case RotationAngle.Rotation90:
                    g.TranslateTransform(rectangle.X, rectangle.Y);
                    g.RotateTransform(90);
                    // The net effect maps the rectangle's point (X, Y+Width) onto its top-left
                    // corner (X, Y).
                    g.TranslateTransform(-rectangle.X, -(rectangle.Y + rectangle.Width));
                    break;
                case RotationAngle.Rotation180:
                    g.TranslateTransform(rectangle.X, rectangle.Y);
                    g.RotateTransform(180);
                    // The net effect maps the corner (X+Width, Y+Height) onto (X, Y), so the
                    // rectangle is turned in place onto its own area.
                    g.TranslateTransform(-(rectangle.X + rectangle.Width), -(rectangle.Y + rectangle.Height));
                    break;
                case RotationAngle.Rotation270:
                    g.TranslateTransform(rectangle.X, rectangle.Y);
                    g.RotateTransform(270);
                    // The net effect maps the point (X+Height, Y) onto the top-left corner (X, Y).
                    g.TranslateTransform(-(rectangle.Height + rectangle.X), -rectangle.Y);
                    break;

            }
            return g;
        }
        #endregion

        public static Image GetImageFromResource(string fileName)
        {
            // Embedded resources are named by the assembly name, the Resources folder and the file
            // name, so fileName must include its extension.
            string nameSpace = Assembly.GetExecutingAssembly().GetName().Name + ".Resources." + fileName;
            return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(nameSpace));
        }

        //画图形
        public static void DrawTransparenceImage(Graphics g, Image img, Rectangle rect, Color TranColor)
        {
            if (img == null)
                return;

            ImageAttributes imageAttributes = new ImageAttributes();//创建cImageAttributes类的对象
            // Passing the same colour as the low and high key makes exactly that colour
            // transparent when the image is drawn.
            imageAttributes.SetColorKey(TranColor, TranColor);
            g.DrawImage(img, rect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imageAttributes);
        }

        #region 判断输入字符类型（数字、ASSIIC、其他）
        public static bool IsAssiic(String stringValue)
        {
            // An empty string never matches.
            String pattern = @"^[A-Za-z0-9 !" + "\"" + @"#$%&'()*+,-./:;<=>?@\[\]\^_`{}|~]+$";
            //正则表达式:ASSIIC20 - ASSIIC 7E  
            Regex r = new Regex(pattern);
            // The input must be one or more characters from the listed printable set; any other
            // character, such as a Chinese character or a tab, makes the match fail.
            return r.IsMatch(stringValue);
        }
        /// <summary>
        /// 匹配任意正负整数、小数的正则表达式，以及整数010.66或100.00也是数字
        /// </summary>
        /// <param name="stringValue"></param>
        /// <returns></returns>
        public static bool IsNumber(String stringValue)
        {
            // Accepts an optional sign, digits and an optional fraction, so "-3" and "+010.66"
            // match, while ".5", "5." and "1e3" do not.
            Regex r = new Regex(@"^[-+]?\d+(\.\d+)?$");
            return r.IsMatch(stringValue);
        }
        #endregion

        /// <summary>
        /// 获取数据源Data
        /// </summary>
        /// <param name="dse">数据来源实体</param>
        /// <returns></returns>
        public static DataTable GetDataSourceData(DataSourceEntity dse)
        {
            // A null entity gives null, while an unlisted DataSourceType gives an empty DataTable,
            // so callers have to handle both cases.
            if (dse == null)
                return null;

            // Database sources can still return null from ReadDataFromDataBase when a read fails.
            DataTable dt = new DataTable();
            switch (dse.DataSourceType)
            {
                case DataSourceType.Text:

                    dt = ReadTextData(dse);
                    break;
                case DataSourceType.Excel:
                case DataSourceType.Access:
                case DataSourceType.MySql:
                case DataSourceType.SqlServer:
                case DataSourceType.Oracle:
                case DataSourceType.BQC:
                    dt = ReadDataFromDataBase(dse);
                    break;
            }
            return dt;
        }

        //读取text文本数据并加入DataTable
        private static DataTable ReadTextData(DataSourceEntity sender)
        {
            // The table goes into a static field because ReadLineText adds rows to it directly, so
            // it has to be reset here before each read.
            textDataTable = new DataTable();
            try
            {
                //声明一个Satreader类型对象
                StreamReader stemp = new StreamReader(sender.FileName, Encoding.Default);
                // For an empty file ReadLine gives null and Split throws; the catch below then
                // shows the error, and the method returns the empty table.
                string strline = stemp.ReadLine();//读取文本第一行并存入strline
                // StringSplitOptions.None keeps empty fields, so "a,,b" gives three columns and
                // lines stay aligned column by column.
                string[] rowItem = strline.Split(new string[] { sender.SplitChar }, StringSplitOptions.None);//通过分隔符将该行分成几个小段
                if (rowItem.Length > 0)
                {
                    for (int i = 0; i < rowItem.Length; i++)
                    {
                        if (!sender.IsFirstRowIsColumn)
                        {
                            //将第一行的数据添加到第一行给DataTable 做为列명
                            textDataTable.Columns.Add(rowItem[i]);
                        }
                        else
                        {
                            //如果第一行不是列明，则自动补齐列名 Field0
                            if (LanguageType == "ZH-CN")
                                textDataTable.Columns.Add("字段" + i);
                            else if (LanguageType == "ZH-TW")
                                textDataTable.Columns.Add("欄位" + i);
                            else if (LanguageType == "US-EN")
                                textDataTable.Columns.Add("Field" + i);
                        }
                    }
                    // When this flag is set, the first line is kept as a data row as well as
                    // having generated column names.
                    if (sender.IsFirstRowIsColumn)
                    {
                        DataRow dr2 = textDataTable.NewRow();
                        for (int i = 0; i < rowItem.Length; i++)
                        {
                            dr2[i] = rowItem[i];
                        }
                        textDataTable.Rows.Add(dr2);
                    }
                }
                //判断文本内容是正确，如果正确开始读第二行的内容
                if (stemp.Peek() > 0)
                {
                    //读取小于0的行数据，并转化格式加入DataTable
                    //Stream.peek Method   Reads the next character from the input stream, but does not consume char.   
                    ReadLineText(stemp, sender.SplitChar);
                }
                //关闭StreamReaderd对象
                stemp.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than thrown, and the table returned keeps
                // any columns and rows read before the failure.
                Helper.ShowMessageBox(ex);
            }
            return textDataTable;
        }

        //参数sender的值是一个DataSourceEntity的实例，FileName,DataGridView,splitChar

        //读取num行的数据并添加到DataTable
        private static void ReadLineText(StreamReader stemp, string splitStr)
        {           
            // Peek returns -1 at the end of the stream, which ends the loop; each remaining line
            // becomes one row.
            while (stemp.Peek() > 0)
            {                
                string strLine = stemp.ReadLine();//读取第一行数据存入strLined
                string[] rowItem = strLine.Split(new string[] { splitStr }, StringSplitOptions.None);//分割字符
                DataRow dr2 = textDataTable.NewRow();
                int i = 0;
                foreach (string row in rowItem)
                {
                    // Fields beyond the column count from the first line are dropped, and missing
                    // trailing fields stay DBNull in the new row.
                    if (i < textDataTable.Columns.Count)//i<列数
                    {
                        dr2[i] = row;
                    }
                    else
                        break;
                    i++;
                }//循环结束，给DataTable添加了一行数据i代表了列的数量
                textDataTable.Rows.Add(dr2);//添加实例的行数
            }                
        }

        //从数据库读取数据
        private static DataTable ReadDataFromDataBase(DataSourceEntity sender)
        {
            DataTable dt = new DataTable();
            try
            {                
                // Oracle uses the System.Data.OracleClient provider. Every other database type
                // (Excel, Access, MySql, SqlServer, BQC) goes through OleDb with the entity's
                // connection string.
                if (sender.DataSourceType == DataSourceType.Oracle)
                {
                    using (OracleConnection polConn = new OracleConnection(sender.ConnectionString))
                    {
                        if (polConn.State != ConnectionState.Open)
                            polConn.Open();
                        OracleCommand polSql = new OracleCommand(sender.QuerySql, polConn);
                        OracleDataAdapter polDataAdapter = new OracleDataAdapter(polSql);
                        polDataAdapter.Fill(dt);
                        if (polConn.State != ConnectionState.Closed)
                            polConn.Close();
                    }
                }
                else
                {
                    // The connection is kept in a static field that each call overwrites, and it
                    // is closed explicitly on success instead of by a using block.
                    conn = new OleDbConnection(sender.ConnectionString);
                    conn.Open();
                    if (sender.CommandType == CommandType.StoredProcedure)
                    {
                        OleDbCommand cmd = new OleDbCommand();
                        // The stored-procedure name is fixed here, so CommandType.StoredProcedure
                        // always runs this procedure, whatever QuerySql holds.
                        cmd.CommandText = "Pro_SelectBarCode"; //要访问的存储过程
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = conn;
                        // A CommandTimeout of 0 makes OleDb wait without limit for the procedure
                        // to finish.
                        cmd.CommandTimeout = 0;
                        OleDbParameter parameter = new OleDbParameter();
                        OleDbParameter parameter1 = new OleDbParameter();
                        // Only the "filter" and "top" keys are picked up and any other entries are
                        // ignored. If a key is missing, its parameter is still added with no name
                        // or value.
                        foreach (System.Collections.DictionaryEntry de in sender.OleDbParameter)
                        {
                            if (de.Key.ToString().Equals("filter"))
                            {
                                parameter.ParameterName = de.Key.ToString();//约定存储过程中的第一个参数 @filter
                                parameter.Value = de.Value; //(DataSourceEntity为DataSourceEntity的sender)
                            }
                            if (de.Key.ToString().Equals("top"))
                            {
                                parameter1.ParameterName = de.Key.ToString(); //约定存储过程中的第二个参数 @top
                                parameter1.Value = de.Value; //(DataSourceEntity为DataSourceEntity的sender)
                            }
                        }
                        // OleDb binds parameters by position, so filter has to be added before top
                        // to match the procedure's parameter order.
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(parameter1);
                        OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                        da.Fill(dt);
                        if (conn.State != ConnectionState.Closed)
                            conn.Close();
                    }
                    else//如果不是存储过程，就执行Sql语句
                    {
                        OleDbCommand cmd = new OleDbCommand(sender.QuerySql, conn);
                        sqlDataAdapter = new OleDbDataAdapter(cmd);
                        sqlDataAdapter.Fill(dt);
                        conn.Close();
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                Helper.ShowMessageBox(ex);
                // Any failure, such as a bad connection string or bad SQL, is shown in a message
                // box, and the caller gets null instead of a table.
                return null;
            }
        }

        /// <summary>
        /// 将Double转换成int类型
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static int ConvertToInt(float Value)
        {
            // Acts as a ceiling: 2.3 gives 3 and 2.0 gives 2, and for negatives the cast truncates
            // toward zero, so -2.3 gives -2.
            return Value - (int)Value > 0 ? (int)Value + 1 : (int)Value;
        }

        #region Shift+粘贴功能参数
        private static bool isPressShiftKey = false;
        public static bool IsPressShiftKey
        {
            get { return CommonSettings.isPressShiftKey; }
            set { CommonSettings.isPressShiftKey = value; }
        }
        private static int pasteTimes = 1;
        public static int PasteTimes
        {
            get { return CommonSettings.pasteTimes; }
            set { CommonSettings.pasteTimes = value; }
        }
        #endregion

        //根据cur文件名称获取鼠标图标
        public static Cursor GetCursor(string name)
        {
            // Unlike GetImageFromResource, the resource prefix here is fixed and ".cur" is
            // appended, so name is the bare cursor file name.
            using (System.IO.Stream ms = Assembly.GetExecutingAssembly().GetManifestResourceStream("CustomControls.Resources." + name + ".cur"))
            {
                return new Cursor(ms);
            }

        }

        private static DataSet _barcodeType = new DataSet();
        public static DataSet BarcodeType
        {
            get
            {
                // The XML is loaded only while the DataSet has no tables, so it is read once and
                // then reused on every later access.
                if (_barcodeType.Tables.Count == 0)
                {
                    _barcodeType.ReadXml(Application.StartupPath + "\\BarcodeType.xml");
                    int i = 0;
                    foreach (DataRow dr in _barcodeType.Tables[0].Rows)
                    {
                        // Every row's ID is overwritten with its position (0, 1, 2 and so on), so
                        // IDs follow the row order of the file, not any values it holds.
                        dr["ID"] = i;
                        i++;
                    }
                }
                return _barcodeType;
            }
        }

        /// <summary>
        /// Shared between ReadTextData and ReadLineText, so a new read replaces the table returned
        /// by the previous one.
        /// </summary>
        static DataTable textDataTable = null;
        /// <summary>
        /// The OleDb connection and adapter are static and replaced on every database read.
        /// </summary>
        static OleDbConnection conn = null;
        static OleDbDataAdapter sqlDataAdapter = null;
    }


}
