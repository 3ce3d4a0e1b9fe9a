/*
 * Holds the settings for one label print job and the helpers that subclasses use to send it to a
 * printer. A caller sets the printer name, data table, draw items, copies, range and dpi, then
 * calls PrintLabel. PrintLabel hands control to the overridable EncodeScript, and the base
 * versions do nothing. Subclasses that build byte output wrap their writes in StartPrint, Print
 * and EndPrint. Those three share one printer handle field, so they must run in that order on the
 * same instance. Other helpers round values up to a multiple of 8 and pick the rectangle corner
 * that a rotation anchors to.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using SelbeRix.Common;
using SelbeRix.Controls;

namespace CustomControls.Script
{
    public class ScriptBase
    {
        /// <summary>
        /// PrintDocumentName
        /// </summary>
        public const string PrintDocumentName = "YNC printting document";                      

        private string _printName;
        private DataTable _datasource;
        private CustomControls.DrawItem.DrawItemList _labelItems;
        private int _copys;
        private int _labelCount;
        private int _startNum;
        private int _endNum;

        private int _dpi;
        private int _pages;
        private LabelConfig _labelConfig;

        /// <summary>
        /// 
        /// </summary>
        public event EventHandler OnReportPrintProcess;

        /// <summary>
        /// 
        /// </summary>
        public ScriptBase()
        {
            // Every field gets a non-null default here, and the other constructors chain to this
            // one before overwriting the name or data source, so a bare instance starts with one
            // copy, 300 dpi and -1 for both range ends.
            _printName = string.Empty;
            _datasource = new DataTable();
            _labelItems = new CustomControls.DrawItem.DrawItemList();
            _copys = 1;
            _labelCount = 0;
            _startNum = -1;
            _endNum = -1;
            _dpi = 300;
            _pages = 0;
            _labelConfig = new LabelConfig();

        }
        public ScriptBase(string printName)
            : this()
        {
            _printName = printName;
        }

        public ScriptBase(string printName, DataTable datasource)
            : this()
        {
            _printName = printName;
            // The given table replaces the empty default, so passing null leaves DataSource null
            // rather than empty.
            _datasource = datasource;
        }

        /// <summary>
        /// 
        /// </summary>
        public int LabelPages
        {
            set { _pages = value; }
            get { return _pages; }
        }

        /// <summary>
        /// 
        /// </summary>
        public LabelConfig LabelConfig
        {
            get { return _labelConfig; }
            set { _labelConfig = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        protected int PrintPoint
        {
            // Integer division truncates before the multiply: 300 dpi gives 3*4=12, 203 gives
            // 2*4=8, and 250 also gives 8; any Dpi under 100 gives 0.
            get { return (Dpi / 100) * 4; }
        }

        /// <summary>
        /// 
        /// </summary>
        public int Dpi
        {
            get { return _dpi; }
            set { _dpi = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string PrintName
        {
            set { _printName = value; }
            get { return _printName; }
        }

        public DataTable DataSource
        {
            set { _datasource = value; }
            get { return _datasource; }
        }

        public CustomControls.DrawItem.DrawItemList LabelItems
        {
            set { _labelItems = value; }
            get { return _labelItems; }
        }

        public int Copys
        {
            set { _copys = value; }
            get { return _copys; }
        }

        public int LabelCount
        {
            set { _labelCount = value; }
            get { return _labelCount; }
        }

        public int StartNum
        {
            set { _startNum = value; }
            get { return _startNum; }
        }

        public int EndNum
        {
            set { _endNum = value; }
            get { return _endNum; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pf"></param>
        /// <returns></returns>
        public virtual PrintFont SelectPrintFont(PrintFont pf)
        {

            // The argument is ignored, and a fresh default PrintFont is returned unless a subclass
            // overrides this.
            return new PrintFont();
        }

        /// <summary>
        /// 
        /// </summary>
        protected void ReportPrintProcess()
        {

            // Subscribers receive null for both sender and event args, so handlers must not read
            // either; with no subscribers the call is skipped.
            if (OnReportPrintProcess != null)
                OnReportPrintProcess(null, null);
        }
        /// <summary>
        /// 
        /// </summary>
        public virtual void PrinterSettings()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void EncodeScript()
        {

        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual void EncodeScript(Graphics g)
        {

        }

        /// <summary>
        /// One handle per instance, set by StartPrint and used by Print and EndPrint, so
        /// interleaving two jobs on the same object would mix their output.
        /// </summary>
        private IntPtr lhPrinter = new IntPtr();

        /// <summary>
        /// 
        /// </summary>
        protected void StartPrint()
        {
            // The RAW data type means the bytes later passed to Print are handed to the printer as
            // raw data rather than rendered by the driver.
            DOCINFO di = new DOCINFO();
            di.pDocName = "Document";
            di.pDataType = "RAW";
            // The handle must be opened before the document and page are started, because both
            // calls take it as their target.
            PrintAPI.OpenPrinter(PrintName, out lhPrinter, 0);
            PrintAPI.StartDocPrinter(lhPrinter, 1, ref di);
            PrintAPI.StartPagePrinter(lhPrinter);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="scriptContent"></param>
        protected void Print(byte[] scriptContent)
        {
            // The whole array length is passed as the byte count, so every call sends the full
            // buffer in one write.
            int dwCount = scriptContent.Length;
            int dwWritten = 0;
            try
            {
                // Each call appends to the page opened by StartPrint, so repeated calls build one
                // job until EndPrint closes it.
                PrintAPI.WritePrinter(lhPrinter, scriptContent, dwCount, out dwWritten);
            }
            catch (Exception ex)
            {
                // On failure the page, document and handle are closed before the exception
                // propagates, so a caller that catches it must not call EndPrint again for this
                // job.
                EndPrint();
                throw ex;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected void EndPrint()
        {
            // Teardown runs in reverse of StartPrint: page first, then document, then the handle.
            PrintAPI.EndPagePrinter(lhPrinter);
            PrintAPI.EndDocPrinter(lhPrinter);
            PrintAPI.ClosePrinter(lhPrinter);
        }

        /// <summary>
        /// 
        /// </summary>
        public void PrintLabel()
        {
            // Public entry point; with no subclass override of EncodeScript, printing does
            // nothing.
            this.EncodeScript();
        }

        public void PrintLabel(Graphics g)
        {
            // Passes the caller's Graphics straight to the overridable EncodeScript(Graphics), for
            // subclasses that draw rather than send bytes.
            this.EncodeScript(g);
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="oldValue"></param>
        /// <returns></returns>
        public int ResizeBitmapValue(int oldValue)
        {
            int newValue = 0;
            // Rounds up to the next multiple of 8, for example 13 % 8 = 5 so 13 + 3 = 16, while 16
            // and 0 come back unchanged.
            if (oldValue % 8 != 0)
            {
                newValue = oldValue + (8 - (oldValue % 8));
            }
            else
            {
                newValue = oldValue;
            }
            return newValue;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Rotation">
        /// 标签方向(0:上，1:右，2:下，3：左)
        /// </param>
        /// <param name="rectange"></param>
        /// <returns></returns>
        public int GetRotationXvalue(int Rotation, Rectangle rectange)
        {
            int value = 0;
            // The value is divided by 90, so it is taken in degrees: 0 and 270 keep the left edge
            // X, while 90 and 180 use the right edge X+Width, for example X=10, Width=50 at 180
            // gives 60. Angles below 90 fall to case 0, and 360 or more matches no case and
            // returns 0.
            switch ((Rotation / 90))
            {
                case 0:
                case 3:
                     value = rectange.X;
                    break;
                case 1:
                    value = rectange.X+rectange.Width;
                    break;
                case 2:
                    value = rectange.X+rectange.Width; 
                    break;
            }
            return value;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Rotation">
        /// 标签方向(0:上，1:右，2:下，3：左)
        /// </param>
        /// <param name="rectange"></param>
        /// <returns></returns>
        public int GetRotationYvalue(int Rotation, Rectangle rectange)
        {
            int value = 0;
            // Same degree mapping as the X version: 0 and 90 keep the top edge Y, while 180 and
            // 270 use Y+Height, for example Y=5, Height=20 at 270 gives 25; unmatched quotients
            // return 0.
            switch ((Rotation / 90))
            {
                case 0:
                case 1:
                    value = rectange.Y;
                    break;
                case 2:
                    value = rectange.Y+rectange.Height;
                    break;
                case 3:
                    value = rectange.Y + rectange.Height; 
                    break;
            }
            return value;
        }

        public static string[] code128 = {
					"  00212222",    "!!01222122",    "\"\"02222221",    "##03121223",    "$$04121322",    "%%05131222",    "&&06122213",
							"''07122312",    "((08132212",    "))09221213",    "**10221312",    "++11231212",    ",,12112232",
							"--13122132",    "..14122231",    "//15113222",    "0016123122",    "1117123221",    "2218223211",
							"3319221132",    "4420221231",    "5521213212",    "6622223112",    "7723312131",    "8824311222",
							"9925321122",    "::26321221",    ";;27312212",    "<<28322112",    "==29322211",    ">>30212123",
							"??31212321",    "@@32232121",    "AA33111323",    "BB34131123",    "CC35131321",    "DD36112313",
							"EE37132113",    "FF38132311",    "GG39211313",    "HH40231113",    "II41231311",    "JJ42112133",
							"KK43112331",    "LL44132131",    "MM45113123",    "NN46113321",    "OO47133121",    "PP48313121",
							"QQ49211331",    "RR50231131",    "SS51213113",    "TT52213311",    "UU53213131",    "VV54311123",
							"WW55311321",    "XX56331121",    "YY57312113",    "ZZ58312311",    "[[59332111",    "\\\\60314111",
							"]]61221411",    "^^62431111",    "__63111224",    " `64111422",    " a65121124",    " b66121421",
							" c67141122",    " d68141221",    " e69112214",    " f70112412",    " g71122114",    " h72122411",
							" i73142112",    " j74142211",    " k75241211",    " l76221114",    " m77413111",    " n78241112",
							" o79134111",    " p80111242",    " q81121142",    " r82121241",    " s83114212",    " t84124112",
							" u85124211",    " v86411212",    " w87421112",    " x88421211",    " y89212141",    " z90214121",
							" {91412121",    " |92111143",    " }93111341",    " ~94131141",    "  95114113",    "  96114311",
							"  97411113",    "  98411311",    "  99113141",    "    114131",    "    311141",    "    411131",
					};

    }
}
