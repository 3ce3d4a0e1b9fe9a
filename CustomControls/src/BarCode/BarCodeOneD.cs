/*
 * Turns ZXing one-dimensional encoder output into the pattern strings used for drawing, and wraps
 * Code 39, Code 39 full ASCII, Code 93, interleaved 2 of 5 and Code 128. Each writer returns a
 * bool array of modules, true for bar. OneDPattern groups the array into runs and emits either one
 * character per run (ratio mode) or one per module. The IBarcode encoders set checkNumber and then
 * convert. An ArgumentException from a writer is returned as a string starting with "error|" plus
 * the message instead of being thrown, so callers must test for that prefix. Code128Auto stores
 * run widths in EncodedData.
 */
using System;
using System.Text;
using ZXing.OneD;

namespace CustomControls.BarCode
{
    /// <summary>
    /// 由ZXing的一维码编码器得到条空序列,转为绘图编码。
    /// ratio为true时(Code39、交叉25):窄条空为'5'/'0',宽条空为'6'/'1'(宽度随条码倍数);
    /// 否则(Code93)每个模块一个字符,宽度不随倍数变化。
    /// </summary>
    internal static class OneDPattern
    {
        public static string Convert(bool[] modules, bool ratio)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            // Each outer pass consumes one maximal run of equal modules. With ratio, any run
            // longer than one module is written as wide, so bar-bar-space-bar becomes "605";
            // without ratio it becomes "5505". An empty array gives an empty string.
            while (i < modules.Length)
            {
                bool bar = modules[i];
                int run = 0;
                while (i < modules.Length && modules[i] == bar)
                {
                    run++;
                    i++;
                }
                if (ratio)
                    sb.Append(bar ? (run > 1 ? '6' : '5') : (run > 1 ? '1' : '0'));
                else
                    sb.Append(bar ? '5' : '0', run);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 条空宽度串(第一个为条),Code128等按模块计宽的码制用
        /// </summary>
        public static string Widths(bool[] modules)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < modules.Length)
            {
                bool bar = modules[i];
                int run = 0;
                while (i < modules.Length && modules[i] == bar)
                {
                    run++;
                    i++;
                }
                // Each run length is appended as its decimal number, starting with the colour of
                // the first module; bar-bar-space-bar gives "211".
                sb.Append(run);
            }
            return sb.ToString();
        }
    }

    [Serializable]
    internal class BarCode39 : IBarcode
    {
        /// <summary>
        /// Character order defines the modulus-43 values: digits are 0-9, letters 10-35, and the
        /// seven symbols 36-42.
        /// </summary>
        private const string Alphabet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
        private bool checkDigital;
        private string checkNumber = string.Empty;
        private string startCode = "*";
        private string endCode = "*";

        public BarCode39()
        {
        }

        public BarCode39(bool checkDigital)
        {
            this.checkDigital = checkDigital;
        }

        public string StartCode { get { return startCode; } set { startCode = value; } }
        public string EndCode { get { return endCode; } set { endCode = value; } }
        public string CheckNumber { get { return checkNumber; } set { checkNumber = value; } }
        public bool ShowCheckNum { get { return checkDigital; } set { checkDigital = value; } }

        /// <summary>
        /// 模43校验字符
        /// </summary>
        public static string Modulo43(string value)
        {
            int sum = 0;
            foreach (char c in value)
                sum += Math.Max(0, Alphabet.IndexOf(c));
            return Alphabet[sum % 43].ToString();
        }

        protected virtual string Prepare(string value)
        {
            // Plain Code 39 is encoded in upper case; BarCode39x overrides this step to keep the
            // text unchanged.
            return value.ToUpper();
        }

        public string EncodeBarcode(string barcodeValue)
        {
            try
            {
                string value = Prepare(barcodeValue);
                // The check character is appended to the encoded data and kept in checkNumber.
                // With checkDigital off, checkNumber is cleared so an earlier value does not
                // linger.
                checkNumber = checkDigital ? Modulo43(value) : string.Empty;
                return OneDPattern.Convert(new Code39Writer().encode(value + checkNumber), true);
            }
            catch (ArgumentException ex)
            {
                // Writer rejections come back as a string in place of the pattern rather than as
                // an exception.
                return "error|" + ex.Message;
            }
        }
    }

    /// <summary>
    /// Code39全ASCII:小写字母等以两个字符表示
    /// </summary>
    [Serializable]
    internal class BarCode39x : BarCode39
    {
        public BarCode39x()
        {
        }

        public BarCode39x(bool checkDigital)
            : base(checkDigital)
        {
        }

        protected override string Prepare(string value)
        {
            return value;
        }
    }

    [Serializable]
    internal class BarCode93 : IBarcode
    {
        private bool checkDigital;
        private string checkNumber = string.Empty;
        private string startCode = "*";
        private string endCode = "*";

        public string StartCode { get { return startCode; } set { startCode = value; } }
        public string EndCode { get { return endCode; } set { endCode = value; } }
        public string CheckNumber { get { return checkNumber; } set { checkNumber = value; } }
        public bool ShowCheckNum { get { return checkDigital; } set { checkDigital = value; } }

        /// <summary>
        /// Code93自带两位校验(C、K)
        /// </summary>
        public string EncodeBarcode(string barcodeValue)
        {
            try
            {
                // Text is upper-cased before encoding. Ratio is false, so each module becomes one
                // character and the drawn width follows the module count.
                return OneDPattern.Convert(new Code93Writer().encode(barcodeValue.ToUpper()), false);
            }
            catch (ArgumentException ex)
            {
                return "error|" + ex.Message;
            }
        }
    }

    /// <summary>
    /// 交叉25码(含ITF-14、DUN-14):数字成对编码,位数为奇数时前补0;选校验时加模10校验位
    /// </summary>
    [Serializable]
    internal class BarCode2of5 : BarCodeEanBase, IBarcode
    {
        private readonly BarcodeType codeType;
        private bool checkDigital;
        private string checkNumber = string.Empty;
        private string startCode = string.Empty;
        private string endCode = string.Empty;

        public BarCode2of5(BarcodeType codeType)
        {
            this.codeType = codeType;
        }

        public string StartCode { get { return startCode; } set { startCode = value; } }
        public string EndCode { get { return endCode; } set { endCode = value; } }
        public string CheckNumber { get { return checkNumber; } set { checkNumber = value; } }
        public bool ShowCheckNum { get { return checkDigital; } set { checkDigital = value; } }

        public string EncodeBarcode(string barcodeValue)
        {
            try
            {
                string value = barcodeValue;
                checkNumber = string.Empty;
                // A check digit is added when requested, or for ITF-14 when fewer than 14 digits
                // were given; for example, 13 digits for ITF-14 get a mod-10 digit and become 14.
                // && binds tighter than ||, so the length test applies only to ITF-14.
                if (checkDigital || codeType == BarcodeType.Code_ITF14 && value.Length < 14)
                {
                    checkNumber = CheckSummModulo10(value);
                    value += checkNumber;
                }
                // Interleaved encoding needs digit pairs, so the zero is prefixed after the check
                // digit has been added; "123" without a check becomes "0123".
                if (value.Length % 2 != 0)
                    value = "0" + value;
                return OneDPattern.Convert(new ITFWriter().encode(value), true);
            }
            catch (ArgumentException ex)
            {
                return "error|" + ex.Message;
            }
        }
    }
}

namespace CodeLibrary
{
    /// <summary>
    /// Code128编码结果:EncodedData为条空宽度串(含起始符、校验符和终止符)
    /// </summary>
    public abstract class absCode128
    {
        private string encodedData = string.Empty;

        public string EncodedData
        {
            get { return encodedData; }
            protected set { encodedData = value; }
        }
    }

    /// <summary>
    /// Code128自动选择A/B/C字符集(最短编码),由ZXing的Code128编码器完成
    /// </summary>
    public class Code128Auto : absCode128
    {
        public Code128Auto(string value)
        {
            // The ZXing writer picks the code sets; the widths string includes start, check and
            // stop patterns as stated in the summary.
            EncodedData = CustomControls.BarCode.OneDPattern.Widths(new Code128Writer().encode(value));
        }
    }
}
