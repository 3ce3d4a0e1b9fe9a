/*
 * Builds the drawing pattern strings for EAN-13 and UPC-E symbols from digit strings. Both
 * encoders pad the input with leading zeros and take the fixed-length main data. They compute a
 * modulus-10 check digit through the shared base, pick the A or B character set for each digit
 * from a parity table, and wrap the digit patterns in guard patterns. When attachCodeLength is
 * non-zero, the trailing characters of the padded input go to GetSuppCode and are appended after
 * the main symbol. Each encode call overwrites checkNumber, so CheckNumber always reflects the
 * last value encoded.
 */
using System;
using System.Text;

namespace CustomControls.BarCode
{
    /// <summary>
    /// EAN/UPC编码的公共部分:数字的A(奇)、B(偶)、C(右侧)字符集,模10校验,2位/5位附加码。
    /// 编码串中'0'-'3'为1-4模块的空,'5'-'8'为1-4模块的条,'E'/'F'为全高的窄空/窄条(保护符)。
    /// </summary>
    [Serializable]
    internal class BarCodeEanBase
    {
        /// <summary>
        /// 附加码长度(0为无附加码)
        /// </summary>
        protected int attachCodeLength = 0;

        /// <summary>
        /// Each digit's value 0-9 indexes a four-run pattern. A and B entries open with a space run
        /// and C entries open with a bar run, so left-half digits start on a space and right-half
        /// digits start on a bar.
        /// </summary>
        protected static readonly string[] eanA = { "2605", "1615", "1516", "0805", "0526", "0625", "0508", "0706", "0607", "2506" };
        protected static readonly string[] eanB = { "0517", "0616", "1606", "0535", "1705", "0715", "3505", "1525", "2515", "1507" };
        protected static readonly string[] eanC = { "7150", "6160", "6061", "5350", "5071", "5170", "5053", "5251", "5152", "7051" };

        /// <summary>
        /// Indexed by the 5-digit supplement checksum modulo 10; each entry gives the A or B set
        /// for the five supplement digits in order.
        /// </summary>
        private static readonly string[] supp5Parity = { "BBAAA", "BABAA", "BAABA", "BAAAB", "ABBAA", "AABBA", "AAABB", "ABABA", "ABAAB", "AABAB" };

        /// <summary>
        /// 模10校验码:自右向左权重3、1交替
        /// </summary>
        protected static string CheckSummModulo10(string digits)
        {
            // Worked example for "12": the rightmost '2' gets weight 3 (6), then '1' gets weight 1
            // (1), so the sum is 7 and the check is (10 - 7) % 10 = 3. The outer % 10 turns a sum
            // that is a multiple of 10 into 0 rather than 10, and an empty string gives "0". w = 4
            // - w flips the weight between 3 and 1.
            int sum = 0;
            for (int i = digits.Length - 1, w = 3; i >= 0; i--, w = 4 - w)
                sum += (digits[i] - '0') * w;
            return ((10 - sum % 10) % 10).ToString();
        }

        protected static string Digit(string[] set, char c)
        {
            // Precondition: c must be '0'-'9'; otherwise the index falls outside the ten-entry set
            // and the array access throws.
            return set[c - '0'];
        }

