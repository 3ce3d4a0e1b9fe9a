/*
 * Provides a base class and three 2D symbologies (PDF417, QR, Data Matrix) drawn as design
 * objects. On every Draw, the content is resolved through a DrawText helper into valueText and
 * encoded by the subclass into a ZXing BitMatrix. The object's Rectangle is then resized to
 * modules times module size, with width and height swapped for 90/270 degrees. Set modules are
 * filled inside a rotated coordinate system. Module size scales narrowBarWidth from
 * CommonSettings._Dpi to the dpi given to SetDPI, so SetDPI must come before CalculateSize or Draw
 * when rendering at another resolution.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using CustomControls.DrawItem;
using ZXing;
using ZXing.Common;

namespace CustomControls.BarCode
{
    /// <summary>
    /// 二维码对象的公共部分:内容取自TextValue,由ZXing编码为模块矩阵,按窄条宽度(模块大小)与方向画出。
    /// 画时对象大小随模块数变化;SetDPI后按该分辨率计算大小(打印脚本生成位图用)。
    /// </summary>
    [Serializable]
    public abstract class Draw2DBarcode : DrawRectangle
    {
        /// <summary>
        /// textValue holds the content definition; valueText is the resolved string produced by
        /// GetValueText, and it is the only thing encoded.
        /// </summary>
        private ValueTextEntity textValue = new ValueTextEntity();
        private string valueText = string.Empty;
        private float narrowBarWidth = 2f;
        private int sizeIndex = 2;
        private enumOrientation orientation = enumOrientation.OrRotation0;
        /// <summary>
        /// Starts at the screen resolution, so the module size equals the rounded narrowBarWidth
        /// until SetDPI changes it.
        /// </summary>
        private int dpi = CommonSettings._Dpi;

        protected Draw2DBarcode()
        {
            HitSelected = true;
            LineWidth = 0;
        }

        protected Draw2DBarcode(int x, int y, string sample)
            : this()
        {
            textValue.TextValue = sample;
            // The 10x10 size is only a start value; the first successful Draw replaces it with the
            // encoded size.
            Rectangle = new Rectangle(x, y, 10, 10);
        }

        [DisplayName("条码内容"), Description("文本编辑器的内容(点击\"...\"修改)")]
        [TypeConverter(typeof(ValueTextEntityConverter))]
        [Editor(typeof(TextUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public override ValueTextEntity TextValue
        {
            get { return textValue; }
            set { textValue = value; }
        }

        [Browsable(false)]
        public string ValueText
        {
            get { return valueText; }
            set { valueText = value; }
        }

        /// <summary>
        /// 模块宽度(屏幕像素)
        /// </summary>
        [Browsable(false)]
        public float NarrowBarWidth
        {
            get { return narrowBarWidth; }
            set { narrowBarWidth = value; }
        }

        /// <summary>
        /// 模块宽度在CommonSettings.MinBarWidthList中的序号
        /// </summary>
        [Browsable(false)]
        public int SizeIndex
        {
            get { return sizeIndex; }
            set { sizeIndex = value; }
        }

        [DisplayName("方向")]
        public enumOrientation Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }

        public void SetDPI(int dpi)
        {
            this.dpi = dpi;
        }

        /// <summary>
        /// 取得当前内容(同文本对象:固定文本、流水号、数据源、日期、组合)
        /// </summary>
        public void GetValueText()
        {
            // Resolution is delegated to a temporary DrawText, so 2D codes accept the same content
            // kinds as text objects. The data source, row index and printer flag are copied so the
            // value matches the row being drawn.
            DrawText resolver = new DrawText();
            resolver.TextValue = textValue;
            resolver.DataSource = DataSource;
            resolver.RowIndex = RowIndex;
            resolver.DrawToPrinter = DrawToPrinter;
            resolver.GetValueText();
            valueText = resolver.ValueText;
        }

        /// <summary>
        /// 按当前内容编码的模块矩阵(宽 x 高,1个模块为1格)
        /// </summary>
        protected abstract BitMatrix Encode(string content);

        private BitMatrix Matrix()
        {
            // Null or empty content yields no matrix instead of calling the encoder.
            return string.IsNullOrEmpty(valueText) ? null : Encode(valueText);
        }

        /// <summary>
        /// 模块大小(当前分辨率下的点数,至少1)
        /// </summary>
        private int ModuleSize()
        {
            // Example: with narrowBarWidth 2 and dpi three times CommonSettings._Dpi, 2 * 3 = 6
            // dots per module. A result that rounds below 1 is raised to 1 so modules never
            // vanish.
            return Math.Max(1, (int)Math.Round(narrowBarWidth * dpi / CommonSettings._Dpi));
        }

        /// <summary>
        /// 当前分辨率下条码的大小(含方向)
        /// </summary>
        public Size CalculateSize()
        {
            BitMatrix m = Matrix();
            if (m == null)
                return Rectangle.Size;
            int module = ModuleSize();
            // A 25x25 matrix at module size 2 gives 50x50; for 90 or 270 degrees the width and
            // height are swapped.
            Size size = new Size(m.Width * module, m.Height * module);
            if (orientation == enumOrientation.OrRotation90 || orientation == enumOrientation.OrRotation270)
                size = new Size(size.Height, size.Width);
            return size;
        }

        public override void Draw(Graphics g)
        {
            // Content is resolved and encoded again on every paint, so changes in the data row or
            // serial values show up at once.
            GetValueText();
            BitMatrix m;
            try
            {
                m = Matrix();
            }
            catch (ArgumentException)
            {
                m = null;
            }
            if (m == null)
            {
                g.DrawRectangle(Pens.Gray, Rectangle);
                return;
            }
            // Keeps Rectangle in step with the content; CalculateSize runs Matrix again to get the
            // size.
            Rectangle = new Rectangle(Rectangle.Location, CalculateSize());
            Rectangle r = Rectangle;
            // The state is saved so the transforms and modes set below do not carry over to
            // whatever is drawn next on g.
            GraphicsState state = g.Save();
            // No anti-aliasing and a half-pixel offset keep module edges on whole pixels.
            g.SmoothingMode = SmoothingMode.None;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            // Rotation happens about the rectangle's centre: translate to the centre, rotate by
            // the orientation value times 90 degrees, then move back by half of the unrotated
            // size.
            g.TranslateTransform(r.X + r.Width / 2f, r.Y + r.Height / 2f);
            g.RotateTransform((int)orientation * 90);
            bool turned = orientation == enumOrientation.OrRotation90 || orientation == enumOrientation.OrRotation270;
            // In the rotated frame the symbol keeps its unrotated proportions, so width and height
            // are swapped back for 90/270.
            float w = turned ? r.Height : r.Width;
            float h = turned ? r.Width : r.Height;
            g.TranslateTransform(-w / 2, -h / 2);
            // Because Rectangle was just sized from the matrix, mw and mh come out equal to the
            // module size.
            float mw = w / m.Width;
            float mh = h / m.Height;
            using (SolidBrush brush = new SolidBrush(LineColor))
            {
                for (int y = 0; y < m.Height; y++)
                {
                    for (int x = 0; x < m.Width; x++)
                    {
                        // BitMatrix is indexed [x, y], column first.
                        if (m[x, y])
                            g.FillRectangle(brush, x * mw, y * mh, mw, mh);
                    }
                }
            }
            g.Restore(state);
        }
    }

    /// <summary>
    /// PDF417码
    /// </summary>
    [Serializable]
    public class PDF417 : Draw2DBarcode
    {
        private int columns = 0;
        private int y2xRatio = 3;
        private bool truncateSymbol = false;
        private enumECLevel errorCorrectionLevel = enumECLevel.ecl_2;

        public PDF417()
        {
            TypeName = ObjectType.PDF417;
        }

        public PDF417(int x, int y)
            : base(x, y, "PDF417")
        {
            TypeName = ObjectType.PDF417;
        }

        public override string Name
        {
            get { return "PDF417"; }
        }

        /// <summary>
        /// 数据列数,0为自动
        /// </summary>
        [DisplayName("列数")]
        public int Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        /// <summary>
        /// 行高与模块宽度之比
        /// </summary>
        [DisplayName("高宽比")]
        public int Y2XRatio
        {
            get { return y2xRatio; }
            set { y2xRatio = value; }
        }

        /// <summary>
        /// 截短(紧凑)PDF417
        /// </summary>
        [DisplayName("截短")]
        public bool TruncateSymbol
        {
            get { return truncateSymbol; }
            set { truncateSymbol = value; }
        }

        [DisplayName("纠错级别")]
        public enumECLevel ErrorCorrectionLevel
        {
            get { return errorCorrectionLevel; }
            set { errorCorrectionLevel = value; }
        }

        protected override BitMatrix Encode(string content)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            // Zero margin means the computed size holds only the symbol; the aspect ratio is
            // clamped to at least 1.
            hints[EncodeHintType.MARGIN] = 0;
            // The enum's numeric value is passed as the PDF417 error-correction level.
            hints[EncodeHintType.ERROR_CORRECTION] = (int)errorCorrectionLevel;
            hints[EncodeHintType.PDF417_ASPECT_RATIO] = Math.Max(1, y2xRatio);
            hints[EncodeHintType.PDF417_COMPACT] = truncateSymbol;
            hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
            if (columns > 0)
                hints[EncodeHintType.PDF417_DIMENSIONS] = new ZXing.PDF417.Internal.Dimensions(columns, columns, 3, 90);
            // Width and height of 0 let the writer return the matrix at one cell per module.
            return new ZXing.PDF417.PDF417Writer().encode(content, BarcodeFormat.PDF_417, 0, 0, hints);
        }
    }

    /// <summary>
    /// QR码
    /// </summary>
    [Serializable]
    public class QRCode : Draw2DBarcode
    {
        private enumLevel errorLevel = enumLevel.lvM;

        public QRCode()
        {
            TypeName = ObjectType.QRCode;
        }

        public QRCode(int x, int y)
            : base(x, y, "QRCode")
        {
            TypeName = ObjectType.QRCode;
        }

        public override string Name
        {
            get { return "QRCode"; }
        }

        [DisplayName("纠错级别")]
        public enumLevel ErrorLevel
        {
            get { return errorLevel; }
            set { errorLevel = value; }
        }

        protected override BitMatrix Encode(string content)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
            // The errorLevel ordinal indexes the table, and the resulting number goes to forBits,
            // which expects the QR format-information bit values; only ordinals 0-3 are valid.
            hints[EncodeHintType.ERROR_CORRECTION] = ZXing.QrCode.Internal.ErrorCorrectionLevel.forBits(new int[] { 1, 0, 3, 2 }[(int)errorLevel]);
            return new ZXing.QrCode.QRCodeWriter().encode(content, BarcodeFormat.QR_CODE, 0, 0, hints);
        }
    }

    /// <summary>
    /// DataMatrix码
    /// </summary>
    [Serializable]
    public class DataMatrix : Draw2DBarcode
    {
        public DataMatrix()
        {
            TypeName = ObjectType.DataMatrix;
        }

        public DataMatrix(int x, int y)
            : base(x, y, "DataMatrix")
        {
            TypeName = ObjectType.DataMatrix;
        }

        public override string Name
        {
            get { return "DataMatrix"; }
        }

        protected override BitMatrix Encode(string content)
        {
            // No hints are passed, so Data Matrix uses the writer's defaults for character
            // handling and margin.
            return new ZXing.Datamatrix.DataMatrixWriter().encode(content, BarcodeFormat.DATA_MATRIX, 0, 0);
        }
    }
}
