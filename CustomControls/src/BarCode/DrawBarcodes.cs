/*
 * Draws a barcode item on a label canvas. The BarcodeType setter picks an encoder and loads a
 * sample value. The ValueText setter normalises the text and encodes it into a pattern string.
 * Draw then resolves the current value through GetValueText, rotates the Graphics and calls
 * DrawBarCode. DrawBarCode sizes the elements with MakeModules, paints each pattern character as a
 * bar or space, records EAN/UPC bar positions in EuTempValue and passes control to DrawLabel,
 * which places the digits and stores TextRectangle for Draw's selection outline and for HitTest.
 * The encoder field has to exist before the value, check-digit or Codabar options are set, and
 * GetObjectData and the serialization constructor persist the settings under matching keys in a
 * fixed order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections;
using System.Drawing.Printing;
using SelbeRix.Common;
using SelbeRix.Interface;
using SelbeRix.Controls;
using CustomControls.DrawItem;

namespace CustomControls.BarCode
{
    /// <summary>
    /// 条形码对象类型
    /// </summary>
    [Serializable()]
    public class DrawBarcodes : DrawRectangle, ISerializable
    {
        #region override
        /// <summary>
        /// Encoder for the current symbology. It stays null after the parameterless constructor
        /// until BarcodeType is assigned, and Draw paints nothing while it is null. The ValueText,
        /// ShowCheckNum, CodaStartCode and CodaEndCode setters all call into it, so it must be set
        /// before any of them runs.
        /// </summary>
        IBarcode Ibarcodes;

        protected Rectangle barcodeRect;

        public override string Name
        {
            get
            {
                // The display name comes from the selected symbology, so Code128Auto yields
                // "Code128Auto" rather than a stored caption.
                return Enum.GetName(typeof(BarcodeType), eBarcodeType);
            }
        }

        public override Image  IconImage
        {
            get
            {
                return GetIconImage("barcodeNew.png");
            }
        }
        #endregion

        #region 属性设置
        private ValueTextEntity textValue = new ValueTextEntity();
        [TypeConverter(typeof(ValueTextEntityConverter))]
        [Editor(typeof(TextUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("文本编辑器的内容(点击\"...\"修改)"), DisplayName("条码内容")]
        public override ValueTextEntity TextValue
        {
            get { return textValue; }
            set { textValue = value; }
        }

        /// <summary>
        /// Extra horizontal shift that DrawLabel applies for Left and Right text alignment. Left
        /// subtracts it from the label's X and Right adds it, so a positive value pushes the text
        /// outward past the matching end of the bars in both cases; Center and Fill ignore it.
        /// </summary>
        private int xoffset = 0;
        /// <summary>
        /// 文本对齐方式的偏移值
        /// </summary>
        public int Xoffset
        {
            get { return xoffset; }
            set { xoffset = value; }
        }

        /// <summary>
        /// Resolution given to the scratch bitmap in GetBarCodeWidth, whose Graphics measures the
        /// EAN/UPC lead digit; changing it changes that measured width and therefore the width the
        /// item is resized to.
        /// </summary>
        private int graphicsDpi = 100;
        [Browsable(false)]
        public int GraphicsDpi
        {
            get { return graphicsDpi; }
            set { graphicsDpi = value; }
        }

        /// <summary>
        /// When true, DrawBarCode keeps Rectangle as it is and stretches the narrow-bar width so
        /// the pattern fills it. When false, the narrow width comes from MinBarWidthList and
        /// Rectangle is resized to the pattern.
        /// </summary>
        private bool isdrawToImage = false;
        /// <summary>
        /// 是否绘画到位图
        /// </summary>
        [Browsable(false)]
        public bool IsDrawToImage
        {
            get { return isdrawToImage; }
            set { isdrawToImage = value; }
        }

        [Browsable(true)]
        public new bool IsUserInput
        {
            get { return base.IsUserInput; }
            set { base.IsUserInput = value; }
        }

        [Browsable(true)]
        public new int ShowIndex
        {
            get { return base.ShowIndex; }
            set { base.ShowIndex = value; }
        }

        [Browsable(true)]
        public new string ObjectId
        {
            get { return base.ObjectId; }
            set { base.ObjectId = value; }
        }

        /// <summary>
        /// Index into CommonSettings.MinBarWidthList that GetBarCodeWidth and DrawBarCode use to
        /// pick the narrow-bar width.
        /// </summary>
        private int nowminbarwidth = 2;
        /// <summary>
        /// 标签设计器中使用，码宽指针指向CommonSettings.MinBarWidthList索引
        /// </summary>
        [DisplayName("条码尺寸"), Description("条码大小")]
        public int MinBarWidth
        {
            get { return nowminbarwidth; }
            set 
            {
                // Only the upper end is clamped: with a five-entry list, assigning 9 stores 4,
                // while smaller values are stored as given.
                if (CommonSettings.MinBarWidthList.Count - 1 < value)
                {
                    nowminbarwidth = CommonSettings.MinBarWidthList.Count - 1;
                }
                else
                {
                    nowminbarwidth = value;
                }
            }
        }

        private string textFormat = string.Empty;
        /// <summary>
        /// 文本格式化属性
        ///  # 代表数字
        ///  ? 代表字母
        ///  * 代表全部
        /// 目前支持 例子：###??*
        /// </summary>
        [DisplayName("文本格式"), Description("条码文本显示格式，查看详细信息请双击条码，打开属性窗口")]
        public string TextFomat
        {
            get { return textFormat; }
            set { textFormat = value; }
        }

        /// <summary>
        /// Gap between bars and text. DrawBarCode subtracts TextYoffset multiplied by Zoom from the
        /// bar height, so at Zoom 2 an offset of 3 shortens the bars by 6, while the label
        /// positions in DrawBarCode and DrawLabel use the unscaled value.
        /// </summary>
        private float textYoffset = 0;
        /// <summary>
        /// 文本偏移量
        /// </summary>
        [DisplayName("文本偏移"), Description("文本与条码的偏移值")]
        public float TextYoffset
        {
            get { return textYoffset; }
            set { textYoffset = value; }
        }

        /// <summary>
        /// Wide-to-narrow ratio that MakeModules turns into element widths. The default 3 only
        /// survives for types MakeModules does not override; Code39, Code39Extended and Codabar
        /// keep it only within 2 to 3.
        /// </summary>
        private float barRatio = 3;
        /// <summary>
        /// 条码倍数
        /// 1:2
        /// </summary>
        [Browsable(false)]
        public float BarRatio
        {
            get { return barRatio; }
            set { barRatio = value; }
        }

        /// <summary>
        /// Check digit text copied from the encoder after each encode; the text builders in
        /// DrawBarCode and DrawLabel append it when showCheckNum is on.
        /// </summary>
        private string _chkNum = string.Empty;

        /// <summary>
        /// 获取条码校验数字
        /// </summary>
        [Browsable(false)]
        public string CheckNumber
        {
            get
            {
                return _chkNum;
            }
            set
            {
                _chkNum = value;
            }
        }

        /// <summary>
        /// Angle that BarcodeRectangle last sized Rectangle for. Comparing it with BarRotation
        /// tells the getter whether width and height still need swapping.
        /// </summary>
        private RotationAngle tempBarRation = RotationAngle.Rotation0;
        /// <summary>
        /// 临时旋转角度，用于计算条码矩形
        /// </summary>
        [Browsable(false)]
        public RotationAngle TempBarRation
        {
            get { return tempBarRation; }
            set { tempBarRation = value; }
        }

        protected RotationAngle eBaroceRotation = RotationAngle.Rotation0;
        [DisplayName("旋转角度"), Description("设置条码的旋转角度")]
        public RotationAngle BarRotation
        {
            get { return eBaroceRotation; }
            set
            {
                // The old angle is only recorded on a real change, so assigning the same angle
                // twice cannot cause a second width/height swap.
                if (eBaroceRotation != value)
                {
                    tempBarRation = eBaroceRotation;
                }
                eBaroceRotation = value;
            }
        }

        [Browsable(false)]
        public Rectangle BarcodeRectangle
        {
            get
            {
                // Reading this property has a side effect. When the rotation moved between the
                // horizontal pair (0, 180) and the vertical pair (90, 270), Rectangle's width and
                // height are swapped once and tempBarRation is updated, so later reads return the
                // same rectangle. Example: a 98×28 item turned from 0 to 90 reads back as 28×98,
                // while a turn from 0 to 180 leaves it 98×28.
                switch (BarRotation)
                {
                    case RotationAngle.Rotation0:
                    case RotationAngle.Rotation180:
                        if (tempBarRation == RotationAngle.Rotation0 || tempBarRation == RotationAngle.Rotation180)
                        {
                        }
                        else
                        {
                            Rectangle = new Rectangle(Rectangle.X, Rectangle.Y, Rectangle.Height, Rectangle.Width);
                            tempBarRation = BarRotation;
                        }
                        break;
                    case RotationAngle.Rotation90:
                    case RotationAngle.Rotation270:
                        if (tempBarRation == RotationAngle.Rotation0 || tempBarRation == RotationAngle.Rotation180 /*旋转0度或话180度*/)
                        {
                            Rectangle = new Rectangle(Rectangle.X, Rectangle.Y, Rectangle.Height, Rectangle.Width);
                            tempBarRation = BarRotation;
                        }
                        else
                        { }
                        break;
                }
                return Rectangle;
            }
            set
            {
                Rectangle = value;
            }
        }

        private Rectangle textRectangle = new Rectangle();
        /// <summary>
        /// 文本矩形
        /// </summary>
        [Browsable(false)]
        public Rectangle TextRectangle
        {
            get { return textRectangle; }
            private set { textRectangle = value; }
        }


        /// <summary>
        /// Stored in pixels. The property converts to and from millimetres through CommonSettings,
        /// and the getter truncates the result to int.
        /// </summary>
        protected int nBarcodeHeight = 32;
        /// <summary>
        /// 条码高度
        /// </summary>
        [Browsable(false), Description("设置条码的高度不算条码上的文字"), DisplayName("条码高度")]
        public int BarcodeHeight
        {
            get { return (int)CommonSettings.PixelConvertMillimeter(nBarcodeHeight); }
            set { nBarcodeHeight = CommonSettings.MillimeterConvertPixel(value); }
        }
        protected BarcodeType eBarcodeType = BarcodeType.Code128Auto;
        /// <summary>
        /// 条码类型
        /// </summary>
        [DisplayName("条码类别"), Description("设置条码类别(code39,code128,EAN-13,UPC-A)")]
        public BarcodeType BarcodeType
        {
            get { return eBarcodeType; }
            set 
            { 
                // Each case installs a new encoder first and only then assigns a sample ValueText,
                // because the ValueText setter encodes through Ibarcodes. Changing the type
                // therefore discards the previous value and replaces it with the sample.
                eBarcodeType = value; 
                //设置条码默认值
                string eanValue = string.Empty;
                switch (value)
                {
                    case BarcodeType.Code_2_5_interleaved:
                        Ibarcodes = new BarCode2of5(BarcodeType.Code_2_5_interleaved);
                        ValueText = "123456";
                        break;
                    case BarcodeType.Code39:
                        Ibarcodes = new BarCode39();
                        ValueText = "123456";
                        break;
                    case BarcodeType.Code39Extended:
                        Ibarcodes = new BarCode39x();
                        this.ValueText = "123456";
                        break;
                    case BarcodeType.Code128Auto:
                        Ibarcodes = new Code128Base(BarcodeType.Code128Auto);
                        ValueText = "123456";
                        break;
                    case BarcodeType.Code128A:
                        Ibarcodes = new Code128Base(BarcodeType.Code128A);
                        ValueText = "123456";
                        break;
                    case BarcodeType.Code128B:
                        Ibarcodes = new Code128Base(BarcodeType.Code128B);
                        ValueText = "123456";
                        break;
                    case BarcodeType.Code128C:
                    // 药品监管码 shares the Code128C encoder, and the ValueText setter gives it the
                    // same even-length rule.
                    case BarcodeType.药品监管码:
                        Ibarcodes = new Code128Base(BarcodeType.Code128C);
                        ValueText = "123456";
                        break;
                    case BarcodeType.CodeEAN128Auto:
                        Ibarcodes = new Code128Base(BarcodeType.CodeEAN128Auto);
                        ValueText = "123456";
                        break;
                    case BarcodeType.CodeEAN128A:
                        Ibarcodes = new Code128Base(BarcodeType.CodeEAN128A);
                        ValueText = "123456";
                        break;
                    case BarcodeType.CodeEAN128B:
                        Ibarcodes = new Code128Base(BarcodeType.CodeEAN128B);
                        ValueText = "123456";
                        break;
                    case BarcodeType.CodeEAN128C:
                        Ibarcodes = new Code128Base(BarcodeType.CodeEAN128C);
                        ValueText = "123456";
                        break;
                    case BarcodeType.电子监管码:
                        Ibarcodes = new Code128Base(BarcodeType.电子监管码);
                        // This 20-character sample differs from "123456", so the ValueText
                        // setter's substitution for 电子监管码 does not run here.
                        ValueText = "12345678901231567890";
                        break;
                    case BarcodeType.Code93:
                        Ibarcodes = new BarCode93();
                        ValueText = "123456";
                        break;
                    case BarcodeType.CodeCodabar:
                        Ibarcodes = new BarCodeCodabar();
                        ValueText = "1234567";
                        break;
                    case BarcodeType.CodeEAN8:
                        // EAN and UPC encoders receive addcodeLegth at construction, so
                        // AddCodeLegth must be set before BarcodeType for the add-on length to
                        // take effect. The sample is left-padded by that many zeros: with length
                        // 2, "1234567" becomes "001234567".
                        Ibarcodes = new BarCodeEan8(addcodeLegth);
                        eanValue = "1234567";
                        if (addcodeLegth > 0)
                        {
                            eanValue = eanValue.PadLeft(7 + addcodeLegth, '0'); ;
                        }
                        ValueText = eanValue;
                        break;
                    case BarcodeType.CodeEAN13:
                        Ibarcodes = new BarCodeEan13(addcodeLegth);
                        eanValue = "497888888888";
                        if (addcodeLegth > 0)
                        {
                            eanValue = eanValue.PadLeft(12 + addcodeLegth, '0');
                        }
                        ValueText = eanValue;
                        break;
                    case BarcodeType.CodeUPC_A:
                        Ibarcodes = new BarCodeUPCA(addcodeLegth);
                        eanValue = "69212345678";
                        if (addcodeLegth > 0)
                        {
                            eanValue = eanValue.PadLeft(11 + addcodeLegth, '0');
                        }
                        ValueText = eanValue;
                        break;
                    case BarcodeType.CodeUPC_E0:
                        Ibarcodes = new BarCodeUPCE(0, addcodeLegth);

                        eanValue = "123456";
                        if (addcodeLegth > 0)
                        {
                            eanValue = eanValue.PadLeft(6 + addcodeLegth, '0');
                        }
                        ValueText = eanValue;
                        break;
                    case BarcodeType.CodeUPC_E1:
                        Ibarcodes = new BarCodeUPCE(1, addcodeLegth);
                        eanValue = "123456";
                        if (addcodeLegth > 0)
                        {
                            eanValue = eanValue.PadLeft(6 + addcodeLegth, '0');
                        }
                        ValueText = eanValue;
                        break;
                    case BarcodeType.Code_DUN14:
                        Ibarcodes = new BarCode2of5(BarcodeType.Code_DUN14);
                        // showCheckNum is written before ValueText so that the ValueText setter
                        // trims or pads the sample to 13 digits. Writing the field directly skips
                        // the ShowCheckNum setter's re-encode; the encoder flag is set on the line
                        // after.
                        showCheckNum = true;
                        Ibarcodes.ShowCheckNum = true;
                        ValueText = "3071234500001";
                        // Display grouping applied to the visible text through
                        // Utility.FormatString in DrawBarCode and DrawLabel.
                        TextFomat = "?? ?????? ????? ?";
                        break;
                    case BarcodeType.Code_ITF14:
                        Ibarcodes = new BarCode2of5(BarcodeType.Code_ITF14);
                        ValueText = "19421123450011";
                        break;
                }
            }
        }

        protected BarcodeTextAlign eTextAlign = BarcodeTextAlign.Center;
        /// <summary>
        /// 文本对齐方式
        /// </summary>
        [DisplayName("对齐方式"), Description("设置条码上字符对齐式")]
        public BarcodeTextAlign ValueTextAlign
        {
            get { return eTextAlign; }
            set { eTextAlign = value; }
        }


        protected BarCodeWeight eBarcodeWeight = BarCodeWeight.Small;
        /// <summary>
        /// 条码的宽度
        /// </summary>
        [Browsable(false), Description("设置条码的大小"), DisplayName("条码大小")]
        public BarCodeWeight BarcodeWeight
        {
            get { return eBarcodeWeight; }
            set { eBarcodeWeight = value; }
        }

        protected bool bShowValueText = true;
        /// <summary>
        /// 是否显示条码文本
        /// </summary>
        [Description("设置条码上字符是否显示(true:显示 false:不显示"), DisplayName("显示文本")]
        public bool ShowText
        {
            get { return bShowValueText; }
            set { bShowValueText = value; }
        }


        protected bool bShowValueTextOnTop = false;
        /// <summary>
        /// 条码文本显示在条码上方
        /// </summary>
        [DisplayName("上方显示文本"), Description("设置条码上字符是否显示在条码的上方(true:显示 false:不显示")]
        public bool ShowTextOnTop
        {
            get { return bShowValueTextOnTop; }
            set { bShowValueTextOnTop = value; }
        }

        protected string sValueText = "123456";

        protected Font fValueTextFont = new Font("Arial", 8f);

        /// <summary>
        /// 条码值文本
        /// </summary>
        [Browsable(false), Description("设置条码的值"), DisplayName("条码文本")]
        [Editor(typeof(TextUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ValueText
        {
            get { return sValueText; }
            set
            {
                // The raw value is stored first, then normalised for the current symbology, then
                // encoded. The pattern and the check digit are refreshed on every assignment,
                // including the ones GetValueText makes on each Draw.
                sValueText = value;
                switch (BarcodeType)
                {
                    case BarcodeType.Code_2_5_interleaved:
                    case BarcodeType.Code128C:
                    case BarcodeType.CodeEAN128C:
                    case BarcodeType.药品监管码:
                        // Types encoded in digit pairs get a leading zero when the length is odd:
                        // "12345" becomes "012345", while "1234" is kept.
                        if (value.Length % 2 != 0)
                        {
                            sValueText = "0" + sValueText;
                        }
                        break;
                    case BarcodeType.电子监管码:
                        // The generic sample "123456" is replaced by a 20-digit value together
                        // with a grouping format; textFormat is written directly rather than
                        // through TextFomat.
                        if (value == "123456")
                        {
                            sValueText = "01234567890123456789";
                            textFormat = "????? ????? ????? ?????";
                        }
                        break;
                    case BarcodeType.CodeEAN8:
                        // Fixed-length types are left-padded with zeros to their data length plus
                        // the add-on length. For example, EAN13 with no add-on turns "123" into
                        // "000000000123". PadLeft never shortens, so longer input reaches the
                        // encoder unchanged.
                        sValueText = sValueText.PadLeft(7 + addcodeLegth, '0');
                        break;
                    case BarcodeType.CodeEAN13:
                        sValueText = sValueText.PadLeft(12 + addcodeLegth, '0');
                        break;
                    case BarcodeType.CodeUPC_A:
                        sValueText = sValueText.PadLeft(11 + addcodeLegth, '0');
                        break;
                    case BarcodeType.CodeUPC_E0:
                    case BarcodeType.CodeUPC_E1:
                        sValueText = sValueText.PadLeft(6 + addcodeLegth, '0');
                        break;
                    case BarcodeType.Code_DUN14:
                        // DUN14 holds 13 digits when the check digit is shown and 14 otherwise.
                        // Longer input keeps only its leading digits and shorter input is
                        // zero-padded, so "12345" with the check digit shown becomes
                        // "0000000012345".
                        if (showCheckNum)
                        {
                            sValueText = sValueText.Length > 13 ? sValueText.Substring(0, 13) : sValueText.PadLeft(13, '0');
                        }
                        else sValueText = sValueText.Length > 14 ? sValueText.Substring(0, 14) : sValueText.PadLeft(14, '0');
                        break;
                    case BarcodeType.Code_ITF14:
                        sValueText = sValueText.Length > 14 ? sValueText.Substring(0, 14) : sValueText.PadLeft(14, '0');
                        break;
                }
                // Precondition: Ibarcodes must be non-null here. The BarcodeType setter or the (x,
                // y) constructor ensures this.
                barencodeValue = Ibarcodes.EncodeBarcode(sValueText);
                CheckNumber = Ibarcodes.CheckNumber;
            }
        }

        protected bool showCheckNum = false;
        /// <summary>
        /// 是否显示校验行
        /// </summary>
        [Browsable(false), DefaultValue(false)]
        public bool ShowCheckNum
        {
            get { return showCheckNum; }
            set
            {
                showCheckNum = value;
                // Once an encoder exists, either value updates its check option and re-encodes
                // the current value.
                if (value || Ibarcodes != null)
                {
                    // Code39 and Code39Extended take the check option only through their
                    // constructors, so a new encoder is built. The interleaved 2 of 5, ITF14 and
                    // DUN14 encoders toggle it in place. Every other type only refreshes
                    // CheckNumber. When value is true and no encoder exists yet, only the Code39
                    // cases create one; the remaining cases and the CheckNumber read expect an
                    // existing encoder.
                    switch (BarcodeType)
                    {
                        case BarcodeType.Code39:
                            Ibarcodes = new BarCode39(value);
                            barencodeValue = Ibarcodes.EncodeBarcode(sValueText);
                            break;
                        case BarcodeType.Code39Extended:
                            Ibarcodes = new BarCode39x(value);
                            barencodeValue = Ibarcodes.EncodeBarcode(sValueText);
                            break;
                        case BarcodeType.Code_2_5_interleaved:
                        case BarcodeType.Code_ITF14:
                        case BarcodeType.Code_DUN14:
                            Ibarcodes.ShowCheckNum = value;
                            barencodeValue = Ibarcodes.EncodeBarcode(sValueText);
                            break;
                    }
                    CheckNumber = Ibarcodes.CheckNumber;
                }
            }
        }

        /// <summary>
        /// Affects only the text: Codabar labels then show CodaStartCode and CodaEndCode around the
        /// value.
        /// </summary>
        private bool showCodaStartEndCode = false;
        public bool ShowCodaStartEndCode
        {
            get { return showCodaStartEndCode; }
            set { showCodaStartEndCode = value; }
        }

        private string codaStartCode = "A";
        [Browsable(false)]
        public string CodaStartCode
        {
            get { return codaStartCode; }
            set
            {
                // The start character is also pushed into the encoder, so Ibarcodes must exist.
                // The pattern is not re-encoded here; the bars change at the next ValueText
                // assignment, which Draw makes through GetValueText.
                codaStartCode = value;
                Ibarcodes.StartCode = value;
            }
        }
        private string codaEndCode = "A";
        [Browsable(false)]
        public string CodaEndCode
        {
            get { return codaEndCode; }
            set
            {
                codaEndCode = value;
                // Same rule as CodaStartCode: the encoder must exist, and the pattern updates at
                // the next ValueText assignment.
                Ibarcodes.EndCode = value;
            }
        }

        /// <summary>
        /// When true, Code39 text is framed with asterisks, with the check digit inside them when
        /// it is shown.
        /// </summary>
        private bool _showStart = false;
        /// <summary>
        /// 是否显示起始符号
        /// </summary>
        [Browsable(false)]
        public bool Code39ShowStart
        {
            get { return _showStart; }
            set { _showStart = value; }
        }

        /// <summary>
        /// Passed to DrawLabelFillRectangle for the UPC lead and trailing digits, which are then
        /// drawn with a font about half the normal size.
        /// </summary>
        private bool _shrinkDigital = false;
        /// <summary>
        /// 文本是否收缩
        /// </summary>
        public bool ShirnkDigital
        {
            get { return _shrinkDigital; }
            set { _shrinkDigital = value; }
        }

        /// <summary>
        /// When true, EAN labels omit Ibarcodes.CheckNumber, and UPC-A and UPC-E draw a blank box
        /// in its place.
        /// </summary>
        private bool U_E_HideCheckCode = false;
        public bool UPC_EAN_HideCheckCode
        {
            get { return U_E_HideCheckCode; }
            set { U_E_HideCheckCode = value; }
        }
        /// <summary>
        /// Count of trailing add-on digits for EAN and UPC. It lengthens the pad targets in
        /// ValueText, switches on the add-on layout in DrawBarCode and DrawLabel, and changes the
        /// text allowance in GetBarCodeWidth.
        /// </summary>
        private int addcodeLegth = 0;
        [Browsable(false)]
        public int AddCodeLegth
        {
            get { return addcodeLegth; }
            set { addcodeLegth = value; }
        }
        /// <summary>
        /// With the default -1 and an add-on length above zero, the add-on elements and digits are
        /// not drawn at all, because the switches on this value do nothing outside 0, 1 and 2.
        /// </summary>
        private int addcodetype = -1;//附加码所在位置: 0 文本上方 1 文本下方紧靠文本处 2 底部
        [Browsable(false)]
        public int AddCodeType
        {
            get { return addcodetype; }
            set { addcodetype = value; }
        }
        /// <summary>
        /// For EAN and UPC, elements coded 'E' or 'F' come out this much longer than ordinary bars.
        /// For example, with a 40-pixel bar area and the default 2, ordinary bars are 40 pixels and
        /// those elements are 42. UPC-A elements 3–6 and 52–55 get twice this amount added instead.
        /// </summary>
        private float alertLineLength = 2;
        /// <summary>
        /// 警示线长度
        /// </summary>
        [Browsable(false)]
        public float AlertLineLength
        {
            get { return alertLineLength; }
            set { alertLineLength = value; }
        }

        /// <summary>
        /// Frame around interleaved 2 of 5, ITF14 and DUN14. None also drops the quiet-zone
        /// padding, both when drawing and in GetBarCodeWidth.
        /// </summary>
        private BearerBarType bearerType = BearerBarType.TopBottomLine;
        /// <summary>
        /// 保存条类型
        /// </summary>
        public BearerBarType BearerType
        {
            get { return bearerType; }
            set { bearerType = value; }
        }


        /// <summary>
        /// The bearer stroke is barwidth × (ThickNess + 1). A 1.5-pixel narrow bar with the default
        /// 2 gives a 4.5-pixel stroke.
        /// </summary>
        private int thickNess = 2;
        /// <summary>
        /// 厚度，单元像素
        /// </summary>
        public int ThickNess
        {
            get { return thickNess; }
            set
            {
                thickNess = value;
            }
        }

        /// <summary>
        /// With a bearer, QuietZone + 1 narrow spaces pad each side of the pattern, so the default
        /// 9 adds ten on each side.
        /// </summary>
        private int quietZone = 9;
        /// <summary>
        /// 静止区
        /// </summary>
        public int QuietZone
        {
            get { return quietZone; }
            set { quietZone = value; }
        }

        private int radius;
        [Browsable(false)]
        public override int Radius
        {
            get { return radius; }
            set { radius = value; }
        }

        private SmoothingMode smoothingMode;
        [Browsable(false)]
        public new SmoothingMode DrawSmoothingMode
        {
            get { return smoothingMode; }
            set { smoothingMode = value; }
        }

        /// <summary>
        /// Colour of the bars; spaces use a transparent brush. Label text uses LineColor or black
        /// instead.
        /// </summary>
        private Color lineForeColor = Color.Black;

        public Color LineForeColor
        {
            get { return lineForeColor; }
            set { lineForeColor = value; }
        }

        [Browsable(false)]
        public new float LineWidth
        {
            get
            {
                return base.LineWidth;
            }
            set
            {
                base.LineWidth = value;
            }
        }

        [Browsable(false)]
        public new string ValueColumn
        {
            get
            {
                return base.ValueColumn;
            }
            set
            {
                base.ValueColumn = value;
            }
        }
        #endregion

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public DrawBarcodes()
        {
            // Leaves Ibarcodes null and Rectangle untouched. BarcodeType must be assigned before
            // the item can draw or accept a value; the serialization constructor does this.
            TypeName = ObjectType.BarCode;
            this.HitSelected = true;
        }

        public DrawBarcodes(int x, int y)
        {
            // Starts as Code128Auto and encodes the field's default "123456" directly, so
            // barencodeValue is ready before the first Draw.
            Rectangle = new Rectangle(x, y, 98, 28);
            Ibarcodes = new Code128Base(BarcodeType.Code128Auto);
            barencodeValue = Ibarcodes.EncodeBarcode(this.sValueText);
            TypeName = ObjectType.BarCode;
            this.HitSelected = true;
        }

        /// <summary>
        /// Re-resolves the value from TextValue on every Draw: literal text, a serial variable,
        /// data-source columns, the current time, or an assembly of these. It records a two-letter
        /// source code in objectDesc for the status string. A QLabelException propagates; any other
        /// exception empties ValueText, which makes Draw return without painting.
        /// </summary>
        public void GetValueText()
        {
            try
            {
                switch (TextValue.TextType)
                {
                    case ValueTextType.Text:
                        // An empty literal keeps the previous value instead of clearing it.
                        if (TextValue.TextValue.Length > 0)
                        { 
                            ValueText = TextValue.TextValue;
                        }
                        objectDesc = "TE";
                        break;
                    case ValueTextType.Variable:
                        // A negative RowIndex is raised to 0 before the serial lookup.
                        if (RowIndex < 0)
                        {
                            RowIndex = 0;
                        }
                        ValueText = TextTypeIsVariable(TextValue.VariableName);
                        objectDesc = "VN";
                        break;
                    case ValueTextType.DataSource:
                        // With a row index, the columns are read through
                        // Utility.GetDataSourceString. Without one, the first row of
                        // LabelConfig.DataSourceObject.FirstRow serves as the value, joining each
                        // named column with DataSourceSplit; columns holding "a" and "b" with
                        // split "-" give "a-b".
                        if (RowIndex > -1)
                        {
                            ValueText = TextTypeIsDataSource(TextValue.DataSourceName);
                        }
                        else
                        {
                            string cols = string.Empty;
                            foreach (string s in TextValue.DataSourceName)
                            {
                                cols += s + TextValue.DataSourceSplit;
                            }
                            // With no column names, cols is empty and Substring(0, -1) throws,
                            // which the general catch turns into an empty ValueText.
                            cols = cols.Substring(0, cols.Length - 1);
                            objectDesc = "DS";

                            string str = string.Empty;
                            for (int i = 0; i < TextValue.DataSourceName.Length; i++)
                            {
                                str += LabelConfig.DataSourceObject.FirstRow.Rows[0][TextValue.DataSourceName[i]].ToString();
                                if (i < TextValue.DataSourceName.Length - 1)
                                {
                                    str += TextValue.DataSourceSplit;
                                }
                            }
                            ValueText =str;
                        }
                        break;
                    case ValueTextType.DateTime:
                        string dt =DateTime.Now.ToString(TextValue.DateTimeFormat);
                        ValueText = dt;
                        objectDesc = "DT";
                        break;
                    case ValueTextType.Assembly:
                        // Without a row, the stored literal is shown. With one, each
                        // assemblyDataSource entry adds a piece chosen by its first two
                        // characters, and its payload starts at the fourth character. TE is
                        // literal text, VN a serial variable, DS and CM a single data-source
                        // column, and DT a DateTime format string. Entries with any other prefix
                        // add nothing.
                        if (RowIndex < 0)
                        {
                            ValueText = TextValue.TextValue;
                        }
                        else
                        {
                            ICollection keys = TextValue.assemblyDataSource.Keys;
                            string assembly = "";
                            foreach (int i in keys)
                            {
                                string txt= TextValue.assemblyDataSource[i];
                                string ty = txt.Substring(0, 2);
                                switch (ty)
                                {
                                    case "TE":
                                        assembly += txt.Substring(3);
                                        break;
                                    case "VN":
                                        assembly += TextTypeIsVariable(txt.Substring(3));
                                        break;
                                    case "DS":
                                    case "CM":
                                        assembly += TextTypeIsDataSource(new string[] { txt.Substring(3) }); ;
                                        break;
                                    case "DT":
                                        assembly += DateTime.Now.ToString(txt.Substring(3));
                                        break;
                                }
                            }
                            ValueText = assembly;
                        }
                        objectDesc = "AL";
                        break;
                }
            }
            catch (QLabelException err)
            {
                throw err;
            }
            catch
            {
                ValueText = string.Empty;
            }
        }

        private string TextTypeIsVariable(string VariableName)
        {
            // Serial lookup for the current row; DrawToPrinter is passed on so the result can
            // depend on whether the output goes to a printer.
            return Utility.GetSerialNo(VariableName, this.DrawToPrinter, RowIndex);
        }

        private string TextTypeIsDataSource(string[] DataSourcename)
        {
            // Reads the named columns for RowIndex from DataSource, joined with DataSourceSplit.
            return Utility.GetDataSourceString(DataSourcename, RowIndex, DataSource, TextValue.DataSourceSplit, GetDataSourceIsNotNullOrEmpty);
        }


        /// <summary>
        /// Narrowest element in module units; modules[0] to modules[3] hold the four element widths
        /// that the pattern codes select.
        /// </summary>
        private float Module = 1;
        private float[] modules = new float[4];
        /// <summary>
        /// Fills modules from the symbology's wide/narrow ratio, rounding each entry to two
        /// decimals through a string round-trip. With BarRatio 2 the table is 1, 2, 3, 4; Code39 at
        /// ratio 3 gives 1, 3, 4.5, 6. GetBarCodeWidth reads this shared table without refreshing
        /// it, so it reflects the last call here and is all zeros before the first.
        /// </summary>
        private void MakeModules()
        {
            switch (this.BarcodeType)
            {
                case BarcodeType.Code128Auto:
                case BarcodeType.Code128A:
                case BarcodeType.Code128B:
                case BarcodeType.Code128C:
                case BarcodeType.CodeEAN128Auto:
                case BarcodeType.CodeEAN128A:
                case BarcodeType.CodeEAN128B:
                case BarcodeType.CodeEAN128C:
                case BarcodeType.药品监管码:
                case BarcodeType.电子监管码:
                    BarRatio = 2;
                    break;
                case BarcodeType.Code39:
                case BarcodeType.Code39Extended:
                case BarcodeType.CodeCodabar:
                    // Code39, Code39Extended and Codabar clamp the ratio into 2 to 3, so 1.5
                    // becomes 2 and 4 becomes 3. Types with no case here, such as Code93, 2 of 5,
                    // ITF14 and DUN14, keep BarRatio as stored.
                    if (BarRatio < 2)
                    {
                        BarRatio = 2;
                    }
                    if (BarRatio > 3)
                    {
                        BarRatio = 3;
                    }
                    break;
                case BarcodeType.CodeEAN8:
                case BarcodeType.CodeEAN13:
                case BarcodeType.CodeUPC_A:
                case BarcodeType.CodeUPC_E0:
                case BarcodeType.CodeUPC_E1:
                    BarRatio = 2;
                    break;
            }


            modules[0] = Module;
            modules[1] = float.Parse((Module * BarRatio).ToString("F2"));
            modules[2] = float.Parse((modules[1] * 3 / 2).ToString("F2"));
            modules[3] = float.Parse((modules[1] * 2).ToString("F2"));
        }

        /// <summary>
        /// Pattern string from the encoder, one character per element. A value beginning with
        /// "error" marks an encode failure, and Draw raises the text that follows.
        /// </summary>
        string barencodeValue = string.Empty;
        /// <summary>
        /// Two-letter source code set by GetValueText and shown in Draw's status string.
        /// </summary>
        private string objectDesc = string.Empty;
        /// <summary>
        /// 准备条码数据，并绘画条码
        /// </summary>
        private void DrawBarCode(Graphics g, RectangleF r)
        {
            // MakeModules runs first because GetBarCodeWidth and the element loop below both read
            // modules.
            MakeModules();
            if (!isdrawToImage)
            {
                // In live drawing the item's Rectangle is resized so its length along the bars
                // matches the pattern: the width for 0 and 180, the height for 90 and 270. r is
                // adjusted to match, while the other side keeps the size the user set.
                if (BarRotation == RotationAngle.Rotation0 || BarRotation == RotationAngle.Rotation180)
                {
                    Rectangle = new Rectangle(Rectangle.X, Rectangle.Y, GetBarCodeWidth(), Rectangle.Height);
                    r = new RectangleF(r.X, r.Y, Rectangle.Width, r.Height);
                }
                else
                {
                    RectangleF rc = new RectangleF(Rectangle.X, Rectangle.Y, Rectangle.Width, GetBarCodeWidth(nowminbarwidth));
                    Rectangle = Rectangle.Round(rc);
                    r = new RectangleF(r.X, r.Y, r.Width, Rectangle.Height);
                }
            }

            RectangleF barcoderect = r;
            float txtHeight = 0f;
            // One font line is reserved for text only when text is shown; otherwise the bars take
            // the full height.
            if (ShowText)
            {
                txtHeight = TextFont.ShowFont.GetHeight(g);
            }

            //是否垂直
            if (BarRotation == RotationAngle.Rotation90 || BarRotation == RotationAngle.Rotation270)
            {
                // For vertical angles the Graphics is already rotated, so the sides are swapped to
                // draw in the unrotated frame: a 28×98 page rectangle becomes 98×28 here.
                barcoderect = new RectangleF(barcoderect.X, barcoderect.Y, barcoderect.Height, barcoderect.Width);
            }

            string s = barencodeValue;
            switch (BarcodeType)
            {
                case BarcodeType.Code_2_5_interleaved:
                case BarcodeType.Code_ITF14:
                case BarcodeType.Code_DUN14:
                    // Bearer types get QuietZone + 1 narrow spaces ('0') on each side, matching
                    // the padding GetBarCodeWidth counts.
                    if (BearerType != BearerBarType.None)
                    {
                        string marginStr = "0";
                        marginStr = marginStr.PadLeft(QuietZone + 1, '0'); ;
                        s = string.Format("{0}{1}{2}", marginStr, s, marginStr);
                    }
                    break;
            }
            //矩形初始点
            float x = 0;
            //矩形宽度
            float barLenth = 0;

            //条码高度
            float barHeight = barcoderect.Height - txtHeight -TextYoffset*Zoom;
            //附加警示提示线
            float alertHeight = 0;

            //附加在条码上方的文本，文本条码占据的长度
            float addToplabelwidth = 0;

            // EAN and UPC reserve alertLineLength for the longer elements. EAN13 and the UPC types
            // also reserve the measured width of the value's first character to the left of the
            // bars.
            switch (BarcodeType)
            {
                case BarcodeType.CodeEAN8:
                    alertHeight = alertLineLength;
                    break;
                case BarcodeType.CodeEAN13:
                case BarcodeType.CodeUPC_A:
                case BarcodeType.CodeUPC_E0:
                case BarcodeType.CodeUPC_E1:
                    alertHeight = alertLineLength;
                    addToplabelwidth = g.MeasureString(ValueText.Substring(0, 1), TextFont.ShowFont).Width;
                    break;
            }

            // Starting scale for the to-image case; it cancels out in the rescale below.
            float barwidth = 0.01688889f;
            float barCodeWidth = 0;
            // Drawing to an image stretches the pattern to the rectangle. The element widths are
            // summed, and barwidth is rescaled so the sum fills the free width; the starting
            // constant cancels, leaving the free width divided by the module sum. A module sum of
            // 100 in a 200-pixel rectangle with no lead digit gives 2. UPC without an add-on
            // leaves one digit of room on each side.
            if (isdrawToImage)
            {
                for (int c = 0; c < s.Length; c++)
                {
                    switch (s[c])
                    {
                        case '0':
                        case '5':
                        case 'A':
                        case 'E':
                        case 'F':
                            barLenth = modules[0];
                            break;
                        case '1':
                        case '6':
                        case 'B':
                            barLenth = modules[1];
                            break;
                        case '2':
                        case '7':
                        case 'C':
                            barLenth = modules[2];
                            break;
                        case '3':
                        case '8':
                        case 'D':
                            barLenth = modules[3];
                            break;

                    }
                    barCodeWidth += barLenth * barwidth;
                }
                if (barCodeWidth != 0)
                {
                    if ((BarcodeType == BarcodeType.CodeUPC_A || BarcodeType == BarcodeType.CodeUPC_E1 || BarcodeType == BarcodeType.CodeUPC_E0) && addcodeLegth < 1)
                    {
                        barwidth *= (barcoderect.Width - addToplabelwidth * 2) / barCodeWidth;
                    }
                    else
                    {
                        barwidth *= (barcoderect.Width - addToplabelwidth) / barCodeWidth;
                    }
                }
                else
                {
                    // An empty pattern gives a zero narrow width.
                    barwidth = 0;
                }
            }
            else
            {
                // Otherwise the narrow width is the selected MinBarWidthList entry scaled by
                // 0.0254 and converted by CommonSettings.MillimeterToPixel at 100 DPI.
                int tmpDPIndex = 100;
                if (DrawToPrinter)
                {
                    tmpDPIndex = 100;//打印机必须为100DPI
                }
                //素条宽度
                barwidth = CommonSettings.MillimeterToPixel(float.Parse(CommonSettings.MinBarWidthList[nowminbarwidth]) * 0.0254f,3,tmpDPIndex);
            }

            // Bars start after the left text allowance, and x is rounded to a whole pixel, so 10.6
            // becomes 11.
            barCodeWidth = barcoderect.Left + addToplabelwidth;//条码开始位置的左边限位

            x = int.Parse(barCodeWidth.ToString("F0"));

            // Spaces use a transparent brush and bars use LineForeColor. The default branch below
            // skips transparent elements entirely.
            Brush fillBrush = new SolidBrush(Color.Transparent);
            Brush tmpBrush = fillBrush;
            using (Brush parsetmpBrush = new SolidBrush(this.LineForeColor))//当前画笔的颜色
            {
                for (int c = 0; c < s.Length; c++)
                {
                    // The position table is rebuilt on each draw, so it describes the last pattern
                    // painted; without the Clear, Dictionary.Add would throw on the repeated
                    // indices.
                    if (c == 0)
                    {
                        switch (this.BarcodeType)
                        {
                            case BarcodeType.CodeEAN8:
                            case BarcodeType.CodeEAN13:
                            case BarcodeType.CodeUPC_A:
                            case BarcodeType.CodeUPC_E0:
                            case BarcodeType.CodeUPC_E1:
                                EuTempValue.Clear();
                                EutempIndex = 0;
                                break;
                        }
                    }
                    // Element codes: 0–3 are spaces of widths modules[0..3]; 5–8 are bars of the
                    // same widths, shortened by alertHeight; A–D are bars at two-fifths of the bar
                    // area, so an area of 40 gives 16; E is a narrow full-height space and F a
                    // narrow full-height bar. With modules 1, 2, 3, 4 and barwidth 1.5, '7' paints
                    // a 4.5-wide bar.
                    switch (s[c])
                    {
                        case '0':
                            barLenth = modules[0];
                            tmpBrush = fillBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom - alertHeight;
                            break;
                        case '1':
                            barLenth = modules[1];
                            tmpBrush = fillBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom - alertHeight;
                            break;
                        case '2':
                            barLenth = modules[2];
                            tmpBrush = fillBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom - alertHeight;
                            break;
                        case '3':
                            barLenth = modules[3];
                            tmpBrush = fillBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom - alertHeight;
                            break;
                        case '5':
                            barLenth = modules[0];
                            tmpBrush = parsetmpBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom - alertHeight;
                            break;
                        case '6':
                            barLenth = modules[1];
                            tmpBrush = parsetmpBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom - alertHeight;
                            break;
                        case '7':
                            barLenth = modules[2];
                            tmpBrush = parsetmpBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom - alertHeight;
                            break;
                        case '8':
                            barLenth = modules[3];
                            tmpBrush = parsetmpBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom - alertHeight;
                            break;
                        case 'A':
                            barLenth = modules[0];
                            tmpBrush = parsetmpBrush;
                            barHeight = (barcoderect.Height - txtHeight - TextYoffset * Zoom) * 2 / 5;
                            break;
                        case 'B':
                            barLenth = modules[1];
                            tmpBrush = parsetmpBrush;
                            barHeight = (barcoderect.Height - txtHeight - TextYoffset * Zoom) * 2 / 5;
                            break;
                        case 'C':
                            barLenth = modules[2];
                            tmpBrush = parsetmpBrush;
                            barHeight = (barcoderect.Height - txtHeight - TextYoffset * Zoom) * 2 / 5;
                            break;
                        case 'D':
                            barLenth = modules[3];
                            tmpBrush = parsetmpBrush;
                            barHeight = (barcoderect.Height - txtHeight - TextYoffset * Zoom) * 2 / 5;
                            break;
                        case 'E':
                            barLenth = modules[0];
                            tmpBrush = fillBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom;
                            break;
                        case 'F':
                            barLenth = modules[0];
                            tmpBrush = parsetmpBrush;
                            barHeight = barcoderect.Height - txtHeight - TextYoffset * Zoom;
                            break;
                    }
                    // Converts the element width from modules to pixels, rounded to two decimals.
                    barLenth *= barwidth;
                    barLenth = float.Parse(barLenth.ToString("F2"));

                    switch (this.BarcodeType)
                    {
                        case BarcodeType.CodeEAN8:
                            // With an add-on, elements after index 43 take the addcodetype layout.
                            // Type 0 starts one text line down but ends level with the main bars,
                            // type 1 moves the bar down by a text line, and type 2 matches the
                            // main bars. Every element's x is recorded under its index for
                            // DrawLabel.
                            if (addcodeLegth > 0 && EutempIndex > 43)
                            {
                                switch (addcodetype)
                                {
                                    case 0:
                                        g.FillRectangle(tmpBrush, x, barcoderect.Top + txtHeight, barLenth, barHeight + alertHeight - txtHeight);
                                        break;
                                    case 1:
                                        g.FillRectangle(tmpBrush, x, barcoderect.Top + txtHeight, barLenth, barHeight);
                                        break;
                                    case 2:
                                        g.FillRectangle(tmpBrush, x, barcoderect.Top, barLenth, barHeight + alertHeight);
                                        break;
                                    default: break;
                                }
                            }
                            else
                            {
                                g.FillRectangle(tmpBrush, x, barcoderect.Top, barLenth, barHeight + alertHeight);
                            }
                            EuTempValue.Add((float)EutempIndex, x);
                            EutempIndex++;
                            break;
                        case BarcodeType.CodeEAN13:
                            // Same scheme for EAN13, with the add-on layout starting after element
                            // 59.
                            if (addcodeLegth > 0 && EutempIndex > 59)
                            {
                                switch (addcodetype)
                                {
                                    case 0:
                                        g.FillRectangle(tmpBrush, x, barcoderect.Top + txtHeight, barLenth, barHeight + alertHeight - txtHeight);
                                        break;
                                    case 1:
                                        g.FillRectangle(tmpBrush, x, barcoderect.Top + txtHeight, barLenth, barHeight);
                                        break;
                                    case 2:
                                        g.FillRectangle(tmpBrush, x, barcoderect.Top, barLenth, barHeight + alertHeight);
                                        break;
                                    default: break;
                                }
                            }
                            else
                            {
                                g.FillRectangle(tmpBrush, x, barcoderect.Top, barLenth, barHeight + alertHeight);
                            }
                            EuTempValue.Add((float)EutempIndex, x);
                            EutempIndex++;
                            break;
                        case BarcodeType.CodeUPC_A:
                            // UPC-A elements 3–6 and 52–55 are lengthened by twice alertHeight and
                            // never take the add-on layout. From element 61 on, the add-on layout
                            // applies when addcodeLegth is above zero.
                            if ((EutempIndex > 2 && EutempIndex < 7) || (EutempIndex > 51 && EutempIndex < 56))
                            {
                                g.FillRectangle(tmpBrush, x, barcoderect.Top, barLenth, barHeight + alertHeight * 2);
                                EuTempValue.Add((float)EutempIndex, x);
                                EutempIndex++;
                            }
                            else
                            {
                                if (addcodeLegth > 0 && EutempIndex > 60)
                                {
                                    switch (addcodetype)
                                    {
                                        case 0:
                                            g.FillRectangle(tmpBrush, x, barcoderect.Top + txtHeight, barLenth, barHeight + alertHeight - txtHeight);
                                            break;
                                        case 1:
                                            g.FillRectangle(tmpBrush, x, barcoderect.Top + txtHeight, barLenth, barHeight);
                                            break;
                                        case 2:
                                            g.FillRectangle(tmpBrush, x, barcoderect.Top, barLenth, barHeight + alertHeight);
                                            break;
                                        default: break;
                                    }
                                }
                                else
                                {
                                    g.FillRectangle(tmpBrush, x, barcoderect.Top, barLenth, barHeight + alertHeight);
                                }
                                EuTempValue.Add((float)EutempIndex, x);
                                EutempIndex++;
                            }
                            break;
                        case BarcodeType.CodeUPC_E0:
                        case BarcodeType.CodeUPC_E1:
                            // UPC-E uses the same scheme, with the add-on layout starting after
                            // element 41.
                            if (addcodeLegth > 0 && EutempIndex > 41)
                            {
                                switch (addcodetype)
                                {
                                    case 0:
                                        g.FillRectangle(tmpBrush, x, barcoderect.Top + txtHeight, barLenth, barHeight + alertHeight - txtHeight);
                                        break;
                                    case 1:
                                        g.FillRectangle(tmpBrush, x, barcoderect.Top + txtHeight, barLenth, barHeight);
                                        break;
                                    case 2:
                                        g.FillRectangle(tmpBrush, x, barcoderect.Top, barLenth, barHeight + alertHeight);
                                        break;
                                    default: break;
                                }
                            }
                            else
                            {
                                g.FillRectangle(tmpBrush, x, barcoderect.Top, barLenth, barHeight + alertHeight);
                            }
                            EuTempValue.Add((float)EutempIndex, x);
                            EutempIndex++;
                            break;
                        default:
                            // Other symbologies paint only bars, each spanning the full rectangle
                            // height; the per-code heights above do not affect them. The cast
                            // holds because both brushes created above are SolidBrush instances.
                            SolidBrush color = tmpBrush as SolidBrush;
                            if (color.Color != Color.Transparent)
                            {
                                g.FillRectangle(tmpBrush, x, barcoderect.Y, barLenth, barcoderect.Height);
                            }
                            break;
                    }
                    // x advances by the rounded width and is rounded again, keeping positions on a
                    // 0.01 grid.
                    x = float.Parse((x + barLenth).ToString("F2"));
                }
            }

            switch (this.BarcodeType)
            {
                case BarcodeType.Code_2_5_interleaved:
                case BarcodeType.Code_ITF14:
                case BarcodeType.Code_DUN14:
                    // The bearer stroke scales with the narrow bar width.
                    float barWidth = barwidth * (ThickNess + 1);
                    if (BearerType == BearerBarType.TopBottomLine)
                    {
                        // The top and bottom lines sit half a stroke inside the rectangle so the
                        // whole stroke stays within it; the frame variant is inset the same way.
                        g.DrawLine(new Pen(Color.Black, barWidth), barcoderect.X, barcoderect.Y + barWidth / 2, barcoderect.Right, barcoderect.Y + barWidth / 2);
                        g.DrawLine(new Pen(Color.Black, barWidth), barcoderect.X, barcoderect.Bottom - barWidth / 2, barcoderect.Right, barcoderect.Bottom - barWidth / 2);
                    }
                    else if (BearerType == BearerBarType.Rectangle)
                    {
                        g.DrawRectangle(new Pen(Color.Black, barWidth),
                            barcoderect.X + barWidth / 2, barcoderect.Y + barWidth / 2, barcoderect.Width - barWidth, barcoderect.Height - barWidth);
                    }
                    break;
            }


            // The string built here only sizes the label rectangle; DrawLabel rebuilds the
            // displayed text itself.
            if (ShowText)
            {
                string txt = string.Empty;
                switch (this.BarcodeType)
                {
                    case BarcodeType.CodeCodabar:
                        if (showCodaStartEndCode)
                        {
                            txt = codaStartCode + sValueText + codaEndCode;
                        }
                        else
                        {
                            txt = sValueText;
                        }
                        break;
                    case BarcodeType.Code_2_5_interleaved:
                    case BarcodeType.Code_ITF14:
                        if (showCheckNum)
                        {
                            // Interleaved 2 of 5 and ITF14 show a leading 0 before the value and
                            // the check digit when the check digit is on.
                            txt = "0" + sValueText + _chkNum;
                        }
                        else
                        {
                            txt = sValueText;
                        }
                        break;
                    case BarcodeType.Code_DUN14:
                        if (showCheckNum)
                        {
                            txt = sValueText + _chkNum;
                        }
                        else
                        {
                            txt = sValueText;
                        }
                        break;
                    case BarcodeType.Code39:
                    case BarcodeType.Code39Extended:
                        if (Code39ShowStart)
                        {
                            if (ShowCheckNum)
                            {
                                txt = "*" + sValueText + _chkNum + "*";
                            }
                            else
                            {
                                txt = "*" + sValueText + "*";
                            }
                        }
                        else
                        {
                            if (showCheckNum)
                            {
                                txt = sValueText + _chkNum;
                            }
                            else
                            {
                                txt = sValueText;
                            }
                        }
                        break;
                    default:
                        txt = sValueText;
                        break;
                }

                if (TextFomat.Trim().Length > 0)
                {
                    txt = SelbeRix.Interface.Utility.FormatString(txt, TextFomat);
                }
                if (ShowTextOnTop)
                {
                    // Text above: the label starts txtHeight + TextYoffset above the bars and
                    // takes the measured size of the string.
                    RectangleF labelRect = new RectangleF(new PointF(barcoderect.Left, barcoderect.Top - txtHeight - TextYoffset), g.MeasureString(txt, TextFont.ShowFont));
                    DrawLabel(g, labelRect, new RectangleF(barcoderect.X, barcoderect.Y, GetBarCodeWidth(), barcoderect.Height));
                }
                else
                {
                    // Text below: EAN and UPC get a strip one text line high along the bottom of
                    // the rectangle, spanning the pattern width.
                    RectangleF labelRect = new RectangleF(barcoderect.Left, barcoderect.Bottom - txtHeight, GetBarCodeWidth(), txtHeight);
                    switch (this.BarcodeType)
                    {
                        case BarcodeType.CodeEAN8:
                        case BarcodeType.CodeEAN13:
                        case BarcodeType.CodeUPC_A:
                        case BarcodeType.CodeUPC_E0:
                        case BarcodeType.CodeUPC_E1:
                            DrawLabel(g, labelRect, barcoderect);
                            break;
                        default:
                            using (StringFormat drawFormat = new StringFormat())
                            {
                                // Other types measure the text with vertical layout and take the
                                // measured height as the label width. The label sits TextYoffset
                                // below the bars and is one font line high.
                                drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                                SizeF txtdrawSize = g.MeasureString(txt, this.TextFont.ShowFont, txt.Length, drawFormat);
                                labelRect = new RectangleF(new PointF(barcoderect.Left, barcoderect.Bottom + TextYoffset),
                                    new SizeF(txtdrawSize.Height, TextFont.ShowFont.GetHeight(g)));
                            }
                            DrawLabel(g, labelRect, new RectangleF(barcoderect.X, barcoderect.Y, GetBarCodeWidth(), barcoderect.Height));
                            break;
                    }
                }
            }

            // The transparent brush is released only after the loop, because every space element
            // reuses it.
            fillBrush.Dispose();
        }

        /// <summary>
        /// Pattern width at the current size index.
        /// </summary>
        public int GetBarCodeWidth()
        {
            return GetBarCodeWidth(nowminbarwidth);
        }

        /// <summary>
        /// Predicts the painted width from the same pattern and padding, with each element's pixel
        /// width rounded to two decimals as in DrawBarCode, plus room for the EAN/UPC lead digit.
        /// It relies on modules from the last MakeModules call. With modules 1, 2, 3, 4, barwidth
        /// 1.5 and pattern "5061", the sum is 1.5 + 1.5 + 3 + 3 = 9.
        /// </summary>
        public int GetBarCodeWidth(int minBarIndex)
        {
            int tmpDPIndex = 100;
            if (DrawToPrinter)
            {
                tmpDPIndex = 100;
            }

            string s = barencodeValue;
            string empty="E";
            switch (BarcodeType)
            {
                case BarcodeType.Code_2_5_interleaved:
                case BarcodeType.Code_ITF14:
                case BarcodeType.Code_DUN14:
                    if (BearerType != BearerBarType.None)
                    {
                        // The padding ends in 'E' rather than '0', but both select modules[0], so
                        // it measures the same as DrawBarCode's QuietZone + 1 narrow spaces.
                        s = string.Format("{0}{1}{2}", empty.PadLeft(QuietZone + 1, '0'), s, empty.PadLeft(QuietZone + 1, '0'));
                    }
                    break;
            }

            // The narrow width is the selected list entry scaled by 0.0254 and converted to pixels
            // at 100 DPI, as in DrawBarCode.
            float barwidth = CommonSettings.MillimeterToPixel(float.Parse(CommonSettings.MinBarWidthList[minBarIndex]) * 0.0254f,3,tmpDPIndex);//素条宽度
            float result = 0;
            float barLenth = 0;
            for (int c = 0; c < s.Length; c++)
            {
                switch (s[c])
                {
                    case '0':
                    case '5':
                    case 'A':
                    case 'E':
                    case 'F':
                        barLenth = modules[0];
                        break;
                    case '1':
                    case '6':
                    case 'B':
                        barLenth = modules[1];
                        break;
                    case '2':
                    case '7':
                    case 'C':
                        barLenth = modules[2];
                        break;
                    case '3':
                    case '8':
                    case 'D':
                        barLenth = modules[3];
                        break;
                }
                result += float.Parse((barLenth * barwidth).ToString("F2"));
            }

            // A 10×10 bitmap at graphicsDpi provides a Graphics for measuring the digit "2" in the
            // label font.
            Bitmap bitmap = new Bitmap(10, 10);
            bitmap.SetResolution(graphicsDpi, graphicsDpi);
            Graphics g = Graphics.FromImage(bitmap);
            float addToplabelwidth = 0f;
            switch (this.BarcodeType)
            {
                case BarcodeType.CodeEAN13:
                    addToplabelwidth = g.MeasureString("2", TextFont.ShowFont).Width;
                    break;
                case BarcodeType.CodeUPC_A:
                case BarcodeType.CodeUPC_E0:
                case BarcodeType.CodeUPC_E1:
                    addToplabelwidth = g.MeasureString("2", TextFont.ShowFont).Width;
                    // UPC without an add-on reserves two digit widths, one per side, as the
                    // to-image layout does; EAN13 reserves one, and EAN8 none.
                    if (addcodeLegth == 0)
                    {
                        addToplabelwidth += addToplabelwidth;
                    }
                    break;
            }
            // Convert.ToInt32 rounds to the nearest integer, sending halves to the even neighbour.
            return Convert.ToInt32(result + addToplabelwidth);
        }

        /// <summary>
        /// x position of each EAN/UPC element, keyed by its index. DrawBarCode fills it, and
        /// DrawLabel reads it to fit digit groups between elements, so DrawLabel needs a pattern
        /// painted first with at least the indices it reads.
        /// </summary>
        Dictionary<float, float> EuTempValue = new Dictionary<float, float>();
        Dictionary<float, float> testusevalue = new Dictionary<float, float>();
        /// <summary>
        /// Running element index during painting; it is reset to 0 when the table is cleared.
        /// </summary>
        int EutempIndex = 0;

        #region 绘画文本
        /// <summary>
        /// 绘制条码上的字符,分开显示
        /// </summary>
        /// <param name="g"></param>
        /// <param name="barcodeRect">条码矩形</param>
        private void DrawLabel(Graphics g, RectangleF laelRect,RectangleF barcodeRect)
        {
            // Clears the previous draw's text area (TextRectangle) with FillColor before the new
            // text is laid out. Full-height bars painted earlier are covered where they overlap
            // it.
            Brush fillBrush = new SolidBrush(this.FillColor);
            g.FillRectangle(fillBrush, TextRectangle);
            fillBrush.Dispose();
            // The text starts as the formatted value; several branches below replace it.
            string txt = sValueText;
            if (TextFomat.Length > 0)
            {
                txt = SelbeRix.Interface.Utility.FormatString(txt, TextFomat);
            }
            using (var drawFormat = new StringFormat())
            {
                // For non-EAN/UPC types, the label is first aligned against the bars.
                // TextRectangle is then computed in page coordinates for the current rotation, so
                // Draw can outline it after restoring the Graphics and HitTest can test clicks on
                // it. EAN and UPC leave TextRectangle unchanged.
                switch (BarcodeType)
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
                    case BarcodeType.Code_ITF14:
                    case BarcodeType.Code_DUN14:
                    case BarcodeType.药品监管码:
                    case BarcodeType.电子监管码:
                        switch (ValueTextAlign)
                        {
                            case BarcodeTextAlign.Left:
                                laelRect = new RectangleF(barcodeRect.X - Xoffset, laelRect.Y, laelRect.Width, laelRect.Height);
                                break;
                            case BarcodeTextAlign.Center:
                                {
                                    // Centre: bars from 10 to 110 with a 40-wide label give X = 60
                                    // − 20 = 40.
                                    float x = barcodeRect.X + barcodeRect.Width / 2;
                                    laelRect = new RectangleF(x - laelRect.Width / 2, laelRect.Y, laelRect.Width, laelRect.Height);
                                }
                                break;
                            case BarcodeTextAlign.Right:
                                {
                                    float x = barcodeRect.Right;
                                    laelRect = new RectangleF(x - laelRect.Width + Xoffset, laelRect.Y, laelRect.Width, laelRect.Height);
                                }
                                break;
                            case BarcodeTextAlign.Fill:
                                //未处理旋转时的填充
                                if (laelRect.Width <= barcodeRect.Width)//如果文本矩形小于或等于条码矩形
                                {
                                    // Fill widens the label to the bar width only when it is not
                                    // already wider.
                                    laelRect = new RectangleF(barcodeRect.X, laelRect.Y, barcodeRect.Width, laelRect.Height);
                                }
                                break;
                        }
                        switch (BarRotation)
                        {
                            case RotationAngle.Rotation0:
                                // Without rotation, the drawing frame is the page frame.
                                textRectangle = Rectangle.Round(laelRect);
                                break;
                            case RotationAngle.Rotation90:
                                // At 90 degrees the label sits left of the bars in page terms,
                                // with its sides swapped. It is positioned along Y using
                                // barcodeRect.Width, which here is the length of the bar run.
                                // Centre with Y 50, Width 100 and a 40-wide label puts the top at
                                // 50 + 50 − 20 = 80.
                                switch (this.ValueTextAlign)
                                {
                                    case BarcodeTextAlign.Left:
                                        textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X - textYoffset - TextFont.ShowFont.Height, barcodeRect.Y - xoffset /*向左或向右偏移*/, laelRect.Height, laelRect.Width));
                                        break;
                                    case BarcodeTextAlign.Center:
                                        {
                                            float x = barcodeRect.Y + barcodeRect.Width / 2;
                                            textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X - textYoffset - TextFont.ShowFont.Height, x - laelRect.Width / 2, laelRect.Height, laelRect.Width));
                                        }
                                        break;
                                    case BarcodeTextAlign.Right:
                                        {
                                            float x = barcodeRect.Y + barcodeRect.Width;
                                            textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X - textYoffset - TextFont.ShowFont.Height, x - laelRect.Width + xoffset, laelRect.Height, laelRect.Width));
                                        }
                                        break;
                                    case BarcodeTextAlign.Fill:
                                        if (laelRect.Width == barcodeRect.Width)//未处理填充时，标签条矩形小于条码矩形，文本矩形在旋转是的位置有问题
                                        {
                                            textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X - textYoffset - TextFont.ShowFont.Height, barcodeRect.Y, laelRect.Height, laelRect.Width));
                                        }
                                        break;
                                }
                                //文本位于上方时的矩形位置
                                if (ShowTextOnTop)
                                {
                                    // Text on top moves the label to the far side, one bar-area
                                    // height plus the offset to the right.
                                    textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X + barcodeRect.Height + textYoffset,
                                        textRectangle.Y, textRectangle.Width, textRectangle.Height));
                                }
                                break;
                            case RotationAngle.Rotation180:
                                // At 180 degrees the label sits above the bars in page terms, and
                                // Left and Right mirror because the drawing is turned over.
                                switch (this.ValueTextAlign)
                                {
                                    case BarcodeTextAlign.Left:
                                        textRectangle = Rectangle.Round(new RectangleF(barcodeRect.Right - laelRect.Width + this.Xoffset,
                                            barcodeRect.Y - textYoffset - laelRect.Height, laelRect.Width, laelRect.Height));
                                        break;
                                    case BarcodeTextAlign.Center:
                                    case BarcodeTextAlign.Fill:
                                        textRectangle = Rectangle.Round(new RectangleF(laelRect.X,
                                            barcodeRect.Y - textYoffset - laelRect.Height, laelRect.Width, laelRect.Height));
                                        break;
                                    case BarcodeTextAlign.Right:
                                        textRectangle = Rectangle.Round(new RectangleF(barcodeRect.Left - this.Xoffset,
                                            barcodeRect.Y - textYoffset - laelRect.Height, laelRect.Width, laelRect.Height));
                                        break;
                                }
                                //文本位于上方时的矩形位置
                                if (ShowTextOnTop)
                                {
                                    // Text on top moves the label below the bars in page terms.
                                    textRectangle = Rectangle.Round(new RectangleF(textRectangle.X,
                                        barcodeRect.Y + barcodeRect.Height + textYoffset, laelRect.Width, laelRect.Height));
                                }
                                break;
                            case RotationAngle.Rotation270:
                                // At 270 degrees the label sits right of the bars, and Left
                                // alignment is measured from the far end of the bar run.
                                switch (this.ValueTextAlign)
                                {
                                    case BarcodeTextAlign.Left:
                                        textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X + barcodeRect.Height + textYoffset,
                                            barcodeRect.Y + barcodeRect.Width - laelRect.Width + this.Xoffset, laelRect.Height, laelRect.Width));
                                        break;
                                    case BarcodeTextAlign.Center:
                                        {
                                            float x = barcodeRect.Y + barcodeRect.Width / 2;
                                            textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X + barcodeRect.Height + textYoffset,
                                            x - laelRect.Width / 2, laelRect.Height, laelRect.Width));
                                        }
                                        break;
                                    case BarcodeTextAlign.Right:
                                        {
                                            float x = barcodeRect.Y + barcodeRect.Width;
                                            textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X + barcodeRect.Height + textYoffset,
                                            barcodeRect.Y - this.Xoffset, laelRect.Height, laelRect.Width));
                                        }
                                        break;
                                    case BarcodeTextAlign.Fill:
                                        if (laelRect.Width == barcodeRect.Width)//未处理填充时，标签条矩形小于条码矩形，文本矩形在旋转是的位置有问题
                                        {
                                            textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X + barcodeRect.Height + textYoffset,
                                                barcodeRect.Y, laelRect.Height, laelRect.Width));
                                        }
                                        break;
                                }
                                if (ShowTextOnTop)
                                {
                                    // Text on top moves the label left of the bars, one font
                                    // height plus the offset away.
                                    textRectangle = Rectangle.Round(new RectangleF(barcodeRect.X - textYoffset - TextFont.ShowFont.Height, textRectangle.Y, textRectangle.Width, textRectangle.Height));
                                }
                                break;
                        }
                        break;
                }
                float addToplabelwidth = 0;
                float addbtmHeight = 0;
                float addbtmlableWidth = 0;
                float eulableWidth = 0;
                string textstr = string.Empty;
                // Non-Fill text is centred horizontally within the label rectangle.
                drawFormat.Alignment = StringAlignment.Center;
                switch (this.BarcodeType)
                {
                    case BarcodeType.Code_2_5_interleaved:
                    case BarcodeType.CodeCodabar:
                    case BarcodeType.Code_ITF14:
                    case BarcodeType.Code_DUN14:
                        // The displayed string is rebuilt with the same rules as in DrawBarCode
                        // and then formatted.
                        switch (BarcodeType)
                        {
                            case BarcodeType.Code_2_5_interleaved:
                            case BarcodeType.Code_ITF14:
                                if (showCheckNum)
                                {
                                    txt = "0" + sValueText + _chkNum;
                                }
                                else
                                {
                                    txt = sValueText;
                                }
                                break;
                            case BarcodeType.Code_DUN14:
                                if (showCheckNum)
                                {
                                    txt = sValueText + _chkNum;
                                }
                                else
                                {
                                    txt = sValueText;
                                }
                                break;
                            case BarcodeType.CodeCodabar:
                                if (showCodaStartEndCode)
                                {
                                    txt = codaStartCode + sValueText + codaEndCode;
                                }
                                else
                                {
                                    txt = sValueText;
                                }
                                break;
                        }
                        if (TextFomat.Length > 0)
                        {
                            txt = SelbeRix.Interface.Utility.FormatString(txt, TextFomat);
                        }


                        // Fill spreads each character over an equal cell. Otherwise the text is
                        // centred, white on a black box when IsReversal is set, and black
                        // otherwise.
                        if (ValueTextAlign == BarcodeTextAlign.Fill)
                        {
                            DrawLabelFillRectangle(g, laelRect, txt);
                        }
                        else
                        {
                            if (IsReversal)
                            {//反色显示
                                g.FillRectangle(Brushes.Black, laelRect);
                                g.DrawString(txt, TextFont.ShowFont, Brushes.White, laelRect, drawFormat);
                            }
                            else
                            {
                                g.DrawString(txt, TextFont.ShowFont, Brushes.Black, laelRect, drawFormat);
                            }
                        }
                        break;
                    case BarcodeType.Code39:
                    case BarcodeType.Code39Extended:
                        // Without start characters and without the check digit, the formatted
                        // value from above is kept.
                        if (Code39ShowStart)
                        {
                            if (ShowCheckNum)
                            {
                                txt = "*" + sValueText + _chkNum + "*";
                            }
                            else
                            {
                                txt = "*" + sValueText + "*";
                            }
                        }
                        else
                        {
                            if (showCheckNum)
                            {
                                txt = sValueText + _chkNum;
                            }
                        }
                        if (ValueTextAlign == BarcodeTextAlign.Fill)
                        {
                            DrawLabelFillRectangle(g, laelRect, txt);
                        }
                        else
                        {
                            if (IsReversal)
                            {//反色显示
                                g.FillRectangle(Brushes.Black, laelRect);
                                g.DrawString(txt, TextFont.ShowFont, Brushes.White, laelRect, drawFormat);
                            }
                            else
                            {
                                g.DrawString(txt, TextFont.ShowFont, Brushes.Black, laelRect, drawFormat);
                            }
                        }
                        break;
                    case BarcodeType.Code128Auto:
                    case BarcodeType.Code128A:
                    case BarcodeType.Code128B:
                    case BarcodeType.Code128C:
                    case BarcodeType.CodeEAN128Auto:
                    case BarcodeType.CodeEAN128A:
                    case BarcodeType.CodeEAN128B:
                    case BarcodeType.CodeEAN128C:
                    case BarcodeType.Code93:
                    case BarcodeType.药品监管码:
                    case BarcodeType.电子监管码:
                        // The Code 128 family, Code 93 and the 监管码 types draw ordinary text in
                        // LineColor rather than black.
                        if (ValueTextAlign == BarcodeTextAlign.Fill)
                        {
                            DrawLabelFillRectangle(g, laelRect, txt);
                        }
                        else
                        {
                            if (IsReversal)
                            {//反色显示
                                g.FillRectangle(Brushes.Black, laelRect);
                                g.DrawString(txt, TextFont.ShowFont, Brushes.White, laelRect, drawFormat);
                            }
                            else
                            {
                                /*****************设置文本颜色*********************/
                                using (SolidBrush brush = new SolidBrush(LineColor))
                                {
                                    g.DrawString(txt, TextFont.ShowFont, brush, laelRect, drawFormat);
                                }
                            }
                        }
                        break;
                    case BarcodeType.CodeEAN13:
                        // EAN13 digits go in three groups between recorded element positions: the
                        // first digit left of the first element, digits 2–7 between elements 3 and
                        // 27, and digits 8–12 plus the check digit between elements 31 and 55.
                        addbtmHeight = TextFont.ShowFont.GetHeight(g);
                        addToplabelwidth = g.MeasureString(sValueText.Substring(0, 1), TextFont.ShowFont).Width;
                        #region 上、下标签
                        textstr = sValueText.Substring(0, 1);
                        // The lead box runs from the rectangle's left edge to the first element,
                        // so a rectangle at 10 with the first element at 18 gives an 8-wide box.
                        DrawLabelFillRectangle(g, new RectangleF(laelRect.Left, laelRect.Bottom - addbtmHeight, EuTempValue[0] - barcodeRect.Left, laelRect.Height), textstr);

                        textstr = sValueText.Substring(1, 6);
                        eulableWidth = EuTempValue[27] - EuTempValue[3];
                        DrawLabelFillRectangle(g, new RectangleF(EuTempValue[3], laelRect.Bottom - addbtmHeight, eulableWidth, addbtmHeight), textstr);

                        textstr = sValueText.Substring(7, 5);
                        if (!this.UPC_EAN_HideCheckCode)
                        {
                            textstr = textstr + Ibarcodes.CheckNumber;
                        }
                        DrawLabelFillRectangle(g, new RectangleF(EuTempValue[31], laelRect.Bottom - addbtmHeight, EuTempValue[55] - EuTempValue[31], addbtmHeight), textstr);
                        if (addcodeLegth > 0)
                        {
                            // Add-on digits are the last addcodeLegth characters, drawn from
                            // element 67 to the label's right edge. Types 0 and 1 put them at the
                            // top of the item's Rectangle, and type 2 in the bottom strip.
                            textstr = sValueText.Substring(sValueText.Length - addcodeLegth);
                            switch (addcodetype)
                            {
                                case 0:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[67], Rectangle.Top, laelRect.Right - EuTempValue[67], addbtmHeight), textstr);
                                    break;
                                case 1:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[67], Rectangle.Top, laelRect.Right - EuTempValue[67], addbtmHeight), textstr);
                                    break;
                                case 2:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[67], laelRect.Bottom - addbtmHeight, laelRect.Right - EuTempValue[67], addbtmHeight), textstr);
                                    break;
                            }
                        }

                        #endregion
                        break;
                    case BarcodeType.CodeEAN8:
                        #region 上、下标签
                        // EAN8 puts digits 1–4 between elements 3 and 19, digits 5–7 plus the
                        // check digit between 23 and 39, and the add-on from element 51.
                        addbtmHeight = TextFont.ShowFont.GetHeight(g);
                        textstr = sValueText.Substring(0, 4);
                        eulableWidth = EuTempValue[19] - EuTempValue[3];
                        DrawLabelFillRectangle(g, new RectangleF(EuTempValue[3], laelRect.Bottom - addbtmHeight, eulableWidth, addbtmHeight), textstr);

                        textstr = sValueText.Substring(4, 3);
                        if (!this.UPC_EAN_HideCheckCode)
                        {
                            textstr = textstr + Ibarcodes.CheckNumber;
                        }
                        eulableWidth = EuTempValue[39] - EuTempValue[23];
                        DrawLabelFillRectangle(g, new RectangleF(EuTempValue[23], laelRect.Bottom - addbtmHeight, eulableWidth, addbtmHeight), textstr);

                        if (addcodeLegth > 0)
                        {
                            textstr = sValueText.Substring(sValueText.Length - addcodeLegth);
                            switch (addcodetype)
                            {
                                case 0:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[51], Rectangle.Top, laelRect.Right - EuTempValue[51], addbtmHeight), textstr);
                                    break;
                                case 1:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[51], Rectangle.Top, laelRect.Right - EuTempValue[51], addbtmHeight), textstr);
                                    break;
                                case 2:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[51], laelRect.Bottom - addbtmHeight, laelRect.Right - EuTempValue[51], addbtmHeight), textstr);
                                    break;
                            }
                        }
                        #endregion
                        break;
                    case BarcodeType.CodeUPC_A:
                        #region 上、下标签
                        addbtmHeight = TextFont.ShowFont.GetHeight(g);
                        // UPC-A places the first digit, optionally shrunk, in the left margin.
                        // Digits 2–6 and 7–11 fill elements 6–28 and 30–52, nudged 2 pixels right.
                        // The check digit, or a blank, goes after element 59, and the add-on runs
                        // from element 67 to the item's right edge.
                        addToplabelwidth = g.MeasureString(sValueText.Substring(0, 1), TextFont.ShowFont).Width;
                        textstr = sValueText.Substring(0, 1);
                        DrawLabelFillRectangle(g, new RectangleF(laelRect.Left, laelRect.Bottom - addbtmHeight, EuTempValue[0] - laelRect.X, laelRect.Height), textstr, ShirnkDigital);

                        textstr = sValueText.Substring(1, 5);
                        eulableWidth = EuTempValue[28] - EuTempValue[6];
                        DrawLabelFillRectangle(g, new RectangleF(EuTempValue[6] + 2, laelRect.Bottom - addbtmHeight, eulableWidth, addbtmHeight), textstr);

                        textstr = sValueText.Substring(6, 5);
                        eulableWidth = EuTempValue[52] - EuTempValue[30];
                        DrawLabelFillRectangle(g, new RectangleF(EuTempValue[30] + 2, laelRect.Bottom - addbtmHeight, eulableWidth - 2, addbtmHeight), textstr);


                        if (!this.UPC_EAN_HideCheckCode)
                        {
                            textstr = Ibarcodes.CheckNumber;
                        }
                        else
                        {
                            textstr = " ";
                        }
                        // Nothing is drawn when the encoder reports an empty check digit; the
                        // hidden case still draws a blank box.
                        if (textstr.Length > 0)
                        {
                            addbtmlableWidth = g.MeasureString(textstr, TextFont.ShowFont).Width;
                            DrawLabelFillRectangle(g, new RectangleF(EuTempValue[59], laelRect.Bottom - addbtmHeight, addbtmlableWidth, addbtmHeight), textstr, ShirnkDigital);
                        }

                        if (addcodeLegth > 0)
                        {
                            textstr = sValueText.Substring(sValueText.Length - addcodeLegth);
                            switch (addcodetype)
                            {
                                case 0:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[67], Rectangle.Top, Rectangle.Right - EuTempValue[67], addbtmHeight), textstr);
                                    break;
                                case 1:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[67], Rectangle.Top, Rectangle.Right - EuTempValue[67], addbtmHeight), textstr);
                                    break;
                                case 2:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[67], Rectangle.Bottom - addbtmHeight, Rectangle.Right - EuTempValue[67], addbtmHeight), textstr);
                                    break;
                            }
                        }
                        #endregion
                        break;
                    case BarcodeType.CodeUPC_E0:
                    case BarcodeType.CodeUPC_E1:
                        #region 上、下标签
                        // UPC-E draws the number-system digit, 0 or 1 by type, in a box as wide as
                        // the font's Size value. The six digits fill elements 3 to 27, the check
                        // digit follows element 33, and the add-on runs from element 41.
                        addbtmHeight = TextFont.ShowFont.GetHeight(g);
                        addToplabelwidth = g.MeasureString(sValueText.Substring(0, 1), TextFont.ShowFont).Width;
                        textstr = this.BarcodeType == BarcodeType.CodeUPC_E0 ? "0" : "1";
                        DrawLabelFillRectangle(g, new RectangleF(laelRect.Left, laelRect.Bottom - addbtmHeight, TextFont.ShowFont.Size, laelRect.Height), textstr, ShirnkDigital);

                        textstr = sValueText.Substring(0, 6);
                        eulableWidth = EuTempValue[27] - EuTempValue[3];
                        DrawLabelFillRectangle(g, new RectangleF(EuTempValue[3], laelRect.Bottom - addbtmHeight, eulableWidth, addbtmHeight), textstr);

                        if (!this.UPC_EAN_HideCheckCode)
                        {
                            textstr = Ibarcodes.CheckNumber;
                        }
                        else
                        {
                            textstr = " ";
                        }
                        addbtmlableWidth = g.MeasureString(textstr, TextFont.ShowFont).Width;
                        DrawLabelFillRectangle(g, new RectangleF(EuTempValue[33], laelRect.Bottom - addbtmHeight, addbtmlableWidth, addbtmHeight), textstr);

                        if (addcodeLegth > 0)
                        {
                            textstr = sValueText.Substring(sValueText.Length - addcodeLegth);
                            switch (addcodetype)
                            {
                                case 0:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[41], Rectangle.Top, laelRect.Right - EuTempValue[41], addbtmHeight), textstr);
                                    break;
                                case 1:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[41], Rectangle.Top, laelRect.Right - EuTempValue[41], addbtmHeight), textstr);
                                    break;
                                case 2:
                                    DrawLabelFillRectangle(g, new RectangleF(EuTempValue[41], laelRect.Bottom - addbtmHeight, laelRect.Right - EuTempValue[41], addbtmHeight), textstr);
                                    break;
                            }
                        }
                        #endregion
                        break;

                }
            }
        }


        private void DrawLabelFillRectangle(Graphics g, RectangleF labAvgRect, string text)
        {
            // Draws without the shrunk font.
            DrawLabelFillRectangle(g, labAvgRect, text, false);
        }

        private void DrawLabelFillRectangle(Graphics g, RectangleF labAvgRect, string text, bool isShrink)
        {
            // Splits the rectangle into one equal cell per character and centres each character in
            // its cell, so a 60-wide box with "123456" gives 10-pixel cells. The box is first
            // painted with FillColor, or black with white text when IsReversal is set; otherwise
            // the text uses LineColor.
            Font font = TextFont.ShowFont;
            if (isShrink)
            {
                // Shrunk text uses half the size plus one and never goes below 4: size 8 gives 5,
                // and size 4 gives 3, which is raised to 4.
                float size = font.Size / 2 + 1;
                if (size < 4)
                {
                    size = 4;
                }
                font = new Font(font.FontFamily, size, font.Style);
            }
            using (SolidBrush brush = new SolidBrush(FillColor))
            {
                g.FillRectangle(brush, labAvgRect);
            }
            using (SolidBrush brush = new SolidBrush(LineColor))
            {
                //反色显示
                if (IsReversal)
                {
                    g.FillRectangle(Brushes.Black, labAvgRect);
                    brush.Color = Color.White;
                }
                // For an empty string, float division yields infinity and the loop draws nothing.
                float charWidth = labAvgRect.Width / text.Length;//计算文本中的每个字符的宽度
                using (StringFormat drawFormat = new StringFormat())
                {
                    drawFormat.Alignment = StringAlignment.Center;
                    drawFormat.LineAlignment = StringAlignment.Center;
                    for (int i = 0; i < text.Length; i++)
                    {
                        RectangleF rect = new RectangleF(labAvgRect.X + i * charWidth, labAvgRect.Y, charWidth, labAvgRect.Height);
                        g.DrawString(text[i].ToString(), font, brush, rect, drawFormat);
                    }
                }
            }
        }

        #endregion

        public override void Draw(Graphics g)
        {
            try
            {
                // Nothing is drawn until an encoder exists.
                if (Ibarcodes == null) return;
                // The value is re-resolved on every paint, which also re-encodes the pattern
                // through the ValueText setter.
                this.GetValueText();
                if (string.IsNullOrEmpty(ValueText)) return;

                if (barencodeValue.StartsWith("error"))
                {
                    // The message follows a six-character prefix. The general catch below absorbs
                    // this exception, so the item just stops painting.
                    throw new Exception(barencodeValue.Substring(6));
                }

                // The state is saved because RatrionGraphics changes the transform. Restoring it
                // before the outline lets TextRectangle, already in page coordinates, be drawn
                // unrotated.
                GraphicsState graphicsSate = g.Save();
                g.PixelOffsetMode = PixelOffsetMode.Half;

                if (BarRotation > 0)
                {
                    if (BarRotation != RotationAngle.Rotation0)
                    {
                        g = CommonSettings.RatrionGraphics(g, BarcodeRectangle, BarRotation);
                    }
                }
                // Reading BarcodeRectangle here may swap Rectangle's sides after a rotation
                // change, before the bars are sized.
                DrawBarCode(g, BarcodeRectangle);
                g.Restore(graphicsSate);
                if (Selected && ShowText)
                {
                    // Status text shows position and size in whole millimetres, truncated,
                    // followed by the source code from GetValueText.
                    NoticeString = string.Format("[X:{0} Y:{1}][W:{2} H:{3}][T:{4}]",
                                                                        (int)CommonSettings.PixelConvertMillimeter(BarcodeRectangle.X),
                                                                        (int)CommonSettings.PixelConvertMillimeter(BarcodeRectangle.Y),
                                                                        (int)CommonSettings.PixelConvertMillimeter(BarcodeRectangle.Width),
                                                                        (int)CommonSettings.PixelConvertMillimeter(BarcodeRectangle.Height),
                                                                        this.objectDesc);

                    switch (BarcodeType)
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
                        case BarcodeType.Code_ITF14:
                        case BarcodeType.Code_DUN14:
                        case BarcodeType.药品监管码:
                        case BarcodeType.电子监管码:
                            Color color = Color.SkyBlue;
                            // The outline is red when OutOfRange is set and sky blue otherwise.
                            // Pen width and dash lengths are divided by Zoom, so at Zoom 2 the pen
                            // is 0.5 with 1.5-unit dashes.
                            if (OutOfRange)
                            {
                                color = Color.Red;
                            }
                            using (Pen pen = new Pen(color, 1 / Zoom))
                            {
                                pen.DashStyle = DashStyle.Custom;
                                pen.DashPattern = new float[] { 3 / Zoom, 3 / Zoom };
                                g.DrawRectangle(pen, TextRectangle);
                            }
                            break;
                    }
                }
            }
            catch (QLabelException err)
            {
                throw err;
            }
            catch (Exception)
            {

            }

        }

        #region 基本操作方法

        public override int HitTest(System.Drawing.Point point)
        {
            // When an item is selected, its handles are "tested" first. If
            //  we don't do this, you can't grab a handle that is outside the
            //  bounds of a text item.
            if (Selected)
            {
                // With the size locked, only the bottom-right handle can be grabbed.
                if (LockWH)
                {
                    if (GetHandleRectangle((int)HandleName.HandleBottomRight).Contains(point))
                    {
                        return (int)HandleName.HandleBottomRight;
                    }
                    else if (PointInObject(point))
                    {
                        return (int)HandleName.HandleEntireObject;
                    }
                    else
                    {
                        return (int)HandleName.HandleNone;
                    }
                }

                // Handles are checked from HandleTopLeft up to and including HandleCount, and the
                // first match wins.
                for (int i = (int)HandleName.HandleTopLeft; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                    {
                        return i;
                    }
                }
            }

            if (PointInObject(point))
            {
                return (int)HandleName.HandleEntireObject;
            }
            else if (TextRectangle.Contains(point))
            {
                return (int)HandleName.HandleEntireObject;
            }
            else
            {
                return (int)HandleName.HandleNone;
            }
        }

        #endregion

        #region 序列化
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Each key written here is read back by the serialization constructor under the same
            // name. The stored names "AlterLineLength", "CopyToPrint" and "UPC_EAN_ShowCheckCode"
            // (which holds the hide flag) differ from the property names, so renaming either side
            // breaks loading.
            info.AddValue("Zoom", Zoom);
            info.AddValue("MinBarWidth", MinBarWidth);
            info.AddValue("BarRatio", BarRatio);
            info.AddValue("ShowCheckNum", ShowCheckNum);
            info.AddValue("CheckNumber", CheckNumber);
            info.AddValue("AddCodeType", AddCodeType);
            info.AddValue("AddCodeLegth", AddCodeLegth);
            info.AddValue("AlterLineLength", AlertLineLength);
            info.AddValue("Code39ShowStart", Code39ShowStart);

            info.AddValue("ValueColumn", ValueColumn);

            info.AddValue("BarRotation", BarRotation);
            info.AddValue("BarcodeType", BarcodeType);
            info.AddValue("ValueTextAlign", ValueTextAlign);

            info.AddValue("ShowText", ShowText);
            info.AddValue("ShowTextOnTop", ShowTextOnTop);
            info.AddValue("Locked", Locked);
            info.AddValue("ValueText", ValueText);
            info.AddValue("ValueTextFont", TextFont);

            // BarcodeRectangle is read through its getter, which can swap Rectangle's sides before
            // both values are stored.
            info.AddValue("BarcodeRectangle", BarcodeRectangle);
            info.AddValue("Rectangle", Rectangle);
            info.AddValue("TextValue", TextValue);
            info.AddValue("TempBarRation", TempBarRation);
            info.AddValue("TextFomat", TextFomat);
            info.AddValue("TextYoffset", TextYoffset);
            info.AddValue("IsReversal", IsReversal);

            info.AddValue("CopyToPrint", CopyToPrinter);

            info.AddValue("ShowCodaStartEndCode", ShowCodaStartEndCode);
            info.AddValue("CodaStartCode", CodaStartCode);
            info.AddValue("CodaEndCode", CodaEndCode);

            info.AddValue("ObjectId", ObjectId);
            info.AddValue("IsUserInput", IsUserInput);

            info.AddValue("Key", Key);
            info.AddValue("ShowIndex", ShowIndex);
            info.AddValue("DrawToPrinter", DrawToPrinter);
            info.AddValue("BearerType", BearerType);
            info.AddValue("ThickNess", ThickNess);
            info.AddValue("QuietZone", QuietZone);
            info.AddValue("ShirnkDigital", ShirnkDigital);
            info.AddValue("UPC_EAN_ShowCheckCode", UPC_EAN_HideCheckCode);
            info.AddValue("TextRectangle", TextRectangle);
            info.AddValue("Xoffset", Xoffset);
            info.AddValue("LineColor", LineColor);
            info.AddValue("FillColor", FillColor);
            info.AddValue("LineForeColor",LineForeColor);
        }

        public DrawBarcodes(SerializationInfo info, StreamingContext context)
            : this()
        {
            try
            {
                // State is restored in an order the setters need. AddCodeLegth comes before
                // BarcodeType so the encoder gets the add-on length. BarcodeType comes before
                // ValueText, whose stored value then replaces the sample, and before the Codabar
                // codes, which write into the encoder.
                Zoom = info.GetSingle("Zoom");
                MinBarWidth = info.GetInt32("MinBarWidth");
                BarRatio = info.GetSingle("BarRatio");
                // CheckNumber, AlertLineLength and ShowCodaStartEndCode are optional: a missing
                // key is logged and loading continues.
                try { CheckNumber = info.GetString("CheckNumber"); }
                catch (Exception err1) { Console.WriteLine(err1.Message); }
                AddCodeType = info.GetInt32("AddCodeType");
                AddCodeLegth = info.GetInt32("AddCodeLegth");
                try { AlertLineLength = info.GetSingle("AlterLineLength"); }
                catch (Exception err1) { Console.WriteLine(err1.Message); }
                Code39ShowStart = info.GetBoolean("Code39ShowStart");

                ValueColumn = info.GetString("ValueColumn");

                // The BarRotation setter records the previous angle, but TempBarRation is restored
                // from the stream further down and overrides it.
                BarRotation = (RotationAngle)info.GetValue("BarRotation", typeof(RotationAngle));
                BarcodeType = (BarcodeType)info.GetValue("BarcodeType", typeof(BarcodeType));
                ValueTextAlign = (BarcodeTextAlign)info.GetValue("ValueTextAlign", typeof(BarcodeTextAlign));

                ShowText = info.GetBoolean("ShowText");
                ShowTextOnTop = info.GetBoolean("ShowTextOnTop");
                Locked = info.GetBoolean("Locked");
                ValueText = info.GetString("ValueText");
                TextFont = (CustomControls.Script.PrintFont)info.GetValue("ValueTextFont", typeof(CustomControls.Script.PrintFont));

                BarcodeRectangle = (Rectangle)info.GetValue("BarcodeRectangle", typeof(Rectangle));
                // Rectangle is read after BarcodeRectangle and replaces what that setter stored.
                Rectangle = (Rectangle)info.GetValue("Rectangle", typeof(Rectangle));
                TextValue = (ValueTextEntity)info.GetValue("TextValue", typeof(ValueTextEntity));
                TempBarRation = (RotationAngle)info.GetValue("TempBarRation", typeof(RotationAngle));
                TextYoffset = info.GetInt32("TextYoffset");
                TextFomat = info.GetString("TextFomat");
                IsReversal = info.GetBoolean("IsReversal");

                CodaEndCode = info.GetString("CodaEndCode");
                CodaStartCode = info.GetString("CodaStartCode");
                try
                {
                    ShowCodaStartEndCode = info.GetBoolean("ShowCodaStartEndCode");
                }
                catch (Exception err2) { Console.WriteLine(err2.Message); }
                CopyToPrinter = info.GetBoolean("CopyToPrint");

                ObjectId = info.GetString("ObjectId");
                IsUserInput = info.GetBoolean("IsUserInput");
                Key = info.GetString("Key");
                ShowIndex = info.GetInt32("ShowIndex");
                DrawToPrinter = info.GetBoolean("DrawToPrinter");
                BearerType = (BearerBarType)info.GetValue("BearerType", typeof(BearerBarType));
                ThickNess = info.GetInt32("ThickNess");
                QuietZone = info.GetInt32("QuietZone");
                // ShowCheckNum comes after the encoder exists, and its setter re-encodes the
                // restored value with the check option.
                ShowCheckNum = (bool)info.GetValue("ShowCheckNum", typeof(bool));
                // These keys are only read when LabelConfig.VersionNo is at least 4, 7 or 8
                // respectively.
                if (LabelConfig.VersionNo >= 4)
                {
                    ShirnkDigital = info.GetBoolean("ShirnkDigital");
                    UPC_EAN_HideCheckCode = info.GetBoolean("UPC_EAN_ShowCheckCode");
                }

                if (LabelConfig.VersionNo >= 7)
                {
                    TextRectangle = (Rectangle)info.GetValue("TextRectangle", typeof(Rectangle));
                }
                if (LabelConfig.VersionNo >= 8)
                {
                    Xoffset = info.GetInt32("Xoffset");
                }
                LineColor = (Color)info.GetValue("LineColor", typeof(Color));
                FillColor = (Color)info.GetValue("FillColor", typeof(Color));
                LineForeColor = (Color)info.GetValue("LineForeColor", typeof(Color));

            }
            catch (Exception err)
            {
                // Any other missing or mistyped key stops loading at that point; the remaining
                // fields keep their defaults and only the message is logged.
                Console.WriteLine(err.Message);
            }
        }
        #endregion
    }

}