        /// <summary>
        /// 附加码:与主码间隔8模块,起始符1011,2位(按值模4)或5位(按校验)取A/B字符集,字符间以01分隔
        /// </summary>
        protected static string GetSuppCode(string digits)
        {
            string parity;
            // Inputs of up to two characters use the 2-digit rule; everything longer is padded and
            // treated as a 5-digit supplement.
            if (digits.Length <= 2)
            {
                digits = digits.PadLeft(2, '0');
                // Parity comes from the two-digit value modulo 4. For example, "12" gives 12 % 4 =
                // 0, so both digits use set A, while "07" gives 3, so both use set B.
                parity = new string[] { "AA", "AB", "BA", "BB" }[int.Parse(digits) % 4];
            }
            else
            {
                digits = digits.PadLeft(5, '0');
                // Subtracting the '0' offsets turns character codes into digit values; the first,
                // third and fifth digits are weighted 3 and the second and fourth are weighted 9.
                // For "00001" the sum is 3 * 1 = 3, which selects "BAAAB".
                int sum = 3 * (digits[0] + digits[2] + digits[4] - 3 * '0') + 9 * (digits[1] + digits[3] - 2 * '0');
                parity = supp5Parity[sum % 10];
            }
            // The initial content holds the gap and start pattern described in the summary; every
            // digit after the first is preceded by the "05" separator.
            StringBuilder sb = new StringBuilder("33506");
            for (int i = 0; i < digits.Length; i++)
            {
                if (i > 0)
                    sb.Append("05");
                sb.Append(Digit(parity[i] == 'A' ? eanA : eanB, digits[i]));
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// EAN-13:首位数字决定左侧6位的A/B字符集
    /// </summary>
    [Serializable]
    internal class BarCodeEan13 : BarCodeEanBase, IBarcode
    {
        private static readonly string[] parity = { "AAAAAA", "AABABB", "AABBAB", "AABBBA", "ABAABB", "ABBAAB", "ABBBAA", "ABABAB", "ABABBA", "ABBABA" };
        private bool checkDigital = false;
        private string checkNumber = string.Empty;
        private string startCode = "A";
        private string endCode = "A";

        public BarCodeEan13(int attachLength)
        {
            attachCodeLength = attachLength;
        }

        public string StartCode { get { return startCode; } set { startCode = value; } }
        public string EndCode { get { return endCode; } set { endCode = value; } }
        public string CheckNumber { get { return checkNumber; } set { checkNumber = value; } }
        public bool ShowCheckNum { get { return checkDigital; } set { checkDigital = value; } }

        public string EncodeBarcode(string barcodeValue)
        {
            // Short input is left-padded with zeros to 12 main digits plus the supplement length;
            // for example, "12345" with no supplement becomes "000000012345".
            barcodeValue = barcodeValue.PadLeft(12 + attachCodeLength, '0');
            string main = barcodeValue.Substring(0, 12);
            // The check digit is stored before being appended, so the CheckNumber property exposes
            // it after encoding.
            checkNumber = CheckSummModulo10(main);
            main += checkNumber;
            // The first digit is not drawn as bars; it only selects the A/B pattern of the next
            // six digits, so a leading '0' gives "AAAAAA".
            string p = parity[main[0] - '0'];
            StringBuilder sb = new StringBuilder("FEF");
            for (int i = 1; i < 7; i++)
                sb.Append(Digit(p[i - 1] == 'A' ? eanA : eanB, main[i]));
            // Centre guard between the left six A/B digits and the right six C digits; the right
            // half ends with the check digit at index 12.
            sb.Append("0FEF0");
            for (int i = 7; i < 13; i++)
                sb.Append(Digit(eanC, main[i]));
            sb.Append("FEF");
            if (attachCodeLength > 0)
                sb.Append(GetSuppCode(barcodeValue.Substring(barcodeValue.Length - attachCodeLength)));
            return sb.ToString();
        }
    }

    /// <summary>
    /// UPC-E:6位数据,数制(0或1)与校验码决定各位的A/B字符集,校验码由展开的UPC-A计算
    /// </summary>
    [Serializable]
    internal class BarCodeUPCE : BarCodeEanBase, IBarcode
    {
        /// <summary>
        /// Indexed by the check digit. For number system 0 an 'A' selects set A, and EncodeBarcode
        /// inverts every choice for number system 1.
        /// </summary>
        private static readonly string[] parity = { "BBBAAA", "BBABAA", "BBAABA", "BBAAAB", "BABBAA", "BAABBA", "BAAABB", "BABABA", "BABAAB", "BAABAB" };
        private readonly int numberSystem;
        private bool checkDigital = false;
        private string checkNumber = string.Empty;
        private string startCode = "A";
        private string endCode = "A";

        public BarCodeUPCE(int numberSystem, int attachLength)
        {
            this.numberSystem = numberSystem;
            attachCodeLength = attachLength;
        }

        public string StartCode { get { return startCode; } set { startCode = value; } }
        public string EndCode { get { return endCode; } set { endCode = value; } }
        public string CheckNumber { get { return checkNumber; } set { checkNumber = value; } }
        public bool ShowCheckNum { get { return checkDigital; } set { checkDigital = value; } }

        /// <summary>
        /// UPC-E数据展开为UPC-A的前11位
        /// </summary>
        public static string ExpandToUPCA(int numberSystem, string d)
        {
            // The sixth data digit decides where the zero run goes, and every branch yields 11
            // characters when d has at least six digits. For example, numberSystem 0 and "123455"
            // take the default branch and give "01234500005".
            string ns = numberSystem.ToString();
            switch (d[5])
            {
                case '0':
                case '1':
                case '2':
                    return ns + d.Substring(0, 2) + d[5] + "0000" + d.Substring(2, 3);
                case '3':
                    return ns + d.Substring(0, 3) + "00000" + d.Substring(3, 2);
                case '4':
                    return ns + d.Substring(0, 4) + "00000" + d[4];
                default:
                    return ns + d.Substring(0, 5) + "0000" + d[5];
            }
        }

        public string EncodeBarcode(string barcodeValue)
        {
            // Pads to six data digits plus the supplement length.
            barcodeValue = barcodeValue.PadLeft(6 + attachCodeLength, '0');
            string data = barcodeValue.Substring(0, 6);
            // The check digit is computed over the expanded 11-digit UPC-A form, not over the six
            // UPC-E digits themselves.
            checkNumber = CheckSummModulo10(ExpandToUPCA(numberSystem, data));
            string p = parity[checkNumber[0] - '0'];
            StringBuilder sb = new StringBuilder("FEF");
            for (int i = 0; i < 6; i++)
            {
                bool odd = p[i] == 'A';
                // Number system 1 uses the mirrored parity, so every A becomes B and every B
                // becomes A.
                if (numberSystem == 1)
                    odd = !odd;
                sb.Append(Digit(odd ? eanA : eanB, data[i]));
            }
            // UPC-E has no centre guard; this closes the symbol with its end pattern directly
            // after the sixth digit.
            sb.Append("EFEFEF");
            if (attachCodeLength > 0)
                sb.Append(GetSuppCode(barcodeValue.Substring(barcodeValue.Length - attachCodeLength)));
            return sb.ToString();
        }
    }
}
